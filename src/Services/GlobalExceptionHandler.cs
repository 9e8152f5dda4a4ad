namespace StudentManagement.Win.Services
{
    /// <summary>
    /// Shows every unhandled error to the user instead of ending the program silently.
    /// </summary>
    public static class GlobalExceptionHandler
    {
        /// <summary>
        /// Must run before any control is created, because the unhandled exception mode can only
        /// be set before then.
        /// </summary>
        public static void RegisterGlobalExceptionHandler()
        {
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            Application.ThreadException += (sender, e) => ShowError(e.Exception);
            AppDomain.CurrentDomain.UnhandledException += (sender, e) => ShowError(e.ExceptionObject as Exception);
        }

        private static void ShowError(Exception exception)
        {
            MessageBox.Show("Beklenmeyen bir hata oluştu: " + exception?.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
