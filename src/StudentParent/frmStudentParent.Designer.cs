namespace StudentManagement.Win.StudentParent
{
    partial class frmStudentParent
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStudentParent));
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            base_id = new DevExpress.XtraGrid.Columns.GridColumn();
            id = new DevExpress.XtraGrid.Columns.GridColumn();
            school_base_id = new DevExpress.XtraGrid.Columns.GridColumn();
            mother_identity_number = new DevExpress.XtraGrid.Columns.GridColumn();
            rpIdentity = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            mother_name = new DevExpress.XtraGrid.Columns.GridColumn();
            rpName = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            mother_surname = new DevExpress.XtraGrid.Columns.GridColumn();
            rpSurname = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            mother_telephone = new DevExpress.XtraGrid.Columns.GridColumn();
            rpTelephone = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            father_identity_number = new DevExpress.XtraGrid.Columns.GridColumn();
            father_name = new DevExpress.XtraGrid.Columns.GridColumn();
            father_surname = new DevExpress.XtraGrid.Columns.GridColumn();
            father_telephone = new DevExpress.XtraGrid.Columns.GridColumn();
            officeNavigationBar1 = new DevExpress.XtraBars.Navigation.OfficeNavigationBar();
            btnNewStudentParent = new DevExpress.XtraBars.Navigation.NavigationBarItem();
            btnSave = new DevExpress.XtraBars.Navigation.NavigationBarItem();
            ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)rpIdentity).BeginInit();
            ((System.ComponentModel.ISupportInitialize)rpName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)rpSurname).BeginInit();
            ((System.ComponentModel.ISupportInitialize)rpTelephone).BeginInit();
            ((System.ComponentModel.ISupportInitialize)officeNavigationBar1).BeginInit();
            SuspendLayout();
            // 
            // gridControl1
            // 
            gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControl1.Location = new System.Drawing.Point(0, 0);
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { rpIdentity, rpName, rpSurname, rpTelephone });
            gridControl1.Size = new System.Drawing.Size(1386, 532);
            gridControl1.TabIndex = 0;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { base_id, id, school_base_id, mother_identity_number, mother_name, mother_surname, mother_telephone, father_identity_number, father_name, father_surname, father_telephone });
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsNavigation.EnterMoveNextColumn = true;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.CellValueChanged += gridView1_CellValueChanged;
            gridView1.ValidatingEditor += gridView1_ValidatingEditor;
            // 
            // base_id
            // 
            base_id.Caption = "base_id";
            base_id.FieldName = "base_id";
            base_id.MinWidth = 25;
            base_id.Name = "base_id";
            base_id.Width = 151;
            // 
            // id
            // 
            id.Caption = "id";
            id.FieldName = "id";
            id.MinWidth = 25;
            id.Name = "id";
            id.Width = 74;
            // 
            // school_base_id
            // 
            school_base_id.Caption = "school_base_id";
            school_base_id.FieldName = "school_base_id";
            school_base_id.MinWidth = 25;
            school_base_id.Name = "school_base_id";
            school_base_id.Width = 94;
            // 
            // mother_identity_number
            // 
            mother_identity_number.Caption = "Anne Kimlik No";
            mother_identity_number.ColumnEdit = rpIdentity;
            mother_identity_number.FieldName = "mother_identity_number";
            mother_identity_number.MinWidth = 25;
            mother_identity_number.Name = "mother_identity_number";
            mother_identity_number.Visible = true;
            mother_identity_number.VisibleIndex = 0;
            mother_identity_number.Width = 139;
            // 
            // rpIdentity
            // 
            rpIdentity.AutoHeight = false;
            rpIdentity.MaxLength = 11;
            rpIdentity.Name = "rpIdentity";
            // 
            // mother_name
            // 
            mother_name.Caption = "Anne Adı";
            mother_name.ColumnEdit = rpName;
            mother_name.FieldName = "mother_name";
            mother_name.MinWidth = 25;
            mother_name.Name = "mother_name";
            mother_name.Visible = true;
            mother_name.VisibleIndex = 1;
            mother_name.Width = 178;
            // 
            // rpName
            // 
            rpName.AutoHeight = false;
            rpName.MaxLength = 100;
            rpName.Name = "rpName";
            // 
            // mother_surname
            // 
            mother_surname.Caption = "Anne Soyadı";
            mother_surname.ColumnEdit = rpSurname;
            mother_surname.FieldName = "mother_surname";
            mother_surname.MinWidth = 25;
            mother_surname.Name = "mother_surname";
            mother_surname.Visible = true;
            mother_surname.VisibleIndex = 2;
            mother_surname.Width = 164;
            // 
            // rpSurname
            // 
            rpSurname.AutoHeight = false;
            rpSurname.MaxLength = 100;
            rpSurname.Name = "rpSurname";
            // 
            // mother_telephone
            // 
            mother_telephone.Caption = "Anne Telefon";
            mother_telephone.ColumnEdit = rpTelephone;
            mother_telephone.FieldName = "mother_telephone";
            mother_telephone.MinWidth = 25;
            mother_telephone.Name = "mother_telephone";
            mother_telephone.Visible = true;
            mother_telephone.VisibleIndex = 3;
            mother_telephone.Width = 137;
            // 
            // rpTelephone
            // 
            rpTelephone.AutoHeight = false;
            rpTelephone.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            rpTelephone.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            rpTelephone.MaskSettings.Set("mask", "00000000000");
            rpTelephone.MaskSettings.Set("valueType", typeof(long));
            rpTelephone.MaxLength = 11;
            rpTelephone.Name = "rpTelephone";
            rpTelephone.UseMaskAsDisplayFormat = true;
            // 
            // father_identity_number
            // 
            father_identity_number.Caption = "Baba Kimlik no";
            father_identity_number.ColumnEdit = rpIdentity;
            father_identity_number.FieldName = "father_identity_number";
            father_identity_number.MinWidth = 25;
            father_identity_number.Name = "father_identity_number";
            father_identity_number.Visible = true;
            father_identity_number.VisibleIndex = 4;
            father_identity_number.Width = 164;
            // 
            // father_name
            // 
            father_name.Caption = "Baba Adı";
            father_name.ColumnEdit = rpName;
            father_name.FieldName = "father_name";
            father_name.MinWidth = 25;
            father_name.Name = "father_name";
            father_name.Visible = true;
            father_name.VisibleIndex = 5;
            father_name.Width = 164;
            // 
            // father_surname
            // 
            father_surname.Caption = "Baba Soyadı";
            father_surname.ColumnEdit = rpSurname;
            father_surname.FieldName = "father_surname";
            father_surname.MinWidth = 25;
            father_surname.Name = "father_surname";
            father_surname.Visible = true;
            father_surname.VisibleIndex = 6;
            father_surname.Width = 200;
            // 
            // father_telephone
            // 
            father_telephone.Caption = "Baba Telefon";
            father_telephone.ColumnEdit = rpTelephone;
            father_telephone.FieldName = "father_telephone";
            father_telephone.MinWidth = 25;
            father_telephone.Name = "father_telephone";
            father_telephone.Visible = true;
            father_telephone.VisibleIndex = 7;
            father_telephone.Width = 205;
            // 
            // officeNavigationBar1
            // 
            officeNavigationBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            officeNavigationBar1.Items.AddRange(new DevExpress.XtraBars.Navigation.NavigationBarItem[] { btnNewStudentParent, btnSave });
            officeNavigationBar1.Location = new System.Drawing.Point(0, 532);
            officeNavigationBar1.Name = "officeNavigationBar1";
            officeNavigationBar1.Size = new System.Drawing.Size(1386, 51);
            officeNavigationBar1.TabIndex = 2;
            officeNavigationBar1.ViewMode = DevExpress.XtraBars.Navigation.OfficeNavigationBarViewMode.ImageAndText;
            officeNavigationBar1.ItemClick += officeNavigationBar1_ItemClick;
            // 
            // btnNewStudentParent
            // 
            btnNewStudentParent.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnNewStudentParent.ImageOptions.Image");
            btnNewStudentParent.Name = "btnNewStudentParent";
            btnNewStudentParent.Text = "Yeni Veli";
            // 
            // btnSave
            // 
            btnSave.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnSave.ImageOptions.Image");
            btnSave.Name = "btnSave";
            btnSave.Text = "Kaydet";
            // 
            // frmStudentParent
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1386, 583);
            Controls.Add(gridControl1);
            Controls.Add(officeNavigationBar1);
            KeyPreview = true;
            Name = "frmStudentParent";
            Text = "Veli Listesi";
            Load += frmStudentParent_Load;
            KeyDown += frmStudentParent_KeyDown;
            ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)rpIdentity).EndInit();
            ((System.ComponentModel.ISupportInitialize)rpName).EndInit();
            ((System.ComponentModel.ISupportInitialize)rpSurname).EndInit();
            ((System.ComponentModel.ISupportInitialize)rpTelephone).EndInit();
            ((System.ComponentModel.ISupportInitialize)officeNavigationBar1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn base_id;
        private DevExpress.XtraGrid.Columns.GridColumn id;
        private DevExpress.XtraGrid.Columns.GridColumn school_base_id;
        private DevExpress.XtraGrid.Columns.GridColumn mother_identity_number;
        private DevExpress.XtraGrid.Columns.GridColumn mother_name;
        private DevExpress.XtraGrid.Columns.GridColumn mother_surname;
        private DevExpress.XtraGrid.Columns.GridColumn mother_telephone;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rpIdentity;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rpName;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rpSurname;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rpTelephone;
        private DevExpress.XtraBars.Navigation.OfficeNavigationBar officeNavigationBar1;
        private DevExpress.XtraBars.Navigation.NavigationBarItem btnNewStudentParent;
        private DevExpress.XtraBars.Navigation.NavigationBarItem btnSave;
        private DevExpress.XtraGrid.Columns.GridColumn father_identity_number;
        private DevExpress.XtraGrid.Columns.GridColumn father_name;
        private DevExpress.XtraGrid.Columns.GridColumn father_surname;
        private DevExpress.XtraGrid.Columns.GridColumn father_telephone;
    }
}
