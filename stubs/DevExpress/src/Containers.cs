// Stand-in for DevExpress.XtraLayout, XtraTab and XtraTreeList (the library is served by no registry):
// layout items that hold controls, tab pages on a TabControl, and a tree list on a TreeView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }
    public enum LayoutType { Horizontal, Vertical }
    public class Padding
    {
        public Padding(int all) { Left = Top = Right = Bottom = all; }
        public Padding(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public int Left { get; } public int Right { get; } public int Top { get; } public int Bottom { get; }
    }
}

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }
    public enum TextAlignModeItem { UseParentOptions, AutoSize, CustomSize }

    /// <summary>An item of a layout: its visibility shows or hides what it holds.</summary>
    public partial class BaseLayoutItem : Component, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        private LayoutVisibility visibility;
        public string Name { get; set; } = "";
        public string Text { get; set; } = "";
        public string CustomizationFormText { get; set; } = "";
        public bool TextVisible { get; set; } = true;
        public bool AllowHotTrack { get; set; }
        public bool ShowInCustomizationForm { get; set; } = true;
        public Size Size { get; set; }
        public Point Location { get; set; }
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public Size TextSize { get; set; }
        public int TextToControlDistance { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public TextAlignModeItem TextAlignMode { get; set; }
        public LayoutGroup Parent { get; internal set; }
        internal LayoutControl OwnerCore;
        /// <summary>The layout control the item is placed in.</summary>
        public LayoutControl Owner { get { for (BaseLayoutItem i = this; i != null; i = i.Parent) if (i.OwnerCore != null) return i.OwnerCore; return null; } }
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
        public DevExpress.XtraLayout.Utils.Padding Padding { get; set; }
        public DevExpress.XtraLayout.Utils.Padding Spacing { get; set; }
        public object Tag { get; set; }
        public LayoutVisibility Visibility { get { return visibility; } set { visibility = value; OnVisibilityChanged(); } }
        public bool Visible { get { return visibility == LayoutVisibility.Always || visibility == LayoutVisibility.OnlyInRuntime; } }
        protected virtual void OnVisibilityChanged() { }
    }

    public partial class LayoutControlItem : BaseLayoutItem
    {
        private Control control;
        public Locations TextLocation { get; set; }
        /// <summary>The control the item holds; a mouse release on it raises the item's MouseUp.</summary>
        public Control Control
        {
            get { return control; }
            set
            {
                if (control != null) { control.MouseUp -= OnControlMouseUp; }
                control = value;
                // An item of no group (a designer's leftover) takes no control from one that a group holds.
                LayoutControlItem holder;
                if (control != null && (Parent != null || !Holding.TryGetValue(control, out holder) || holder.Parent == null)) { Holding.Remove(control); Holding.Add(control, this); }
                if (control != null) { control.MouseUp += OnControlMouseUp; }
                OnVisibilityChanged();
            }
        }
        /// <summary>The item that holds a control, also where its group stands in no layout's root.</summary>
        internal static readonly System.Runtime.CompilerServices.ConditionalWeakTable<Control, LayoutControlItem> Holding = new System.Runtime.CompilerServices.ConditionalWeakTable<Control, LayoutControlItem>();
        public event MouseEventHandler MouseUp;
        private void OnControlMouseUp(object sender, MouseEventArgs e) { MouseUp?.Invoke(this, e); }
        public ContentAlignment ControlAlignment { get; set; }
        protected override void OnVisibilityChanged() { if (control != null) control.Visible = Visible; }
    }

    public class BaseLayoutHitInfo
    {
        public BaseLayoutItem Item { get; internal set; }
        public Point HitPoint { get; internal set; }
        public bool IsValid { get { return Item != null; } }
    }

    public class EmptySpaceItem : BaseLayoutItem { }
    public class SimpleSeparator : BaseLayoutItem { }
    public partial class SplitterItem : BaseLayoutItem { }
    public class SimpleLabelItem : BaseLayoutItem { }

    public class LayoutGroupItemCollection : Collection<BaseLayoutItem>
    {
        private readonly LayoutGroup group;
        internal LayoutGroupItemCollection(LayoutGroup group) { this.group = group; }
        public void AddRange(BaseLayoutItem[] items) { foreach (BaseLayoutItem i in items) Add(i); }
        public BaseLayoutItem FindByName(string name) { return this.FirstOrDefault(i => i.Name == name); }
        protected override void InsertItem(int index, BaseLayoutItem item) { base.InsertItem(index, item); item.Parent = group; }
    }

    /// <summary>A group of layout items; hiding it hides its items.</summary>
    public class LayoutGroup : BaseLayoutItem
    {
        public LayoutGroup() { Items = new LayoutGroupItemCollection(this); }
        public LayoutGroupItemCollection Items { get; }
        public bool GroupBordersVisible { get; set; } = true;
        public DevExpress.Utils.DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public LayoutType DefaultLayoutType { get; set; }
        public bool Expanded { get; set; } = true;
        public LayoutControlItem AddItem(string text, Control control) { var i = new LayoutControlItem { Text = text, Control = control }; Items.Add(i); return i; }
        public LayoutControlItem AddItem() { var i = new LayoutControlItem(); Items.Add(i); return i; }
        public LayoutControlGroup AddGroup(string text) { var g = new LayoutControlGroup { Text = text }; Items.Add(g); return g; }
        protected override void OnVisibilityChanged() { foreach (BaseLayoutItem i in Items) if (i is LayoutControlItem li && li.Control != null) li.Control.Visible = Visible && li.Visible; }
        public void BeginUpdate() { }
        public void EndUpdate() { }
    }

    public class LayoutTabPageChangedEventArgs : EventArgs
    {
        public LayoutTabPageChangedEventArgs(LayoutGroup prevPage, LayoutGroup page) { PrevPage = prevPage; Page = page; }
        public LayoutGroup PrevPage { get; }
        public LayoutGroup Page { get; }
    }
    public delegate void LayoutTabPageChangedEventHandler(object sender, LayoutTabPageChangedEventArgs e);
    public class LayoutControlGroup : LayoutGroup { }

    /// <summary>Groups shown one at a time; selecting one hides the others' controls and raises SelectedPageChanged.</summary>
    public class TabbedControlGroup : LayoutControlGroup
    {
        private LayoutControlGroup selected;
        public LayoutGroupCollection TabPages { get; } = new LayoutGroupCollection();
        public event LayoutTabPageChangedEventHandler SelectedPageChanged;
        public LayoutControlGroup SelectedTabPage
        {
            get { return selected; }
            set
            {
                if (value == selected) return;
                LayoutControlGroup prev = selected;
                selected = value;
                foreach (LayoutControlGroup page in TabPages) page.Visibility = page == value ? LayoutVisibility.Always : LayoutVisibility.Never;
                SelectedPageChanged?.Invoke(this, new LayoutTabPageChangedEventArgs(prev as LayoutGroup, value as LayoutGroup));
            }
        }
        public int SelectedTabPageIndex { get { return TabPages.IndexOf(SelectedTabPage); } set { SelectedTabPage = value >= 0 && value < TabPages.Count ? TabPages[value] : null; } }
    }

    public class OptionsCustomizationForm { public bool ShowPropertyGrid { get; set; } public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; } }

    /// <summary>The appearances of a layout control's disabled groups and items.</summary>
    public class LayoutAppearanceCollection
    {
        public AppearanceObject DisabledLayoutGroupCaption { get; } = new AppearanceObject();
        public AppearanceObject DisabledLayoutItem { get; } = new AppearanceObject();
    }

    /// <summary>A tabbed group's pages; AddRange takes the designer's items.</summary>
    public class LayoutGroupCollection : Collection<LayoutControlGroup>
    {
        public void AddRange(BaseLayoutItem[] items) { foreach (BaseLayoutItem item in items) Add((LayoutControlGroup)item); }
    }
    public class OptionsView { public bool UseDefaultDragAndDropRendering { get; set; } }
    /// <summary>How the layout looks when printed: the group and item captions.</summary>
    public class OptionsPrintControl
    {
        public DevExpress.Utils.AppearanceObject AppearanceGroupCaption { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject AppearanceItemCaption { get; } = new DevExpress.Utils.AppearanceObject();
    }

    /// <summary>Holds controls; the root group lists the items placed on it.</summary>
    public class LayoutControl : Panel, ISupportInitialize, DevExpress.XtraEditors.IStyleController
    {
        private LayoutControlGroup root;
        public LayoutControl() { Root = new LayoutControlGroup { Name = "Root" }; }
        public LayoutControlGroup Root { get { return root; } set { root = value; if (value != null) value.OwnerCore = this; } }

        /// <summary>The item whose control is under the point.</summary>
        public BaseLayoutHitInfo CalcHitInfo(Point pt)
        {
            LayoutControlItem item = Items.OfType<LayoutControlItem>().FirstOrDefault(i => i.Control != null && i.Control.Visible && i.Control.Bounds.Contains(pt));
            return new BaseLayoutHitInfo { Item = item, HitPoint = pt };
        }
        public bool AllowCustomizationMenu { get; set; } = true;
        public bool AllowCustomization { get; set; } = true;
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();
        public OptionsView OptionsView { get; } = new OptionsView();
        public OptionsPrintControl OptionsPrint { get; } = new OptionsPrintControl();
        public DevExpress.XtraEditors.StyleController StyleController { get; set; }
        public LayoutAppearanceCollection Appearance { get; } = new LayoutAppearanceCollection();
        public IEnumerable<BaseLayoutItem> Items { get { return AllItems(Root); } }
        private static IEnumerable<BaseLayoutItem> AllItems(LayoutGroup g) { foreach (BaseLayoutItem i in g.Items) { yield return i; if (i is LayoutGroup sub) foreach (BaseLayoutItem s in AllItems(sub)) yield return s; } }
        public LayoutControlItem GetItemByControl(Control control) { return Items.OfType<LayoutControlItem>().FirstOrDefault(i => i.Control == control); }
        public void BeginInit() { }
        public void EndInit() { }
        public void BeginUpdate() { SuspendLayout(); }
        public void EndUpdate() { ResumeLayout(); }
        public void BestFit() { }
        public void ShowCustomizationForm() { }
        public void HideCustomizationForm() { }
        public void SaveLayoutToXml(string path) { }
        public void RestoreLayoutFromXml(string path) { }

        /// <summary>Each shown item's caption beside its control: on its left (TextSize wide, right-aligned), or above it.</summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (Control held in Controls)
            {
                LayoutControlItem item;
                if (!held.Visible || !LayoutControlItem.Holding.TryGetValue(held, out item) || !item.TextVisible || item.Text.Length == 0) continue;
                Rectangle c = item.Control.Bounds;
                int width = item.TextSize.Width > 0 ? item.TextSize.Width : TextRenderer.MeasureText(item.Text, Font).Width;
                Rectangle text = item.TextLocation == Locations.Top ? new Rectangle(c.Left, c.Top - Font.Height - 2, c.Width, Font.Height) : new Rectangle(c.Left - width - 5, c.Top, width, c.Height);
                TextRenderer.DrawText(e.Graphics, item.Text, Font, text, ForeColor, TextFormatFlags.VerticalCenter | (item.TextLocation == Locations.Top ? TextFormatFlags.Left : TextFormatFlags.Right));
            }
        }
    }
}

