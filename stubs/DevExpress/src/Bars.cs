// Stand-in for DevExpress.XtraBars (the library is served by no registry): bar items shown as ToolStrip items in
// bars docked on the manager's form; a click raises ItemClick on the item and on the manager.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarItemPaintStyle { Standard, Caption, CaptionGlyph, CaptionInMenu }
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarItemEventFireMode { Default, Immediate, Postponed }
    public enum BarButtonStyle { Default, Check, DropDown, CheckDropDown }
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    [Flags] public enum BarCanDockStyle { None = 0, Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }
    [Flags] public enum BarLinkUserDefines { None = 0, Caption = 1, PaintStyle = 2, Width = 4, KeyTip = 8 }
    public enum BarStaticItemSize { None, Content, Spring }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarShortcut
    {
        public BarShortcut() { }
        public BarShortcut(Keys key) { Key = key; }
        public BarShortcut(KeyShortcut shortcut) { Key = shortcut.Key; }
        public Keys Key { get; }
    }

    /// <summary>A command that bars and menus show.</summary>
    public partial class BarItem : Component
    {
        private string caption = "";
        private bool enabled = true;
        private BarItemVisibility visibility;
        internal readonly List<BarItemLink> LinksCore = new List<BarItemLink>();

        public BarManager Manager { get; set; }
        public string Name { get; set; } = "";
        public int Id { get; set; }
        public object Tag { get; set; }
        public string Hint { get; set; } = "";
        public BarItemEventFireMode ItemClickFireMode { get; set; }
        public string Caption { get { return caption; } set { caption = value ?? ""; Changed(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; Changed(); } }
        public BarItemVisibility Visibility { get { return visibility; } set { visibility = value; Changed(); } }
        public Image Glyph { get; set; }
        public Image LargeGlyph { get; set; }
        public int ImageIndex { get; set; } = -1;
        public BarItemPaintStyle PaintStyle { get; set; }
        public BarShortcut ItemShortcut { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public DevExpress.XtraEditors.Controls.BorderStyles Border { get; set; }
        public IList<BarItemLink> Links { get { return LinksCore; } }
        public string Description { get; set; } = "";
        public bool CausesValidation { get; set; }
        public AppearanceObject ItemAppearance { get; } = new AppearanceObject();
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        // The click handlers are kept in Events under this key; 024's ToolbarManager finds the key, and the event
        // DelgPostHandle, by name through reflection to detach a button's own handlers and restore them.
        private static readonly object delgPostHandle = new object();
        public event ItemClickEventHandler ItemClick { add { Events.AddHandler(delgPostHandle, value); } remove { Events.RemoveHandler(delgPostHandle, value); } }
        public event ItemClickEventHandler DelgPostHandle { add { ItemClick += value; } remove { ItemClick -= value; } }
        public event ItemClickEventHandler ItemPress;

        /// <summary>Clicks the item: raises its ItemClick, then the manager's.</summary>
        public void PerformClick() { PerformClick(LinksCore.FirstOrDefault()); }
        internal virtual void PerformClick(BarItemLink link)
        {
            if (!enabled) return;
            var e = new ItemClickEventArgs(this, link);
            ItemPress?.Invoke(this, e);
            ((ItemClickEventHandler)Events[delgPostHandle])?.Invoke(this, e);
            Manager?.RaiseItemClick(e);
        }

        protected void Changed() { foreach (BarItemLink l in LinksCore) l.Update(); }
        internal virtual ToolStripItem CreateStripItem(BarItemLink link)
        {
            var b = new ToolStripButton();
            b.Click += (s, e) => PerformClick(link);
            return b;
        }
        internal virtual void UpdateStripItem(ToolStripItem strip)
        {
            strip.Text = caption;
            strip.Enabled = enabled;
            strip.Visible = visibility != BarItemVisibility.Never && visibility != BarItemVisibility.OnlyInCustomizing;
            strip.Image = Glyph;
            strip.ToolTipText = Hint;
            strip.DisplayStyle = PaintStyle == BarItemPaintStyle.Caption || Glyph == null ? ToolStripItemDisplayStyle.Text : ToolStripItemDisplayStyle.ImageAndText;
            strip.Tag = this;
        }
        public void ResetSuperTip() { SuperTip = null; }
        /// <summary>A disposed item leaves the bars of its manager.</summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && Manager != null)
                foreach (Bar bar in Manager.Bars)
                    foreach (BarItemLink link in bar.ItemLinks.Where(l => l.Item == this).ToList()) bar.ItemLinks.Remove(link);
            base.Dispose(disposing);
        }
    }

    /// <summary>A button's base, so that BarItem stands two levels above BarButtonItem (where 024's ToolbarManager looks for it).</summary>
    public class BarButtonBase : BarItem { }

    public class BarButtonItem : BarButtonBase
    {
        public BarButtonItem() { }
        public BarButtonItem(BarManager manager, string caption) { Manager = manager; Caption = caption; manager?.Items.Add(this); }
        public BarButtonStyle ButtonStyle { get; set; }
        public DefaultBoolean ShowItemShortcut { get; set; }
        public bool Down { get; set; }
        public bool ActAsDropDown { get; set; }
        public PopupMenu DropDownControl { get; set; }
        public bool DropDownEnabled { get; set; } = true;
        internal override void PerformClick(BarItemLink link)
        {
            if (ButtonStyle == BarButtonStyle.Check || ButtonStyle == BarButtonStyle.CheckDropDown) Down = !Down;
            base.PerformClick(link);
        }
        internal override ToolStripItem CreateStripItem(BarItemLink link)
        {
            if (ButtonStyle != BarButtonStyle.DropDown || DropDownControl == null) return base.CreateStripItem(link);
            var b = new ToolStripSplitButton();
            b.ButtonClick += (s, e) => PerformClick(link);
            b.DropDownOpening += (s, e) => { b.DropDownItems.Clear(); foreach (BarItemLink l in DropDownControl.ItemLinks) b.DropDownItems.Add(l.CreateStripItem()); };
            b.DropDownItems.Add(new ToolStripSeparator());
            return b;
        }
    }

    public class BarLargeButtonItem : BarButtonItem { }
    public class BarCheckItem : BarButtonItem
    {
        public BarCheckItem() { ButtonStyle = BarButtonStyle.Check; }
        public bool Checked { get { return Down; } set { Down = value; } }
    }

    public class BarStaticItem : BarItem
    {
        public BarStaticItem() { }
        public StringAlignment TextAlignment { get; set; }
        public BarStaticItemSize AutoSize { get; set; } = BarStaticItemSize.Content;
        public int Width { get; set; }
        public int LeftIndent { get; set; }
        /// <summary>Redraws the item at once (its caption shows while the UI thread is busy).</summary>
        public void Refresh() { Changed(); }
        public int RightIndent { get; set; }
        internal override ToolStripItem CreateStripItem(BarItemLink link)
        {
            var l = new ToolStripStatusLabel { Spring = AutoSize == BarStaticItemSize.Spring };
            l.Click += (s, e) => PerformClick(link);
            return l;
        }
    }

    public class BarHeaderItem : BarStaticItem { }

    /// <summary>A menu item that lists the dock panels of the manager's form; clicking one shows it.</summary>
    public class BarDockingMenuItem : BarSubItem
    {
        internal override ToolStripItem CreateStripItem(BarItemLink link)
        {
            var d = new ToolStripDropDownButton();
            d.DropDownOpening += (s, e) =>
            {
                d.DropDownItems.Clear();
                var panels = Manager?.DockManager?.Panels;
                if (panels == null) return;
                foreach (DevExpress.XtraBars.Docking.DockPanel p in panels) { var panel = p; d.DropDownItems.Add(new ToolStripMenuItem(p.Text, null, (a, b) => panel.Show()) { Checked = p.Visible }); }
            };
            d.DropDownItems.Add(new ToolStripSeparator());
            return d;
        }
    }

    /// <summary>An editor inside a bar; EditValue is the value it holds.</summary>
    public class BarEditItem : BarItem
    {
        private object editValue;
        public RepositoryItem Edit { get; set; }
        public int Width { get; set; } = 100;
        public object EditValue { get { return editValue; } set { editValue = value; Changed(); EditValueChanged?.Invoke(this, EventArgs.Empty); } }
        public event EventHandler EditValueChanged;
        internal override ToolStripItem CreateStripItem(BarItemLink link)
        {
            var t = new ToolStripTextBox { Width = Width };
            t.TextChanged += (s, e) => { if (Convert.ToString(editValue) != t.Text) { editValue = t.Text; EditValueChanged?.Invoke(this, EventArgs.Empty); } };
            return t;
        }
        internal override void UpdateStripItem(ToolStripItem strip)
        {
            base.UpdateStripItem(strip);
            strip.Text = Edit != null ? Edit.GetDisplayText(editValue) : Convert.ToString(editValue);
        }
    }

    /// <summary>A menu of items in a bar.</summary>
    public class BarSubItem : BarItem
    {
        public BarSubItem() { ItemLinks = new BarItemLinkCollection(null); }
        public BarItemLinkCollection ItemLinks { get; }
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public BarItemLink AddItem(BarItem item) { return ItemLinks.Add(item); }
        public void AddItems(BarItem[] items) { foreach (BarItem i in items) AddItem(i); }
        public void ClearLinks() { ItemLinks.Clear(); }
        internal override ToolStripItem CreateStripItem(BarItemLink link)
        {
            foreach (LinkPersistInfo info in LinksPersistInfo.Drain()) ItemLinks.Add(info.Item).BeginGroup = info.BeginGroup;
            var d = new ToolStripDropDownButton();
            d.DropDownOpening += (s, e) => { d.DropDownItems.Clear(); foreach (BarItemLink l in ItemLinks) d.DropDownItems.Add(l.CreateStripItem()); };
            d.DropDownItems.Add(new ToolStripSeparator());
            return d;
        }
    }

    /// <summary>A place of an item in a bar or menu.</summary>
    public class BarItemLink
    {
        private readonly List<ToolStripItem> strips = new List<ToolStripItem>();
        internal BarItemLink(BarItem item) { Item = item; item.LinksCore.Add(this); }
        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
        public bool Visible { get; set; } = true;
        public BarItemPaintStyle PaintStyle { get; set; }
        public BarLinkUserDefines UserDefine { get; set; }
        public string Caption { get { return Item.Caption; } }
        public void Focus() { }
        internal ToolStripItem CreateStripItem()
        {
            ToolStripItem s = Item.CreateStripItem(this);
            strips.Add(s);
            Item.UpdateStripItem(s);
            s.Visible = s.Available && Visible;
            return s;
        }
        internal void Update() { foreach (ToolStripItem s in strips) Item.UpdateStripItem(s); }
    }

    public class BarItemLinkCollection : Collection<BarItemLink>
    {
        private readonly Bar bar;
        internal BarItemLinkCollection(Bar bar) { this.bar = bar; }
        public BarItemLink Add(BarItem item) { var l = new BarItemLink(item); Add(l); return l; }
        public BarItemLink Insert(int index, BarItem item) { var l = new BarItemLink(item); Insert(index, l); return l; }
        protected override void InsertItem(int index, BarItemLink item)
        {
            base.InsertItem(index, item);
            if (item.Item.Manager == null) item.Item.Manager = bar?.Manager;
            bar?.Rebuild();
        }
        protected override void RemoveItem(int index) { base.RemoveItem(index); bar?.Rebuild(); }
        protected override void ClearItems() { base.ClearItems(); bar?.Rebuild(); }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) { Item = item; }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, bool beginGroup) : this(item, beginGroup) { UserDefine = userDefine; }
        public LinkPersistInfo(BarLinkUserDefines userDefine, bool visible, BarItem item, bool beginGroup) : this(item, beginGroup) { UserDefine = userDefine; }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, BarItemPaintStyle paintStyle) : this(item, false) { UserDefine = userDefine; PaintStyle = paintStyle; }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string caption, bool beginGroup, bool visible, bool mostRecentlyUsed, int width, BarItemPaintStyle paintStyle) : this(item, beginGroup) { UserDefine = userDefine; PaintStyle = paintStyle; }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string caption, bool beginGroup, bool visible, bool mostRecentlyUsed, int width, Image glyph, BarItemPaintStyle paintStyle, string keyTip, string dropDownKeyTip) : this(item, beginGroup) { UserDefine = userDefine; PaintStyle = paintStyle; }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string caption, bool beginGroup, bool visible, bool mostRecentlyUsed, int width, Image glyph, BarItemPaintStyle paintStyle) : this(item, beginGroup) { UserDefine = userDefine; PaintStyle = paintStyle; }
        public BarItem Item { get; }
        public bool BeginGroup { get; }
        public BarLinkUserDefines UserDefine { get; }
        public BarItemPaintStyle PaintStyle { get; }
    }

    /// <summary>Links listed by the designer; they become item links when the bar is built.</summary>
    public class LinksInfo : Collection<LinkPersistInfo>
    {
        public void AddRange(LinkPersistInfo[] infos) { foreach (LinkPersistInfo i in infos) Add(i); }
        internal List<LinkPersistInfo> Drain() { var l = this.ToList(); Clear(); return l; }
        internal Action Changed;
        protected override void InsertItem(int index, LinkPersistInfo item) { base.InsertItem(index, item); Changed?.Invoke(); }
    }

    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DrawDragBorder { get; set; } = true;
        public bool DrawBorder { get; set; } = true;
        public bool UseWholeRow { get; set; }
        public bool MultiLine { get; set; }
        public bool DrawSizeGrip { get; set; }
        public bool AllowRename { get; set; }
        public bool DisableClose { get; set; }
        public bool DisableCustomization { get; set; }
        public bool AllowDelete { get; set; }
        public bool RotateWhenVertical { get; set; } = true;
    }

    /// <summary>A toolbar: its links are shown in a ToolStrip docked on the manager's form.</summary>
    public class Bar
    {
        internal readonly ToolStrip Strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
        private BarDockStyle dockStyle = BarDockStyle.Top;

        public Bar() { ItemLinks = new BarItemLinkCollection(this); LinksPersistInfo.Changed = Rebuild; }
        public int BarItemHorzIndent { get { return Strip.Padding.Left; } set { Strip.Padding = new Padding(value, Strip.Padding.Top, value, Strip.Padding.Bottom); } }
        public Bar(BarManager manager) : this() { manager?.Bars.Add(this); }
        public Bar(BarManager manager, string name) : this(manager) { BarName = name; Text = name; }
        public BarManager Manager { get; internal set; }
        public string BarName { get; set; } = "";
        public string Text { get { return Strip.Text; } set { Strip.Text = value; } }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarCanDockStyle CanDockStyle { get; set; } = BarCanDockStyle.All;
        public BarDockStyle DockStyle { get { return dockStyle; } set { dockStyle = value; Manager?.PlaceBar(this); } }
        public bool Visible { get { return Strip.Visible; } set { Strip.Visible = value; } }
        public BarOptions OptionsBar { get; } = new BarOptions();
        public BarItemLinkCollection ItemLinks { get; }
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public StandaloneBarDockControl StandaloneBarDockControl { get; set; }
        public Point FloatLocation { get; set; }
        public Size FloatSize { get; set; }
        public bool IsMainMenu { get { return Manager?.MainMenu == this; } }
        public bool IsStatusBar { get { return Manager?.StatusBar == this; } }

        public BarItemLink AddItem(BarItem item) { return ItemLinks.Add(item); }
        public void AddItems(BarItem[] items) { foreach (BarItem i in items) AddItem(i); }
        /// <summary>Puts the item before the given link.</summary>
        public BarItemLink InsertItem(BarItemLink beforeLink, BarItem item) { int i = beforeLink == null ? ItemLinks.Count : ItemLinks.IndexOf(beforeLink); return ItemLinks.Insert(i < 0 ? ItemLinks.Count : i, item); }
        public void ClearLinks() { ItemLinks.Clear(); }

        internal void Rebuild()
        {
            if (LinksPersistInfo.Count > 0) { foreach (LinkPersistInfo info in LinksPersistInfo.Drain()) ItemLinks.Add(info.Item).BeginGroup = info.BeginGroup; return; }
            Strip.Items.Clear();
            foreach (BarItemLink l in ItemLinks)
            {
                if (l.BeginGroup && Strip.Items.Count > 0) Strip.Items.Add(new ToolStripSeparator());
                Strip.Items.Add(l.CreateStripItem());
            }
        }
    }

    public class Bars : Collection<Bar>
    {
        private readonly BarManager manager;
        internal Bars(BarManager manager) { this.manager = manager; }
        public Bar this[string name] { get { return this.FirstOrDefault(b => b.BarName == name); } }
        public void AddRange(Bar[] bars) { foreach (Bar b in bars) Add(b); }
        protected override void InsertItem(int index, Bar item)
        {
            base.InsertItem(index, item);
            item.Manager = manager;
            foreach (BarItemLink l in item.ItemLinks) if (l.Item.Manager == null) l.Item.Manager = manager;
            manager.PlaceBar(item);
        }
    }

    public class BarManagerItems : Collection<BarItem>
    {
        private readonly BarManager manager;
        internal BarManagerItems(BarManager manager) { this.manager = manager; }
        public BarItem this[string name] { get { return this.FirstOrDefault(i => i.Name == name); } }
        public void AddRange(BarItem[] items) { foreach (BarItem i in items) Add(i); }
        protected override void InsertItem(int index, BarItem item) { base.InsertItem(index, item); item.Manager = manager; }
    }

    /// <summary>The panel at a side of the form that holds the bars docked there.</summary>
    public class BarDockControl : Panel
    {
        public BarDockControl() { AutoSize = true; }
        public BarManager Manager { get; set; }
    }
    public class StandaloneBarDockControl : BarDockControl { }

    public class BarDockControls : Collection<BarDockControl>
    {
        public void AddRange(BarDockControl[] controls) { foreach (BarDockControl c in controls) Add(c); }
    }

    /// <summary>Owns the bars and items of a form.</summary>
    public class BarManager : Component, ISupportInitialize
    {
        private Control form;
        public BarManager() { Bars = new Bars(this); Items = new BarManagerItems(this); }
        public BarManager(IContainer container) : this() { container?.Add(this); }
        public Bars Bars { get; }
        public BarManagerItems Items { get; }
        public BarDockControls DockControls { get; } = new BarDockControls();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public Control Form { get { return form; } set { form = value; foreach (Bar b in Bars) PlaceBar(b); } }
        public Bar MainMenu { get; set; }
        public bool ShowScreenTipsInMenus { get; set; }
        public Bar StatusBar { get; set; }
        public int MaxItemId { get; set; }
        public bool AllowCustomization { get; set; } = true;
        public bool AllowQuickCustomization { get; set; } = true;
        public bool AllowShowToolbarsPopup { get; set; } = true;
        public bool AllowMoveBarOnToolbar { get; set; } = true;
        public object Images { get; set; }
        public object LargeImages { get; set; }
        public bool ShowFullMenus { get; set; }
        public DevExpress.XtraBars.Docking.DockManager DockManager { get; set; }
        public DevExpress.LookAndFeel.UserLookAndFeel Controller { get; set; }
        public event ItemClickEventHandler ItemClick;
        internal void RaiseItemClick(ItemClickEventArgs e) { ItemClick?.Invoke(this, e); }

        public void BeginInit() { }
        public void EndInit() { foreach (Bar b in Bars) { b.Rebuild(); PlaceBar(b); } }
        public void BeginUpdate() { }
        public void EndUpdate() { foreach (Bar b in Bars) b.Rebuild(); }
        public int GetNewItemId() { return MaxItemId++; }

        /// <summary>Shows the popup menu when the control is right-clicked.</summary>
        public void SetPopupContextMenu(Control control, PopupMenu menu)
        {
            control.MouseUp += (s, e) => { if (e.Button == MouseButtons.Right && menu != null) menu.ShowPopup(control.PointToScreen(e.Location)); };
        }

        /// <summary>Puts the bar's strip in the dock control of its side, or on the form.</summary>
        internal void PlaceBar(Bar bar)
        {
            if (form == null) return;
            DockStyle side = bar.DockStyle == BarDockStyle.Bottom ? DockStyle.Bottom : bar.DockStyle == BarDockStyle.Left ? DockStyle.Left : bar.DockStyle == BarDockStyle.Right ? DockStyle.Right : DockStyle.Top;
            Control host = (Control)bar.StandaloneBarDockControl ?? DockControls.FirstOrDefault(d => d.Dock == side) ?? form;
            bar.Strip.Dock = side == DockStyle.Left || side == DockStyle.Right ? side : (host == form ? side : DockStyle.Top);
            if (bar.Strip.Parent != host) host.Controls.Add(bar.Strip);
        }
    }

    /// <summary>A context menu of bar items.</summary>
    /// <summary>The base of the bars' menus: their item links.</summary>
    public class PopupMenuBase : Component
    {
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection(null);
    }

    public partial class PopupMenu : PopupMenuBase, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public PopupMenu() { }
        public PopupMenu(IContainer container) : this() { container?.Add(this); }
        public PopupMenu(BarManager manager) : this() { Manager = manager; }
        public BarManager Manager { get; set; }
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public string Name { get; set; } = "";
        public DevExpress.Utils.DefaultBoolean ShowNavigationHeader { get; set; }
        public bool Visible { get; private set; }
        public event CancelEventHandler BeforePopup;
        public event EventHandler Popup;
        public event EventHandler CloseUp;
        public BarItemLink AddItem(BarItem item) { return ItemLinks.Add(item); }
        public void AddItems(BarItem[] items) { foreach (BarItem i in items) AddItem(i); }
        public void ClearLinks() { ItemLinks.Clear(); }

        /// <summary>Shows the items at a screen point.</summary>
        public void ShowPopup(Point screenPoint)
        {
            var e = new CancelEventArgs();
            BeforePopup?.Invoke(this, e);
            if (e.Cancel) return;
            foreach (LinkPersistInfo info in LinksPersistInfo.Drain()) ItemLinks.Add(info.Item).BeginGroup = info.BeginGroup;
            var menu = new ContextMenuStrip();
            foreach (BarItemLink l in ItemLinks)
            {
                if (l.BeginGroup && menu.Items.Count > 0) menu.Items.Add(new ToolStripSeparator());
                menu.Items.Add(l.CreateStripItem());
            }
            menu.Closed += (s, a) => { Visible = false; CloseUp?.Invoke(this, EventArgs.Empty); };
            Visible = true;
            Popup?.Invoke(this, EventArgs.Empty);
            menu.Show(screenPoint);
        }
        public void ShowPopup(BarManager manager, Point screenPoint) { Manager = manager; ShowPopup(screenPoint); }
        public void HidePopup() { }
    }
}

