/*
 * Tests of start-up, sign-in, global error handling and the main window. Two tests run the
 * program's real entry point on a separate STA thread, where a WinForms timer fills the sign-in
 * form and closes the main window. The others build or sign in within Ui.Run and check the login
 * message, the error caption, the menu's child windows and the alert line.
 */
using StudentManagement.Win;
using StudentManagement.Win.IdentityManagement;
using StudentManagement.Win.Services;

namespace StudentManagement.Tests;

/// <summary>
/// The program's own start, sign-in and main window.
/// </summary>
public class StartTests : IDisposable
{
    private readonly Gateway gateway = new();

    public void Dispose() => gateway.Dispose();

    /// <summary>
    /// Runs Program.Main on a thread of its own; a timer on that thread plays the user, answering
    /// the sign-in window with the given button and closing the main window once it shows.
    /// </summary>
    private static bool RunProgram(string button)
    {
        // Set on the program thread and read only after Join, which orders the write before the
        // read.
        var mainShown = false;
        var thread = new Thread(() =>
        {
            // A WinForms timer created on this thread ticks inside the message loop that Main
            // starts, so it can act on the program's own forms.
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var forms = Application.OpenForms.Cast<Form>().ToList();
                // The main window is checked first. Closing it as soon as it shows ends the
                // message loop, which lets Main return.
                if (forms.OfType<frmMain>().FirstOrDefault() is { } main)
                {
                    mainShown = true;
                    main.Close();
                }
                else if (forms.OfType<frmLogin>().FirstOrDefault() is { Visible: true } login && Ui.Find<Button>(login, "btnLogin").Enabled)
                {
                    Ui.Find<TextBox>(login, "txtEmail").Text = Gateway.AdminEmail;
                    Ui.Find<TextBox>(login, "txtPassword").Text = Gateway.AdminPassword;
                    Ui.Find<Button>(login, button).PerformClick();
                }
            };
            timer.Start();
            // Invoked with no arguments, so the entry point must take none. The call blocks until
            // the program ends.
            typeof(frmMain).Assembly.EntryPoint.Invoke(null, null);
            timer.Dispose();
        });
        // WinForms forms and controls need a single-threaded apartment.
        thread.SetApartmentState(ApartmentState.STA);
        thread.Start();
        Assert.True(thread.Join(TimeSpan.FromSeconds(60)), "The program did not end.");
        return mainShown;
    }

    [Fact]
    public void SignInOpensTheMainWindowAndClosingItEndsTheProgram()
    {
        Assert.True(RunProgram("btnLogin"));
    }

    [Fact]
    public void CancellingSignInEndsTheProgram()
    {
        // With cancel, the main window never appears, so the flag stays false and the program
        // still ends within the time limit.
        Assert.False(RunProgram("btnCancel"));
    }

    [Fact]
    public void WrongPasswordShowsTheServiceMessageAndTheWindowStays() => Ui.Run(async () =>
    {
        // The form is built directly with a real ApiService, bypassing Program.Main.
        var login = new frmLogin(new ApiService());
        login.Show();
        Ui.Find<TextBox>(login, "txtEmail").Text = Gateway.AdminEmail;
        Ui.Find<TextBox>(login, "txtPassword").Text = "yanlış";
        Ui.Find<Button>(login, "btnLogin").PerformClick();
        var message = Ui.Find<Label>(login, "lblMessage");
        await Ui.Until(() => message.Text.Length > 0, "the refusal");

        Assert.Equal("E-posta veya şifre hatalı.", message.Text);
        Assert.True(login.Visible);
        // The refused sign-in neither closes the form nor sets an OK result.
        Assert.NotEqual(DialogResult.OK, login.DialogResult);
    });

    [Fact]
    public void AnUnhandledErrorIsShownToTheUser() => Ui.Run(async () =>
    {
        var captions = new List<string>();
        GlobalExceptionHandler.RegisterGlobalExceptionHandler();
        using (Ui.AnswerMessageBoxes("OK", captions))
        {
            // Raises the thread-exception event as if the error had gone unhandled in the UI
            // thread. The registered handler must show a box captioned "Hata".
            Application.OnThreadException(new InvalidOperationException("beklenmedik"));
        }
        Assert.Contains("Hata", captions);
    });

    [Fact]
    public void TheMenuOpensEachScreenAsAChildWindow() => Ui.Run(async () =>
    {
        var main = await App.SignIn();
        var menu = Ui.Find<MenuStrip>(main, "menuStrip1");
        foreach (ToolStripItem item in menu.Items) item.PerformClick();
        // Screens may open asynchronously, so wait until there is one child per menu item.
        await Ui.Until(() => main.MdiChildren.Length == menu.Items.Count, "every screen");

        Assert.Equal(
            new[] { "frmStudentList", "frmStudentAllList", "frmStudentParent", "frmTeacherList", "frmVehicle", "frmVehicleDriver", "frmLessonSuggestion", "frmRoleManagement" },
            main.MdiChildren.Select(f => f.GetType().Name));

        frmMain.ShowAlert("Hata!", "birinci", false);
        frmMain.ShowAlert("Başarılı!", "ikinci", true);
        // Only the latest alert is shown, as its title and message joined by a space.
        Assert.Equal("Başarılı! ikinci", App.Alert(main));
    });
}
