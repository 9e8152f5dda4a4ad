namespace StudentManagement.Win.Student
{
    partial class frmStudentDetail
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStudentDetail));
            gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            driver_full_name = new DevExpress.XtraGrid.Columns.GridColumn();
            delivery_date = new DevExpress.XtraGrid.Columns.GridColumn();
            latitude = new DevExpress.XtraGrid.Columns.GridColumn();
            longitude = new DevExpress.XtraGrid.Columns.GridColumn();
            student_transport_status = new DevExpress.XtraGrid.Columns.GridColumn();
            description = new DevExpress.XtraGrid.Columns.GridColumn();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            txtBirthday = new DevExpress.XtraEditors.DateEdit();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            txtSurname = new DevExpress.XtraEditors.TextEdit();
            txtName = new DevExpress.XtraEditors.TextEdit();
            txtIdentity = new DevExpress.XtraEditors.TextEdit();
            cbStatus = new DevExpress.XtraEditors.CheckEdit();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            cbAdditionalLesson = new DevExpress.XtraEditors.CheckEdit();
            groupControl2 = new DevExpress.XtraEditors.GroupControl();
            cbSundayAfternoon = new DevExpress.XtraEditors.CheckEdit();
            cbSaturdayAfternoon = new DevExpress.XtraEditors.CheckEdit();
            cbFridayAfternoon = new DevExpress.XtraEditors.CheckEdit();
            cbThursdayAfternoon = new DevExpress.XtraEditors.CheckEdit();
            cbWednesdayAfternoon = new DevExpress.XtraEditors.CheckEdit();
            cbTuesdayAfternoon = new DevExpress.XtraEditors.CheckEdit();
            cbMondayAfternoon = new DevExpress.XtraEditors.CheckEdit();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            cbSundayMorning = new DevExpress.XtraEditors.CheckEdit();
            cbSaturdayMorning = new DevExpress.XtraEditors.CheckEdit();
            cbFridayMorning = new DevExpress.XtraEditors.CheckEdit();
            cbThursdayMorning = new DevExpress.XtraEditors.CheckEdit();
            cbWednesdayMorning = new DevExpress.XtraEditors.CheckEdit();
            cbTuesdayMorning = new DevExpress.XtraEditors.CheckEdit();
            cbMondayMorning = new DevExpress.XtraEditors.CheckEdit();
            officeNavigationBar1 = new DevExpress.XtraBars.Navigation.OfficeNavigationBar();
            btnSave = new DevExpress.XtraBars.Navigation.NavigationBarItem();
            txtGroupCode = new DevExpress.XtraEditors.ComboBoxEdit();
            groupControl3 = new DevExpress.XtraEditors.GroupControl();
            txtLongitude = new DevExpress.XtraEditors.TextEdit();
            txtLatitude = new DevExpress.XtraEditors.TextEdit();
            txtAddress = new DevExpress.XtraEditors.MemoEdit();
            labelControl7 = new DevExpress.XtraEditors.LabelControl();
            labelControl8 = new DevExpress.XtraEditors.LabelControl();
            labelControl6 = new DevExpress.XtraEditors.LabelControl();
            webView21 = new Microsoft.Web.WebView2.WinForms.WebView2();
            splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
            xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            labelControl9 = new DevExpress.XtraEditors.LabelControl();
            txtRamNo = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)gridView2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtBirthday.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtBirthday.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtSurname.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtIdentity.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbStatus.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbAdditionalLesson.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl2).BeginInit();
            groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cbSundayAfternoon.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbSaturdayAfternoon.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbFridayAfternoon.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbThursdayAfternoon.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbWednesdayAfternoon.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbTuesdayAfternoon.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbMondayAfternoon.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cbSundayMorning.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbSaturdayMorning.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbFridayMorning.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbThursdayMorning.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbWednesdayMorning.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbTuesdayMorning.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbMondayMorning.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)officeNavigationBar1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtGroupCode.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl3).BeginInit();
            groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtLongitude.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtLatitude.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtAddress.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)webView21).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1.Panel1).BeginInit();
            splitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1.Panel2).BeginInit();
            splitContainerControl1.Panel2.SuspendLayout();
            splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)xtraTabControl1).BeginInit();
            xtraTabControl1.SuspendLayout();
            xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)xtraTabControl2).BeginInit();
            xtraTabControl2.SuspendLayout();
            xtraTabPage4.SuspendLayout();
            xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtRamNo.Properties).BeginInit();
            SuspendLayout();
            // 
            // gridView2
            // 
            gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { driver_full_name, delivery_date, latitude, longitude, student_transport_status, description });
            gridView2.GridControl = gridControl1;
            gridView2.Name = "gridView2";
            gridView2.OptionsBehavior.Editable = false;
            gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // driver_full_name
            // 
            driver_full_name.Caption = "Sürücü";
            driver_full_name.FieldName = "driver_full_name";
            driver_full_name.MinWidth = 23;
            driver_full_name.Name = "driver_full_name";
            driver_full_name.Visible = true;
            driver_full_name.VisibleIndex = 0;
            // 
            // delivery_date
            // 
            delivery_date.Caption = "Teslim Tarihi";
            delivery_date.FieldName = "delivery_date";
            delivery_date.MinWidth = 24;
            delivery_date.Name = "delivery_date";
            delivery_date.Visible = true;
            delivery_date.VisibleIndex = 1;
            delivery_date.Width = 94;
            // 
            // latitude
            // 
            latitude.Caption = "Enlem";
            latitude.FieldName = "latitude";
            latitude.MinWidth = 24;
            latitude.Name = "latitude";
            latitude.Visible = true;
            latitude.VisibleIndex = 2;
            latitude.Width = 94;
            // 
            // longitude
            // 
            longitude.Caption = "Boylam";
            longitude.FieldName = "longitude";
            longitude.MinWidth = 24;
            longitude.Name = "longitude";
            longitude.Visible = true;
            longitude.VisibleIndex = 3;
            longitude.Width = 94;
            // 
            // student_transport_status
            // 
            student_transport_status.Caption = "Taşıma Durumu";
            student_transport_status.FieldName = "student_transport_status";
            student_transport_status.MinWidth = 24;
            student_transport_status.Name = "student_transport_status";
            student_transport_status.Visible = true;
            student_transport_status.VisibleIndex = 4;
            student_transport_status.Width = 94;
            // 
            // description
            // 
            description.Caption = "Açıklama";
            description.FieldName = "description";
            description.MinWidth = 24;
            description.Name = "description";
            description.Visible = true;
            description.VisibleIndex = 5;
            description.Width = 94;
            // 
            // gridControl1
            // 
            gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            gridLevelNode1.LevelTemplate = gridView2;
            gridLevelNode1.RelationName = "Level1";
            gridControl1.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] { gridLevelNode1 });
            gridControl1.Location = new System.Drawing.Point(0, 0);
            gridControl1.MainView = gridView1;
            gridControl1.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new System.Drawing.Size(1389, 635);
            gridControl1.TabIndex = 0;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1, gridView2 });
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn1, gridColumn10, gridColumn2, gridColumn3, gridColumn4 });
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            gridColumn1.Caption = "Tarih";
            gridColumn1.FieldName = "delivery_date";
            gridColumn1.MinWidth = 24;
            gridColumn1.Name = "gridColumn1";
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 0;
            gridColumn1.Width = 94;
            // 
            // gridColumn10
            // 
            gridColumn10.Caption = "Sürücü";
            gridColumn10.FieldName = "driver_full_name";
            gridColumn10.MinWidth = 23;
            gridColumn10.Name = "gridColumn10";
            gridColumn10.Visible = true;
            gridColumn10.VisibleIndex = 3;
            gridColumn10.Width = 87;
            // 
            // gridColumn2
            // 
            gridColumn2.Caption = "Enlem";
            gridColumn2.FieldName = "latitude";
            gridColumn2.MinWidth = 24;
            gridColumn2.Name = "gridColumn2";
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 1;
            gridColumn2.Width = 94;
            // 
            // gridColumn3
            // 
            gridColumn3.Caption = "Boylam";
            gridColumn3.FieldName = "longitude";
            gridColumn3.MinWidth = 24;
            gridColumn3.Name = "gridColumn3";
            gridColumn3.Visible = true;
            gridColumn3.VisibleIndex = 2;
            gridColumn3.Width = 94;
            // 
            // gridColumn4
            // 
            gridColumn4.Caption = "Durum";
            gridColumn4.FieldName = "student_transport_status";
            gridColumn4.MinWidth = 24;
            gridColumn4.Name = "gridColumn4";
            gridColumn4.Visible = true;
            gridColumn4.VisibleIndex = 4;
            gridColumn4.Width = 94;
            // 
            // txtBirthday
            // 
            txtBirthday.EditValue = null;
            txtBirthday.EnterMoveNextControl = true;
            txtBirthday.Location = new System.Drawing.Point(98, 103);
            txtBirthday.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            txtBirthday.Name = "txtBirthday";
            txtBirthday.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            txtBirthday.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            txtBirthday.Size = new System.Drawing.Size(251, 22);
            txtBirthday.TabIndex = 3;
            // 
            // labelControl4
            // 
            labelControl4.Location = new System.Drawing.Point(4, 107);
            labelControl4.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new System.Drawing.Size(77, 16);
            labelControl4.TabIndex = 1;
            labelControl4.Text = "Doğum Tarihi";
            // 
            // labelControl3
            // 
            labelControl3.Location = new System.Drawing.Point(4, 80);
            labelControl3.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new System.Drawing.Size(38, 16);
            labelControl3.TabIndex = 1;
            labelControl3.Text = "Soyadı";
            // 
            // labelControl2
            // 
            labelControl2.Location = new System.Drawing.Point(4, 47);
            labelControl2.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(18, 16);
            labelControl2.TabIndex = 1;
            labelControl2.Text = "Adı";
            // 
            // labelControl1
            // 
            labelControl1.Location = new System.Drawing.Point(4, 20);
            labelControl1.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(52, 16);
            labelControl1.TabIndex = 1;
            labelControl1.Text = "Tc Kimlik";
            // 
            // txtSurname
            // 
            txtSurname.EnterMoveNextControl = true;
            txtSurname.Location = new System.Drawing.Point(98, 74);
            txtSurname.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            txtSurname.Name = "txtSurname";
            txtSurname.Properties.MaxLength = 100;
            txtSurname.Size = new System.Drawing.Size(251, 22);
            txtSurname.TabIndex = 2;
            // 
            // txtName
            // 
            txtName.EnterMoveNextControl = true;
            txtName.Location = new System.Drawing.Point(98, 44);
            txtName.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            txtName.Name = "txtName";
            txtName.Properties.MaxLength = 100;
            txtName.Size = new System.Drawing.Size(251, 22);
            txtName.TabIndex = 1;
            // 
            // txtIdentity
            // 
            txtIdentity.EnterMoveNextControl = true;
            txtIdentity.Location = new System.Drawing.Point(98, 14);
            txtIdentity.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            txtIdentity.Name = "txtIdentity";
            txtIdentity.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            txtIdentity.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            txtIdentity.Properties.MaskSettings.Set("mask", "00000000000");
            txtIdentity.Properties.MaxLength = 11;
            txtIdentity.Size = new System.Drawing.Size(251, 22);
            txtIdentity.TabIndex = 0;
            // 
            // cbStatus
            // 
            cbStatus.EnterMoveNextControl = true;
            cbStatus.Location = new System.Drawing.Point(219, 202);
            cbStatus.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            cbStatus.Name = "cbStatus";
            cbStatus.Properties.Caption = "Öğrenci Aktif mi ?";
            cbStatus.Size = new System.Drawing.Size(130, 24);
            cbStatus.TabIndex = 6;
            // 
            // labelControl5
            // 
            labelControl5.Location = new System.Drawing.Point(4, 140);
            labelControl5.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new System.Drawing.Size(82, 16);
            labelControl5.TabIndex = 13;
            labelControl5.Text = "Öğrenci Grubu";
            // 
            // cbAdditionalLesson
            // 
            cbAdditionalLesson.EnterMoveNextControl = true;
            cbAdditionalLesson.Location = new System.Drawing.Point(98, 202);
            cbAdditionalLesson.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            cbAdditionalLesson.Name = "cbAdditionalLesson";
            cbAdditionalLesson.Properties.Caption = "Ek Ders alabilir";
            cbAdditionalLesson.Size = new System.Drawing.Size(115, 24);
            cbAdditionalLesson.TabIndex = 5;
            // 
            // groupControl2
            // 
            groupControl2.Controls.Add(cbSundayAfternoon);
            groupControl2.Controls.Add(cbSaturdayAfternoon);
            groupControl2.Controls.Add(cbFridayAfternoon);
            groupControl2.Controls.Add(cbThursdayAfternoon);
            groupControl2.Controls.Add(cbWednesdayAfternoon);
            groupControl2.Controls.Add(cbTuesdayAfternoon);
            groupControl2.Controls.Add(cbMondayAfternoon);
            groupControl2.Location = new System.Drawing.Point(304, 249);
            groupControl2.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            groupControl2.Name = "groupControl2";
            groupControl2.Size = new System.Drawing.Size(177, 270);
            groupControl2.TabIndex = 9;
            groupControl2.Text = "Öğlen Gelme Durumu";
            // 
            // cbSundayAfternoon
            // 
            cbSundayAfternoon.EnterMoveNextControl = true;
            cbSundayAfternoon.Location = new System.Drawing.Point(22, 229);
            cbSundayAfternoon.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            cbSundayAfternoon.Name = "cbSundayAfternoon";
            cbSundayAfternoon.Properties.Caption = "Pazar Öğlen";
            cbSundayAfternoon.Size = new System.Drawing.Size(148, 24);
            cbSundayAfternoon.TabIndex = 23;
            // 
            // cbSaturdayAfternoon
            // 
            cbSaturdayAfternoon.EnterMoveNextControl = true;
            cbSaturdayAfternoon.Location = new System.Drawing.Point(22, 199);
            cbSaturdayAfternoon.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            cbSaturdayAfternoon.Name = "cbSaturdayAfternoon";
            cbSaturdayAfternoon.Properties.Caption = "Cumartesi Öğlen";
            cbSaturdayAfternoon.Size = new System.Drawing.Size(148, 24);
            cbSaturdayAfternoon.TabIndex = 22;
            // 
            // cbFridayAfternoon
            // 
            cbFridayAfternoon.EnterMoveNextControl = true;
            cbFridayAfternoon.Location = new System.Drawing.Point(22, 169);
            cbFridayAfternoon.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            cbFridayAfternoon.Name = "cbFridayAfternoon";
            cbFridayAfternoon.Properties.Caption = "Cuma Öğlen";
            cbFridayAfternoon.Size = new System.Drawing.Size(148, 24);
            cbFridayAfternoon.TabIndex = 21;
            // 
            // cbThursdayAfternoon
            // 
            cbThursdayAfternoon.EnterMoveNextControl = true;
            cbThursdayAfternoon.Location = new System.Drawing.Point(22, 139);
            cbThursdayAfternoon.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            cbThursdayAfternoon.Name = "cbThursdayAfternoon";
            cbThursdayAfternoon.Properties.Caption = "Perşembe Öğlen";
            cbThursdayAfternoon.Size = new System.Drawing.Size(148, 24);
            cbThursdayAfternoon.TabIndex = 20;
            // 
            // cbWednesdayAfternoon
            // 
            cbWednesdayAfternoon.EnterMoveNextControl = true;
            cbWednesdayAfternoon.Location = new System.Drawing.Point(22, 110);
            cbWednesdayAfternoon.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            cbWednesdayAfternoon.Name = "cbWednesdayAfternoon";
            cbWednesdayAfternoon.Properties.Caption = "Çarşamba Öğlen";
            cbWednesdayAfternoon.Size = new System.Drawing.Size(148, 24);
            cbWednesdayAfternoon.TabIndex = 19;
            // 
            // cbTuesdayAfternoon
            // 
            cbTuesdayAfternoon.EnterMoveNextControl = true;
            cbTuesdayAfternoon.Location = new System.Drawing.Point(22, 79);
            cbTuesdayAfternoon.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            cbTuesdayAfternoon.Name = "cbTuesdayAfternoon";
            cbTuesdayAfternoon.Properties.Caption = "Salı Öğlen";
            cbTuesdayAfternoon.Size = new System.Drawing.Size(148, 24);
            cbTuesdayAfternoon.TabIndex = 18;
            // 
            // cbMondayAfternoon
            // 
            cbMondayAfternoon.EnterMoveNextControl = true;
            cbMondayAfternoon.Location = new System.Drawing.Point(22, 49);
            cbMondayAfternoon.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            cbMondayAfternoon.Name = "cbMondayAfternoon";
            cbMondayAfternoon.Properties.Caption = "Pazartesi Öğlen";
            cbMondayAfternoon.Size = new System.Drawing.Size(148, 24);
            cbMondayAfternoon.TabIndex = 17;
            // 
            // groupControl1
            // 
            groupControl1.Controls.Add(cbSundayMorning);
            groupControl1.Controls.Add(cbSaturdayMorning);
            groupControl1.Controls.Add(cbFridayMorning);
            groupControl1.Controls.Add(cbThursdayMorning);
            groupControl1.Controls.Add(cbWednesdayMorning);
            groupControl1.Controls.Add(cbTuesdayMorning);
            groupControl1.Controls.Add(cbMondayMorning);
            groupControl1.Location = new System.Drawing.Point(98, 249);
            groupControl1.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new System.Drawing.Size(177, 270);
            groupControl1.TabIndex = 10;
            groupControl1.Text = "Sabah Gelme Durumu";
            // 
            // cbSundayMorning
            // 
            cbSundayMorning.EnterMoveNextControl = true;
            cbSundayMorning.Location = new System.Drawing.Point(20, 229);
            cbSundayMorning.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            cbSundayMorning.Name = "cbSundayMorning";
            cbSundayMorning.Properties.Caption = "Pazar Sabah";
            cbSundayMorning.Size = new System.Drawing.Size(148, 24);
            cbSundayMorning.TabIndex = 16;
            // 
            // cbSaturdayMorning
            // 
            cbSaturdayMorning.EnterMoveNextControl = true;
            cbSaturdayMorning.Location = new System.Drawing.Point(20, 199);
            cbSaturdayMorning.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            cbSaturdayMorning.Name = "cbSaturdayMorning";
            cbSaturdayMorning.Properties.Caption = "Cumartesi Sabah";
            cbSaturdayMorning.Size = new System.Drawing.Size(148, 24);
            cbSaturdayMorning.TabIndex = 15;
            // 
            // cbFridayMorning
            // 
            cbFridayMorning.EnterMoveNextControl = true;
            cbFridayMorning.Location = new System.Drawing.Point(20, 169);
            cbFridayMorning.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            cbFridayMorning.Name = "cbFridayMorning";
            cbFridayMorning.Properties.Caption = "Cuma Sabah";
            cbFridayMorning.Size = new System.Drawing.Size(148, 24);
            cbFridayMorning.TabIndex = 14;
            // 
            // cbThursdayMorning
            // 
            cbThursdayMorning.EnterMoveNextControl = true;
            cbThursdayMorning.Location = new System.Drawing.Point(20, 139);
            cbThursdayMorning.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            cbThursdayMorning.Name = "cbThursdayMorning";
            cbThursdayMorning.Properties.Caption = "Perşembe Sabah";
            cbThursdayMorning.Size = new System.Drawing.Size(148, 24);
            cbThursdayMorning.TabIndex = 13;
            // 
            // cbWednesdayMorning
            // 
            cbWednesdayMorning.EnterMoveNextControl = true;
            cbWednesdayMorning.Location = new System.Drawing.Point(20, 110);
            cbWednesdayMorning.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            cbWednesdayMorning.Name = "cbWednesdayMorning";
            cbWednesdayMorning.Properties.Caption = "Çarşamba Sabah";
            cbWednesdayMorning.Size = new System.Drawing.Size(148, 24);
            cbWednesdayMorning.TabIndex = 12;
            // 
            // cbTuesdayMorning
            // 
            cbTuesdayMorning.EnterMoveNextControl = true;
            cbTuesdayMorning.Location = new System.Drawing.Point(20, 79);
            cbTuesdayMorning.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            cbTuesdayMorning.Name = "cbTuesdayMorning";
            cbTuesdayMorning.Properties.Caption = "Salı Sabah";
            cbTuesdayMorning.Size = new System.Drawing.Size(148, 24);
            cbTuesdayMorning.TabIndex = 11;
            // 
            // cbMondayMorning
            // 
            cbMondayMorning.EnterMoveNextControl = true;
            cbMondayMorning.Location = new System.Drawing.Point(20, 49);
            cbMondayMorning.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            cbMondayMorning.Name = "cbMondayMorning";
            cbMondayMorning.Properties.Caption = "Pazartesi Sabah";
            cbMondayMorning.Size = new System.Drawing.Size(148, 24);
            cbMondayMorning.TabIndex = 10;
            // 
            // officeNavigationBar1
            // 
            officeNavigationBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            officeNavigationBar1.Items.AddRange(new DevExpress.XtraBars.Navigation.NavigationBarItem[] { btnSave });
            officeNavigationBar1.Location = new System.Drawing.Point(0, 703);
            officeNavigationBar1.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            officeNavigationBar1.Name = "officeNavigationBar1";
            officeNavigationBar1.Size = new System.Drawing.Size(1393, 51);
            officeNavigationBar1.TabIndex = 14;
            officeNavigationBar1.ViewMode = DevExpress.XtraBars.Navigation.OfficeNavigationBarViewMode.ImageAndText;
            officeNavigationBar1.ItemClick += new DevExpress.XtraBars.Navigation.NavigationBarItemClickEventHandler(officeNavigationBar1_ItemClick);
            // 
            // btnSave
            // 
            btnSave.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnSave.ImageOptions.Image");
            btnSave.Name = "btnSave";
            btnSave.Text = "Kaydet";
            // 
            // txtGroupCode
            // 
            txtGroupCode.EnterMoveNextControl = true;
            txtGroupCode.Location = new System.Drawing.Point(98, 134);
            txtGroupCode.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            txtGroupCode.Name = "txtGroupCode";
            txtGroupCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            txtGroupCode.Properties.Items.AddRange(new object[] { "Bireysel", "Bireysel+Fizik", "Fizyoterapi" });
            txtGroupCode.Properties.MaxLength = 100;
            txtGroupCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            txtGroupCode.Size = new System.Drawing.Size(251, 22);
            txtGroupCode.TabIndex = 4;
            // 
            // groupControl3
            // 
            groupControl3.Controls.Add(txtLongitude);
            groupControl3.Controls.Add(txtLatitude);
            groupControl3.Controls.Add(txtAddress);
            groupControl3.Controls.Add(labelControl7);
            groupControl3.Controls.Add(labelControl8);
            groupControl3.Controls.Add(labelControl6);
            groupControl3.Location = new System.Drawing.Point(355, 15);
            groupControl3.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            groupControl3.Name = "groupControl3";
            groupControl3.Size = new System.Drawing.Size(346, 174);
            groupControl3.TabIndex = 17;
            groupControl3.Text = "Adres/Konum Bilgileri";
            // 
            // txtLongitude
            // 
            txtLongitude.EnterMoveNextControl = true;
            txtLongitude.Location = new System.Drawing.Point(56, 142);
            txtLongitude.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            txtLongitude.Name = "txtLongitude";
            txtLongitude.Size = new System.Drawing.Size(258, 22);
            txtLongitude.TabIndex = 9;
            // 
            // txtLatitude
            // 
            txtLatitude.EnterMoveNextControl = true;
            txtLatitude.Location = new System.Drawing.Point(56, 116);
            txtLatitude.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            txtLatitude.Name = "txtLatitude";
            txtLatitude.Size = new System.Drawing.Size(258, 22);
            txtLatitude.TabIndex = 8;
            // 
            // txtAddress
            // 
            txtAddress.EnterMoveNextControl = true;
            txtAddress.Location = new System.Drawing.Point(56, 36);
            txtAddress.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            txtAddress.Name = "txtAddress";
            txtAddress.Size = new System.Drawing.Size(258, 75);
            txtAddress.TabIndex = 7;
            // 
            // labelControl7
            // 
            labelControl7.Location = new System.Drawing.Point(5, 146);
            labelControl7.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            labelControl7.Name = "labelControl7";
            labelControl7.Size = new System.Drawing.Size(41, 16);
            labelControl7.TabIndex = 13;
            labelControl7.Text = "Boylam";
            // 
            // labelControl8
            // 
            labelControl8.Location = new System.Drawing.Point(5, 36);
            labelControl8.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            labelControl8.Name = "labelControl8";
            labelControl8.Size = new System.Drawing.Size(33, 16);
            labelControl8.TabIndex = 13;
            labelControl8.Text = "Adres";
            // 
            // labelControl6
            // 
            labelControl6.Location = new System.Drawing.Point(5, 121);
            labelControl6.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            labelControl6.Name = "labelControl6";
            labelControl6.Size = new System.Drawing.Size(35, 16);
            labelControl6.TabIndex = 13;
            labelControl6.Text = "Enlem";
            // 
            // webView21
            // 
            webView21.AllowExternalDrop = true;
            webView21.CreationProperties = null;
            webView21.DefaultBackgroundColor = System.Drawing.Color.White;
            webView21.Dock = System.Windows.Forms.DockStyle.Fill;
            webView21.Location = new System.Drawing.Point(0, 0);
            webView21.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            webView21.Name = "webView21";
            webView21.Size = new System.Drawing.Size(669, 669);
            webView21.TabIndex = 18;
            webView21.ZoomFactor = 1D;
            // 
            // splitContainerControl1
            // 
            splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            splitContainerControl1.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            splitContainerControl1.Panel1.Controls.Add(labelControl1);
            splitContainerControl1.Panel1.Controls.Add(groupControl3);
            splitContainerControl1.Panel1.Controls.Add(txtIdentity);
            splitContainerControl1.Panel1.Controls.Add(txtGroupCode);
            splitContainerControl1.Panel1.Controls.Add(txtBirthday);
            splitContainerControl1.Panel1.Controls.Add(labelControl4);
            splitContainerControl1.Panel1.Controls.Add(cbStatus);
            splitContainerControl1.Panel1.Controls.Add(txtName);
            splitContainerControl1.Panel1.Controls.Add(labelControl9);
            splitContainerControl1.Panel1.Controls.Add(labelControl5);
            splitContainerControl1.Panel1.Controls.Add(groupControl1);
            splitContainerControl1.Panel1.Controls.Add(labelControl3);
            splitContainerControl1.Panel1.Controls.Add(labelControl2);
            splitContainerControl1.Panel1.Controls.Add(groupControl2);
            splitContainerControl1.Panel1.Controls.Add(cbAdditionalLesson);
            splitContainerControl1.Panel1.Controls.Add(txtRamNo);
            splitContainerControl1.Panel1.Controls.Add(txtSurname);
            splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            splitContainerControl1.Panel2.Controls.Add(webView21);
            splitContainerControl1.Panel2.Text = "Panel2";
            splitContainerControl1.Size = new System.Drawing.Size(1391, 669);
            splitContainerControl1.SplitterPosition = 710;
            splitContainerControl1.TabIndex = 21;
            // 
            // xtraTabControl1
            // 
            xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            xtraTabControl1.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            xtraTabControl1.Name = "xtraTabControl1";
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            xtraTabControl1.Size = new System.Drawing.Size(1391, 669);
            xtraTabControl1.TabIndex = 23;
            xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { xtraTabPage1, xtraTabPage2 });
            // 
            // xtraTabPage1
            // 
            xtraTabPage1.Controls.Add(gridControl1);
            xtraTabPage1.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            xtraTabPage1.Name = "xtraTabPage1";
            xtraTabPage1.Size = new System.Drawing.Size(1389, 635);
            xtraTabPage1.Text = "Öğrenci Servis Geliş-Gidiş";
            // 
            // xtraTabPage2
            // 
            xtraTabPage2.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            xtraTabPage2.Name = "xtraTabPage2";
            xtraTabPage2.Size = new System.Drawing.Size(1386, 628);
            xtraTabPage2.Text = "Öğrenci Evrakları";
            // 
            // xtraTabControl2
            // 
            xtraTabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            xtraTabControl2.Location = new System.Drawing.Point(0, 0);
            xtraTabControl2.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            xtraTabControl2.Name = "xtraTabControl2";
            xtraTabControl2.SelectedTabPage = xtraTabPage4;
            xtraTabControl2.Size = new System.Drawing.Size(1393, 703);
            xtraTabControl2.TabIndex = 24;
            xtraTabControl2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { xtraTabPage3, xtraTabPage4 });
            // 
            // xtraTabPage4
            // 
            xtraTabPage4.Controls.Add(xtraTabControl1);
            xtraTabPage4.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            xtraTabPage4.Name = "xtraTabPage4";
            xtraTabPage4.Size = new System.Drawing.Size(1391, 669);
            xtraTabPage4.Text = "Öğrenci Detayları";
            // 
            // xtraTabPage3
            // 
            xtraTabPage3.Controls.Add(splitContainerControl1);
            xtraTabPage3.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            xtraTabPage3.Name = "xtraTabPage3";
            xtraTabPage3.Size = new System.Drawing.Size(1391, 669);
            xtraTabPage3.Text = "Öğrenci Genel Bilgiler";
            // 
            // labelControl9
            // 
            labelControl9.Location = new System.Drawing.Point(4, 170);
            labelControl9.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            labelControl9.Name = "labelControl9";
            labelControl9.Size = new System.Drawing.Size(45, 16);
            labelControl9.TabIndex = 13;
            labelControl9.Text = "Ram No";
            // 
            // txtRamNo
            // 
            txtRamNo.EnterMoveNextControl = true;
            txtRamNo.Location = new System.Drawing.Point(98, 167);
            txtRamNo.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            txtRamNo.Name = "txtRamNo";
            txtRamNo.Properties.MaxLength = 100;
            txtRamNo.Size = new System.Drawing.Size(251, 22);
            txtRamNo.TabIndex = 2;
            // 
            // frmStudentDetail
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1393, 754);
            Controls.Add(xtraTabControl2);
            Controls.Add(officeNavigationBar1);
            KeyPreview = true;
            Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            Name = "frmStudentDetail";
            Text = "Öğrenci Detayları";
            Load += new System.EventHandler(frmStudentDetail_Load);
            KeyDown += new System.Windows.Forms.KeyEventHandler(frmStudentDetail_KeyDown);
            ((System.ComponentModel.ISupportInitialize)gridView2).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtBirthday.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtBirthday.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtSurname.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtIdentity.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbStatus.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbAdditionalLesson.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl2).EndInit();
            groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)cbSundayAfternoon.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbSaturdayAfternoon.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbFridayAfternoon.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbThursdayAfternoon.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbWednesdayAfternoon.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbTuesdayAfternoon.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbMondayAfternoon.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)cbSundayMorning.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbSaturdayMorning.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbFridayMorning.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbThursdayMorning.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbWednesdayMorning.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbTuesdayMorning.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbMondayMorning.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)officeNavigationBar1).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtGroupCode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl3).EndInit();
            groupControl3.ResumeLayout(false);
            groupControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)txtLongitude.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtLatitude.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtAddress.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)webView21).EndInit();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1.Panel1).EndInit();
            splitContainerControl1.Panel1.ResumeLayout(false);
            splitContainerControl1.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1.Panel2).EndInit();
            splitContainerControl1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1).EndInit();
            splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)xtraTabControl1).EndInit();
            xtraTabControl1.ResumeLayout(false);
            xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)xtraTabControl2).EndInit();
            xtraTabControl2.ResumeLayout(false);
            xtraTabPage4.ResumeLayout(false);
            xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtRamNo.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtSurname;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.TextEdit txtIdentity;
        private DevExpress.XtraEditors.DateEdit txtBirthday;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.CheckEdit cbAdditionalLesson;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.CheckEdit cbSundayAfternoon;
        private DevExpress.XtraEditors.CheckEdit cbSaturdayAfternoon;
        private DevExpress.XtraEditors.CheckEdit cbFridayAfternoon;
        private DevExpress.XtraEditors.CheckEdit cbThursdayAfternoon;
        private DevExpress.XtraEditors.CheckEdit cbWednesdayAfternoon;
        private DevExpress.XtraEditors.CheckEdit cbTuesdayAfternoon;
        private DevExpress.XtraEditors.CheckEdit cbMondayAfternoon;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.CheckEdit cbSundayMorning;
        private DevExpress.XtraEditors.CheckEdit cbSaturdayMorning;
        private DevExpress.XtraEditors.CheckEdit cbFridayMorning;
        private DevExpress.XtraEditors.CheckEdit cbThursdayMorning;
        private DevExpress.XtraEditors.CheckEdit cbWednesdayMorning;
        private DevExpress.XtraEditors.CheckEdit cbTuesdayMorning;
        private DevExpress.XtraEditors.CheckEdit cbMondayMorning;
        private DevExpress.XtraEditors.CheckEdit cbStatus;
        private DevExpress.XtraBars.Navigation.OfficeNavigationBar officeNavigationBar1;
        private DevExpress.XtraBars.Navigation.NavigationBarItem btnSave;
        private DevExpress.XtraEditors.ComboBoxEdit txtGroupCode;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.TextEdit txtLongitude;
        private DevExpress.XtraEditors.TextEdit txtLatitude;
        private DevExpress.XtraEditors.MemoEdit txtAddress;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private Microsoft.Web.WebView2.WinForms.WebView2 webView21;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn delivery_date;
        private DevExpress.XtraGrid.Columns.GridColumn latitude;
        private DevExpress.XtraGrid.Columns.GridColumn longitude;
        private DevExpress.XtraGrid.Columns.GridColumn student_transport_status;
        private DevExpress.XtraGrid.Columns.GridColumn description;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn driver_full_name;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit txtRamNo;
    }
}
