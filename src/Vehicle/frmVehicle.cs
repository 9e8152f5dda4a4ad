/*
 * Shows a school's service vehicles in an editable grid and lets the user add, save and delete
 * them through the gateway API. Load fetches vehicles and then drivers, binds the vehicles, and
 * puts a search lookup editor keyed by driver base_id on the driver column. New rows wait in
 * tempVehicleList and are shown by binding the grid to a concatenated copy. SaveVehicle posts
 * them, appends the server's returned vehicles to vehicleList and rebinds. Edits to rows with a
 * nonzero id are queued by two grid handlers and sent in one PUT. Delete removes saved rows from
 * the server, the list and the update queue.
 */
using System.ComponentModel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using StudentManagement.Win.Extensions;
using StudentManagement.Win.Models.Vehicle;
using StudentManagement.Win.Models.VehicleDriver;
using StudentManagement.Win.Services;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;

namespace StudentManagement.Win.Vehicle
{
    public partial class frmVehicle : Form
    {
        private readonly ApiService _apiService;
        /// <summary>
        /// Vehicles known to the server, from Load and from successful creates; it stays null until
        /// Load assigns it, and newVehicle creates it if needed.
        /// </summary>
        private BindingList<VehicleModel> vehicleList;
        /// <summary>
        /// Rows added but not yet posted. They are displayed next to vehicleList but are not part
        /// of it, so edits to them are only read when SaveVehicle builds the create requests.
        /// </summary>
        private List<VehicleModel> tempVehicleList = new List<VehicleModel>();
        private bool hasChanges = false;
        /// <summary>
        /// Saved vehicles edited since the last successful update. Each edit appends the vehicle
        /// without checking, so one vehicle can appear several times.
        /// </summary>
        private List<VehicleModel> updatedVehicleList = new List<VehicleModel>();
        /// <summary>
        /// Drivers loaded in Load, used to check driver selections and to turn driver ids into
        /// names; it stays empty if the driver call fails, so every driver cell then shows blank
        /// text.
        /// </summary>
        private List<VehicleDriverModel> vehicleDriverList = new List<VehicleDriverModel>();
        // Set while the create request is out, so a second save does not post the same new rows.
        private bool isCreating;

