/*
 * Provides a button editor that lets the user pick one record from a DataTable, either by typing
 * its code or by choosing it in a modal SelectForm. The code, its name and the matched DataRow are
 * kept together in private fields. While the editor has focus, the text holds the bare code, and
 * each edit looks that code up in the ValueMember column and records whether it matched. After
 * validation the text becomes the code, the separator and the name joined together. Callers can
 * load the table lazily or cancel the popup through BeforeButtonClick, and they receive the popup
 * outcome through AfterButtonClick.
 */
using System;
using Torvoza.Controls;
using System.Data;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using System.Windows.Forms;

namespace Torvoza.KingShop.Logistics
{
    public class SelectControl : DevExpress.XtraEditors.ButtonEdit
    {
        public SelectControl()
        {
            InitializeComponent();

            // Listening for collection changes lets Buttons_CollectionChanged give F4 to whichever
            // button is first after each add or removal.
            this.Properties.Buttons.CollectionChanged += new System.ComponentModel.CollectionChangeEventHandler(Buttons_CollectionChanged);

            this.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(SelectControl_ButtonClick);
            this.Enter += new System.EventHandler(SelectControl_Enter);
            this.Validated += new System.EventHandler(SelectControl_Validated);

            this.EditValueChanged += new System.EventHandler(SelectControl_EditValueChanged);
        }

        /// <summary>
        /// Raised before the popup opens, and also when DataSource is read while it is still empty;
        /// handlers can fill DataSource, or set Cancel to stop the popup.
        /// </summary>
        public event EventHandler<BeforeFireEventArgs> BeforeButtonClick;
        private System.Data.DataTable _DataSource = null;
        private string _DisplayMember = "";
        private string _ValueMember = "";
        /// <summary>
        /// _CurrentRow, _Value and _Display are set together by each lookup, by the popup and by
        /// SetValue; _Value is the ValueMember text of the matched row and _Display its
        /// DisplayMember text.
        /// </summary>
        private DataRow _CurrentRow = null;
        private string _Display = "";
        private string _Value = "";
        /// <summary>
        /// Joins code and name in the unfocused text, e.g. code A01 and name Apple are shown as
        /// A01/Apple.
        /// </summary>
        private string _Separator = "/";
        private string[] _FieldList = null;
        private string[] _FieldCaptionList = null;
        private string _FilterCaption = "";
        /// <summary>
        /// Set to false when a typed code finds no match in EditValueChanged; Validated reads it
        /// and resets it.
        /// </summary>
        private bool _IsVaild = true;
        private bool _IsCheckValidated = true;

        /// <summary>
        /// 是否启用校验。如果启用，则在失去焦点时，将会根据输入值进行合法性的检查
        /// </summary>
        public bool IsCheckValidated
        {
            get
            {
                return _IsCheckValidated;
            }
            set
            {
                _IsCheckValidated = value;
            }
        }
        public event EventHandler<PopupFormResultEventArgs> AfterButtonClick;
        private void Buttons_CollectionChanged(object sender, System.ComponentModel.CollectionChangeEventArgs e)
        {
            if (this.Properties.Buttons.Count > 0)
            {
                this.Properties.Buttons[0].Shortcut = new KeyShortcut(Keys.F4);
            }
        }

        public DataTable DataSource
        {
            get
            {
                // An empty table gives BeforeButtonClick handlers a chance to load it, flagged
                // OnlyRefreshDataSource; whatever _DataSource holds afterwards is returned, which
                // may still be null.
                if (_DataSource == null)
                {
                    OnBeforeButtonClick(true);
                }
                return _DataSource;
            }
            set
            {
                _DataSource = value;
            }
        }
        public string DisplayMember
        {
            get
            {
                return _DisplayMember;
            }
            set
            {
                _DisplayMember = value;
            }
        }
        public string ValueMember
        {
            get
            {
                return _ValueMember;
            }
            set
            {
                _ValueMember = value;
            }
        }
        public string Display
        {
            get
            {
                return _Display;
            }
            set
            {
                _Display = value;
            }
        }
        public string Value
        {
            get
            {
                return _Value;
            }
            set
            {
                // Trims the value and pushes it into EditValue, which raises EditValueChanged; the
                // name in Display is left unchanged and is set separately.
                _Value = Core.ConvertService.ConvertToString(value).Trim();
                this.EditValue = _Value;
            }
        }

        public DataRow CurrentRow
        {
            get
            {
                return _CurrentRow;
            }
            set
            {
                _CurrentRow = value;
            }
        }


        public string Separator
        {
          get { return _Separator; }
          set { _Separator = value; }
        }

        /// <summary>
        /// Write-only settings, like FieldCaptionList and FilterCaption below, that are used only
        /// when DoButtonShow passes them to SelectForm.
        /// </summary>
        public string[] FieldList
        {
            set
            {
                _FieldList = value;
            }
        }
        public string[] FieldCaptionList
        {
            set
            {
                _FieldCaptionList = value;
            }
        }
        public string FilterCaption
        {
            set
            {
                _FilterCaption = value;
            }
        }

