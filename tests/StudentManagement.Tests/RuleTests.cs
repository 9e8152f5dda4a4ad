/*
 * Tests the checks the student and teacher grids apply to typed cells, how the student screen
 * copes with a create the service refuses, how the role screen groups and builds claim types, and
 * how a screen reports a gateway that has stopped. Each test signs in against its own gateway
 * process, reads refusals from a cell's ErrorText and reads results back from the gateway.
 */
using System.Net.Http;
using DevExpress.XtraEditors;
using StudentManagement.Win.IdentityManagement;
using StudentManagement.Win.Student;
using StudentManagement.Win.Teacher;
using static StudentManagement.Tests.ScreenTests;

namespace StudentManagement.Tests;

/// <summary>
/// The rules, branches and error paths that the screens rest on.
/// </summary>
public class RuleTests : IDisposable
{
    private readonly Gateway gateway = new();

    public void Dispose() => gateway.Dispose();

    /// <summary>
    /// Types a value into a cell and hands back the error the screen gave, or "" when it was kept.
    /// </summary>
    private static string Refusal(Form form, int row, string field, string text)
    {
        Screen.Type(form, row, field, text);
        // The screen's checks leave their message in the ErrorText of the DataGridView cell inside
        // the grid; an accepted value leaves it empty.
        return Screen.Host(form)[field, row].ErrorText;
    }

    [Fact]
    public void StudentCellsAreCheckedAsTyped() => Ui.Run(async () =>
    {
        var main = await App.SignIn();
        var form = await App.Open<frmStudentList>(main, "mnuStudents");
        await Ui.Until(() => Screen.View(form).RowCount == 1, "the seeded student");

        // A lone space counts as empty, and each of the following inputs breaks just one rule: ten
        // digits fails the length, a letter fails the digits-only check, and 101 characters is one
        // past the surname limit.
        Assert.Equal("Kimlik numarası boş olamaz.", Refusal(form, 0, "identity_number", " "));
        Assert.Equal("Kimlik numarası tam 11 karakter olmalıdır.", Refusal(form, 0, "identity_number", "1234567890"));
        Assert.Equal("Kimlik numarası sadece sayısal olmalıdır.", Refusal(form, 0, "identity_number", "1234567890a"));
        Assert.Equal("Ad alanı boş bırakılamaz.", Refusal(form, 0, "name", ""));
        Assert.Equal("Soyad alanı en fazla 100 karakter olmalıdır.", Refusal(form, 0, "surname", new string('a', 101)));
        Assert.Equal("Geçerli bir doğum tarihi giriniz.", Refusal(form, 0, "birthday", ""));
        // The refused values were not kept, so the row still holds what the gateway had.
        Assert.Equal("23456789012", Screen.View(form).GetRowCellValue(0, "identity_number"));
        Assert.Equal("Elif", Screen.View(form).GetRowCellValue(0, "name"));

        Assert.Equal("", Refusal(form, 0, "identity_number", "10987654321"));
        Assert.Equal("10987654321", Screen.View(form).GetRowCellValue(0, "identity_number"));
    });

    [Fact]
    public void TeacherIdentityNumbersMayNotStartWithZero() => Ui.Run(async () =>
    {
        var main = await App.SignIn();
        var form = await App.Open<frmTeacherList>(main, "mnuTeachers");
        await Ui.Until(() => Screen.View(form).RowCount == 1, "the seeded teacher");

        // Teachers have a rule students do not: a leading zero is refused, while eleven digits
        // starting with 1 pass.
        Assert.Equal("Kimlik numarası sadece sayısal olmalı ve 0 ile başlayamaz.", Refusal(form, 0, "identity_number", "01234567890"));
        Assert.Equal("Ad alanı boş olamaz.", Refusal(form, 0, "name", ""));
        Assert.Equal("", Refusal(form, 0, "identity_number", "11234567890"));
    });

