/*
 * Keeps a school's parent records in an editable grid and sends them to the web API. Loading
 * fetches the records for the current school into parentList, which the grid is bound to. New rows
 * are kept in tempParentList and shown beside the loaded rows until a save creates them on the
 * server. Edits to loaded rows are queued in updatedParentList and sent as one update request
 * after any create. The editor validation handler checks identity, name, surname and telephone
 * cells as they are edited.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using StudentManagement.Win.Extensions;
using StudentManagement.Win.Models.StudentParent;
using StudentManagement.Win.Services;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using StudentManagement.Win.Models.Student;
using StudentManagement.Win.Student;

namespace StudentManagement.Win.StudentParent
{
    public partial class frmStudentParent : XtraForm
    {
        private readonly ApiService _apiService;
        /// <summary>
        /// The caller supplies the ApiService, and every server call on this form goes through it.
        /// </summary>
        public frmStudentParent(ApiService apiService)
        {
            // The grid and navigation bar are built here, before any handler can run against them.
            InitializeComponent();
            _apiService = apiService;
        }

        /// <summary>
        /// Rows loaded from the server, and rows the server returned after a create; while no new
        /// rows are pending, the grid is bound to this list.
        /// </summary>
        private BindingList<StudentParentModel> parentList = new();
        /// <summary>
        /// Unsaved new rows; they have no base_id yet and are sent only by the create request.
        /// </summary>
        private List<StudentParentModel> tempParentList = new();
        /// <summary>
        /// Loaded rows edited since the last successful update, each held at most once.
        /// </summary>
        private List<StudentParentModel> updatedParentList = new();
        /// <summary>
        /// Set while the create request is out, so a second save does not post the same new rows.
        /// </summary>
        private bool isCreating;

        private void frmStudentParent_KeyDown(object sender, KeyEventArgs e)
        {
            // The form sees Escape before the grid because the designer sets KeyPreview.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private bool hasChanges = false;
        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            var updated = gridView1.GetRow(e.RowHandle) as StudentParentModel;
            updated.updated_by = SessionPermissionDataStorage.CurrentPermissionData.Name;
            // New rows still have an empty base_id, so they are never queued for update; their
            // edits reach the server through the create request instead.
            if (updated != null && updated.base_id != Guid.Empty && !updatedParentList.Contains(updated))
            {
                updatedParentList.Add(updated);
            }

            hasChanges = true;
        }

        private void gridView1_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            var view = sender as GridView;
            // Each rule covers the mother's and the father's column of the same kind.
            if (view.FocusedColumn.FieldName is "mother_identity_number" or "father_identity_number")
            {
                var identityNumber = e.Value as string;

                if (string.IsNullOrWhiteSpace(identityNumber))
                {
                    e.Valid = false;
                    e.ErrorText = "Kimlik numarası boş olamaz.";
                }
                else if (identityNumber.Length != 11)
                {
                    e.Valid = false;
                    e.ErrorText = "Kimlik numarası tam 11 karakter olmalıdır.";
                }
                else if (!Regex.IsMatch(identityNumber, @"^\d{11}$"))
                {
                    e.Valid = false;
                    e.ErrorText = "Kimlik numarası sadece sayısal olmalıdır.";
                }
            }
            else if (view.FocusedColumn.FieldName is "mother_name" or "father_name")
            {
                var studentName = e.Value as string;

                if (string.IsNullOrWhiteSpace(studentName))
                {
                    e.Valid = false;
                    e.ErrorText = "Ad alanı boş bırakılamaz.";
                }
                else if (studentName.Length > 100)
                {
                    e.Valid = false;
                    e.ErrorText = "Ad alanı en fazla 100 karakter olmalıdır.";
                }
            }
            else if (view.FocusedColumn.FieldName is "mother_surname" or "father_surname")
            {
                var studentSurname = e.Value as string;

                if (string.IsNullOrWhiteSpace(studentSurname))
                {
                    e.Valid = false;
                    e.ErrorText = "Soyad alanı boş bırakılamaz.";
                }
                else if (studentSurname.Length > 100)
                {
                    e.Valid = false;
                    e.ErrorText = "Soyad alanı en fazla 100 karakter olmalıdır.";
                }
            }
            else if (view.FocusedColumn.FieldName is "mother_telephone" or "father_telephone")
            {
                var telephone = e.Value as string;
                // Telephone rules run in order and stop at the first failure: not blank, at most
                // 15 characters, digits only.
                if (string.IsNullOrWhiteSpace(telephone))
                {
                    e.Valid = false;
                    e.ErrorText = "Telefon alanı boş bırakılamaz.";
                    return;
                }
                if (telephone.Length > 15)
                {
                    e.Valid = false;
                    e.ErrorText = "Telefon numarası en fazla 15 karakter olmalıdır.";
                    return;
                }
                if (!Regex.IsMatch(telephone, @"^\d+$"))
                {
                    e.Valid = false;
                    e.ErrorText = "Telefon numarası sadece sayısal olmalıdır.";
                    return;
                }
            }
        }

        private async void frmStudentParent_Load(object sender, EventArgs e)
        {
            try
            {
                // Only parents of the school held in SessionDataStorage.BusinessId are requested.
                string endpoint = $"/gateway/StudentManagementService/studentParent/getStudentParents?school_base_id={SessionDataStorage.BusinessId}";
                var (success, response, error) = await _apiService.GetAsync<StudentParentResponse>(endpoint);

                // A failed call and an empty list both show the same alert, and the grid is left
                // unbound.
                if (!success || response?.Data == null || response.Data.Count == 0)
                {
                    frmMain.ShowAlert("Hata!", error ?? "Ebeveyn listesi bulunamadı.", false);
                    return;
                }

                // Binding a BindingList lets rows added later to parentList show up in the grid.
                parentList = new BindingList<StudentParentModel>(response.Data);
                gridControl1.DataSource = parentList;
                gridView1.RefreshData();
            }
            catch (Exception ex)
            {
                frmMain.ShowAlert("Hata!", $"Ebeveyn verisi yüklenirken hata oluştu: {ex.Message}", false);
            }
        }

        private void newStudentParent()
        {
            // Every click adds one blank row that already carries the school id and the creating
            // user.
            tempParentList.Add(new StudentParentModel
            {
                school_base_id = SessionDataStorage.BusinessId,
                mother_identity_number = "",
                mother_name = "",
                mother_surname = "",
                mother_telephone = "",
                father_identity_number = "",
                father_name = "",
                father_surname = "",
                father_telephone = "",
                created_by = SessionPermissionDataStorage.CurrentPermissionData.Name
            });

            // The grid gets a fresh list holding the same row objects, so cell edits change the
            // models in tempParentList; for example, 3 loaded rows and 2 new ones show as 5 rows.
            var allStudents = parentList.Concat(tempParentList).ToList();
            gridControl1.DataSource = allStudents;
            gridView1.RefreshData();
        }

        private async void SaveStudentParent()
        {
            // A second save while the create request is out would post the same new rows twice.
            if (isCreating) return;

            // Committing the open editor first runs validation and writes the pending cell value
            // into the model, so the request sees the last edit.
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();

            if (tempParentList.Any())
            {
                // Each new row is copied into a request object, with created_by set to the current
                // user at save time.
                var newParentList = tempParentList.Select(p => new StudentParentRequest
                {
                    school_base_id = p.school_base_id,
                    mother_identity_number = p.mother_identity_number,
                    mother_name = p.mother_name,
                    mother_surname = p.mother_surname,
                    mother_telephone = p.mother_telephone,
                    father_identity_number = p.father_identity_number,
                    father_name = p.father_name,
                    father_surname = p.father_surname,
                    father_telephone = p.father_telephone,
                    created_by = SessionPermissionDataStorage.CurrentPermissionData.Name
                }).ToList();

                try
                {
                    isCreating = true;
                    var (success, response, error) = await _apiService.PostAsync<List<StudentParentRequest>, StudentParentCreateResponse>("/gateway/StudentManagementService/studentParent/createStudentParent", newParentList);
                    // The flag is cleared right after the response, before checking success, so a
                    // later save can try again.
                    isCreating = false;

                    if (!success || response?.Data == null)
                    {
                        frmMain.ShowAlert("Hata!", error ?? $"Ebeveyn ekleme işlemi başarısız oldu.", false);
                        // Returning here keeps the new rows for another try and also skips the
                        // update step below.
                        return;
                    }

                    // The server's rows, which carry the base_id and id it assigned, are added to
                    // parentList, and the local blank copies are dropped.
                    foreach (var students in response.Data)
                    {
                        parentList.Add(new StudentParentModel
                        {
                            base_id = students.base_id,
                            id = students.id,
                            school_base_id = students.school_base_id,
                            mother_identity_number = students.mother_identity_number,
                            mother_name = students.mother_name,
                            mother_surname = students.mother_surname,
                            mother_telephone = students.mother_telephone,
                            father_identity_number = students.father_identity_number,
                            father_name = students.father_name,
                            father_surname = students.father_surname,
                            father_telephone = students.father_telephone,
                        });
                    }

                    tempParentList.Clear();
                    // Rebinding to parentList leaves the temporary combined list, which now holds
                    // only saved rows.
                    gridControl1.DataSource = parentList;
                    gridView1.RefreshData();
                    frmMain.ShowAlert("Başarılı!", $"Ebeveynler başarıyla kaydedildi.", true);
                }
                catch (Exception ex)
                {
                    isCreating = false;
                    frmMain.ShowAlert("Hata!", $"Ekleme sırasında hata oluştu: {ex.Message}", false);
                }
            }

            if (updatedParentList.Any())
            {
                // Only the parent fields and base_id are sent; school_base_id is not part of an
                // update request.
                var updateRequests = updatedParentList.Select(p => new StudentParentUpdateRequest
                {
                    base_id = p.base_id,
                    mother_identity_number = p.mother_identity_number,
                    mother_name = p.mother_name,
                    mother_surname = p.mother_surname,
                    mother_telephone = p.mother_telephone,
                    father_identity_number = p.father_identity_number,
                    father_name = p.father_name,
                    father_surname = p.father_surname,
                    father_telephone = p.father_telephone,
                    updated_by = SessionPermissionDataStorage.CurrentPermissionData.Name
                }).ToList();
                // The queue is emptied while the request is out, so a row edited meanwhile is
                // queued again.
                var sentParents = updatedParentList.ToList();
                updatedParentList.Clear();

                try
                {
                    var (success, error) = await _apiService.PutAsync<List<StudentParentUpdateRequest>>("/gateway/StudentManagementService/studentParent/updateStudentParents", updateRequests);

                    if (!success)
                    {
                        // After a failure the same rows are sent again on the next save.
                        updatedParentList.AddRange(sentParents.Except(updatedParentList));
                        frmMain.ShowAlert("Hata!", error ?? $"Ebeveyn güncelleme işlemi başarısız oldu.", false);
                        return;
                    }

                    frmMain.ShowAlert("Başarılı!", $"Ebeveynler başarıyla güncellendi.", true);
                }
                catch (Exception ex)
                {
                    // An exception re-queues the rows just like a failed response does.
                    updatedParentList.AddRange(sentParents.Except(updatedParentList));
                    frmMain.ShowAlert("Hata!", $"Güncelleme sırasında hata oluştu: {ex.Message}", false);
                }
            }
        }

        private void officeNavigationBar1_ItemClick(object sender, DevExpress.XtraBars.Navigation.NavigationBarItemEventArgs e)
        {
            // Buttons are told apart by their Name, so renaming an item in the designer must be
            // matched here.
            if (e.Item.Name == "btnNewStudentParent")
            {
                newStudentParent();
            }
            else if (e.Item.Name == "btnSave")
            {
                // The save runs as async void, so this handler returns before the requests finish.
                SaveStudentParent();
            }
        }
    }
}
