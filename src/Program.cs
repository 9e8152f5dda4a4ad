/*
 * Starts the desktop app: one ApiService instance is shared by the login dialog and the main form,
 * which runs only when login returns OK.
 */
using StudentManagement.Win.IdentityManagement;
using StudentManagement.Win.Services;

namespace StudentManagement.Win;

static class Program
{
    [STAThread]
    static void Main()
    {
        GlobalExceptionHandler.RegisterGlobalExceptionHandler();
        
        var apiService = new ApiService();

        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);

        using (var frmLogin = new frmLogin(apiService))
        {
            // Any other dialog result ends Main, so the app exits.
            if (frmLogin.ShowDialog() == DialogResult.OK)
            {
                Application.Run(new frmMain(apiService));
            }
        }
    }
}