    [Fact]
    public void ARefusedCreateKeepsNewRowsAndEditsForTheNextSave() => Ui.Run(async () =>
    {
        var main = await App.SignIn();
        var form = await App.Open<frmStudentList>(main, "mnuStudents");
        await Ui.Until(() => Screen.View(form).RowCount == 1, "the seeded student");
        // The seeded row's rename and the new row both wait for the save below.
        Screen.Type(form, 0, "name", "Elifnaz");
        Screen.Navigate(form, "btnNewStudent");
        Screen.Type(form, 1, "identity_number", "23456789012");
        Screen.Type(form, 1, "name", "Can");
        Screen.Type(form, 1, "surname", "Öztürk");

        // The identity number is already the seeded student's: the service refuses the create.
        Assert.Contains("Öğrenci ekleme işlemi başarısız oldu", await App.NextAlert(main, () => Screen.Navigate(form, "btnSaveStudent")));
        // After the refused create, the gateway has neither the new student nor the rename; both
        // stay pending on the screen.
        Assert.Single(Students(gateway));
        Assert.Equal("Elif", Students(gateway)[0].GetProperty("name").GetString());

        // Only the identity number changes, and the next save sends the new row and the rename
        // together.
        Screen.Type(form, 1, "identity_number", "12345678901");
        Screen.Navigate(form, "btnSaveStudent");
        await Ui.Until(() => App.Alert(main).Contains("Öğrenciler başarıyla güncellendi"), "the second save");
        Assert.Equal(new[] { "Elifnaz", "Can" }, Students(gateway).Select(s => s.GetProperty("name").GetString()));

        // Once sent, the edits are not sent again.
        var saved = Students(gateway)[0];
        // Changes the seeded student directly in the gateway, so a save that sent the old edits
        // again would put Elifnaz back.
        gateway.Send(HttpMethod.Put, $"{Service}/student/updateStudent", new[]
        {
            new { base_id = StudentBaseId, identity_number = "23456789012", name = "Ece", surname = "Demir", birthday = saved.GetProperty("birthday").GetDateTime() }
        });
        Screen.Navigate(form, "btnSaveStudent");
        // The test waits a fixed second because this save need not change the alert text that
        // NextAlert watches.
        await Task.Delay(1000);
        Assert.Equal("Ece", Students(gateway)[0].GetProperty("name").GetString());
    });

    [Fact]
    public void ClaimTypesAreGroupedAndBuiltFromThePickers() => Ui.Run(async () =>
    {
        var main = await App.SignIn();
        var form = await App.Open<frmRoleManagement>(main, "mnuRoles");
        var claims = Screen.View(form, "gridControlRole");
        await Ui.Until(() => claims.RowCount == 120, "the claims");

        // Finds the first row for a claim type and returns the group text the grid shows for it.
        string Group(string claimType) => Screen.Shown(form,
            Enumerable.Range(0, claims.RowCount).First(i => (string)claims.GetRowCellValue(i, "ClaimDetails") == claimType), "ClaimType", "gridControlRole");
        Assert.Equal("Öğretmen Tablosu", Group("CanUpdateTeacherRole"));
        Assert.Equal("Öğrenci Tablosu", Group("CanViewStudentParameterRole"));
        Assert.Equal("Okul Tablosu", Group("CanViewSchoolParameterRole"));
        Assert.Equal("Ders Tablosu", Group("CanViewLessonRole"));

        // Item 0 with Update builds CanUpdateTeacherRole, which the label shows.
        Ui.Find<ComboBoxEdit>(form, "comboBoxEdit1").SelectedIndex = 0;
        Ui.Find<RadioGroup>(form, "radioGroup1").EditValue = "Update";
        Assert.Equal("CanUpdateTeacherRole", Ui.Find<Label>(form, "label1").Text);

        // The focused role already has that claim: the service refuses it and says why.
        Screen.View(form, "gridControlRoleList").FocusedRowHandle = 0;
        Assert.Contains("Ekleme işlemi başarısız", await App.NextAlert(main, () => Ui.Find<SimpleButton>(form, "btnSaveClaim").PerformClick()));
    });

    [Fact]
    public void AnUnreachableServiceIsReportedOnTheScreen() => Ui.Run(async () =>
    {
        var main = await App.SignIn();
        // Stops the gateway after sign-in, so the teacher list cannot load. The test class's
        // Dispose later finds the process has already exited and only waits on it.
        gateway.Dispose();
        var form = await App.Open<frmTeacherList>(main, "mnuTeachers");
        await Ui.Until(() => App.Alert(main).StartsWith("Hata!"), "the error");
        Assert.Equal(0, Screen.View(form).RowCount);
    });
}