namespace DevExpress.XtraEditors
{
    /// <summary>What gives an editor its look: a style controller or a layout control.</summary>
    public interface IStyleController { }

    public class StyleController : Component, IStyleController
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
}

namespace DevExpress.XtraTab
{
    public class XtraTabPage : TabPage
    {
        public XtraTabPage() { }
        public XtraTabPage(string text) : base(text) { }
        public bool PageVisible
        {
            get { return pageVisible; }
            set { pageVisible = value; if (Owner != null) Owner.UpdatePageVisibility(this); }
        }
        private bool pageVisible = true;
        public bool PageEnabled { get { return Enabled; } set { Enabled = value; } }
        public Image Image { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        internal XtraTabControl Owner;
        public bool ShowCloseButton { get; set; }
    }

    public class XtraTabPageCollection : Collection<XtraTabPage>
    {
        private readonly XtraTabControl owner;
        internal XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; }
        public XtraTabPage Add(string text) { var p = new XtraTabPage(text); Add(p); return p; }
        public void AddRange(XtraTabPage[] pages) { foreach (XtraTabPage p in pages) Add(p); }
        public XtraTabPage this[string name] { get { return this.FirstOrDefault(p => p.Name == name); } }
        protected override void InsertItem(int index, XtraTabPage item) { base.InsertItem(index, item); item.Owner = owner; owner.UpdatePageVisibility(item); }
        protected override void RemoveItem(int index) { owner.TabPagesCore.Remove(this[index]); base.RemoveItem(index); }
        protected override void ClearItems() { owner.TabPagesCore.Clear(); base.ClearItems(); }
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

