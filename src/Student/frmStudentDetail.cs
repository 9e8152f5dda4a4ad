/*
 * Loads one student's detail from the gateway, fills the editors, check boxes, approvals grid and
 * WebView2 map, and sends edits back with a PUT. The load handler first awaits LoadMap so the map
 * is initialized before any location script runs, then fetches the detail, keeps the returned list
 * in _studentDetailList and shows its first entry. SaveStudent reads that same first entry for the
 * ids, takes every other value from the editors, checks birthday and coordinates, and sends the
 * update. Clicks on the map post coordinates that overwrite the latitude and longitude boxes. Save
 * runs from the navigation bar item, and Escape closes the form.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using Microsoft.Web.WebView2.WinForms;
using StudentManagement.Win.Extensions;
using StudentManagement.Win.Models;
using StudentManagement.Win.Models.Student;
using StudentManagement.Win.Services;
using System.Globalization;
using System.Text.Json;
using System.Threading.Tasks;


namespace StudentManagement.Win.Student
{
    public partial class frmStudentDetail : XtraForm
    {

        /// <summary>
        /// Used for both the detail GET and the update PUT.
        /// </summary>
        private readonly ApiService _apiService;

        /// <summary>
        /// Sent as the student_base_id query value of the detail request.
        /// </summary>
        private readonly Guid _studentBaseId;
        public frmStudentDetail(ApiService apiService, Guid studentBaseId)
        {
            InitializeComponent();
            _apiService = apiService;
            _studentBaseId = studentBaseId;
        }

        /// <summary>
        /// Stays empty until a load succeeds, and SaveStudent returns without doing anything while
        /// it is empty. Only the first element is read.
        /// </summary>
        private List<StudentGetDetailRequest> _studentDetailList = new();

        /// <summary>
        /// An async void event handler, so the try block is what keeps a failed request or script
        /// call from escaping the handler.
        /// </summary>
        private async void frmStudentDetail_Load(object sender, EventArgs e)
        {
            try
            {
                // Awaited first because the showLocation call further down needs the map's
                // CoreWebView2 to exist.
                await LoadMap();
                string endpoint = $"/gateway/StudentManagementService/student/getStudentDetail?student_base_id={_studentBaseId}";

                var (success, response, error) = await _apiService.GetAsync<StudentGetDetailResponse>(endpoint);

                // A failed call, a null body or an empty list shows the error text, or a fallback
                // message when there is none. The editors stay blank and the list stays empty.
                if (!success || response?.data == null || response.data.Count == 0)
                {
                    frmMain.ShowAlert("Hata!", error ?? "Öğrenci detayları bulunamadı.", false);
                    return;
                }

                _studentDetailList = response.data;
                // The form shows only the first entry of the returned list.
                var student = _studentDetailList.First();

                // TextBox’lara yaz
                txtIdentity.Text = student.identity_number;
                txtName.Text = student.name;
                txtSurname.Text = student.surname;
                // SaveStudent accepts only a DateTime here, so a null birthday from the service
                // blocks saving until one is picked.
                txtBirthday.EditValue = student.birthday;
                txtRamNo.Text = student.ram_no;

                // When the service sends no parameters, the check boxes and group keep their
                // designer defaults.
                FillStudentParameters(student.parameters);

                // Adres ve konum bilgisi varsa, adres kutusuna ve haritaya yaz
                if (student.location != null)
                {
                    // F6 with the invariant culture always writes a dot separator, which the
                    // invariant parse in SaveStudent expects. For example, 41.0082 becomes
                    // "41.008200".
                    txtLatitude.Text = student.location.latitude?.ToString("F6", CultureInfo.InvariantCulture) ?? "";
                    txtLongitude.Text = student.location.longitude?.ToString("F6", CultureInfo.InvariantCulture) ?? "";
                    txtAddress.Text = student.location.address_description ?? "";

                    // WebView2'ye işaretçi gönder
                    if (student.location.latitude.HasValue && student.location.longitude.HasValue)
                    {
                        // Navigate in LoadMap returns before the page finishes loading, so this
                        // fixed one-second wait gives map.html time to define showLocation.
                        await Task.Delay(1000); // sayfa yüklendikten sonra
                        // Invariant formatting keeps a dot separator in the script literal. Under
                        // a culture with a decimal comma, 41.0082 would become "41,0082" and split
                        // into two arguments.
                        string lat = student.location.latitude.Value.ToString(CultureInfo.InvariantCulture);
                        string lng = student.location.longitude.Value.ToString(CultureInfo.InvariantCulture);
                        await webView21.CoreWebView2.ExecuteScriptAsync($"showLocation({lat}, {lng});");
                    }
                }

                //Grid'e Gelen Approvals(Öğrenci transport units) verilerini bas
                gridControl1.DataSource = student.approvals;
                gridView1.RefreshData();
            }
            catch (Exception ex)
            {
                // Any exception during the load lands here and is shown with its message.
                frmMain.ShowAlert("Hata!", "Öğrenci detayları yüklenirken hata oluştu: " + ex.Message, false);
            }
        }

        /// <summary>
        /// Copies each flag from the service onto its check box, one to one. A null object leaves
        /// every control unchanged.
        /// </summary>
        private void FillStudentParameters(StudentGetDetailParametersRequest parameters)
        {
            if (parameters == null)
                return;

            // Durum
            cbStatus.Checked = parameters.status;
            cbAdditionalLesson.Checked = parameters.additional_lesson;
            txtGroupCode.Text = parameters.group_code;

            // Sabah/Öğlen saatleri
            cbMondayMorning.Checked = parameters.monday_morning;
            cbMondayAfternoon.Checked = parameters.monday_afternoon;
            cbTuesdayMorning.Checked = parameters.tuesday_morning;
            cbTuesdayAfternoon.Checked = parameters.tuesday_afternoon;
            cbWednesdayMorning.Checked = parameters.wednesday_morning;
            cbWednesdayAfternoon.Checked = parameters.wednesday_afternoon;
            cbThursdayMorning.Checked = parameters.thursday_morning;
            cbThursdayAfternoon.Checked = parameters.thursday_afternoon;
            cbFridayMorning.Checked = parameters.friday_morning;
            cbFridayAfternoon.Checked = parameters.friday_afternoon;
            cbSaturdayMorning.Checked = parameters.saturday_morning;
            cbSaturdayAfternoon.Checked = parameters.saturday_afternoon;
            cbSundayMorning.Checked = parameters.sunday_morning;
            cbSundayAfternoon.Checked = parameters.sunday_afternoon;
        }

        /// <summary>
        /// Builds one update from the loaded record's ids plus the current editor values. It runs
        /// as async void from the save button, so the click returns before the PUT completes.
        /// </summary>
        private async void SaveStudent()
        {
            // Nothing has loaded, so there is no id to update.
            if (_studentDetailList.Count == 0)
                return;

            var student = _studentDetailList.First();

            // An empty birthday editor stops the save, as an empty birthday cell does in the list.
            if (txtBirthday.EditValue is not DateTime birthday)
            {
                frmMain.ShowAlert("Hata!", "Geçerli bir doğum tarihi giriniz.", false);
                return;
            }

            // A record without a location loads with both boxes empty and is saved without
            // coordinates. Otherwise both must read as numbers with a decimal point, as the map
            // writes them.
            double latitude = 0, longitude = 0;
            bool hasCoordinates = !string.IsNullOrWhiteSpace(txtLatitude.Text) || !string.IsNullOrWhiteSpace(txtLongitude.Text);
            // Trace: "41.008200" and an empty longitude give hasCoordinates true, the longitude
            // parse fails, and the alert shows. Both empty skips parsing and sends null
            // coordinates. NumberStyles.Float does not allow a comma, so "41,0082" also fails.
            if (hasCoordinates && !(double.TryParse(txtLatitude.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out latitude)
                && double.TryParse(txtLongitude.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out longitude)))
            {
                frmMain.ShowAlert("Hata!", "Enlem ve boylam noktalı birer sayı olmalıdır, örneğin 41.008200.", false);
                return;
            }

            //Burada formdaki bilgiler StudentUpdateRequest modeline çekiliyor
            StudentUpdateRequest model = new StudentUpdateRequest
            {
                base_id = student.student_base_id,
                identity_number = txtIdentity.Text,
                name = txtName.Text,
                surname = txtSurname.Text,
                birthday = birthday,
                student_parent_id = student.parent?.parent_base_id ?? Guid.Empty,
                updated_by = SessionPermissionDataStorage.CurrentPermissionData.NameIdentifier,
                ram_no = txtRamNo.Text,

                updateStudentLocationRequest = new UpdateStudentLocationRequest
                {
                    address_description = txtAddress.Text,
                    latitude = hasCoordinates ? latitude : null,
                    longitude = hasCoordinates ? longitude : null,
                    updated_by = SessionPermissionDataStorage.CurrentPermissionData.NameIdentifier
                },
                updateStudentParameterRequest = new UpdateStudentParameterRequest
                {
                    updated_by = SessionPermissionDataStorage.CurrentPermissionData.NameIdentifier,
                    group_code = txtGroupCode.Text,
                    status = cbStatus.Checked,
                    additional_lesson = cbAdditionalLesson.Checked,

                    monday_morning = cbMondayMorning.Checked,
                    monday_afternoon = cbMondayAfternoon.Checked,
                    tuesday_morning = cbTuesdayMorning.Checked,
                    tuesday_afternoon = cbTuesdayAfternoon.Checked,
                    wednesday_morning = cbWednesdayMorning.Checked,
                    wednesday_afternoon = cbWednesdayAfternoon.Checked,
                    thursday_morning = cbThursdayMorning.Checked,
                    thursday_afternoon = cbThursdayAfternoon.Checked,
                    friday_morning = cbFridayMorning.Checked,
                    friday_afternoon = cbFridayAfternoon.Checked,
                    saturday_morning = cbSaturdayMorning.Checked,
                    saturday_afternoon = cbSaturdayAfternoon.Checked,
                    sunday_morning = cbSundayMorning.Checked,
                    sunday_afternoon = cbSundayAfternoon.Checked
                }
            };

            // The update call takes a list, and here it always holds exactly this one student.
            List<StudentUpdateRequest> studentUpdateRequestList = new() { model};


            // İsteği gönder
            var (success, error) = await _apiService.PutAsync("/gateway/StudentManagementService/student/updateStudent", studentUpdateRequestList);

            // On failure the form stays open with the user's edits intact.
            if (!success)
            {
                frmMain.ShowAlert("Hata!", "Öğrenci güncelleme işlemi başarısız oldu: " + error, false);
                return;
            }


            // The form stays open and nothing is reloaded. That is enough for a second save,
            // because only ids are read from the stored record.
            frmMain.ShowAlert("Başarılı!", "Öğrenci başarıyla güncellendi.", true);
        }


        /// <summary>
        /// Dispatches by item Name. The designer sets btnSave's Name to "btnSave", so renaming that
        /// item would stop saving.
        /// </summary>
        private void officeNavigationBar1_ItemClick(object sender, DevExpress.XtraBars.Navigation.NavigationBarItemEventArgs e)
        {
            if (e.Item.Name == "btnSave")
            {
                SaveStudent();
            }
        }

        /// <summary>
        /// KeyPreview is set in the designer, so Escape reaches this handler even while an editor
        /// has focus.
        /// </summary>
        private void frmStudentDetail_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Harita HTML'ini çekip Web View 2 kontorüne yükleyen metottur
        /// </summary>
        /// <returns></returns>
        private async Task LoadMap()
        {
            try
            {
                // map.html is read from a Helpers folder under the application's base directory.
                string htmlPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Helpers", "map.html");

                // CoreWebView2 is null until this completes, and every setting and handler below
                // depends on it.
                await webView21.EnsureCoreWebView2Async();

                webView21.CoreWebView2.Settings.IsScriptEnabled = true;
                webView21.CoreWebView2.Settings.AreDefaultScriptDialogsEnabled = true;
                webView21.CoreWebView2.Settings.IsWebMessageEnabled = true;

                // Subscribed before Navigate so the first navigation's outcome is seen. A failure
                // only warns, and the rest of the form keeps working.
                webView21.CoreWebView2.NavigationCompleted += (s, e) =>
                {
                    if (!e.IsSuccess)
                        frmMain.ShowAlert("Uyarı", "Harita yüklenemedi. İnternet bağlantınızı kontrol edin.", false);
                };

                webView21.CoreWebView2.Navigate("file:///" + htmlPath.Replace("\\", "/"));

                // JSON'dan LatLngMessage ile alınan haritadaki konumun enlem ve boylam değerlerini alıyor
                webView21.CoreWebView2.WebMessageReceived += (s, e) =>
                {
                    try
                    {
                        // The page is expected to post a JSON object with lat and lng. Malformed
                        // JSON, or a null result, ends in the catch below.
                        var msg = JsonSerializer.Deserialize<LatLngMessage>(e.WebMessageAsJson);
                        // Uses the same F6 invariant format as the load path, which the invariant
                        // parse in SaveStudent accepts.
                        txtLatitude.Text = msg.lat.ToString("F6", CultureInfo.InvariantCulture);
                        txtLongitude.Text = msg.lng.ToString("F6", CultureInfo.InvariantCulture);
                    }
                    catch (Exception ex)
                    {
                        frmMain.ShowAlert("Hata", "Konum bilgisi alınırken hata oluştu: " + ex.Message, false);
                    }
                };
            }
            catch (Exception ex)
            {
                // Errors here are shown but not rethrown, so the form load continues without a
                // working map.
                frmMain.ShowAlert("Hata", "Harita yüklenirken bir hata oluştu: " + ex.Message, false);
            }
        }
    }
}