        public frmVehicle(ApiService apiService)
        {
            InitializeComponent();
            _apiService = apiService;
            // The validating handler is attached here in code, while the other handlers are wired
            // in InitializeComponent.
            this.gridView1.ValidatingEditor += gridView1_ValidatingEditor;
        }
        private void frmVehicle_KeyDown(object? sender, KeyEventArgs e)
        {
            // This catches Escape anywhere on the form because the designer sets KeyPreview.
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private void gridView1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (gridView1.GetRow(e.RowHandle) is VehicleModel vehicle)
            {
                // A driver id is kept only if it matches a loaded driver; any other value, such as
                // an id missing from vehicleDriverList, is stored as Guid.Empty.
                if (e.Column.FieldName == "vehicle_driver_base_id")
                {
                    object selectedDriverId = e.Value;
                    var selectedDriver = vehicleDriverList.FirstOrDefault(d => d.base_id == (Guid?)selectedDriverId);

                    if (selectedDriver != null)
                    {
                        vehicle.vehicle_driver_base_id = selectedDriver.base_id;
                    }
                    else
                    {
                        vehicle.vehicle_driver_base_id = Guid.Empty;
                    }
                }

                // This runs for any column, including on unsaved rows, whose updated_by is never
                // sent by the create request.
                vehicle.updated_by = SessionPermissionDataStorage.CurrentPermissionData.Name;
                // Rows with id 0 come from tempVehicleList and reach the server through the create
                // path, so they are not queued for update.
                if (vehicle.id != 0)
                {
                    updatedVehicleList.Add(vehicle);
                }
                hasChanges = true;
            }
        }
        private async void frmVehicle_Load(object sender, EventArgs e)
        {
            try
            {
                var vehicleEndpoint = $"/gateway/StudentManagementService/vehicle/getVehicles?school_base_id={SessionDataStorage.BusinessId}";
                var (vehicleResponseSuccess, vehicleResponse, vehicleResponseError) = await _apiService.GetAsync<VehicleResponse>(vehicleEndpoint);

                // There is no return here, so a failed vehicle call still binds an empty list and
                // goes on to load drivers.
                if (!vehicleResponseSuccess || vehicleResponse?.Data == null)
                {
                    frmMain.ShowAlert("Hata!", vehicleResponseError ?? "Servis araç listesi alınamadı.", false);
                }

                vehicleList = new BindingList<VehicleModel>(
                    vehicleResponse?.Data ?? new List<VehicleModel>()
                );
                gridControl1.DataSource = vehicleList;
                gridView1.RefreshData();
                // The display handler reads vehicleDriverList, which is still empty at this point,
                // so driver names stay blank until the driver call below fills it.
                gridView1.CustomColumnDisplayText += gridView1_CustomColumnDisplayText;


                var vehicleDriverEndpoint = $"/gateway/StudentManagementService/vehicleDriver/getVehicleDrivers?school_base_id={SessionDataStorage.BusinessId}";
                var (driverResponseSuccess, driverResponse, driverResponseError) = await _apiService.GetAsync<VehicleDriverResponse>(vehicleDriverEndpoint);
                if (!driverResponseSuccess || driverResponse?.Data == null)
                {
                    frmMain.ShowAlert("Hata!", driverResponseError ?? "Şoför listesi alınamadı.", false);
                    // Returning here leaves the driver column without the lookup editor, so
                    // drivers cannot be picked until the form is reopened.
                    return;
                }


                vehicleDriverList = driverResponse?.Data ?? new List<VehicleDriverModel>();

                // The cell stores the driver's base_id. The editor shows driver_code while
                // editing, and the grid's display text comes from
                // gridView1_CustomColumnDisplayText.
                var searchLookupEdit = new RepositoryItemSearchLookUpEdit
                {
                    DataSource = vehicleDriverList,
                    DisplayMember = "driver_code",
                    ValueMember = "base_id",
                    NullText = "Şoför Seçin",
                    ImmediatePopup = true,
                    TextEditStyle = TextEditStyles.Standard
                };

                searchLookupEdit.View.Columns.Clear();
                searchLookupEdit.View.Columns.AddField("driver_code").Caption = "Şoför Kodu";
                searchLookupEdit.View.Columns["driver_code"].Visible = true;
                searchLookupEdit.View.Columns.AddField("driver_name").Caption = "Ad";
                searchLookupEdit.View.Columns["driver_name"].Visible = true;
                searchLookupEdit.View.Columns.AddField("driver_surname").Caption = "Soyad";
                searchLookupEdit.View.Columns["driver_surname"].Visible = true;
                searchLookupEdit.View.Columns.AddField("base_id").Caption = "Base ID";
                searchLookupEdit.View.Columns["base_id"].Visible = true;
                searchLookupEdit.PopulateViewColumns();

                // The editor is assigned only if the grid has the driver column, so renaming that
                // column's field silently drops the lookup.
                if (gridView1.Columns["vehicle_driver_base_id"] != null)

                    gridView1.Columns["vehicle_driver_base_id"].ColumnEdit = searchLookupEdit;
            }
            catch (Exception ex)
            {
                frmMain.ShowAlert("Hata!", "Bir hata oluştu: " + ex.Message ,false);
            }
        }