    /// <summary>Tab pages on a TabControl; a hidden page is taken off the control.</summary>
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private XtraTabPage prevPage;
        public XtraTabControl() { TabPages = new XtraTabPageCollection(this); }
        public new XtraTabPageCollection TabPages { get; }
        internal TabPageCollection TabPagesCore { get { return base.TabPages; } }
        public event TabPageChangedEventHandler SelectedPageChanged;
        public event TabPageChangingEventHandler SelectedPageChanging;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public DefaultBoolean ShowTabHeader { get; set; }
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }

        public XtraTabPage SelectedTabPage { get { return SelectedTab as XtraTabPage; } set { if (value != null && value.PageVisible) SelectedTab = value; } }
        public int SelectedTabPageIndex { get { return TabPages.IndexOf(SelectedTabPage); } set { if (value >= 0 && value < TabPages.Count) SelectedTabPage = TabPages[value]; } }

        internal void UpdatePageVisibility(XtraTabPage page)
        {
            if (page.PageVisible && !base.TabPages.Contains(page))
            {
                int before = TabPages.Take(TabPages.IndexOf(page)).Count(p => base.TabPages.Contains(p));
                // The page shown stays selected (Mono keeps the index, so a page put before it took its header).
                TabPage shown = SelectedTab;
                base.TabPages.Insert(before, page);
                if (shown != null) SelectedTab = shown;
            }
            else if (!page.PageVisible && base.TabPages.Contains(page)) base.TabPages.Remove(page);
        }

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            var args = new TabPageChangingEventArgs(prevPage, e.TabPage as XtraTabPage);
            SelectedPageChanging?.Invoke(this, args);
            e.Cancel = args.Cancel;
            base.OnSelecting(e);
        }
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            XtraTabPage page = SelectedTabPage;
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prevPage, page));
            prevPage = page;
        }
        public void BeginInit() { }
        public void EndInit() { prevPage = SelectedTabPage; }
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn
    {
        public string Name { get; set; } = "";
        public string FieldName { get; set; } = "";
        public string Caption { get; set; } = "";
        /// <summary>Whether the column shows; the tree's node labels follow it.</summary>
        public bool Visible { get { return visible; } set { visible = value; TreeList?.RefreshView(); } }
        private bool visible = true;
        internal DevExpress.XtraTreeList.TreeList TreeList;
        public int VisibleIndex { get; set; }
        public int Width { get; set; } = 75;
        public int AbsoluteIndex { get; internal set; }
        public DevExpress.XtraTreeList.OptionsColumn OptionsColumn { get; } = new DevExpress.XtraTreeList.OptionsColumn();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public DevExpress.XtraEditors.Repository.RepositoryItem ColumnEdit { get; set; }
        public FormatInfo Format { get; } = new FormatInfo();
    }

    public class TreeListColumnCollection : Collection<TreeListColumn>
    {
        public TreeListColumn this[string fieldName] { get { return this.FirstOrDefault(c => c.FieldName == fieldName) ?? this.FirstOrDefault(c => c.Name == fieldName); } }
        public TreeListColumn ColumnByFieldName(string fieldName) { return this.FirstOrDefault(c => c.FieldName == fieldName); }
        public TreeListColumn AddField(string fieldName) { var c = new TreeListColumn { FieldName = fieldName, Caption = fieldName }; Add(c); return c; }
        public TreeListColumn AddVisible(string fieldName) { return AddField(fieldName); }
        public void AddRange(TreeListColumn[] columns) { foreach (TreeListColumn c in columns) Add(c); }
        internal DevExpress.XtraTreeList.TreeList Owner;
        protected override void InsertItem(int index, TreeListColumn item) { base.InsertItem(index, item); item.TreeList = Owner; for (int i = 0; i < Count; i++) this[i].AbsoluteIndex = i; }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    /// <summary>A node of a tree list; its values come from its data record.</summary>
    public class TreeListNode
    {
        internal readonly TreeNode ViewNode = new TreeNode();
        private bool visible = true;
        internal TreeListNode(TreeList treeList, TreeListNode parent, object record)
        {
            TreeList = treeList; ParentNode = parent; Record = record; ViewNode.Tag = this;
            Nodes = new TreeListNodes(treeList, this);
        }
        public TreeList TreeList { get; }
        public TreeListNode ParentNode { get; internal set; }
        internal object Record;
        public object Tag { get; set; }
        public int Id { get; internal set; }
        public TreeListNodes Nodes { get; }
        public bool HasChildren { get { return Nodes.Count > 0; } }
        public int Level { get { int l = 0; for (TreeListNode p = ParentNode; p != null; p = p.ParentNode) l++; return l; } }
        public bool Visible { get { return visible; } set { visible = value; TreeList?.RefreshView(); } }
        public bool Checked { get { return ViewNode.Checked; } set { ViewNode.Checked = value; } }
        public CheckState CheckState { get { return Checked ? CheckState.Checked : CheckState.Unchecked; } set { Checked = value == CheckState.Checked; } }
        public bool Expanded { get { return ViewNode.IsExpanded; } set { if (value) ViewNode.Expand(); else ViewNode.Collapse(); } }
        public bool Selected { get { return TreeList.Selection.Contains(this); } set { if (value) TreeList.Selection.Add(this); else TreeList.Selection.Remove(this); } }
        public TreeListNode FirstNode { get { return Nodes.FirstOrDefault(); } }
        public TreeListNode NextNode { get { IList<TreeListNode> sibs = ParentNode != null ? (IList<TreeListNode>)ParentNode.Nodes : TreeList.Nodes; int i = sibs.IndexOf(this); return i + 1 < sibs.Count ? sibs[i + 1] : null; } }
        public TreeListNode PrevNode { get { IList<TreeListNode> sibs = ParentNode != null ? (IList<TreeListNode>)ParentNode.Nodes : TreeList.Nodes; int i = sibs.IndexOf(this); return i > 0 ? sibs[i - 1] : null; } }

        public object GetValue(TreeListColumn column) { return column == null ? null : GetValue(column.FieldName); }
        public object GetValue(string fieldName) { return DevExpress.XtraTreeList.TreeList.GetMember(Record, fieldName); }
        public object GetValue(int columnIndex) { return GetValue(TreeList.Columns[columnIndex]); }
        public string GetDisplayText(TreeListColumn column) { return Convert.ToString(GetValue(column)); }
        public string GetDisplayText(string fieldName) { return Convert.ToString(GetValue(fieldName)); }
        public void SetValue(TreeListColumn column, object value) { SetValue(column.FieldName, value); }
        public void SetValue(string fieldName, object value)
        {
            if (Record is DataRowView drv) drv.Row[fieldName] = value ?? DBNull.Value;
            else if (Record is object[] values) values[TreeList.Columns.IndexOf(TreeList.Columns[fieldName])] = value;
            TreeList.RefreshNodeText(this);
        }
        public void ExpandAll() { ViewNode.ExpandAll(); }
    }

    public class TreeListNodes : Collection<TreeListNode>
    {
        private readonly TreeList treeList;
        private readonly TreeListNode parent;
        internal TreeListNodes(TreeList treeList, TreeListNode parent) { this.treeList = treeList; this.parent = parent; }
        public TreeListNode ParentNode { get { return parent; } }
        public TreeListNode FirstNode { get { return Count > 0 ? this[0] : null; } }
        public TreeListNode LastNode { get { return Count > 0 ? this[Count - 1] : null; } }
    }
}

