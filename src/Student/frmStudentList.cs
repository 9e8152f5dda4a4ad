/*
 * Shows a school's students in an editable grid, lets the user add rows and sends new and changed
 * rows to the student service in bulk. Load fills studentList and allParents from one GET and only
 * then builds the parent lookup, which needs allParents. New rows live in tempStudentList and are
 * shown merged with studentList until a save creates them; edits to rows that already have an id
 * are queued in updatedStudentList by CellValueChanged. SaveStudent runs the create request first
 * and the update request second, and skips updates when the create fails.
 */
using DevExpress.XtraEditors;
using StudentManagement.Win.Extensions;
using StudentManagement.Win.Models.Student;
using StudentManagement.Win.Services;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text.Json;
using System.Windows.Forms;
using Mapster;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using System.Text.RegularExpressions;
namespace StudentManagement.Win.Student
{
    public partial class frmStudentList : XtraForm
    {
        /// <summary>
        /// Supplied by the constructor; every GET, POST and PUT goes through it.
        /// </summary>
        private readonly ApiService _apiService;
        /// <summary>
        /// Rows already stored on the server. It stays the grid's data source except while unsaved
        /// rows exist, and created rows are appended to it once the server returns their ids.
        /// </summary>
        private BindingList<StudentModel> studentList = new BindingList<StudentModel>();
        /// <summary>
        /// Parent records from the same load response; they become the data source of the parent
        /// lookup editor.
        /// </summary>
        private List<ParentModel> allParents = new List<ParentModel>();
        private bool hasChanges = false;

        /// <summary>
        /// Rows added with the new-student button that have not been created yet. They are the same
        /// objects the grid shows, so cell edits land here directly.
        /// </summary>
        private List<StudentModel> tempStudentList = new List<StudentModel>();
        /// <summary>
        /// Stored rows edited since the last successful update, each object at most once, in the
        /// order first edited.
        /// </summary>
        private List<StudentModel> updatedStudentList = new List<StudentModel>();
        /// <summary>
        /// Set while the create request is out, so a second save does not post the same new rows.
        /// </summary>
        private bool isCreating;
        /// <summary>
        /// The form keeps no other way to reach the server, so the service must be passed in before
        /// Load runs.
        /// </summary>
        public frmStudentList(ApiService apiService)
        {
            InitializeComponent();
            _apiService = apiService;
        }

        /// <summary>
        /// The designer sets KeyPreview, so the form sees Escape even while a grid cell editor has
        /// focus.
        /// </summary>
        private void frmStudent_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        /// <summary>
        /// Checks only the column being edited; a false Valid keeps the user in the editor and
        /// shows ErrorText. Each branch stops at its first failed rule.
        /// </summary>
        private void gridView1_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            // Rules run in order: not blank, exactly 11 characters, then digits only. For example
            // "1234567890" fails the length rule, and "1234567890a" passes length but fails the
            // digit rule.
            if (view.FocusedColumn.FieldName == "identity_number")
            {
                // The value is read only as a string; a value of any other type becomes null and
                // is reported as blank.
                string value = e.Value as string;
                if (string.IsNullOrWhiteSpace(value))
                {
                    e.Valid = false;
                    e.ErrorText = "Kimlik numarası boş olamaz.";
                    return;
                }
                if (value.Length != 11)
                {
                    e.Valid = false;
                    e.ErrorText = "Kimlik numarası tam 11 karakter olmalıdır.";
                    return;
                }
                // Anchored pattern, so a whitespace or sign character anywhere fails even when the
                // length is 11.
                if (!Regex.IsMatch(value, @"^\d{11}$"))
                {
                    e.Valid = false;
                    e.ErrorText = "Kimlik numarası sadece sayısal olmalıdır.";
                    return;
                }
            }
            else if (view.FocusedColumn.FieldName == "name")
            {
                string value = e.Value as string;
                if (string.IsNullOrWhiteSpace(value))
                {
                    e.Valid = false;
                    e.ErrorText = "Ad alanı boş bırakılamaz.";
                    return;
                }
                // Matches the 100 MaxLength set on the name editor in the designer.
                if (value.Length > 100)
                {
                    e.Valid = false;
                    e.ErrorText = "Ad alanı en fazla 100 karakter olmalıdır.";
                    return;
                }
            }
            else if (view.FocusedColumn.FieldName == "surname")
            {
                string value = e.Value as string;
                if (string.IsNullOrWhiteSpace(value))
                {
                    e.Valid = false;
                    e.ErrorText = "Soyad alanı boş bırakılamaz.";
                    return;
                }
                if (value.Length > 100)
                {
                    e.Valid = false;
                    e.ErrorText = "Soyad alanı en fazla 100 karakter olmalıdır.";
                    return;
                }
            }
            else if (view.FocusedColumn.FieldName == "birthday")
            {
                // Anything that is not a DateTime, including null, is rejected; no range is
                // checked, so any date is accepted.
                if (e.Value == null || !(e.Value is DateTime))
                {
                    e.Valid = false;
                    e.ErrorText = "Geçerli bir doğum tarihi giriniz.";
                }
            }
        }

