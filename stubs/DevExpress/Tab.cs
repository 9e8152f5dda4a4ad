// Stand-in for the DevExpress WinForms controls: XtraTabControl and XtraTabPage on TabControl and
// TabPage. A page with PageVisible = false is taken out of the tab control until shown again.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private XtraTabPage pendingSelection;

        /// <summary>May be set before the page is added; it is selected once it is.</summary>
        public XtraTabPage SelectedTabPage
        {
            get => SelectedTab as XtraTabPage;
            set
            {
                pendingSelection = value != null && !TabPages.Contains(value) ? value : null;
                if (pendingSelection == null) SelectedTab = value;
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is not XtraTabPage page) return;
            if (!page.PageVisible) page.TakeOut(this);
            else if (page == pendingSelection) { pendingSelection = null; SelectedTab = page; }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class XtraTabPage : TabPage
    {
        private bool pageVisible = true;
        private XtraTabControl owner;
        private int index;

        public bool PageVisible
        {
            get => pageVisible;
            set
            {
                if (pageVisible == value) return;
                pageVisible = value;
                if (!value && Parent is XtraTabControl tabs) TakeOut(tabs);
                else if (value && owner != null && !owner.TabPages.Contains(this))
                    owner.TabPages.Insert(Math.Min(index, owner.TabPages.Count), this);
            }
        }

        internal void TakeOut(XtraTabControl tabs)
        {
            owner = tabs;
            index = tabs.TabPages.IndexOf(this);
            tabs.TabPages.Remove(this);
        }
    }
}