namespace DevExpress.XtraTreeList
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowFocus { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool FixedWidth { get; set; }
    }
    public class TreeListOptionsView
    {
        public bool ShowCheckBoxes { get; set; }
        public bool ShowColumns { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
        public bool ShowRoot { get; set; } = true;
        public bool ShowFocusedFrame { get; set; } = true;
        public bool ShowButtons { get; set; } = true;
        public bool AutoWidth { get; set; } = true;
        public bool EnableAppearanceEvenRow { get; set; }
        public bool ShowSummaryFooter { get; set; }
    }
    public class TreeListOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowRecursiveNodeChecking { get; set; }
        public bool AllowIndeterminateCheckState { get; set; }
        public bool PopulateServiceColumns { get; set; }
        public bool AutoPopulateColumns { get; set; } = true;
        public bool EnableFiltering { get; set; }
        public bool ExpandNodesOnIncrementalSearch { get; set; }
        public bool AllowIncrementalSearch { get; set; }
        public bool AllowExpandOnDblClick { get; set; } = true;
    }
    public class TreeListOptionsSelection
    {
        public bool MultiSelect { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool InvertSelection { get; set; }
        public bool UseIndicatorForSelection { get; set; }
    }

    public class FocusedNodeChangedEventArgs : EventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node) { OldNode = oldNode; Node = node; }
        public TreeListNode OldNode { get; }
        public TreeListNode Node { get; }
    }
    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);
    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(TreeListNode node) { Node = node; }
        public TreeListNode Node { get; }
    }
    public delegate void NodeEventHandler(object sender, NodeEventArgs e);

    public class GetCustomNodeCellStyleEventArgs : EventArgs
    {
        public GetCustomNodeCellStyleEventArgs(TreeListNode node, TreeListColumn column, AppearanceObject appearance) { Node = node; Column = column; Appearance = appearance; }
        public TreeListNode Node { get; }
        public TreeListColumn Column { get; }
        public AppearanceObject Appearance { get; }
    }
    public delegate void GetCustomNodeCellStyleEventHandler(object sender, GetCustomNodeCellStyleEventArgs e);
    public class GetCustomNodeCellEditEventArgs : EventArgs
    {
        public GetCustomNodeCellEditEventArgs(TreeListNode node, TreeListColumn column, DevExpress.XtraEditors.Repository.RepositoryItem item) { Node = node; Column = column; RepositoryItem = item; }
        public TreeListNode Node { get; }
        public TreeListColumn Column { get; }
        public DevExpress.XtraEditors.Repository.RepositoryItem RepositoryItem { get; set; }
    }
    public delegate void GetCustomNodeCellEditEventHandler(object sender, GetCustomNodeCellEditEventArgs e);

    public class TreeListMultiSelection : Collection<TreeListNode>
    {
        internal event EventHandler Changed;
        protected override void InsertItem(int index, TreeListNode item) { if (Contains(item)) return; base.InsertItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(this, EventArgs.Empty); }
        public void Set(TreeListNode node) { Clear(); if (node != null) Add(node); }
    }

    /// <summary>A tree of nodes on a TreeView, built from DataSource by KeyFieldName and ParentFieldName, or appended.</summary>
    public class TreeListHitInfo
    {
        public TreeListNode Node { get; internal set; }
    }

    /// <summary>The tree list's appearance, with the rows' own.</summary>
    public class TreeListAppearanceCollection : AppearanceObject
    {
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
    }

    public class TreeList : UserControl, ISupportInitialize
    {
        public new DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        private readonly TreeView view = new TreeView { Dock = DockStyle.Fill, HideSelection = false };
        private object dataSource;
        private TreeListNode focusedNode;
        private int updateLevel, nextId;

        public TreeList()
        {
            Nodes = new TreeListNodes(this, null);
            Columns.Owner = this;
            Controls.Add(view);
            view.AfterSelect += (s, e) => { TreeListNode n = e.Node?.Tag as TreeListNode; if (!OptionsSelection.MultiSelect) Selection.Set(n); else if (n != null && !Selection.Contains(n)) Selection.Add(n); SetFocused(n); };
            view.AfterCheck += (s, e) => { if (e.Node.Tag is TreeListNode n) AfterCheckNode?.Invoke(this, new NodeEventArgs(n)); };
            view.DoubleClick += (s, e) => OnDoubleClick(e);
            view.Click += (s, e) => OnClick(e);
            view.KeyDown += (s, e) => OnKeyDown(e);
        }

        public TreeListNodes Nodes { get; }
        public TreeListColumnCollection Columns { get; } = new TreeListColumnCollection();
        public TreeListMultiSelection Selection { get; } = new TreeListMultiSelection();
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
        public string KeyFieldName { get; set; } = "ID";
        public string ParentFieldName { get; set; } = "ParentID";
        public string DataMember { get; set; } = "";
        public object RootValue { get; set; } = 0;
        public TreeListAppearanceCollection Appearance { get; } = new TreeListAppearanceCollection();
        public DevExpress.XtraEditors.Repository.RepositoryItemCollection RepositoryItems { get; } = new DevExpress.XtraEditors.Repository.RepositoryItemCollection();
        public event DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler ValidatingEditor;
        /// <summary>Ends the cell edit: the editors write their values straight to the data.</summary>
        public void EndCurrentEdit() { }
        public void MoveFirst() { FocusedNode = Nodes.FirstOrDefault(); }
        /// <summary>The node under the point.</summary>
        public TreeListHitInfo CalcHitInfo(Point pt) { return new TreeListHitInfo { Node = view.GetNodeAt(pt)?.Tag as TreeListNode }; }
        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        public event NodeEventHandler AfterCheckNode;
        public event NodeEventHandler AfterExpand;
        public event NodeEventHandler AfterCollapse;
        public event GetCustomNodeCellStyleEventHandler NodeCellStyle;
        public event GetCustomNodeCellEditEventHandler CustomNodeCellEdit;

        /// <summary>The editor of a node's cell: the column's, or the one CustomNodeCellEdit gives.</summary>
        public DevExpress.XtraEditors.Repository.RepositoryItem GetNodeCellEdit(TreeListNode node, TreeListColumn column)
        {
            var e = new GetCustomNodeCellEditEventArgs(node, column, column.ColumnEdit);
            CustomNodeCellEdit?.Invoke(this, e);
            return e.RepositoryItem;
        }

        public object DataSource { get { return dataSource; } set { dataSource = value; PopulateFromDataSource(); } }

        internal static object GetMember(object record, string fieldName)
        {
            if (record == null || string.IsNullOrEmpty(fieldName)) return null;
            if (record is DataRowView drv) return drv.Row.Table.Columns.Contains(fieldName) ? drv[fieldName] : null;
            if (record is DataRow dr) return dr.Table.Columns.Contains(fieldName) ? dr[fieldName] : null;
            return TypeDescriptor.GetProperties(record)[fieldName]?.GetValue(record);
        }

        private void PopulateFromDataSource()
        {
            Nodes.Clear();
            Selection.Clear();
            IList list = dataSource == null ? null : ListBindingHelper.GetList(dataSource, DataMember) as IList;
            if (list != null)
            {
                // The key and parent fields get no column unless PopulateServiceColumns asks for them.
                if (Columns.Count == 0 && OptionsBehavior.AutoPopulateColumns)
                    foreach (PropertyDescriptor pd in ListBindingHelper.GetListItemProperties(list))
                        if (OptionsBehavior.PopulateServiceColumns || (pd.Name != KeyFieldName && pd.Name != ParentFieldName)) Columns.AddField(pd.Name);
                var byKey = new Dictionary<string, TreeListNode>();
                var created = new List<TreeListNode>();
                foreach (object r in list)
                {
                    var n = new TreeListNode(this, null, r) { Id = nextId++ };
                    created.Add(n);
                    byKey[Convert.ToString(GetMember(r, KeyFieldName))] = n;
                }
                foreach (TreeListNode n in created)
                {
                    string parentKey = Convert.ToString(GetMember(n.Record, ParentFieldName));
                    TreeListNode parent;
                    if (parentKey != Convert.ToString(RootValue) && byKey.TryGetValue(parentKey, out parent) && parent != n) { n.ParentNode = parent; parent.Nodes.Add(n); }
                    else Nodes.Add(n);
                }
            }
            RefreshView();
            SetFocused(Nodes.FirstOrDefault());
        }

        /// <summary>Adds a node with one value per column.</summary>
        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode)
        {
            var n = new TreeListNode(this, parentNode, nodeData) { Id = nextId++ };
            (parentNode?.Nodes ?? Nodes).Add(n);
            RefreshView();
            return n;
        }
        public TreeListNode AppendNode(object nodeData, int parentNodeId) { return AppendNode(nodeData, FindNodeByID(parentNodeId)); }

        public void ClearNodes() { Nodes.Clear(); Selection.Clear(); RefreshView(); }
        public void DeleteNode(TreeListNode node) { (node.ParentNode?.Nodes ?? Nodes).Remove(node); Selection.Remove(node); RefreshView(); }

        public IEnumerable<TreeListNode> AllNodes { get { return Walk(Nodes); } }
        private static IEnumerable<TreeListNode> Walk(IEnumerable<TreeListNode> nodes) { foreach (TreeListNode n in nodes) { yield return n; foreach (TreeListNode c in Walk(n.Nodes)) yield return c; } }

        public TreeListNode FindNodeByFieldValue(string fieldName, object value)
        {
            return AllNodes.FirstOrDefault(n => Equals(n.GetValue(fieldName), value) || Convert.ToString(n.GetValue(fieldName)) == Convert.ToString(value));
        }
        public TreeListNode FindNodeByKeyID(object keyId) { return FindNodeByFieldValue(KeyFieldName, keyId); }
        public TreeListNode FindNodeByID(int id) { return AllNodes.FirstOrDefault(n => n.Id == id); }
        /// <summary>The node's data record: a DataRowView for a DataTable source.</summary>
        public object GetDataRecordByNode(TreeListNode node) { return node?.Record; }
        public TreeListNode GetNodeByVisibleIndex(int index) { return AllNodes.Where(n => n.Visible).ElementAtOrDefault(index); }

        public TreeListNode FocusedNode { get { return focusedNode; } set { if (value != null) view.SelectedNode = value.ViewNode; SetFocused(value); } }
        private void SetFocused(TreeListNode node)
        {
            if (node == focusedNode) return;
            TreeListNode old = focusedNode;
            focusedNode = node;
            columnErrors.Clear();
            FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, node));
        }

        /// <summary>Errors of the focused node's cells; they go when the focus leaves the node.</summary>
        private readonly Dictionary<TreeListColumn, string> columnErrors = new Dictionary<TreeListColumn, string>();
        public void SetColumnError(TreeListColumn column, string errorText)
        {
            if (string.IsNullOrEmpty(errorText)) columnErrors.Remove(column); else columnErrors[column] = errorText;
        }
        public bool HasColumnErrors { get { return columnErrors.Count > 0; } }
        public void MoveNextVisible() { MoveVisible(1); }
        public void MovePrevVisible() { MoveVisible(-1); }
        private void MoveVisible(int step)
        {
            var visible = AllNodes.Where(n => n.Visible).ToList();
            int i = visible.IndexOf(focusedNode) + step;
            if (i >= 0 && i < visible.Count) FocusedNode = visible[i];
        }

        public void ExpandAll() { view.ExpandAll(); }
        public void CollapseAll() { view.CollapseAll(); }
        public void BeginUpdate() { updateLevel++; }
        public void EndUpdate() { if (--updateLevel <= 0) { updateLevel = 0; RefreshView(); } }
        public void BeginUnboundLoad() { BeginUpdate(); }
        public void EndUnboundLoad() { EndUpdate(); }
        public void RefreshDataSource() { PopulateFromDataSource(); }
        public void BestFitColumns() { }
        public void PostEditor() { }
        public void BeginInit() { }
        public void EndInit() { }

        internal void RefreshNodeText(TreeListNode node) { node.ViewNode.Text = NodeText(node); }
        private string NodeText(TreeListNode n)
        {
            var cols = Columns.Where(c => c.Visible).ToList();
            if (cols.Count == 0) return Convert.ToString(n.Record is object[] a && a.Length > 0 ? a[0] : n.Record);
            return string.Join("  ", cols.Select(c => n.Record is object[] values ? Convert.ToString(values.ElementAtOrDefault(Columns.IndexOf(c))) : Convert.ToString(n.GetValue(c))));
        }

        /// <summary>Shows the visible nodes in the TreeView.</summary>
        internal void RefreshView()
        {
            if (updateLevel > 0) return;
            view.CheckBoxes = OptionsView.ShowCheckBoxes;
            view.BeginUpdate();
            view.Nodes.Clear();
            AddViewNodes(view.Nodes, Nodes);
            view.EndUpdate();
        }
        private void AddViewNodes(TreeNodeCollection target, IEnumerable<TreeListNode> nodes)
        {
            foreach (TreeListNode n in nodes)
            {
                n.ViewNode.Nodes.Clear();
                if (!n.Visible) continue;
                n.ViewNode.Text = NodeText(n);
                if (NodeCellStyle != null)
                {
                    var appearance = new AppearanceObject();
                    NodeCellStyle(this, new GetCustomNodeCellStyleEventArgs(n, Columns.FirstOrDefault(c => c.Visible), appearance));
                    if (appearance.BackColor != Color.Empty) n.ViewNode.BackColor = appearance.BackColor;
                    if (appearance.ForeColor != Color.Empty) n.ViewNode.ForeColor = appearance.ForeColor;
                }
                target.Add(n.ViewNode);
                AddViewNodes(n.ViewNode.Nodes, n.Nodes);
            }
        }
    }
}
