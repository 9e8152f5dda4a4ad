/*
 * Lets an admin view and edit the claims attached to each role of the session's business.
 * GetRolesAsync fetches roles with their claims from the identity gateway, binds role names to
 * gridControlRoleList and flattens every role–claim pair into one row of gridControlRole, grouped
 * and sorted by ClaimType. Ticking a claim's value queues a ClaimUpdateDto in changedClaims, and
 * the navigation bar's save item sends the whole queue in one PUT. The delete item removes the
 * focused claim row's claim, and the add button posts a claim named from the group combo and the
 * action radio group to the focused role. A successful add or delete fetches the roles again and
 * rebinds both grids.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using StudentManagement.Win.Common;
using StudentManagement.Win.Extensions;
using StudentManagement.Win.Models.Identity;
using StudentManagement.Win.Models.School;
using StudentManagement.Win.Services;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace StudentManagement.Win.IdentityManagement
{
    public partial class frmRoleManagement : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Sends the gateway GET, POST, PUT and DELETE calls; it is set once, in the constructor.
        /// </summary>
        private readonly ApiService _apiService;

        /// <summary>
        /// Replaced by a new list on each successful fetch, not updated in place.
        /// </summary>
        private BindingList<RoleWithClaimsDto> roles = new();
        private BindingList<ClaimDto> roleClaims = new();
        private BindingList<RoleWithClaimsDto> tempRoleList = new();
        /// <summary>
        /// Pending value edits, one entry per role id and raw claim type, since CellValueChanged
        /// updates a matching entry instead of adding a second one.
        /// </summary>
        private List<ClaimUpdateDto> changedClaims = new();
        private bool isUpdatingCell = false;
        // Made once and reused by every row the grid styles.
        private Font focusedRowFont;
        /// <summary>
        /// Built with regular style from the first unfocused data row's font; focusedRowFont is the
        /// bold one for the focused row.
        /// </summary>
        private Font rowFont;

        /// <summary>
        /// Controls must exist before anything touches them, so InitializeComponent runs first; no
        /// data is loaded until the Load event.
        /// </summary>
        public frmRoleManagement(ApiService apiService)
        {
            InitializeComponent();
            _apiService = apiService;
        }

        /// <summary>
        /// Roles are awaited first so the grids are bound before the combo is filled and the add
        /// button's state is first computed. The extra handlers are attached only after that first
        /// UpdateSaveButtonState call.
        /// </summary>
        private async void frmRoleManagement_Load(object sender, EventArgs e)
        {
            await GetRolesAsync();
            PopulateClaimGroupComboBox();
            // btnSaveRolePermissions'ın başlangıçtaki durumunu ayarlayın
            UpdateSaveButtonState();

            // The add button needs a focused role, a chosen group and a chosen action, so each of
            // the three sources recomputes its enabled state when it changes.
            gridViewRoleList.FocusedRowChanged += (s, ev) => UpdateSaveButtonState();
            comboBoxEdit1.EditValueChanged += (s, ev) => UpdateSaveButtonState();
            radioGroup1.SelectedIndexChanged += (s, ev) => UpdateSaveButtonState();
            ConfigureGridColumnDisplay();

            gridView1.RowStyle += gridView1_RowStyle;
            gridView1.CustomDrawCell += gridView1_CustomDrawCell;

        }
        /// <summary>
        /// On a failed call or missing data an alert is shown and both grids keep their previous
        /// data sources; exceptions are caught here and shown the same way.
        /// </summary>
        private async Task GetRolesAsync()
        {
            try
            {
                var businessId = SessionDataStorage.BusinessId;
                var endpoint = $"/gateway/IdentityService/Role/get-roles-with-claims?business_id={businessId}";
                var (success, response, message) = await _apiService.GetAsync<RoleWithClaimsResponse>(endpoint);
                if (!success || response?.Data == null)
                {
                    frmMain.ShowAlert("Hata!", message ?? "Rol listesi alınamadı.", false);
                    return;
                }
                // Null claim lists become empty ones, so the SelectMany in
                // ConfigureBandedGridViewForClaims yields no rows for such a role.
                var list = response.Data
                    .Select(r => new RoleWithClaimsDto
                    {
                        role_id = r.role_id,
                        role_name = r.role_name,
                        claims = r.claims ?? new List<ClaimDto>()
                    })
                    .ToList();

                roles = new BindingList<RoleWithClaimsDto>(list);

                // Property names match the RoleListRoleName and RoleListRoleId column field names,
                // and btnSaveClaim_Click reads RoleListRoleName back from the focused row with
                // dynamic.
                var roleList = list
                  .Select(r => new { RoleListRoleName = r.role_name, RoleListRoleId = r.role_id.ToString() })
                  .ToList();
                gridControlRoleList.DataSource = roleList;

                gridViewRoleList.RefreshData();

                ConfigureBandedGridViewForClaims(list);

                // Rebinding a grouped view shows its groups collapsed, so they are expanded to
                // show every claim row.
                gridView1.ExpandAllGroups();

            }
            catch (Exception ex)
            {
                frmMain.ShowAlert("Hata!", $"Roller alınırken bir hata oluştu: {ex.Message}", false);
            }
        }
        /// <summary>
        /// One row per role–claim pair: two roles holding three and zero claims give three rows.
        /// ClaimType holds the group enum name and ClaimDetails the raw claim type. ClaimValue is
        /// true only for "true" in any case, so "True" gives true and "1" gives false. Every
        /// selection mark starts false.
        /// </summary>
        private void ConfigureBandedGridViewForClaims(List<RoleWithClaimsDto> roles)
        {

            var flatData = new BindingList<ClaimDataDto>(roles.SelectMany(role =>
                role.claims.Select(claim => new ClaimDataDto
                {
                    RoleId = role.role_id,
                    Role = role.role_name,
                    ClaimType = GetClaimGroupName(claim.type).ToString(),
                    ClaimDetails = claim.type,
                    ClaimValue = claim.value.Equals("true", StringComparison.OrdinalIgnoreCase),
                    ClaimSelected = false
                })
            ).ToList());

            gridControlRole.DataSource = flatData;


            gridView1.Columns["ClaimValue"].ColumnEdit = repositoryItemCheckEdit1;
            gridControlRole.RepositoryItems.Add(rpSelect);

            // The designer already defines ClaimSelected, so the AddField branch runs only if that
            // column is missing, and then makes it an unbound boolean.
            var colSelect = gridView1.Columns["ClaimSelected"];
            if (colSelect == null)
            {
                colSelect = gridView1.Columns.AddField("ClaimSelected");
                colSelect.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            }
            colSelect.Caption = "Seç";
            colSelect.ColumnEdit = rpSelect;
            colSelect.Visible = true;
            colSelect.Width = 50;
            colSelect.OptionsColumn.AllowMerge = DefaultBoolean.False;

            // Adjacent equal cells in Role, ClaimType and ClaimDetails are drawn as one; the value
            // and selection columns refuse merging so each row keeps its own checkbox.
            gridView1.OptionsView.AllowCellMerge = true;
            gridView1.Columns["Role"].OptionsColumn.AllowMerge = DefaultBoolean.True;
            gridView1.Columns["ClaimType"].OptionsColumn.AllowMerge = DefaultBoolean.True;
            gridView1.Columns["ClaimDetails"].OptionsColumn.AllowMerge = DefaultBoolean.True;
            gridView1.RefreshData();
        }
        /// <summary>
        /// The first group whose name is a case-sensitive substring wins, tested as Teacher,
        /// Student, Lesson, then School. For example "CanUpdateStudentRole" gives Student, and a
        /// type holding both "Student" and "School" also gives Student.
        /// </summary>
        private ClaimGroup GetClaimGroupName(string claimType)
        {
            // Check each group to see if the claim type contains the group name
            if (claimType.Contains(ClaimGroup.Teacher.ToString())) return ClaimGroup.Teacher;
            if (claimType.Contains(ClaimGroup.Student.ToString())) return ClaimGroup.Student;
            if (claimType.Contains(ClaimGroup.Lesson.ToString())) return ClaimGroup.Lesson;
            if (claimType.Contains(ClaimGroup.School.ToString())) return ClaimGroup.School;
            // If none of the groups match, return General
            return ClaimGroup.General;
        }

        /// <summary>
        /// Reached through officeNavigationBar1_ItemClick, which commits any open cell editor first
        /// so the last toggle is already queued. An empty queue shows an info alert and sends
        /// nothing.
        /// </summary>
        private async void btnSaveRolePermissions_Click(object sender, EventArgs e)
        {
            if (changedClaims.Count == 0)
            {
                frmMain.ShowAlert("Bilgi", "Güncellenecek bir değişiklik bulunmamaktadır.", true);
                return;
            }

            // Every queued change goes in one PUT. The queue is emptied while the request is out,
            // so a claim toggled meanwhile is queued again. After a failure the sent changes are
            // put back, unless the same claim was toggled since, and are sent on the next save.
            var sentClaims = changedClaims.ToList();
            changedClaims.Clear();
            try
            {
                string endpoint = "/gateway/IdentityService/RoleClaims/update-role-claims";
                var (success, message) = await _apiService.PutAsync(endpoint, sentClaims);


                if (success)
                {
                    frmMain.ShowAlert("Başarılı", "Değişiklikler başarıyla kaydedildi.", true);
                }
                else
                {
                    // Example: A and B are sent and B is toggled again while the PUT is out, so
                    // the queue holds the new B. On failure only A is added back, and B keeps its
                    // newer value.
                    changedClaims.AddRange(sentClaims.Where(s => !changedClaims.Any(c => c.claim_type == s.claim_type && c.role_id == s.role_id)));
                    frmMain.ShowAlert("Hata!", $"Kaydetme sırasında bir hata oluştu: {message}", false);
                }
            }
            catch(Exception ex)
            {
                changedClaims.AddRange(sentClaims.Where(s => !changedClaims.Any(c => c.claim_type == s.claim_type && c.role_id == s.role_id)));
                frmMain.ShowAlert("Hata!", $"Kaydetme sırasında bir hata oluştu: {ex.Message}", false);
            }
        }
        /// <summary>
        /// Entries are keyed by RoleId and ClaimDetails, the raw claim type sent to the server.
        /// Toggling true, false, true leaves one entry holding true, which is still sent.
        /// </summary>
        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Only the value column is queued. The focus and radio handlers write the selection
            // column on many rows, and that column is not sent.
            if (e.Column.FieldName == "ClaimValue")
            {
                if (gridView1.GetRow(e.RowHandle) is not ClaimDataDto rowData)
                    return;
                var existingClaim = changedClaims.FirstOrDefault(c => c.claim_type == rowData.ClaimDetails && c.role_id == rowData.RoleId);
                if (existingClaim != null)
                {
                    existingClaim.claim_value = rowData.ClaimValue;
                }
                else
                {
                    changedClaims.Add(new ClaimUpdateDto
                    {
                        role_id = rowData.RoleId,
                        claim_type = rowData.ClaimDetails,
                        claim_value = rowData.ClaimValue
                    });
                }
            }
        }

        /// <summary>
        /// Only the shown text changes; grouping, sorting and the values sent on save keep the raw
        /// field values.
        /// </summary>
        private void ConfigureGridColumnDisplay()
        {

            gridView1.CustomColumnDisplayText += GridView1_CustomColumnDisplayText;
        }
        /// <summary>
        /// ClaimType cells show the description of the group name and ClaimDetails cells the
        /// description of the raw claim type; a null value is passed as an empty string.
        /// </summary>
        private void GridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "ClaimType")
            {
                e.DisplayText = ClaimTypeHelper.GetDescription(e.Value?.ToString() ?? string.Empty);
            }
            else if (e.Column.FieldName == "ClaimDetails")
            {
                e.DisplayText = ClaimDescriptionsHelper.GetDescription(e.Value?.ToString() ?? string.Empty);
            }
        }

        private List<string> GetClaimGroupNames()
        {
            return Enum.GetValues(typeof(ClaimGroup))
                       .Cast<ClaimGroup>()
                       .Select(group => group.ToString()) // Use the enum's string representation
                       .ToList();
        }

        /// <summary>
        /// Each item carries the ClaimGroup value, which GetSelectedClaimGroup and
        /// UpdateLabelResult cast back. The shown text is the enum's Description attribute, or its
        /// name without one.
        /// </summary>
        private void PopulateClaimGroupComboBox()
        {
            // Enum'daki tüm ClaimGroup'ları ekle
            var claimGroups = Enum.GetValues(typeof(ClaimGroup))
                                  .Cast<ClaimGroup>()
                                  .Select(group => new
                                  {
                                      Description = GetEnumDescription(group), // Açıklama (Description)
                                      Value = group // Enum değeri
                                  })
                                  .ToList();

            // Clearing first keeps a second call from adding the groups twice.
            comboBoxEdit1.Properties.Items.Clear(); // Mevcut öğeleri temizle

            foreach (var group in claimGroups)
            {
                comboBoxEdit1.Properties.Items.Add(new CheckedListBoxItem
                {
                    Description = group.Description, // Görünen değer
                    Value = group.Value // Gerçek enum değeri
                });
            }
        }
        /// <summary>
        /// Reads the DescriptionAttribute from the enum field by reflection; only the first such
        /// attribute is used, and without one the enum name is returned.
        /// </summary>
        private string GetEnumDescription(Enum value)
        {
            var fi = value.GetType().GetField(value.ToString());
            var attributes = fi.GetCustomAttributes(typeof(DescriptionAttribute), false)
                                .Cast<DescriptionAttribute>();

            return attributes.FirstOrDefault()?.Description ?? value.ToString();
        }

        /// <summary>
        /// Returns null when no combo item is chosen.
        /// </summary>
        private ClaimGroup? GetSelectedClaimGroup()
        {
            // ComboBoxEdit'in seçilen öğesi
            var selectedItem = comboBoxEdit1.SelectedItem as CheckedListBoxItem;

            // Eğer geçerli bir öğe seçilmişse, Value'yu ClaimGroup olarak döndür
            if (selectedItem != null)
            {
                return (ClaimGroup)selectedItem.Value;
            }

            return null;
        }
        /// <summary>
        /// EditValue is one of View, Create, Update or Delete as set up in the radio items; null
        /// when nothing is chosen.
        /// </summary>
        private string GetSelectedRadioGroupTag()
        {
            return radioGroup1.EditValue?.ToString(); 
        }

        /// <summary>
        /// Writes the claim type that btnSaveClaim_Click reads from the hidden label1. For example
        /// action Update with group Student gives "CanUpdateStudentRole". If either choice is
        /// missing, a warning box is shown and the label keeps its previous text.
        /// </summary>
        private void UpdateLabelResult()
        {
            var claimGroup = comboBoxEdit1.SelectedItem as CheckedListBoxItem;
            if (claimGroup == null)
            {
                MessageBox.Show("Lütfen bir seçenek seçin!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            var claim = (ClaimGroup)claimGroup.Value;

            string selectedValue = GetSelectedRadioGroupTag();
            if (string.IsNullOrEmpty(selectedValue))
            {
                MessageBox.Show("Lütfen bir işlem seçin!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            string result = $"Can{selectedValue}{claim}Role";

            label1.Text = result;
        }

        /// <summary>
        /// The role comes from the focused row of gridControlRoleList, the claim type from label1,
        /// and the value is always true. After a successful post the roles are fetched again so the
        /// new claim shows up.
        /// </summary>
        private async void btnSaveClaim_Click(object sender, EventArgs e)
        {
            if (gridViewRoleList.GetFocusedRow() == null)
            {
                frmMain.ShowAlert("Uyarı", "Lütfen bir rol seçin!", false);
                return;
            }
            string roleName = (gridViewRoleList.GetFocusedRow() as dynamic)?.RoleListRoleName?.ToString();

            if (string.IsNullOrEmpty(roleName))
            {
              frmMain.ShowAlert("Uyarı", "Lütfen bir rol seçin!", false);
                return;
            }

            var businessId = SessionDataStorage.BusinessId;
            string claimType = label1.Text;
            bool claimValue = true;

            if( string.IsNullOrEmpty(claimType)|| string.IsNullOrEmpty(businessId.ToString()))
            {
              frmMain.ShowAlert("Uyarı", "Lütfen tüm alanları doldurun!", false);
                return;
            }
            bool success = await PostRoleClaimQueryAsync(roleName, businessId, claimType, claimValue);
            if (success)
            {
                await GetRolesAsync();
            }

        }
        /// <summary>
        /// Every parameter travels in the query string, with the role name and claim type escaped,
        /// and the body is null. claimValue.ToString() gives "True" or "False". Alerts in every
        /// case; returns true only on success and prefers the server's message.
        /// </summary>
        private async Task<bool> PostRoleClaimQueryAsync(string roleName, Guid businessId, string claimType, bool claimValue)
        {
            try
            {
                string endpoint = $"/gateway/IdentityService/RoleClaims/add-claim-to-role" +
                                  $"?role_name={Uri.EscapeDataString(roleName)}&business_id={businessId}&claim_type={Uri.EscapeDataString(claimType)}&claim_value={claimValue.ToString()}";

             
                var (success, apiResult,message) = await _apiService.PostAsync<object, object>(endpoint, null);

                if (success)
                {
                    string responseMsg = !string.IsNullOrEmpty(message)
                                         ? message
                                         : "Role Claim başarıyla eklendi.";
                    frmMain.ShowAlert("Başarılı", responseMsg, true);
                    return true;
                }
                else
                {
                    frmMain.ShowAlert("Hata!", "Ekleme işlemi başarısız: " + message, false);
                    return false;
                }
            }
            catch (Exception ex)
            {
                frmMain.ShowAlert("Hata!", $"Ekleme sırasında bir hata oluştu: {ex.Message}", false);
                return false;
            }
        }

        /// <summary>
        /// The button is enabled only when all three inputs have a value.
        /// </summary>
        private void UpdateSaveButtonState()
        {
            bool isRoleSelected = gridViewRoleList.GetFocusedRow() != null;
            bool isComboBoxSelected = comboBoxEdit1.EditValue != null;

            bool isRadioGroupSelected = radioGroup1.EditValue != null;

            btnSaveClaim.Enabled = isRoleSelected && isComboBoxSelected && isRadioGroupSelected;
        }

        private void comboBoxEdit1_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateLabelResult();
        }

        private void radioGroup1_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateLabelResult();
        }

        /// <summary>
        /// The claim is identified by role name, business id and raw claim type; an alert is shown
        /// in every case and true is returned only on success.
        /// </summary>
        private async Task<bool> DeleteClaimFromRoleAsync(string roleName, Guid businessId, string claimType)
        {
            try
            {
                string endpoint = $"/gateway/IdentityService/RoleClaims/remove-claim-from-role" +
                                  $"?role_name={Uri.EscapeDataString(roleName)}&business_id={businessId}&claim_type={Uri.EscapeDataString(claimType)}"; 

                var (success, message) = await _apiService.DeleteAsync(endpoint);

                if (success)
                {
                    frmMain.ShowAlert("Başarılı", "Yetki başarıyla silindi", true);
                    return true;
                }
                else
                {
                    frmMain.ShowAlert("Hata!", "Silme işlemi sırasında bir hata oluştu: " + message, false);
                    return false;
                }
            }
            catch (Exception ex)
            {
                frmMain.ShowAlert("Hata!", "Silme işlemi sırasında bir hata oluştu: " + ex.Message, false);
                return false;
            }
        }
        /// <summary>
        /// Works on the focused row of the claim grid, not on the ClaimSelected mark. Role holds
        /// the role name and ClaimDetails the raw claim type. A successful delete rebuilds the grid
        /// from the server.
        /// </summary>
        private async void DeleteSelectedClaim()
        {
            var selectedRow = gridView1.GetFocusedRow() as ClaimDataDto;
            if (selectedRow == null)
            {
                MessageBox.Show("Lütfen bir satır seçin!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            string roleName = selectedRow.Role; 
            Guid businessId = SessionDataStorage.BusinessId;
            string claimType = selectedRow.ClaimDetails;
            bool success = await DeleteClaimFromRoleAsync(roleName, businessId, claimType);
            if (success)
            {
                await GetRolesAsync();  
            }
        }

        /// <summary>
        /// CloseEditor and UpdateCurrentRow push an open checkbox edit into its row, raising
        /// CellValueChanged so the change is queued before save reads changedClaims. Items are told
        /// apart by their designer Name strings.
        /// </summary>
        private void officeNavigationBar1_ItemClick(object sender, DevExpress.XtraBars.Navigation.NavigationBarItemEventArgs e)
        {
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            if (e.Item.Name == "btnSaveRolePermissions")
            {
                 btnSaveRolePermissions_Click(sender, e);
            }  
            else if(e.Item.Name == "btnDeleteClaimPermission")
            {
                DeleteSelectedClaim();
            }
        }
        /// <summary>
        /// The designer sets KeyPreview, so Escape reaches the form even while a grid or editor has
        /// focus.
        /// </summary>
        private void frmRoleManagement_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Only data rows are styled. The focused row gets a cyan-to-blue look and bold font; other
        /// rows are colored by exact role name, and unknown names get Transparent.
        /// </summary>
        private void gridView1_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {

            if (e.RowHandle >= 0) // Negative handles are for group rows
            {
                var gridView = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                if (e.RowHandle == gridView.FocusedRowHandle)
                {
                    e.Appearance.BackColor = Color.LightCyan;
                    e.Appearance.BackColor2 = Color.CadetBlue;
                    // The font is made on first use and reused, so painting rows does not create a
                    // Font each time.
                    e.Appearance.Font = focusedRowFont ??= new Font(e.Appearance.Font, FontStyle.Bold);

                }
                else
                {

                    var role = gridView.GetRowCellValue(e.RowHandle, "Role")?.ToString();
                    switch (role)
                    {
                        case "UserRole":
                            e.Appearance.BackColor = Color.LightBlue; 
                            break;
                        case "SuperAdminRole":
                            e.Appearance.BackColor = Color.LightYellow;
                            break;
                        case "AdminRole":
                            e.Appearance.BackColor = Color.LightSteelBlue; 
                            break;
                        case "StudentRole":
                            e.Appearance.BackColor = Color.LightSlateGray;
                            break;
                        case "TeacherRole":
                            e.Appearance.BackColor = Color.LightPink;
                            break;
                        default:
                            e.Appearance.BackColor = Color.Transparent;
                            break;
                    }
                    e.Appearance.Font = rowFont ??= new Font(e.Appearance.Font, FontStyle.Regular);

                }
            }
        }
        /// <summary>
        /// ClaimDetails cells are colored by the action word in their description, the first match
        /// winning. ClaimValue cells are green when true and coral otherwise.
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column.FieldName == "ClaimDetails") 
            {
                // Matches against the Turkish label that CustomColumnDisplayText shows, since the
                // raw claim type holds the English action name.
                string cellValue = ClaimDescriptionsHelper.GetDescription(e.CellValue?.ToString() ?? string.Empty);
                if (cellValue.Contains("Görüntüleme"))
                {
                    e.Appearance.BackColor = Color.LightSkyBlue; 
                }
                else if (cellValue.Contains("Oluşturma"))
                {
                    e.Appearance.BackColor = Color.LightGreen; 
                }
                else if (cellValue.Contains("Güncelleme"))
                {
                    e.Appearance.BackColor = Color.LightGoldenrodYellow;
                } 
                else if (cellValue.Contains("Silme"))
                {
                    e.Appearance.BackColor = Color.LightSalmon; 
                }
            }

            if (e.Column.FieldName == "ClaimValue") 
            {
                // A null or non-boolean value counts as false and gets the coral color.
                bool claimValue = (e.CellValue as bool?) ?? false; 

                if (claimValue)
                {
                    e.Appearance.BackColor = Color.LightGreen; 
                }
                else
                {
                    e.Appearance.BackColor = Color.LightCoral; 
                }
            }
        } 
        /// <summary>
        /// Makes the selection column act as one radio button across the grid: every other handle
        /// from 0 to RowCount-1 is cleared, then the focused row is set. A group row in focus
        /// (negative handle) changes nothing.
        /// </summary>
        private void rpSelect_EditValueChanged(object sender, EventArgs e)
        {
            int focusedRow = gridView1.FocusedRowHandle;
            if (focusedRow >= 0)
            {
                for (int i = 0; i < gridView1.RowCount; i++)
                {
                    if (i != focusedRow)
                    {
                        gridView1.SetRowCellValue(i, "ClaimSelected", false);
                    }
                }
                // Set the currently focused row as selected
                gridView1.SetRowCellValue(focusedRow, "ClaimSelected", true);
            }
        }

        /// <summary>
        /// The selection mark follows focus: all handles are cleared, then the new row is marked.
        /// These writes raise CellValueChanged, which skips this column. Focus on a group row
        /// leaves the marks as they are.
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (e.FocusedRowHandle >= 0)
            {
                for (int i = 0; i < view.RowCount; i++)
                {
                    view.SetRowCellValue(i, "ClaimSelected", false);
                }

                // Set the newly focused row to be selected
                view.SetRowCellValue(e.FocusedRowHandle, "ClaimSelected", true);
                gridView1.RefreshData();
            }
        }

    }

}
