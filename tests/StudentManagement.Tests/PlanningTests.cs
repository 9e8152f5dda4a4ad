/*
 * Tests the lesson suggestion and role management screens by working them as a person would. Each
 * test signs in through the login form against its own gateway process, seeds data through the
 * gateway's services, drives the grids and buttons on the UI thread, and then checks both the grid
 * and what the gateway holds. Role tests compare ticks, added claims and removed claims with the
 * roles-with-claims list read back from the identity service.
 */
using System.Net.Http;
using System.Text.Json;
using DevExpress.XtraEditors;
using StudentManagement.Win;
using StudentManagement.Win.IdentityManagement;
using StudentManagement.Win.Lessons;
using static StudentManagement.Tests.ScreenTests;

namespace StudentManagement.Tests;

/// <summary>
/// The lesson suggestion and the role permissions, with the rules they rest on.
/// </summary>
public class PlanningTests : IDisposable
{
    private const string Identity = "/gateway/IdentityService";
    /// <summary>
    /// Background the suggestion grid shows on a row with no teacher; a row loses it once a teacher
    /// is picked, which is how the tests tell picked rows from unpicked ones.
    /// </summary>
    private static readonly Color Pink = Color.FromArgb(255, 204, 204);
    /// <summary>
    /// xUnit builds a new instance for each test, so every test starts its own gateway process and
    /// Dispose stops it, and no data carries from one test to the next.
    /// </summary>
    private readonly Gateway gateway = new();

    public void Dispose() => gateway.Dispose();

    /// <summary>
    /// Posts a one-element array to the student service for School, with a fresh parent id, the
    /// given group code and all ten half-day slots from Monday to Friday set to true.
    /// </summary>
    private void AddStudent(string identityNumber, string name, string groupCode)
    {
        gateway.Send(HttpMethod.Post, $"{Service}/student/createStudent", new[]
        {
            new
            {
                student_parent_id = Guid.NewGuid(), school_base_id = School, identity_number = identityNumber, name, surname = "Öztürk",
                birthday = new DateTime(2015, 5, 1), ram_no = "",
                CreateStudentLocationRequest = new { address_description = "", latitude = 0, longitude = 0 },
                CreateStudentParameterRequest = new
                {
                    group_code = groupCode, status = true, monday_morning = true, monday_afternoon = true, tuesday_morning = true,
                    tuesday_afternoon = true, wednesday_morning = true, wednesday_afternoon = true, thursday_morning = true,
                    thursday_afternoon = true, friday_morning = true, friday_afternoon = true
                }
            }
        });
    }

    private static async Task<frmLessonSuggestion> Suggest(frmMain main, frmLessonSuggestion form = null)
    {
        if (form == null)
        {
            form = await App.Open<frmLessonSuggestion>(main, "mnuLessonSuggestion");
            // Screen.Pick needs the select_teacher column's editor, which appears only once the
            // screen's lookups have loaded.
            await Ui.Until(() => Screen.View(form, "gridControlLessonSuggestion").Columns["select_teacher"].ColumnEdit != null, "the lookups");
            // Days until the coming Monday, or zero on a Monday: on a Wednesday (3) this gives (1
            // - 3 + 7) % 7 = 5, and on a Sunday (0) it gives 1, so the chosen date is never in the
            // past.
            var monday = DateTime.Today.AddDays(((int)DayOfWeek.Monday - (int)DateTime.Today.DayOfWeek + 7) % 7);
            Ui.Find<DateEdit>(form, "dtLessonWork").DateTime = monday;
        }
        // NextAlert waits for the alert text to change, so a second call on the same form needs a
        // different alert showing first; in the first test the save's alert fills that role.
        Assert.Contains("Ders önerileri başarıyla yüklendi", await App.NextAlert(main, () => Ui.Find<SimpleButton>(form, "btnLessonSuggestion").PerformClick()));
        return form;
    }

    private static object Row(frmLessonSuggestion form, int row, string field) =>
        Screen.View(form, "gridControlLessonSuggestion").GetRowCellValue(row, field);

    private static Color Look(frmLessonSuggestion form, int row) =>
        Screen.Host(form, "gridControlLessonSuggestion").Rows[row].DefaultCellStyle.BackColor;

