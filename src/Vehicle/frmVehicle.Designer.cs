namespace StudentManagement.Win.Vehicle
{
    partial class frmVehicle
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVehicle));
            officeNavigationBar1 = new DevExpress.XtraBars.Navigation.OfficeNavigationBar();
            btnNewVehicle = new DevExpress.XtraBars.Navigation.NavigationBarItem();
            btnSaveVehicle = new DevExpress.XtraBars.Navigation.NavigationBarItem();
            btnDeleteVehicle = new DevExpress.XtraBars.Navigation.NavigationBarItem();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            plate_number = new DevExpress.XtraGrid.Columns.GridColumn();
            vehicle_type = new DevExpress.XtraGrid.Columns.GridColumn();
            capacity = new DevExpress.XtraGrid.Columns.GridColumn();
            vehicle_driver_base_id = new DevExpress.XtraGrid.Columns.GridColumn();
            status = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)officeNavigationBar1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            SuspendLayout();
            // 
            // officeNavigationBar1
            // 
            officeNavigationBar1.Dock = DockStyle.Bottom;
            officeNavigationBar1.Items.AddRange(new DevExpress.XtraBars.Navigation.NavigationBarItem[] { btnNewVehicle, btnSaveVehicle, btnDeleteVehicle });
            officeNavigationBar1.Location = new Point(0, 581);
            officeNavigationBar1.Name = "officeNavigationBar1";
            officeNavigationBar1.Size = new Size(1209, 51);
            officeNavigationBar1.TabIndex = 5;
            officeNavigationBar1.ViewMode = DevExpress.XtraBars.Navigation.OfficeNavigationBarViewMode.ImageAndText;
            officeNavigationBar1.ItemClick += officeNavigationBar1_ItemClick;
            // 
            // btnNewVehicle
            // 
            btnNewVehicle.ImageOptions.Image = (Image)resources.GetObject("btnNewVehicle.ImageOptions.Image");
            btnNewVehicle.Name = "btnNewVehicle";
            btnNewVehicle.Text = "Yeni Araç";
            // 
            // btnSaveVehicle
            // 
            btnSaveVehicle.ImageOptions.Image = (Image)resources.GetObject("btnSaveVehicle.ImageOptions.Image");
            btnSaveVehicle.Name = "btnSaveVehicle";
            btnSaveVehicle.Text = "Kaydet";
            // 
            // btnDeleteVehicle
            // 
            btnDeleteVehicle.ImageOptions.Image = (Image)resources.GetObject("btnDeleteVehicle.ImageOptions.Image");
            btnDeleteVehicle.Name = "btnDeleteVehicle";
            btnDeleteVehicle.Text = "Sil";
            // 
            // gridControl1
            // 
            gridControl1.Dock = DockStyle.Fill;
            gridControl1.Location = new Point(0, 0);
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new Size(1209, 581);
            gridControl1.TabIndex = 6;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { plate_number, vehicle_type, capacity, vehicle_driver_base_id, status });
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.CellValueChanged += gridView1_CellValueChanged;
            // 
            // plate_number
            // 
            plate_number.Caption = "Plaka";
            plate_number.FieldName = "plate_number";
            plate_number.MinWidth = 25;
            plate_number.Name = "plate_number";
            plate_number.Visible = true;
            plate_number.VisibleIndex = 0;
            plate_number.Width = 195;
            // 
            // vehicle_type
            // 
            vehicle_type.Caption = "Araç Tipi";
            vehicle_type.FieldName = "vehicle_type";
            vehicle_type.MinWidth = 25;
            vehicle_type.Name = "vehicle_type";
            vehicle_type.Visible = true;
            vehicle_type.VisibleIndex = 1;
            vehicle_type.Width = 261;
            // 
            // capacity
            // 
            capacity.Caption = "Kapasite";
            capacity.FieldName = "capacity";
            capacity.MinWidth = 25;
            capacity.Name = "capacity";
            capacity.Visible = true;
            capacity.VisibleIndex = 2;
            capacity.Width = 261;
            // 
            // vehicle_driver_base_id
            // 
            vehicle_driver_base_id.Caption = "Sürücü Bilgisi";
            vehicle_driver_base_id.FieldName = "vehicle_driver_base_id";
            vehicle_driver_base_id.MinWidth = 25;
            vehicle_driver_base_id.Name = "vehicle_driver_base_id";
            vehicle_driver_base_id.Visible = true;
            vehicle_driver_base_id.VisibleIndex = 3;
            vehicle_driver_base_id.Width = 137;
            // 
            // status
            // 
            status.Caption = "Durum";
            status.FieldName = "status";
            status.MinWidth = 25;
            status.Name = "status";
            status.Visible = true;
            status.VisibleIndex = 4;
            status.Width = 322;
            // 
            // frmVehicle
            // 
            AutoScaleDimensions = new SizeF(8F, 20F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1209, 632);
            Controls.Add(gridControl1);
            Controls.Add(officeNavigationBar1);
            KeyPreview = true;
            Name = "frmVehicle";
            Text = "Servis Araçları";
            Load += frmVehicle_Load;
            KeyDown += frmVehicle_KeyDown;
            ((System.ComponentModel.ISupportInitialize)officeNavigationBar1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private DevExpress.XtraBars.Navigation.OfficeNavigationBar officeNavigationBar1;
        private DevExpress.XtraBars.Navigation.NavigationBarItem btnNewVehicle;
        private DevExpress.XtraBars.Navigation.NavigationBarItem btnSaveVehicle;
        private DevExpress.XtraBars.Navigation.NavigationBarItem btnDeleteVehicle;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn plate_number;
        private DevExpress.XtraGrid.Columns.GridColumn vehicle_type;
        private DevExpress.XtraGrid.Columns.GridColumn capacity;
        private DevExpress.XtraGrid.Columns.GridColumn status;
        private DevExpress.XtraGrid.Columns.GridColumn vehicle_driver_base_id;
    }
}
