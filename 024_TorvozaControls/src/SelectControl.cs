/*
 * A button editor for picking a code from a DataTable, either by typing it or by choosing a row in
 * a SelectForm dialog opened from the first button (shortcut F4). The chosen row's value and
 * display columns are kept in private fields. While the editor has focus it shows only the value;
 * after validation it shows value, separator and display text together. Each edit-value change
 * during typing looks the text up in the table, and an unmatched entry raises a warning on
 * Validated and pulls focus back. BeforeButtonClick handlers are raised when the table is null or
 * the dialog is about to open, and can cancel the dialog; AfterButtonClick reports the dialog
 * result.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;
using DevExpress.XtraEditors;
using Torvoza.Core;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Popup;

namespace Torvoza.Controls
{
    public class SelectControl : ButtonEdit
    {
        #region 載入COM
        /// <summary>
        /// 建構子，註冊按鈕、焦點與值改變的事件
        /// </summary>
        public SelectControl()
            : base()
        {
            InitializeComponent();
            // Reapplying the shortcut on every collection change means buttons added after
            // construction, for example by the designer, still get F4.
            Properties.Buttons.CollectionChanged += new CollectionChangeEventHandler(Buttons_CollectionChanged);
            // 點擊 Button 執行的事件
            base.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(ButtonEdit_EditorClick);
            this.Enter += new EventHandler(ButtonEdit_EnterFocus);
            this.Validated += new EventHandler(SearchEditEx_Validated);
            // Enter shows the bare value, and Validated puts back the formatted "value, separator,
            // display" text, so the two handlers switch the editor between its editing and display
            // forms.
            this.EditValueChanged += new EventHandler(SearchEditEx_EditValueChanged);
        }

        /// <summary>
        /// 設定按鈕快速鍵為F4
        /// </summary>
        void Buttons_CollectionChanged(object sender, CollectionChangeEventArgs e)
        {
            // Only button 0, the select button, gets F4, and an empty collection is skipped.
            if (Properties.Buttons.Count > 0)
            {
                Properties.Buttons[0].Shortcut = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            }
        }
        #endregion

        #region 預設參數
        // 可選範圍的資料來源 (DataTable)
        private DataTable mDataSource = null;

        //SelectForm 要用的參數
        private string mDisplayMember = "";
        /// <summary>
        /// The same column name is used to look up typed text, to read the picked row's value, and
        /// as the filter field handed to SelectForm.
        /// </summary>
        private string mValueMember = "";

        // 當前值的 Row
        private DataRow mCurrentRow = null;

        // 當前顯示的值 (顯示用)
        private string mDisplay = "";

        // 當前輸入的值 (真正存檔用)
        private string mValue = "";

        // Display 之間的 separator
        private string mDisplaySeparator = "<=>";

        // Grid Field List (欄位名稱)
        private string[] mFieldList = null;

        // Grid Field List Text (欄位顯示名稱)
        private string[] mFieldCaptionList = null;

        // SelectForm filter window 的欄位顯示文字
        private string mFilterCaption = "";

        // 輸入的值是否存在於資料來源中, 不存在時離開欄位需提示
        private bool mAcknowledgeCheck = true;

        private System.ComponentModel.IContainer components = null;

        //選單關閉的事件，回傳選單選項
        public event EventHandler<PopupFormResultEventArgs> AfterButtonClick;

        //比對資料庫前執行的事件，可判斷使否繼續比對資料庫
        public event EventHandler<BeforeFireEventArgs> BeforeButtonClick;
        #endregion

        #region 參數屬性
        public DataTable DataSource
        {
            get
            {
                // While the table is null, each read raises BeforeButtonClick with
                // OnlyRefreshDataSource true, which gives handlers a chance to set it; a cancel is
                // ignored here, and if the table is still null, null is returned and callers check
                // for it.
                if (mDataSource == null) { OnBeforeFire(true); }
                return mDataSource;
            }
            set
            {
                mDataSource = value;
            }
        }
        public string DisplayMember
        {
            get { return mDisplayMember; }
            set { mDisplayMember = value; }
        }
        public string ValueMember
        {
            get { return mValueMember; }
            set { mValueMember = value; }
        }
        public string Display
        {
            get { return mDisplay; }
            set { mDisplay = value; }
        }
        public string Value
        {
            get { return mValue; }
            set
            {
                // The trimmed string is also written to EditValue, so the editor content follows
                // the stored value.
                mValue = Torvoza.Core.ConvertService.ConvertToString(value).Trim();
                EditValue = mValue;
            }
        }
        public DataRow CurrentRow
        {
            get { return mCurrentRow; }
            set { mCurrentRow = value; }
        }
        public string Separator
        {
            get { return mDisplaySeparator; }
            set { mDisplaySeparator = value; }
        }
        public string[] FieldList
        {
            set { mFieldList = value; }
        }
        public string[] FieldCaptionList
        {
            set { mFieldCaptionList = value; }
        }
        public string FilterCaption
        {
            set { mFilterCaption = value; }
        }
        #endregion

        #region 工具函數
        private string SafeToString(object o)
        {
            // Null and DBNull both become "", so a missing column value reads as empty rather than
            // as "System.DBNull".
            if (o == null || o == DBNull.Value) return "";
            else return o.ToString().Trim();
        }

        private string FilterValue(object o)
        {
            // Single quotes are doubled so the value can sit inside a quoted DataTable.Select
            // literal; for example, O'Neil becomes O''Neil.
            return System.Convert.ToString(o).Replace("'", "''");
        }
        #endregion

        #region SelectControl Action
        //顯示格式"CodeValue<=>DisplayValue"
        private string SayBackFormat()
        {
            // An empty editor clears Value and Display as a side effect, so every caller of this
            // method also resets the stored pair when the text is blank.
            if (this.EditValue == null || this.EditValue == DBNull.Value || EditValue.ToString().Trim() == "")
            {
                Value = "";
                Display = "";
            }
            string result = "";
            // With value "A01" and display "Apple", this gives "A01<=>Apple"; with no display it
            // gives "A01<=>".
            result = string.Format("{0}{1}{2}", mValue.Trim(), mDisplaySeparator, mDisplay.Trim());
            // When both parts are empty, only the separator would remain, so an empty string is
            // returned instead.
            if (result == mDisplaySeparator) result = "";
            return result;
        }

        /// <summary>
        /// Only the button at index 0 opens the dialog, and other buttons return.
        /// OnBeforeFire(false) runs first, then reading DataSource may raise the event again with
        /// true if the table is still null.
        /// </summary>
        private void ButtonEdit_EditorClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // 沒按 Select Button    
            if (Properties.Buttons.IndexOf(e.Button) > 0) return;
            // 按了, 但被 Cancel
            if (!OnBeforeFire(false)) return;
            // 沒資料 Table
            if (DataSource == null) return;

            // The dialog gets the whole table, the grid columns and captions, ValueMember as its
            // filter field and the caption as its title.
            SelectForm frm = new SelectForm
            {
                // 填入資料 Table
                FilterTable = DataSource,
                // 填入 Grid FieldCaptionList, FilterFieldCaptionList
                FieldCaptionList = mFieldCaptionList,
                // 填入 Grid FilterFieldList
                FieldList = mFieldList,
                // 設定 Grid FilterItem.FilterFieldID
                FilterFieldID = mValueMember,
                // 設 SelectForm Window 的標題
                FilterTagID = mFilterCaption,
            };

            // On OK the picked row's columns are copied, the editor shows just the value, and a
            // Tab is sent so focus leaves the control and Validated formats the text.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // 選擇的列
                mCurrentRow = frm.DataRowReturn;
                // 顯示欄位
                mDisplay = SafeToString(mCurrentRow[mDisplayMember]);
                // 值
                mValue = SafeToString(mCurrentRow[mValueMember]);
                // 填入 ButtonEdit 
                Text = mValue;
                SendKeys.SendWait("{TAB}");
            }

            // 觸發"按下視窗按鈕"後的事件
            PopupFormResultEventArgs e2 = new PopupFormResultEventArgs();
            // SelectForm SelectForm Result
            e2.DialogResult = frm.DialogResult;
            // 現顯示的值
            e2.Value = mValue;
            // The event fires whatever the dialog result is; on cancel, Value still carries the
            // previous mValue.
            if (this.AfterButtonClick != null)
            {
                this.AfterButtonClick(this, e2);
            }
            // The form is disposed only after AfterButtonClick handlers have run, so they can
            // still inspect it.
            frm.Dispose();
        }

        //游標進入
        private void ButtonEdit_EnterFocus(object sender, EventArgs e)
        {
            // Read-only editors keep the formatted text on entry, because only an editable editor
            // needs the bare value for typing.
            if (this.Properties.ReadOnly == false)
                this.Text = Value.Trim();/*焦點進去時只顯示值*/
        }
        //游標離開
        private void SearchEditEx_Validated(object sender, EventArgs e)
        {
            this.Text = SayBackFormat();
            // The flag is set back to true before the message, so one unmatched entry warns once;
            // Focus then returns the user to the field.
            if (!this.mAcknowledgeCheck)
            {
                this.mAcknowledgeCheck = true;
                XtraMessageBox.Show(TextDefine.WarningEnterError, TextDefine.Prompt, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.Focus();
            }
        }
        //當值改變時
        void SearchEditEx_EditValueChanged(object sender, EventArgs e)
        {
            // Programmatic changes and read-only editors skip the lookup and only refresh the
            // formatted text.
            if (!this.IsEditorActive || this.Properties.ReadOnly)
            {
                this.Text = SayBackFormat();
                return;
            }

            if (DataSource == null) { return; }
            if (string.IsNullOrEmpty(Torvoza.Core.ConvertService.ConvertToString(EditValue).Trim()))
            {
                this.mAcknowledgeCheck = true;
            }
            // Text that already equals the formatted form, for example "A01<=>Apple" after
            // validation, is not looked up again. Empty text also returns here, because
            // SayBackFormat clears the pair and returns "", so clearing the field never raises a
            // warning.
            if (Torvoza.Core.ConvertService.ConvertToString(EditValue).Trim().Equals(SayBackFormat()))
            {
                return;
            }
            DataRow[] rows = null;
            if (Torvoza.Core.ConvertService.ConvertToString(EditValue).Trim() != "")
            {
                // An exact match on the value column; any exception from Select is swallowed and
                // leaves rows null, which is then treated as no match.
                try { rows = DataSource.Select(string.Format("[{0}]='{1}'", mValueMember, FilterValue(EditValue))); }
                catch { }
            }

            // If several rows share the value, the first one returned is used.
            if (rows != null && rows.Length > 0)
            {
                mCurrentRow = rows[0];
                mValue = Torvoza.Core.ConvertService.ConvertToString(mCurrentRow[this.mValueMember]).Trim();
                mDisplay = Torvoza.Core.ConvertService.ConvertToString(mCurrentRow[this.mDisplayMember]).Trim();
                mAcknowledgeCheck = true;
            }
            else
            {
                // No match clears the pair and arms the warning that Validated shows.
                mCurrentRow = null;
                mValue = "";
                mDisplay = "";
                mAcknowledgeCheck = false;
            }
        }

        //提供直接輸入
        public void SetValue(object value)
        {
            //設定值
            if (value == null || value == DBNull.Value || value.ToString().Trim() == "")
            {
                // Blank input clears the pair here, but with a table present the lookup below
                // still runs with an empty key and decides the final fields.
                Value = "";
                Display = "";
            }
            //有資料來源時查出對應的列
            if (DataSource != null)
            {
                // Unlike the typing path, any exception from Select here reaches the caller.
                DataRow[] rows = DataSource.Select(string.Format("[{0}]='{1}'", mValueMember, FilterValue(value)));
                if (rows != null && rows.Length > 0)
                {
                    mCurrentRow = rows[0];
                    mValue = Torvoza.Core.ConvertService.ConvertToString(mCurrentRow[mValueMember]).Trim();
                    mDisplay = Torvoza.Core.ConvertService.ConvertToString(mCurrentRow[mDisplayMember]).Trim();
                }
                else
                {
                    mCurrentRow = null;
                    mValue = "";
                    mDisplay = "";
                }
            }
            else
            {
                // Without a table, the value is kept with no display text, so the editor later
                // shows "value<=>".
                mCurrentRow = null;
                mValue = Torvoza.Core.ConvertService.ConvertToString(value).Trim();
                mDisplay = "";
            }
            // 最後填入文字
            EditValue = value;

            // EditValue receives the raw value first, then Text is overwritten with the formatted
            // string.
            Text = SayBackFormat();
        }

        // 觸發 OnBeforeFire()
        private bool OnBeforeFire(bool OnlyRefreshDataSource)
        {
            // With no subscribers the action always proceeds; otherwise it proceeds unless a
            // handler set Cancel.
            if (this.BeforeButtonClick != null)
            {
                BeforeFireEventArgs e = new BeforeFireEventArgs();
                e.OnlyRefreshDataSource = OnlyRefreshDataSource;
                this.BeforeButtonClick(this, e);
                return !e.Cancel;
            }
            else
                return true;
        }

        //判斷值是否有改變
        public bool IsValueChange()
        {
            // The old edit value is compared with the current formatted text, ignoring case, so
            // "a01<=>apple" against "A01<=>Apple" counts as unchanged; SayBackFormat may also
            // clear the stored pair if the editor is empty.
            string oldValue = Torvoza.Core.ConvertService.ConvertToString(OldEditValue).Trim();
            string newValue = this.SayBackFormat();

            if (oldValue.Equals(newValue.Trim(), StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            return true;

        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
