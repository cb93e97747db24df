// Stand-in for DevExpress.XtraEditors (the library is served by no registry): editors and their repository
// items with only the members that this code calls, each built on the closest Windows Forms control.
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
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Ellipsis, Combo, DropDown, Close, Right, Left, Up, Down, OK, Plus, Minus, Delete, Search, Clear }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum SearchMode { OnlyInPopup, AutoComplete, AutoFilter }
    public enum EditValueChangedFiringMode { Default, Buffered }
    public enum ExceptionMode { DisplayError, ThrowException, NoAction, Ignore }
    public enum BestFitMode { None, BestFit, BestFitResizePopup }
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum CheckStyles { Standard, Radio }
    public enum PopupFilterMode { Default, StartsWith, Contains }
    public enum ShowDropDown { SingleClick, DoubleClick, Never }
    public enum PictureSizeMode { Clip, Stretch, Zoom, Squeeze, StretchHorizontal, StretchVertical }

    public class EditorButton
    {
        public EditorButton() { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public EditorButton(ButtonPredefines kind, string caption) { Kind = kind; Caption = caption; }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, DevExpress.XtraEditors.ImageLocation imageLocation, Image image)
            : this(kind, caption, width, enabled, visible, isLeft, imageLocation, image, null) { }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, DevExpress.XtraEditors.ImageLocation imageLocation, Image image, KeyShortcut shortcut)
            : this(kind, caption, width, enabled, visible, isLeft, imageLocation, image, shortcut, null, "", null, null, true) { }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, DevExpress.XtraEditors.ImageLocation imageLocation, Image image, KeyShortcut shortcut, DevExpress.Utils.AppearanceObject appearance, string toolTip, object tag, DevExpress.Utils.SuperToolTip superTip, bool enableImageTransparency)
        {
            Kind = kind; Caption = caption; Width = width; Enabled = enabled; Visible = visible; Image = image; Shortcut = shortcut; ToolTip = toolTip; Tag = tag;
        }
        public ButtonPredefines Kind { get; set; } = ButtonPredefines.Ellipsis;
        public string Caption { get; set; } = "";
        private bool visible = true, enabled = true;
        /// <summary>Showing, hiding, enabling or disabling a button redraws its editor's buttons.</summary>
        public bool Visible { get { return visible; } set { if (visible == value) return; visible = value; StateChanged?.Invoke(this, EventArgs.Empty); } }
        public bool Enabled { get { return enabled; } set { if (enabled == value) return; enabled = value; StateChanged?.Invoke(this, EventArgs.Empty); } }
        internal event EventHandler StateChanged;
        public object Tag { get; set; }
        public Image Image { get; set; }
        public string ToolTip { get; set; }
        public int Width { get; set; } = -1;
        public bool IsLeft { get; set; }
        public int Index { get; internal set; }
        public KeyShortcut Shortcut { get; set; }
        public event EventHandler Click;
        internal void RaiseClick(object editor) { Click?.Invoke(this, EventArgs.Empty); }
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        internal event EventHandler Changed;
        public event CollectionChangeEventHandler CollectionChanged;
        protected override void InsertItem(int index, EditorButton item) { base.InsertItem(index, item); item.StateChanged += (b, e) => { if (Contains(item)) Changed?.Invoke(this, EventArgs.Empty); }; Renumber(CollectionChangeAction.Add, item); }
        protected override void RemoveItem(int index) { EditorButton item = this[index]; base.RemoveItem(index); Renumber(CollectionChangeAction.Remove, item); }
        protected override void ClearItems() { base.ClearItems(); Renumber(CollectionChangeAction.Refresh, null); }
        private void Renumber(CollectionChangeAction action, EditorButton item)
        {
            for (int i = 0; i < Count; i++) this[i].Index = i;
            Changed?.Invoke(this, EventArgs.Empty);
            CollectionChanged?.Invoke(this, new CollectionChangeEventArgs(action, item));
        }
        public void AddRange(EditorButton[] buttons) { foreach (EditorButton b in buttons) Add(b); }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
        public object OldValue { get; }
        public object NewValue { get; set; }
    }
    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    public class BaseContainerValidateEditorEventArgs : EventArgs
    {
        public BaseContainerValidateEditorEventArgs(object value) { Value = value; }
        public object Value { get; set; }
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; } = "";
    }
    public delegate void BaseContainerValidateEditorEventHandler(object sender, BaseContainerValidateEditorEventArgs e);

    public class InvalidValueExceptionEventArgs : EventArgs
    {
        public InvalidValueExceptionEventArgs(string errorText, object value) { ErrorText = errorText; Value = value; }
        public string ErrorText { get; set; }
        public object Value { get; }
        public DevExpress.XtraEditors.Controls.ExceptionMode ExceptionMode { get; set; } = DevExpress.XtraEditors.Controls.ExceptionMode.DisplayError;
        public string WindowCaption { get; set; } = "Error";
        public string WindowText { get; set; } = "";
    }
    public delegate void InvalidValueExceptionEventHandler(object sender, InvalidValueExceptionEventArgs e);

    public class CloseUpEventArgs : EventArgs
    {
        public CloseUpEventArgs(object value) { Value = value; AcceptValue = true; }
        public object Value { get; set; }
        public bool AcceptValue { get; set; }
    }
    public delegate void CloseUpEventHandler(object sender, CloseUpEventArgs e);

    public class ClosedEventArgs : EventArgs { }
    public delegate void ClosedEventHandler(object sender, ClosedEventArgs e);

    public class CustomDisplayTextEventArgs : EventArgs
    {
        public CustomDisplayTextEventArgs(object value, string displayText) { Value = value; DisplayText = displayText; }
        public object Value { get; }
        public string DisplayText { get; set; }
    }
    public delegate void CustomDisplayTextEventHandler(object sender, CustomDisplayTextEventArgs e);

    /// <summary>A combo box's items; a CollectionBase, as callers cast it to clear it.</summary>
    public class ComboBoxItemCollection : System.Collections.CollectionBase, IList<object>
    {
        public object this[int index] { get { return List[index]; } set { List[index] = value; } }
        public void Add(object item) { List.Add(item); }
        public void Insert(int index, object item) { List.Insert(index, item); }
        public bool Remove(object item) { bool found = List.Contains(item); List.Remove(item); return found; }
        public bool Contains(object item) { return List.Contains(item); }
        public int IndexOf(object item) { return List.IndexOf(item); }
        public void CopyTo(object[] array, int index) { List.CopyTo(array, index); }
        public bool IsReadOnly { get { return false; } }
        IEnumerator<object> IEnumerable<object>.GetEnumerator() { foreach (object o in List) yield return o; }
        public void AddRange(object[] items) { foreach (object o in items) Add(o); }
        public void AddRange(System.Collections.ICollection items) { foreach (object o in items) Add(o); }
        public void BeginUpdate() { }
        public void EndUpdate() { }
    }

    /// <summary>A column that a lookup editor shows in its list.</summary>
    public class LookUpColumnInfo
    {
        public LookUpColumnInfo() { }
        public LookUpColumnInfo(string fieldName) { FieldName = fieldName; }
        public LookUpColumnInfo(string fieldName, string caption) { FieldName = fieldName; Caption = caption; }
        public LookUpColumnInfo(string fieldName, string caption, int width) : this(fieldName, caption) { Width = width; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; } = 20;
        public bool Visible { get; set; } = true;
    }
    public class LookUpColumnInfoCollection : Collection<LookUpColumnInfo>
    {
        public LookUpColumnInfo this[string fieldName] { get { return this.FirstOrDefault(c => c.FieldName == fieldName); } }
        public void AddRange(LookUpColumnInfo[] columns) { foreach (LookUpColumnInfo c in columns) Add(c); }
    }

    public class ListBoxItem
    {
        public object Value { get; set; }
    }
    public class CheckedListBoxItem : ListBoxItem
    {
        public CheckedListBoxItem() { }
        public CheckedListBoxItem(object value) { Value = value; }
        public CheckedListBoxItem(object value, bool isChecked) { Value = value; CheckState = isChecked ? CheckState.Checked : CheckState.Unchecked; }
        public CheckedListBoxItem(object value, CheckState checkState) { Value = value; CheckState = checkState; }
        public CheckedListBoxItem(object value, string description) { Value = value; Description = description; }
        public CheckedListBoxItem(object value, string description, CheckState checkState) : this(value, description) { CheckState = checkState; }
        public string Description { get; set; }
        public CheckState CheckState { get; set; }
        public override string ToString() { return Description ?? Convert.ToString(Value); }
    }
    public class CheckedListBoxItemCollection : Collection<CheckedListBoxItem>
    {
        public void Add(object value) { base.Add(value is CheckedListBoxItem item ? item : new CheckedListBoxItem(value)); }
        public void Add(object value, string description) { Add(new CheckedListBoxItem(value, description)); }
        public void Add(object value, bool isChecked) { Add(new CheckedListBoxItem(value, isChecked)); }
        public void AddRange(CheckedListBoxItem[] items) { foreach (CheckedListBoxItem i in items) Add(i); }
        public void AddRange(object[] items) { foreach (object i in items) Add(i); }
        public void BeginUpdate() { }
        public void EndUpdate() { }
    }

    public class ImageComboBoxItem
    {
        public ImageComboBoxItem() { }
        public ImageComboBoxItem(string description, object value) { Description = description; Value = value; }
        public ImageComboBoxItem(string description, object value, int imageIndex) : this(description, value) { ImageIndex = imageIndex; }
        public string Description { get; set; }
        public object Value { get; set; }
        public int ImageIndex { get; set; } = -1;
        public override string ToString() { return Description; }
    }

    public class RadioGroupItemCollection : Collection<RadioGroupItem>
    {
        public void AddRange(RadioGroupItem[] items) { foreach (RadioGroupItem i in items) Add(i); }
    }

    public class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public object Value { get; set; }
        public string Description { get; set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings and events that an editor, or a grid column's in-place editor, shares.</summary>
    public partial class RepositoryItem : Component, ISupportInitialize
    {
        internal BaseEdit OwnerEdit;
        public string Name { get; set; }
        public DevExpress.XtraEditors.Controls.EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        public object Tag { get; set; }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; OwnerEdit?.OnPropertiesChanged(); } }
        private bool readOnly;
        public bool AutoHeight { get; set; } = true;
        public DefaultBoolean AllowNullInput { get; set; }
        public string NullText { get; set; } = "";
        public BorderStyles BorderStyle { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public virtual string EditorTypeName { get { return "TextEdit"; } }

        /// <summary>An editor of this item's kind that holds the value given, then uses this item's settings and handlers (loading it raises none).</summary>
        public virtual BaseEdit CreateEditor(object value)
        {
            BaseEdit edit = NewEditor();
            edit.EditValue = value;
            edit.UseProperties(this);
            return edit;
        }
        protected virtual BaseEdit NewEditor() { return new TextEdit(); }

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event CustomDisplayTextEventHandler CustomDisplayText;
        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event KeyEventHandler KeyDown;
        public event KeyPressEventHandler KeyPress;
        public event EventHandler Leave;
        public event CancelEventHandler Validating;

        internal void RaiseEditValueChanged(object sender) { EditValueChanged?.Invoke(sender, EventArgs.Empty); }
        internal bool RaiseEditValueChanging(object sender, object oldValue, object newValue)
        {
            var e = new ChangingEventArgs(oldValue, newValue);
            EditValueChanging?.Invoke(sender, e);
            return !e.Cancel;
        }
        internal void RaiseClick(object sender) { Click?.Invoke(sender, EventArgs.Empty); }
        internal void RaiseDoubleClick(object sender) { DoubleClick?.Invoke(sender, EventArgs.Empty); }
        internal void RaiseKeyDown(object sender, KeyEventArgs e) { KeyDown?.Invoke(sender, e); }
        internal void RaiseKeyPress(object sender, KeyPressEventArgs e) { KeyPress?.Invoke(sender, e); }
        internal void RaiseLeave(object sender) { Leave?.Invoke(sender, EventArgs.Empty); }
        internal void RaiseValidating(object sender, CancelEventArgs e) { Validating?.Invoke(sender, e); }

        /// <summary>The text shown for a value, after the display format and the CustomDisplayText event.</summary>
        public virtual string GetDisplayText(object editValue)
        {
            string text = (editValue == null || editValue is DBNull) ? NullText : DisplayFormat.GetDisplayText(editValue);
            if (CustomDisplayText != null) { var e = new CustomDisplayTextEventArgs(editValue, text); CustomDisplayText(this, e); text = e.DisplayText; }
            return text;
        }

        public virtual void BeginUpdate() { }
        public virtual void EndUpdate() { }
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }

    public partial class MaskProperties
    {
        public DevExpress.XtraEditors.Mask.MaskType MaskType { get; set; }
        public string EditMask { get; set; } = "";
        public bool UseMaskAsDisplayFormat { get; set; }
        public bool IgnoreMaskBlank { get; set; } = true;
        public char PlaceHolder { get; set; } = '_';
        public bool ShowPlaceHolders { get; set; } = true;
        public bool BeepOnError { get; set; }

        /// <summary>
        /// Whether the editor keeps its text as typed: a RegEx mask takes text that it matches, or that up to four more
        /// characters (a digit or the mask's own) make it match, as typing goes on; a Numeric mask the start of a
        /// number. The other masks take any text.
        /// </summary>
        internal bool Accepts(string text)
        {
            if (MaskType == DevExpress.XtraEditors.Mask.MaskType.Numeric)
                return decimal.TryParse(text + "0", System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture, out decimal number);
            if (MaskType != DevExpress.XtraEditors.Mask.MaskType.RegEx) return true;
            var regex = new System.Text.RegularExpressions.Regex("^(?:" + EditMask + ")$");
            char[] more = ("0" + EditMask).Distinct().ToArray();
            Func<string, int, bool> completes = null;
            completes = (t, left) => regex.IsMatch(t) || left > 0 && more.Any(c => completes(t + c, left - 1));
            return completes(text, 4);
        }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        /// <summary>Enter validates the typed value.</summary>
        public bool ValidateOnEnterKey { get; set; }
        public int MaxLength { get; set; }
        public char PasswordChar { get; set; }
        public CharacterCasing CharacterCasing { get; set; }
        public MaskProperties Mask { get; } = new MaskProperties();
        public bool UseSystemPasswordChar { get; set; }
        public string NullValuePrompt { get; set; } = "";
        public bool NullValuePromptShowForEmptyValue { get; set; }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        protected override BaseEdit NewEditor() { return new ButtonEdit(); }
        public RepositoryItemButtonEdit() { Buttons.Add(new EditorButton()); Buttons.Changed += (s, e) => OwnerEdit?.OnPropertiesChanged(); }
        /// <summary>The buttons that a designer adds between BeginInit and EndInit take the place of the default ones (a spin editor's two).</summary>
        public override void BeginInit() { if (defaultButtons == null && Buttons.Count > 0) { defaultButtons = Buttons.ToArray(); Buttons.Clear(); } }
        public override void EndInit() { if (Buttons.Count == 0 && defaultButtons != null) foreach (EditorButton b in defaultButtons) Buttons.Add(b); defaultButtons = null; }
        private EditorButton[] defaultButtons;
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public int ActionButtonIndex { get; set; }
        public TextEditStyles TextEditStyle { get { return style; } set { style = value; OwnerEdit?.OnPropertiesChanged(); } }
        private TextEditStyles style;
        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;
        internal void RaiseButtonClick(object sender, EditorButton button)
        {
            ButtonPressed?.Invoke(sender, new ButtonPressedEventArgs(button));
            ButtonClick?.Invoke(sender, new ButtonPressedEventArgs(button));
        }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        protected override BaseEdit NewEditor() { return new PopupBaseEdit(); }
        public RepositoryItemPopupBase() { Buttons[0].Kind = ButtonPredefines.Combo; }
        public bool ShowPopupShadow { get; set; }
        public Size PopupFormSize { get; set; }
        public Size PopupFormMinSize { get; set; }
        public bool CloseOnOuterMouseClick { get; set; } = true;
        public ShowDropDown ShowDropDown { get; set; }
        public event CancelEventHandler QueryPopUp;
        public event EventHandler Popup;
        public event CloseUpEventHandler CloseUp;
        public event ClosedEventHandler Closed;
        internal bool RaiseQueryPopUp(object sender) { var e = new CancelEventArgs(); QueryPopUp?.Invoke(sender, e); return !e.Cancel; }
        internal void RaisePopup(object sender) { Popup?.Invoke(sender, EventArgs.Empty); }
        internal CloseUpEventArgs RaiseCloseUp(object sender, object value) { var e = new CloseUpEventArgs(value); CloseUp?.Invoke(sender, e); return e; }
        internal void RaiseClosed(object sender) { Closed?.Invoke(sender, new ClosedEventArgs()); }
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        protected override BaseEdit NewEditor() { return new ComboBoxEdit(); }
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        /// <summary>The item itself, as the online-order forms name it in a grid column's combo box.</summary>
        public RepositoryItemComboBox Properties { get { return this; } }
        public event EventHandler SelectedValueChanged;
        internal void RaiseSelectedValueChanged(object sender) { SelectedValueChanged?.Invoke(sender, EventArgs.Empty); }
        public int DropDownRows { get; set; } = 7;
        public event EventHandler SelectedIndexChanged;
        internal void RaiseSelectedIndexChanged(object sender) { SelectedIndexChanged?.Invoke(sender, EventArgs.Empty); }
    }

    public class ImageComboBoxItemCollection : Collection<ImageComboBoxItem>
    {
        public void AddRange(ImageComboBoxItem[] items) { foreach (ImageComboBoxItem i in items) Add(i); }
    }

    public class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        protected override BaseEdit NewEditor() { return new ImageComboBoxEdit(); }
        public new ImageComboBoxItemCollection Items { get; } = new ImageComboBoxItemCollection();
        public object SmallImages { get; set; }
        public override string GetDisplayText(object editValue)
        {
            ImageComboBoxItem item = Items.FirstOrDefault(i => Equals(i.Value, editValue));
            return item != null ? item.Description : base.GetDisplayText(editValue);
        }
    }

    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        public object DataSource { get; set; }
        public string ValueMember { get; set; } = "";
        public string DisplayMember { get; set; } = "";

        internal IList GetList() { return DataSource == null ? null : ListBindingHelper.GetList(DataSource, "") as IList; }

        internal static object GetMember(object item, string member)
        {
            if (item == null) return null;
            if (string.IsNullOrEmpty(member)) return item;
            if (item is DataRowView drv) return drv.Row.Table.Columns.Contains(member) ? drv[member] : null;
            PropertyDescriptor pd = TypeDescriptor.GetProperties(item)[member];
            return pd?.GetValue(item);
        }

        /// <summary>The list item whose value member equals the value.</summary>
        public object GetDataSourceRowByKeyValue(object keyValue)
        {
            IList list = GetList();
            if (list == null || keyValue == null) return null;
            foreach (object item in list)
            {
                object v = GetMember(item, ValueMember);
                if (Equals(v, keyValue) || (v != null && !(v is DBNull) && Convert.ToString(v) == Convert.ToString(keyValue))) return item;
            }
            return null;
        }

        public override string GetDisplayText(object editValue)
        {
            object row = GetDataSourceRowByKeyValue(editValue);
            return row == null ? base.GetDisplayText(editValue) : Convert.ToString(GetMember(row, DisplayMember));
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        protected override BaseEdit NewEditor() { return new LookUpEdit(); }
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public bool ShowHeader { get; set; } = true;
        public bool ShowFooter { get; set; } = true;
        public int DropDownRows { get; set; } = 7;
        public SearchMode SearchMode { get; set; }
        public BestFitMode BestFitMode { get; set; }
        public PopupFilterMode PopupFilterMode { get; set; }
        public int PopupWidth { get; set; }
        /// <summary>The column whose values order the drop-down list.</summary>
        public int SortColumnIndex { get; set; }
        /// <summary>Fits the drop-down's width to the display texts of the list.</summary>
        public void BestFit()
        {
            IList l = GetList();
            if (l == null) return;
            int width = 0;
            foreach (object o in l) width = Math.Max(width, TextRenderer.MeasureText(Convert.ToString(GetMember(o, DisplayMember)), SystemFonts.DefaultFont).Width + 24);
            PopupWidth = width;
        }
        public void PopulateColumns()
        {
            Columns.Clear();
            foreach (PropertyDescriptor pd in ListBindingHelper.GetListItemProperties(DataSource)) Columns.Add(new LookUpColumnInfo(pd.Name, pd.Name));
        }
        public void ForceInitialize() { }
    }

    public class RepositoryItemGridLookUpEdit : RepositoryItemLookUpEditBase
    {
        protected override BaseEdit NewEditor() { return new GridLookUpEdit(); }
        public RepositoryItemGridLookUpEdit() { View = new DevExpress.XtraGrid.Views.Grid.GridView(); }
        public DevExpress.XtraGrid.Views.Grid.GridView View { get; set; }
        public DevExpress.XtraGrid.Views.Grid.GridView PopupView { get { return View; } }
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        protected override BaseEdit NewEditor() { return new DateEdit(); }
        public RepositoryItemDateEdit()
        {
            DisplayFormat.FormatType = FormatType.DateTime; DisplayFormat.FormatString = "d";
            EditFormat.FormatType = FormatType.DateTime; EditFormat.FormatString = "d";
        }
        public string EditMask { get { return Mask.EditMask; } set { Mask.EditMask = value; } }
        public DateTime MinValue { get; set; } = DateTime.MinValue;
        public DateTime MaxValue { get; set; } = DateTime.MaxValue;
        public bool ShowClear { get; set; } = true;
        public bool ShowToday { get; set; } = true;
        public DefaultBoolean VistaDisplayMode { get; set; }
        public DefaultBoolean VistaEditTime { get; set; }
        public RepositoryItemButtonEdit CalendarTimeProperties { get; } = new RepositoryItemButtonEdit();
        public RepositoryItemTimeEdit VistaTimeProperties { get; } = new RepositoryItemTimeEdit();
        /// <summary>The null date, DateTime.MinValue (the value of an emptied box), is shown as no date.</summary>
        public override string GetDisplayText(object editValue) { return base.GetDisplayText(DateTime.MinValue.Equals(editValue) ? null : editValue); }
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
        protected override BaseEdit NewEditor() { return new TimeEdit(); }
        public RepositoryItemTimeEdit()
        {
            Buttons[0].Kind = ButtonPredefines.Up; Buttons.Add(new EditorButton(ButtonPredefines.Down));
            DisplayFormat.FormatType = FormatType.DateTime; DisplayFormat.FormatString = "T";
            EditFormat.FormatType = FormatType.DateTime; EditFormat.FormatString = "T";
        }
    }

    public class RepositoryItemColorEdit : RepositoryItemPopupBase { }
    public class RepositoryItemFontEdit : RepositoryItemComboBox { }

    public class RepositoryItemBaseSpinEdit : RepositoryItemButtonEdit { }
    public class RepositoryItemSpinEdit : RepositoryItemBaseSpinEdit
    {
        protected override BaseEdit NewEditor() { return new SpinEdit(); }
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
        public decimal Increment { get; set; } = 1;
        public bool IsFloatValue { get; set; } = true;
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        protected override BaseEdit NewEditor() { return new CheckEdit(); }
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public object ValueGrayed { get; set; }
        public bool AutoWidth { get; set; }
        public string Caption { get; set; } = "";
        public bool AllowGrayed { get; set; }
        public CheckStyles CheckStyle { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        public bool FullFocusRect { get; set; }
        /// <summary>Check editors of one parent with the same index (0 or more) act as radio buttons.</summary>
        public int RadioGroupIndex { get; set; } = -1;
        public event EventHandler CheckedChanged;
        internal void RaiseCheckedChanged(object sender) { CheckedChanged?.Invoke(sender, EventArgs.Empty); }
        public override string EditorTypeName { get { return "CheckEdit"; } }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        protected override BaseEdit NewEditor() { return new MemoEdit(); }
        public ScrollBars ScrollBars { get; set; } = ScrollBars.Vertical;
        public bool WordWrap { get; set; } = true;
        public bool AcceptsReturn { get; set; } = true;
    }

    public class RepositoryItemMemoExEdit : RepositoryItemPopupBase { }
    public class RepositoryItemHyperLinkEdit : RepositoryItemTextEdit { public Color LinkColor { get; set; } = Color.Blue; }
    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public PictureSizeMode SizeMode { get; set; }
        public ContentAlignment PictureAlignment { get; set; } = ContentAlignment.MiddleCenter;
        public bool AllowFocused { get; set; } = true;
        public DefaultBoolean ShowZoomSubMenu { get; set; }
        public int BestFitWidth { get; set; }
        public DefaultBoolean ShowMenu { get; set; }
    }
    public class RepositoryItemImageEdit : RepositoryItemPopupBase { }
    public class RepositoryItemCalcEdit : RepositoryItemPopupBase { }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        public int Minimum { get; set; }
        public int Maximum { get; set; } = 100;
        public int Step { get; set; } = 10;
        public bool ShowTitle { get; set; }
        public bool PercentView { get; set; } = true;
    }
    public class RepositoryItemMarqueeProgressBar : RepositoryItem { public int MarqueeAnimationSpeed { get; set; } = 100; }

    public class RepositoryItemPopupContainerEdit : RepositoryItemPopupBase
    {
        protected override BaseEdit NewEditor() { return new PopupContainerEdit(); }
        public PopupContainerControl PopupControl { get; set; }
        public bool ShowPopupCloseButton { get; set; } = true;
        public event QueryResultValueEventHandler QueryResultValue;
        public event QueryDisplayTextEventHandler QueryDisplayText;
        internal object RaiseQueryResultValue(object sender, object value) { var e = new QueryResultValueEventArgs { Value = value }; QueryResultValue?.Invoke(sender, e); return e.Value; }
        internal string RaiseQueryDisplayText(object sender, object value, string text) { var e = new QueryDisplayTextEventArgs(value, text); QueryDisplayText?.Invoke(sender, e); return e.DisplayText; }
        public override string GetDisplayText(object editValue) { return RaiseQueryDisplayText(this, editValue, base.GetDisplayText(editValue)); }
    }

    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemPopupBase
    {
        protected override BaseEdit NewEditor() { return new CheckedComboBoxEdit(); }
        public CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();
        public char SeparatorChar { get; set; } = ',';
        public object DataSource { get; set; }
        public string ValueMember { get; set; } = "";
        public string DisplayMember { get; set; } = "";
        public bool SelectAllItemVisible { get; set; } = true;
        public string SelectAllItemCaption { get; set; }
        public bool AllowMultiSelect { get; set; }
        public int DropDownRows { get; set; } = 7;
        public CheckedListBoxItemCollection GetItems() { return Items; }
        /// <summary>The values of the checked items, joined by the separator.</summary>
        public object GetCheckedItems() { return string.Join(SeparatorChar + " ", Items.Where(i => i.CheckState == System.Windows.Forms.CheckState.Checked).Select(i => Convert.ToString(i.Value))); }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public int Columns { get; set; }
    }

    public class RepositoryItemCollection : Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items) { foreach (RepositoryItem i in items) Add(i); }
    }

    /// <summary>Holds the repository items that the columns of a grid use.</summary>
    public class PersistentRepository : Component
    {
        public RepositoryItemCollection Items { get; } = new RepositoryItemCollection();
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ErrorType { None, Default, Information, Warning, Critical, User1 }

    /// <summary>Shows an error icon beside an editor.</summary>
    public class DXErrorProvider : Component
    {
        private readonly ErrorProvider provider = new ErrorProvider();
        public DXErrorProvider() { }
        public DXErrorProvider(IContainer container) { container.Add(this); }
        public ContainerControl ContainerControl { get { return provider.ContainerControl; } set { provider.ContainerControl = value; } }
        public void SetError(Control control, string errorText) { provider.SetError(control, errorText); }
        public void SetError(Control control, string errorText, ErrorType errorType) { provider.SetError(control, errorText); }
        public string GetError(Control control) { return provider.GetError(control); }
        public void ClearErrors() { provider.Clear(); }
        public bool HasErrors { get { return false; } }
    }
}

namespace DevExpress.XtraEditors.Popup
{
    /// <summary>The drop-down window of a popup editor.</summary>
    public class PopupBaseForm : ToolStripDropDown
    {
        public PopupBaseEdit OwnerEdit { get; internal set; }
        /// <summary>The keys pressed while the window is open come to it (Mono's keyboard capture): its editor takes them first.</summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData) { return OwnerEdit != null && OwnerEdit.ProcessPopupKey(keyData) || base.ProcessCmdKey(ref msg, keyData); }
        /// <summary>A closed window gives the keys back: Mono keeps them on it until Escape dismisses it.</summary>
        protected override void OnClosed(ToolStripDropDownClosedEventArgs e) { base.OnClosed(e); ProcessDialogKey(Keys.Escape); }
    }
    public class PopupContainerForm : PopupBaseForm { }
}
