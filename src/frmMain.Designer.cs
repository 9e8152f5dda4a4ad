namespace StudentManagement.Win
{
    partial class frmMain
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
            menuStrip1 = new MenuStrip();
            mnuStudents = new ToolStripMenuItem();
            mnuAllStudents = new ToolStripMenuItem();
            mnuParents = new ToolStripMenuItem();
            mnuTeachers = new ToolStripMenuItem();
            mnuVehicles = new ToolStripMenuItem();
            mnuDrivers = new ToolStripMenuItem();
            mnuLessonSuggestion = new ToolStripMenuItem();
            mnuRoles = new ToolStripMenuItem();
            statusStrip1 = new StatusStrip();
            lblAlert = new ToolStripStatusLabel();
            menuStrip1.SuspendLayout();
            statusStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // menuStrip1
            // 
            menuStrip1.Items.AddRange(new ToolStripItem[] { mnuStudents, mnuAllStudents, mnuParents, mnuTeachers, mnuVehicles, mnuDrivers, mnuLessonSuggestion, mnuRoles });
            menuStrip1.Location = new Point(0, 0);
            menuStrip1.Name = "menuStrip1";
            menuStrip1.Size = new Size(1400, 28);
            // 
            // mnuStudents
            // 
            mnuStudents.Name = "mnuStudents";
            mnuStudents.Text = "Öğrenciler";
            mnuStudents.Click += mnuStudents_Click;
            // 
            // mnuAllStudents
            // 
            mnuAllStudents.Name = "mnuAllStudents";
            mnuAllStudents.Text = "Tüm Öğrenciler";
            mnuAllStudents.Click += mnuAllStudents_Click;
            // 
            // mnuParents
            // 
            mnuParents.Name = "mnuParents";
            mnuParents.Text = "Veliler";
            mnuParents.Click += mnuParents_Click;
            // 
            // mnuTeachers
            // 
            mnuTeachers.Name = "mnuTeachers";
            mnuTeachers.Text = "Öğretmenler";
            mnuTeachers.Click += mnuTeachers_Click;
            // 
            // mnuVehicles
            // 
            mnuVehicles.Name = "mnuVehicles";
            mnuVehicles.Text = "Servis Araçları";
            mnuVehicles.Click += mnuVehicles_Click;
            // 
            // mnuDrivers
            // 
            mnuDrivers.Name = "mnuDrivers";
            mnuDrivers.Text = "Şoförler";
            mnuDrivers.Click += mnuDrivers_Click;
            // 
            // mnuLessonSuggestion
            // 
            mnuLessonSuggestion.Name = "mnuLessonSuggestion";
            mnuLessonSuggestion.Text = "Ders Önerisi";
            mnuLessonSuggestion.Click += mnuLessonSuggestion_Click;
            // 
            // mnuRoles
            // 
            mnuRoles.Name = "mnuRoles";
            mnuRoles.Text = "Rol Yönetimi";
            mnuRoles.Click += mnuRoles_Click;
            // 
            // statusStrip1
            // 
            statusStrip1.Items.AddRange(new ToolStripItem[] { lblAlert });
            statusStrip1.Location = new Point(0, 826);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Size = new Size(1400, 24);
            // 
            // lblAlert
            // 
            lblAlert.Name = "lblAlert";
            lblAlert.Spring = true;
            lblAlert.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // frmMain
            // 
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1400, 850);
            Controls.Add(statusStrip1);
            Controls.Add(menuStrip1);
            IsMdiContainer = true;
            MainMenuStrip = menuStrip1;
            Name = "frmMain";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Öğrenci Yönetimi";
            WindowState = FormWindowState.Maximized;
            menuStrip1.ResumeLayout(false);
            menuStrip1.PerformLayout();
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        private MenuStrip menuStrip1;
        private ToolStripMenuItem mnuStudents;
        private ToolStripMenuItem mnuAllStudents;
        private ToolStripMenuItem mnuParents;
        private ToolStripMenuItem mnuTeachers;
        private ToolStripMenuItem mnuVehicles;
        private ToolStripMenuItem mnuDrivers;
        private ToolStripMenuItem mnuLessonSuggestion;
        private ToolStripMenuItem mnuRoles;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel lblAlert;
    }
}
