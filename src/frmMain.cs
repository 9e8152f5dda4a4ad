/*
 * The main window owns one ApiService and hands it to every screen it opens. It also records
 * itself in a static field, so any screen can report a result by calling ShowAlert without holding
 * a reference to the window. Each menu click builds a new child form, sets this window as its MDI
 * parent and shows it, so clicking the same item twice opens two separate copies.
 */
using StudentManagement.Win.IdentityManagement;
using StudentManagement.Win.Lessons;
using StudentManagement.Win.Services;
using StudentManagement.Win.Student;
using StudentManagement.Win.StudentParent;
using StudentManagement.Win.Teacher;
using StudentManagement.Win.Vehicle;
using StudentManagement.Win.VehicleDriver;

namespace StudentManagement.Win
{
    /// <summary>
    /// The main window: an MDI container whose menu opens each screen as a child window.
    /// </summary>
    public partial class frmMain : Form
    {
        /// <summary>
        /// Holds the most recently constructed main window, and ShowAlert reads it. A call made
        /// before construction, or after this window is disposed, is dropped without showing
        /// anything.
        /// </summary>
        private static frmMain current;
        private readonly ApiService _apiService;

        public frmMain(ApiService apiService)
        {
            InitializeComponent();
            // This service instance is passed to every child form created below, so all screens
            // share it.
            _apiService = apiService;
            current = this;
        }

        /// <summary>
        /// Shows a screen's result in the status bar, green for success and red for failure,
        /// without blocking; each call replaces the previous text.
        /// </summary>
        public static void ShowAlert(string caption, string text, bool success)
        {
            if (current == null || current.IsDisposed) return;
            current.lblAlert.ForeColor = success ? Color.DarkGreen : Color.Red;
            current.lblAlert.Text = $"{caption} {text}";
        }

        private void OpenChild(Form form)
        {
            // MdiParent has to be set before Show so the form opens inside this container rather
            // than as a separate top-level window.
            form.MdiParent = this;
            form.Show();
        }

        private void mnuStudents_Click(object sender, EventArgs e) => OpenChild(new frmStudentList(_apiService));
        private void mnuAllStudents_Click(object sender, EventArgs e) => OpenChild(new frmStudentAllList(_apiService));
        private void mnuParents_Click(object sender, EventArgs e) => OpenChild(new frmStudentParent(_apiService));
        private void mnuTeachers_Click(object sender, EventArgs e) => OpenChild(new frmTeacherList(_apiService));
        private void mnuVehicles_Click(object sender, EventArgs e) => OpenChild(new frmVehicle(_apiService));
        private void mnuDrivers_Click(object sender, EventArgs e) => OpenChild(new frmVehicleDriver(_apiService));
        private void mnuLessonSuggestion_Click(object sender, EventArgs e) => OpenChild(new frmLessonSuggestion(_apiService));
        private void mnuRoles_Click(object sender, EventArgs e) => OpenChild(new frmRoleManagement(_apiService));
    }
}
