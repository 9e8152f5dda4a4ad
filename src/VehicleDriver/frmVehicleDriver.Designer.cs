namespace StudentManagement.Win.VehicleDriver
{
    partial class frmVehicleDriver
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVehicleDriver));
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            base_id = new DevExpress.XtraGrid.Columns.GridColumn();
            driver_code = new DevExpress.XtraGrid.Columns.GridColumn();
            officeNavigationBar1 = new DevExpress.XtraBars.Navigation.OfficeNavigationBar();
            btnNewVehicleDriver = new DevExpress.XtraBars.Navigation.NavigationBarItem();
            btnSaveVehicleDriver = new DevExpress.XtraBars.Navigation.NavigationBarItem();
            btnDeleteVehicleDriver = new DevExpress.XtraBars.Navigation.NavigationBarItem();
            driver_name = new DevExpress.XtraGrid.Columns.GridColumn();
            driver_surname = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)officeNavigationBar1).BeginInit();
            SuspendLayout();
            // 
            // gridControl1
            // 
            gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControl1.Location = new System.Drawing.Point(0, 0);
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new System.Drawing.Size(1222, 589);
            gridControl1.TabIndex = 7;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { base_id, driver_code, driver_name, driver_surname });
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.CellValueChanged += gridView1_CellValueChanged;
            // 
            // base_id
            // 
            base_id.Caption = "Sürücü";
            base_id.FieldName = "base_id";
            base_id.MinWidth = 25;
            base_id.Name = "base_id";
            base_id.Visible = true;
            base_id.VisibleIndex = 0;
            base_id.Width = 296;
            // 
            // driver_code
            // 
            driver_code.Caption = "Sürücü Kodu";
            driver_code.FieldName = "driver_code";
            driver_code.MinWidth = 25;
            driver_code.Name = "driver_code";
            driver_code.Visible = true;
            driver_code.VisibleIndex = 1;
            driver_code.Width = 167;
            // 
            // officeNavigationBar1
            // 
            officeNavigationBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            officeNavigationBar1.Items.AddRange(new DevExpress.XtraBars.Navigation.NavigationBarItem[] { btnNewVehicleDriver, btnSaveVehicleDriver, btnDeleteVehicleDriver });
            officeNavigationBar1.Location = new System.Drawing.Point(0, 589);
            officeNavigationBar1.Name = "officeNavigationBar1";
            officeNavigationBar1.Size = new System.Drawing.Size(1222, 51);
            officeNavigationBar1.TabIndex = 8;
            officeNavigationBar1.ViewMode = DevExpress.XtraBars.Navigation.OfficeNavigationBarViewMode.ImageAndText;
            officeNavigationBar1.ItemClick += officeNavigationBar1_ItemClick;
            // 
            // btnNewVehicleDriver
            // 
            btnNewVehicleDriver.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnNewVehicleDriver.ImageOptions.Image");
            btnNewVehicleDriver.Name = "btnNewVehicleDriver";
            btnNewVehicleDriver.Text = "Yeni Şoför";
            // 
            // btnSaveVehicleDriver
            // 
            btnSaveVehicleDriver.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnSaveVehicleDriver.ImageOptions.Image");
            btnSaveVehicleDriver.Name = "btnSaveVehicleDriver";
            btnSaveVehicleDriver.Text = "Kaydet";
            // 
            // btnDeleteVehicleDriver
            // 
            btnDeleteVehicleDriver.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnDeleteVehicleDriver.ImageOptions.Image");
            btnDeleteVehicleDriver.Name = "btnDeleteVehicleDriver";
            btnDeleteVehicleDriver.Text = "Sil";
            // 
            // driver_name
            // 
            driver_name.Caption = "Sürücü Adı";
            driver_name.FieldName = "driver_name";
            driver_name.MinWidth = 25;
            driver_name.Name = "driver_name";
            driver_name.Visible = true;
            driver_name.VisibleIndex = 2;
            driver_name.Width = 318;
            // 
            // driver_surname
            // 
            driver_surname.Caption = "Sürücü Soyadı";
            driver_surname.FieldName = "driver_surname";
            driver_surname.MinWidth = 25;
            driver_surname.Name = "driver_surname";
            driver_surname.Visible = true;
            driver_surname.VisibleIndex = 3;
            driver_surname.Width = 408;
            // 
            // frmVehicleDriver
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1222, 640);
            Controls.Add(gridControl1);
            Controls.Add(officeNavigationBar1);
            KeyPreview = true;
            Name = "frmVehicleDriver";
            Text = "Sürücü Listesi";
            Load += frmVehicleDriver_Load;
            KeyDown += frmVehicleDriver_KeyDown;
            ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)officeNavigationBar1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn driver_code;
        private DevExpress.XtraBars.Navigation.OfficeNavigationBar officeNavigationBar1;
        private DevExpress.XtraBars.Navigation.NavigationBarItem btnNewVehicleDriver;
        private DevExpress.XtraBars.Navigation.NavigationBarItem btnSaveVehicleDriver;
        private DevExpress.XtraBars.Navigation.NavigationBarItem btnDeleteVehicleDriver;
        private DevExpress.XtraGrid.Columns.GridColumn base_id;
        private DevExpress.XtraGrid.Columns.GridColumn driver_name;
        private DevExpress.XtraGrid.Columns.GridColumn driver_surname;
    }
}
