/*
 * Lists one school's teachers in an editable grid, lets the user add rows, and sends new and
 * changed rows to the gateway API on save. Load fetches the teachers for the session's business id
 * into teacherList. New rows wait in tempTeacherList and are shown through a concatenated copy,
 * while the cell-change handler queues edits to saved rows (non-zero id) in updatedTeacherList.
 * SaveTeacher posts the pending new rows first, then puts the queued edits; tempTeacherList is
 * cleared only after a successful create, and the update queue as soon as its request is built.
 * The detail button opens a per-teacher form under the same MDI parent.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Microsoft.VisualBasic.ApplicationServices;
using StudentManagement.Win.Extensions;
using StudentManagement.Win.Models;
using StudentManagement.Win.Models.Teacher;
using StudentManagement.Win.MockData;
using StudentManagement.Win.Services;
using System;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;

namespace StudentManagement.Win.Teacher
{
    public partial class frmTeacherList : Form
    {

        private readonly ApiService _apiService;
        /// <summary>
        /// Bound to the grid after a successful load, and stays null after a failed load until
        /// NewTeacher creates it.
        /// </summary>
        private BindingList<TeacherModel> teacherList;

        /// <summary>
        /// Rows added with NewTeacher and not yet created on the server. Their id is left at its
        /// default 0, so edits to them never reach updatedTeacherList.
        /// </summary>
        private List<TeacherModel> tempTeacherList = new List<TeacherModel>();
        /// <summary>
        /// Saved rows edited since the last successful update; the Contains check in the
        /// cell-change handler keeps a row from being queued twice.
        /// </summary>
        private List<TeacherModel> updatedTeacherList = new List<TeacherModel>();
        private bool hasChanges;
        // Set while the create request is out, so a second save does not post the same new rows.
        private bool isCreating;

        public frmTeacherList(ApiService apiService)
        {
            InitializeComponent();
            _apiService = apiService;
        }

        /// <summary>
        /// Escape closes the form. The designer sets KeyPreview, so the form sees the key even when
        /// the grid has focus.
        /// </summary>
        private void frmTeacher_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Stamps the editing user on the changed row and queues saved rows for the next update
        /// request.
        /// </summary>
        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            var updatedTeacher = gridView1.GetRow(e.RowHandle) as TeacherModel;
            if (updatedTeacher == null) return;

            updatedTeacher.updated_by = SessionPermissionDataStorage.CurrentPermissionData.Name;

            // Loaded rows may arrive without parameters. An all-false set is filled in here before
            // the row is queued, so SaveTeacher can read the parameters of every queued row
            // without a null check.
            if (updatedTeacher.parameters == null)
            {
                updatedTeacher.parameters = new TeacherParameter
                {
                    status = false,
                    monday = false,
                    tuesday = false,
                    wednesday = false,
                    thursday = false,
                    friday = false,
                    saturday = false,
                    sunday = false,
                    created_by = updatedTeacher.updated_by
                };
            }

            // A zero id marks a row that exists only in tempTeacherList; the create request sends
            // that row instead.
            if (updatedTeacher.id != 0 && !updatedTeacherList.Contains(updatedTeacher))
            {
                updatedTeacherList.Add(updatedTeacher);
            }

            hasChanges = true;

        }


        /// <summary>
        /// Fetches the teachers for the current session's business id and binds them through a
        /// BindingList.
        /// </summary>
        private async void frmTeacher_Load(object sender, EventArgs e)
        {
            try
            {
                var endpoint = $"/gateway/StudentManagementService/teacher/getTeachers?school_base_id={SessionDataStorage.BusinessId}";

                var (success, response, errorMessage) = await _apiService
                    .GetAsync<TeacherResponse>(endpoint);

                // A failed call, or a response without Data, leaves the grid unbound and
                // teacherList null.
                if (!success || response?.Data == null)
                {
                    frmMain.ShowAlert("Hata!", errorMessage ?? "Öğretmen listesi alınamadı.", false);
                    return;
                }

                teacherList = new BindingList<TeacherModel>(response.Data);
                gridControl1.DataSource = teacherList;
                gridView1.RefreshData();

            }
            catch (Exception ex)
            {
                frmMain.ShowAlert("Hata!", "Bir hata oluştu: " + ex.Message, false);
            }
            finally
            {
                // Runs in finally, so the branch lookup is set up even when the fetch fails or
                // throws.
                LoadBranchList();
            }

        }

        private void LoadBranchList()
        {
            // The branch name serves as both the display and the stored value, so the branch field
            // holds the name string. A value not in the list shows NullText.
            rpBranchList.DataSource = BranchData.GetBranches();
            rpBranchList.NullText = "Branş Seçin";
            rpBranchList.DisplayMember = "BranchName";
            rpBranchList.ValueMember = "BranchName";

            gridView1.Columns["branch"].ColumnEdit = rpBranchList;
        }

        /// <summary>
        /// Checks the value being committed in the focused column. For identity_number the tests
        /// run in the order empty, length, pattern, so only the first failing rule's message is
        /// shown. Example: "01234567890" has 11 characters and passes the length test, but it fails
        /// the pattern, which needs a first digit from 1 to 9 followed by ten digits.
        /// </summary>
        private void gridView1_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            GridView view = sender as GridView;
            if (view.FocusedColumn.FieldName == "identity_number") 
            {
                string value = e.Value as string;

                if (string.IsNullOrWhiteSpace(value))
                {
                    e.Valid = false;
                    e.ErrorText = "Kimlik numarası boş olamaz.";
                }
                else  if (value.Length != 11)
                {
                    e.Valid = false;
                    e.ErrorText = "Kimlik numarası tam 11 karakter olmalıdır.";
                }
                else if (!Regex.IsMatch(value, @"^[1-9]\d{10}$"))
                {
                    e.Valid = false;
                    e.ErrorText = "Kimlik numarası sadece sayısal olmalı ve 0 ile başlayamaz.";
                }
            }
            else if (view.FocusedColumn.FieldName == "name")
            {
                // Name and surname follow the same rule: not blank and at most 100 characters.
                string value = e.Value as string;

                if (string.IsNullOrWhiteSpace(value))
                {
                    e.Valid = false;
                    e.ErrorText = "Ad alanı boş olamaz.";
                }
                else if (value.Length > 100)
                {
                    e.Valid = false;
                    e.ErrorText = "Ad alanı en fazla 100 karakter olabilir.";
                }
            }
            else if (view.FocusedColumn.FieldName == "surname")
            {
                string value = e.Value as string;

                if (string.IsNullOrWhiteSpace(value))
                {
                    e.Valid = false;
                    e.ErrorText = "Soyad alanı boş olamaz.";
                }
                else if (value.Length > 100)
                {
                    e.Valid = false;
                    e.ErrorText = "Soyad alanı en fazla 100 karakter olabilir.";
                }
            }
        }

        private void gridView1_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
        }

        /// <summary>
        /// Opens the detail form for the focused row's base_id as a sibling MDI child under this
        /// form's parent. Nothing happens when no row is focused.
        /// </summary>
        private void teacherDetailButton_Click(object sender, EventArgs e)
        {
            var selectedTeacher = gridView1.GetFocusedRow() as TeacherModel;
            if (selectedTeacher != null)
            {
                Guid teacherBaseId = selectedTeacher.base_id;

                var frmTeacherDetail = new frmTeacherDetails(_apiService, teacherBaseId)
                {
                    MdiParent = this.MdiParent
                };
                frmTeacherDetail.Show();
            }
        }

        /// <summary>
        /// Dispatches on the item's Name as set in the designer, so renaming an item there stops it
        /// from matching.
        /// </summary>
        private void officeNavigationBar1_ItemClick(object sender, DevExpress.XtraBars.Navigation.NavigationBarItemEventArgs e)
        {
            if (e.Item.Name == "btnNewTeacher")
            {
                NewTeacher();
            }
            else if (e.Item.Name == "btnSave")
            {
                SaveTeacher();
            }
        }

        /// <summary>
        /// The isCreating guard covers only the create step. A second click during the update
        /// request finds the queue already emptied and sends nothing.
        /// </summary>
        private async void SaveTeacher()
        {
            if (isCreating) return;

            // Commits the editor still open in the grid, so its value reaches the row objects
            // before the lists are read.
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();

            

            if (tempTeacherList.Any())
            {
                // Each pending row maps to one request item with its parameters. NewTeacher always
                // sets parameters, so they are not null here.
                var newTeachers = tempTeacherList.Select(newTeacher => new TeacherRequest
                {
                    identity_number = newTeacher.identity_number,
                    Name = newTeacher.name,
                    Surname = newTeacher.surname,
                    Branch = newTeacher.branch,
                    school_base_id = newTeacher.school_base_id,
                    created_by = SessionPermissionDataStorage.CurrentPermissionData.Name,
                    Parameters = new TeacherParameterRequest
                    {
                        Status = newTeacher.parameters.status,
                        Monday = newTeacher.parameters.monday,
                        Tuesday = newTeacher.parameters.tuesday,
                        Wednesday = newTeacher.parameters.wednesday,
                        Thursday = newTeacher.parameters.thursday,
                        Friday = newTeacher.parameters.friday,
                        Saturday = newTeacher.parameters.saturday,
                        Sunday = newTeacher.parameters.sunday,
                        created_by = SessionPermissionDataStorage.CurrentPermissionData.Name,
                    }
                }).ToList();

                try
                {
                    // Set just before the await and cleared after it returns, or in the catch
                    // block if the call throws.
                    isCreating = true;
                    var (success, response, errorMessage) = await _apiService.PostAsync<List<TeacherRequest>, TeacherCreateResponse>(
                     "/gateway/StudentManagementService/teacher/createTeacher",
                     newTeachers
                     );
                    isCreating = false;

                    // A failed response returns before the update step, so queued edits wait for
                    // the next save. A thrown exception is caught below and falls through to the
                    // updates.
                    if (!success || response?.Data == null)
                    {
                        frmMain.ShowAlert("Hata!", errorMessage ?? "Öğretmen ekleme işlemi başarısız oldu.", false);
                        return;
                    }

                    // The rows from the response are appended, not the local temp objects. The
                    // grid is then rebound from the concatenated copy back to teacherList.
                    // Example: 10 loaded rows and 2 pending rows shown as a 12-row copy become a
                    // 12-row teacherList.
                    foreach (var teacher in response.Data)
                    {
                        teacherList.Add(teacher);
                    }

                    tempTeacherList.Clear();
                    gridControl1.DataSource = teacherList;
                    gridView1.RefreshData();

                    frmMain.ShowAlert("Başarılı!", "Yeni öğretmenler başarıyla kaydedildi.", true);

                }
                catch(Exception ex)
                {
                    isCreating = false;

                    frmMain.ShowAlert("Hata!", "Bir hata oluştu: " + ex.Message, false);
                }

                
            }

            if (updatedTeacherList.Any())
            {
                // Built from the queue before it is cleared. The cell-change handler filled in any
                // missing parameters before queuing each row.
                var updateRequest = updatedTeacherList.Select(updatedTeacher => new TeacherUpdateRequest
                {
                    base_id = updatedTeacher.base_id,
                    identity_number = updatedTeacher.identity_number,
                    name = updatedTeacher.name,
                    surname = updatedTeacher.surname,
                    branch = updatedTeacher.branch,
                    updated_by = SessionPermissionDataStorage.CurrentPermissionData.Name,
                    updateParameters = new TeacherParameterUpdateRequest
                    {
                        status = updatedTeacher.parameters.status,
                        monday = updatedTeacher.parameters.monday,
                        tuesday = updatedTeacher.parameters.tuesday,
                        wednesday = updatedTeacher.parameters.wednesday,
                        thursday = updatedTeacher.parameters.thursday,
                        friday = updatedTeacher.parameters.friday,
                        saturday = updatedTeacher.parameters.saturday,
                        sunday = updatedTeacher.parameters.sunday,
                        updated_by = SessionPermissionDataStorage.CurrentPermissionData.Name,

                    }
                }).ToList();
                // The queue is emptied while the request is out, so a row edited meanwhile is
                // queued again.
                var sentTeachers = updatedTeacherList.ToList();
                updatedTeacherList.Clear();

                try
                {

                    var (success, errorMessage) = await _apiService.PutAsync<List<TeacherUpdateRequest>>(
                     "/gateway/StudentManagementService/teacher/updateTeacher",
                     updateRequest
                     );

                    if (!success)
                    {
                        frmMain.ShowAlert("Hata!", errorMessage ?? "Öğretmen güncelleme işlemi başarısız oldu.", false);
                        // The sent rows go back in the queue on failure, so they are sent again
                        // on the next save.
                        updatedTeacherList.AddRange(sentTeachers.Except(updatedTeacherList));
                        return;
                    }

                    frmMain.ShowAlert("Başarılı", "Öğretmen bilgileri başarıyla güncellendi.", true);
                }
                catch (Exception ex)
                {
                    // Same requeue as the failure branch. Except skips rows that edits made while
                    // the request was out have already queued again.
                    updatedTeacherList.AddRange(sentTeachers.Except(updatedTeacherList));
                    frmMain.ShowAlert("Hata!", "Güncelleme sırasında hata oluştu: " + ex.Message, false);
                }
            }

            

        }

        /// <summary>
        /// Appends a blank row with default values to tempTeacherList and shows it below the loaded
        /// rows.
        /// </summary>
        private void NewTeacher()
        {
            // teacherList is still null if the load failed or has not yet finished.
            if(teacherList == null)
            {
                teacherList = new BindingList<TeacherModel>();
            }

            if(tempTeacherList == null)
            {
                tempTeacherList = new List<TeacherModel>();
            }

            // The first branch from BranchData is the default. "Bireysel" is used only when that
            // list is empty or the first entry's name is null.
            var firstBranch = BranchData.GetBranches().FirstOrDefault();

            var newTeacher = new TeacherModel
            {
                school_base_id = SessionDataStorage.BusinessId,
                identity_number = "",
                name = "",
                surname = "",
                branch = firstBranch?.BranchName ?? "Bireysel",
                created_by = SessionPermissionDataStorage.CurrentPermissionData.Name,
                parameters = new TeacherParameter
                {
                    status = true,
                    monday = true,
                    tuesday = true,
                    wednesday = true,
                    thursday = true,
                    friday = true,
                    saturday = false,
                    sunday = false,
                    created_by = SessionPermissionDataStorage.CurrentPermissionData.Name
                }
            };

            tempTeacherList.Add(newTeacher);

            // Binds a new List built from both lists, not a live view. Edits typed into it still
            // change the same TeacherModel objects held in tempTeacherList, which SaveTeacher
            // sends later.
            gridControl1.DataSource = teacherList.Concat(tempTeacherList).ToList();
            gridView1.RefreshData();
        }
    }
}