namespace DevExpress.XtraBars.Docking
{
    public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }
    public enum DockVisibility { Visible, Hidden, AutoHide }

    public class ControlContainer : Panel { }

    /// <summary>A panel docked at a side of the form, that can be hidden.</summary>
    public class DockPanel : Panel
    {
        private DockingStyle dock = DockingStyle.Left;
        private DockVisibility visibility = DockVisibility.Visible;
        public DockPanel() { Size = new Size(200, 200); }
        public ControlContainer ControlContainer { get { return Controls.OfType<ControlContainer>().FirstOrDefault(); } }
        public new DockingStyle Dock
        {
            get { return dock; }
            set { dock = value; base.Dock = value == DockingStyle.Float ? DockStyle.None : (DockStyle)Enum.Parse(typeof(DockStyle), value.ToString()); }
        }
        public DockVisibility Visibility { get { return visibility; } set { visibility = value; Visible = value != DockVisibility.Hidden; VisibilityChanged?.Invoke(this, EventArgs.Empty); } }
        public DockingStyle SavedDock { get; set; }
        public int SavedIndex { get; set; }
        public int Index { get; set; }
        public Size OriginalSize { get; set; }
        public Point FloatLocation { get; set; }
        public Size FloatSize { get; set; }
        public bool FloatVertical { get; set; }
        public Guid ID { get; set; } = Guid.NewGuid();
        public DockPanelOptions Options { get; } = new DockPanelOptions();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>Undocks the panel to the point, keeping FloatSize.</summary>
        public void MakeFloat(Point point)
        {
            Dock = DockingStyle.Float;
            FloatLocation = point;
            Location = point;
            if (!FloatSize.IsEmpty) Size = FloatSize;
            BringToFront();
        }
        public event EventHandler VisibilityChanged;
        public event EventHandler ClosingPanel;
        public event EventHandler ClosedPanel;
        public void Close() { ClosingPanel?.Invoke(this, EventArgs.Empty); Visibility = DockVisibility.Hidden; ClosedPanel?.Invoke(this, EventArgs.Empty); }
        public void Show() { Visibility = DockVisibility.Visible; }
        public void Hide() { Visibility = DockVisibility.Hidden; }
    }
    public class DockPanelOptions
    {
        public bool ShowCloseButton { get; set; } = true;
        public bool ShowMaximizeButton { get; set; } = true;
        public bool ShowAutoHideButton { get; set; } = true;
        public bool AllowFloating { get; set; } = true;
        public bool FloatOnDblClick { get; set; } = true;
        public bool AllowDockFill { get; set; } = true;
        public bool AllowDockTop { get; set; } = true;
        public bool AllowDockBottom { get; set; } = true;
        public bool AllowDockLeft { get; set; } = true;
        public bool AllowDockRight { get; set; } = true;
        public bool AllowDockAsTabbedDocument { get; set; } = true;
    }

    public class DockPanelCollection : Collection<DockPanel>
    {
        private readonly DockManager manager;
        internal DockPanelCollection(DockManager manager) { this.manager = manager; }
        public void AddRange(DockPanel[] panels) { foreach (DockPanel p in panels) Add(p); }
        protected override void InsertItem(int index, DockPanel item) { base.InsertItem(index, item); manager.Place(item); }
    }

    /// <summary>Puts its root panels on the form.</summary>
    public class DockManager : Component, ISupportInitialize
    {
        private ContainerControl form;
        public DockManager() { RootPanels = new DockPanelCollection(this); }
        public DockManager(IContainer container) : this() { container?.Add(this); }
        public ContainerControl Form { get { return form; } set { form = value; foreach (DockPanel p in RootPanels) Place(p); } }
        public DockPanelCollection RootPanels { get; }
        public DockPanelCollection Panels { get { return RootPanels; } }
        public List<string> TopZIndexControls { get; } = new List<string>();
        /// <summary>The defaults of every panel's options.</summary>
        public DockPanelOptions DockingOptions { get; } = new DockPanelOptions();
        public BarManager MenuManager { get; set; }
        internal void Place(DockPanel p) { if (form != null && p.Parent == null) form.Controls.Add(p); }
        public void BeginInit() { }
        public void EndInit() { }
        public void SaveLayoutToXml(string path) { }
        public void RestoreLayoutFromXml(string path) { }
    }
}