        /// <summary>
        /// Used by DoButtonShow; null and DBNull give an empty string, and any other value gives
        /// its trimmed text.
        /// </summary>
        private string ConvertToString(Object value)
        {
            if (value == null || value == System.DBNull.Value)
                return "";
            else
                return value.ToString().Trim();
        }

        /// <summary>
        /// 转义筛选表达式中的字符串值
        /// </summary>
        private static string EscapeFilterValue(object value)
        {
            if (value == null)
                return "";
            // Doubles single quotes so the value stays one string literal in a DataTable.Select
            // filter, e.g. O'K becomes O''K.
            return value.ToString().Replace("'", "''");
        }

      
        /// <summary>
        /// 获得显示内容
        /// </summary>
        /// <returns></returns>
        private string GetDisplayText()
        {
          // An empty edit value clears the stored code and name through the properties, so the
          // joined text below collapses to an empty string.
          if (this.EditValue == null || this.EditValue == System.DBNull.Value || this.EditValue.ToString().Trim() == "")
          {
              Value = "";
              Display = "";
          }

            string ret = "";

            if (_IsCheckValidated)
            {
                // With checking on, the text is rebuilt from the stored parts, e.g. " A01 ", "/"
                // and "Apple" give A01/Apple.
                ret = string.Format( "{0}{1}{2}", _Value.Trim() , _Separator , _Display.Trim()) ;
            }
            else
            {
               ret = this.Text;
            }

            // When both parts are empty, the format yields only the separator, which is shown as
            // empty instead.
            if (ret == _Separator)
                ret = "";

            return ret;
        }

        /// <summary>
        /// 获得焦点之后
        /// </summary>
        private void SelectControl_Enter(object sender, System.EventArgs e)
        {
            // Showing the bare code while the control has focus means the text the user edits is
            // exactly what EditValueChanged looks up.
            if (!this.Properties.ReadOnly)
                this.Text = _Value.Trim();
        }

        /// <summary>
        /// 失去焦点，校验输入项的合法性
        /// </summary>
        private void SelectControl_Validated(object sender, System.EventArgs e)
        {
            if (_IsCheckValidated)
            {
                // Replaces whatever was typed with the formatted code and name; after a failed
                // lookup with checking on, both parts are empty, so the text becomes empty.
                this.Text = GetDisplayText();
                if (!_IsVaild)
                {
                    // The flag is reset before the message so that a later Validated does not
                    // repeat it; Focus sends the user back to enter another code.
                    _IsVaild = true;
                    DevExpress.XtraEditors.XtraMessageBox.Show("该编号不存在", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Focus();
                }
            }
        }

        private void SelectControl_EditValueChanged(object sender, System.EventArgs e)
        {
            // Changes made while the editor is inactive or read-only only refresh the shown text,
            // and no lookup is made.
            if (!IsEditorActive || this.Properties.ReadOnly)
            {
                this.Text = GetDisplayText();
            }
            else
            {
                //IsEditorActive为true表示该控件获取焦点
                if (DataSource == null)
                {
                    return;
                }
                if (String.IsNullOrEmpty(Core.ConvertService.ConvertToString(this.EditValue).Trim()))
                {
                    _IsVaild = true;
                }
                if (_IsCheckValidated)
                {
                    // When the edit value equals the current formatted text, e.g. A01/Apple, the
                    // stored row already fits it, so the text is not looked up as a code.
                    if (Core.ConvertService.ConvertToString(this.EditValue).Trim().Equals(GetDisplayText()))
                    {
                        return;
                    }
                }
                System.Data.DataRow[] rows = null;
                if (Core.ConvertService.ConvertToString(this.EditValue).Trim() != "")
                {
                    // Any exception from Select, e.g. from a value that does not fit the column
                    // type, leaves rows null, so the input is handled as not found.
                    try
                    {
                        rows = DataSource.Select(string.Format("{0} = '{1}'", _ValueMember, EscapeFilterValue(this.EditValue)));
                    }
                    catch { }
                }
                if (rows != null && rows.Length != 0)
                {
                    // If the ValueMember column holds duplicates, only the first matching row is
                    // used.
                    _CurrentRow = rows[0];
                    _Value = Core.ConvertService.ConvertToString(_CurrentRow[_ValueMember]).Trim();
                    _Display = Core.ConvertService.ConvertToString(_CurrentRow[_DisplayMember]).Trim();
                    _IsVaild = true;
                }
                else
                {
                    // With checking on, an unknown code clears everything, so Validated empties
                    // the text and warns. With checking off, the typed text is kept as both code
                    // and name; the false flag then raises no message, because Validated acts only
                    // when checking is on.
                    if (_IsCheckValidated)
                    {
                        _CurrentRow = null;
                        _Value = "";
                        _Display = "";
                        _IsVaild = false;
                    }
                    else
                    {
                        _CurrentRow = null;
                        _Value = this.Text;
                        _Display = this.Text;
                        _IsVaild = false;
                    }
                }
            }
        }


        private void SelectControl_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            //打开模态窗口
            if (!OnBeforeButtonClick(false))
                return;
            if (DataSource == null)
                return;

            DoButtonShow();
        }
        /// <summary>
        /// 显示查询模态窗口
        /// </summary>

