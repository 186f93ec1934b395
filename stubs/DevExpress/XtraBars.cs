// Stand-in for DevExpress (XtraBars, .Docking, .Localization): bars are MenuStrip/ToolStrip/StatusStrip, items are ToolStripItems.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    public enum BarLinkUserDefines { None = 0, Caption = 1, PaintStyle = 2, Width = 4, Glyph = 8 }
    public enum BarButtonStyle { Default, Check, DropDown, CheckDropDown }
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    public enum BarCanDockStyle { None = 0, Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }
    public enum BarStaticItemSize { None, Contents, Spring }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);
    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }

    public delegate void BarManagerMergeEventHandler(object sender, BarManagerMergeEventArgs e);
    public class BarManagerMergeEventArgs : EventArgs
    {
        public BarManagerMergeEventArgs(BarManager childManager) { ChildManager = childManager; }
        public BarManager ChildManager { get; }
    }

    public class BarShortcut
    {
        public BarShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }

    public class BarAndDockingController : Component
    {
        internal static readonly BarAndDockingController Default = new BarAndDockingController();
        public string PaintStyleName { get; set; } = "Skin";
        public void ResetStyleDefaults() { }
    }

    /// <summary>Holds the bars and items of one form; at EndInit it puts each bar as a strip into the dock control of its side.</summary>
    public class BarManager : Component, ISupportInitialize
    {
        private static readonly List<BarManager> managers = new List<BarManager>();
        private bool initializing;
        private Control form;

        public BarManager() { Bars = new Bars(this); Items = new BarItems(this); managers.Add(this); }
        public BarManager(IContainer container) : this() { container?.Add(this); }

        public bool AllowCustomization { get; set; } = true;
        public bool AllowQuickCustomization { get; set; } = true;
        public Bars Bars { get; }
        public BarDockControls DockControls { get; } = new BarDockControls();
        public DockManager DockManager { get; set; }
        public object Images { get; set; }
        public BarItems Items { get; }
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public int MaxItemId { get; set; }
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public event BarManagerMergeEventHandler Merge;
        public event ItemClickEventHandler ItemClick;

        public Control Form
        {
            get { return form; }
            set
            {
                if (form is Form f0) f0.MdiChildActivate -= OnMdiChildActivate;
                form = value;
                if (form is Form f) f.MdiChildActivate += OnMdiChildActivate;
                Build();
            }
        }

        public BarAndDockingController GetController() { return BarAndDockingController.Default; }

        internal bool Ready { get { return !initializing && form != null; } }
        internal void Build()
        {
            if (!Ready) return;
            foreach (Bar bar in Bars) bar.Build();
            foreach (BarDockControl d in DockControls) d.Fit();
        }
        internal void RaiseItemClick(object sender, ItemClickEventArgs e) { ItemClick?.Invoke(sender, e); }

        /// <summary>An MDI child with its own BarManager is offered to Merge when it becomes active; earlier merges are undone first.</summary>
        private void OnMdiChildActivate(object sender, EventArgs e)
        {
            foreach (Bar bar in Bars) bar.UnMerge();
            var child = ((Form)form).ActiveMdiChild;
            var childManager = child == null ? null : managers.FirstOrDefault(m => m.form == child);
            if (childManager != null) Merge?.Invoke(this, new BarManagerMergeEventArgs(childManager));
        }

        public void BeginInit() { initializing = true; }
        public void EndInit() { initializing = false; Build(); }
        protected override void Dispose(bool disposing) { managers.Remove(this); base.Dispose(disposing); }

        internal Image ImageAt(int index)
        {
            // Only an ImageList yields images here, so any other Images object, such as a
            // DevExpress ImageCollection, leaves ImageIndex items without a glyph.
            var list = Images as ImageList;
            return list != null && index >= 0 && index < list.Images.Count ? list.Images[index] : null;
        }
    }

    public class Bars : CollectionBase
    {
        private readonly BarManager manager;
        internal Bars(BarManager manager) { this.manager = manager; }
        public Bar this[int index] { get { return (Bar)List[index]; } }
        public Bar this[string barName] { get { foreach (Bar b in List) if (b.BarName == barName) return b; return null; } }
        public int Add(Bar bar) { return List.Add(bar); }
        public void AddRange(Bar[] bars) { foreach (var b in bars) List.Add(b); }
        protected override void OnInsertComplete(int index, object value) { ((Bar)value).Manager = manager; ((Bar)value).Build(); }
    }

    public class BarItems : CollectionBase
    {
        private readonly BarManager manager;
        internal BarItems(BarManager manager) { this.manager = manager; }
        public BarItem this[int index] { get { return (BarItem)List[index]; } }
        public int Add(BarItem item) { return List.Add(item); }
        public void AddRange(BarItem[] items) { foreach (var i in items) List.Add(i); }
        protected override void OnInsertComplete(int index, object value) { ((BarItem)value).Manager = manager; }
    }

    public class BarDockControls : CollectionBase
    {
        public BarDockControl this[int index] { get { return (BarDockControl)List[index]; } }
        public int Add(BarDockControl control) { return List.Add(control); }
    }

    /// <summary>The panel on one side of the form that holds the strips of the bars docked there.</summary>
    public class BarDockControl : Panel
    {
        internal void Place(ToolStrip strip, Bar bar)
        {
            if (strip.Parent != this) Controls.Add(strip);
            // Each strip takes a whole row of its own, stacked by DockRow and then DockCol. In
            // DevExpress, bars with the same DockRow share one row side by side, ordered by
            // DockCol.
            var strips = Controls.OfType<ToolStrip>().OrderBy(s => ((Bar)s.Tag).DockRow).ThenBy(s => ((Bar)s.Tag).DockCol).ToList();
            bool nearEdgeFirst = Dock == DockStyle.Top || Dock == DockStyle.Left;
            for (int i = 0; i < strips.Count; i++) Controls.SetChildIndex(strips[i], nearEdgeFirst ? strips.Count - 1 - i : i);
            Fit();
        }
        internal void Fit()
        {
            var shown = Controls.OfType<ToolStrip>().Where(s => ((Bar)s.Tag).Visible).ToList();
            if (Dock == DockStyle.Top || Dock == DockStyle.Bottom) Height = shown.Sum(s => s.Height);
            else Width = shown.Sum(s => s.Width);
        }
    }

    public class BarOptions
    {
        public bool AllowDelete { get; set; }
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DrawDragBorder { get; set; } = true;
        public bool MultiLine { get; set; }
        public bool UseWholeRow { get; set; }
    }

    /// <summary>One link of an item in a bar, menu or popup; StripItem is the ToolStripItem that shows it.</summary>
    public class BarItemLink
    {
        private readonly string caption;
        internal BarItemLink(BarItem item, BarItem ownerItem, bool beginGroup, BarItemPaintStyle? paintStyle, string caption = null)
        {
            Item = item; OwnerItem = ownerItem; BeginGroup = beginGroup; PaintStyle = paintStyle; this.caption = caption;
        }
        public BarItem Item { get; }
        public BarItem OwnerItem { get; }
        public bool BeginGroup { get; set; }
        internal BarItemPaintStyle? PaintStyle;
        internal ToolStripItem StripItem;
        public string Caption { get { return caption ?? Item.Caption; } }
        public Rectangle ScreenBounds
        {
            get
            {
                var owner = StripItem?.Owner;
                return owner == null ? Rectangle.Empty : owner.RectangleToScreen(StripItem.Bounds);
            }
        }
    }

    /// <summary>The links of a bar, sub menu or popup menu; a change rebuilds what shows them.</summary>
    public class BarItemLinkCollection : ReadOnlyCollectionBase
    {
        private readonly Action changed;
        private readonly BarItem ownerItem;
        internal BarItemLinkCollection(Action changed, BarItem ownerItem) { this.changed = changed; this.ownerItem = ownerItem; }
        public BarItemLink this[int index] { get { return (BarItemLink)InnerList[index]; } }
        public BarItemLink Add(BarItem item) { return Add(item, false); }
        public BarItemLink Add(BarItem item, bool beginGroup) { return Add(new BarItemLink(item, ownerItem, beginGroup, null)); }
        internal BarItemLink Add(BarItemLink link) { InnerList.Add(link); changed(); return link; }
        public void Remove(BarItemLink link) { InnerList.Remove(link); changed(); }
        public void Clear() { InnerList.Clear(); changed(); }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, BarItemPaintStyle paintStyle) : this(item) { UserDefine = userDefine; PaintStyle = paintStyle; }
        /// <summary>
        /// The caption, mostRecentlyUsed, visible, width and glyph arguments are dropped here. In
        /// DevExpress, the UserDefine flags make the link use them.
        /// </summary>
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string caption, bool beginGroup, bool mostRecentlyUsed, bool visible, int width)
            : this(item, beginGroup) { UserDefine = userDefine; }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string caption, bool beginGroup, bool mostRecentlyUsed, bool visible, int width, object glyph, BarItemPaintStyle paintStyle)
            : this(item, beginGroup) { UserDefine = userDefine; PaintStyle = paintStyle; }
        public BarItem Item { get; set; }
        public bool BeginGroup { get; set; }
        public BarLinkUserDefines UserDefine { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
    }

    /// <summary>The designer's list of links; each one added becomes a link of the owner.</summary>
    public class LinksInfo : CollectionBase
    {
        private readonly BarItemLinkCollection links;
        private readonly BarItem ownerItem;
        internal LinksInfo(BarItemLinkCollection links, BarItem ownerItem) { this.links = links; this.ownerItem = ownerItem; }
        public LinkPersistInfo this[int index] { get { return (LinkPersistInfo)List[index]; } }
        public int Add(LinkPersistInfo info) { return List.Add(info); }
        public void AddRange(LinkPersistInfo[] items) { foreach (var i in items) List.Add(i); }
        protected override void OnInsertComplete(int index, object value)
        {
            var info = (LinkPersistInfo)value;
            // Of the UserDefine flags, only PaintStyle reaches the link here.
            links.Add(new BarItemLink(info.Item, ownerItem, info.BeginGroup,
                (info.UserDefine & BarLinkUserDefines.PaintStyle) != 0 ? info.PaintStyle : (BarItemPaintStyle?)null));
        }
    }

    /// <summary>A toolbar, main menu or status bar, shown as a ToolStrip in its manager's dock control.</summary>
    public class Bar
    {
        private bool visible = true;
        private readonly List<Bar> merged = new List<Bar>();
        internal ToolStrip Strip;

        public Bar() { ItemLinks = new BarItemLinkCollection(Build, null); LinksPersistInfo = new LinksInfo(ItemLinks, null); }
        public Bar(BarManager manager, string name) : this() { BarName = name; Text = name; manager?.Bars.Add(this); }

        public BarManager Manager { get; internal set; }
        public string BarName { get; set; }
        public string Text { get; set; }
        public BarCanDockStyle CanDockStyle { get; set; } = BarCanDockStyle.All;
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;
        /// <summary>
        /// FloatLocation, FloatSize and CanDockStyle are stored only. Bars here can never float or
        /// be dragged to another side, unlike in DevExpress.
        /// </summary>
        public Point FloatLocation { get; set; }
        public Size FloatSize { get; set; }
        public BarItemLinkCollection ItemLinks { get; }
        public LinksInfo LinksPersistInfo { get; }
        public BarOptions OptionsBar { get; } = new BarOptions();
        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (Strip != null) { Strip.Visible = value; (Strip.Parent as BarDockControl)?.Fit(); }
            }
        }

        public void AddItem(BarItem item) { ItemLinks.Add(item); }
        public void Merge(Bar bar) { if (!merged.Contains(bar)) merged.Add(bar); Build(); }
        internal void UnMerge() { if (merged.Count == 0) return; merged.Clear(); Build(); }

        internal void Build()
        {
            if (Manager == null || !Manager.Ready) return;
            bool isMenu = Manager.MainMenu == this;
            if (Strip == null)
            {
                Strip = isMenu ? new MenuStrip() : Manager.StatusBar == this ? new StatusStrip() : new ToolStrip();
                Strip.Tag = this;
                Strip.Text = Text;
                // Standalone and None both map to Top, so a bar that floats in DevExpress is
                // docked at the top here.
                Strip.Dock = DockStyle == BarDockStyle.Bottom ? System.Windows.Forms.DockStyle.Bottom
                    : DockStyle == BarDockStyle.Left ? System.Windows.Forms.DockStyle.Left
                    : DockStyle == BarDockStyle.Right ? System.Windows.Forms.DockStyle.Right : System.Windows.Forms.DockStyle.Top;
                Strip.Visible = visible;
                if (isMenu && Manager.Form is Form f && f.MainMenuStrip == null) f.MainMenuStrip = (MenuStrip)Strip;
            }
            var links = ItemLinks.Cast<BarItemLink>();
            if (merged.Count > 0)
                links = links.Concat(merged.SelectMany(b => b.ItemLinks.Cast<BarItemLink>())).OrderBy(l => l.Item.MergeOrder);
            BarItem.Fill(Strip.Items, links, isMenu);
            var dock = Manager.DockControls.Cast<BarDockControl>().FirstOrDefault(d => d.Dock == Strip.Dock);
            if (dock != null) dock.Place(Strip, this);
            else if (Strip.Parent == null) Manager.Form.Controls.Add(Strip);
        }
    }

    /// <summary>A command; each link of it shows as a ToolStripItem whose click raises ItemClick.</summary>
    public class BarItem : Component
    {
        private readonly List<ToolStripItem> views = new List<ToolStripItem>();
        private string caption = "";
        private bool enabled = true;
        private Image glyph;
        private int imageIndex = -1;
        private BarItemVisibility visibility;
        private string hint;

        public BarManager Manager { get; set; }
        public string Name { get; set; }
        public int Id { get; set; }
        public object Tag { get; set; }
        public string Description { get; set; }
        public int MergeOrder { get; set; }
        public BarShortcut ItemShortcut { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public string Caption { get { return caption; } set { caption = value ?? ""; Update(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; Update(); } }
        public Image Glyph { get { return glyph; } set { glyph = value; Update(); } }
        public int ImageIndex { get { return imageIndex; } set { imageIndex = value; Update(); } }
        public string Hint { get { return hint; } set { hint = value; Update(); } }
        public BarItemVisibility Visibility { get { return visibility; } set { visibility = value; Update(); } }
        public event ItemClickEventHandler ItemClick;

        /// <summary>Puts the ToolStripItems for the given links into a strip's or menu's items (the old ones are disposed).</summary>
        internal static void Fill(ToolStripItemCollection target, IEnumerable<BarItemLink> links, bool inMenu)
        {
            foreach (ToolStripItem old in target.Cast<ToolStripItem>().ToList()) old.Dispose();
            target.Clear();
            foreach (var link in links.ToList())
            {
                if (link.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
                link.Item.AddViews(target, link, inMenu);
            }
        }

        internal virtual void AddViews(ToolStripItemCollection target, BarItemLink link, bool inMenu)
        {
            var view = CreateView(link, inMenu);
            view.Tag = link;
            link.StripItem = view;
            // a drop-down button's arrow only opens its menu: the item is clicked by the button part
            if (view is ToolStripSplitButton split) split.ButtonClick += (s, e) => OnClick(link);
            else view.Click += (s, e) => OnClick(link);
            // Only menu entries get ItemShortcut here, and a key WinForms rejects is dropped. In
            // DevExpress, the BarManager runs an item's shortcut wherever the item is linked.
            if (inMenu && view is ToolStripMenuItem mi && ItemShortcut != null)
                try { mi.ShortcutKeys = ItemShortcut.Key; } catch (InvalidEnumArgumentException) { }
            views.RemoveAll(v => v.IsDisposed);
            views.Add(view);
            Apply(view);
            target.Add(view);
        }

        protected virtual ToolStripItem CreateView(BarItemLink link, bool inMenu)
        {
            return inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
        }

        internal Image Image { get { return glyph ?? Manager?.ImageAt(imageIndex); } }

        protected virtual void Apply(ToolStripItem view)
        {
            var link = (BarItemLink)view.Tag;
            view.Text = link.Caption;
            view.Image = Image;
            view.Enabled = enabled;
            // Only Never hides an item here; OnlyInCustomizing stays shown. DevExpress shows such
            // items only while customizing.
            view.Available = visibility != BarItemVisibility.Never;
            view.ToolTipText = hint;
            if (!(view.Owner is ToolStripDropDownMenu) && !(view is ToolStripMenuItem))
            {
                var style = link.PaintStyle ?? PaintStyle;
                view.DisplayStyle = view.Image == null ? ToolStripItemDisplayStyle.Text
                    : style == BarItemPaintStyle.CaptionGlyph || style == BarItemPaintStyle.Caption ? ToolStripItemDisplayStyle.ImageAndText : ToolStripItemDisplayStyle.Image;
                if (view.DisplayStyle == ToolStripItemDisplayStyle.Image && string.IsNullOrEmpty(hint)) view.ToolTipText = link.Caption;
            }
        }

        protected void Update()
        {
            views.RemoveAll(v => v.IsDisposed);
            foreach (var v in views) Apply(v);
        }

        protected virtual void OnClick(BarItemLink link) { PerformClick(link); }

        internal void PerformClick(BarItemLink link)
        {
            var e = new ItemClickEventArgs(this, link);
            ItemClick?.Invoke(this, e);
            Manager?.RaiseItemClick(this, e);
        }
    }

    public class BarButtonItem : BarItem
    {
        private bool down;
        public BarButtonItem() { }
        public BarButtonItem(BarManager manager, string caption) { Caption = caption; manager?.Items.Add(this); }
        public BarButtonStyle ButtonStyle { get; set; }
        public PopupControl DropDownControl { get; set; }
        public bool Down { get { return down; } set { down = value; Update(); } }

        protected override ToolStripItem CreateView(BarItemLink link, bool inMenu)
        {
            var popup = DropDownControl as PopupMenu;
            if (popup == null) return base.CreateView(link, inMenu);
            ToolStripDropDownItem view = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripSplitButton();
            view.DropDownItems.Add(new ToolStripSeparator());
            view.DropDownOpening += (s, e) => Fill(view.DropDownItems, popup.ItemLinks.Cast<BarItemLink>(), true);
            return view;
        }
        protected override void Apply(ToolStripItem view)
        {
            base.Apply(view);
            if (view is ToolStripButton b) b.Checked = down;
            else if (view is ToolStripMenuItem m) m.Checked = down;
        }
        protected override void OnClick(BarItemLink link)
        {
            if (ButtonStyle == BarButtonStyle.Check || ButtonStyle == BarButtonStyle.CheckDropDown) Down = !Down;
            base.OnClick(link);
        }
    }

    /// <summary>
    /// This shows the same as BarButtonItem here. DevExpress draws it with a large glyph and the
    /// caption under it.
    /// </summary>
    public class BarLargeButtonItem : BarButtonItem { }

    public class BarCheckItem : BarItem
    {
        private bool isChecked;
        public bool Checked { get { return isChecked; } set { isChecked = value; Update(); CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, null)); } }
        public event ItemClickEventHandler CheckedChanged;
        protected override void Apply(ToolStripItem view)
        {
            base.Apply(view);
            if (view is ToolStripButton b) b.Checked = isChecked;
            else if (view is ToolStripMenuItem m) m.Checked = isChecked;
        }
        protected override void OnClick(BarItemLink link) { Checked = !Checked; base.OnClick(link); }
    }

    public class BarStaticItem : BarItem
    {
        public BarStaticItemSize AutoSize { get; set; } = BarStaticItemSize.Contents;
        public StringAlignment TextAlignment { get; set; } = StringAlignment.Near;
        public int Width { get; set; }
        protected override ToolStripItem CreateView(BarItemLink link, bool inMenu)
        {
            var label = new ToolStripStatusLabel { Spring = AutoSize == BarStaticItemSize.Spring };
            label.TextAlign = TextAlignment == StringAlignment.Far ? ContentAlignment.MiddleRight : TextAlignment == StringAlignment.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft;
            if (AutoSize == BarStaticItemSize.None && Width > 0) { label.AutoSize = false; label.Width = Width; }
            return label;
        }
    }

    /// <summary>An editor in a bar: a progress bar for RepositoryItemProgressBar, else a label showing EditValue.</summary>
    public class BarEditItem : BarItem
    {
        private object editValue;
        public RepositoryItem Edit { get; set; }
        public int Width { get; set; } = 100;
        public object EditValue { get { return editValue; } set { editValue = value; Update(); } }
        protected override ToolStripItem CreateView(BarItemLink link, bool inMenu)
        {
            // The value cannot be edited here, because no editor of the RepositoryItem is hosted.
            // In DevExpress, the bar shows the editor that Edit describes.
            return Edit is RepositoryItemProgressBar ? new ToolStripProgressBar { Width = Width } : (ToolStripItem)new ToolStripLabel();
        }
        protected override void Apply(ToolStripItem view)
        {
            base.Apply(view);
            if (view is ToolStripProgressBar p)
            {
                int v = 0;
                if (editValue != null && !(editValue is DBNull)) try { v = Convert.ToInt32(editValue); } catch (FormatException) { }
                p.Value = Math.Max(p.Minimum, Math.Min(p.Maximum, v));
            }
            else if (editValue != null) view.Text = editValue.ToString();
        }
    }

    /// <summary>Shows its Strings as menu entries; clicking one raises ItemClick with the string as the link's Caption.</summary>
    public class BarListItem : BarItem
    {
        public StringCollection Strings { get; } = new StringCollection();
        /// <summary>
        /// This stub has no ItemIndex and no ListItemClick. DevExpress raises ListItemClick with
        /// the chosen string's index.
        /// </summary>
        internal override void AddViews(ToolStripItemCollection target, BarItemLink link, bool inMenu)
        {
            foreach (string s in Strings)
            {
                var sub = new BarItemLink(this, link.OwnerItem, false, null, s);
                var view = new ToolStripMenuItem(s) { Tag = sub };
                sub.StripItem = view;
                view.Click += (o, e) => PerformClick(sub);
                target.Add(view);
            }
        }
    }

    /// <summary>Lists the MDI children of the manager's form; a click activates one.</summary>
    public class BarMdiChildrenListItem : BarItem
    {
        internal override void AddViews(ToolStripItemCollection target, BarItemLink link, bool inMenu)
        {
            if (!(Manager?.Form is Form f)) return;
            foreach (var child in f.MdiChildren)
            {
                var view = new ToolStripMenuItem(child.Text) { Checked = child == f.ActiveMdiChild };
                view.Click += (o, e) => child.Activate();
                target.Add(view);
            }
        }
    }

    /// <summary>Lists the manager's toolbars; a click shows or hides one.</summary>
    public class BarToolbarsListItem : BarItem
    {
        internal override void AddViews(ToolStripItemCollection target, BarItemLink link, bool inMenu)
        {
            if (Manager == null) return;
            foreach (Bar bar in Manager.Bars)
            {
                if (bar == Manager.MainMenu) continue;
                var view = new ToolStripMenuItem(bar.Text ?? bar.BarName) { Checked = bar.Visible };
                view.Click += (o, e) => bar.Visible = !bar.Visible;
                target.Add(view);
            }
        }
    }

    /// <summary>An item holding links: a sub menu, or a drop-down button in a toolbar; Popup is raised as it opens.</summary>
    public class BarLinkContainerItem : BarItem
    {
        private readonly List<ToolStripDropDownItem> menus = new List<ToolStripDropDownItem>();
        public BarLinkContainerItem() { ItemLinks = new BarItemLinkCollection(Refill, this); LinksPersistInfo = new LinksInfo(ItemLinks, this); }
        public BarItemLinkCollection ItemLinks { get; }
        public LinksInfo LinksPersistInfo { get; }
        public event EventHandler Popup;
        public void AddItem(BarItem item) { ItemLinks.Add(item); }
        public void Reset() { ItemLinks.Clear(); }

        protected override ToolStripItem CreateView(BarItemLink link, bool inMenu)
        {
            ToolStripDropDownItem view = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
            view.DropDownOpening += (s, e) => { Popup?.Invoke(this, EventArgs.Empty); Fill(view.DropDownItems, ItemLinks.Cast<BarItemLink>(), true); };
            Fill(view.DropDownItems, ItemLinks.Cast<BarItemLink>(), true);
            menus.RemoveAll(m => m.IsDisposed);
            menus.Add(view);
            return view;
        }
        protected override void OnClick(BarItemLink link) { PerformClick(link); } // raised as it is clicked, as its links open
        private void Refill()
        {
            menus.RemoveAll(m => m.IsDisposed);
            foreach (var m in menus) Fill(m.DropDownItems, ItemLinks.Cast<BarItemLink>(), true);
        }
    }

    public class BarSubItem : BarLinkContainerItem { }

    public class PopupControl : Component { }

    public class PopupMenuBase : PopupControl
    {
        private ContextMenuStrip menu;
        public PopupMenuBase() { ItemLinks = new BarItemLinkCollection(() => { }, null); LinksPersistInfo = new LinksInfo(ItemLinks, null); }
        public BarItemLinkCollection ItemLinks { get; }
        public LinksInfo LinksPersistInfo { get; }
        public BarManager Manager { get; set; }
        public string Name { get; set; }
        public event EventHandler Popup;

        /// <summary>Shows the links as a context menu at the given screen point.</summary>
        public void ShowPopup(Point p)
        {
            if (menu == null) menu = new ContextMenuStrip();
            BarItem.Fill(menu.Items, ItemLinks.Cast<BarItemLink>(), true);
            Popup?.Invoke(this, EventArgs.Empty);
            menu.Show(p);
        }
        protected override void Dispose(bool disposing) { if (disposing) menu?.Dispose(); base.Dispose(disposing); }
    }

    public class PopupMenu : PopupMenuBase, ISupportInitialize
    {
        public PopupMenu() { }
        public PopupMenu(IContainer container) { container?.Add(this); }
        public PopupMenu(BarManager manager) { Manager = manager; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}

namespace DevExpress.XtraBars.Docking
{
    public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }
    public enum DockVisibility { Visible, Hidden, AutoHide }

    public class DockPanelOptions
    {
        public bool ShowCloseButton { get; set; } = true;
        public bool ShowMaximizeButton { get; set; } = true;
    }

    /// <summary>A docked panel with its Text as a caption.</summary>
    public class DockPanel : Panel
    {
        private DockingStyle dock;
        private DockVisibility visibility;
        private readonly Label caption = new Label { Dock = System.Windows.Forms.DockStyle.Top, Height = 18, BackColor = SystemColors.ActiveCaption, ForeColor = SystemColors.ActiveCaptionText };
        /// <summary>
        /// The caption is a plain Label with no buttons, so Options changes nothing here.
        /// DevExpress draws close and maximize buttons in the caption.
        /// </summary>
        public DockPanel() { Controls.Add(caption); }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); caption.Text = Text; }
        protected override void OnControlAdded(ControlEventArgs e) { base.OnControlAdded(e); if (e.Control != caption) caption.SendToBack(); }
        public new DockingStyle Dock
        {
            get { return dock; }
            set
            {
                dock = value; SavedDock = value;
                // Float gives DockStyle.None, so the panel stays inside its parent. DevExpress
                // shows a floating panel in its own window.
                base.Dock = value == DockingStyle.Top ? DockStyle.Top : value == DockingStyle.Bottom ? DockStyle.Bottom
                    : value == DockingStyle.Left ? DockStyle.Left : value == DockingStyle.Right ? DockStyle.Right
                    : value == DockingStyle.Fill ? DockStyle.Fill : DockStyle.None;
            }
        }
        public DockingStyle SavedDock { get; set; }
        public int SavedIndex { get; set; }
        public Size FloatSize { get; set; }
        public bool FloatVertical { get; set; }
        public Guid ID { get; set; }
        public DockPanelOptions Options { get; } = new DockPanelOptions();
        public DockVisibility Visibility
        {
            get { return visibility; }
            // AutoHide shows the panel like Visible here. DevExpress collapses such a panel to a
            // tab at the edge of the form.
            set { visibility = value; Visible = value != DockVisibility.Hidden; }
        }
    }

    public class ControlContainer : Panel { }

    public class DockPanelCollection : ReadOnlyCollectionBase
    {
        public DockPanel this[int index] { get { return (DockPanel)InnerList[index]; } }
        public void AddRange(DockPanel[] panels) { InnerList.AddRange(panels); }
    }

    public class DockManager : Component, ISupportInitialize
    {
        public DockManager() { }
        public DockManager(IContainer container) { container?.Add(this); }
        public ContainerControl Form { get; set; }
        public DockPanelCollection HiddenPanels { get; } = new DockPanelCollection();
        /// <summary>
        /// Form and the panel lists are stored only. Panels here are laid out by their own Dock in
        /// their parent, not by the manager as in DevExpress.
        /// </summary>
        public DockPanelCollection RootPanels { get; } = new DockPanelCollection();
        public StringCollection TopZIndexControls { get; } = new StringCollection();
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}

namespace DevExpress.XtraBars.Localization
{
    /// <summary>The active bar localizer; the stand-in's bars have no built-in strings to localize.</summary>
    public class BarLocalizer
    {
        public static BarLocalizer Active { get; set; } = new BarLocalizer();
    }
}
