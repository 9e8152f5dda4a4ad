// Drives the program as a person would: the gateway stand-in in a process of its own, and the
// program's windows on one UI thread with a running message loop.
using System.Diagnostics;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Sockets;
using System.Text;
using System.Text.Json;
using StudentManagement.Win;
using StudentManagement.Win.IdentityManagement;
using StudentManagement.Win.Services;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace StudentManagement.Tests;

/// <summary>
/// One UI thread for the whole run; each test body is posted to it and awaited there, so the
/// forms' async handlers resume on the same message loop.
/// </summary>
public static class Ui
{
    private static readonly SynchronizationContext context;

    static Ui()
    {
        using var ready = new ManualResetEventSlim();
        SynchronizationContext created = null;
        var thread = new Thread(() =>
        {
            // Under Mono the context posts only once a window exists on this thread.
            _ = new Control().Handle;
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            created = SynchronizationContext.Current;
            ready.Set();
            Application.Run();
        }) { IsBackground = true };
        thread.SetApartmentState(ApartmentState.STA);
        thread.Start();
        ready.Wait();
        context = created;
    }

    public static void Run(Func<Task> body, int timeoutSeconds = 90)
    {
        var done = new TaskCompletionSource<bool>();
        context.Post(async _ =>
        {
            try
            {
                await body();
                done.SetResult(true);
            }
            catch (Exception ex)
            {
                done.SetException(ex);
            }
            finally
            {
                foreach (var form in Application.OpenForms.Cast<Form>().ToList()) form.Dispose();
            }
        }, null);
        if (!done.Task.Wait(TimeSpan.FromSeconds(timeoutSeconds)))
            throw new TimeoutException("The test did not finish on the UI thread.");
        done.Task.GetAwaiter().GetResult();
    }

    public static async Task Until(Func<bool> condition, string what, int timeoutSeconds = 20)
    {
        var end = DateTime.UtcNow.AddSeconds(timeoutSeconds);
        while (!condition())
        {
            if (DateTime.UtcNow > end) throw new TimeoutException("Waited for: " + what);
            await Task.Delay(50);
        }
    }

    public static T Find<T>(Control parent, string name) where T : Control
    {
        return parent.Controls.Find(name, true).OfType<T>().Single();
    }

    /// <summary>
    /// While the returned timer lives, answers every message box with the button whose text
    /// starts with the given word, and notes each box's caption.
    /// </summary>
    public static IDisposable AnswerMessageBoxes(string button, List<string> captions)
    {
        var timer = new System.Windows.Forms.Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name.Contains("MessageBox"));
            var choice = box?.Controls.OfType<Button>().FirstOrDefault(b => b.Text.TrimStart('&').StartsWith(button));
            if (choice == null) return;
            captions.Add(box.Text);
            choice.PerformClick();
        };
        timer.Start();
        return timer;
    }
}

/// <summary>
/// The gateway stand-in, started fresh for each test on the port the tests' App.config names.
/// </summary>
public sealed class Gateway : IDisposable
{
    public const string Address = "http://127.0.0.1:5091";
    public const string AdminEmail = "admin@okul.local";
    public const string AdminPassword = "Admin123!";
    private readonly Process process;
    private readonly HttpClient http = new() { BaseAddress = new Uri(Address) };

    public Gateway()
    {
        var root = AppDomain.CurrentDomain.BaseDirectory;
        while (!File.Exists(Path.Combine(root, "StudentManagement.slnx"))) root = Path.GetDirectoryName(root);
        var dll = Path.Combine(root, "stubs", "Gateway", "bin", "Debug", "net10.0", "Gateway.dll");
        process = Process.Start(new ProcessStartInfo("dotnet", $"\"{dll}\" --urls {Address}")
        {
            UseShellExecute = false,
            RedirectStandardOutput = true,
            RedirectStandardError = true,
        });
        process.BeginOutputReadLine();
        process.BeginErrorReadLine();
        var end = DateTime.UtcNow.AddSeconds(30);
        while (true)
        {
            try
            {
                using var client = new TcpClient("127.0.0.1", new Uri(Address).Port);
                break;
            }
            catch (SocketException) when (DateTime.UtcNow < end)
            {
                Thread.Sleep(100);
            }
        }
        var login = Send(HttpMethod.Post, "/gateway/IdentityService/Account/login", new { Email = AdminEmail, Password = AdminPassword });
        http.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", login.GetProperty("access_token").GetString());
    }

    /// <summary>
    /// Reads what the gateway holds, as the service answers it.
    /// </summary>
    public JsonElement Get(string path) => Send(HttpMethod.Get, path, null);