    [Fact]
    public void ASuggestionRowTakesAPickedTeacherAndIsSaved() => Ui.Run(async () =>
    {
        var main = await App.SignIn();
        AddStudent("12345678901", "Can", "Fizyoterapi");
        var form = await Suggest(main);

        // Elif, who is in the gateway before the test adds anyone, gets the teacher with
        // TeacherBaseId; Can, added above, gets none, and his row is pink.
        Assert.Equal("Elif Demir", Row(form, 0, "name"));
        Assert.Equal(Guid.Parse(TeacherBaseId), Row(form, 0, "teacher_id"));
        Assert.Equal("Can Öztürk", Row(form, 1, "name"));
        Assert.Equal(Pink, Look(form, 1));
        Assert.NotEqual(Pink, Look(form, 0));

        // The lookup has a data source, so Pick sets the combo's SelectedValue to the teacher's
        // id; the row then shows her name and loses the pink.
        Screen.Pick(form, 1, "select_teacher", Guid.Parse(TeacherBaseId), "gridControlLessonSuggestion");
        Assert.Equal("Ayşe Yılmaz", Row(form, 1, "teacher_name"));
        Assert.NotEqual(Pink, Look(form, 1));
        Ui.Find<SimpleButton>(form, "btnSave").PerformClick();
        await Ui.Until(() => App.Alert(main).Contains("Dersler başarıyla kaydedildi"), "the save");

        // Both saved lessons hold the teacher at 09:00, so the next suggestion moves her on.
        await Suggest(main, form);
        Assert.Equal(new TimeSpan(9, 50, 0), ((DateTime)Row(form, 0, "lesson_start_date_time")).TimeOfDay);
        Assert.Equal(Guid.Parse(TeacherBaseId), Row(form, 0, "teacher_id"));
    });

    [Fact]
    public void OpeningAPickerWithoutChoosingChangesNothing() => Ui.Run(async () =>
    {
        var main = await App.SignIn();
        // Creates a second teacher so the picker lists more than one; his id is the base_id of the
        // first entry that Data takes from the reply.
        var zeki = Data(gateway.Send(HttpMethod.Post, $"{Service}/teacher/createTeacher", new[]
        {
            new
            {
                identity_number = "34567890124", Name = "Zeki", Surname = "Kaya", Branch = "Dil", school_base_id = School,
                Parameters = new { status = true, monday = true, tuesday = true, wednesday = true, thursday = true, friday = true }
            }
        }))[0].GetProperty("base_id").GetGuid();
        AddStudent("12345678901", "Can", "Fizyoterapi");
        AddStudent("12345678902", "Deniz", "Fizyoterapi");
        var form = await Suggest(main);
        Screen.Pick(form, 1, "select_teacher", zeki, "gridControlLessonSuggestion");
        Assert.Equal("Zeki Kaya", Row(form, 1, "teacher_name"));

        // Row 2 has no teacher: opening its picker and leaving it must not choose the first one.
        var host = Screen.Host(form, "gridControlLessonSuggestion");
        // These are the same steps as Screen.Pick, but no value is set on the combo before the
        // editor closes.
        host.CurrentCell = host["select_teacher", 2];
        host.BeginEdit(true);
        Screen.View(form, "gridControlLessonSuggestion").CloseEditor();
        Assert.Equal(Guid.Empty, Row(form, 2, "teacher_id"));
        Assert.Equal(Pink, Look(form, 2));
    });

    [Fact]
    public void SuggestionsListRowsWithATeacherFirst() => Ui.Run(async () =>
    {
        var main = await App.SignIn();
        // Sets the seeded teacher's branch to Fizyoterapi, the group code AddStudent gives Can,
        // and sends her whole record with every weekday on.
        gateway.Send(HttpMethod.Put, $"{Service}/teacher/updateTeacher", new[]
        {
            new
            {
                base_id = TeacherBaseId, identity_number = "56789012348", name = "Ayşe", surname = "Yılmaz", branch = "Fizyoterapi",
                updateParameters = new { status = true, monday = true, tuesday = true, wednesday = true, thursday = true, friday = true }
            }
        });
        AddStudent("12345678901", "Can", "Fizyoterapi");
        var form = await Suggest(main);

        // With that branch, Can's row now gets a teacher and is listed first; Elif's row has none,
        // is pink and comes after it.
        Assert.Equal("Can Öztürk", Row(form, 0, "name"));
        Assert.Equal("Elif Demir", Row(form, 1, "name"));
        Assert.Equal(Guid.Empty, Row(form, 1, "teacher_id"));
        Assert.Equal(Pink, Look(form, 1));
    });

    [Fact]
    public void OnlyRowsWithATeacherAreSaved() => Ui.Run(async () =>
    {
        var main = await App.SignIn();
        AddStudent("12345678901", "Can", "Fizyoterapi");
        var form = await Suggest(main);
        Assert.Equal(Guid.Empty, Row(form, 1, "teacher_id"));

        // The gateway refuses a lesson without a teacher, so sending Can's row would fail the save.
        Assert.Contains("Dersler başarıyla kaydedildi", await App.NextAlert(main, () => Ui.Find<SimpleButton>(form, "btnSave").PerformClick()));
    });

