namespace StudentManagement.Win.Student
{
    partial class frmStudentList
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
        private DevExpress.XtraGrid.Columns.GridColumn birthday;
        private DevExpress.XtraGrid.Columns.GridColumn student_parent_id;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rpIdentity;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rpName;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rpSurname;
        private DevExpress.XtraBars.Navigation.OfficeNavigationBar officeNavigationBar1;
        private DevExpress.XtraBars.Navigation.NavigationBarItem btnNewStudent;
        private DevExpress.XtraBars.Navigation.NavigationBarItem btnSaveStudent;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit rpBirthday;
        private DevExpress.XtraGrid.Columns.GridColumn group_code;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox rpGroupCode;

        /// <summary>
        /// Dispose edilirken bileşenleri temizleyin.
        /// </summary>
        /// <param name="disposing">Serbest bırakılacaksa true; aksi halde false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer desteği için gerekli metot. Bu metodun içeriğini 
        /// kod düzenleyicisiyle değiştirmeyiniz.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStudentList));
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            school_base_id = new DevExpress.XtraGrid.Columns.GridColumn();
            base_id = new DevExpress.XtraGrid.Columns.GridColumn();
            id = new DevExpress.XtraGrid.Columns.GridColumn();
            identity_number = new DevExpress.XtraGrid.Columns.GridColumn();
            rpIdentity = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            name = new DevExpress.XtraGrid.Columns.GridColumn();
            rpName = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            surname = new DevExpress.XtraGrid.Columns.GridColumn();
            rpSurname = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            group_code = new DevExpress.XtraGrid.Columns.GridColumn();
            rpGroupCode = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            birthday = new DevExpress.XtraGrid.Columns.GridColumn();
            rpBirthday = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            student_parent_id = new DevExpress.XtraGrid.Columns.GridColumn();
            officeNavigationBar1 = new DevExpress.XtraBars.Navigation.OfficeNavigationBar();
            btnNewStudent = new DevExpress.XtraBars.Navigation.NavigationBarItem();
            btnSaveStudent = new DevExpress.XtraBars.Navigation.NavigationBarItem();
            ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)rpIdentity).BeginInit();
            ((System.ComponentModel.ISupportInitialize)rpName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)rpSurname).BeginInit();
            ((System.ComponentModel.ISupportInitialize)rpGroupCode).BeginInit();
            ((System.ComponentModel.ISupportInitialize)rpBirthday).BeginInit();
            ((System.ComponentModel.ISupportInitialize)rpBirthday.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)officeNavigationBar1).BeginInit();
            SuspendLayout();
            // 
            // gridControl1
            // 
            gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControl1.Location = new System.Drawing.Point(0, 0);
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { rpIdentity, rpName, rpSurname, rpBirthday, rpGroupCode });
            gridControl1.Size = new System.Drawing.Size(1298, 568);
            gridControl1.TabIndex = 0;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { school_base_id, base_id, id, identity_number, name, surname, group_code, birthday, student_parent_id });
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsFind.AlwaysVisible = true;
            gridView1.OptionsNavigation.EnterMoveNextColumn = true;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.MasterRowExpanded += gridView1_MasterRowExpanded;
            gridView1.CellValueChanged += gridView1_CellValueChanged;
            gridView1.CustomUnboundColumnData += gridView1_CustomUnboundColumnData;
            gridView1.DoubleClick += gridView1_DoubleClick;
            gridView1.ValidatingEditor += gridView1_ValidatingEditor;
            // 
            // school_base_id
            // 
            school_base_id.Caption = "school_base_id";
            school_base_id.FieldName = "school_base_id";
            school_base_id.MinWidth = 25;
            school_base_id.Name = "school_base_id";
            school_base_id.Width = 94;
            // 
            // base_id
            // 
            base_id.Caption = "base_id";
            base_id.FieldName = "base_id";
            base_id.MinWidth = 25;
            base_id.Name = "base_id";
            base_id.Width = 94;
            // 
            // id
            // 
            id.Caption = "id";
            id.FieldName = "id";
            id.MinWidth = 25;
            id.Name = "id";
            id.Width = 94;
            // 
            // identity_number
            // 
            identity_number.Caption = "Tc Kimlik No";
            identity_number.ColumnEdit = rpIdentity;
            identity_number.FieldName = "identity_number";
            identity_number.MinWidth = 25;
            identity_number.Name = "identity_number";
            identity_number.Visible = true;
            identity_number.VisibleIndex = 0;
            identity_number.Width = 127;
            // 
            // rpIdentity
            // 
            rpIdentity.AutoHeight = false;
            rpIdentity.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            rpIdentity.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            rpIdentity.MaskSettings.Set("valueType", typeof(long));
            rpIdentity.MaskSettings.Set("mask", "00000000000");
            rpIdentity.MaxLength = 11;
            rpIdentity.Name = "rpIdentity";
            rpIdentity.UseMaskAsDisplayFormat = true;
            // 
            // name
            // 
            name.Caption = "Adı";
            name.ColumnEdit = rpName;
            name.FieldName = "name";
            name.MinWidth = 25;
            name.Name = "name";
            name.Visible = true;
            name.VisibleIndex = 1;
            name.Width = 195;
            // 
            // rpName
            // 
            rpName.AutoHeight = false;
            rpName.MaxLength = 100;
            rpName.Name = "rpName";
            // 
            // surname
            // 
            surname.Caption = "Soyadı";
            surname.ColumnEdit = rpSurname;
            surname.FieldName = "surname";
            surname.MinWidth = 25;
            surname.Name = "surname";
            surname.Visible = true;
            surname.VisibleIndex = 2;
            surname.Width = 354;
            // 
            // rpSurname
            // 
            rpSurname.AutoHeight = false;
            rpSurname.MaxLength = 100;
            rpSurname.Name = "rpSurname";
            // 
            // group_code
            // 
            group_code.Caption = "Branş";
            group_code.ColumnEdit = rpGroupCode;
            group_code.FieldName = "group_code";
            group_code.MinWidth = 25;
            group_code.Name = "group_code";
            group_code.UnboundDataType = typeof(string);
            group_code.Visible = true;
            group_code.VisibleIndex = 4;
            group_code.Width = 94;
            // 
            // rpGroupCode
            // 
            rpGroupCode.AutoHeight = false;
            rpGroupCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            rpGroupCode.Items.AddRange(new object[] { "Bireysel", "Bireysel+Fizik", "Fizyoterapi" });
            rpGroupCode.Name = "rpGroupCode";
            rpGroupCode.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // birthday
            // 
            birthday.Caption = "Doğum Tarihi";
            birthday.ColumnEdit = rpBirthday;
            birthday.FieldName = "birthday";
            birthday.MinWidth = 25;
            birthday.Name = "birthday";
            birthday.Visible = true;
            birthday.VisibleIndex = 3;
            birthday.Width = 174;
            // 
            // rpBirthday
            // 
            rpBirthday.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            rpBirthday.AutoHeight = false;
            rpBirthday.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            rpBirthday.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            rpBirthday.Name = "rpBirthday";
            rpBirthday.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            // 
            // student_parent_id
            // 
            student_parent_id.Caption = "Veli Bilgisi";
            student_parent_id.FieldName = "student_parent_id";
            student_parent_id.MinWidth = 25;
            student_parent_id.Name = "student_parent_id";
            student_parent_id.Visible = true;
            student_parent_id.VisibleIndex = 5;
            student_parent_id.Width = 412;
            // 
            // officeNavigationBar1
            // 
            officeNavigationBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            officeNavigationBar1.Items.AddRange(new DevExpress.XtraBars.Navigation.NavigationBarItem[] { btnNewStudent, btnSaveStudent });
            officeNavigationBar1.Location = new System.Drawing.Point(0, 568);
            officeNavigationBar1.Name = "officeNavigationBar1";
            officeNavigationBar1.Size = new System.Drawing.Size(1298, 51);
            officeNavigationBar1.TabIndex = 1;
            officeNavigationBar1.Text = "officeNavigationBar1";
            officeNavigationBar1.ViewMode = DevExpress.XtraBars.Navigation.OfficeNavigationBarViewMode.ImageAndText;
            officeNavigationBar1.ItemClick += officeNavigationBar1_ItemClick;

            // 
            // btnNewStudent
            // 
            btnNewStudent.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnNewStudent.ImageOptions.Image");
            btnNewStudent.Name = "btnNewStudent";
            btnNewStudent.Text = "Yeni Öğrenci";
            // 
            // btnSaveStudent
            // 
            btnSaveStudent.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnSaveStudent.ImageOptions.Image");
            btnSaveStudent.Name = "btnSaveStudent";
            btnSaveStudent.Text = "Kaydet";
            // 
            // frmStudentList
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1298, 619);
            Controls.Add(gridControl1);
            Controls.Add(officeNavigationBar1);
            KeyPreview = true;
            Name = "frmStudentList";
            Text = "Öğrenciler";
            Load += frmStudent_Load;
            KeyDown += frmStudent_KeyDown;
            ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)rpIdentity).EndInit();
            ((System.ComponentModel.ISupportInitialize)rpName).EndInit();
            ((System.ComponentModel.ISupportInitialize)rpSurname).EndInit();
            ((System.ComponentModel.ISupportInitialize)rpGroupCode).EndInit();
            ((System.ComponentModel.ISupportInitialize)rpBirthday.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)rpBirthday).EndInit();
            ((System.ComponentModel.ISupportInitialize)officeNavigationBar1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