        /// <summary>
        /// Runs after a cell value is committed to a row object.
        /// </summary>
        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            var student = gridView1.GetRow(e.RowHandle) as StudentModel;
            if (student == null) return;

            // A row with id 0 has not been created on the server; it is sent by the create step,
            // so only rows with an id are queued for update, and Contains keeps a row from being
            // queued twice.
            if (student.id != 0 && !updatedStudentList.Contains(student))
            {
                student.updated_by = SessionPermissionDataStorage.CurrentPermissionData.Name;
                updatedStudentList.Add(student);
            }

            // The group column is unbound, so its value lives only inside parameters; it is copied
            // there explicitly and parameters is created first if missing.
            if (e.Column.FieldName == "group_code")
            {
                if (student.parameters == null)
                    student.parameters = new StudentParameterModel();
                student.parameters.group_code = e.Value?.ToString();
            }
            hasChanges = true;
        }

        /// <summary>
        /// Async void event handler: exceptions are caught here, since nothing awaits it. On any
        /// failure an alert is shown and the grid stays empty.
        /// </summary>
        private async void frmStudent_Load(object sender, EventArgs e)
        {
            try
            {
                // Students are requested for the business id of the current session.
                string apiUrl = $"/gateway/StudentManagementService/student/getStudents?school_base_id={SessionDataStorage.BusinessId}";
                var (success, result, message) = await _apiService.GetAsync<StudentListResponse>(apiUrl);

                // An empty Data list is treated as an error too, so a school with no result
                // entries shows an alert rather than an empty grid.
                if (!success || result?.Data == null || !result.Data.Any())
                {
                    frmMain.ShowAlert("Hata!", message ?? "Öğrenci listesi alınamadı.", false);
                    return;
                }

                // Only the first entry of Data is used; it carries both the student list and the
                // parent list.
                var firstData = result.Data.FirstOrDefault();
                if (firstData == null || firstData.Students == null)
                {
                    frmMain.ShowAlert("Hata!", "Öğrenci verisi bulunamadı.", false);
                    return;
                }

                studentList = new BindingList<StudentModel>(firstData.Students);
                // A missing parent list becomes empty so the lookup still binds.
                allParents = firstData.AllParents ?? new List<ParentModel>();

                gridControl1.DataSource = studentList;
                gridView1.RefreshData();
                // Must run after allParents is replaced, because the lookup takes its data source
                // from that field at creation.
                ConfigureParentLookup();
            }
            catch (JsonException)
            {
                frmMain.ShowAlert("Hata!", "Sunucudan geçersiz bir yanıt alındı.", false);
            }
            catch (Exception ex)
            {
                frmMain.ShowAlert("Hata!", "Öğrenci verisi yüklenirken hata oluştu: " + ex.Message, false);
            }
        }

        /// <summary>
        /// Builds a searchable parent picker for the parent column: the cell value is matched
        /// against parent_base_id and the father's name is shown as text. A new editor is created
        /// on each call.
        /// </summary>
        private void ConfigureParentLookup()
        {
            var repo = new RepositoryItemSearchLookUpEdit
            {
                DataSource = allParents,
                DisplayMember = "father_name",
                ValueMember = "parent_base_id",
                NullText = "Veli Seçin",
                ImmediatePopup = true,
                TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard
            };

            var view = repo.View;
            view.Columns.Clear();
            // The key column is kept in the popup but hidden, so searches and display use the
            // mother and father fields.
            view.Columns.AddField("parent_base_id").Visible = false;
            view.Columns.AddField("mother_identity_number").Visible = true;
            view.Columns.AddField("mother_name").Visible = true;
            view.Columns.AddField("mother_surname").Visible = true;
            view.Columns.AddField("mother_telephone").Visible = true;
            view.Columns.AddField("father_identity_number").Visible = true;
            view.Columns.AddField("father_name").Visible = true;
            view.Columns.AddField("father_surname").Visible = true;
            view.Columns.AddField("father_telephone").Visible = true;
            repo.PopulateViewColumns();
            gridView1.Columns["student_parent_id"].ColumnEdit = repo;
        }

        /// <summary>
        /// Detail view at relation index 0 of the expanded row; it is null when the row has no such
        /// view.
        /// </summary>
        private void HideDetailColumns(int rowHandle)
        {
            var detailView = (DevExpress.XtraGrid.Views.Base.ColumnView)gridView1.GetDetailView(rowHandle, 0);
            if (detailView != null)
            {
                // Eğer bu detay view'ın daha önce ayarlanıp ayarlanmadığını bir Tag üzerinden kontrol edebilirsiniz.
                if (!(detailView.Tag?.Equals(true) == true))
                {
                    detailView.ViewCaption = "Veli Bilgileri";
                    // The id column is hidden and the father columns are made read-only and given
                    // display captions; the mother columns keep their defaults.
                    detailView.Columns["parent_base_id"].Visible = false;
                    detailView.Columns["father_name"].OptionsColumn.AllowEdit = false;
                    detailView.Columns["father_surname"].OptionsColumn.AllowEdit = false;
                    detailView.Columns["father_telephone"].OptionsColumn.AllowEdit = false;

                    detailView.Columns["father_name"].Caption = "Baba Adı";
                    detailView.Columns["father_surname"].Caption = "Baba Soyadı";
                    detailView.Columns["father_telephone"].Caption = "Baba Telefon";

                    detailView.Tag = true; // Ayarlandı olarak işaretle
                }
            }
        }

        /// <summary>
        /// Runs each time a master row opens so its freshly created detail view gets the column
        /// setup.
        /// </summary>
        private void gridView1_MasterRowExpanded(object sender, DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventArgs e)
        {
            HideDetailColumns(e.RowHandle);
        }

        /// <summary>
        /// Builds an unsaved row by mapping a create request with Mapster, so the row starts with
        /// the same defaults the create call will later send.
        /// </summary>
        private void NewStudent()
        {
            // The parent id is a fresh Guid and birthday is the day before now; identity, name and
            // surname start empty and must be filled before the create request is sent.
            var newStudent = Mapster.TypeAdapter.Adapt<StudentModel>(new StudentCreateRequest
            {
                student_parent_id = Guid.NewGuid(),
                school_base_id = SessionDataStorage.BusinessId,
                identity_number = "",
                name = "",
                surname = "",
                birthday = DateTime.Now.AddDays(-1),
                created_by = SessionPermissionDataStorage.CurrentPermissionData.Name,
                ram_no = "",
                CreateStudentLocationRequest = new CreateStudentLocationRequest
                {
                    address_description = "",
                    latitude = 0,
                    longitude = 0,
                    created_by = SessionPermissionDataStorage.CurrentPermissionData.Name
                },
                CreateStudentParameterRequest = new StudentCreateParameterRequest
                {
                    group_code = "Bireysel",
                    additional_lesson = true,
                    status = true,
                    monday_morning = true,
                    monday_afternoon = true,
                    tuesday_morning = true,
                    tuesday_afternoon = true,
                    wednesday_morning = true,
                    wednesday_afternoon = true,
                    thursday_morning = true,
                    thursday_afternoon = true,
                    friday_morning = true,
                    friday_afternoon = true,
                    saturday_morning = true,
                    saturday_afternoon = true,
                    sunday_morning = true,
                    sunday_afternoon = true,
                    created_by = SessionPermissionDataStorage.CurrentPermissionData.Name,
                }
            });

            // parameters is assigned directly because the group column and the save code read
            // group and schedule values from parameters, not from the request object mapped above.
            newStudent.parameters = new StudentParameterModel
            {
                group_code = "Bireysel",
                additional_lesson = false,
                status = true,
                monday_morning = true,
                monday_afternoon = true,
                tuesday_morning = true,
                tuesday_afternoon = true,
                wednesday_morning = true,
                wednesday_afternoon = true,
                thursday_morning = true,
                thursday_afternoon = true,
                friday_morning = true,
                friday_afternoon = true,
                saturday_morning = true,
                saturday_afternoon = true,
                sunday_morning = true,
                sunday_afternoon = true
            };

            // The row goes to the pending list, not to studentList, so the update queue and the
            // stored list never hold it before creation.
            tempStudentList.Add(newStudent);
            // The grid is bound to a new combined list each time a row is added: stored rows
            // first, then all pending rows.
            var mergedList = studentList.Concat(tempStudentList).ToList();
            gridControl1.DataSource = mergedList;
            gridView1.RefreshData();
        }

        /// <summary>
        /// Async void, started from the navigation bar click and not awaited; isCreating keeps a
        /// second click from posting the same pending rows while the create request is out.
        /// </summary>
        private async void SaveStudent()
        {
            if (isCreating) return;

            // Commits the cell being edited and the focused row into the row object, so a value
            // still in an editor is part of the request.
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();

            if (tempStudentList.Any()) // YENİ KAYITLAR GÖNDERİLEN YER
            {
                // One create request per pending row. A blank group falls back to Bireysel, and
                // each schedule flag defaults to true when the row has no parameters.
                var bulkRequestBody = tempStudentList.Select(student => new StudentCreateRequest
                {
                    student_parent_id = student.student_parent_id,
                    school_base_id = student.school_base_id,
                    identity_number = student.identity_number,
                    name = student.name,
                    surname = student.surname,
                    birthday = student.birthday,
                    created_by = SessionPermissionDataStorage.CurrentPermissionData.Name,
                    ram_no = "",
                    CreateStudentLocationRequest = new CreateStudentLocationRequest
                    {
                        address_description = student.CreateStudentLocationRequest?.address_description ?? "",
                        latitude = student.CreateStudentLocationRequest?.latitude ?? 0,
                        longitude = student.CreateStudentLocationRequest?.longitude ?? 0,
                        created_by = SessionPermissionDataStorage.CurrentPermissionData.Name
                    },
                    CreateStudentParameterRequest = new StudentCreateParameterRequest
                    {
                        group_code = !string.IsNullOrWhiteSpace(student.parameters?.group_code) ? student.parameters.group_code : "Bireysel",
                        additional_lesson = student.parameters?.additional_lesson ?? true,
                        status = student.parameters?.status ?? true,
                        monday_morning = student.parameters?.monday_morning ?? true,
                        monday_afternoon = student.parameters?.monday_afternoon ?? true,
                        tuesday_morning = student.parameters?.tuesday_morning ?? true,
                        tuesday_afternoon = student.parameters?.tuesday_afternoon ?? true,
                        wednesday_morning = student.parameters?.wednesday_morning ?? true,
                        wednesday_afternoon = student.parameters?.wednesday_afternoon ?? true,
                        thursday_morning = student.parameters?.thursday_morning ?? true,
                        thursday_afternoon = student.parameters?.thursday_afternoon ?? true,
                        friday_morning = student.parameters?.friday_morning ?? true,
                        friday_afternoon = student.parameters?.friday_afternoon ?? true,
                        saturday_morning = student.parameters?.saturday_morning ?? true,
                        saturday_afternoon = student.parameters?.saturday_afternoon ?? true,
                        sunday_morning = student.parameters?.sunday_morning ?? true,
                        sunday_afternoon = student.parameters?.sunday_afternoon ?? true,
                        created_by = SessionPermissionDataStorage.CurrentPermissionData.Name
                    }
                }).ToList();

                isCreating = true;
                var (success, response, message) =
                    await _apiService.PostAsync<List<StudentCreateRequest>, StudentCreateResponse>(
                     "/gateway/StudentManagementService/student/createStudent", bulkRequestBody);
                isCreating = false;

                // On failure the pending rows are kept and the update step is skipped, so the next
                // save retries both.
                if (!success || response?.Data == null)
                {
                    frmMain.ShowAlert("Hata!", "Öğrenci ekleme işlemi başarısız oldu: " + message, false);
                    return;
                }
                else
                {
                    // Server rows are paired with pending rows by identity number: for example a
                    // returned row with identity 12345678901 gives its id and base_id to the
                    // pending row with that number, which then joins studentList.
                    foreach (var student in response.Data)
                    {
                        var tempStudent = tempStudentList.FirstOrDefault(s => s.identity_number == student.identity_number);
                        if (tempStudent != null)
                        {
                            tempStudent.id = student.id;
                            tempStudent.base_id = student.base_id;
                            studentList.Add(tempStudent);
                        }
                    }

                    // Pending rows are cleared after matching and the grid is rebound to
                    // studentList, which holds only stored rows again.
                    tempStudentList.Clear();
                    gridControl1.DataSource = studentList;
                    gridView1.RefreshData();

                    frmMain.ShowAlert("Başarılı!", "Yeni öğrenciler başarıyla kaydedildi.", true);
                }
            }

            // Runs after the create step. The queue is emptied while the request is out, so a row
            // edited meanwhile is queued again; a failed update puts the sent rows back for the
            // next save.
            if (updatedStudentList.Any()) // GÜNCELLENEN KAYITLAR GÖNDERİLEN YER.
            {
                // Unlike the create step, only a null group falls back to Bireysel; an empty
                // string is sent as it is. Location values are read from the row's create-location
                // data.
                var bulkUpdateRequestBody = updatedStudentList.Select(student => new StudentUpdateRequest
                {
                    base_id = student.base_id,
                    identity_number = student.identity_number,
                    name = student.name,
                    surname = student.surname,
                    birthday = student.birthday,
                    student_parent_id = student.student_parent_id,
                    updated_by = SessionPermissionDataStorage.CurrentPermissionData.Name,
                    ram_no = student.ram_no,
                    updateStudentLocationRequest = new UpdateStudentLocationRequest
                    {
                        address_description = student.CreateStudentLocationRequest?.address_description ?? "",
                        latitude = student.CreateStudentLocationRequest?.latitude ?? 0,
                        longitude = student.CreateStudentLocationRequest?.longitude ?? 0,
                        updated_by = SessionPermissionDataStorage.CurrentPermissionData.Name
                    },
                    updateStudentParameterRequest = new UpdateStudentParameterRequest
                    {
                        group_code = student.parameters?.group_code ?? "Bireysel",
                        additional_lesson = student.parameters?.additional_lesson ?? true,
                        status = student.parameters?.status ?? true,
                        monday_morning = student.parameters?.monday_morning ?? true,
                        monday_afternoon = student.parameters?.monday_afternoon ?? true,
                        tuesday_morning = student.parameters?.tuesday_morning ?? true,
                        tuesday_afternoon = student.parameters?.tuesday_afternoon ?? true,
                        wednesday_morning = student.parameters?.wednesday_morning ?? true,
                        wednesday_afternoon = student.parameters?.wednesday_afternoon ?? true,
                        thursday_morning = student.parameters?.thursday_morning ?? true,
                        thursday_afternoon = student.parameters?.thursday_afternoon ?? true,
                        friday_morning = student.parameters?.friday_morning ?? true,
                        friday_afternoon = student.parameters?.friday_afternoon ?? true,
                        saturday_morning = student.parameters?.saturday_morning ?? true,
                        saturday_afternoon = student.parameters?.saturday_afternoon ?? true,
                        sunday_morning = student.parameters?.sunday_morning ?? true,
                        sunday_afternoon = student.parameters?.sunday_afternoon ?? true,
                        updated_by = SessionPermissionDataStorage.CurrentPermissionData.Name
                    }
                }).ToList();
                // A snapshot of the rows in this request, kept so they can be queued again if the
                // PUT fails.
                var sentStudents = updatedStudentList.ToList();
                updatedStudentList.Clear();

                var (success, message) = await _apiService.PutAsync<List<StudentUpdateRequest>>(
                     "/gateway/StudentManagementService/student/updateStudent", bulkUpdateRequestBody);

                if (!success)
                {
                    // Except drops rows that an edit already queued again during the request, so
                    // no row appears twice in the queue.
                    updatedStudentList.AddRange(sentStudents.Except(updatedStudentList));
                    frmMain.ShowAlert("Hata!", "Öğrenci güncelleme işlemi başarısız oldu: " + message, false);
                }
                else
                {
                    frmMain.ShowAlert("Başarılı!", "Öğrenciler başarıyla güncellendi.", true);
                }
            }
        }

        /// <summary>
        /// Data rows have handles from zero upward; negative handles such as group or new-item rows
        /// are ignored.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            int selectedRowHandle = gridView1.FocusedRowHandle;

            if (selectedRowHandle >= 0)
            {
                var obj = gridView1.GetRowCellValue(selectedRowHandle, "base_id");
                string studentBaseId = obj.ToString();
            }
        }

        /// <summary>
        /// Buttons are told apart by the Name the designer gives each navigation item.
        /// </summary>
        private void officeNavigationBar1_ItemClick(object sender, DevExpress.XtraBars.Navigation.NavigationBarItemEventArgs e)
        {
            if (e.Item.Name == "btnNewStudent")
            {
                NewStudent();
            }
            else if (e.Item.Name == "btnSaveStudent")
            {
                SaveStudent();
            }
        }

        /// <summary>
        /// The grid asks this handler for the value of the unbound group column on display and
        /// hands it back on edit; parameters is created on first access so both paths have a place
        /// to read and store the group.
        /// </summary>
        private void gridView1_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "group_code")
            {
                var student = e.Row as StudentModel;
                if (student == null) return;

                if (student.parameters == null)
                    student.parameters = new StudentParameterModel();

                if (e.IsGetData)
                {
                    e.Value = student.parameters.group_code;
                }
                else if (e.IsSetData)
                {
                    student.parameters.group_code = e.Value?.ToString();
                }
            }
        }
    }
}
