// Stand-in for the DevExpress WinForms controls: OfficeNavigationBar, a ToolStrip whose
// NavigationBarItems are ToolStripButtons; clicking one (or PerformClick) raises ItemClick.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Navigation
{
    public enum OfficeNavigationBarViewMode { Content, Image, ImageAndText, LargeImageAndText }

    public class NavigationBarItemEventArgs : EventArgs
    {
        internal NavigationBarItemEventArgs(NavigationBarItem item) { Item = item; }
        public NavigationBarItem Item { get; }
    }

    public delegate void NavigationBarItemClickEventHandler(object sender, NavigationBarItemEventArgs e);

    public class NavigationBarItem : ToolStripButton
    {
        public NavigationBarItem()
        {
            TextImageRelation = TextImageRelation.ImageAboveText;
            ImageOptions.Changed += () => { Image = ImageOptions.Image; UpdateDisplayStyle(); };
        }

        public ImageOptions ImageOptions { get; } = new();

        /// <summary>Text is shown too unless the bar shows images only and there is an image.</summary>
        internal void UpdateDisplayStyle() =>
            DisplayStyle = Image != null && (Owner as OfficeNavigationBar)?.ViewMode == OfficeNavigationBarViewMode.Image
                ? ToolStripItemDisplayStyle.Image : ToolStripItemDisplayStyle.ImageAndText;

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            (Owner as OfficeNavigationBar)?.RaiseItemClick(this);
        }
    }

    public class OfficeNavigationBar : ToolStrip, ISupportInitialize
    {
        private OfficeNavigationBarViewMode viewMode = OfficeNavigationBarViewMode.ImageAndText;

        public OfficeNavigationBar()
        {
            GripStyle = ToolStripGripStyle.Hidden;
            ImageScalingSize = new Size(24, 24);
        }

        public event NavigationBarItemClickEventHandler ItemClick;

        public OfficeNavigationBarViewMode ViewMode
        {
            get => viewMode;
            set { viewMode = value; foreach (var item in Items.OfType<NavigationBarItem>()) item.UpdateDisplayStyle(); }
        }

        internal void RaiseItemClick(NavigationBarItem item) => ItemClick?.Invoke(this, new NavigationBarItemEventArgs(item));

        protected override void OnItemAdded(ToolStripItemEventArgs e)
        {
            base.OnItemAdded(e);
            (e.Item as NavigationBarItem)?.UpdateDisplayStyle();
        }

        /// <summary>
        /// BeginInit and EndInit do nothing in this stub; the DevExpress control suspends its
        /// updates between them.
        /// </summary>
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
