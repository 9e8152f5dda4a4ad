/*
 * Keeps a grid of vehicle drivers for the current business in step with the
 * StudentManagementService gateway. On load it fetches the saved drivers and the business's user
 * list; the user list feeds a lookup editor on the base_id column, so picking a user fills in the
 * driver's name and surname. New rows live in a separate temporary list until a save posts them.
 * Saved rows that are edited are queued for a PUT on the next save, and selected saved rows are
 * deleted at once after confirmation. Each result is reported through frmMain.ShowAlert.
 */
using StudentManagement.Win.Extensions;
using StudentManagement.Win.Models.Identity;
using StudentManagement.Win.Models.User;
using StudentManagement.Win.Models.VehicleDriver;
using StudentManagement.Win.Services;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace StudentManagement.Win.VehicleDriver
{
    public partial class frmVehicleDriver : Form
    {
        /// <summary>
        /// Used for every gateway call here: the two loads, create, update and delete.
        /// </summary>
        private readonly ApiService _apiService;
        /// <summary>
        /// Saved drivers returned by the server (id != 0). The grid is bound to this list except
        /// while unsaved rows are being shown.
        /// </summary>
        private BindingList<VehicleDriverModel> vehicleDriverList;
        private bool hasChanges;

        /// <summary>
        /// Rows added with the new button that have not yet been posted. They keep id 0 until the
        /// create response replaces them with server rows.
        /// </summary>
        private List<VehicleDriverModel> tempVehicleDriverList = new List<VehicleDriverModel>();
        /// <summary>
        /// Saved drivers edited since the last successful update. Each driver appears at most once
        /// and is sent as a whole row.
        /// </summary>
        private List<VehicleDriverModel> updatedVehicleDriverList = new List<VehicleDriverModel>();
        /// <summary>
        /// Users of the business, used both as the lookup's data source and to resolve a picked id
        /// into a name and surname.
        /// </summary>
        private List<UserListDto> userList = [];
        /// <summary>
        /// Set while the create request is out, so a second save does not post the same new rows.
        /// </summary>
        private bool isCreating;

        public frmVehicleDriver(ApiService apiService)
        {
            InitializeComponent();
            _apiService = apiService;
        }

        /// <summary>
        /// KeyPreview is set on the form, so Escape closes it even when the grid has focus.
        /// </summary>
        private void frmVehicleDriver_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        /// <summary>
        /// Dispatches on the item Name given in the designer; an item with any other name does
        /// nothing.
        /// </summary>
        private void officeNavigationBar1_ItemClick(object sender, NavigationBarItemEventArgs e)
        {
            if (e.Item.Name == "btnNewVehicleDriver")
            {
                newVehicleDriver();
            }
            else if (e.Item.Name == "btnSaveVehicleDriver")
            {
                SaveVehicleDriver();
            }
            else if (e.Item.Name == "btnDeleteVehicleDriver")
            {
                DeleteVehicleDriver();
            }
        }

        /// <summary>
        /// Async void event handler: both requests run in order, and any exception is caught and
        /// shown as an alert.
        /// </summary>
        private async void frmVehicleDriver_Load(object sender, EventArgs e)
        {
            try
            {
                var getAllvehicleDriversUrl = $"/gateway/StudentManagementService/vehicleDriver/getVehicleDrivers?school_base_id={SessionDataStorage.BusinessId}";

                var (success, response, message) = await _apiService.GetAsync<VehicleDriverResponse>(getAllvehicleDriversUrl);

                // A failed driver load only alerts. The form still continues and binds an empty
                // list, so the user list and lookup are still set up.
                if (!success || response?.Data == null)
                {
                    frmMain.ShowAlert("Hata!", message ?? "Şoför listesi alınamadı.", false);
                }

                vehicleDriverList = new BindingList<VehicleDriverModel>(response?.Data ?? new List<VehicleDriverModel>());

                gridControl1.DataSource = vehicleDriverList;
                gridView1.RefreshData();



                var getUserList = $"/gateway/IdentityService/Account/get-user-list?business_id={SessionDataStorage.BusinessId}";

                var (successUser, responseUser, messageUser) = await _apiService.GetAsync<UserListResponse>(getUserList);

                if (!successUser || responseUser?.Data == null)
                {
                    frmMain.ShowAlert("Hata!", messageUser ?? "Kullanıcı listesi alınamadı.", false);
                    // Without users, the base_id column keeps its default editor and no lookup is
                    // attached.
                    return;
                }

                userList = responseUser.Data;

                // The cell shows the username but stores the user's id, so base_id on the row
                // holds the selected user's Guid.
                var repoUserLookupEdit = new RepositoryItemSearchLookUpEdit
                {
                    DataSource = userList,
                    DisplayMember = "username",
                    ValueMember = "id",
                    NullText = "Kullanıcı Seçin",
                    ImmediatePopup = true, // aramada açılmasını sağlar
                    TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard
                };
                repoUserLookupEdit.View.Columns.Clear();
                repoUserLookupEdit.View.Columns.AddField("username").FieldName = "username";
                repoUserLookupEdit.View.Columns["username"].Visible = true;

                repoUserLookupEdit.View.Columns.AddField("name").FieldName = "name";
                repoUserLookupEdit.View.Columns["name"].Visible = true;

                repoUserLookupEdit.View.Columns.AddField("surname").FieldName = "surname";
                repoUserLookupEdit.View.Columns["surname"].Visible = true;

                // id'yi gizle
                repoUserLookupEdit.View.Columns.AddField("id").FieldName = "id";
                // The id column is added but hidden, so the popup shows only username, name and
                // surname.
                repoUserLookupEdit.View.Columns["id"].Visible = false;

                // base_id kolonuna bu repository'yi ata
                if (gridView1.Columns["base_id"] != null)
                {
                    gridView1.Columns["base_id"].ColumnEdit = repoUserLookupEdit;
                }

            }
            catch (Exception ex)
            {
                frmMain.ShowAlert("Hata!", "Bir hata oluştu: " + ex.Message, false);
            }
        }

        /// <summary>
        /// Runs for edits to any column, on both saved and unsaved rows, because the grid rows are
        /// the same objects held in the lists.
        /// </summary>
        private void gridView1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // GetRow returns the underlying object, so changes made to driver go straight into the
            // list entry.
            if (gridView1.GetRow(e.RowHandle) is VehicleDriverModel driver)
            {
                if (e.Column.FieldName == "base_id")
                {
                    // Grid'den seçilen kullanıcının GUID'si
                    object selectedUserId = e.Value;

                    // userList içinden GUID ile eşleşen kullanıcıyı bul
                    var foundUser = userList.FirstOrDefault(u => u.id == (Guid?)selectedUserId);

                    // Picking a user copies that user's name and surname onto the row. A value
                    // with no matching user, such as a cleared cell giving null, blanks both
                    // fields.
                    if (foundUser != null)
                    {
                        driver.driver_name = foundUser.name;
                        driver.driver_surname = foundUser.surname;
                    }
                    else
                    {
                        driver.driver_name = string.Empty;
                        driver.driver_surname = string.Empty;
                    }
                }

                driver.updated_by = SessionPermissionDataStorage.CurrentPermissionData.Name;
                // Only saved rows (id != 0) are queued for update. New rows are sent whole by the
                // create step, so edits to them need no tracking.
                if (driver.id != 0 && !updatedVehicleDriverList.Contains(driver))
                {
                    updatedVehicleDriverList.Add(driver);
                }

                hasChanges = true;
            }
        }

        /// <summary>
        /// Adds a blank unsaved row and rebinds the grid to a fresh combined list.
        /// vehicleDriverList itself is left holding only saved drivers.
        /// </summary>
        private void newVehicleDriver()
        {
            if (vehicleDriverList == null)
            {
                vehicleDriverList = new BindingList<VehicleDriverModel>();
            }
            if (tempVehicleDriverList == null)
            {
                tempVehicleDriverList = new List<VehicleDriverModel>();
            }

            Random random = new Random();
            // Next(1, 1000) gives a code from 1 to 999 inclusive, because the upper bound is
            // exclusive.
            int number = random.Next(1, 1000);


            tempVehicleDriverList.Add(new VehicleDriverModel
            {
                base_id = Guid.Empty,
                school_base_id = SessionDataStorage.BusinessId,
                driver_code = number,
                driver_name = "",
                driver_surname="",
                created_by = SessionPermissionDataStorage.CurrentPermissionData.Name
            });

            // Grid'i göstereceğimiz list = vehicleDriverList + tempVehicleDriverList
            // BindingList<T> referansını bozmadan yeni veri göster:
            gridControl1.DataSource = vehicleDriverList
                .Concat(tempVehicleDriverList)
                .ToList();

            gridView1.RefreshData();
        }

        /// <summary>
        /// Posts new rows first, then puts edited rows. A create that returns failure stops here,
        /// so queued updates wait for the next save; a create that throws falls through to the
        /// update step.
        /// </summary>
        private async void SaveVehicleDriver()
        {
            if (isCreating) return;

            // Commits the value still in an open cell editor to the row object before the lists
            // are read.
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();

            // Yeni eklenenleri (tempVehicleDriverList) kaydet (POST)
            if (tempVehicleDriverList.Any())
            {
                // DTO'ya dönüştür
                var createRequests = tempVehicleDriverList
                   .Select(v => new VehicleDriverRequest
                   {
                       base_id = v.base_id,
                       driver_code = v.driver_code,
                       school_base_id = SessionDataStorage.BusinessId,
                       created_by = v.created_by,
                       driver_name = v.driver_name,
                       driver_surname = v.driver_surname,
                   })
                   .ToList();

                try
                {
                    isCreating = true;
                    var (success, response, message) = await _apiService.PostAsync<
                        List<VehicleDriverRequest>,
                        VehicleDriverCreateResponse
                    >("/gateway/StudentManagementService/vehicleDriver/createVehicleDrivers", createRequests);
                    // Cleared as soon as the response arrives, and again in the catch, so a later
                    // save can run whether the call succeeded or failed.
                    isCreating = false;

                    if (!success || response?.Data == null)
                    {
                        frmMain.ShowAlert("Hata!", message ?? "Servis aracı ekleme işlemi başarısız oldu.", false);
                        return;
                    }

                    if (response?.Data != null)
                    {
                        foreach (var d in response.Data)
                        {
                            // The server's rows, now carrying their ids, replace the temporary
                            // ones. From here on they are tracked as saved drivers for update and
                            // delete.
                            vehicleDriverList.Add(d);
                        }
                    }
                    tempVehicleDriverList.Clear();

                    // Rebinding to the BindingList drops the combined list that newVehicleDriver
                    // built.
                    gridControl1.DataSource = vehicleDriverList;
                    gridView1.RefreshData();

                    frmMain.ShowAlert("Başarılı!", "Yeni şoförler başarıyla kaydedildi.", true);
                }
                catch (Exception ex)
                {
                    isCreating = false;
                    frmMain.ShowAlert("Hata!", "Bir hata oluştu: " + ex.Message, false);
                }
            }

            // Güncellenenleri (updatedVehicleDriverList) güncelle (PUT)
            if (updatedVehicleDriverList.Any())
            {
                var updateRequests = updatedVehicleDriverList
                   .Select(v => new VehicleDriverUpdateRequest
                   {
                       id = v.id,
                       base_id = v.base_id,
                       driver_code = v.driver_code,
                       updated_by = v.updated_by,
                       driver_name = v.driver_name,
                       driver_surname = v.driver_surname

                   })
                   .ToList();
                // The queue is emptied while the request is out, so a driver edited meanwhile is
                // queued again.
                var sentDrivers = updatedVehicleDriverList.ToList();
                // The snapshot keeps the sent drivers so they can be put back if the request
                // fails.
                updatedVehicleDriverList.Clear();

                try
                {
                    var (success, message) = await _apiService.PutAsync<List<VehicleDriverUpdateRequest>>(
                        "/gateway/StudentManagementService/vehicleDriver/updateVehicleDrivers", updateRequests);

                    if (!success)
                    {
                        // A failed update is resent on the next save.
                        updatedVehicleDriverList.AddRange(sentDrivers.Except(updatedVehicleDriverList));
                        frmMain.ShowAlert("Hata!", message ?? "Şoför güncelleme işlemi başarısız oldu.", false);
                        return;
                    }

                    frmMain.ShowAlert("Başarılı", "Şofor bilgileri başarıyla güncellendi.", true);
                }
                catch (Exception ex)
                {
                    updatedVehicleDriverList.AddRange(sentDrivers.Except(updatedVehicleDriverList));
                    frmMain.ShowAlert("Hata!", "Güncelleme sırasında hata oluştu: " + ex.Message, false);
                }
            }
        }

        /// <summary>
        /// Deletes on the server first and removes the rows locally only after it reports success.
        /// </summary>
        private async void DeleteVehicleDriver()
        {
            // Rows with id 0 are never saved on the server, so they are filtered out and cannot be
            // deleted this way.
            var selectedVehicleDrivers = gridView1.GetSelectedRows()
            .Select(rowHandle => gridView1.GetRow(rowHandle) as VehicleDriverModel)
            .Where(v => v != null && v.id != 0)
            .ToList();

            // A selection made only of unsaved rows also ends here.
            if (!selectedVehicleDrivers.Any())
            {
                frmMain.ShowAlert("Uyarı!", "Lütfen silinecek şoförü seçin.", false);
                return;
            }

            var confirmResult = MessageBox.Show(
                $"Seçili {selectedVehicleDrivers.Count} adet şoför kaydını silmek istediğinizden emin misiniz?",
                "Silme Onayı",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question
            );

            if (confirmResult != DialogResult.Yes)
                return;

            var deleteRequest = selectedVehicleDrivers.Select(v => new VehicleDriverDeleteRequest { Id = v.id }).ToList();

            try
            {
                var (success, message) = await _apiService.DeleteAsync<List<VehicleDriverDeleteRequest>>("/gateway/StudentManagementService/vehicleDriver/deleteVehicleDrivers", deleteRequest);

                if (!success)
                {
                    frmMain.ShowAlert("Hata!", message ?? "Şoför için silme işlemi başarısız oldu.", false);
                    return;
                }

                // Listeden seçili şoförleri kaldır
                foreach (var driver in selectedVehicleDrivers)
                {
                    // These are the same objects that came from the grid, so Remove finds them in
                    // the BindingList.
                    vehicleDriverList.Remove(driver);
                }
                // A deleted driver has nothing left to update.
                updatedVehicleDriverList.RemoveAll(selectedVehicleDrivers.Contains);

                // After the rebind, unsaved rows from tempVehicleDriverList are no longer shown,
                // though they stay queued for the next save.
                gridControl1.DataSource = vehicleDriverList;
                gridView1.RefreshData();

                frmMain.ShowAlert("Başarılı!", "Seçili şoförler başarıyla silindi.", true);
            }
            catch (Exception ex)
            {
                frmMain.ShowAlert("Hata!", "Silme işlemi sırasında bir hata oluştu: " + ex.Message, false);
            }
        }
    }
}
