namespace StudentManagement.Win.IdentityManagement
{
    partial class frmRoleManagement
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRoleManagement));
            gridControlRole = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ClaimSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            rpSelect = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            Role = new DevExpress.XtraGrid.Columns.GridColumn();
            ClaimType = new DevExpress.XtraGrid.Columns.GridColumn();
            ClaimDetails = new DevExpress.XtraGrid.Columns.GridColumn();
            ClaimValue = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            RoleId = new DevExpress.XtraGrid.Columns.GridColumn();
            officeNavigationBar1 = new DevExpress.XtraBars.Navigation.OfficeNavigationBar();
            btnSaveRolePermissions = new DevExpress.XtraBars.Navigation.NavigationBarItem();
            btnDeleteClaimPermission = new DevExpress.XtraBars.Navigation.NavigationBarItem();
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            splitContainer1 = new SplitContainer();
            splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            gridControlRoleList = new DevExpress.XtraGrid.GridControl();
            gridViewRoleList = new DevExpress.XtraGrid.Views.Grid.GridView();
            RoleListRoleId = new DevExpress.XtraGrid.Columns.GridColumn();
            RoleListRoleName = new DevExpress.XtraGrid.Columns.GridColumn();
            label2 = new System.Windows.Forms.Label();
            btnSaveClaim = new DevExpress.XtraEditors.SimpleButton();
            label1 = new System.Windows.Forms.Label();
            comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            ((System.ComponentModel.ISupportInitialize)gridControlRole).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)rpSelect).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)officeNavigationBar1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainer1).BeginInit();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1.Panel1).BeginInit();
            splitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1.Panel2).BeginInit();
            splitContainerControl1.Panel2.SuspendLayout();
            splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControlRoleList).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewRoleList).BeginInit();
            ((System.ComponentModel.ISupportInitialize)comboBoxEdit1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)radioGroup1.Properties).BeginInit();
            SuspendLayout();
            // 
            // gridControlRole
            // 
            gridControlRole.Dock = DockStyle.Fill;
            gridControlRole.Location = new Point(0, 0);
            gridControlRole.MainView = gridView1;
            gridControlRole.Name = "gridControlRole";
            gridControlRole.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemCheckEdit1, rpSelect });
            gridControlRole.Size = new Size(927, 695);
            gridControlRole.TabIndex = 0;
            gridControlRole.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { ClaimSelected, Role, ClaimType, ClaimDetails, ClaimValue, RoleId });
            gridView1.GridControl = gridControlRole;
            gridView1.GroupCount = 1;
            gridView1.Name = "gridView1";
            gridView1.OptionsCustomization.AllowMergedGrouping = DevExpress.Utils.DefaultBoolean.True;
            gridView1.OptionsView.AllowCellMerge = true;
            gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(ClaimType, DevExpress.Data.ColumnSortOrder.Ascending) });
            gridView1.CustomDrawCell += gridView1_CustomDrawCell;
            gridView1.RowStyle += gridView1_RowStyle;
            gridView1.FocusedRowChanged += gridView1_FocusedRowChanged;
            gridView1.CellValueChanged += gridView1_CellValueChanged;
            // 
            // ClaimSelected
            // 
            ClaimSelected.Caption = "ClaimSelected";
            ClaimSelected.ColumnEdit = rpSelect;
            ClaimSelected.FieldName = "ClaimSelected";
            ClaimSelected.MinWidth = 25;
            ClaimSelected.Name = "ClaimSelected";
            ClaimSelected.Visible = true;
            ClaimSelected.VisibleIndex = 0;
            ClaimSelected.Width = 94;
            // 
            // rpSelect
            // 
            rpSelect.AutoHeight = false;
            rpSelect.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgRadio1;
            rpSelect.Name = "rpSelect";
            rpSelect.EditValueChanged += rpSelect_EditValueChanged;
            // 
            // Role
            // 
            Role.Caption = "Rol";
            Role.FieldName = "Role";
            Role.MinWidth = 25;
            Role.Name = "Role";
            Role.OptionsColumn.AllowEdit = false;
            Role.Visible = true;
            Role.VisibleIndex = 1;
            Role.Width = 380;
            // 
            // ClaimType
            // 
            ClaimType.Caption = "Yetki Tablosu";
            ClaimType.FieldName = "ClaimType";
            ClaimType.MinWidth = 25;
            ClaimType.Name = "ClaimType";
            ClaimType.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            ClaimType.Visible = true;
            ClaimType.VisibleIndex = 1;
            ClaimType.Width = 322;
            // 
            // ClaimDetails
            // 
            ClaimDetails.Caption = "Yetki Açıklaması";
            ClaimDetails.FieldName = "ClaimDetails";
            ClaimDetails.MinWidth = 25;
            ClaimDetails.Name = "ClaimDetails";
            ClaimDetails.OptionsColumn.AllowEdit = false;
            ClaimDetails.Visible = true;
            ClaimDetails.VisibleIndex = 2;
            ClaimDetails.Width = 392;
            // 
            // ClaimValue
            // 
            ClaimValue.Caption = "Durum";
            ClaimValue.ColumnEdit = repositoryItemCheckEdit1;
            ClaimValue.FieldName = "ClaimValue";
            ClaimValue.MinWidth = 25;
            ClaimValue.Name = "ClaimValue";
            ClaimValue.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            ClaimValue.Visible = true;
            ClaimValue.VisibleIndex = 3;
            ClaimValue.Width = 79;
            // 
            // repositoryItemCheckEdit1
            // 
            repositoryItemCheckEdit1.AutoHeight = false;
            repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // RoleId
            // 
            RoleId.Caption = "RoleId";
            RoleId.FieldName = "RoleId";
            RoleId.MinWidth = 25;
            RoleId.Name = "RoleId";
            RoleId.Width = 94;
            // 
            // officeNavigationBar1
            // 
            officeNavigationBar1.Dock = DockStyle.Bottom;
            officeNavigationBar1.Items.AddRange(new DevExpress.XtraBars.Navigation.NavigationBarItem[] { btnSaveRolePermissions, btnDeleteClaimPermission });
            officeNavigationBar1.Location = new Point(0, 699);
            officeNavigationBar1.Name = "officeNavigationBar1";
            officeNavigationBar1.Size = new Size(1173, 51);
            officeNavigationBar1.TabIndex = 3;
            officeNavigationBar1.Text = "officeNavigationBar1";
            officeNavigationBar1.ViewMode = DevExpress.XtraBars.Navigation.OfficeNavigationBarViewMode.Content;
            officeNavigationBar1.ItemClick += officeNavigationBar1_ItemClick;
            // 
            // btnSaveRolePermissions
            // 
            btnSaveRolePermissions.ImageOptions.Image = (Image)resources.GetObject("btnSaveRolePermissions.ImageOptions.Image");
            btnSaveRolePermissions.Name = "btnSaveRolePermissions";
            btnSaveRolePermissions.Text = "Kaydet";
            // 
            // btnDeleteClaimPermission
            // 
            btnDeleteClaimPermission.ImageOptions.Image = (Image)resources.GetObject("btnDeleteClaimPermission.ImageOptions.Image");
            btnDeleteClaimPermission.Name = "btnDeleteClaimPermission";
            btnDeleteClaimPermission.Text = "Yetki Sil";
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(splitContainer1);
            panelControl1.Dock = DockStyle.Fill;
            panelControl1.Location = new Point(0, 0);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new Size(1173, 699);
            panelControl1.TabIndex = 4;
            // 
            // splitContainer1
            // 
            splitContainer1.Dock = DockStyle.Fill;
            splitContainer1.Location = new Point(2, 2);
            splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            splitContainer1.Panel1.Controls.Add(splitContainerControl1);
            // 
            // splitContainer1.Panel2
            // 
            splitContainer1.Panel2.Controls.Add(gridControlRole);
            splitContainer1.Size = new Size(1169, 695);
            splitContainer1.SplitterDistance = 238;
            splitContainer1.TabIndex = 0;
            // 
            // splitContainerControl1
            // 
            splitContainerControl1.Dock = DockStyle.Fill;
            splitContainerControl1.Horizontal = false;
            splitContainerControl1.Location = new Point(0, 0);
            splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            splitContainerControl1.Panel1.Controls.Add(gridControlRoleList);
            splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            splitContainerControl1.Panel2.Controls.Add(label2);
            splitContainerControl1.Panel2.Controls.Add(btnSaveClaim);
            splitContainerControl1.Panel2.Controls.Add(label1);
            splitContainerControl1.Panel2.Controls.Add(comboBoxEdit1);
            splitContainerControl1.Panel2.Controls.Add(radioGroup1);
            splitContainerControl1.Panel2.Text = "Panel2";
            splitContainerControl1.Size = new Size(238, 695);
            splitContainerControl1.SplitterPosition = 249;
            splitContainerControl1.TabIndex = 0;
            // 
            // gridControlRoleList
            // 
            gridControlRoleList.Dock = DockStyle.Fill;
            gridControlRoleList.Location = new Point(0, 0);
            gridControlRoleList.MainView = gridViewRoleList;
            gridControlRoleList.Name = "gridControlRoleList";
            gridControlRoleList.Size = new Size(238, 249);
            gridControlRoleList.TabIndex = 0;
            gridControlRoleList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewRoleList });
            // 
            // gridViewRoleList
            // 
            gridViewRoleList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { RoleListRoleId, RoleListRoleName });
            gridViewRoleList.GridControl = gridControlRoleList;
            gridViewRoleList.Name = "gridViewRoleList";
            gridViewRoleList.OptionsBehavior.Editable = false;
            gridViewRoleList.OptionsView.ShowGroupPanel = false;
            // 
            // RoleListRoleId
            // 
            RoleListRoleId.Caption = "RoleListRoleId";
            RoleListRoleId.FieldName = "RoleListRoleId";
            RoleListRoleId.MinWidth = 25;
            RoleListRoleId.Name = "RoleListRoleId";
            RoleListRoleId.Width = 94;
            // 
            // RoleListRoleName
            // 
            RoleListRoleName.Caption = "Rol Adı";
            RoleListRoleName.FieldName = "RoleListRoleName";
            RoleListRoleName.MinWidth = 25;
            RoleListRoleName.Name = "RoleListRoleName";
            RoleListRoleName.Visible = true;
            RoleListRoleName.VisibleIndex = 0;
            RoleListRoleName.Width = 94;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(10, 9);
            label2.Name = "label2";
            label2.Size = new Size(34, 16);
            label2.TabIndex = 5;
            label2.Text = "Grup";
            // 
            // btnSaveClaim
            // 
            btnSaveClaim.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            btnSaveClaim.ImageOptions.Image = (Image)resources.GetObject("btnSaveClaim.ImageOptions.Image");
            btnSaveClaim.Location = new Point(3, 194);
            btnSaveClaim.Name = "btnSaveClaim";
            btnSaveClaim.Size = new Size(229, 50);
            btnSaveClaim.TabIndex = 4;
            btnSaveClaim.Text = "Yetki Ekle";
            btnSaveClaim.Click += btnSaveClaim_Click;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(64, 334);
            label1.Name = "label1";
            label1.Size = new Size(41, 16);
            label1.TabIndex = 3;
            label1.Text = "label1";
            label1.Visible = false;
            // 
            // comboBoxEdit1
            // 
            comboBoxEdit1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            comboBoxEdit1.Location = new Point(61, 6);
            comboBoxEdit1.Name = "comboBoxEdit1";
            comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            comboBoxEdit1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            comboBoxEdit1.Size = new Size(171, 22);
            comboBoxEdit1.TabIndex = 2;
            comboBoxEdit1.SelectedIndexChanged += comboBoxEdit1_SelectedIndexChanged;
            // 
            // radioGroup1
            // 
            radioGroup1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            radioGroup1.EditValue = "View";
            radioGroup1.Location = new Point(3, 51);
            radioGroup1.Name = "radioGroup1";
            radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem("View", "Görüntüle", true, "View"), new DevExpress.XtraEditors.Controls.RadioGroupItem("Create", "Kayıt Ekle", true, "Create"), new DevExpress.XtraEditors.Controls.RadioGroupItem("Update", "Güncelle", true, "Update"), new DevExpress.XtraEditors.Controls.RadioGroupItem("Delete", "Sil", true, "Delete") });
            radioGroup1.Size = new Size(229, 125);
            radioGroup1.TabIndex = 0;
            radioGroup1.Tag = "View";
            radioGroup1.SelectedIndexChanged += radioGroup1_SelectedIndexChanged;
            // 
            // frmRoleManagement
            // 
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1173, 750);
            Controls.Add(panelControl1);
            Controls.Add(officeNavigationBar1);
            KeyPreview = true;
            Name = "frmRoleManagement";
            Text = "Rol  Yönetimi";
            Load += frmRoleManagement_Load;
            KeyDown += frmRoleManagement_KeyDown;
            ((System.ComponentModel.ISupportInitialize)gridControlRole).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)rpSelect).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)officeNavigationBar1).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainer1).EndInit();
            splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1.Panel1).EndInit();
            splitContainerControl1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1.Panel2).EndInit();
            splitContainerControl1.Panel2.ResumeLayout(false);
            splitContainerControl1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1).EndInit();
            splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControlRoleList).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewRoleList).EndInit();
            ((System.ComponentModel.ISupportInitialize)comboBoxEdit1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)radioGroup1.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
        private DevExpress.XtraGrid.GridControl gridControlRole;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn Role;
        private DevExpress.XtraGrid.Columns.GridColumn ClaimType;
        private DevExpress.XtraGrid.Columns.GridColumn ClaimDetails;
        private DevExpress.XtraGrid.Columns.GridColumn ClaimValue;
        private DevExpress.XtraBars.Navigation.OfficeNavigationBar officeNavigationBar1;
        private DevExpress.XtraBars.Navigation.NavigationBarItem btnSaveRolePermissions;
        private DevExpress.XtraGrid.Columns.GridColumn RoleId;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl gridControlRoleList;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewRoleList;
        private DevExpress.XtraGrid.Columns.GridColumn RoleListRoleId;
        private DevExpress.XtraGrid.Columns.GridColumn RoleListRoleName;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.RadioGroup radioGroup1;
        private DevExpress.XtraEditors.SimpleButton btnSaveClaim;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraBars.Navigation.NavigationBarItem btnDeleteClaimPermission;
        private DevExpress.XtraGrid.Columns.GridColumn ClaimSelected;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rpSelect;
    }
}
