/*
 * UI tests that sign in, open a management screen from the main window's menu, drive its grid or
 * edit controls through the Ui, Screen and App helpers, and then read the stored result back over
 * HTTP through a Gateway. Every test runs inside Ui.Run and uses Ui.Until to wait for loads and
 * saves, usually by waiting for the success alert in the main window. The static helpers pull the
 * Data array out of gateway answers and limit queries to the signed-in school. The tests expect
 * seeded data: one student with a parent, one teacher, and a user whose id is DriverUserId.
 */
using System.Net.Http;
using System.Reflection;
using System.Text.Json;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using StudentManagement.Win;
using StudentManagement.Win.Extensions;
using StudentManagement.Win.IdentityManagement;
using StudentManagement.Win.Lessons;
using StudentManagement.Win.Student;
using StudentManagement.Win.StudentParent;
using StudentManagement.Win.Teacher;
using StudentManagement.Win.Vehicle;
using StudentManagement.Win.VehicleDriver;

namespace StudentManagement.Tests;

/// <summary>
/// Each screen opened from the main window's menu and worked through its controls,
/// then checked against what the gateway holds.
/// </summary>
public class ScreenTests : IDisposable
{
    /// <summary>
    /// Common path prefix for every gateway request in these tests.
    /// </summary>
    public const string Service = "/gateway/StudentManagementService";
    /// <summary>
    /// Id of the seeded student, used to fetch its detail record after the detail screen saves.
    /// </summary>
    public const string StudentBaseId = "1cf0b80f-de83-4d22-81b5-15138d69275f";
    public const string TeacherBaseId = "2b219963-1563-478c-b14c-dc7d29ad719d";
    /// <summary>
    /// Id of an existing user who becomes a driver. The vehicle test posts a driver under it, and
    /// the driver test picks it from the user lookup.
    /// </summary>
    public const string DriverUserId = "e471f5b9-3c45-48bb-bc3e-ab124c1a514c";
    /// <summary>
    /// xUnit builds a fresh instance for each test and disposes it afterwards, so each test gets
    /// its own gateway.
    /// </summary>
    private readonly Gateway gateway = new();

    public void Dispose() => gateway.Dispose();

    /// <summary>
    /// Read from SessionDataStorage.BusinessId on every call, so it reflects whatever session is
    /// current at that moment.
    /// </summary>
    public static string School => SessionDataStorage.BusinessId.ToString();

    /// <summary>
    /// Unwraps the "Data" array these endpoints return. The student detail endpoint uses a
    /// lowercase "data" property, so it is read directly instead.
    /// </summary>
    public static JsonElement[] Data(JsonElement answer) => answer.GetProperty("Data").EnumerateArray().ToArray();

    public static JsonElement[] Students(Gateway gateway) =>
        Data(gateway.Get($"{Service}/student/getStudents?school_base_id={School}"))[0].GetProperty("Students").EnumerateArray().ToArray();

    [Fact]
    public void StudentsAreListedAddedAndUpdated() => Ui.Run(async () =>
    {
        var main = await App.SignIn();
        var form = await App.Open<frmStudentList>(main, "mnuStudents");
        var view = Screen.View(form);
        // The grid loads asynchronously, so wait until exactly the seeded row is shown before
        // touching cells.
        await Ui.Until(() => view.RowCount == 1, "the seeded student");
        Assert.Equal("Bireysel", Screen.Shown(form, 0, "group_code"));

        // Clicking the expand cell opens the master row. GetDetailView(0, 0) then returns the
        // parents grid of row 0 under its first relation, where the caption and hidden id column
        // are checked.
        Screen.Click(form, 0, "expand");
        var parents = (GridView)view.GetDetailView(0, 0);
        Assert.Equal("Ali", parents.GetRowCellValue(0, "father_name"));
        Assert.Equal("Baba Adı", parents.Columns["father_name"].Caption);
        Assert.False(parents.Columns["parent_base_id"].Visible);

        // Editing the existing row before adding a new one checks that the single save sends both
        // the update and the insert.
        Screen.Type(form, 0, "surname", "Demirtaş");
        Screen.Navigate(form, "btnNewStudent");
        // The new row comes after the seeded one, so it is row handle 1.
        Assert.Equal(2, view.RowCount);
        Screen.Type(form, 1, "identity_number", "12345678901");
        Screen.Type(form, 1, "name", "Can");
        Screen.Type(form, 1, "surname", "Öztürk");
        Screen.Pick(form, 1, "group_code", "Fizyoterapi");
        // A second click while the save is out does not post the new row again.
        var alerts = App.Alerts(main);
        Screen.Navigate(form, "btnSaveStudent");
        // The second click lands while the first save is still pending. That is the case being
        // tested.
        Screen.Navigate(form, "btnSaveStudent");
        await Ui.Until(() => App.Alert(main).Contains("Öğrenciler başarıyla güncellendi"), "the save");
        // The pause gives a duplicate post time to come back and raise a failure alert before the
        // check.
        await Task.Delay(500);
        Assert.DoesNotContain(alerts, a => a.Contains("başarısız"));

        var students = Students(gateway);
        // The updated surname is found by the unchanged first name of the seeded student.
        Assert.Equal("Demirtaş", students.Single(s => s.GetProperty("name").GetString() == "Elif").GetProperty("surname").GetString());
        var created = students.Single(s => s.GetProperty("identity_number").GetString() == "12345678901");
        Assert.Equal("Can", created.GetProperty("name").GetString());
        Assert.Equal("Fizyoterapi", created.GetProperty("parameters").GetProperty("group_code").GetString());
    });

