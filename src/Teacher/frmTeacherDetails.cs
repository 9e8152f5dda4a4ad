/*
 * Loads one teacher from the gateway by its base id when the form opens, fills the identity, name,
 * surname, branch, active-status and weekday editors, and sends the edited values back as an
 * update when Save is clicked. Both the load and the save use the same stored base id, so the
 * record that is read is the one that gets written. Errors from either call are shown as alerts
 * through frmMain, and the form stays open.
 */
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using StudentManagement.Win.Extensions;
using StudentManagement.Win.Models.Teacher;
using StudentManagement.Win.Services;
using System.Windows.Forms;

namespace StudentManagement.Win.Teacher
{
    public partial class frmTeacherDetails : XtraForm
    {
        private readonly ApiService _apiService;
        private readonly Guid _teacherBaseId;

        public frmTeacherDetails(ApiService apiService, Guid teacherBaseId)
        {
            InitializeComponent();
            _apiService = apiService;
            _teacherBaseId = teacherBaseId;
        }

        private async void frmTeacherDetails_Load(object sender, EventArgs e)
        {
            try
            {
                // The base id goes into the query string, so this is the only key the lookup uses.
                var endpoint = $"/gateway/StudentManagementService/Teacher/getTeacher?base_id={_teacherBaseId}";
                var (isSuccess, response, error) = await _apiService.GetAsync<TeacherDetailResponse>(endpoint);

                // A failed call, a missing payload and an empty list are all handled the same way.
                // The service's error text is shown when it has one; otherwise a generic "not
                // found" message is shown.
                if (!isSuccess || response?.Data == null || response.Data.Count == 0)
                {
                    frmMain.ShowAlert("Hata!", error ?? "Öğretmen detayı bulunamadı.", false);
                    return;
                }

                // Only the first returned record is displayed, and any further entries are
                // ignored.
                var teacher = response.Data.First();
                DisplayTeacherDetails(teacher);
            }
            catch (Exception ex)
            {
                frmMain.ShowAlert("Hata!", $"Öğretmen detayı yüklenirken hata oluştu: {ex.Message}", false);
            }
        }

        private void DisplayTeacherDetails(TeacherDetailModel teacher)
        {
            txtIdentityNumber.Text = teacher.identity_number;
            txtName.Text = teacher.name;
            txtSurname.Text = teacher.surname;
            // The combo box disables typing, so after loading, the user can change the branch only
            // by picking one of the designer's fixed items.
            txtBranch.Text = teacher.branch;
            chkStatus.Checked = teacher.parameters.status;
            chkMonday.Checked = teacher.parameters.monday;
            chkTuesday.Checked = teacher.parameters.tuesday;
            chkWednesday.Checked = teacher.parameters.wednesday;
            chkThursday.Checked = teacher.parameters.thursday;
            chkFriday.Checked = teacher.parameters.friday;
            chkSaturday.Checked = teacher.parameters.saturday;
            chkSunday.Checked = teacher.parameters.sunday;
        }

        private async void SaveTeacher()
        {
            // The status and weekday flags travel in a nested parameter object, stamped with the
            // same session user name as the outer request.
            var param = new TeacherParameterUpdateRequest
            {
                status = chkStatus.Checked,
                monday = chkMonday.Checked,
                tuesday = chkTuesday.Checked,
                wednesday = chkWednesday.Checked,
                thursday = chkThursday.Checked,
                friday = chkFriday.Checked,
                saturday = chkSaturday.Checked,
                sunday = chkSunday.Checked,
                updated_by = SessionPermissionDataStorage.CurrentPermissionData.Name
            };

            var request = new TeacherUpdateRequest
            {
                base_id = _teacherBaseId,
                identity_number = txtIdentityNumber.Text,
                name = txtName.Text,
                surname = txtSurname.Text,
                branch = txtBranch.Text,
                updated_by = SessionPermissionDataStorage.CurrentPermissionData.Name,
                updateParameters = param
            };
            // The update endpoint takes a list, so this single teacher is sent as a one-element
            // list.
            var requestList = new List<TeacherUpdateRequest>() { request };

            try
            {
                var (isSuccess, error) = await _apiService.PutAsync("/gateway/StudentManagementService/Teacher/updateTeacher", requestList);

                if (!isSuccess)
                {
                    frmMain.ShowAlert("Hata!", error ?? "Öğretmen güncelleme işlemi başarısız oldu.", false);
                    return;
                }

                frmMain.ShowAlert("Başarılı", "Öğretmen bilgileri başarıyla güncellendi.", true);
            }
            catch (Exception ex)
            {
                frmMain.ShowAlert("Hata!", $"Güncelleme sırasında hata oluştu: {ex.Message}", false);
            }
        }

        private void officeNavigationBar1_ItemClick(object sender, NavigationBarItemEventArgs e)
        {
            // Items are matched by their Name string, so renaming the designer's btnSave item
            // would stop this handler from calling SaveTeacher.
            if (e.Item.Name == "btnSave")
                SaveTeacher();
        }

        private void frmTeacherDetails_KeyDown(object sender, KeyEventArgs e)
        {
            // The designer sets KeyPreview on the form, so Escape reaches this handler even while
            // an editor has focus.
            if (e.KeyCode == Keys.Escape)
                Close();
        }
    }
}