    /// <summary>
    /// Reads every role with its claims for School and returns the claims of the named role; Single
    /// throws when that role is missing or listed twice.
    /// </summary>
    private static JsonElement Claims(Gateway gateway, string role) =>
        Data(gateway.Get($"{Identity}/Role/get-roles-with-claims?business_id={School}"))
            .Single(r => r.GetProperty("role_name").GetString() == role).GetProperty("claims");

    /// <summary>
    /// Returns the claim grid row for that role and stored claim type; Single throws unless exactly
    /// one row matches.
    /// </summary>
    private static int ClaimRow(frmRoleManagement form, string role, string claimType)
    {
        var view = Screen.View(form, "gridControlRole");
        return Enumerable.Range(0, view.RowCount).Single(i =>
            (string)view.GetRowCellValue(i, "Role") == role && (string)view.GetRowCellValue(i, "ClaimDetails") == claimType);
    }

    [Fact]
    public void RoleClaimsAreListedTickedAddedAndRemoved() => Ui.Run(async () =>
    {
        var main = await App.SignIn();
        var form = await App.Open<frmRoleManagement>(main, "mnuRoles");
        await Ui.Until(() => Screen.View(form, "gridControlRole").RowCount == 120, "the claims");
        Assert.Equal(5, Screen.View(form, "gridControlRoleList").RowCount);
        var row = ClaimRow(form, "TeacherRole", "CanDeleteLessonRole");
        // The grid shows readable group and detail text for this claim, while the stored
        // ClaimDetails value that ClaimRow matches on stays CanDeleteLessonRole.
        Assert.Equal("Ders Tablosu", Screen.Shown(form, row, "ClaimType", "gridControlRole"));
        Assert.Equal("Ders Silme Yetkisi", Screen.Shown(form, row, "ClaimDetails", "gridControlRole"));

        // The claim ticked again while the save is out stays among the changes for the last save.
        Screen.Click(form, row, "ClaimValue", "gridControlRole");
        // The first tick turns the claim true and the save sends that. The second tick, made in
        // the same act, turns it back to false but is not sent by this save.
        Assert.Contains("Değişiklikler başarıyla kaydedildi", await App.NextAlert(main, () =>
        {
            Screen.Navigate(form, "btnSaveRolePermissions");
            Screen.Click(form, row, "ClaimValue", "gridControlRole");
        }));
        Assert.Contains(Claims(gateway, "TeacherRole").EnumerateArray(), c => c.GetProperty("type").GetString() == "CanDeleteLessonRole" && c.GetProperty("value").GetString() == "true");

        var roles = Screen.View(form, "gridControlRoleList");
        roles.FocusedRowHandle = Enumerable.Range(0, roles.RowCount).Single(i => (string)roles.GetRowCellValue(i, "RoleListRoleName") == "UserRole");
        // The label builds a claim type from the two pickers: item 4 with Create gives
        // CanCreateGeneralRole here, just as item 0 with Update gives CanUpdateTeacherRole in
        // RuleTests.
        Ui.Find<ComboBoxEdit>(form, "comboBoxEdit1").SelectedIndex = 4;
        Ui.Find<RadioGroup>(form, "radioGroup1").EditValue = "Create";
        Assert.Equal("CanCreateGeneralRole", Ui.Find<Label>(form, "label1").Text);
        // Any alert will do here; the added claim is checked by the claim grid growing by one row
        // and by the gateway's list.
        await App.NextAlert(main, () => Ui.Find<SimpleButton>(form, "btnSaveClaim").PerformClick());
        await Ui.Until(() => Screen.View(form, "gridControlRole").RowCount == 121, "the added claim");
        Assert.Contains(Claims(gateway, "UserRole").EnumerateArray(), c => c.GetProperty("type").GetString() == "CanCreateGeneralRole");

        Screen.View(form, "gridControlRole").FocusedRowHandle = ClaimRow(form, "UserRole", "CanCreateGeneralRole");
        Screen.Click(form, ClaimRow(form, "UserRole", "CanCreateGeneralRole"), "ClaimValue", "gridControlRole");
        Assert.Contains("Yetki başarıyla silindi", await App.NextAlert(main, () => Screen.Navigate(form, "btnDeleteClaimPermission")));
        Assert.DoesNotContain(Claims(gateway, "UserRole").EnumerateArray(), c => c.GetProperty("type").GetString() == "CanCreateGeneralRole");

        // The removed claim, ticked before it was removed, is still among the screen's changes;
        // the last save passes over it.
        Assert.Contains("Değişiklikler başarıyla kaydedildi", await App.NextAlert(main, () => Screen.Navigate(form, "btnSaveRolePermissions")));
        // This save sends the second tick from earlier, so TeacherRole's claim ends as false.
        Assert.Contains(Claims(gateway, "TeacherRole").EnumerateArray(), c => c.GetProperty("type").GetString() == "CanDeleteLessonRole" && c.GetProperty("value").GetString() == "false");
    });
}
