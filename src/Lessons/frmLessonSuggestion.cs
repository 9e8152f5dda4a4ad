/*
 * Requests lesson suggestions from the gateway, shows them in an editable grid, and posts the rows
 * that have a teacher back as new lessons. Load fetches students and then teachers; each
 * successful fetch attaches lookup editors (and, for students, date editors) to grid columns, and
 * only after that are the date and mode given defaults. The suggestion button rebuilds
 * lessonSuggestionList from the response and rebinds the grid. The row lookups edit the focused
 * item of that list in place, and save reads the same list, posts it and empties it on success.
 * Row colours come from RowStyle, using studentRowColors as a per-student cache.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using StudentManagement.Win.Extensions;
using StudentManagement.Win.Models.Lesson;
using StudentManagement.Win.Models.Student;
using StudentManagement.Win.Models.Teacher;
using StudentManagement.Win.Services;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace StudentManagement.Win.Lessons
{
    public partial class frmLessonSuggestion : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Bound to the grid as its DataSource and read by save, so edits made through the lookups
        /// change these objects directly; the suggestion handler replaces the whole list on each
        /// load.
        /// </summary>
        List<LessonSuggestionModel> lessonSuggestionList = new List<LessonSuggestionModel>();
        private readonly ApiService _apiService;
        /// <summary>
        /// Set both by the combo handler and again by the suggestion button just before the request
        /// is built.
        /// </summary>
        private ScheduleType selectedMode;
        private BindingList<StudentModel> studentList = new BindingList<StudentModel>();
        private BindingList<TeacherModel> teacherList = new BindingList<TeacherModel>();
        /// <summary>
        /// Keyed by the student's full-name string and never cleared, so a student keeps the same
        /// colour across repaints and across later suggestion loads.
        /// </summary>
        private Dictionary<string, Color> studentRowColors = new Dictionary<string, Color>();
        private Random random = new Random();
        /// <summary>
        /// Set while the create request is out, so a second click does not create the same lessons.
        /// </summary>
        private bool isCreating;

        /// <summary>
        /// The combo items are added in the order Daily, then Weekly, matching the index mapping
        /// used in cmbScheduleMode_SelectedIndexChanged and btnLessonSuggestion_Click.
        /// </summary>
        public frmLessonSuggestion(ApiService apiService)
        {
            InitializeComponent();
            _apiService = apiService;

            cmbScheduleMode.Properties.Items.AddRange(new string[] { "Günlük", "Haftalık" });
            gridViewLessonSuggestion.RowStyle += new RowStyleEventHandler(gridViewLessonSuggestion_RowStyle);
        }

        /// <summary>
        /// Each channel is NextDouble() in [0,1) scaled by 127 and shifted by 128, then truncated,
        /// giving 128..254. For example 0.5 gives 191.5, which becomes 191. The high floor keeps
        /// row backgrounds pale enough for text to stay readable.
        /// </summary>
        private Color GenerateSoftColor()
        {
            int r = (int)(random.NextDouble() * 127 + 128);
            int g = (int)(random.NextDouble() * 127 + 128);
            int b = (int)(random.NextDouble() * 127 + 128);
            return Color.FromArgb(r, g, b);
        }

        private async void btnLessonSuggestion_Click(object sender, EventArgs e)
        {
            // Index 0 maps to Daily; any other index, including -1 when nothing is selected, maps
            // to Weekly.
            selectedMode = (cmbScheduleMode.SelectedIndex == 0 ? ScheduleType.Daily : ScheduleType.Weekly);

            var requestData = new LessonSuggestionRequest
            {
                school_base_id = SessionDataStorage.BusinessId,
                randomizeStudents = cbRandomizeStudents.Checked,
                course_suggestion_week = dtLessonWork.DateTime.ToString("yyyy-MM-dd"),
                schedule = selectedMode.ToString()
            };

            // randomizeStudents is lowercased so the query carries "true"/"false" rather than
            // "True"/"False". The week date is sent as yyyy-MM-dd from the date editor, which Load
            // sets to today.
            var (success, response, message) = await _apiService.GetAsync<LessonSuggestionResponse>(
                $"/gateway/StudentManagementService/lesson/getLessonSuggestion?school_base_id={requestData.school_base_id}&randomizeStudents={requestData.randomizeStudents.ToString().ToLower()}&course_suggestion_week={requestData.course_suggestion_week}&schedule={requestData.schedule}");

            // Returns before anything is cleared, so on failure the previously loaded suggestions
            // stay in the grid.
            if (!success || response?.Data == null)
            {
                frmMain.ShowAlert("Hata!", "Ders önerileri alınamadı: " + message, false);
                return;
            }

            // The grid is unbound before the list is rebuilt, so it never shows a half-filled
            // list.
            lessonSuggestionList.Clear();
            gridControlLessonSuggestion.DataSource = null;

            TimeSpan? lunchBreakStart = null;
            TimeSpan? lunchBreakEnd = null;

            foreach (var item in response.Data)
            {
                // lunch_break is expected as two times joined by '-', e.g. "12:00-13:00" becomes
                // 12:00 and 13:00. A value that does not split into exactly two parts is ignored.
                // TimeSpan.Parse throws on a part it cannot read. When several items carry a
                // value, the last valid one wins.
                if (!string.IsNullOrEmpty(item.lunch_break))
                {
                    var lunchBreakParts = item.lunch_break.Split('-');
                    if (lunchBreakParts.Length == 2)
                    {
                        lunchBreakStart = TimeSpan.Parse(lunchBreakParts[0]);
                        lunchBreakEnd = TimeSpan.Parse(lunchBreakParts[1]);
                    }
                }
                lessonSuggestionList.Add(item);
            }

            // Ordering by the bool puts false before true, so rows with an assigned teacher come
            // first and rows with an empty teacher_id sink to the end; within each group rows run
            // by start time.
            lessonSuggestionList = lessonSuggestionList
                .OrderBy(lesson => lesson.teacher_id == Guid.Empty)
                .ThenBy(lesson => lesson.lesson_start_date_time)
                .ToList();

            // Rebinding is required because the sort created a new list object; the grid would
            // otherwise keep showing the old one.
            gridControlLessonSuggestion.DataSource = lessonSuggestionList;
            gridViewLessonSuggestion.RefreshData();

            if (lunchBreakStart.HasValue && lunchBreakEnd.HasValue)
            {
                // First() is only reached when a lunch break was parsed, which requires at least
                // one item, so the list is not empty here.
                var firstSuggestedTime = lessonSuggestionList.First().lesson_start_date_time;
                var schedulerDate = firstSuggestedTime.Date;

                var lunchStartDateTime = schedulerDate.Add(lunchBreakStart.Value);
                var lunchEndDateTime = schedulerDate.Add(lunchBreakEnd.Value);
            }

            frmMain.ShowAlert("Başarılı!", "Ders önerileri başarıyla yüklendi.", true);
        }

        /// <summary>
        /// Appointments whose subject is "Öğle Arası" (lunch break) cannot be moved or resized; the
        /// deleting handler below protects them from deletion the same way.
        /// </summary>
        private void schedulerDataStorage1_AppointmentChanging(object sender, DevExpress.XtraScheduler.PersistentObjectCancelEventArgs e)
        {
            var appointment = e.Object as DevExpress.XtraScheduler.Appointment;
            if (appointment.Subject == "Öğle Arası")
            {
                e.Cancel = true;
            }
        }

        private void schedulerDataStorage1_AppointmentDeleting(object sender, DevExpress.XtraScheduler.PersistentObjectCancelEventArgs e)
        {
            var appointment = e.Object as DevExpress.XtraScheduler.Appointment;
            if (appointment.Subject == "Öğle Arası")
            {
                e.Cancel = true;
            }
        }

        private void frmLessonSuggestion_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Removing every item leaves the scheduler with no right-click commands.
        /// </summary>
        private void schedulerLessonSuggestion_PopupMenuShowing(object sender, DevExpress.XtraScheduler.PopupMenuShowingEventArgs e)
        {
            e.Menu.Items.Clear();
        }

        /// <summary>
        /// Students load before teachers, and each call attaches its grid editors. The date default
        /// and the combo selection happen only afterwards. Setting SelectedIndex to 0 raises the
        /// change handler, which sets selectedMode to Daily.
        /// </summary>
        private async void frmLessonSuggestion_Load(object sender, EventArgs e)
        {
            await GetAllStudentsAsync();
            await GetAllTeachersAsync();

            dtLessonWork.DateTime = DateTime.Today;

            cmbScheduleMode.SelectedIndexChanged += cmbScheduleMode_SelectedIndexChanged;
            cmbScheduleMode.SelectedIndex = 0;
        }

        private async void btnSave_Click(object sender, EventArgs e)
        {
            // Blocks a second save while the first post is still awaiting.
            if (isCreating) return;

            if (!lessonSuggestionList.Any())
            {
                MessageBox.Show("Kaydedilecek ders önerisi yok.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Only rows with a teacher are sent, so unassigned (red) rows are dropped silently.
            // created_by is taken from the session's current user name, not from the row.
            var lessonsToSave = lessonSuggestionList
                .Where(lesson => lesson.teacher_id != Guid.Empty)
                .Select(lesson => new LessonCreateRequest
                {
                    school_base_id = lesson.school_base_id,
                    student_id = lesson.student_id,
                    teacher_id = lesson.teacher_id,
                    name = lesson.name,
                    lesson_start_date_time = lesson.lesson_start_date_time,
                    lesson_end_date_time = lesson.lesson_end_date_time,
                    status = lesson.status,
                    teacher_name = lesson.teacher_name,
                    lunch_break = lesson.lunch_break,
                    teacher_branch = lesson.teacher_branch,
                    student_group = lesson.student_group,
                    created_by = SessionPermissionDataStorage.CurrentPermissionData.Name
                })
                .ToList();

            // Reached when every suggestion lacks a teacher.
            if (!lessonsToSave.Any())
            {
                MessageBox.Show("Gönderilecek geçerli ders bulunamadı.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The flag is cleared right after the await, whether or not the server reports
            // success, so a failed save can be retried.
            isCreating = true;
            var (success, response, message) = await _apiService.PostAsync<List<LessonCreateRequest>, LessonCreateResponse>(
                $"/gateway/StudentManagementService/lesson/createLesson", lessonsToSave);
            isCreating = false;

            if (!success || response?.Data == null)
            {
                frmMain.ShowAlert("Hata!", "Ders oluşturma işlemi başarısız oldu: " + message, false);
                return;
            }

            foreach (var lesson in response.Data)
            {
                // Returned lessons are matched back to suggestions by student and start time. With
                // duplicate pairs only the first suggestion is updated.
                var suggestionToUpdate = lessonSuggestionList.FirstOrDefault(l => 
                    l.student_id == lesson.student_id && 
                    l.lesson_start_date_time == lesson.lesson_start_date_time);

                if (suggestionToUpdate != null)
                {
                    suggestionToUpdate.lesson_start_date_time = lesson.lesson_start_date_time;
                    suggestionToUpdate.lesson_end_date_time = lesson.lesson_end_date_time;
                }
            }

            // On success the list is emptied, and RefreshData shows an empty grid because the grid
            // is still bound to this same list object.
            lessonSuggestionList.Clear();
            gridViewLessonSuggestion.RefreshData();
            frmMain.ShowAlert("Başarılı!", "Dersler başarıyla kaydedildi.", true);
        }

        /// <summary>
        /// When the call fails or returns no teachers, teacherList stays as it was and the teacher
        /// column gets no lookup editor.
        /// </summary>
        private async Task GetAllTeachersAsync()
        {
            var url = $"/gateway/StudentManagementService/teacher/getTeachers?school_base_id={SessionDataStorage.BusinessId}";
            var (success, response, message) = await _apiService.GetAsync<TeacherListResponse>(url);

            if (!success || response?.Data == null || !response.Data.Any())
            {
                frmMain.ShowAlert("Hata!", "Öğretmen listesi alınamadı: " + message, false);
                return;
            }

            teacherList = new BindingList<TeacherModel>(response.Data);
            ConfigureTeacherLookup();
        }

        private void ConfigureTeacherLookup()
        {
            // The editor's value is the teacher's base_id, while the grid shows the teacher's
            // name. NullText is what an empty cell displays.
            var lookupEdit = new RepositoryItemGridLookUpEdit
            {
                DataSource = teacherList,
                DisplayMember = "name",
                ValueMember = "base_id",
                NullText = "Öğretmen Seç",
                ImmediatePopup = true,
                TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard
            };

            // The popup columns are rebuilt explicitly; base_id is added but hidden so it can
            // serve as the value without being shown.
            lookupEdit.View.Columns.Clear();
            lookupEdit.View.Columns.AddField("name").Visible = true;
            lookupEdit.View.Columns.AddField("surname").Visible = true;
            lookupEdit.View.Columns.AddField("identity_number").Visible = true;
            lookupEdit.View.Columns.AddField("branch").Visible = true;
            lookupEdit.View.Columns.AddField("base_id").Visible = false;

            lookupEdit.PopulateViewColumns();
            // Columns[...] finds the column by its field name; the designer column with field
            // "select_teacher" receives this editor.
            gridViewLessonSuggestion.Columns["select_teacher"].ColumnEdit = lookupEdit;

            // The handler is attached to the repository item, so it fires for whichever row's
            // in-place editor changes value.
            lookupEdit.EditValueChanged += TeacherLookupEdit_EditValueChanged;
        }

        private async Task GetAllStudentsAsync()
        {
            var url = $"/gateway/StudentManagementService/student/getStudents?school_base_id={SessionDataStorage.BusinessId}";
            var (success, response, message) = await _apiService.GetAsync<StudentListResponse>(url);

            // Empty or failed responses stop here, leaving studentList empty and the student and
            // date columns without custom editors.
            if (!success || response?.Data == null || !response.Data.Any())
            {
                frmMain.ShowAlert("Hata!", "Öğrenci listesi alınamadı: " + message, false);
                return;
            }

            // Only the first element of Data is used; its Students collection holds the whole
            // student list.
            var responseData = response.Data.FirstOrDefault();
            if (responseData == null || responseData.Students == null)
            {
                frmMain.ShowAlert("Hata!", "Öğrenci verisi bulunamadı.", false);
                return;
            }

            studentList = new BindingList<StudentModel>(responseData.Students);
            ConfigureStudentLookup();
            // The date editors are attached only after students load successfully, so a failed
            // student fetch leaves the date columns with default editors.
            ConfigureLessonDateColumns();
        }

        private void ConfigureStudentLookup()
        {
            var lookupEdit = new RepositoryItemGridLookUpEdit
            {
                DataSource = studentList,
                DisplayMember = "name",
                ValueMember = "base_id",
                NullText = "Öğrenci Seç",
                ImmediatePopup = true,
                TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard
            };

            lookupEdit.View.Columns.Clear();
            lookupEdit.View.Columns.AddField("name").Visible = true;
            lookupEdit.View.Columns.AddField("surname").Visible = true;
            lookupEdit.View.Columns.AddField("identity_number").Visible = true;
            lookupEdit.View.Columns.AddField("base_id").Visible = false;

            lookupEdit.PopulateViewColumns();
            gridViewLessonSuggestion.Columns["select_student"].ColumnEdit = lookupEdit;

            lookupEdit.EditValueChanged += StudentLookupEdit_EditValueChanged;
        }

        private void ConfigureLessonDateColumns()
        {
            // Start and end columns each get their own repository item, but both use the same
            // day.month.year and 24-hour hour:minute display, edit format and input mask.
            var dateEdit = new DevExpress.XtraEditors.Repository.RepositoryItemDateTimeOffsetEdit
            {
                DisplayFormat = { FormatType = DevExpress.Utils.FormatType.DateTime, FormatString = "dd.MM.yyyy HH:mm" },
                EditFormat = { FormatType = DevExpress.Utils.FormatType.DateTime, FormatString = "dd.MM.yyyy HH:mm" },
                Mask = { EditMask = "dd.MM.yyyy HH:mm", AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Default }
            };

            var dateEndEdit = new DevExpress.XtraEditors.Repository.RepositoryItemDateTimeOffsetEdit
            {
                DisplayFormat = { FormatType = DevExpress.Utils.FormatType.DateTime, FormatString = "dd.MM.yyyy HH:mm" },
                EditFormat = { FormatType = DevExpress.Utils.FormatType.DateTime, FormatString = "dd.MM.yyyy HH:mm" },
                Mask = { EditMask = "dd.MM.yyyy HH:mm", AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Default }
            };

            gridViewLessonSuggestion.Columns["lesson_start_date_time"].ColumnEdit = dateEdit;
            gridViewLessonSuggestion.Columns["lesson_end_date_time"].ColumnEdit = dateEndEdit;
        }

        /// <summary>
        /// Fills the focused suggestion with the student picked in its row; the lookup's value is
        /// the student's base_id. A cleared or unknown value changes nothing.
        /// </summary>
        private void StudentLookupEdit_EditValueChanged(object sender, EventArgs e)
        {
            var lesson = gridViewLessonSuggestion.GetFocusedRow() as LessonSuggestionModel;
            if (lesson == null || (sender as BaseEdit)?.EditValue is not Guid studentBaseId)
                return;

            var student = studentList.FirstOrDefault(s => s.base_id == studentBaseId);
            if (student == null)
                return;

            lesson.student_id = student.base_id;
            lesson.name = $"{student.name} {student.surname}";
            // When a student has no parameters, the group is set to null rather than left
            // unchanged.
            lesson.student_group = student.parameters?.group_code;
            // RefreshRow redraws only the focused row, so the new name and group appear without
            // rebinding the grid.
            gridViewLessonSuggestion.RefreshRow(gridViewLessonSuggestion.FocusedRowHandle);
        }

        /// <summary>
        /// Fills the focused suggestion with the teacher picked in its row, so the row takes its
        /// student colour and is saved with that teacher.
        /// </summary>
        private void TeacherLookupEdit_EditValueChanged(object sender, EventArgs e)
        {
            var lesson = gridViewLessonSuggestion.GetFocusedRow() as LessonSuggestionModel;
            if (lesson == null || (sender as BaseEdit)?.EditValue is not Guid teacherBaseId)
                return;

            var teacher = teacherList.FirstOrDefault(t => t.base_id == teacherBaseId);
            if (teacher == null)
                return;

            lesson.teacher_id = teacher.base_id;
            lesson.teacher_name = $"{teacher.name} {teacher.surname}";
            // RefreshRow below also raises RowStyle again, so the row loses its red background now
            // that teacher_id is no longer empty.
            lesson.teacher_branch = teacher.branch;
            gridViewLessonSuggestion.RefreshRow(gridViewLessonSuggestion.FocusedRowHandle);
        }

        private void cmbScheduleMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only indexes 0 and 1 change selectedMode; any other index leaves the previous mode
            // in place.
            if (cmbScheduleMode.SelectedIndex == 0)
            {
                selectedMode = ScheduleType.Daily;
            }
            else if (cmbScheduleMode.SelectedIndex == 1)
            {
                selectedMode = ScheduleType.Weekly;
            }
        }

        private void gridViewLessonSuggestion_RowStyle(object sender, RowStyleEventArgs e)
        {
            var view = sender as GridView;
            // Negative handles belong to group and special rows, which keep their default
            // appearance.
            if (e.RowHandle >= 0)
            {
                var teacherIdValue = view.GetRowCellValue(e.RowHandle, "teacher_id");
                bool teacherNotAssigned = false;
                // A null value or an empty Guid counts as no teacher. A non-Guid value falls
                // through and is treated as assigned.
                if (teacherIdValue == null)
                {
                    teacherNotAssigned = true;
                }
                else if (teacherIdValue is Guid)
                {
                    Guid teacherId = (Guid)teacherIdValue;
                    if (teacherId == Guid.Empty)
                        teacherNotAssigned = true;
                }

                if (teacherNotAssigned)
                {
                    // A light red background marks rows that save would skip.
                    e.Appearance.BackColor = Color.FromArgb(255, 204, 204);
                    return;
                }

                string studentName = Convert.ToString(view.GetRowCellValue(e.RowHandle, "name"));
                // The colour key is built from the row's name and surname cell values and trimmed,
                // so when surname yields nothing the key is just the name. Rows whose key matches
                // share one colour.
                string studentSurname = Convert.ToString(view.GetRowCellValue(e.RowHandle, "surname"));
                string studentFullName = (studentName + " " + studentSurname).Trim();

                if (!string.IsNullOrEmpty(studentFullName))
                {
                    // A colour is generated only the first time a key is seen, so repaints do not
                    // change it.
                    if (!studentRowColors.ContainsKey(studentFullName))
                    {
                        studentRowColors[studentFullName] = GenerateSoftColor();
                    }
                    e.Appearance.BackColor = studentRowColors[studentFullName];
                }
            }
        }
    }
}
