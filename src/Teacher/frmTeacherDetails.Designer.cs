namespace StudentManagement.Win.Teacher
{
    partial class frmTeacherDetails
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTeacherDetails));
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            txtBranch = new DevExpress.XtraEditors.ComboBoxEdit();
            chkStatus = new DevExpress.XtraEditors.CheckEdit();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            txtSurname = new DevExpress.XtraEditors.TextEdit();
            txtName = new DevExpress.XtraEditors.TextEdit();
            txtIdentityNumber = new DevExpress.XtraEditors.TextEdit();
            groupControl3 = new DevExpress.XtraEditors.GroupControl();
            chkTuesday = new DevExpress.XtraEditors.CheckEdit();
            chkSunday = new DevExpress.XtraEditors.CheckEdit();
            chkMonday = new DevExpress.XtraEditors.CheckEdit();
            chkSaturday = new DevExpress.XtraEditors.CheckEdit();
            chkWednesday = new DevExpress.XtraEditors.CheckEdit();
            chkFriday = new DevExpress.XtraEditors.CheckEdit();
            chkThursday = new DevExpress.XtraEditors.CheckEdit();
            officeNavigationBar1 = new DevExpress.XtraBars.Navigation.OfficeNavigationBar();
            btnSave = new DevExpress.XtraBars.Navigation.NavigationBarItem();
            ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtBranch.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkStatus.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtSurname.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtIdentityNumber.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl3).BeginInit();
            groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chkTuesday.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkSunday.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkMonday.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkSaturday.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkWednesday.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkFriday.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkThursday.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)officeNavigationBar1).BeginInit();
            SuspendLayout();
            // 
            // groupControl1
            // 
            groupControl1.Controls.Add(txtBranch);
            groupControl1.Controls.Add(chkStatus);
            groupControl1.Controls.Add(labelControl4);
            groupControl1.Controls.Add(labelControl3);
            groupControl1.Controls.Add(labelControl2);
            groupControl1.Controls.Add(labelControl1);
            groupControl1.Controls.Add(txtSurname);
            groupControl1.Controls.Add(txtName);
            groupControl1.Controls.Add(txtIdentityNumber);
            groupControl1.Location = new System.Drawing.Point(22, 25);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new System.Drawing.Size(365, 245);
            groupControl1.TabIndex = 0;
            groupControl1.Text = "Öğretmen Bilgileri";
            // 
            // txtBranch
            // 
            txtBranch.EnterMoveNextControl = true;
            txtBranch.Location = new System.Drawing.Point(136, 138);
            txtBranch.Name = "txtBranch";
            txtBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            txtBranch.Properties.Items.AddRange(new object[] { "Bireysel", "Bireysel+Fizik", "Fizyoterapi" });
            txtBranch.Properties.MaxLength = 100;
            txtBranch.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            txtBranch.Size = new System.Drawing.Size(205, 22);
            txtBranch.TabIndex = 3;
            // 
            // chkStatus
            // 
            chkStatus.EnterMoveNextControl = true;
            chkStatus.Location = new System.Drawing.Point(136, 183);
            chkStatus.Name = "chkStatus";
            chkStatus.Properties.Caption = "Öğretmen Aktif Çalışıyor";
            chkStatus.Size = new System.Drawing.Size(178, 24);
            chkStatus.TabIndex = 4;
            // 
            // labelControl4
            // 
            labelControl4.Location = new System.Drawing.Point(16, 141);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new System.Drawing.Size(68, 16);
            labelControl4.TabIndex = 1;
            labelControl4.Text = "Branş Bilgisi";
            // 
            // labelControl3
            // 
            labelControl3.Location = new System.Drawing.Point(16, 113);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new System.Drawing.Size(38, 16);
            labelControl3.TabIndex = 1;
            labelControl3.Text = "Soyadı";
            // 
            // labelControl2
            // 
            labelControl2.Location = new System.Drawing.Point(16, 85);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(18, 16);
            labelControl2.TabIndex = 1;
            labelControl2.Text = "Adı";
            // 
            // labelControl1
            // 
            labelControl1.Location = new System.Drawing.Point(16, 57);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(34, 16);
            labelControl1.TabIndex = 1;
            labelControl1.Text = "Kimlik";
            // 
            // txtSurname
            // 
            txtSurname.EnterMoveNextControl = true;
            txtSurname.Location = new System.Drawing.Point(136, 110);
            txtSurname.Name = "txtSurname";
            txtSurname.Properties.MaxLength = 100;
            txtSurname.Size = new System.Drawing.Size(205, 22);
            txtSurname.TabIndex = 2;
            // 
            // txtName
            // 
            txtName.EnterMoveNextControl = true;
            txtName.Location = new System.Drawing.Point(136, 82);
            txtName.Name = "txtName";
            txtName.Properties.MaxLength = 100;
            txtName.Size = new System.Drawing.Size(205, 22);
            txtName.TabIndex = 1;
            // 
            // txtIdentityNumber
            // 
            txtIdentityNumber.EnterMoveNextControl = true;
            txtIdentityNumber.Location = new System.Drawing.Point(136, 54);
            txtIdentityNumber.Name = "txtIdentityNumber";
            txtIdentityNumber.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            txtIdentityNumber.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            txtIdentityNumber.Properties.MaskSettings.Set("mask", "00000000000");
            txtIdentityNumber.Properties.MaskSettings.Set("valueType", typeof(long));
            txtIdentityNumber.Properties.MaxLength = 11;
            txtIdentityNumber.Properties.UseMaskAsDisplayFormat = true;
            txtIdentityNumber.Size = new System.Drawing.Size(205, 22);
            txtIdentityNumber.TabIndex = 0;
            // 
            // groupControl3
            // 
            groupControl3.Controls.Add(chkTuesday);
            groupControl3.Controls.Add(chkSunday);
            groupControl3.Controls.Add(chkMonday);
            groupControl3.Controls.Add(chkSaturday);
            groupControl3.Controls.Add(chkWednesday);
            groupControl3.Controls.Add(chkFriday);
            groupControl3.Controls.Add(chkThursday);
            groupControl3.Location = new System.Drawing.Point(421, 25);
            groupControl3.Name = "groupControl3";
            groupControl3.Size = new System.Drawing.Size(442, 245);
            groupControl3.TabIndex = 1;
            groupControl3.Text = "Öğretmenin Çalıştığı Günler";
            // 
            // chkTuesday
            // 
            chkTuesday.EnterMoveNextControl = true;
            chkTuesday.Location = new System.Drawing.Point(32, 72);
            chkTuesday.Name = "chkTuesday";
            chkTuesday.Properties.Caption = "Salı";
            chkTuesday.Size = new System.Drawing.Size(145, 24);
            chkTuesday.TabIndex = 6;
            // 
            // chkSunday
            // 
            chkSunday.EnterMoveNextControl = true;
            chkSunday.Location = new System.Drawing.Point(262, 72);
            chkSunday.Name = "chkSunday";
            chkSunday.Properties.Caption = "Pazar";
            chkSunday.Size = new System.Drawing.Size(145, 24);
            chkSunday.TabIndex = 11;
            // 
            // chkMonday
            // 
            chkMonday.EnterMoveNextControl = true;
            chkMonday.Location = new System.Drawing.Point(32, 42);
            chkMonday.Name = "chkMonday";
            chkMonday.Properties.Caption = "Pazartesi";
            chkMonday.Size = new System.Drawing.Size(145, 24);
            chkMonday.TabIndex = 5;
            // 
            // chkSaturday
            // 
            chkSaturday.EnterMoveNextControl = true;
            chkSaturday.Location = new System.Drawing.Point(262, 42);
            chkSaturday.Name = "chkSaturday";
            chkSaturday.Properties.Caption = "Cumartesi";
            chkSaturday.Size = new System.Drawing.Size(145, 24);
            chkSaturday.TabIndex = 10;
            // 
            // chkWednesday
            // 
            chkWednesday.EnterMoveNextControl = true;
            chkWednesday.Location = new System.Drawing.Point(32, 102);
            chkWednesday.Name = "chkWednesday";
            chkWednesday.Properties.Caption = "Çarşamba";
            chkWednesday.Size = new System.Drawing.Size(145, 24);
            chkWednesday.TabIndex = 7;
            // 
            // chkFriday
            // 
            chkFriday.EnterMoveNextControl = true;
            chkFriday.Location = new System.Drawing.Point(32, 163);
            chkFriday.Name = "chkFriday";
            chkFriday.Properties.Caption = "Cuma";
            chkFriday.Size = new System.Drawing.Size(145, 24);
            chkFriday.TabIndex = 9;
            // 
            // chkThursday
            // 
            chkThursday.EnterMoveNextControl = true;
            chkThursday.Location = new System.Drawing.Point(32, 133);
            chkThursday.Name = "chkThursday";
            chkThursday.Properties.Caption = "Perşembe";
            chkThursday.Size = new System.Drawing.Size(145, 24);
            chkThursday.TabIndex = 8;
            // 
            // officeNavigationBar1
            // 
            officeNavigationBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            officeNavigationBar1.Items.AddRange(new DevExpress.XtraBars.Navigation.NavigationBarItem[] { btnSave });
            officeNavigationBar1.Location = new System.Drawing.Point(0, 575);
            officeNavigationBar1.Name = "officeNavigationBar1";
            officeNavigationBar1.Size = new System.Drawing.Size(1322, 51);
            officeNavigationBar1.TabIndex = 2;
            officeNavigationBar1.ViewMode = DevExpress.XtraBars.Navigation.OfficeNavigationBarViewMode.Image;
            officeNavigationBar1.ItemClick += officeNavigationBar1_ItemClick;
            // 
            // btnSave
            // 
            btnSave.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnSave.ImageOptions.Image");
            btnSave.Name = "btnSave";
            btnSave.Text = "Kaydet";
            // 
            // frmTeacherDetails
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1322, 626);
            Controls.Add(groupControl3);
            Controls.Add(officeNavigationBar1);
            Controls.Add(groupControl1);
            KeyPreview = true;
            Name = "frmTeacherDetails";
            Text = "Öğretmen Detayları";
            Load += frmTeacherDetails_Load;
            KeyDown += frmTeacherDetails_KeyDown;
            ((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)txtBranch.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkStatus.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtSurname.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtIdentityNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl3).EndInit();
            groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)chkTuesday.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkSunday.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkMonday.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkSaturday.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkWednesday.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkFriday.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkThursday.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)officeNavigationBar1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtSurname;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.TextEdit txtIdentityNumber;
        private DevExpress.XtraEditors.CheckEdit chkSunday;
        private DevExpress.XtraEditors.CheckEdit chkSaturday;
        private DevExpress.XtraEditors.CheckEdit chkFriday;
        private DevExpress.XtraEditors.CheckEdit chkThursday;
        private DevExpress.XtraEditors.CheckEdit chkWednesday;
        private DevExpress.XtraEditors.CheckEdit chkTuesday;
        private DevExpress.XtraEditors.CheckEdit chkMonday;
        private DevExpress.XtraEditors.CheckEdit chkStatus;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraBars.Navigation.OfficeNavigationBar officeNavigationBar1;
        private DevExpress.XtraBars.Navigation.NavigationBarItem btnSave;
        private DevExpress.XtraEditors.ComboBoxEdit txtBranch;
    }
}