        /// <summary>
        /// This runs before the edited value is committed and only acts on the driver column. It
        /// writes a known driver's id, or Guid.Empty for a null or DBNull value, straight into the
        /// row. The committed edit can also reach gridView1_CellValueChanged, so one change may
        /// queue a saved vehicle twice.
        /// </summary>
        private void gridView1_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            if (gridView1.FocusedColumn.FieldName == "vehicle_driver_base_id")
            {
                if (e.Value != null && e.Value != DBNull.Value)
                {
                    // A value that is not a Guid becomes null here, and the row is then left
                    // unchanged.
                    Guid? selectedDriverBaseId = e.Value as Guid?;
                    if (selectedDriverBaseId != null)
                    {
                        var selectedDriver = vehicleDriverList
                            .FirstOrDefault(d => d.base_id == selectedDriverBaseId.Value);

                        // An id missing from vehicleDriverList is ignored, so the row keeps its
                        // previous driver.
                        if (selectedDriver != null)
                        {
                            var vehicle = gridView1.GetRow(gridView1.FocusedRowHandle) as VehicleModel;
                            if (vehicle != null)
                            {
                                vehicle.vehicle_driver_base_id = selectedDriver.base_id;
                                vehicle.updated_by = SessionPermissionDataStorage.CurrentPermissionData.Name;
                                hasChanges = true;
                                gridView1.RefreshRow(gridView1.FocusedRowHandle);
                                if (vehicle.id != 0)
                                {
                                    updatedVehicleList.Add(vehicle);
                                }
                            }
                        }
                    }
                } 
                else
                {
                    var vehicle = gridView1.GetRow(gridView1.FocusedRowHandle) as VehicleModel;
                    if (vehicle != null)
                    {
                        vehicle.vehicle_driver_base_id = Guid.Empty;
                        vehicle.updated_by = SessionPermissionDataStorage.CurrentPermissionData.Name;
                        hasChanges = true;
                        gridView1.RefreshRow(gridView1.FocusedRowHandle);
                        if (vehicle.id != 0)
                        {
                            updatedVehicleList.Add(vehicle);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// For a driver whose driver_name is "X" and driver_surname is "Y", the cell shows "X Y".
        /// Guid.Empty, an id not in vehicleDriverList, or a non-Guid value all show empty text.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "vehicle_driver_base_id")
            {
                if (e.Value is Guid vehicleDriverBaseId && vehicleDriverBaseId != Guid.Empty)
                {
                    var selectedDriver = vehicleDriverList.FirstOrDefault(d => d.base_id == vehicleDriverBaseId);
                    if (selectedDriver != null)
                    {
                        e.DisplayText = selectedDriver.driver_name + " " + selectedDriver.driver_surname;
                    }
                    else
                    {
                        e.DisplayText = string.Empty;
                    }
                }
                else
                {
                    e.DisplayText = string.Empty;
                }
            }
        }


        /// <summary>
        /// The new row gets defaults: empty plate, status true, school from the session. The grid
        /// is then bound to a fresh list. For example, 10 loaded vehicles and 2 added rows show 12
        /// grid rows, while vehicleList still holds 10 and tempVehicleList holds 2.
        /// </summary>
        private void newVehicle()
        {
            if (vehicleList == null)
            {
                vehicleList = new BindingList<VehicleModel>();
            }

            if (tempVehicleList == null)
            {
                tempVehicleList = new List<VehicleModel>();
            }

            tempVehicleList.Add(new VehicleModel
            {
                school_base_id = SessionDataStorage.BusinessId,
                capacity = "4+1",
                plate_number = "",
                status = true,
                vehicle_type = "Binek",
                vehicle_driver_base_id = Guid.Empty,
                created_by = SessionPermissionDataStorage.CurrentPermissionData.Name
            });

            // Concat(...).ToList() builds a new list each time, so the BindingList stops being the
            // grid source until a save or delete binds it again.
            gridControl1.DataSource = vehicleList.Concat(tempVehicleList).ToList();
            gridView1.RefreshData();
        }
        /// <summary>
        /// The isCreating guard covers only the create request; the update phase can run while
        /// another save's update is still pending.
        /// </summary>
        private async void SaveVehicle()
        {
            if (isCreating) return;

            // The open editor is closed and the focused row committed first, so a value still
            // being typed reaches the row before the lists are read.
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();

            if (tempVehicleList.Any())
            {
                // school_base_id is taken from the session, not from the row.
                var requests = tempVehicleList.Select(v => new VehicleRequest
                {
                    school_base_id = SessionDataStorage.BusinessId,
                    plate_number = v.plate_number,
                    status = v.status,
                    vehicle_type = v.vehicle_type,
                    capacity = v.capacity,
                    created_by = v.created_by,
                    vehicle_driver_base_id = v.vehicle_driver_base_id
                }).ToList();

                try
                {
                    isCreating = true;
                    var (isSuccessVehicle, vehicleResponse, errorMessage) = await _apiService.PostAsync<List<VehicleRequest>, VehicleCreateResponse>("/gateway/StudentManagementService/vehicle/createVehicle", requests);
                    isCreating = false;

                    // Returning on failure skips the update phase and keeps tempVehicleList, so
                    // the same rows are posted again on the next save.
                    if (!isSuccessVehicle || vehicleResponse?.Data == null)
                    {
                        frmMain.ShowAlert("Hata!", errorMessage ?? "Servis aracı ekleme işlemi başarısız oldu.",false);
                        return;
                    }
                    // The server's returned models are added to vehicleList, not the temporary
                    // rows, so added vehicles get their server ids.
                    foreach (var newVehicle in vehicleResponse.Data)
                    {
                        vehicleList.Add(newVehicle);
                    }

                    tempVehicleList.Clear();
                    gridControl1.DataSource = vehicleList;
                    gridView1.RefreshData();

                    frmMain.ShowAlert("Başarılı!", "Yeni servis araçları başarıyla kaydedildi.", true);
                }
                catch (Exception ex)
                {
                    // An exception does not return, so the update phase still runs after a failed
                    // create.
                    isCreating = false;
                    frmMain.ShowAlert("Hata!", "Bir hata oluştu: " + ex.Message, false);
                }
            }

            if (updatedVehicleList.Any())
            {
                var updateRequests = updatedVehicleList.Select(v => new VehicleUpdateRequest
                {
                    base_id = v.base_id,
                    capacity = v.capacity,
                    vehicle_type = v.vehicle_type,
                    plate_number = v.plate_number,
                    status = v.status,
                    updated_by = v.updated_by,
                    vehicle_driver_base_id = v.vehicle_driver_base_id,
                }).ToList();
                // The queue is emptied while the request is out, so a vehicle edited meanwhile is
                // queued again; failed entries are put back and resent with later edits.
                var sentVehicles = updatedVehicleList.ToList();
                updatedVehicleList.Clear();

                try
                {
                    var (isSuccessVehicle, errorMessage) = await _apiService.PutAsync("/gateway/StudentManagementService/vehicle/updateVehicle", updateRequests);

                    if (!isSuccessVehicle)
                    {
                        // Except keeps only vehicles not queued again during the request. For
                        // example, if A and B were sent and A was edited meanwhile, the queue
                        // holds A, and only B is added back. Except also drops repeated entries.
                        updatedVehicleList.AddRange(sentVehicles.Except(updatedVehicleList));
                        frmMain.ShowAlert("Hata!", errorMessage ?? "Servis aracı güncelleme işlemi başarısız oldu.",false);
                        return;
                    }

                    frmMain.ShowAlert("Başarılı", "Servis araçları bilgileri başarıyla güncellendi.", true);
                }
                catch (Exception ex)
                {
                    updatedVehicleList.AddRange(sentVehicles.Except(updatedVehicleList));
                    frmMain.ShowAlert("Hata!", "Güncelleme sırasında hata oluştu: " + ex.Message ,false);
                }
            }
        }
        private void officeNavigationBar1_ItemClick(object sender, NavigationBarItemEventArgs e)
        {
            // These strings must match the Name values given to the navigation items in
            // InitializeComponent.
            if (e.Item.Name == "btnNewVehicle")
            {
                newVehicle();
            }
            else if (e.Item.Name == "btnSaveVehicle")
            {
                SaveVehicle();
            }
            else if (e.Item.Name == "btnDeleteVehicle")
            {
                DeleteVehicle();
            }
        }

        private async void DeleteVehicle()
        {
            // Only rows with a nonzero id are kept, so unsaved rows are ignored; selecting only
            // those shows the warning below.
            var selectedVehicles = gridView1.GetSelectedRows()
                .Select(rowHandle => gridView1.GetRow(rowHandle) as VehicleModel)
                .Where(v => v != null && v.id != 0)
                .ToList();

            if (!selectedVehicles.Any())
            {
                frmMain.ShowAlert("Uyarı!","Lütfen silinecek servis aracını seçin.", false);
                return;
            }

            // The count in the prompt comes from saved rows only, after the unsaved ones are
            // filtered out.
            var confirm = MessageBox.Show($"Seçili {selectedVehicles.Count} adet servis aracını silmek istediğinizden emin misiniz?",
                                          "Silme Onayı", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (confirm != DialogResult.Yes)
                return;

            var requests = selectedVehicles.Select(v => new VehicleDeleteRequest
            {
                Id = v.id
            }).ToList();

            try
            {
                var (isSuccessVehicle, errorMessage) = await _apiService.DeleteAsync("/gateway/StudentManagementService/vehicle/deleteVehicle", requests);

                if (!isSuccessVehicle)
                {
                    frmMain.ShowAlert("Hata!", errorMessage ?? "Servis aracı silme işlemi başarısız oldu.", false);
                    return;
                }

                foreach (var vehicle in selectedVehicles)
                {
                    // Each vehicle is removed by reference from the same objects the grid
                    // returned.
                    vehicleList.Remove(vehicle);
                }
                // A deleted vehicle has nothing left to update.
                updatedVehicleList.RemoveAll(selectedVehicles.Contains);

                // Binding back to vehicleList hides unsaved rows from the grid. They stay in
                // tempVehicleList and are still posted on the next save.
                gridControl1.DataSource = vehicleList;
                gridView1.RefreshData();
                frmMain.ShowAlert("Başarılı!", "Seçili servis araçları başarıyla silindi.",true);
            }
            catch (Exception ex)
            {
                frmMain.ShowAlert("Hata!", "Silme işlemi sırasında bir hata oluştu: " + ex.Message ,false);
            }
        }
    }
}