    public JsonElement Send(HttpMethod method, string path, object body)
    {
        using var request = new HttpRequestMessage(method, path);
        if (body != null) request.Content = new StringContent(JsonSerializer.Serialize(body), Encoding.UTF8, "application/json");
        using var response = http.SendAsync(request).GetAwaiter().GetResult();
        var text = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
        Assert.True(response.IsSuccessStatusCode, $"{path}: {(int)response.StatusCode} {text}");
        return JsonDocument.Parse(text).RootElement.Clone();
    }

    public void Dispose()
    {
        http.Dispose();
        if (!process.HasExited) process.Kill();
        process.WaitForExit();
    }
}

/// <summary>
/// Signs in through frmLogin and opens screens from frmMain's menu, as the program joins them.
/// </summary>
public static class App
{
    public static async Task<frmMain> SignIn()
    {
        var apiService = new ApiService();
        var login = new frmLogin(apiService);
        login.Show();
        Ui.Find<TextBox>(login, "txtEmail").Text = Gateway.AdminEmail;
        Ui.Find<TextBox>(login, "txtPassword").Text = Gateway.AdminPassword;
        Ui.Find<Button>(login, "btnLogin").PerformClick();
        await Ui.Until(() => login.DialogResult == DialogResult.OK, "sign-in");
        var main = new frmMain(apiService);
        main.Show();
        return main;
    }

    public static async Task<T> Open<T>(frmMain main, string menuItem) where T : Form
    {
        Ui.Find<MenuStrip>(main, "menuStrip1").Items[menuItem].PerformClick();
        var screen = main.MdiChildren.OfType<T>().Last();
        await Task.Delay(300);
        return screen;
    }

    /// <summary>
    /// Does what a person does and waits for the main window's next alert.
    /// </summary>
    public static async Task<string> NextAlert(frmMain main, Action act)
    {
        var before = Alert(main);
        act();
        await Ui.Until(() => Alert(main) != before, "an alert");
        return Alert(main);
    }

    public static string Alert(frmMain main) => Ui.Find<StatusStrip>(main, "statusStrip1").Items["lblAlert"].Text;

    /// <summary>
    /// Notes every alert the main window shows from now on.
    /// </summary>
    public static List<string> Alerts(frmMain main)
    {
        var alerts = new List<string>();
        Ui.Find<StatusStrip>(main, "statusStrip1").Items["lblAlert"].TextChanged += (s, e) => alerts.Add(((ToolStripItem)s).Text);
        return alerts;
    }
}

/// <summary>
/// Works a screen's grid and navigation bar as a person does: through the grid's own
/// DataGridView, its cell editors and clicks, and the bar's buttons.
/// </summary>
public static class Screen
{
    public static DevExpress.XtraGrid.GridControl GridControl(Control form, string name = "gridControl1") =>
        Ui.Find<DevExpress.XtraGrid.GridControl>(form, name);

    public static DevExpress.XtraGrid.Views.Grid.GridView View(Control form, string name = "gridControl1") =>
        (DevExpress.XtraGrid.Views.Grid.GridView)GridControl(form, name).MainView;

    public static DataGridView Host(Control form, string name = "gridControl1") =>
        GridControl(form, name).Controls.OfType<DataGridView>().First();

    public static void Navigate(Control form, string item) =>
        Ui.Find<DevExpress.XtraBars.Navigation.OfficeNavigationBar>(form, "officeNavigationBar1").Items[item].PerformClick();

    /// <summary>
    /// Types a value into a cell and leaves it, which commits it through the screen's checks.
    /// </summary>
    public static void Type(Control form, int row, string field, string text, string grid = "gridControl1")
    {
        var host = Host(form, grid);
        host.CurrentCell = host[field, row];
        host.BeginEdit(true);
        host.EditingControl.Text = text;
        View(form, grid).CloseEditor();
    }

    /// <summary>
    /// Picks a value in a combo or lookup cell: the item whose stored value (or text) is given.
    /// </summary>
    public static void Pick(Control form, int row, string field, object value, string grid = "gridControl1")
    {
        var host = Host(form, grid);
        host.CurrentCell = host[field, row];
        host.BeginEdit(true);
        var combo = (ComboBox)host.EditingControl;
        if (combo.DataSource != null) combo.SelectedValue = value;
        else combo.SelectedItem = value;
        View(form, grid).CloseEditor();
    }

    public static void Click(Control form, int row, string field, string grid = "gridControl1") =>
        Raise(Host(form, grid), "OnCellContentClick", row, field);

    public static void DoubleClick(Control form, int row, string field, string grid = "gridControl1") =>
        Raise(Host(form, grid), "OnCellDoubleClick", row, field);

    private static void Raise(DataGridView host, string method, int row, string field) =>
        typeof(DataGridView).GetMethod(method, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
            .Invoke(host, new object[] { new DataGridViewCellEventArgs(host.Columns[field].Index, row) });

    public static string Shown(Control form, int row, string field, string grid = "gridControl1") =>
        Convert.ToString(Host(form, grid)[field, row].FormattedValue);
}