        private bool DoButtonShow()
        {
            bool ret = false;
            // The form receives the table, the columns and captions to show, and the ValueMember
            // column as its filter field; the picked row comes back through DataRowReturn.
            SelectForm frm = new SelectForm();
            frm.FilterTable = DataSource;
            frm.FieldCaptionList = _FieldCaptionList;
            frm.FieldList = _FieldList;
            frm.FilterFieldID = _ValueMember;
            frm.FilterTagID = _FilterCaption;

            if (frm.ShowDialog() == DialogResult.OK)
            {
                _CurrentRow = frm.DataRowReturn;
                _Display = ConvertToString(_CurrentRow[_DisplayMember]);
                _Value = ConvertToString(_CurrentRow[_ValueMember]);
                this.Text = _Value;
                ret = true;
            }


            // AfterButtonClick is raised for every dialog result; after a cancel, args.Value
            // carries the code that was stored before the popup opened.
            PopupFormResultEventArgs args = new PopupFormResultEventArgs();
            args.DialogResult = frm.DialogResult;
            args.Value = _Value;
            if (AfterButtonClick != null)
            {
                AfterButtonClick(this, args);

            }

            // The form is disposed only after AfterButtonClick handlers have run.
            frm.Dispose();
            return ret;
        }


        /// <summary>
        /// 将值赋给控件。
        /// 如果值为空，则设置的值为空；
        /// 如果设置值不存在，且不启用校验，则文本框显示传入值；
        /// 如果设置值不存在，且启用校验，则文本框显示为空。
        /// </summary>
        public void SetValue(object value)
        {
            // An empty, null or DBNull value clears the code and name through the properties.
            if (value == null || value == System.DBNull.Value || value.ToString().Trim() == "")
            {
                Value = "";
                Display = "";
            }

            // Without a data source the value given is kept as the code, with no name.
            if (DataSource != null)
            {
                // The code is matched as an escaped string literal, e.g. the value O'K produces
                // the filter column = 'O''K'.
                System.Data.DataRow[] rows = DataSource.Select(string.Format("{0} = '{1}'", _ValueMember, EscapeFilterValue(value)));
                if (rows != null && rows.Length != 0)
                {
                    _CurrentRow = rows[0];
                    _Value = Core.ConvertService.ConvertToString(_CurrentRow[_ValueMember]).Trim();
                    _Display = Core.ConvertService.ConvertToString(_CurrentRow[_DisplayMember]).Trim();
                }
                else
                {
                    // With checking off and no match, the previous code, name and row are kept as
                    // they were.
                    if (_IsCheckValidated)
                    {
                        _CurrentRow = null;
                        _Value = "";
                        _Display = "";

                    }
                }
            }
            else
            {
                _CurrentRow = null;
                _Value = Core.ConvertService.ConvertToString(value).Trim();
                _Display = "";
            }
            // Setting EditValue raises EditValueChanged; the Text assignment after it then shows
            // the code and name as formatted by GetDisplayText.
            this.EditValue = value;
            this.Text = GetDisplayText();
        }

        private bool OnBeforeButtonClick(bool onlyRefreshDataSource)
        {
            // Copying the delegate to a local keeps the null check and the call on the same
            // subscriber list; with no subscribers, the action goes ahead.
            EventHandler<BeforeFireEventArgs> handler = BeforeButtonClick;
            if (handler != null)
            {
                BeforeFireEventArgs e = new BeforeFireEventArgs();
                e.OnlyRefreshDataSource = onlyRefreshDataSource;
                handler(this, e);
                return !e.Cancel;
            }
            return true;
        }


        /// <summary>
        /// 判断value是否发生变化，该事件必须在成功失去焦点、validated事件发生后调用才有效
        /// </summary>
        /// <returns></returns>
        public bool IsValueChange()
        {
            // OldEditValue, the editor's value before the current edit, is compared
            // case-insensitively with the formatted text, so a01/apple and A01/Apple count as
            // unchanged.
            string oldStr = Core.ConvertService.ConvertToString(this.OldEditValue).Trim();
            string newStr = this.GetDisplayText();

            if (oldStr.Equals(newStr.Trim(), StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            else
            {
                return true;
            }
        }


        /// <summary>
        /// 显式调用SelectControl弹出查询模态窗口
        /// </summary>
        /// <returns>有没有选择记录 true有 false没有</returns>
        public bool ShowDialog()
        {
            // Uses the same cancel and empty-table checks as the button click, but reports whether
            // a record was picked.
            if (!OnBeforeButtonClick(false))
                return false;
            if (DataSource == null)
                return false;

           return  DoButtonShow();
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit Dispose call, then lets the base
            // editor release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
        #endregion
    }
}
