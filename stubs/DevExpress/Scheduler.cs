// Stand-in for the DevExpress WinForms controls: the scheduler. It keeps the designer's settings
// (views, time scales, rulers, print styles, labels) and shows nothing; the form hides its page.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraScheduler.Printing;

namespace DevExpress.XtraScheduler
{
    public enum SchedulerViewType { Timeline }

    public class TimeScale
    {
        public bool Enabled { get; set; } = true;
        public string DisplayName { get; set; }
        public string MenuCaption { get; set; }
    }

    public class TimeScaleYear : TimeScale { }
    public class TimeScaleQuarter : TimeScale { }
    public class TimeScaleMonth : TimeScale { }
    public class TimeScaleWeek : TimeScale { }
    public class TimeScaleDay : TimeScale { }
    public class TimeScaleHour : TimeScale { }
    public class TimeScale15Minutes : TimeScale { }

    public class TimeRuler
    {
        public bool ShowMinutes { get; set; }
    }

    public class TimeOfDayInterval
    {
        private readonly TimeSpan start, end;
        /// <summary>
        /// Start and end are stored but cannot be read back in this stub, whereas the library's
        /// TimeOfDayInterval exposes them as Start and End.
        /// </summary>
        public TimeOfDayInterval(TimeSpan start, TimeSpan end) { this.start = start; this.end = end; }
    }

    public class WorkTimeInterval : TimeOfDayInterval
    {
        public WorkTimeInterval(TimeSpan start, TimeSpan end) : base(start, end) { }
    }

    /// <summary>Settings of one scheduler view.</summary>
    public class SchedulerViewBase
    {
        public bool Enabled { get; set; } = true;
        public string DisplayName { get; set; }
        public string MenuCaption { get; set; }
        public string ShortDisplayName { get; set; }
        public bool ShowWorkTimeOnly { get; set; }
        public bool ShowFullWeek { get; set; }
        public TimeSpan TimeScale { get; set; }
        public TimeOfDayInterval VisibleTime { get; set; }
        public WorkTimeInterval WorkTime { get; set; }
        public ItemCollection<TimeRuler> TimeRulers { get; } = new();
        public ItemCollection<TimeScale> Scales { get; } = new();
    }

    public class WeekView : SchedulerViewBase
    {
        public bool UseOptimizedScrolling { get; set; }
    }

    public class SchedulerViewRepository
    {
        public SchedulerViewBase AgendaView { get; } = new();
        public SchedulerViewBase DayView { get; } = new();
        public SchedulerViewBase FullWeekView { get; } = new();
        public SchedulerViewBase GanttView { get; } = new();
        public SchedulerViewBase MonthView { get; } = new();
        public SchedulerViewBase TimelineView { get; } = new();
        public SchedulerViewBase WeekView { get; } = new();
        public SchedulerViewBase WorkWeekView { get; } = new();
        public WeekView YearView { get; } = new();
    }

    public class DateNavigationBarOptions
    {
        public bool ShowTodayButton { get; set; }
        public bool ShowViewSelectorButton { get; set; }
    }

    public class RangeControlOptions
    {
        public ItemCollection<TimeScale> Scales { get; } = new();
    }

    public class NavigationButtonOptions
    {
        public string NextCaption { get; set; }
        public string PrevCaption { get; set; }
    }

    public class SchedulerOptionsView
    {
        public NavigationButtonOptions NavigationButtons { get; } = new();
    }

    public class Appointment
    {
        public string Subject { get; set; }
    }

    public class PersistentObjectCancelEventArgs : CancelEventArgs
    {
        internal PersistentObjectCancelEventArgs(object obj) { Object = obj; }
        public object Object { get; }
    }

    public delegate void PersistentObjectCancelEventHandler(object sender, PersistentObjectCancelEventArgs e);

    public class SchedulerPopupMenu
    {
        public List<object> Items { get; } = new();
    }

    public class PopupMenuShowingEventArgs : EventArgs
    {
        public SchedulerPopupMenu Menu { get; } = new();
    }

    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    public class AppointmentLabelCollection
    {
        private readonly List<(int id, string name, string menuCaption, Color color)> labels = new();
        public void CreateNewLabel(int id, string displayName, string menuCaption, Color color) => labels.Add((id, displayName, menuCaption, color));
    }

    public class AppointmentStorage
    {
        public AppointmentLabelCollection Labels { get; } = new();
    }

    public class AppointmentDependencyStorage
    {
        public bool AutoReload { get; set; }
    }

    public class SchedulerDataStorage : Component, ISupportInitialize
    {
        public SchedulerDataStorage(IContainer container) { container?.Add(this); }
        public AppointmentStorage Appointments { get; } = new();
        public AppointmentDependencyStorage AppointmentDependencies { get; } = new();
        /// <summary>Never raised: the stand-in holds no appointments.</summary>
        public event PersistentObjectCancelEventHandler AppointmentChanging { add { } remove { } }
        /// <summary>
        /// Handlers are dropped here and the event is never raised. The library's storage raises it
        /// before an appointment is deleted, and a handler can stop the deletion by setting Cancel.
        /// </summary>
        public event PersistentObjectCancelEventHandler AppointmentDeleting { add { } remove { } }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class SchedulerControl : Control, ISupportInitialize
    {
        public SchedulerViewType ActiveViewType { get; set; }
        public SchedulerDataStorage DataStorage { get; set; }
        public DateNavigationBarOptions DateNavigationBar { get; } = new();
        public RangeControlOptions OptionsRangeControl { get; } = new();
        public SchedulerOptionsView OptionsView { get; } = new();
        public ItemCollection<SchedulerPrintStyle> PrintStyles { get; } = new();
        /// <summary>
        /// Start only stores the date here. In the library, setting it moves the date range that
        /// the active view shows.
        /// </summary>
        public DateTime Start { get; set; }
        public SchedulerViewRepository Views { get; } = new();
        /// <summary>Never raised: the stand-in shows no menu.</summary>
        public event PopupMenuShowingEventHandler PopupMenuShowing { add { } remove { } }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}

namespace DevExpress.XtraScheduler.Printing
{
    public class SchedulerPrintStyle
    {
        public string DisplayName { get; set; }
        public Font AppointmentFont { get; set; }
    }

    public class DailyPrintStyle : SchedulerPrintStyle { }
    public class WeeklyPrintStyle : SchedulerPrintStyle { }
    public class MonthlyPrintStyle : SchedulerPrintStyle { }
    public class TriFoldPrintStyle : SchedulerPrintStyle { }
    public class CalendarDetailsPrintStyle : SchedulerPrintStyle { }
    public class MemoPrintStyle : SchedulerPrintStyle { }
}
