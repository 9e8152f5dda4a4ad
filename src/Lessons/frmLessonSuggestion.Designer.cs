namespace StudentManagement.Win.Lessons
{
    partial class frmLessonSuggestion : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DevExpress.XtraScheduler.TimeScaleYear timeScaleYear1 = new DevExpress.XtraScheduler.TimeScaleYear();
            DevExpress.XtraScheduler.TimeScaleQuarter timeScaleQuarter1 = new DevExpress.XtraScheduler.TimeScaleQuarter();
            DevExpress.XtraScheduler.TimeScaleMonth timeScaleMonth1 = new DevExpress.XtraScheduler.TimeScaleMonth();
            DevExpress.XtraScheduler.TimeScaleWeek timeScaleWeek1 = new DevExpress.XtraScheduler.TimeScaleWeek();
            DevExpress.XtraScheduler.TimeScaleDay timeScaleDay1 = new DevExpress.XtraScheduler.TimeScaleDay();
            DevExpress.XtraScheduler.TimeScaleHour timeScaleHour1 = new DevExpress.XtraScheduler.TimeScaleHour();
            DevExpress.XtraScheduler.TimeScale15Minutes timeScale15Minutes1 = new DevExpress.XtraScheduler.TimeScale15Minutes();
            DevExpress.XtraScheduler.Printing.DailyPrintStyle dailyPrintStyle1 = new DevExpress.XtraScheduler.Printing.DailyPrintStyle();
            DevExpress.XtraScheduler.Printing.WeeklyPrintStyle weeklyPrintStyle1 = new DevExpress.XtraScheduler.Printing.WeeklyPrintStyle();
            DevExpress.XtraScheduler.Printing.MonthlyPrintStyle monthlyPrintStyle1 = new DevExpress.XtraScheduler.Printing.MonthlyPrintStyle();
            DevExpress.XtraScheduler.Printing.TriFoldPrintStyle triFoldPrintStyle1 = new DevExpress.XtraScheduler.Printing.TriFoldPrintStyle();
            DevExpress.XtraScheduler.Printing.CalendarDetailsPrintStyle calendarDetailsPrintStyle1 = new DevExpress.XtraScheduler.Printing.CalendarDetailsPrintStyle();
            DevExpress.XtraScheduler.Printing.MemoPrintStyle memoPrintStyle1 = new DevExpress.XtraScheduler.Printing.MemoPrintStyle();
            DevExpress.XtraScheduler.TimeRuler timeRuler1 = new DevExpress.XtraScheduler.TimeRuler();
            DevExpress.XtraScheduler.TimeRuler timeRuler2 = new DevExpress.XtraScheduler.TimeRuler();
            DevExpress.XtraScheduler.TimeScaleYear timeScaleYear2 = new DevExpress.XtraScheduler.TimeScaleYear();
            DevExpress.XtraScheduler.TimeScaleQuarter timeScaleQuarter2 = new DevExpress.XtraScheduler.TimeScaleQuarter();
            DevExpress.XtraScheduler.TimeScaleMonth timeScaleMonth2 = new DevExpress.XtraScheduler.TimeScaleMonth();
            DevExpress.XtraScheduler.TimeScaleWeek timeScaleWeek2 = new DevExpress.XtraScheduler.TimeScaleWeek();
            DevExpress.XtraScheduler.TimeScaleDay timeScaleDay2 = new DevExpress.XtraScheduler.TimeScaleDay();
            DevExpress.XtraScheduler.TimeScaleHour timeScaleHour2 = new DevExpress.XtraScheduler.TimeScaleHour();
            DevExpress.XtraScheduler.TimeScale15Minutes timeScale15Minutes2 = new DevExpress.XtraScheduler.TimeScale15Minutes();
            DevExpress.XtraScheduler.TimeRuler timeRuler3 = new DevExpress.XtraScheduler.TimeRuler();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLessonSuggestion));
            this.schedulerLessonSuggestion = new DevExpress.XtraScheduler.SchedulerControl();
            this.schedulerDataStorage1 = new DevExpress.XtraScheduler.SchedulerDataStorage(this.components);
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.cmbScheduleMode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.dtLessonWork = new DevExpress.XtraEditors.DateEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnLessonSuggestion = new DevExpress.XtraEditors.SimpleButton();
            this.cbRandomizeStudents = new DevExpress.XtraEditors.CheckEdit();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlLessonSuggestion = new DevExpress.XtraGrid.GridControl();
            this.gridViewLessonSuggestion = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.select_student = new DevExpress.XtraGrid.Columns.GridColumn();
            this.select_teacher = new DevExpress.XtraGrid.Columns.GridColumn();
            this.name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lesson_start_date_time = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lesson_end_date_time = new DevExpress.XtraGrid.Columns.GridColumn();
            this.teacher_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lunch_break = new DevExpress.XtraGrid.Columns.GridColumn();
            this.status = new DevExpress.XtraGrid.Columns.GridColumn();
            this.student_group = new DevExpress.XtraGrid.Columns.GridColumn();
            this.school_base_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.teacher_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.teacher_branch = new DevExpress.XtraGrid.Columns.GridColumn();
            this.student_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.created_by = new DevExpress.XtraGrid.Columns.GridColumn();
            this.StudentLookupEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerLessonSuggestion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerDataStorage1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbScheduleMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtLessonWork.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtLessonWork.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbRandomizeStudents.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).BeginInit();
            this.splitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).BeginInit();
            this.splitContainerControl1.Panel2.SuspendLayout();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLessonSuggestion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLessonSuggestion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StudentLookupEdit)).BeginInit();
            this.xtraTabPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // schedulerLessonSuggestion
            // 
            this.schedulerLessonSuggestion.ActiveViewType = DevExpress.XtraScheduler.SchedulerViewType.Timeline;
            this.schedulerLessonSuggestion.DataStorage = this.schedulerDataStorage1;
            this.schedulerLessonSuggestion.DateNavigationBar.ShowTodayButton = true;
            this.schedulerLessonSuggestion.DateNavigationBar.ShowViewSelectorButton = true;
            this.schedulerLessonSuggestion.Location = new System.Drawing.Point(469, 187);
            this.schedulerLessonSuggestion.Name = "schedulerLessonSuggestion";
            timeScaleYear1.Enabled = false;
            timeScaleQuarter1.Enabled = false;
            timeScaleMonth1.Enabled = false;
            timeScaleWeek1.DisplayName = "Haftalık";
            timeScaleWeek1.MenuCaption = "&Haftalık";
            timeScaleDay1.DisplayName = "Günlük";
            timeScaleDay1.MenuCaption = "&Günlük";
            timeScaleHour1.DisplayName = "Saatlik";
            timeScaleHour1.Enabled = false;
            timeScaleHour1.MenuCaption = "&Saatlik";
            timeScale15Minutes1.Enabled = false;
            this.schedulerLessonSuggestion.OptionsRangeControl.Scales.AddRange(new DevExpress.XtraScheduler.TimeScale[] {
            timeScaleYear1,
            timeScaleQuarter1,
            timeScaleMonth1,
            timeScaleWeek1,
            timeScaleDay1,
            timeScaleHour1,
            timeScale15Minutes1});
            this.schedulerLessonSuggestion.OptionsView.NavigationButtons.NextCaption = "Sonraki Öneri";
            this.schedulerLessonSuggestion.OptionsView.NavigationButtons.PrevCaption = "Önceki Öneri";
            dailyPrintStyle1.DisplayName = "Günlük Stil";
            weeklyPrintStyle1.AppointmentFont = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            weeklyPrintStyle1.DisplayName = "Haftalık Stil";
            this.schedulerLessonSuggestion.PrintStyles.AddRange(new DevExpress.XtraScheduler.Printing.SchedulerPrintStyle[] {
            dailyPrintStyle1,
            weeklyPrintStyle1,
            monthlyPrintStyle1,
            triFoldPrintStyle1,
            calendarDetailsPrintStyle1,
            memoPrintStyle1});
            this.schedulerLessonSuggestion.Size = new System.Drawing.Size(783, 413);
            this.schedulerLessonSuggestion.Start = new System.DateTime(2024, 10, 28, 0, 0, 0, 0);
            this.schedulerLessonSuggestion.TabIndex = 0;
            this.schedulerLessonSuggestion.Text = "schedulerControl1";
            this.schedulerLessonSuggestion.Views.AgendaView.Enabled = false;
            this.schedulerLessonSuggestion.Views.DayView.DisplayName = "Günlük Takvim";
            this.schedulerLessonSuggestion.Views.DayView.MenuCaption = "&Günlük Görünüm";
            this.schedulerLessonSuggestion.Views.DayView.ShowWorkTimeOnly = true;
            this.schedulerLessonSuggestion.Views.DayView.TimeRulers.Add(timeRuler1);
            this.schedulerLessonSuggestion.Views.DayView.TimeScale = System.TimeSpan.Parse("00:10:00");
            this.schedulerLessonSuggestion.Views.DayView.VisibleTime = new DevExpress.XtraScheduler.TimeOfDayInterval(System.TimeSpan.Parse("08:00:00"), System.TimeSpan.Parse("19:00:00"));
            this.schedulerLessonSuggestion.Views.DayView.WorkTime = new DevExpress.XtraScheduler.WorkTimeInterval(System.TimeSpan.Parse("08:00:00"), System.TimeSpan.Parse("19:00:00"));
            this.schedulerLessonSuggestion.Views.FullWeekView.TimeRulers.Add(timeRuler2);
            this.schedulerLessonSuggestion.Views.FullWeekView.TimeScale = System.TimeSpan.Parse("00:10:00");
            this.schedulerLessonSuggestion.Views.FullWeekView.WorkTime = new DevExpress.XtraScheduler.WorkTimeInterval(System.TimeSpan.Parse("08:00:00"), System.TimeSpan.Parse("19:00:00"));
            this.schedulerLessonSuggestion.Views.GanttView.Enabled = false;
            timeScaleYear2.Enabled = false;
            timeScaleQuarter2.Enabled = false;
            timeScaleMonth2.Enabled = false;
            timeScaleWeek2.DisplayName = "Haftalık";
            timeScaleDay2.DisplayName = "Günlük";
            timeScaleHour2.Enabled = false;
            timeScale15Minutes2.Enabled = false;
            this.schedulerLessonSuggestion.Views.GanttView.Scales.AddRange(new DevExpress.XtraScheduler.TimeScale[] {
            timeScaleYear2,
            timeScaleQuarter2,
            timeScaleMonth2,
            timeScaleWeek2,
            timeScaleDay2,
            timeScaleHour2,
            timeScale15Minutes2});
            this.schedulerLessonSuggestion.Views.MonthView.Enabled = false;
            this.schedulerLessonSuggestion.Views.TimelineView.Enabled = false;
            this.schedulerLessonSuggestion.Views.WeekView.Enabled = false;
            this.schedulerLessonSuggestion.Views.WorkWeekView.DisplayName = "Çalışma Haftası Takvimi";
            this.schedulerLessonSuggestion.Views.WorkWeekView.MenuCaption = "Ç&alışma Haftası Görünümü";
            this.schedulerLessonSuggestion.Views.WorkWeekView.ShortDisplayName = "Çalışma Haftası";
            this.schedulerLessonSuggestion.Views.WorkWeekView.ShowFullWeek = true;
            this.schedulerLessonSuggestion.Views.WorkWeekView.ShowWorkTimeOnly = true;
            timeRuler3.ShowMinutes = true;
            this.schedulerLessonSuggestion.Views.WorkWeekView.TimeRulers.Add(timeRuler3);
            this.schedulerLessonSuggestion.Views.WorkWeekView.TimeScale = System.TimeSpan.Parse("00:10:00");
            this.schedulerLessonSuggestion.Views.WorkWeekView.VisibleTime = new DevExpress.XtraScheduler.TimeOfDayInterval(System.TimeSpan.Parse("08:00:00"), System.TimeSpan.Parse("19:00:00"));
            this.schedulerLessonSuggestion.Views.WorkWeekView.WorkTime = new DevExpress.XtraScheduler.WorkTimeInterval(System.TimeSpan.Parse("08:00:00"), System.TimeSpan.Parse("19:00:00"));
            this.schedulerLessonSuggestion.Views.YearView.Enabled = false;
            ((DevExpress.XtraScheduler.WeekView)(this.schedulerLessonSuggestion.Views.YearView)).UseOptimizedScrolling = false;
            this.schedulerLessonSuggestion.PopupMenuShowing += new DevExpress.XtraScheduler.PopupMenuShowingEventHandler(this.schedulerLessonSuggestion_PopupMenuShowing);
            // 
            // schedulerDataStorage1
            // 
            this.schedulerDataStorage1.AppointmentDependencies.AutoReload = false;
            this.schedulerDataStorage1.Appointments.Labels.CreateNewLabel(0, "None", "&None", System.Drawing.SystemColors.Window);
            this.schedulerDataStorage1.Appointments.Labels.CreateNewLabel(1, "Important", "&Important", System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(194)))), ((int)(((byte)(190))))));
            this.schedulerDataStorage1.Appointments.Labels.CreateNewLabel(2, "Business", "&Business", System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(213)))), ((int)(((byte)(255))))));
            this.schedulerDataStorage1.Appointments.Labels.CreateNewLabel(3, "Personal", "&Personal", System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(244)))), ((int)(((byte)(156))))));
            this.schedulerDataStorage1.Appointments.Labels.CreateNewLabel(4, "Vacation", "&Vacation", System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(228)))), ((int)(((byte)(199))))));
            this.schedulerDataStorage1.Appointments.Labels.CreateNewLabel(5, "Must Attend", "Must &Attend", System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(206)))), ((int)(((byte)(147))))));
            this.schedulerDataStorage1.Appointments.Labels.CreateNewLabel(6, "Travel Required", "&Travel Required", System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(244)))), ((int)(((byte)(255))))));
            this.schedulerDataStorage1.Appointments.Labels.CreateNewLabel(7, "Needs Preparation", "&Needs Preparation", System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(219)))), ((int)(((byte)(152))))));
            this.schedulerDataStorage1.Appointments.Labels.CreateNewLabel(8, "Birthday", "&Birthday", System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(207)))), ((int)(((byte)(233))))));
            this.schedulerDataStorage1.Appointments.Labels.CreateNewLabel(9, "Anniversary", "&Anniversary", System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(233)))), ((int)(((byte)(223))))));
            this.schedulerDataStorage1.Appointments.Labels.CreateNewLabel(10, "Phone Call", "Phone &Call", System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(247)))), ((int)(((byte)(165))))));
            this.schedulerDataStorage1.AppointmentChanging += new DevExpress.XtraScheduler.PersistentObjectCancelEventHandler(this.schedulerDataStorage1_AppointmentChanging);
            this.schedulerDataStorage1.AppointmentDeleting += new DevExpress.XtraScheduler.PersistentObjectCancelEventHandler(this.schedulerDataStorage1_AppointmentDeleting);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.cmbScheduleMode);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.dtLessonWork);
            this.panelControl1.Controls.Add(this.btnSave);
            this.panelControl1.Controls.Add(this.btnLessonSuggestion);
            this.panelControl1.Controls.Add(this.cbRandomizeStudents);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(190, 613);
            this.panelControl1.TabIndex = 1;
            // 
            // cmbScheduleMode
            // 
            this.cmbScheduleMode.EditValue = "";
            this.cmbScheduleMode.EnterMoveNextControl = true;
            this.cmbScheduleMode.Location = new System.Drawing.Point(12, 88);
            this.cmbScheduleMode.Name = "cmbScheduleMode";
            this.cmbScheduleMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbScheduleMode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbScheduleMode.Size = new System.Drawing.Size(156, 22);
            this.cmbScheduleMode.TabIndex = 1;
            this.cmbScheduleMode.SelectedIndexChanged += new System.EventHandler(this.cmbScheduleMode_SelectedIndexChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(13, 66);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(110, 16);
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Text = "Ders Öneri Durumu";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(11, 140);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(98, 16);
            this.labelControl2.TabIndex = 5;
            this.labelControl2.Text = "Ders Öneri Tarihi";
            // 
            // dtLessonWork
            // 
            this.dtLessonWork.EditValue = null;
            this.dtLessonWork.EnterMoveNextControl = true;
            this.dtLessonWork.Location = new System.Drawing.Point(11, 162);
            this.dtLessonWork.Name = "dtLessonWork";
            this.dtLessonWork.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtLessonWork.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtLessonWork.Size = new System.Drawing.Size(156, 22);
            this.dtLessonWork.TabIndex = 2;
            // 
            // btnSave
            // 
            this.btnSave.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.ImageOptions.Image")));
            this.btnSave.Location = new System.Drawing.Point(12, 524);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(164, 74);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "Önerileri Kaydet";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnLessonSuggestion
            // 
            this.btnLessonSuggestion.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnLessonSuggestion.ImageOptions.Image")));
            this.btnLessonSuggestion.Location = new System.Drawing.Point(11, 220);
            this.btnLessonSuggestion.Name = "btnLessonSuggestion";
            this.btnLessonSuggestion.Size = new System.Drawing.Size(165, 72);
            this.btnLessonSuggestion.TabIndex = 3;
            this.btnLessonSuggestion.Text = "Ders önerisi al";
            this.btnLessonSuggestion.Click += new System.EventHandler(this.btnLessonSuggestion_Click);
            // 
            // cbRandomizeStudents
            // 
            this.cbRandomizeStudents.EnterMoveNextControl = true;
            this.cbRandomizeStudents.Location = new System.Drawing.Point(12, 12);
            this.cbRandomizeStudents.Name = "cbRandomizeStudents";
            this.cbRandomizeStudents.Properties.Caption = "Sıralamaları Karıştır";
            this.cbRandomizeStudents.Size = new System.Drawing.Size(156, 24);
            this.cbRandomizeStudents.TabIndex = 0;
            this.cbRandomizeStudents.ToolTip = "Öğrenci sıralamalarını karışık hazırlanmasını sağlar.";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.panelControl1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.xtraTabControl1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1440, 613);
            this.splitContainerControl1.SplitterPosition = 190;
            this.splitContainerControl1.TabIndex = 2;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage2;
            this.xtraTabControl1.Size = new System.Drawing.Size(1238, 613);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage2,
            this.xtraTabPage1});
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.gridControlLessonSuggestion);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1236, 579);
            this.xtraTabPage2.Text = "Satır Görünümü";
            // 
            // gridControlLessonSuggestion
            // 
            this.gridControlLessonSuggestion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlLessonSuggestion.Location = new System.Drawing.Point(0, 0);
            this.gridControlLessonSuggestion.MainView = this.gridViewLessonSuggestion;
            this.gridControlLessonSuggestion.Name = "gridControlLessonSuggestion";
            this.gridControlLessonSuggestion.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.StudentLookupEdit});
            this.gridControlLessonSuggestion.Size = new System.Drawing.Size(1236, 579);
            this.gridControlLessonSuggestion.TabIndex = 0;
            this.gridControlLessonSuggestion.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewLessonSuggestion});
            // 
            // gridViewLessonSuggestion
            // 
            this.gridViewLessonSuggestion.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.select_student,
            this.select_teacher,
            this.name,
            this.lesson_start_date_time,
            this.lesson_end_date_time,
            this.teacher_name,
            this.lunch_break,
            this.status,
            this.student_group,
            this.school_base_id,
            this.teacher_id,
            this.teacher_branch,
            this.student_id,
            this.created_by});
            this.gridViewLessonSuggestion.GridControl = this.gridControlLessonSuggestion;
            this.gridViewLessonSuggestion.Name = "gridViewLessonSuggestion";
            this.gridViewLessonSuggestion.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridViewLessonSuggestion.OptionsView.ShowGroupPanel = false;
            this.gridViewLessonSuggestion.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridViewLessonSuggestion_RowStyle);
            // 
            // select_student
            // 
            this.select_student.Caption = "Öğrenci Seç";
            this.select_student.FieldName = "select_student";
            this.select_student.MinWidth = 25;
            this.select_student.Name = "select_student";
            this.select_student.Visible = true;
            this.select_student.VisibleIndex = 0;
            this.select_student.Width = 85;
            // 
            // select_teacher
            // 
            this.select_teacher.Caption = "Öğretmen Seç";
            this.select_teacher.FieldName = "select_teacher";
            this.select_teacher.MinWidth = 25;
            this.select_teacher.Name = "select_teacher";
            this.select_teacher.Visible = true;
            this.select_teacher.VisibleIndex = 1;
            this.select_teacher.Width = 103;
            // 
            // name
            // 
            this.name.Caption = "Öğrenci Adı Soyadı";
            this.name.FieldName = "name";
            this.name.MinWidth = 25;
            this.name.Name = "name";
            this.name.OptionsColumn.AllowEdit = false;
            this.name.Visible = true;
            this.name.VisibleIndex = 2;
            this.name.Width = 126;
            // 
            // lesson_start_date_time
            // 
            this.lesson_start_date_time.Caption = "Ders Başlangıç";
            this.lesson_start_date_time.FieldName = "lesson_start_date_time";
            this.lesson_start_date_time.MinWidth = 25;
            this.lesson_start_date_time.Name = "lesson_start_date_time";
            this.lesson_start_date_time.Visible = true;
            this.lesson_start_date_time.VisibleIndex = 4;
            this.lesson_start_date_time.Width = 99;
            // 
            // lesson_end_date_time
            // 
            this.lesson_end_date_time.Caption = "Ders Bitiş";
            this.lesson_end_date_time.FieldName = "lesson_end_date_time";
            this.lesson_end_date_time.MinWidth = 25;
            this.lesson_end_date_time.Name = "lesson_end_date_time";
            this.lesson_end_date_time.Visible = true;
            this.lesson_end_date_time.VisibleIndex = 5;
            this.lesson_end_date_time.Width = 107;
            // 
            // teacher_name
            // 
            this.teacher_name.Caption = "Öğretmen";
            this.teacher_name.FieldName = "teacher_name";
            this.teacher_name.MinWidth = 25;
            this.teacher_name.Name = "teacher_name";
            this.teacher_name.OptionsColumn.AllowEdit = false;
            this.teacher_name.Visible = true;
            this.teacher_name.VisibleIndex = 7;
            this.teacher_name.Width = 127;
            // 
            // lunch_break
            // 
            this.lunch_break.Caption = "Öğle Arası";
            this.lunch_break.FieldName = "lunch_break";
            this.lunch_break.MinWidth = 25;
            this.lunch_break.Name = "lunch_break";
            this.lunch_break.OptionsColumn.AllowEdit = false;
            this.lunch_break.Visible = true;
            this.lunch_break.VisibleIndex = 6;
            this.lunch_break.Width = 95;
            // 
            // status
            // 
            this.status.Caption = "status";
            this.status.FieldName = "status";
            this.status.MinWidth = 25;
            this.status.Name = "status";
            this.status.OptionsColumn.AllowEdit = false;
            this.status.Width = 62;
            // 
            // student_group
            // 
            this.student_group.Caption = "Öğrenci Grubu";
            this.student_group.FieldName = "student_group";
            this.student_group.MinWidth = 25;
            this.student_group.Name = "student_group";
            this.student_group.OptionsColumn.AllowEdit = false;
            this.student_group.Visible = true;
            this.student_group.VisibleIndex = 3;
            this.student_group.Width = 99;
            // 
            // school_base_id
            // 
            this.school_base_id.Caption = "school_base_id";
            this.school_base_id.FieldName = "school_base_id";
            this.school_base_id.MinWidth = 25;
            this.school_base_id.Name = "school_base_id";
            this.school_base_id.OptionsColumn.AllowEdit = false;
            this.school_base_id.Width = 104;
            // 
            // teacher_id
            // 
            this.teacher_id.Caption = "teacher_id";
            this.teacher_id.FieldName = "teacher_id";
            this.teacher_id.MinWidth = 25;
            this.teacher_id.Name = "teacher_id";
            this.teacher_id.OptionsColumn.AllowEdit = false;
            this.teacher_id.Width = 96;
            // 
            // teacher_branch
            // 
            this.teacher_branch.Caption = "Öğretmen Branşı";
            this.teacher_branch.FieldName = "teacher_branch";
            this.teacher_branch.MinWidth = 25;
            this.teacher_branch.Name = "teacher_branch";
            this.teacher_branch.OptionsColumn.AllowEdit = false;
            this.teacher_branch.Visible = true;
            this.teacher_branch.VisibleIndex = 8;
            this.teacher_branch.Width = 109;
            // 
            // student_id
            // 
            this.student_id.Caption = "student_id";
            this.student_id.FieldName = "student_id";
            this.student_id.MinWidth = 25;
            this.student_id.Name = "student_id";
            this.student_id.OptionsColumn.AllowEdit = false;
            this.student_id.Width = 73;
            // 
            // created_by
            // 
            this.created_by.Caption = "created_by";
            this.created_by.FieldName = "created_by";
            this.created_by.MinWidth = 25;
            this.created_by.Name = "created_by";
            this.created_by.OptionsColumn.AllowEdit = false;
            this.created_by.Width = 53;
            // 
            // StudentLookupEdit
            // 
            this.StudentLookupEdit.AutoHeight = false;
            this.StudentLookupEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.StudentLookupEdit.Name = "StudentLookupEdit";
            this.StudentLookupEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.StudentLookupEdit.EditValueChanged += new System.EventHandler(this.StudentLookupEdit_EditValueChanged);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.schedulerLessonSuggestion);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.PageVisible = false;
            this.xtraTabPage1.Size = new System.Drawing.Size(1236, 579);
            this.xtraTabPage1.Text = "Takvim Görünümü";
            // 
            // frmLessonSuggestion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1440, 613);
            this.Controls.Add(this.splitContainerControl1);
            this.KeyPreview = true;
            this.Name = "frmLessonSuggestion";
            this.Text = "Haftalık Ders Planlama - Önerisi";
            this.Load += new System.EventHandler(this.frmLessonSuggestion_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmLessonSuggestion_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.schedulerLessonSuggestion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerDataStorage1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbScheduleMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtLessonWork.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtLessonWork.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbRandomizeStudents.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).EndInit();
            this.splitContainerControl1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).EndInit();
            this.splitContainerControl1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLessonSuggestion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLessonSuggestion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StudentLookupEdit)).EndInit();
            this.xtraTabPage1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private DevExpress.XtraScheduler.SchedulerControl schedulerLessonSuggestion;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnLessonSuggestion;
        private DevExpress.XtraEditors.CheckEdit cbRandomizeStudents;
        private DevExpress.XtraScheduler.SchedulerDataStorage schedulerDataStorage1;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.DateEdit dtLessonWork;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit cmbScheduleMode;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraGrid.GridControl gridControlLessonSuggestion;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewLessonSuggestion;
        private DevExpress.XtraGrid.Columns.GridColumn school_base_id;
        private DevExpress.XtraGrid.Columns.GridColumn student_id;
        private DevExpress.XtraGrid.Columns.GridColumn teacher_id;
        private DevExpress.XtraGrid.Columns.GridColumn name;
        private DevExpress.XtraGrid.Columns.GridColumn lesson_start_date_time;
        private DevExpress.XtraGrid.Columns.GridColumn lesson_end_date_time;
        private DevExpress.XtraGrid.Columns.GridColumn status;
        private DevExpress.XtraGrid.Columns.GridColumn teacher_name;
        private DevExpress.XtraGrid.Columns.GridColumn lunch_break;
        private DevExpress.XtraGrid.Columns.GridColumn teacher_branch;
        private DevExpress.XtraGrid.Columns.GridColumn student_group;
        private DevExpress.XtraGrid.Columns.GridColumn created_by;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit StudentLookupEdit;
        private DevExpress.XtraGrid.Columns.GridColumn select_student;
        private DevExpress.XtraGrid.Columns.GridColumn select_teacher;
    }
}
