// Stand-in for the DevExpress.XtraEditors controls (the library is served by no registry): each editor is a
// Windows Forms control that holds its EditValue, shows its Text and raises its events.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum ImageAlignToText { None, LeftCenter, RightCenter, TopCenter, BottomCenter }
    public enum ImageLocation { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }

    public class BaseControl : Control
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public BorderStyles BorderStyle { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public string ToolTip { get; set; }
        public string ToolTipTitle { get; set; }
        public ToolTipController ToolTipController { get; set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
    }

    /// <summary>An editor: keeps EditValue, raises EditValueChanging/EditValueChanged, and shows the display text.</summary>
    public class BaseEdit : BaseControl, ISupportInitialize
    {
        public IStyleController StyleController { get; set; }
        /// <summary>The bar manager whose menus the editor's context menu takes its look from.</summary>
        public DevExpress.XtraBars.BarManager MenuManager { get; set; }
        private object editValue;
        private RepositoryItem properties;
        protected bool isModified;

        public BaseEdit() { Size = new Size(100, 20); DataBindings.CollectionChanged += OnBindingAdded; }

        /// <summary>
        /// A bound editor shows a value written into its column of the current row: Mono's binding, made while its
        /// list was empty, never pushes it (a new bill's number written into its new row).
        /// </summary>
        private void OnBindingAdded(object sender, CollectionChangeEventArgs e)
        {
            Binding binding = e.Element as Binding;
            DataView view = binding == null || e.Action != CollectionChangeAction.Add ? null : ListBindingHelper.GetList(binding.DataSource, binding.BindingMemberInfo.BindingPath) as DataView;
            if (view == null) return;
            view.Table.ColumnChanged += (s, args) =>
            {
                DataRowView current = binding.BindingManagerBase?.Position >= 0 ? binding.BindingManagerBase.Current as DataRowView : null;
                if (current != null && current.Row == args.Row && args.Column.ColumnName == binding.BindingMemberInfo.BindingField) binding.ReadValue();
            };
            // With no row left to show (its table cleared), the editor shows the source's null value, as Windows Forms' binding
            // does (Mono's keeps the last one); that value is no user edit.
            view.ListChanged += (s, args) =>
            {
                if (view.Count > 0 || binding.BindableComponent != this) return;
                System.Reflection.PropertyInfo property = GetType().GetProperty(binding.PropertyName);
                showsNoRow = true;
                try { property?.SetValue(this, property.PropertyType == typeof(object) ? binding.DataSourceNullValue : null); } finally { showsNoRow = false; }
            };
        }
        private bool showsNoRow;

        protected RepositoryItem PropertiesCore { get { if (properties == null) { properties = CreateRepositoryItem(); properties.OwnerEdit = this; } return properties; } }

        /// <summary>Makes the editor use the given settings, so the item's handlers hear this editor (as in a grid cell).</summary>
        internal void UseProperties(RepositoryItem item) { properties = item; item.OwnerEdit = this; OnPropertiesChanged(); }
        public RepositoryItem Properties { get { return PropertiesCore; } }
        protected virtual RepositoryItem CreateRepositoryItem() { return new RepositoryItem(); }
        public virtual string EditorTypeName { get { return PropertiesCore.EditorTypeName; } }

        public virtual object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value)) return;
                if (!PropertiesCore.RaiseEditValueChanging(this, editValue, value)) return;
                editValue = value;
                OnEditValueChanged();
            }
        }
        /// <summary>The value the editor held when the user entered it, or when it was last validated.</summary>
        public object OldEditValue { get; private set; }
        /// <summary>
        /// Entering the editor, or its validation, clears IsModified; a grid cell's editor keeps it for its view to post.
        /// Mono enters the editor again when the focus moves from its text box to its button: that is no new entry.
        /// </summary>
        protected override void OnEnter(EventArgs e) { if (!entered) { OldEditValue = editValue; isModified = false; } entered = true; base.OnEnter(e); }
        protected override void OnLeave(EventArgs e) { entered = false; base.OnLeave(e); PropertiesCore.RaiseLeave(this); }
        private bool entered;
        protected override void OnValidated(EventArgs e)
        {
            validating = true;
            keepsFocus = false;
            try { base.OnValidated(e); } finally { validating = false; }
            // Mono goes on with the move that began the validation after a handler gave the focus back (a warning, then Focus()).
            if (keepsFocus && IsHandleCreated) BeginInvoke(new Action(() => InnerControl?.Focus()));
            OldEditValue = editValue;
            if (!(Parent is DataGridView)) isModified = false;
        }
        /// <summary>True while the editor is validated: the focus is leaving it.</summary>
        private protected bool validating;
        /// <summary>Set when the editor is focused again while it is validated.</summary>
        private protected bool keepsFocus;
        /// <summary>True while the user edits the value: the editor has the focus.</summary>
        protected virtual bool IsUserEdit { get { return ContainsFocus; } }

        protected virtual void OnEditValueChanged()
        {
            if (IsUserEdit && !showsNoRow && !ShowsBoundValue()) isModified = true;
            UpdateDisplay();
            PropertiesCore.RaiseEditValueChanged(this);
            if (!ContainsFocus) WriteBoundValues();
        }

        /// <summary>
        /// A value set in code goes into its bound column of the current row, as a typed one does on leaving the
        /// editor: Mono's binding writes only on validation, and reads every field again from the row when another
        /// one writes (a new bill's number, date and shop went blank when the focus moved). It is written into the
        /// row's edit, which EndCurrentEdit ends, so that the other fields are not read again before then.
        /// </summary>
        private void WriteBoundValues()
        {
            foreach (Binding binding in DataBindings)
            {
                DataRowView current = binding.BindingManagerBase?.Position >= 0 ? binding.BindingManagerBase.Current as DataRowView : null;
                string field = binding.BindingMemberInfo.BindingField;
                if (current == null || !current.Row.Table.Columns.Contains(field)) continue;
                object value = TypeDescriptor.GetProperties(this)[binding.PropertyName]?.GetValue(this);
                if (Convert.ToString(value) == Convert.ToString(current.Row[field])) continue;
                current.BeginEdit();
                current[field] = value == null || (value as string) == "" ? DBNull.Value : value;
            }
        }

        /// <summary>The value is a bound column's in the current row: read from there (a new row shown), it is no user edit.</summary>
        private bool ShowsBoundValue()
        {
            foreach (Binding binding in DataBindings)
            {
                DataRowView current = binding.BindingManagerBase?.Position >= 0 ? binding.BindingManagerBase.Current as DataRowView : null;
                string field = binding.BindingMemberInfo.BindingField;
                if (current != null && current.Row.Table.Columns.Contains(field) && Convert.ToString(editValue) == Convert.ToString(current.Row[field])) return true;
            }
            return false;
        }

        public bool IsModified { get { return isModified; } set { isModified = value; } }
        public bool IsDesignMode { get { return DesignMode; } }
        /// <summary>Enter moves the focus to the next control.</summary>
        public bool EnterMoveNextControl { get; set; }
        /// <summary>True while the user is typing in the editor: it has the focus, which is not leaving it.</summary>
        public bool IsEditorActive { get { return ContainsFocus && !validating; } }
        public virtual bool ReadOnly { get { return PropertiesCore.ReadOnly; } set { PropertiesCore.ReadOnly = value; } }
        public virtual string DisplayText { get { return PropertiesCore.GetDisplayText(EditValue); } }

        internal virtual void OnPropertiesChanged() { UpdateDisplay(); }
        protected virtual void UpdateDisplay() { base.Text = DisplayText; Invalidate(); }

        public override string Text { get { return DisplayText; } set { EditValue = value; } }

        public event EventHandler EditValueChanged { add { PropertiesCore.EditValueChanged += value; } remove { PropertiesCore.EditValueChanged -= value; } }
        public event ChangingEventHandler EditValueChanging { add { PropertiesCore.EditValueChanging += value; } remove { PropertiesCore.EditValueChanging -= value; } }
        public event CustomDisplayTextEventHandler CustomDisplayText { add { PropertiesCore.CustomDisplayText += value; } remove { PropertiesCore.CustomDisplayText -= value; } }
        public event InvalidValueExceptionEventHandler InvalidValue;

        /// <summary>Validates the editor; when a Validating handler refuses, InvalidValue is raised.</summary>
        protected override void OnValidating(CancelEventArgs e)
        {
            validating = true;
            try { base.OnValidating(e); PropertiesCore.RaiseValidating(this, e); } finally { validating = false; }
            if (!e.Cancel || InvalidValue == null) return;
            var args = new InvalidValueExceptionEventArgs(string.IsNullOrEmpty(ErrorText) ? "Invalid value" : ErrorText, EditValue);
            InvalidValue(this, args);
        }
        /// <summary>The error shown beside the editor; empty while it has none.</summary>
        public string ErrorText { get; set; } = "";

        public virtual bool DoValidate() { var e = new CancelEventArgs(); OnValidating(e); return !e.Cancel; }
        public void SelectAll() { (InnerControl as TextBox)?.SelectAll(); }
        public virtual void Reset() { EditValue = null; }
        public void BeginInit() { }
        public void EndInit() { }
        public void SendKey(Keys key) { }
        internal virtual Control InnerControl { get { return null; } }

        protected override void OnClick(EventArgs e) { base.OnClick(e); PropertiesCore.RaiseClick(this); }
        protected override void OnDoubleClick(EventArgs e) { base.OnDoubleClick(e); PropertiesCore.RaiseDoubleClick(this); }
        /// <summary>The focus given to the editor (by Tab or Enter) goes on to its own text box.</summary>
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); InnerControl?.Focus(); }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            PropertiesCore.RaiseKeyDown(this, e);
            if (EnterMoveNextControl && e.KeyCode == Keys.Enter && !e.Handled)
            {
                // From the editor's last inner control: the next one is past the editor, not its own text box.
                Control last = this;
                while (last.Controls.Count > 0) last = last.Controls.Cast<Control>().OrderBy(c => c.TabIndex).Last();
                Parent?.SelectNextControl(last, true, true, true, true);
                e.Handled = true;
            }
        }
        protected override void OnKeyPress(KeyPressEventArgs e) { base.OnKeyPress(e); PropertiesCore.RaiseKeyPress(this, e); }
    }

    /// <summary>A text box editor; its EditValue is the typed text, or the value set in code.</summary>
    public class TextEdit : BaseEdit
    {
        protected readonly TextBox textBox = new TextBox { BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle, Dock = DockStyle.Fill };
        private bool syncing;

        public TextEdit()
        {
            Controls.Add(textBox);
            textBox.TextChanged += (s, e) => { if (!syncing) { syncing = true; try { EditValue = textBox.Text; } finally { syncing = false; } } };
            textBox.KeyDown += (s, e) => OnKeyDown(e);
            // A typed key that leaves the text outside the mask is refused.
            textBox.KeyPress += (s, e) =>
            {
                OnKeyPress(e);
                if (!e.Handled && !char.IsControl(e.KeyChar) && !Properties.Mask.Accepts(textBox.Text.Remove(textBox.SelectionStart, textBox.SelectionLength).Insert(textBox.SelectionStart, e.KeyChar.ToString()))) e.Handled = true;
            };
            textBox.Click += (s, e) => OnClick(e);
            textBox.DoubleClick += (s, e) => OnDoubleClick(e);
        }

        public new RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)PropertiesCore; } }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTextEdit(); }
        internal override Control InnerControl { get { return textBox; } }
        public TextBox MaskBox { get { return textBox; } }

        protected override void UpdateDisplay()
        {
            textBox.ReadOnly = TextReadOnly;
            textBox.MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 32767;
            if (Properties.PasswordChar != '\0') textBox.PasswordChar = Properties.PasswordChar;
            if (!syncing)
            {
                syncing = true;
                try { textBox.Text = Focused || textBox.Focused ? EditText : DisplayText; } finally { syncing = false; }
            }
            base.UpdateDisplay();
        }
        /// <summary>The text box takes no typed text: the editor is read-only.</summary>
        protected virtual bool TextReadOnly { get { return Properties.ReadOnly; } }
        /// <summary>The text shown while the editor has the focus: the value itself, to be edited.</summary>
        protected virtual string EditText { get { return Convert.ToString(EditValue); } }

        public int SelectionStart { get { return textBox.SelectionStart; } set { textBox.SelectionStart = value; } }
        public int SelectionLength { get { return textBox.SelectionLength; } set { textBox.SelectionLength = value; } }
        public string SelectedText { get { return textBox.SelectedText; } set { textBox.SelectedText = value; } }
        public void DeselectAll() { textBox.DeselectAll(); }
        public void ScrollToCaret() { textBox.ScrollToCaret(); }
        public void Select(int start, int length) { textBox.Select(start, length); }
        public new bool Focus() { keepsFocus |= validating; return textBox.Focus(); }
    }

    /// <summary>
    /// A text editor with buttons; a button click raises ButtonClick and ButtonPressed. The buttons are reached by the
    /// mouse and their Shortcut keys, not by Tab.
    /// </summary>
    public class ButtonEdit : TextEdit
    {
        private readonly FlowLayoutPanel buttonPanel = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true, WrapContents = false, Margin = Padding.Empty };

        public ButtonEdit() { Controls.Add(buttonPanel); CreateButtons(); }

        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)PropertiesCore; } }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemButtonEdit(); }

        public event ButtonPressedEventHandler ButtonClick { add { Properties.ButtonClick += value; } remove { Properties.ButtonClick -= value; } }
        public event ButtonPressedEventHandler ButtonPressed { add { Properties.ButtonPressed += value; } remove { Properties.ButtonPressed -= value; } }

        /// <summary>Clicks a button of the editor, as the user does.</summary>
        public void PerformClick(EditorButton button) { if (button != null && button.Enabled) OnClickButton(button); }
        protected virtual void OnClickButton(EditorButton button) { button.RaiseClick(this); Properties.RaiseButtonClick(this, button); }

        internal override void OnPropertiesChanged() { CreateButtons(); base.OnPropertiesChanged(); }

        /// <summary>A key that is a button's Shortcut presses that button, unless a KeyDown handler took the key.</summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            EditorButton button = e.Handled ? null : Properties.Buttons.FirstOrDefault(b => b.Visible && b.Shortcut != null && b.Shortcut.Key == e.KeyData);
            if (button != null) { PerformClick(button); e.Handled = true; }
        }

        private void CreateButtons()
        {
            buttonPanel.Controls.Clear();
            foreach (EditorButton b in Properties.Buttons)
            {
                if (!b.Visible) continue;
                EditorButton target = b;
                var btn = new Button { Text = string.IsNullOrEmpty(b.Caption) ? (b.Kind == ButtonPredefines.Combo || b.Kind == ButtonPredefines.DropDown ? "▼" : "…") : b.Caption, Width = b.Width > 0 ? b.Width : 20, Dock = DockStyle.Right, Enabled = b.Enabled, Margin = Padding.Empty, Image = b.Image, TabStop = false };
                btn.Click += (s, e) => PerformClick(target);
                buttonPanel.Controls.Add(btn);
            }
            textBox.Visible = Properties.TextEditStyle != TextEditStyles.HideTextEditor || true;
            textBox.ReadOnly = TextReadOnly;
        }
        /// <summary>A text editor disabled or hidden takes no typed text either.</summary>
        protected override bool TextReadOnly { get { return Properties.ReadOnly || Properties.TextEditStyle != TextEditStyles.Standard; } }
    }

    /// <summary>A button editor with a drop-down window.</summary>
    public class PopupBaseEdit : ButtonEdit
    {
        protected PopupBaseForm popupForm;
        public new RepositoryItemPopupBase Properties { get { return (RepositoryItemPopupBase)PropertiesCore; } }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPopupBase(); }
        public bool IsPopupOpen { get { return popupForm != null && popupForm.Visible; } }
        public event CancelEventHandler QueryPopUp { add { Properties.QueryPopUp += value; } remove { Properties.QueryPopUp -= value; } }
        public event EventHandler Popup { add { Properties.Popup += value; } remove { Properties.Popup -= value; } }
        public event CloseUpEventHandler CloseUp { add { Properties.CloseUp += value; } remove { Properties.CloseUp -= value; } }
        public event ClosedEventHandler Closed { add { Properties.Closed += value; } remove { Properties.Closed -= value; } }

        protected override void OnClickButton(EditorButton button)
        {
            base.OnClickButton(button);
            if (button.Index == 0 && (button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.DropDown) && !Properties.ReadOnly) ShowPopup();
        }
        /// <summary>A value taken from the open popup is the user's.</summary>
        protected override bool IsUserEdit { get { return base.IsUserEdit || popupForm != null; } }

        /// <summary>
        /// F4 and Alt+Down open the popup, before the editor's and the grid's own handlers take the key; they are the
        /// text box's input keys, which Mono would otherwise take as dialog keys (Alt+Down never reaches KeyDown).
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (IsPopupKey(e.KeyData) && !IsPopupOpen && !Properties.ReadOnly) { ShowPopup(); e.Handled = true; }
            base.OnKeyDown(e);
        }
        private static bool IsPopupKey(Keys key) { return key == Keys.F4 || key == (Keys.Alt | Keys.Down); }
        public PopupBaseEdit() { textBox.PreviewKeyDown += (s, e) => e.IsInputKey |= IsPopupKey(e.KeyData); }

        protected virtual Control CreatePopupContent() { return null; }
        protected virtual object PopupValue { get { return EditValue; } }

        public virtual void ShowPopup()
        {
            if (!Properties.RaiseQueryPopUp(this)) return;
            Control content = CreatePopupContent();
            if (content == null) return;
            popupForm = new PopupBaseForm { OwnerEdit = this, AutoSize = true };
            popupForm.Items.Add(new ToolStripControlHost(content) { AutoSize = false, Size = content.Size });
            popupForm.Closed += (s, e) => OnPopupClosed();
            Properties.RaisePopup(this);
            if (IsHandleCreated) popupForm.Show(this, new Point(0, Height));
        }

        /// <summary>
        /// True while the value taken from the popup is set: a dialog that its change opens takes the focus, which closes
        /// the popup, and that close takes no value again.
        /// </summary>
        private bool takingPopupValue;

        public virtual void ClosePopup()
        {
            if (popupForm == null || takingPopupValue) return;
            CloseUpEventArgs e = Properties.RaiseCloseUp(this, PopupValue);
            takingPopupValue = true;
            try { if (e.AcceptValue) EditValue = e.Value; }
            finally { takingPopupValue = false; }
            PopupBaseForm form = popupForm;
            popupForm = null;
            form.Close();
            Properties.RaiseClosed(this);
            // The editor has the focus again, so that Enter goes on as after typing.
            Focus();
        }

        /// <summary>
        /// A key pressed in an open popup: Escape closes it, the value kept as it was; in a list, Down and Up move its
        /// highlight, Space ticks or unticks the highlighted item of a checked list, Enter takes the highlighted item.
        /// </summary>
        internal bool ProcessPopupKey(Keys key)
        {
            if (key == Keys.Escape) { CancelPopup(); Focus(); return true; }
            ListBox list = popupForm?.Items.OfType<ToolStripControlHost>().FirstOrDefault()?.Control as ListBox;
            if (list == null) return false;
            if ((key == Keys.Down || key == Keys.Up) && list.Items.Count > 0)
                list.SelectedIndex = Math.Max(0, Math.Min(list.Items.Count - 1, list.SelectedIndex + (key == Keys.Down ? 1 : -1)));
            else if (key == Keys.Space && list is CheckedListBox checks && checks.SelectedIndex >= 0) checks.SetItemChecked(checks.SelectedIndex, !checks.GetItemChecked(checks.SelectedIndex));
            else if (key == Keys.Enter) ClosePopup();
            else return false;
            return true;
        }

        public void CancelPopup() { PopupBaseForm form = popupForm; popupForm = null; form?.Close(); Properties.RaiseClosed(this); }
        private void OnPopupClosed() { if (popupForm != null) ClosePopup(); }
    }

    public class ComboBoxEdit : PopupBaseEdit
    {
        public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)PropertiesCore; } }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemComboBox(); }
        public event EventHandler SelectedIndexChanged { add { Properties.SelectedIndexChanged += value; } remove { Properties.SelectedIndexChanged -= value; } }
        public event EventHandler SelectedValueChanged { add { Properties.SelectedIndexChanged += value; } remove { Properties.SelectedIndexChanged -= value; } }

        public int SelectedIndex
        {
            get { return Properties.Items.IndexOf(EditValue); }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null; }
        }
        public object SelectedItem { get { return SelectedIndex >= 0 ? Properties.Items[SelectedIndex] : null; } set { EditValue = value; } }

        protected override void OnEditValueChanged() { base.OnEditValueChanged(); Properties.RaiseSelectedIndexChanged(this); Properties.RaiseSelectedValueChanged(this); }

        /// <summary>A key typed into a box that takes no typed text selects the first item whose text starts with it; none leaves the value.</summary>
        protected override void OnKeyPress(KeyPressEventArgs e) { base.OnKeyPress(e); SelectItemByKey(e); }
        internal void SelectItemByKey(KeyPressEventArgs e)
        {
            if (e.Handled || char.IsControl(e.KeyChar) || Properties.ReadOnly || Properties.TextEditStyle == TextEditStyles.Standard) return;
            object item = Properties.Items.Cast<object>().FirstOrDefault(o => Convert.ToString(o).StartsWith(e.KeyChar.ToString(), StringComparison.CurrentCultureIgnoreCase));
            if (item != null) EditValue = item;
            e.Handled = true;
        }

        private ListBox list;
        protected override Control CreatePopupContent()
        {
            list = new ListBox { Width = Math.Max(Width, 100), Height = 120 };
            foreach (object o in Properties.Items) list.Items.Add(o);
            list.SelectedIndex = SelectedIndex;
            list.Click += (s, e) => ClosePopup();
            return list;
        }
        protected override object PopupValue { get { return list != null && list.SelectedIndex >= 0 ? list.SelectedItem : EditValue; } }
    }

    public class ImageComboBoxEdit : ComboBoxEdit
    {
        public new RepositoryItemImageComboBox Properties { get { return (RepositoryItemImageComboBox)PropertiesCore; } }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemImageComboBox(); }
    }

    public class LookUpEditBase : PopupBaseEdit
    {
        public new RepositoryItemLookUpEditBase Properties { get { return (RepositoryItemLookUpEditBase)PropertiesCore; } }
        /// <summary>The list row whose value member equals EditValue.</summary>
        public object GetSelectedDataRow() { object row = Properties.GetDataSourceRowByKeyValue(EditValue); return row is DataRowView drv ? drv.Row : row; }
        public object GetColumnValue(string fieldName) { return RepositoryItemLookUpEditBase.GetMember(Properties.GetDataSourceRowByKeyValue(EditValue), fieldName); }
        /// <summary>A value of a list row shows that row's display text, focused or not.</summary>
        protected override string EditText { get { return Properties.GetDataSourceRowByKeyValue(EditValue) == null ? base.EditText : DisplayText; } }
    }

    /// <summary>An editor whose value is chosen from a list; EditValue holds the ValueMember, Text the DisplayMember.</summary>
    public class LookUpEdit : LookUpEditBase
    {
        public new RepositoryItemLookUpEdit Properties { get { return (RepositoryItemLookUpEdit)PropertiesCore; } }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemLookUpEdit(); }
        /// <summary>The value is chosen from the list and stored at once, so there is no typed text left to take over.</summary>
        public void RefreshEditValue() { }
        public int ItemIndex
        {
            get { IList l = Properties.GetList(); object row = Properties.GetDataSourceRowByKeyValue(EditValue); return l == null || row == null ? -1 : l.IndexOf(row); }
            set { IList l = Properties.GetList(); EditValue = l == null || value < 0 || value >= l.Count ? null : RepositoryItemLookUpEditBase.GetMember(l[value], Properties.ValueMember); }
        }

        /// <summary>The last value that the list holds, or none.</summary>
        private object listValue;
        protected override void OnEditValueChanged() { if (Convert.ToString(EditValue) == "" || Properties.GetDataSourceRowByKeyValue(EditValue) != null) listValue = EditValue; base.OnEditValueChanged(); }
        /// <summary>Typed text takes the value of the list's row that shows it; text that no row shows puts back the list's last value.</summary>
        protected override void OnValidating(CancelEventArgs e)
        {
            IList l = Properties.GetList();
            string text = Convert.ToString(EditValue);
            if (isModified && l != null && text != "" && Properties.GetDataSourceRowByKeyValue(EditValue) == null)
            {
                object row = l.Cast<object>().FirstOrDefault(o => string.Equals(Convert.ToString(RepositoryItemLookUpEditBase.GetMember(o, Properties.DisplayMember)), text, StringComparison.CurrentCultureIgnoreCase));
                EditValue = row == null ? listValue : RepositoryItemLookUpEditBase.GetMember(row, Properties.ValueMember);
            }
            base.OnValidating(e);
        }

        private ListBox list;
        protected override Control CreatePopupContent()
        {
            IList l = Properties.GetList();
            if (l == null) return null;
            list = new ListBox { Width = Math.Max(Math.Max(Width, 120), Properties.PopupWidth), Height = 140 };
            foreach (object o in l) list.Items.Add(Convert.ToString(RepositoryItemLookUpEditBase.GetMember(o, Properties.DisplayMember)));
            list.SelectedIndex = ItemIndex;
            list.Click += (s, e) => ClosePopup();
            return list;
        }
        protected override object PopupValue
        {
            get { IList l = Properties.GetList(); return list != null && list.SelectedIndex >= 0 ? RepositoryItemLookUpEditBase.GetMember(l[list.SelectedIndex], Properties.ValueMember) : EditValue; }
        }
    }

    public class GridLookUpEdit : LookUpEditBase
    {
        public new RepositoryItemGridLookUpEdit Properties { get { return (RepositoryItemGridLookUpEdit)PropertiesCore; } }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemGridLookUpEdit(); }
    }

    /// <summary>A date editor; EditValue is a DateTime, chosen from a month calendar.</summary>
    public class DateEdit : PopupBaseEdit
    {
        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)PropertiesCore; } }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemDateEdit(); }

        public DateTime DateTime
        {
            get { object v = EditValue; if (v is DateTime d) return d; return v != null && DateTime.TryParse(Convert.ToString(v), out d) ? d : DateTime.MinValue; }
            set { EditValue = value; }
        }
        public override object EditValue
        {
            get { return base.EditValue; }
            set { base.EditValue = value is string s && DateTime.TryParse(s, out DateTime d) ? d : value; }
        }

        private MonthCalendar calendar;
        protected override Control CreatePopupContent()
        {
            calendar = new MonthCalendar { MaxSelectionCount = 1 };
            if (EditValue is DateTime d && d != DateTime.MinValue) calendar.SetDate(d);
            calendar.DateSelected += (s, e) => ClosePopup();
            return calendar;
        }
        protected override object PopupValue { get { return calendar != null ? (object)calendar.SelectionStart : EditValue; } }
        /// <summary>The date by the edit mask, else the edit format: the date alone unless that names the time.</summary>
        protected override string EditText
        {
            get
            {
                if (!(EditValue is DateTime d)) return base.EditText;
                if (d == DateTime.MinValue) return "";
                try { return Properties.Mask.EditMask != "" ? d.ToString(Properties.Mask.EditMask) : Properties.EditFormat.GetDisplayText(d); } catch (FormatException) { return base.EditText; }
            }
        }
    }

    /// <summary>A numeric editor; EditValue is a decimal kept between MinValue and MaxValue when they are set.</summary>
    public class SpinEdit : ButtonEdit
    {
        public SpinEdit() { base.EditValue = 0m; }
        public new RepositoryItemSpinEdit Properties { get { return (RepositoryItemSpinEdit)PropertiesCore; } }
        protected override RepositoryItem CreateRepositoryItem() { var p = new RepositoryItemSpinEdit(); p.Buttons[0].Kind = ButtonPredefines.Up; p.Buttons.Add(new EditorButton(ButtonPredefines.Down)); return p; }

        public override object EditValue
        {
            get { return base.EditValue; }
            set
            {
                object v = value;
                if (v is string s) v = s.Trim().Length == 0 ? null : decimal.TryParse(s, out decimal d) ? (object)d : base.EditValue;
                else if (v != null && !(v is DBNull)) v = Convert.ToDecimal(v);
                if (v is decimal dec && Properties.MaxValue > Properties.MinValue) v = Math.Min(Math.Max(dec, Properties.MinValue), Properties.MaxValue);
                base.EditValue = v;
            }
        }
        public decimal Value { get { return EditValue == null || EditValue is DBNull ? 0m : Convert.ToDecimal(EditValue); } set { EditValue = value; } }
        protected override void OnClickButton(EditorButton button)
        {
            base.OnClickButton(button);
            if (Properties.ReadOnly) return;
            if (button.Kind == ButtonPredefines.Up) Value += Properties.Increment;
            else if (button.Kind == ButtonPredefines.Down) Value -= Properties.Increment;
        }
    }

    public class CalcEdit : SpinEdit { }

    /// <summary>A time editor: EditValue is a DateTime shown by its time; the buttons step it by an hour.</summary>
    public class TimeEdit : ButtonEdit
    {
        public new RepositoryItemTimeEdit Properties { get { return (RepositoryItemTimeEdit)PropertiesCore; } }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTimeEdit(); }
        public override object EditValue
        {
            get { return base.EditValue; }
            set { base.EditValue = value is string s && DateTime.TryParse(s, out DateTime d) ? d : value; }
        }
        public DateTime Time { get { return EditValue is DateTime d ? d : DateTime.MinValue; } set { EditValue = value; } }
        protected override void OnClickButton(EditorButton button)
        {
            base.OnClickButton(button);
            if (Properties.ReadOnly || !(EditValue is DateTime d)) return;
            if (button.Kind == ButtonPredefines.Up) Time = d.AddHours(1);
            else if (button.Kind == ButtonPredefines.Down) Time = d.AddHours(-1);
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() { textBox.Multiline = true; textBox.ScrollBars = ScrollBars.Vertical; textBox.AcceptsReturn = true; Size = new Size(100, 96); }
        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)PropertiesCore; } }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemMemoEdit(); }
        public string[] Lines { get { return textBox.Lines; } set { EditValue = string.Join(Environment.NewLine, value); } }
    }

    public class MemoExEdit : PopupBaseEdit { }
    public class HyperLinkEdit : TextEdit { }

    /// <summary>A check box editor; EditValue is ValueChecked or ValueUnchecked.</summary>
    public class CheckEdit : BaseEdit
    {
        public bool AutoSizeInLayoutControl { get; set; }
        private readonly CheckBox checkBox = new CheckBox { Dock = DockStyle.Fill };
        private bool syncing;

        public CheckEdit()
        {
            Controls.Add(checkBox);
            base.EditValue = false;
            checkBox.CheckedChanged += (s, e) => { if (!syncing && !Properties.ReadOnly) Checked = checkBox.Checked; else if (!syncing) { syncing = true; checkBox.Checked = Checked; syncing = false; } };
        }

        public new RepositoryItemCheckEdit Properties { get { return (RepositoryItemCheckEdit)PropertiesCore; } }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCheckEdit(); }
        internal override Control InnerControl { get { return checkBox; } }
        /// <summary>The box shows the caption that was set before it was created.</summary>
        protected override void OnCreateControl() { base.OnCreateControl(); if (checkBox.Text.Length == 0) checkBox.Text = Properties.Caption; }

        public bool Checked
        {
            get { return Equals(EditValue, Properties.ValueChecked) || (EditValue is bool b && b && Equals(Properties.ValueChecked, true)); }
            set { EditValue = value ? Properties.ValueChecked : Properties.ValueUnchecked; }
        }
        public CheckState CheckState { get { return Checked ? CheckState.Checked : CheckState.Unchecked; } set { Checked = value == CheckState.Checked; } }
        public event EventHandler CheckedChanged { add { Properties.CheckedChanged += value; } remove { Properties.CheckedChanged -= value; } }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            if (Checked && Properties.RadioGroupIndex >= 0 && Parent != null)
                foreach (CheckEdit other in Parent.Controls.OfType<CheckEdit>())
                    if (other != this && other.Properties.RadioGroupIndex == Properties.RadioGroupIndex && other.Checked) other.Checked = false;
            Properties.RaiseCheckedChanged(this);
        }
        protected override void UpdateDisplay()
        {
            syncing = true;
            try { checkBox.Checked = Checked; checkBox.Text = Properties.Caption; checkBox.AutoCheck = !Properties.ReadOnly; } finally { syncing = false; }
        }
        public override string Text { get { return Properties.Caption; } set { Properties.Caption = value; UpdateDisplay(); } }
    }

    /// <summary>Drops down a container control; EditValue stays as set, and the display text comes from QueryDisplayText.</summary>
    public class PopupContainerEdit : PopupBaseEdit
    {
        public new RepositoryItemPopupContainerEdit Properties { get { return (RepositoryItemPopupContainerEdit)PropertiesCore; } }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPopupContainerEdit(); }
        public event QueryResultValueEventHandler QueryResultValue { add { Properties.QueryResultValue += value; } remove { Properties.QueryResultValue -= value; } }
        public event QueryDisplayTextEventHandler QueryDisplayText { add { Properties.QueryDisplayText += value; } remove { Properties.QueryDisplayText -= value; } }
        protected override Control CreatePopupContent() { return Properties.PopupControl; }
        protected override object PopupValue { get { return Properties.RaiseQueryResultValue(this, EditValue); } }
        public override void ClosePopup() { base.ClosePopup(); UpdateDisplay(); }
    }

    public class QueryResultValueEventArgs : EventArgs { public object Value { get; set; } }
    public delegate void QueryResultValueEventHandler(object sender, QueryResultValueEventArgs e);
    public class QueryDisplayTextEventArgs : EventArgs
    {
        public QueryDisplayTextEventArgs(object editValue, string displayText) { EditValue = editValue; DisplayText = displayText; }
        public object EditValue { get; }
        public string DisplayText { get; set; }
    }
    public delegate void QueryDisplayTextEventHandler(object sender, QueryDisplayTextEventArgs e);

    public class PopupContainerControl : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public PopupContainerEdit OwnerEdit { get; set; }
    }

    /// <summary>A combo box of check items; EditValue is the checked values joined by the separator.</summary>
    public class CheckedComboBoxEdit : PopupBaseEdit
    {
        public new RepositoryItemCheckedComboBoxEdit Properties { get { return (RepositoryItemCheckedComboBoxEdit)PropertiesCore; } }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCheckedComboBoxEdit(); }

        public void SetEditValue(object value)
        {
            string[] parts = Convert.ToString(value).Split(Properties.SeparatorChar).Select(p => p.Trim()).ToArray();
            foreach (CheckedListBoxItem item in Properties.Items) item.CheckState = parts.Contains(Convert.ToString(item.Value)) ? CheckState.Checked : CheckState.Unchecked;
            RefreshEditValue();
        }
        public void CheckAll() { foreach (CheckedListBoxItem item in Properties.Items) item.CheckState = CheckState.Checked; RefreshEditValue(); }
        public void RefreshEditValue()
        {
            EditValue = string.Join(Properties.SeparatorChar + " ", Properties.Items.Where(i => i.CheckState == CheckState.Checked).Select(i => Convert.ToString(i.Value)));
        }

        private CheckedListBox list;
        protected override Control CreatePopupContent()
        {
            list = new CheckedListBox { Width = Math.Max(Width, 120), Height = 140, CheckOnClick = true };
            foreach (CheckedListBoxItem item in Properties.Items) list.Items.Add(item, item.CheckState == CheckState.Checked);
            return list;
        }
        protected override object PopupValue
        {
            get
            {
                if (list == null) return EditValue;
                for (int i = 0; i < list.Items.Count; i++) ((CheckedListBoxItem)list.Items[i]).CheckState = list.GetItemCheckState(i);
                return string.Join(Properties.SeparatorChar + " ", Properties.Items.Where(i => i.CheckState == CheckState.Checked).Select(i => Convert.ToString(i.Value)));
            }
        }
    }

    public class PictureEdit : BaseEdit
    {
        public Image Image { get { return EditValue as Image; } set { EditValue = value; } }
        public new RepositoryItemPictureEdit Properties { get { return (RepositoryItemPictureEdit)PropertiesCore; } }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPictureEdit(); }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Image == null) return;
            Rectangle r = ClientRectangle;
            if (Properties.SizeMode == PictureSizeMode.Zoom || Properties.SizeMode == PictureSizeMode.Squeeze)
            {
                float scale = Math.Min(r.Width / (float)Image.Width, r.Height / (float)Image.Height);
                if (Properties.SizeMode == PictureSizeMode.Squeeze) scale = Math.Min(scale, 1f);
                var size = new Size((int)(Image.Width * scale), (int)(Image.Height * scale));
                r = new Rectangle(r.Left + (r.Width - size.Width) / 2, r.Top + (r.Height - size.Height) / 2, size.Width, size.Height);
            }
            else if (Properties.SizeMode == PictureSizeMode.Clip) r = new Rectangle(r.Location, Image.Size);
            e.Graphics.DrawImage(Image, r);
        }
        protected override void OnEditValueChanged() { base.OnEditValueChanged(); Invalidate(); }
    }

    public class RadioGroup : BaseEdit
    {
        public new RepositoryItemRadioGroup Properties { get { return (RepositoryItemRadioGroup)PropertiesCore; } }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemRadioGroup(); }
        public RadioGroup() { ResizeRedraw = true; }
        private int selectedIndex = -1;
        /// <summary>The chosen item: the one last selected while it still holds EditValue (items may share a value), else the first item holding it.</summary>
        public int SelectedIndex
        {
            get
            {
                if (selectedIndex >= 0 && selectedIndex < Properties.Items.Count && Equals(Properties.Items[selectedIndex].Value, EditValue)) return selectedIndex;
                for (int i = 0; i < Properties.Items.Count; i++) if (Equals(Properties.Items[i].Value, EditValue)) return i;
                return -1;
            }
            set
            {
                int old = SelectedIndex;
                selectedIndex = value;
                object chosen = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null;
                // Another item of the same value (designer items often all hold null) is still another choice.
                if (!Equals(EditValue, chosen)) EditValue = chosen;
                else if (SelectedIndex != old) OnEditValueChanged();
            }
        }
        public event EventHandler SelectedIndexChanged { add { EditValueChanged += value; } remove { EditValueChanged -= value; } }

        /// <summary>The item's cell: the items fill Columns columns (none set: one row when wider than high, else one column).</summary>
        private Rectangle ItemBounds(int index)
        {
            int count = Math.Max(1, Properties.Items.Count);
            int columns = Properties.Columns > 0 ? Properties.Columns : Width >= Height ? count : 1;
            int rows = (count + columns - 1) / columns;
            int width = ClientSize.Width / columns, height = ClientSize.Height / rows;
            return new Rectangle(index % columns * width, index / columns * height, width, height);
        }

        /// <summary>Each item: its radio mark, checked for the chosen one, and its description.</summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                Rectangle cell = ItemBounds(i);
                int mark = Math.Min(13, cell.Height);
                ControlPaint.DrawRadioButton(e.Graphics, cell.X + 2, cell.Y + (cell.Height - mark) / 2, mark, mark, (i == SelectedIndex ? ButtonState.Checked : ButtonState.Normal) | (Enabled ? 0 : ButtonState.Inactive));
                Rectangle text = new Rectangle(cell.X + mark + 4, cell.Y, cell.Width - mark - 4, cell.Height);
                TextRenderer.DrawText(e.Graphics, Properties.Items[i].Description, Font, text, Enabled ? ForeColor : SystemColors.GrayText, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
        }

        /// <summary>A click on an item chooses it, unless the editor is read-only.</summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            if (ReadOnly || e.Button != MouseButtons.Left) return;
            for (int i = 0; i < Properties.Items.Count; i++) if (ItemBounds(i).Contains(e.Location)) SelectedIndex = i;
            Invalidate();
        }
    }

    public class ProgressBarControl : BaseEdit
    {
        public new RepositoryItemProgressBar Properties { get { return (RepositoryItemProgressBar)PropertiesCore; } }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemProgressBar(); }
        public int Position { get { return EditValue == null ? 0 : Convert.ToInt32(EditValue); } set { EditValue = Math.Min(Math.Max(value, Properties.Minimum), Properties.Maximum); } }
        public void Increment(int value) { Position += value; }
        public void PerformStep() { Position += Properties.Step; }
    }

    public class MarqueeProgressBarControl : BaseEdit { }

    public class SimpleButton : Button
    {
        public DevExpress.Utils.ToolTipIconType ToolTipIconType { get; set; }
        public IStyleController StyleController { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public ImageLocation ImageLocation { get; set; }
        public ImageAlignToText ImageToTextAlignment { get; set; }
        public bool AllowFocus { get { return TabStop; } set { TabStop = value; } }
        public bool AutoSizeInLayoutControl { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public string ToolTip { get; set; }
    }

    public class DropDownButton : SimpleButton
    {
        public object DropDownControl { get; set; }
        public object MenuManager { get; set; }
        public DropDownArrowStyle DropDownArrowStyle { get; set; }
    }

    public enum DropDownArrowStyle { Default, SplitButton, Show, Hide }

    public class CheckButton : SimpleButton
    {
        public bool Checked { get; set; }
    }

    public class LabelControl : Label, ISupportInitialize
    {
        private readonly ToolTip tip = new ToolTip();
        private string toolTip;
        public LabelControl() { AutoSize = true; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>Shown while the mouse rests on the label.</summary>
        public string ToolTip { get { return toolTip; } set { toolTip = value; tip.SetToolTip(this, value); } }
        public string ToolTipTitle { get { return tip.ToolTipTitle; } set { tip.ToolTipTitle = value; } }
        public ToolTipController ToolTipController { get; set; }
        public ImageAlignToText ImageAlignToText { get; set; }
        public IStyleController StyleController { get; set; }
        public LabelAutoSizeMode AutoSizeMode { get { return AutoSize ? LabelAutoSizeMode.Horizontal : LabelAutoSizeMode.None; } set { AutoSize = value != LabelAutoSizeMode.None; } }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public new BorderStyles BorderStyle { get; set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public bool ShowCaption { get; set; } = true;
    }

    public class XtraScrollableControl : ScrollableControl { }

    public class SplitGroupPanel : Panel { }

    /// <summary>
    /// Two panels with a splitter between them; the fixed panel (Panel1 unless set) keeps its size, SplitterPosition, as the
    /// container grows. A split whose SplitterPosition is not set gives its fixed panel 100 pixels once it is large enough.
    /// </summary>
    public class SplitContainerControl : SplitContainer
    {
        public SplitContainerControl() { base.FixedPanel = System.Windows.Forms.FixedPanel.Panel1; AttachPanels(); }
        public new SplitGroupPanel Panel1 { get; } = new SplitGroupPanel { Dock = DockStyle.Fill };
        public new SplitGroupPanel Panel2 { get; } = new SplitGroupPanel { Dock = DockStyle.Fill };
        protected override void OnCreateControl() { base.OnCreateControl(); AttachPanels(); }
        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); if (!positioned && Extent > 100 + SplitterWidth + Panel1MinSize) SplitterPosition = 100; }
        private bool positioned;
        private void AttachPanels() { if (Panel1.Parent == null) base.Panel1.Controls.Add(Panel1); if (Panel2.Parent == null) base.Panel2.Controls.Add(Panel2); }
        public bool Horizontal { get { return Orientation == Orientation.Vertical; } set { Orientation = value ? Orientation.Vertical : Orientation.Horizontal; } }
        private int Extent { get { return Orientation == Orientation.Vertical ? Width : Height; } }
        public int SplitterPosition
        {
            get { return FixedPanel == SplitFixedPanel.Panel2 ? Extent - SplitterDistance - SplitterWidth : SplitterDistance; }
            set { positioned = true; int distance = FixedPanel == SplitFixedPanel.Panel2 ? Extent - value - SplitterWidth : value; if (value > 0 && distance > 0) SplitterDistance = distance; }
        }
        public new SplitFixedPanel FixedPanel { get { return (SplitFixedPanel)base.FixedPanel; } set { base.FixedPanel = (System.Windows.Forms.FixedPanel)value; } }
        public SplitPanelVisibility PanelVisibility { get; set; }
        public bool IsSplitterFixed2 { get { return IsSplitterFixed; } }
    }
    public enum SplitFixedPanel { None, Panel1, Panel2 }
    public enum SplitPanelVisibility { Both, Panel1, Panel2 }

    public class XtraUserControl : UserControl
    {
        public bool EnableIXtraResizeableControlInterfaceProxy { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
    }

    public class XtraForm : Form
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
    }

    public class ListBoxControl : ListBox
    {
        public new object SelectedValue { get { return base.SelectedValue; } set { base.SelectedValue = value; } }
    }

    public class CheckedListBoxControl : CheckedListBox
    {
        public new CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();
    }

    /// <summary>A message box: shows through the Windows Forms one.</summary>
    public static class XtraMessageBox
    {
        public static DialogResult Show(string text) { return MessageBox.Show(text); }
        public static DialogResult Show(string text, string caption) { return MessageBox.Show(text, caption); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) { return MessageBox.Show(text, caption, buttons); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(text, caption, buttons, icon); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) { return MessageBox.Show(text, caption, buttons, icon, defaultButton); }
        public static DialogResult Show(IWin32Window owner, string text) { return MessageBox.Show(owner, text); }
        public static DialogResult Show(IWin32Window owner, string text, string caption) { return MessageBox.Show(owner, text, caption); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons) { return MessageBox.Show(owner, text, caption, buttons); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(owner, text, caption, buttons, icon); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) { return MessageBox.Show(owner, text, caption, buttons, icon, defaultButton); }
    }
}

namespace DevExpress.XtraEditors.Filtering
{
    public class ShowValueEditorEventArgs : EventArgs
    {
        public bool ShowEditor { get; set; } = true;
        /// <summary>The condition whose value is being edited.</summary>
        public ClauseNode CurrentNode { get; set; }
        public DevExpress.XtraEditors.BaseEdit Editor { get; set; }
    }

    /// <summary>A condition of the filter editor: its field and operator.</summary>
    public class ClauseNode
    {
        public DevExpress.Data.Filtering.OperandProperty FirstOperand { get; set; }
    }
}