    [Fact]
    public void AllStudentsListOpensTheDetailOfTheDoubleClickedStudent() => Ui.Run(async () =>
    {
        var main = await App.SignIn();
        var form = await App.Open<frmStudentAllList>(main, "mnuAllStudents");
        await Ui.Until(() => Screen.View(form).RowCount == 1, "the seeded student");

        Screen.DoubleClick(form, 0, "name");
        // Double-clicking a row opens the detail as an MDI child of the main window. Single() also
        // fails if more than one opened.
        var detail = main.MdiChildren.OfType<frmStudentDetail>().Single();
        await Ui.Until(() => Ui.Find<TextEdit>(detail, "txtName").Text == "Elif", "the detail");
    });

    [Fact]
    public void StudentDetailShowsTheStudentAndItsMapAndSavesChanges() => Ui.Run(async () =>
    {
        var main = await App.SignIn();
        var list = await App.Open<frmStudentAllList>(main, "mnuAllStudents");
        await Ui.Until(() => Screen.View(list).RowCount == 1, "the seeded student");
        Screen.DoubleClick(list, 0, "name");
        var form = main.MdiChildren.OfType<frmStudentDetail>().Single();
        // The detail screen's grid holds the student's transport approvals; two rows mean the load
        // has finished.
        await Ui.Until(() => Screen.View(form).RowCount == 2, "the transport approvals");

        Assert.Equal("23456789012", Ui.Find<TextEdit>(form, "txtIdentity").Text);
        Assert.Equal("RAM-2024-001", Ui.Find<TextEdit>(form, "txtRamNo").Text);
        Assert.Equal("Bireysel", Ui.Find<ComboBoxEdit>(form, "txtGroupCode").Text);
        Assert.True(Ui.Find<CheckEdit>(form, "cbMondayMorning").Checked);
        Assert.Equal("40.987654", Ui.Find<TextEdit>(form, "txtLatitude").Text);
        var map = Ui.Find<WebView2>(form, "webView21");
        // The page script sent to the WebView2 is checked through a TextBox inside the control,
        // where it must contain the call that centres the map on the stored coordinates.
        Assert.Contains("showLocation(40.987654, 29.025432);", map.Controls.OfType<TextBox>().Single().Text);

        // The map page posts a click as {lat, lng}.
        var core = map.CoreWebView2;
        // No real browser page exists here. The handler delegate is read from the private backing
        // field of the WebMessageReceived event, and it is called with event args built through
        // their non-public constructor, carrying the JSON a map click would post.
        var posted = (Delegate)typeof(CoreWebView2).GetField("WebMessageReceived", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(core);
        posted.DynamicInvoke(core, Activator.CreateInstance(typeof(CoreWebView2WebMessageReceivedEventArgs),
            BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { "{\"lat\":41.0082,\"lng\":28.9784}" }, null));
        // The clicked latitude 41.0082 is written back with six decimals, as 41.008200.
        Assert.Equal("41.008200", Ui.Find<TextEdit>(form, "txtLatitude").Text);

        Ui.Find<TextEdit>(form, "txtName").Text = "Elifsu";
        Ui.Find<CheckEdit>(form, "cbSundayAfternoon").Checked = false;
        var group = Ui.Find<ComboBoxEdit>(form, "txtGroupCode");
        group.SelectedIndex = group.Properties.Items.IndexOf("Fizyoterapi");
        Screen.Navigate(form, "btnSave");
        await Ui.Until(() => App.Alert(main).Contains("Öğrenci başarıyla güncellendi"), "the save");

        var saved = gateway.Get($"{Service}/student/getStudentDetail?student_base_id={StudentBaseId}").GetProperty("data")[0];
        Assert.Equal("Elifsu", saved.GetProperty("name").GetString());
        Assert.False(saved.GetProperty("parameters").GetProperty("sunday_afternoon").GetBoolean());
        Assert.Equal("Fizyoterapi", saved.GetProperty("parameters").GetProperty("group_code").GetString());
        // The longitude from the simulated click reaches the stored location unchanged.
        Assert.Equal(28.9784, saved.GetProperty("location").GetProperty("longitude").GetDouble());

        // An empty birthday or a coordinate that is not a number stops the save with a message.
        var birthday = Ui.Find<DateEdit>(form, "txtBirthday");
        // The original birthday is kept so it can be restored before the next case, leaving only
        // one invalid field per save.
        var born = birthday.EditValue;
        birthday.EditValue = null;
        // NextAlert runs the save click and returns the alert that follows it.
        Assert.Contains("Geçerli bir doğum tarihi giriniz", await App.NextAlert(main, () => Screen.Navigate(form, "btnSave")));
        birthday.EditValue = born;
        // A comma as the decimal separator makes the latitude fail validation. The birthday is
        // valid again here, so the coordinate message is the one shown.
        Ui.Find<TextEdit>(form, "txtLatitude").Text = "41,0082";
        Assert.Contains("Enlem ve boylam", await App.NextAlert(main, () => Screen.Navigate(form, "btnSave")));

        // Empty coordinate boxes, as a record without a location loads, save without coordinates.
        Ui.Find<TextEdit>(form, "txtLatitude").Text = "";
        Ui.Find<TextEdit>(form, "txtLongitude").Text = "";
        Assert.Contains("Öğrenci başarıyla güncellendi", await App.NextAlert(main, () => Screen.Navigate(form, "btnSave")));
        var location = gateway.Get($"{Service}/student/getStudentDetail?student_base_id={StudentBaseId}").GetProperty("data")[0].GetProperty("location");
        // With both boxes empty, the stored latitude comes back as JSON null, not as zero.
        Assert.Equal(JsonValueKind.Null, location.GetProperty("latitude").ValueKind);
    });

    [Fact]
    public void ParentsAreListedAddedAndUpdated() => Ui.Run(async () =>
    {
        var main = await App.SignIn();
        var form = await App.Open<frmStudentParent>(main, "mnuParents");
        var view = Screen.View(form);
        await Ui.Until(() => view.RowCount == 1, "the seeded parent");

        // The mother's and the father's cells are checked as typed.
        Screen.Type(form, 0, "mother_identity_number", "123");
        // Validation runs as each cell is typed, so the error text is read straight from the grid
        // host's cell, without saving.
        Assert.Equal("Kimlik numarası tam 11 karakter olmalıdır.", Screen.Host(form)["mother_identity_number", 0].ErrorText);
        Screen.Type(form, 0, "father_telephone", "0555-000");
        Assert.Equal("Telefon numarası sadece sayısal olmalıdır.", Screen.Host(form)["father_telephone", 0].ErrorText);

        // A valid number clears the cell error so the following save is not blocked.
        Screen.Type(form, 0, "father_telephone", "05550000000");
        Screen.Navigate(form, "btnNewStudentParent");
        Screen.Type(form, 1, "mother_name", "Zeynep");
        Screen.Type(form, 1, "father_name", "Murat");
        Screen.Navigate(form, "btnSave");
        // Double save click, as in the student test. Each father's name is then expected exactly
        // once.
        Screen.Navigate(form, "btnSave");
        await Ui.Until(() => App.Alert(main).Contains("Ebeveynler başarıyla güncellendi"), "the save");

        // Looks up parents by father name: "Ali" is the seeded parent and "Murat" is the new one.
        JsonElement Parent(string fatherName) => Data(gateway.Get($"{Service}/studentParent/getStudentParents?school_base_id={School}"))
            .Single(p => p.GetProperty("father_name").GetString() == fatherName);
        Assert.Equal("05550000000", Parent("Ali").GetProperty("father_telephone").GetString());
        Assert.Equal("Zeynep", Parent("Murat").GetProperty("mother_name").GetString());
    });

    [Fact]
    public void TeachersAreListedAddedUpdatedAndOpenTheirDetails() => Ui.Run(async () =>
    {
        var main = await App.SignIn();
        var form = await App.Open<frmTeacherList>(main, "mnuTeachers");
        var view = Screen.View(form);
        await Ui.Until(() => view.RowCount == 1, "the seeded teacher");

        Screen.Type(form, 0, "surname", "Yıldız");
        Screen.Navigate(form, "btnNewTeacher");
        Screen.Type(form, 1, "identity_number", "98765432109");
        Screen.Type(form, 1, "name", "Kemal");
        Screen.Type(form, 1, "surname", "Aydın");
        Screen.Pick(form, 1, "branch", "Fizyoterapi");
        Screen.Navigate(form, "btnSave");
        await Ui.Until(() => App.Alert(main).Contains("Öğretmen bilgileri başarıyla güncellendi"), "the save");

        var teachers = Data(gateway.Get($"{Service}/teacher/getTeachers?school_base_id={School}"));
        Assert.Equal("Yıldız", teachers.Single(t => t.GetProperty("name").GetString() == "Ayşe").GetProperty("surname").GetString());
        Assert.Equal("Fizyoterapi", teachers.Single(t => t.GetProperty("name").GetString() == "Kemal").GetProperty("branch").GetString());

        Screen.Click(form, 0, "detail_teacher");
        // The detail button cell of row 0 opens exactly one teacher detail window.
        Assert.Single(main.MdiChildren.OfType<frmTeacherDetails>());
    });

    [Fact]
    public void TeacherDetailsShowTheTeacherAndSaveTheWorkingDays() => Ui.Run(async () =>
    {
        var main = await App.SignIn();
        var list = await App.Open<frmTeacherList>(main, "mnuTeachers");
        await Ui.Until(() => Screen.View(list).RowCount == 1, "the seeded teacher");
        Screen.Click(list, 0, "detail_teacher");
        var form = main.MdiChildren.OfType<frmTeacherDetails>().Single();
        // The detail loads asynchronously, so wait for the seeded teacher's name before reading
        // the day boxes.
        await Ui.Until(() => Ui.Find<TextEdit>(form, "txtName").Text == "Ayşe", "the teacher");
        Assert.True(Ui.Find<CheckEdit>(form, "chkFriday").Checked);
        Assert.False(Ui.Find<CheckEdit>(form, "chkSaturday").Checked);

        Ui.Find<CheckEdit>(form, "chkSaturday").Checked = true;
        var branch = Ui.Find<ComboBoxEdit>(form, "txtBranch");
        branch.SelectedIndex = branch.Properties.Items.IndexOf("Fizyoterapi");
        Screen.Navigate(form, "btnSave");
        await Ui.Until(() => App.Alert(main).Contains("Öğretmen bilgileri başarıyla güncellendi"), "the save");

        // Fetches the seeded teacher by id to confirm that the Saturday flag and the branch were
        // stored.
        var saved = Data(gateway.Get($"{Service}/teacher/getTeacher?base_id={TeacherBaseId}"))[0];
        Assert.True(saved.GetProperty("parameters").GetProperty("saturday").GetBoolean());
        Assert.Equal("Fizyoterapi", saved.GetProperty("branch").GetString());
    });

    [Fact]
    public void VehiclesTakeADriverAndAreSavedAndDeleted() => Ui.Run(async () =>
    {
        var main = await App.SignIn();
        // The driver is created over HTTP before the screen opens, so the vehicle screen's driver
        // lookup includes it.
        var driver = Data(gateway.Send(HttpMethod.Post, $"{Service}/vehicleDriver/createVehicleDrivers", new[]
        {
            new { base_id = DriverUserId, driver_code = 7, school_base_id = School, driver_name = "Mehmet", driver_surname = "Kaya" }
        }))[0];
        var form = await App.Open<frmVehicle>(main, "mnuVehicles");
        // The driver column gets its lookup editor once the drivers have loaded. Until then,
        // picking by id could not show a name.
        await Ui.Until(() => Screen.View(form).Columns["vehicle_driver_base_id"].ColumnEdit != null, "the driver lookup");

        Screen.Navigate(form, "btnNewVehicle");
        Screen.Type(form, 0, "plate_number", "34 ABC 123");
        // A new vehicle shows an empty driver cell until one is picked.
        Assert.Equal("", Screen.Shown(form, 0, "vehicle_driver_base_id"));
        Screen.Pick(form, 0, "vehicle_driver_base_id", Guid.Parse(driver.GetProperty("base_id").GetString()));
        // The lookup shows the driver's name and surname joined by a space, not the stored id.
        Assert.Equal("Mehmet Kaya", Screen.Shown(form, 0, "vehicle_driver_base_id"));
        Screen.Navigate(form, "btnSaveVehicle");
        await Ui.Until(() => App.Alert(main).Contains("Yeni servis araçları başarıyla kaydedildi"), "the save");

        var vehicle = Data(gateway.Get($"{Service}/vehicle/getVehicles?school_base_id={School}")).Single();
        Assert.Equal("34 ABC 123", vehicle.GetProperty("plate_number").GetString());
        Assert.Equal(DriverUserId, vehicle.GetProperty("vehicle_driver_base_id").GetString());

        // An edit to a vehicle that is then deleted is not sent on the next save.
        Screen.Type(form, 0, "plate_number", "34 ABC 124");
        var questions = new List<string>();
        // While the scope is open, message boxes are answered "Yes" and their captions collected,
        // so the delete confirmation passes without a user.
        using (Ui.AnswerMessageBoxes("Yes", questions))
        {
            // Row 0 is focused so the delete button acts on the vehicle that was just edited.
            Screen.View(form).FocusedRowHandle = 0;
            Screen.Navigate(form, "btnDeleteVehicle");
        }
        await Ui.Until(() => App.Alert(main).Contains("başarıyla silindi"), "the delete");
        Assert.Equal(new[] { "Silme Onayı" }, questions);
        // The delete reaches the gateway at once; no save is needed for it.
        Assert.Empty(Data(gateway.Get($"{Service}/vehicle/getVehicles?school_base_id={School}")));
        Screen.Navigate(form, "btnSaveVehicle");
        // Waiting a second and then finding the delete alert still showing means the save raised
        // no new alert, so the pending plate edit was not sent.
        await Task.Delay(1000);
        Assert.Contains("başarıyla silindi", App.Alert(main));
    });

    [Fact]
    public void DriversTakeAUserAndAreSavedAndDeleted() => Ui.Run(async () =>
    {
        var main = await App.SignIn();
        var form = await App.Open<frmVehicleDriver>(main, "mnuDrivers");
        // The user lookup on the base_id column must be attached before a user can be picked.
        await Ui.Until(() => Screen.View(form).Columns["base_id"].ColumnEdit != null, "the user lookup");

        Screen.Navigate(form, "btnNewVehicleDriver");
        var code = (int)Screen.View(form).GetRowCellValue(0, "driver_code");
        // A new driver row gets a generated driver code, expected between 1 and 999, which the
        // save must keep.
        Assert.InRange(code, 1, 999);
        Screen.Pick(form, 0, "base_id", Guid.Parse(DriverUserId));
        // Picking a user fills that user's surname into the row.
        Assert.Equal("Kaya", Screen.View(form).GetRowCellValue(0, "driver_surname"));
        Screen.Navigate(form, "btnSaveVehicleDriver");
        await Ui.Until(() => App.Alert(main).Contains("Yeni şoförler başarıyla kaydedildi"), "the save");

        var driver = Data(gateway.Get($"{Service}/vehicleDriver/getVehicleDrivers?school_base_id={School}")).Single();
        Assert.Equal(DriverUserId, driver.GetProperty("base_id").GetString());
        Assert.Equal("Mehmet", driver.GetProperty("driver_name").GetString());
        Assert.Equal(code, driver.GetProperty("driver_code").GetInt32());

        // An edit to a driver that is then deleted is not sent on the next save.
        Screen.Type(form, 0, "driver_name", "Mehmet Ali");
        // Same confirmation handling as the vehicle delete; the captions are not checked here.
        using (Ui.AnswerMessageBoxes("Yes", new List<string>()))
        {
            Screen.View(form).FocusedRowHandle = 0;
            Screen.Navigate(form, "btnDeleteVehicleDriver");
        }
        await Ui.Until(() => App.Alert(main).Contains("başarıyla silindi"), "the delete");
        Assert.Empty(Data(gateway.Get($"{Service}/vehicleDriver/getVehicleDrivers?school_base_id={School}")));
        Screen.Navigate(form, "btnSaveVehicleDriver");
        await Task.Delay(1000);
        // As for vehicles, the delete alert still showing after the save means the pending name
        // edit was not sent.
        Assert.Contains("başarıyla silindi", App.Alert(main));
    });
}
