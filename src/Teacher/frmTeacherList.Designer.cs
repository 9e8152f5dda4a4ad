using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace StudentManagement.Win.Teacher
{
    public partial class frmTeacherList : Form
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn school_base_id;
        private DevExpress.XtraGrid.Columns.GridColumn base_id;
        private DevExpress.XtraGrid.Columns.GridColumn id;
        private DevExpress.XtraGrid.Columns.GridColumn identity_number;
        private DevExpress.XtraGrid.Columns.GridColumn name;
        private DevExpress.XtraGrid.Columns.GridColumn surname;
        private DevExpress.XtraGrid.Columns.GridColumn branch;
        private RepositoryItemLookUpEdit rpBranchList;
        private DevExpress.XtraGrid.Columns.GridColumn detail_teacher;
        private RepositoryItemButtonEdit teacherDetailButton;
        private RepositoryItemTextEdit rpIdentityNumber;
        private DevExpress.XtraBars.Navigation.OfficeNavigationBar officeNavigationBar1;
        private DevExpress.XtraBars.Navigation.NavigationBarItem btnNewTeacher;
        private DevExpress.XtraBars.Navigation.NavigationBarItem btnSave;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTeacherList));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.school_base_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.base_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.identity_number = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpIdentityNumber = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.surname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.branch = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpBranchList = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.detail_teacher = new DevExpress.XtraGrid.Columns.GridColumn();
            this.teacherDetailButton = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.officeNavigationBar1 = new DevExpress.XtraBars.Navigation.OfficeNavigationBar();
            this.btnNewTeacher = new DevExpress.XtraBars.Navigation.NavigationBarItem();
            this.btnSave = new DevExpress.XtraBars.Navigation.NavigationBarItem();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpIdentityNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpBranchList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teacherDetailButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.officeNavigationBar1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rpBranchList,
            this.teacherDetailButton,
            this.rpIdentityNumber});
            this.gridControl1.Size = new System.Drawing.Size(1160, 657);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.school_base_id,
            this.base_id,
            this.id,
            this.identity_number,
            this.name,
            this.surname,
            this.branch,
            this.detail_teacher});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsFind.AlwaysVisible = true;
            this.gridView1.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gridView1_CustomRowCellEdit);
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            this.gridView1.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gridView1_ValidatingEditor);
            // 
            // school_base_id
            // 
            this.school_base_id.Caption = "school_base_id";
            this.school_base_id.FieldName = "school_base_id";
            this.school_base_id.MinWidth = 25;
            this.school_base_id.Name = "school_base_id";
            this.school_base_id.Width = 94;
            // 
            // base_id
            // 
            this.base_id.Caption = "base_id";
            this.base_id.FieldName = "base_id";
            this.base_id.MinWidth = 25;
            this.base_id.Name = "base_id";
            this.base_id.Width = 94;
            // 
            // id
            // 
            this.id.Caption = "id";
            this.id.FieldName = "id";
            this.id.MinWidth = 25;
            this.id.Name = "id";
            this.id.Width = 94;
            // 
            // identity_number
            // 
            this.identity_number.Caption = "Tc Kimlik";
            this.identity_number.ColumnEdit = this.rpIdentityNumber;
            this.identity_number.FieldName = "identity_number";
            this.identity_number.MinWidth = 25;
            this.identity_number.Name = "identity_number";
            this.identity_number.Visible = true;
            this.identity_number.VisibleIndex = 0;
            this.identity_number.Width = 94;
            // 
            // rpIdentityNumber
            // 
            this.rpIdentityNumber.AutoHeight = false;
            this.rpIdentityNumber.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.rpIdentityNumber.MaskSettings.Set("mask", "00000000000");
            this.rpIdentityNumber.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.rpIdentityNumber.MaskSettings.Set("valueType", typeof(long));
            this.rpIdentityNumber.MaxLength = 11;
            this.rpIdentityNumber.Name = "rpIdentityNumber";
            this.rpIdentityNumber.UseMaskAsDisplayFormat = true;
            // 
            // name
            // 
            this.name.Caption = "Adı";
            this.name.FieldName = "name";
            this.name.MinWidth = 25;
            this.name.Name = "name";
            this.name.Visible = true;
            this.name.VisibleIndex = 1;
            this.name.Width = 94;
            // 
            // surname
            // 
            this.surname.Caption = "Soyadı";
            this.surname.FieldName = "surname";
            this.surname.MinWidth = 25;
            this.surname.Name = "surname";
            this.surname.Visible = true;
            this.surname.VisibleIndex = 2;
            this.surname.Width = 94;
            // 
            // branch
            // 
            this.branch.Caption = "Branş";
            this.branch.ColumnEdit = this.rpBranchList;
            this.branch.FieldName = "branch";
            this.branch.MinWidth = 25;
            this.branch.Name = "branch";
            this.branch.Visible = true;
            this.branch.VisibleIndex = 3;
            this.branch.Width = 94;
            // 
            // rpBranchList
            // 
            this.rpBranchList.AutoHeight = false;
            this.rpBranchList.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rpBranchList.Name = "rpBranchList";
            // 
            // detail_teacher
            // 
            this.detail_teacher.Caption = "Öğretmen Parametreleri";
            this.detail_teacher.ColumnEdit = this.teacherDetailButton;
            this.detail_teacher.FieldName = "detail_teacher";
            this.detail_teacher.MinWidth = 25;
            this.detail_teacher.Name = "detail_teacher";
            this.detail_teacher.Visible = true;
            this.detail_teacher.VisibleIndex = 4;
            this.detail_teacher.Width = 94;
            // 
            // teacherDetailButton
            // 
            this.teacherDetailButton.AutoHeight = false;
            editorButtonImageOptions2.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions2.Image")));
            this.teacherDetailButton.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Parametreler", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.teacherDetailButton.Name = "teacherDetailButton";
            this.teacherDetailButton.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.teacherDetailButton.Click += new System.EventHandler(this.teacherDetailButton_Click);
            // 
            // officeNavigationBar1
            // 
            this.officeNavigationBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.officeNavigationBar1.Items.AddRange(new DevExpress.XtraBars.Navigation.NavigationBarItem[] {
            this.btnNewTeacher,
            this.btnSave});
            this.officeNavigationBar1.Location = new System.Drawing.Point(0, 657);
            this.officeNavigationBar1.Name = "officeNavigationBar1";
            this.officeNavigationBar1.Size = new System.Drawing.Size(1160, 51);
            this.officeNavigationBar1.TabIndex = 4;
            this.officeNavigationBar1.ViewMode = DevExpress.XtraBars.Navigation.OfficeNavigationBarViewMode.LargeImageAndText;
            this.officeNavigationBar1.ItemClick += new DevExpress.XtraBars.Navigation.NavigationBarItemClickEventHandler(this.officeNavigationBar1_ItemClick);
            // 
            // btnNewTeacher
            // 
            this.btnNewTeacher.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnNewTeacher.ImageOptions.Image")));
            this.btnNewTeacher.Name = "btnNewTeacher";
            this.btnNewTeacher.Text = "Yeni Öğretmen";
            // 
            // btnSave
            // 
            this.btnSave.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.ImageOptions.Image")));
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "Kaydet";
            // 
            // frmTeacherList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1160, 708);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.officeNavigationBar1);
            this.KeyPreview = true;
            this.Name = "frmTeacherList";
            this.Text = "Öğretmenler";
            this.Load += new System.EventHandler(this.frmTeacher_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmTeacher_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpIdentityNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpBranchList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teacherDetailButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.officeNavigationBar1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
