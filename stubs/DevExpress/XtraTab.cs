// Stand-in for DevExpress (XtraTab, XtraTabbedMdi): plain WinForms-based, called members only.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    [Flags]
    public enum TabButtons { None = 0, Prev = 1, Next = 2, Close = 4, Default = 8 }

    public class XtraTabPage : TabPage
    {
        private bool pageVisible = true;
        internal XtraTabControl Owner;
        public XtraTabPage() { Appearance = new AppearanceObject(this); }
        public AppearanceObject Appearance { get; }
        public string Tooltip { get { return ToolTipText; } set { ToolTipText = value; } }
        public bool PageVisible
        {
            get { return pageVisible; }
            set { pageVisible = value; Owner?.SyncPages(); }
        }
    }

    /// <summary>All pages of the control; the TabControl shows the ones with PageVisible.</summary>
    public class XtraTabPageCollection : CollectionBase
    {
        private readonly XtraTabControl owner;
        internal XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; }
        public XtraTabPage this[int index] { get { return (XtraTabPage)List[index]; } }
        public XtraTabPage Add(XtraTabPage page) { List.Add(page); return page; }
        public XtraTabPage Add(string text) { return Add(new XtraTabPage { Text = text }); }
        public void AddRange(XtraTabPage[] pages) { foreach (var p in pages) List.Add(p); }
        public void Insert(int index, XtraTabPage page) { List.Insert(index, page); }
        public void Remove(XtraTabPage page) { if (List.Contains(page)) List.Remove(page); }
        public bool Contains(XtraTabPage page) { return List.Contains(page); }
        public int IndexOf(XtraTabPage page) { return List.IndexOf(page); }
        protected override void OnInsertComplete(int index, object value) { ((XtraTabPage)value).Owner = owner; owner.SyncPages(); }
        protected override void OnRemoveComplete(int index, object value) { ((XtraTabPage)value).Owner = null; owner.SyncPages(); }
        protected override void OnClear() { foreach (XtraTabPage p in List) p.Owner = null; }
        protected override void OnClearComplete() { owner.SyncPages(); }
    }

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class TabPageChangingEventArgs : TabPageChangedEventArgs
    {
        public TabPageChangingEventArgs(XtraTabPage prevPage, XtraTabPage page) : base(prevPage, page) { }
        public bool Cancel { get; set; }
    }
    public delegate void TabPageChangingEventHandler(object sender, TabPageChangingEventArgs e);

    public class XtraTabHitInfo
    {
        public XtraTabHitInfo(XtraTabPage page) { Page = page; }
        public XtraTabPage Page { get; }
    }

    /// <summary>A TabControl; SelectedPageChanged follows the selected tab, a middle-click or double-click on a tab raises CloseButtonClick.</summary>
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private bool syncing;
        private XtraTabPage lastPage;
        private object images;
        public XtraTabControl() { TabPages = new XtraTabPageCollection(this); }

        public new XtraTabPageCollection TabPages { get; }
        public TabButtons HeaderButtons { get; set; } = TabButtons.Default;
        public object Images
        {
            get { return images; }
            // Only a WinForms ImageList shows images in this stub; DevExpress also takes its own
            // image collections, and such a value is kept here but shows nothing.
            set { images = value; ImageList = value as ImageList; }
        }
        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set { if (value != null && base.TabPages.Contains(value)) SelectedTab = value; }
        }
        public int SelectedTabPageIndex
        {
            get { return TabPages.IndexOf(SelectedTabPage); }
            set { if (value >= 0 && value < TabPages.Count) SelectedTabPage = TabPages[value]; }
        }
        public event TabPageChangedEventHandler SelectedPageChanged;
        public event TabPageChangingEventHandler SelectedPageChanging;
        public event EventHandler CloseButtonClick;

        public XtraTabHitInfo CalcHitInfo(Point p)
        {
            for (int i = 0; i < base.TabPages.Count; i++)
                if (GetTabRect(i).Contains(p)) return new XtraTabHitInfo(base.TabPages[i] as XtraTabPage);
            return new XtraTabHitInfo(null);
        }

        internal void SyncPages()
        {
            var shown = new ArrayList();
            foreach (XtraTabPage p in TabPages) if (p.PageVisible) shown.Add(p);
            bool same = shown.Count == base.TabPages.Count;
            for (int i = 0; same && i < shown.Count; i++) same = base.TabPages[i] == shown[i];
            if (same) return;
            var prev = SelectedTabPage;
            syncing = true;
            try
            {
                base.TabPages.Clear();
                foreach (XtraTabPage p in shown) base.TabPages.Add(p);
                if (prev != null && shown.Contains(prev)) SelectedTab = prev;
            }
            finally { syncing = false; }
            if (SelectedTabPage != lastPage) OnSelectedIndexChanged(EventArgs.Empty);
        }

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            base.OnSelecting(e);
            if (syncing || SelectedPageChanging == null) return;
            var args = new TabPageChangingEventArgs(lastPage, e.TabPage as XtraTabPage);
            SelectedPageChanging(this, args);
            e.Cancel = args.Cancel;
        }
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (syncing) return;
            var prev = lastPage;
            lastPage = SelectedTabPage;
            if (prev != lastPage) SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, lastPage));
        }
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // A middle-click on any tab raises CloseButtonClick here, whatever HeaderButtons
            // holds, and the event carries EventArgs.Empty; in DevExpress the event follows a
            // click on a tab's close button and its argument names the page.
            if (e.Button == MouseButtons.Middle && CalcHitInfo(e.Location).Page != null) CloseButtonClick?.Invoke(this, EventArgs.Empty);
        }
        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            // A double-click on a tab counts as the close button whenever HeaderButtons includes
            // Close, whereas DevExpress draws a close button in the tab header for that.
            if ((HeaderButtons & TabButtons.Close) != 0 && CalcHitInfo(e.Location).Page != null) CloseButtonClick?.Invoke(this, EventArgs.Empty);
        }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}

namespace DevExpress.XtraTabbedMdi
{
    /// <summary>While it has an MdiParent, the MDI children of that form open maximized, one at a time in view.</summary>
    public class XtraTabbedMdiManager : Component, ISupportInitialize
    {
        private Form mdiParent;
        public XtraTabbedMdiManager() { }
        public XtraTabbedMdiManager(IContainer container) { container?.Add(this); }
        public Form MdiParent
        {
            get { return mdiParent; }
            set
            {
                if (mdiParent != null) mdiParent.MdiChildActivate -= OnChildActivate;
                mdiParent = value;
                if (mdiParent != null) mdiParent.MdiChildActivate += OnChildActivate;
            }
        }
        /// <summary>
        /// DevExpress shows each MDI child as a page of a tab strip on the parent; this stub only
        /// maximizes whichever child becomes active, so the other children stay as windows behind
        /// it.
        /// </summary>
        private void OnChildActivate(object sender, EventArgs e)
        {
            var child = mdiParent?.ActiveMdiChild;
            if (child != null && child.WindowState != FormWindowState.Maximized) child.WindowState = FormWindowState.Maximized;
        }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
