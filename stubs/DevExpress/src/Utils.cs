// Stand-in for the DevExpress Utils, Data, LookAndFeel and Skins namespaces (the library is served by no registry):
// only the members that this code calls, built on System.Drawing and Windows Forms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum Locations { Default, Left, Top, Right, Bottom }
    public enum ToolTipIconType { None, Application, Asterisk, Error, Exclamation, Hand, Information, Question, Warning, WindLogo }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum EditorShowMode { Default, MouseDown, MouseUp, Click, MouseDownFocused }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum ToolTipLocation { Default, TopLeft, TopCenter, TopRight, BottomLeft, BottomCenter, BottomRight, Fixed }

    /// <summary>Format type and string used to turn a value into display text.</summary>
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
        // A custom formatter (FormatType.Custom): it gets the value and FormatString.
        public IFormatProvider Format { get; set; }

        public string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return "";
            if (Format != null) return string.Format(Format, "{0" + (string.IsNullOrEmpty(FormatString) ? "" : ":" + FormatString) + "}", value);
            if (FormatType == FormatType.None || string.IsNullOrEmpty(FormatString)) return Convert.ToString(value);
            string format = FormatString.Contains("{") ? FormatString : "{0:" + FormatString + "}";
            try { return string.Format(format, value); } catch (FormatException) { return Convert.ToString(value); }
        }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
        public HKeyPrefix HotkeyPrefix { get; set; }
    }

    public enum HKeyPrefix { Default, None, Show, Hide }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseImage { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseBorderColor { get; set; }
    }

    /// <summary>Colours, font and text options of a visual element.</summary>
    public class AppearanceObject
    {
        public ContentAlignment ImageAlign { get; set; }
        public Color BackColor { get; set; } = Color.Empty;
        public Color BackColor2 { get; set; } = Color.Empty;
        public Color ForeColor { get; set; } = Color.Empty;
        public Color BorderColor { get; set; } = Color.Empty;
        public Font Font { get; set; } = Control.DefaultFont;
        private FontStyle fontStyleDelta;
        /// <summary>A style added to the font, e.g. Bold.</summary>
        public FontStyle FontStyleDelta { get { return fontStyleDelta; } set { fontStyleDelta = value; Font = new Font(Font, Font.Style | value); } }
        public TextOptions TextOptions { get; } = new TextOptions();
        public Image Image { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();

        public void Assign(AppearanceObject source)
        {
            BackColor = source.BackColor; BackColor2 = source.BackColor2; ForeColor = source.ForeColor;
            BorderColor = source.BorderColor; Font = source.Font;
            TextOptions.HAlignment = source.TextOptions.HAlignment; TextOptions.VAlignment = source.TextOptions.VAlignment;
        }
    }

    public class AppearanceObjectEx : AppearanceObject { }
    public class SerializableAppearanceObject : AppearanceObject { }

    public class ToolTipItem
    {
        public string Text { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public Image Image { get; set; }
    }
    public class SuperToolTip
    {
        public List<ToolTipItem> Items { get; } = new List<ToolTipItem>();
    }

    public enum ToolTipType { Default, Standard, SuperTip, Flyout }
    public class ToolTipControllerShowEventArgs : EventArgs
    {
        public object SelectedObject { get; set; }
        public Control SelectedControl { get; set; }
        public string ToolTip { get; set; }
        public string Title { get; set; }
        public ToolTipType ToolTipType { get; set; }
        public bool Show { get; set; } = true;
    }
    public delegate void ToolTipControllerBeforeShowEventHandler(object sender, ToolTipControllerShowEventArgs e);

    public class ToolTipController : Component
    {
        public event ToolTipControllerBeforeShowEventHandler BeforeShow;
        private readonly ToolTip toolTip = new ToolTip();
        public ToolTipController() { }
        public ToolTipController(IContainer container) { container?.Add(this); }
        public int AutoPopDelay { get { return toolTip.AutoPopDelay; } set { toolTip.AutoPopDelay = value; } }
        public bool Rounded { get; set; }
        public bool ShowBeak { get { return toolTip.IsBalloon; } set { toolTip.IsBalloon = value; } }
        public ToolTipLocation ToolTipLocation { get; set; }
        /// <summary>Shows the text near the point after BeforeShow, which may change or stop it.</summary>
        public void ShowHint(string text, Point screenPoint)
        {
            var e = new ToolTipControllerShowEventArgs { ToolTip = text };
            BeforeShow?.Invoke(this, e);
            Form f = Form.ActiveForm;
            if (f != null && e.Show) toolTip.Show(e.ToolTip, f, f.PointToClient(screenPoint));
        }
        public void ShowHint(string text, ToolTipLocation location, Point screenPoint) { ShowHint(text, screenPoint); }
        public void HideHint() { Form f = Form.ActiveForm; if (f != null) toolTip.Hide(f); }
        /// <summary>The text shown over the control; the title heads every tip of the controller.</summary>
        public void SetToolTip(Control control, string text) { toolTip.SetToolTip(control, text); }
        public void SetTitle(Control control, string title) { toolTip.ToolTipTitle = title; }
    }

    public class KeyShortcut
    {
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }

    public class OptionsLayoutBase
    {
        public static OptionsLayoutBase FullLayout { get; } = new OptionsLayoutBase();
    }

    /// <summary>A small "please wait" window that shows as soon as it is made; Caption is its text.</summary>
    public class WaitDialogForm : Form
    {
        private readonly Label label = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
        public WaitDialogForm() : this("") { }
        public WaitDialogForm(string caption) : this(caption, "") { }
        public WaitDialogForm(string caption, string title)
        {
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            ClientSize = new Size(260, 60);
            Text = title;
            Controls.Add(label);
            Caption = caption;
            Show();
            Refresh();
        }
        public string Caption { get { return label.Text; } set { label.Text = value; label.Refresh(); } }
    }

    /// <summary>Keeps a list of images by index.</summary>
    public class ImageCollection : Component
    {
        public List<Image> Images { get; } = new List<Image>();
    }
}

namespace DevExpress.Utils.Menu
{
    public class DXMenuItem
    {
        public DXMenuItem() { }
        public DXMenuItem(string caption) { Caption = caption; }
        public DXMenuItem(string caption, EventHandler click) { Caption = caption; if (click != null) Click += click; }
        public string Caption { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public bool BeginGroup { get; set; }
        public object Tag { get; set; }
        public Image Image { get; set; }
        public event EventHandler Click;
        public void PerformClick() { Click?.Invoke(this, EventArgs.Empty); }
    }

    public class DXMenuCheckItem : DXMenuItem
    {
        public DXMenuCheckItem() { }
        public DXMenuCheckItem(string caption, bool check) : base(caption) { Checked = check; }
        public DXMenuCheckItem(string caption, bool check, Image image, EventHandler checkedChanged) : base(caption) { Checked = check; Image = image; if (checkedChanged != null) CheckedChanged += checkedChanged; }
        private bool check;
        public bool Checked { get { return check; } set { if (check == value) return; check = value; CheckedChanged?.Invoke(this, EventArgs.Empty); } }
        public event EventHandler CheckedChanged;
    }

    public class DXMenuItemCollection : List<DXMenuItem> { }

    public class DXSubMenuItem : DXMenuItem
    {
        public DXSubMenuItem() { }
        public DXSubMenuItem(string caption) : base(caption) { }
        public DXMenuItemCollection Items { get; } = new DXMenuItemCollection();
    }

    public class DXPopupMenu : DXSubMenuItem
    {
        /// <summary>Shows the items as a context menu.</summary>
        public void ShowPopup(Control control, Point location)
        {
            var menu = new ContextMenuStrip();
            foreach (DXMenuItem item in Items)
            {
                if (!item.Visible) continue;
                if (item.BeginGroup && menu.Items.Count > 0) menu.Items.Add(new ToolStripSeparator());
                DXMenuItem target = item;
                var strip = new ToolStripMenuItem(item.Caption, item.Image, (s, e) => target.PerformClick()) { Enabled = item.Enabled };
                if (item is DXMenuCheckItem check) strip.Checked = check.Checked;
                menu.Items.Add(strip);
            }
            menu.Show(control, location);
        }
    }
}

namespace DevExpress.Data
{
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
    public enum CustomSummaryProcess { Start, Calculate, Finalize }

    public class SelectionChangedEventArgs : EventArgs
    {
        public SelectionChangedEventArgs() { }
        public SelectionChangedEventArgs(CollectionChangeAction action, int controllerRow) { Action = action; ControllerRow = controllerRow; }
        public CollectionChangeAction Action { get; }
        public int ControllerRow { get; }
    }
    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);

    public class CustomSummaryEventArgs : EventArgs
    {
        public CustomSummaryProcess SummaryProcess { get; set; }
        public object Item { get; set; }
        public object FieldValue { get; set; }
        public object TotalValue { get; set; }
        public int RowHandle { get; set; }
        public bool TotalValueReady { get; set; }
    }
    public delegate void CustomSummaryEventHandler(object sender, CustomSummaryEventArgs e);

    public class RowDeletedEventArgs : EventArgs
    {
        public RowDeletedEventArgs(int rowHandle, object row) { RowHandle = rowHandle; Row = row; }
        public int RowHandle { get; }
        public object Row { get; }
    }
    public delegate void RowDeletedEventHandler(object sender, RowDeletedEventArgs e);
}

namespace DevExpress.Data.Filtering
{
    /// <summary>A filter condition; its text is the filter string that the views apply.</summary>
    public class CriteriaOperator
    {
        private readonly string text;
        protected CriteriaOperator(string text) { this.text = text; }
        public static CriteriaOperator Parse(string criteria, params object[] parameters) { return string.IsNullOrEmpty(criteria) ? null : new CriteriaOperator(criteria); }
        public static string ToString(CriteriaOperator criteria) { return ReferenceEquals(criteria, null) ? "" : criteria.text; }
        public override string ToString() { return text; }
    }

    /// <summary>A field of a filter condition.</summary>
    public class OperandProperty
    {
        public OperandProperty() { }
        public OperandProperty(string propertyName) { PropertyName = propertyName; }
        public string PropertyName { get; set; }
    }
}

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
        public string SkinName { get; set; } = "";
        public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public bool UseWindowsXPTheme { get; set; }
        public void SetSkinStyle(string skinName) { SkinName = skinName; }
    }
}

namespace DevExpress.Skins
{
    public static class SkinManager
    {
        public static bool FormSkinsEnabled { get; private set; }
        public static void EnableFormSkins() { FormSkinsEnabled = true; }
    }
}

namespace DevExpress.UserSkins
{
    public static class BonusSkins { public static void Register() { } }
}
