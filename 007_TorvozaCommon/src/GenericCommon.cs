/*
 * Static helpers for DevExpress grids and editors, WinForms control trees, DataTable lookup and
 * grouping, image and byte conversion, a text log, memory trimming and creating objects from
 * assembly files. Several table lookups build a filter of quoted "field = 'value'" tests joined by
 * AND and pass it through FormatSelectString before DataTable.Select runs. FormatSelectString
 * doubles any single quotes found inside each quoted value. The control helpers walk one
 * ControlCollection level, skip labels and a caller-given exception list, and set ReadOnly,
 * EditValue or Text. They catch errors per control, so one failure does not stop the loop. Grid
 * helpers expect the grid's DataSource to be a DataTable and its default view to be a GridView.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Drawing;
using System.Net;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using System.Diagnostics;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraGrid.Views.Base;
using Torvoza.Core;

namespace Torvoza.Common
{
    /// <summary>
    /// Static helpers for grids, editors, in-memory tables, images, logging and plug-in loading.
    /// Nothing here holds state but the goods copied from a bill, so every other method acts only on the arguments it is given.
    /// </summary>
    public partial class GenericCommon
    {
        /// <summary>
        /// 单据中复制的货品(表 GoodsDetail, 列 Goods_No), 3.0 以前的版本由此粘贴到选择窗体
        /// </summary>
        public static DataSet GetBillGoodsCopyData { get; set; }

        /// <summary>
        /// 讓Task Manager 中的 Memory Usage 迅速降低
        /// </summary>
        /// <param name="process"></param>
        /// <param name="minSize"></param>
        /// <param name="maxSize"></param>
        /// <returns></returns>
        [System.Runtime.InteropServices.DllImport("kernel32.dll")]
        public static extern int SetProcessWorkingSetSize(IntPtr process, int minSize, int maxSize);

        #region FunctionCommon
        /// <summary>
        /// Gridview的最合適欄位
        /// </summary>
        /// <param name="gridView">GridView</param>
        public static void GridViewBestFitColumns(GridView gridView)
        {
            // Grids of 1000 rows or more keep their current column widths; below that every column
            // is sized to fit its content.
            if (gridView.RowCount < 1000) gridView.BestFitColumns();
        }
        /// <summary>
        /// GridViewSetCaption
        /// </summary>
        /// <param name="gridView">GridView</param>
        /// <param name="languageModleID">languageModleID</param>
        /// <param name="fieldList">fieldList</param>
        /// <param name="fieldCaptionList">fieldCaptionList</param>
        public static void GridViewSetCaption(GridView gridView, string languageModleID, string[] fieldList, string[] fieldCaptionList)
        {
            // If either list is null, the call does nothing; fields and captions are paired by
            // index, and field names are trimmed before lookup.
            if (fieldList == null || fieldCaptionList == null) return;
            string strMessage = "";
            string s = "";
            for (int i = 0; i < fieldList.Length; i++)
            {
                s = fieldList[i].Trim();
                // A field with no matching column is skipped without error but still uses up its
                // caption slot, so later captions stay aligned with later fields.
                if (gridView.Columns[s] != null)
                {
                    // strMessage is reset on each pass. When fieldCaptionList is shorter than
                    // fieldList, later columns keep their own caption. For fields
                    // {A,B,C} and captions {"x","y"}, C keeps its caption.
                    strMessage = "";
                    if (i < fieldCaptionList.Length)
                        strMessage = fieldCaptionList[i];
                    if (!string.IsNullOrEmpty(strMessage))
                        gridView.Columns[s].Caption = strMessage;
                }
            }
        }
        /// <summary>
        /// 從DataTable的Select得到指定的筆數 (只返回第一筆)
        /// </summary>
        /// <param name="dt">DataTable</param>
        /// <param name="selectString">Select字串,前後不用加AND</param>
        /// <returns>DataRow如果沒有則為Null</returns>
        public static DataRow GetDataRowByDataTableSelect(DataTable dt, string selectString)
        {
            // A null table gives null; otherwise quotes inside quoted values are doubled before
            // Select runs.
            if (dt == null) return null;
            selectString = FormatSelectString(selectString);
            // An empty filter selects every row, so the first row of the table comes back.
            DataRow[] drs = dt.Select(selectString);
            if (drs.Length > 0)
            {
                return drs[0];
            }
            return null;
        }
        /// <summary>
        /// 從DataTable的Select得到指定的筆數 (返回s)
        /// </summary>
        /// <param name="dt">DataTable</param>
        /// <param name="selectString">Select字串,前後不用加AND</param>
        /// <returns>DataRowArray如果沒有則為Null</returns>
        public static DataRow[] GetDataRowArrayByDataTableSelect(DataTable dt, string selectString)
        {
            // When nothing matches, the result is null rather than an empty array, so callers must
            // test for null before reading Length.
            if (dt == null) return null;
            selectString = FormatSelectString(selectString);
            DataRow[] drs = dt.Select(selectString);
            if (drs.Length > 0)
            {
                return drs;
            }
            return null;
        }
        /// <summary>
        /// CopyDataRow
        /// </summary>
        /// <param name="drTarget">DataRow Target</param>
        /// <param name="drSource">DataRow Source</param>
        public static void CopyDataRow(DataRow drTarget, DataRow drSource)
        {
            // Values are assigned by column position, not by name, so both tables need the same
            // column order; CopyDataRowByMapping matches by name instead.
            drTarget.ItemArray = drSource.ItemArray;
        }
        /// <summary>
        /// CopyDataRowByMapping
        /// </summary>
        /// <param name="drTarget">DataRow Target,只有ColumnName和Target的欄位名稱相同時,才Mapping</param>
        /// <param name="drSource">DataTable Source</param>
        public static void CopyDataRowByMapping(DataRow drSource, DataRow drTarget)
        {
            // The source comes first here, the reverse of CopyDataRow. Only columns whose names
            // exist in both tables are copied. Read-only target columns, such as expression
            // columns, are left alone, and source columns missing from the target are ignored.
            foreach (DataColumn dc in drSource.Table.Columns)
            {
                if (drTarget.Table.Columns.Contains(dc.ColumnName) && !drTarget.Table.Columns[dc.ColumnName].ReadOnly)
                {
                    drTarget[dc.ColumnName] = drSource[dc.ColumnName];
                }
            }
        }
        /// <summary>
        /// SetControlStatus
        /// </summary>
        /// <param name="Controls">Controls.ControlCollection</param>
        /// <param name="editAbled">編輯狀態</param>
        /// <param name="noHandle">例外情況</param>
        public static void SetControlStatus(Control.ControlCollection Controls, bool editAbled, Control[] noHandle = null)
        {
            // Only direct children are visited; controls inside panels or group boxes are reached
            // only if the caller also passes their collections.
            foreach (Control control in Controls)
            {
                try
                {
                    // The grid test accepts GridControl or a class derived directly from it.
                    // Filtering is switched off while editable and on while read-only. This runs
                    // before the exception list is checked, so a listed grid still has its filter
                    // option changed.
                    if (control.GetType().Equals(typeof(GridControl)) || control.GetType().BaseType.Equals(typeof(GridControl)))
                    {
                        // The explicit cast throws when the default view is not a GridView, and
                        // the catch below then skips the rest of this control.
                        GridView objControl = (GridView)((GridControl)control).DefaultView;
                        objControl.OptionsCustomization.AllowFilter = !editAbled;
                    }
                    // Controls in noHandle keep their ReadOnly state, buttons and editability as
                    // they are.
                    if (noHandle != null && Array.IndexOf(noHandle, control) >= 0)
                    {
                        continue;
                    }
                    // Only the exact Label and LabelControl types are skipped. Subclasses of these
                    // fall through and, not being BaseEdit, are left as they are.
                    if (control.GetType().Equals(typeof(LabelControl)) || control.GetType().Equals(typeof(Label)))
                    {
                        continue;
                    }

                    // A control can opt out through a public property named NotSetEditStatus; when
                    // that property converts to true, the control is skipped entirely.
                    PropertyInfo NotSetEditStatus = control.GetType().GetProperty("NotSetEditStatus");
                    if (NotSetEditStatus != null && ConvertService.ConvertToBool(NotSetEditStatus.GetValue(control, null)))
                    {
                        continue;
                    }

                    // Controls that are not BaseEdit, such as panels and the grids themselves,
                    // get no ReadOnly; grids are made editable or not by the grid branch below.
                    BaseEdit objEdit = control as BaseEdit;
                    if (objEdit != null) objEdit.Properties.ReadOnly = !editAbled;

                    // The first button is shown only while editable; any further buttons keep
                    // their state.
                    if (control.GetType().Equals(typeof(ButtonEdit)) || control.GetType().BaseType.Equals(typeof(ButtonEdit)))
                    {
                        ButtonEdit buttonEdit = (ButtonEdit)control;
                        buttonEdit.Properties.Buttons[0].Visible = editAbled;
                    }
                    else if (control.GetType().Equals(typeof(DateEdit)))
                    {
                        DateEdit dateEdit = (DateEdit)control;
                        dateEdit.Properties.Buttons[0].Visible = editAbled;
                    }
                    else if (control.GetType().Equals(typeof(GridControl)) || control.GetType().BaseType.Equals(typeof(GridControl)))
                    {
                        GridView gridView = (GridView)((GridControl)control).DefaultView;
                        gridView.OptionsBehavior.Editable = editAbled;
                    }
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// 設定單欄GridControl的ReadOnly狀態(因為ButtonEdit有個Button要控制)
        /// </summary>
        /// <param name="btuutnEdit">ButtonEdit</param>
        /// <param name="readOnly">readOnly</param>
        public static void SetButtonEditReadOnly(ButtonEdit btuutnEdit, bool readOnly)
        {
            // Pairs ReadOnly with the visibility of the first button, matching what
            // SetControlStatus does for ButtonEdit controls.
            btuutnEdit.Properties.ReadOnly = readOnly;
            btuutnEdit.Properties.Buttons[0].Visible = !readOnly;
        }
        /// <summary>
        /// 全形轉半形
        /// </summary>
        /// <param name="source">全形字串</param>
        /// <returns>半形字串</returns>
        public static string ConvertSBCCaseToDBCCase(string source)
        {
            // Null and empty input both give an empty string.
            if (string.IsNullOrEmpty(source))
            {
                return "";
            }
            StringBuilder sb = new StringBuilder(source.Length, source.Length);
            for (int i = 0; i < source.Length; i++)
            {
                // Code units 65281 to 65373 are shifted down by 65248 onto 33 to 125. For example,
                // 65313 becomes 65 ('A') and 65297 becomes 49 ('1').
                if (source[i] >= 65281 && source[i] <= 65373)
                {
                    sb.Append((char)(source[i] - 65248));
                }
                else if (source[i] == 12288)
                {
                    sb.Append("");
                }
                else
                {
                    sb.Append(source[i]);
                }
            }
            return sb.ToString();
        }
        /// <summary>
        /// 數值格式化
        /// </summary>
        /// <param name="value">數值</param>
        /// <param name="del">小數位數</param>
        /// <returns></returns>
        public static decimal ForamtDecimal(decimal value, int del)
        {
            // Midpoints round away from zero rather than to even. With del 2, 2.345 gives 2.35 and
            // -2.345 gives -2.35, where default rounding would give 2.34 for the first. del must
            // lie between 0 and 28, or Math.Round throws.
            return Math.Round(value, del, MidpointRounding.AwayFromZero);
        }
        /// <summary>
        /// 文本能否读作数值(导入时以此分辨日期格式的数值单元格)
        /// </summary>
        public static bool IsDouble(string value)
        {
            // Uses the current culture and the default number styles, so thousands separators and
            // exponents are accepted. For example, "1,234.5" and "1e3" are true under an English
            // culture, while null or empty text is false.
            double d;
            return double.TryParse(value, out d);
        }
        /// <summary>
        /// IsHasRow
        /// </summary>
        /// <param name="dt">DataTable</param>
        /// <returns>bool</returns>
        public static bool IsHasRow(DataTable dt)
        {
            // Null and empty both give false. Rows marked Deleted still count, so a table whose
            // rows are all deleted but not yet accepted returns true.
            if (dt == null)
            {
                return false;
            }
            else if (dt.Rows.Count == 0)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// 擷取 Value=Text 的 ID
        /// </summary>
        /// <param name="splitBefore">字串</param>
        /// <param name="separator">分割符號</param>
        /// <returns>prefix</returns>
        public static string SplitID(string splitBefore, string separator)
        {
            // For a non-null string, Split always returns at least one element, so the text before
            // the first separator comes back trimmed. For example, "A01 = Apple" with "=" gives
            // "A01", and text without the separator comes back whole and trimmed.
            string[] arr = splitBefore.Split(new string[] { separator }, StringSplitOptions.None);
            string Prefix = "";
            if (arr.Length > 0)
            {
                Prefix = arr[0];
            }
            return Prefix.Trim();
        }
        /// <summary>
        /// SetControlTextOrEditValue
        /// </summary>
        /// <param name="controls">controls</param>
        /// <param name="editValue">Object文字</param>
        /// <param name="noHandle">List 例外情況</param>
        public static void SetControlTextOrEditValue(Control.ControlCollection Controls, object editValue, List<Control> noHandle)
        {
            // Only direct children are visited, and controls of exactly the Label or LabelControl
            // type are skipped before the exception list is consulted.
            foreach (Control control in Controls)
            {
                if (control.GetType().Equals(typeof(Label)) || control.GetType().Equals(typeof(LabelControl)))
                {
                    continue;
                }
                try
                {
                    if (noHandle != null && noHandle.Contains(control))
                    {
                        continue;
                    }
                    // DevExpress editors receive the object itself, while other controls get its
                    // ToString text, with null turned into an empty string. An exception from one
                    // control is caught and the loop continues.
                    if (control is BaseEdit)
                    {
                        (control as BaseEdit).EditValue = editValue;
                    }
                    else
                    {
                        string value = "";
                        if (editValue != null)
                            value = editValue.ToString();
                        control.Text = value;
                    }

                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// SetControlTextOrEditValue
        /// </summary>
        /// <param name="controls">controls</param>
        /// <param name="editValue">Object文字</param>
        /// <param name="noHandle">List 例外情況</param>
        public static void SetControlTextOrEditValue(List<Control> Controls, object editValue, List<Control> noHandle)
        {
            // Unlike the overload above, labels in this list are not skipped; they receive the
            // text like any other non-editor control.
            foreach (Control control in Controls)
            {
                try
                {
                    if (noHandle != null && noHandle.Contains(control))
                    {
                        continue;
                    }
                    if (control is BaseEdit)
                    {
                        (control as BaseEdit).EditValue = editValue;
                    }
                    else
                    {
                        string value = "";
                        if (editValue != null)
                            value = editValue.ToString();
                        control.Text = value;
                    }
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// GetControlFromLayoutControlGroup
        /// </summary>
        /// <param name="layoutControlGroup">layoutControlGroup</param>
        /// <returns>List<Control></returns>
        public static List<Control> GetControlFromLayoutControlGroup(LayoutControlGroup layoutControlGroup)
        {
            List<Control> list = new List<Control>();
            // Only the group's direct items are collected. An item that is not a
            // LayoutControlItem, such as a nested group, makes the cast yield null and the
            // property access throw, which the catch turns into a skip.
            for (int i = 0; i < layoutControlGroup.Items.Count; i++)
            {
                try
                {
                    list.Add((layoutControlGroup.Items[i] as LayoutControlItem).Control);
                }
                catch
                {
                }
            }
            return list;
        }
        /// <summary>
        /// 產生錯誤訊息到Log
        /// </summary>
        /// <param name="writeText"></param>
        public static void WriteTextLog(string writeText)
        {
            // Any failure, for example a folder that cannot be written, is swallowed, so logging
            // never throws to the caller.
            try
            {
                // Each call appends to log.txt beside the executable, creating the file on first
                // use.
                string LayFilePath = Application.StartupPath + "\\log.txt";
                StreamWriter log;
                log = File.AppendText(LayFilePath);
                log.WriteLine();
                // Entries are separated by blank lines; each has the message first, then a tab and
                // a timestamp with milliseconds.
                log.WriteLine("\n" + writeText + "\t" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + "\n");
                log.WriteLine();
                log.Close();
            }
            catch
            {
            }
        }
        /// <summary>
        /// GridViewSetColumnsChooser
        /// </summary>
        /// <param name="gridView">GridView</param>
        public static void GridViewSetColumnsChooser(GridView gridView)
        {
            foreach (GridColumn col in gridView.Columns)
            {
                // Hidden columns are removed from the column chooser and visible ones are not
                // touched. The result reflects visibility at the time of the call, so a column
                // hidden later still appears in the chooser.
                if (!col.Visible) col.OptionsColumn.ShowInCustomizationForm = false;
            }
        }
        /// <summary>
        /// InitRepositoryItemComboBox
        /// </summary>
        /// <param name="riCbo">RepositoryItemComboBox</param>
        /// <param name="dataSource">DataTable</param>
        /// <param name="filename">SetText的FieldName</param>
        public static void InitRepositoryItemComboBox(RepositoryItemComboBox riCbo, DataTable dataSource, string filename)
        {
            // Existing items are cleared first, so repeated calls replace the list rather than
            // append to it.
            riCbo.Items.Clear();
            object[] os;
            // The array's runtime type is object[], so cells of any type, and DBNull, can be
            // stored.
            os = new object[dataSource.Rows.Count];
            for (int i = 0; i < os.Length; i++)
            {
                // A null or empty field name takes each row's first column; the raw cell values,
                // not their strings, become the items.
                if (string.IsNullOrEmpty(filename))
                    os[i] = dataSource.Rows[i][0];
                else
                    os[i] = dataSource.Rows[i][filename];
            }
            riCbo.Items.AddRange(os);
        }
        /// <summary>
        /// InitCombobox
        /// </summary>
        /// <param name="comboBox">ComboBoxEdit</param>
        /// <param name="data">DataTable</param>
        /// <param name="fieldName">field name</param>
        public static void InitCombobox(ComboBoxEdit comboBox, DataTable data, string fieldName)
        {
            // The list is cleared before the null check, so a null table leaves the combo empty.
            comboBox.Properties.Items.Clear();
            if (data == null) return;
            // An empty field name falls back to the name of the first column.
            if (fieldName.Length == 0) fieldName = data.Columns[0].ColumnName;
            for (int i = 0; i < data.Rows.Count; i++)
                comboBox.Properties.Items.Add(data.Rows[i][fieldName]);
        }
        /// <summary>
        /// GetComboboxListIndex
        /// </summary>
        /// <param name="cbo">ComboBoxEdit</param>
        /// <param name="value">數值</param>
        /// <param name="separator">GetPrefix分割符號</param>
        /// <returns>小於零則無</returns>
        public static int GetComboboxListIndex(ComboBoxEdit cbo, string value, string separator)
        {
            string[] strs;
            int tempI = -1;
            string tempV;
            // Every item is checked and the last match wins, so with duplicates the highest index
            // is returned; -1 means no match. An item matches when its trimmed text before the
            // separator, or its whole text, equals the value ignoring case. With separator "=",
            // item "01=Cash" matches both "01" and "01=CASH".
            for (int i = 0; i < cbo.Properties.Items.Count; i++)
            {
                tempV = cbo.Properties.Items[i].ToString();
                strs = tempV.Split(new string[] { separator }, StringSplitOptions.None);
                if (strs[0].Trim().Equals(value, StringComparison.OrdinalIgnoreCase) || tempV.Equals(value, StringComparison.OrdinalIgnoreCase))
                {
                    tempI = i;
                }
            }
            return tempI;
        }
        /// <summary>
        /// FindControl
        /// </summary>
        /// <param name="controlName">string</param>
        /// <param name="controls">Control.ControlCollection</param>
        /// <returns>Control</returns>
        public static Control FindControl(string controlName, Control.ControlCollection controls)
        {
            Control control = null;
            // The name is looked up in this collection first. Then each child's subtree is
            // searched depth-first in collection order, and the first hit is returned; null means
            // the control was not found anywhere.
            control = controls[controlName];
            if (control == null)
            {
                foreach (Control control2 in controls)
                {
                    control = FindControl(controlName, control2.Controls);
                    if (control != null)
                    {
                        break;
                    }
                }
            }
            return control;
        }
        /// <summary>
        /// StringConnecter
        /// </summary>
        /// <param name="dt">DataTable</param>
        /// <param name="fieldName">欄位名稱</param>
        /// <param name="separator">分隔符號</param>
        /// <returns></returns>
        public static string StringConnecter(DataTable dt, string fieldName, string separator)
        {
            string joined = "";
            List<string> list = new List<string>();
            // A null table gives an empty string.
            if (dt == null)
            {
                return "";
            }
            foreach (DataRow dr in dt.Rows)
            {
                string value = "";
                if (!(dr[fieldName] == System.DBNull.Value))
                    value = dr[fieldName].ToString().Trim();
                // Values are trimmed, and blanks and DBNull are dropped. Duplicates are removed by
                // exact, case-sensitive comparison, keeping first-seen order. For example, rows
                // "A", "B ", "A", "a" joined with "," give "A,B,a".
                if (value.Trim() == "")
                    continue;
                if (!list.Contains(value))
                {
                    joined += joined == "" ? value : separator + value;
                    list.Add(value);
                }
            }
            return joined;
        }
        /// <summary>
        /// RemoveDataTableKey
        /// </summary>
        /// <param name="dt">DataTable</param>
        public static void RemoveDataTableKey(DataTable dt)
        {
            // A primary key makes its columns reject nulls. Giving string key columns an
            // empty-string default means rows added after the key is removed get "" there rather
            // than DBNull. Key columns of other types keep their defaults.
            DataColumn[] keys = dt.PrimaryKey;
            foreach (DataColumn key in keys)
            {
                if (key.DataType.Equals(typeof(string)))
                    key.DefaultValue = "";
            }
            dt.PrimaryKey = null;
        }
        /// <summary>
        /// SetDataTableFieldValue
        /// </summary>
        /// <param name="fieldName">欄位名稱</param>
        /// <param name="value">value</param>
        /// <param name="dt">DataTable</param>
        public static void SetDataTableFieldValue(string fieldName, object value, DataTable dt)
        {
            // A null table is ignored; otherwise every row receives the same value.
            if (dt == null) return;
            dt.BeginInit();
            foreach (DataRow dr in dt.Rows)
            {
                dr[fieldName] = value;
            }
            dt.EndInit();
        }
        /// <summary>
        /// SetDataTableFieldValue
        /// </summary>
        /// <param name="fieldName">欄位名稱</param>
        /// <param name="value">value</param>
        /// <param name="rows">DataRow[]</param>
        public static void SetDataTableFieldValue(string fieldName, object value, DataRow[] rows)
        {
            // A null array is ignored, and only the given rows change.
            if (rows == null) return;
            foreach (DataRow dr in rows)
            {
                dr[fieldName] = value;
            }
        }
        /// <summary>
        /// GridViewCheckRecordExist
        /// </summary>
        /// <param name="fields">欄位名稱</param>
        /// <param name="values">欄位數值</param>
        /// <param name="gridView">GridView</param>
        /// <returns>RowHandle</returns>
        public static int GridViewCheckRecordExist(string[] fields, object[] values, GridView gridView)
        {
            // Returns -1 when no row matches or when the first match is the focused row; otherwise
            // it returns the row handle of that first match.
            int result = -1;
            // AcceptChanges on the copy drops rows marked deleted, so positions in the copy count
            // only live rows. That lets the index found below be passed to GetRowHandle as a data
            // source index, while the grid's own table keeps its pending changes.
            DataTable dt = ((DataTable)gridView.GridControl.DataSource).Copy();
            dt.AcceptChanges();
            string selectString = " 1 = 1";
            int index = 0;
            foreach (string field in fields)
            {
                // Fields and values pair by position, and a field without a value adds no test.
                // For example, fields {"Code","Qty"} with values {"A1"} give " 1 = 1 AND Code =
                // 'A1' ".
                if (values.Length > index)
                    selectString += string.Format(" AND {0} = '{1}' ", field, values[index]);
                index++;
            }
            selectString = FormatSelectString(selectString);
            DataRow[] drs = dt.Select(selectString);
            DataRow dr = drs.Length > 0 ? drs[0] : null;
            if (dr != null)
            {
                int rowIndex = dt.Rows.IndexOf(dr);
                // Only the first match is considered, so when the focused row is that first match,
                // a later duplicate is not reported.
                if (gridView.GetRowHandle(rowIndex) != gridView.FocusedRowHandle)
                    result = gridView.GetRowHandle(rowIndex);
            }
            return result;
        }
        /// <summary>
        /// GridViewIsExistsSameRecord
        /// </summary>
        /// <param name="gv">GridView</param>
        /// <param name="Col">欄位</param>
        /// <param name="var">值</param>
        /// <returns>bool</returns>
        public static bool GridViewIsExistsSameRecord(GridView gv, string[] Cols, string var)
        {
            // var replaces the focused column's cell value in the test. The check asks whether any
            // other row would then hold the same combination of values in Cols.
            GridColumn col = gv.FocusedColumn;
            DataRow dr = gv.GetFocusedDataRow();
            int handle = gv.FocusedRowHandle;
            bool[] flags = new bool[Cols.Length];
            int flagsC = 0;
            for (int i = 0; i < Cols.Length; i++)
            {
                // flags marks which entry of Cols is the focused column; if the focused column is
                // not among Cols, false is returned at once.
                flags[i] = col.FieldName == Cols[i] ? true : false;
                flagsC += flags[i] ? 1 : 0;
            }
            if (flagsC < 1) return false;
            DataTable dtb = (DataTable)gv.GridControl.DataSource;
            DataTable dta = dtb.Copy();
            // The focused row is found by its position in the source table, which the copy keeps.
            // A row not yet in the table, such as the new-item row, is not removed.
            int rowIndex = dtb.Rows.IndexOf(dr);
            if (rowIndex >= 0) dta.Rows.RemoveAt(rowIndex);
            string filter = " ";
            for (int i = 0; i < Cols.Length; i++)
            {
                if (i != 0)
                {
                    filter += " AND ";
                }
                // Builds a quoted equality test for every column, for example "Code = 'A1' AND
                // Line = '2'". Quotes inside values are doubled here, because this string does
                // not go through FormatSelectString.
                filter += Cols[i] + " = '" + ((flags[i] ? var : ConvertService.ConvertToString(dr[Cols[i]])) ?? "").Replace("'", "''") + "'";
            }
            // Only other rows are searched, since the focused row was removed from the copy, and
            // one match is enough for true. For example, with Cols {"Code"} and var "B2", the
            // result is true when some other row already holds "B2".
            DataRow[] rs = dta.Select(filter);
            if (rs != null && rs.Length >= 1)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// GridViewAppendSelectField
        /// </summary>
        /// <param name="gridView">GridView</param>
        /// <param name="selectFiledName">selectFiledName</param>
        public static void GridViewAppendSelectField(GridView gridView, string selectFiledName = "")
        {
            // The whole view is made editable, but the loop at the end leaves only the selection
            // column open for editing.
            gridView.OptionsBehavior.Editable = true;
            // A blank name falls back to "Select".
            if (string.IsNullOrEmpty(selectFiledName.Trim()))
            {
                selectFiledName = "Select";
            }
            DataTable dt = (DataTable)gridView.GridControl.DataSource;
            if (!dt.Columns.Contains(selectFiledName))
            {
                // A new bool column is placed first, and the grid's columns are rebuilt from the
                // table so that it appears.
                dt.Columns.Add(selectFiledName, typeof(bool)).SetOrdinal(0);
                gridView.PopulateColumns();
            }
            // Every row is reset to false even when the column already existed, so each call
            // clears earlier ticks.
            SetDataTableFieldValue(selectFiledName, false, dt);

            foreach (GridColumn gc in gridView.Columns)
            {
                // The selection column is matched ignoring case, and every other column is made
                // non-editable.
                if (gc.FieldName.Equals(selectFiledName, StringComparison.OrdinalIgnoreCase))
                {
                    gc.OptionsColumn.AllowEdit = true;
                }
                else
                {
                    gc.OptionsColumn.AllowEdit = false;
                }
            }
        }
        /// <summary>
        /// GetDataTableDataSet
        /// </summary>
        /// <param name="dt">dt</param>
        /// <returns>bool</returns>
        public static DataSet GetDataTableDataSet(DataTable dt)
        {
            // A table can belong to only one DataSet, so its existing owner is returned. A free
            // table is wrapped in a new DataSet, and null yields null.
            DataSet ds = null;
            if (dt != null)
            {
                if (dt.DataSet != null) ds = dt.DataSet;
                else
                {
                    ds = new DataSet();
                    ds.Tables.Add(dt);
                }
            }
            return ds;
        }
        /// <summary>
        /// GetDataTableSelectData
        /// </summary>
        /// <param name="dt">dt</param>
        /// <param name="selectFieldName">selectFieldName</param>
        /// <returns></returns>
        public static DataTable GetDataTableSelectData(DataTable dt, string selectFieldName)
        {
            if (dt == null) return null;
            DataView dv = new DataView(dt);
            // Keeps the rows where the field equals 1 and returns them as a new, independent
            // table, so edits to the result do not reach dt.
            dv.RowFilter = string.Format("{0} = 1", selectFieldName);
            return dv.ToTable();
        }
        /// <summary>
        /// GetPictureFromWebUrl
        /// </summary>
        /// <param name="PictureUrl">Web PictureUrl</param>
        /// <returns>Image</returns>
        public static Image GetPictureFromWebUrl(string PictureUrl)
        {
            // A blank URL gives null without sending any request.
            if (string.IsNullOrEmpty(PictureUrl.Trim())) return null;
            WebRequest myWebRequest = WebRequest.Create(PictureUrl);
            // Network and HTTP errors are thrown here, outside the try. Only image decoding
            // failures become null. The response is copied into memory and then disposed.
            Stream myWebStream = new MemoryStream();
            using (WebResponse myWebResponse = myWebRequest.GetResponse())
            using (Stream responseStream = myWebResponse.GetResponseStream())
            {
                responseStream.CopyTo(myWebStream);
            }
            // CopyTo leaves the position at the end, so the stream is rewound before decoding.
            myWebStream.Position = 0;
            try
            {
                // GDI+ reads from the stream for as long as the image lives, so this MemoryStream
                // is left open while the returned image is in use.
                return Image.FromStream(myWebStream);
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// 0轉成Null
        /// </summary>
        /// <param name="dt">dtDetail</param>
        public static void DataTableClearZeroToNull(DataTable dtDetail)
        {
            foreach (DataRow dr in dtDetail.Rows)
            {
                foreach (DataColumn dc in dtDetail.Columns)
                {
                    // Checks numeric value types only, since DateTime, itself a ValueType, is
                    // excluded. Bool columns are excluded as well. Enums and Guid are not caught,
                    // because their BaseType differs.
                    if (dc.DataType.BaseType == typeof(ValueType) && dc.DataType != typeof(DateTime) && dc.DataType != typeof(bool) && !dc.ReadOnly)
                    {
                        // Only non-null cells equal to zero become DBNull, whatever their scale:
                        // 0, 0.0 and 0.00 are cleared, while 0.5 stays. The column must allow
                        // DBNull for the assignment to succeed.
                        if (dr[dc.ColumnName] != System.DBNull.Value && Convert.ToDecimal(dr[dc.ColumnName]) == 0)
                        {
                            dr[dc.ColumnName] = System.DBNull.Value;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// GetValueFromDataTableByKey
        /// </summary>
        /// <param name="dt">dt</param>
        /// <param name="valueFieldName">valueFieldName</param>
        /// <param name="keys">keys</param>
        /// <param name="keyValues">keyValues</param>
        /// <returns></returns>
        public static object GetValueFromDataTableByKey(DataTable dt, string valueFieldName, object[] keys, object[] keyValues)
        {
            // keys and keyValues pair by position, and keys without a value add no test. The value
            // of valueFieldName in the first matching row is returned. The result is null when
            // nothing matches or dt is null, and it can be DBNull when the cell is empty.
            string selectString = " 1=1 ";
            int index = 0;
            foreach (string key in keys)
            {
                if (keyValues.Length > index)
                    selectString += string.Format(" AND {0} = '{1}' ", key, keyValues[index]);
                index++;
            }
            object value = null;
            DataRow dr = GetDataRowByDataTableSelect(dt, selectString);
            if (dr != null) value = dr[valueFieldName];
            return value;
        }
        /// <summary>
        /// DateTimeReplaceTime
        /// </summary>
        /// <param name="date">傳送DateTime</param>
        /// <param name="timeFrom">Time來源</param>
        /// <returns>DateTime</returns>
        public static DateTime DateTimeReplaceTime(DateTime date, DateTime timeFrom)
        {
            // Subtracting the time of day leaves midnight of the same day and keeps the Kind; then
            // timeFrom's time is added. For example, a date at 15:30 with timeFrom at 08:05 gives
            // the same day at 08:05, and the date part of timeFrom is ignored.
            date = date.Subtract(date.TimeOfDay);
            date = date.Add(timeFrom.TimeOfDay);
            return date;
        }
        /// <summary>
        /// 影像檔(如:picEdit.Image)轉換成Bytes
        /// </summary>
        /// <param name="image">image</param>
        /// <returns>Bytes</returns>
        public static byte[] ImageToBytes(Image image)
        {
            // A null image gives null.
            if (image == null)
                return null;
            byte[] bytes = null;
            try
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    // The image is saved in its own source format, so a JPEG stays JPEG and
                    // BytesToImage can read it back. The catch rethrows unchanged, so save errors
                    // reach the caller.
                    image.Save(ms, image.RawFormat);
                    bytes = ms.ToArray();
                }
            }
            catch (Exception)
            {
                throw;
            }
            return bytes;
        }
        /// <summary>
        /// Bytes轉成影像檔(方便顯示給PictureBoxEdit)
        /// </summary>
        /// <param name="bytes">bytes</param>
        /// <returns>image</returns>
        public static Image BytesToImage(byte[] bytes)
        {
            // Null input and bytes that do not decode as an image both give null rather than an
            // exception.
            if (bytes == null) return null;
            try
            {
                using (MemoryStream ms = new MemoryStream(bytes))
                {
                    return System.Drawing.Image.FromStream(ms);
                }
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// DataTableDeleteAllRows
        /// </summary>
        /// <param name="dt">dt</param>
        public static void DataTableDeleteAllRows(DataTable dt)
        {
            if (dt == null) return;
            // Walking backwards keeps indexes valid, because deleting a row that was added and
            // never accepted removes it from Rows at once. Other rows stay in Rows, marked
            // Deleted, until AcceptChanges.
            for (int i = dt.Rows.Count - 1; i >= 0; i--)
            {
                // Rows already deleted are skipped, so Delete is not called on them again.
                if (dt.Rows[i].RowState == DataRowState.Deleted)
                {
                    continue;
                }
                dt.Rows[i].Delete();
            }
        }
        /// <summary>
        /// GetIntefaceFromDll
        /// </summary>
        /// <param name="fileName">fileName</param>
        /// <param name="intefaceName">intefaceName</param>
        /// <param name="mappingTypeName">mappingTypeName</param>
        /// <returns>object</returns>
        public static object GetIntefaceFromDll(string fileName, string intefaceName, string mappingTypeName)
        {
            System.Reflection.Assembly result = null;
            // The assembly is loaded from the exact path given; unlike GetObjectFromDll, this
            // method does not look for an already loaded copy first.
            result = System.Reflection.Assembly.LoadFile(fileName);
            object dllObject = null;
            if (result != null)
            {
                Type[] types = result.GetTypes();
                foreach (Type type in types)
                {
                    // A non-empty mappingTypeName restricts the search to the type with exactly
                    // that full name; otherwise every type in the assembly is a candidate.
                    if (!string.IsNullOrEmpty(mappingTypeName))
                    {
                        if (!type.FullName.Equals(mappingTypeName))
                            continue;
                    }
                    // GetInterface matches the interface by name, case-sensitively. The first type
                    // in GetTypes order that implements it is created without constructor
                    // arguments, and null comes back when no type qualifies.
                    if (type.GetInterface(intefaceName) != null)
                    {
                        dllObject = result.CreateInstance(type.FullName,
                                                        false,
                                                        BindingFlags.ExactBinding,
                                                        null,
                                                        null,
                                                        null,
                                                        null);
                        break;
                    }
                }
            }
            return dllObject;
        }
        /// <summary>
        /// GetObjectFromDll
        /// </summary>
        /// <param name="fileName">fileName</param>
        /// <param name="intefaceName">typeFullName</param>
        /// <param name="mappingTypeName">parmeters</param>
        /// <returns>object</returns>
        public static object GetObjectFromDll(string fileName, string typeFullName, object[] parmeters)
        {
            object result = null;
            // A missing file gives null instead of an exception.
            if (File.Exists(fileName))
            {
                System.Reflection.Assembly dll = null;
                // The running program's own assembly (a validator in its exe) is the loaded one, so that the
                // validator's casts of the form hold: Mono's LoadFile would load the file a second time.
                string name = AssemblyName.GetAssemblyName(fileName).FullName;
                dll = Array.Find(AppDomain.CurrentDomain.GetAssemblies(), a => a.FullName == name) ?? System.Reflection.Assembly.LoadFile(fileName);
                if (dll != null)
                {
                    // parmeters are passed to the matching constructor, and a type name not found
                    // in the assembly gives null.
                    result = dll.CreateInstance(typeFullName,
                                                         false,
                                                         BindingFlags.ExactBinding,
                                                         null,
                                                         parmeters,
                                                         null,
                                                         null);
                }
            }
            return result;
        }
        /// <summary>
        /// SetBillGridView
        /// </summary>
        /// <param name="gridView">gridView</param>
        public static void SetBillGridView(GridView gridView)
        {
            // New rows take focus and focus moves on automatically. Column sorting is off, so rows
            // keep their data order. Columns keep their own widths instead of being squeezed to
            // the view, and a footer row is shown.
            gridView.OptionsCustomization.AllowFilter = true;
            gridView.OptionsNavigation.AutoFocusNewRow = true;
            gridView.OptionsNavigation.AutoMoveRowFocus = true;
            gridView.OptionsView.ShowGroupPanel = false;
            gridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            gridView.OptionsSelection.EnableAppearanceFocusedCell = true;
            gridView.OptionsCustomization.AllowSort = false;
            gridView.OptionsView.ColumnAutoWidth = false;
            gridView.OptionsView.ShowFooter = true;
        }
        /// <summary>
        /// IsNodeHasVisibleChildren
        /// </summary>
        /// <param name="node">node</param>
        /// <returns>bool</returns>
        public static bool IsNodeHasVisibleChildren(TreeListNode node)
        {
            if (node != null)
            {
                // Only direct children are checked; a null node, or one whose children are all
                // hidden, gives false.
                foreach (TreeListNode node1 in node.Nodes)
                {
                    if (node1.Visible) return true;
                }
            }
            return false;
        }
        /// <summary>
        /// SetDataTableReadOnlyColumnFalse
        /// </summary>
        /// <param name="dt">dt</param>
        public static void SetDataTableReadOnlyColumnFalse(DataTable dt)
        {
            if (dt == null) return;
            foreach (DataColumn dc in dt.Columns)
            {
                // Expression columns stay read-only, since their read-only flag cannot be cleared
                // while an expression is set; an unset Expression is an empty string, not null.
                if (dc.ReadOnly && dc.Expression.Trim() == "")
                    dc.ReadOnly = false;
            }
        }
        /// <summary>
        /// GroupByTable
        /// </summary>
        /// <param name="dt">dt</param>
        /// <param name="groupByFields">groupByFields</param>
        /// <param name="sumFields">sumFields</param>
        /// <param name="outFields">outFields</param>
        /// <returns>DataTable</returns>
        public static DataTable GroupByTable(DataTable dt, string[] groupByFields, string[] sumFields, string[] outFields)
        {
            // Clone copies the schema, keys and expressions but no rows, so dtNew starts empty
            // with the same columns.
            DataTable dtNew = dt.Clone();
            int groupByFieldsCount = 0;
            if (sumFields != null)
            {
                foreach (string sumField in sumFields)
                {
                    // A computed sum column is turned into a plain column so totals can be written
                    // into it. The expression must be cleared before ReadOnly can be set to false.
                    if (!string.IsNullOrEmpty(dtNew.Columns[sumField].Expression.Trim()))
                    {
                        dtNew.Columns[sumField].Expression = "";
                        dtNew.Columns[sumField].ReadOnly = false;
                    }
                }
            }
            foreach (DataRow dr in dt.Rows)
            {
                // Deleted rows have no current values to read, so they, like detached rows, are
                // left out of the totals.
                if (dr.RowState == DataRowState.Deleted || dr.RowState == DataRowState.Detached)
                {
                    continue;
                }
                string selectString = " 1 = 1";
                foreach (String fieldName in groupByFields)
                {
                    // Group keys are compared as quoted text and go through FormatSelectString, so
                    // a key containing a quote still matches. The lookup runs one Select on dtNew
                    // for every source row.
                    selectString += string.Format(" AND {0} = '{1}' ", fieldName, dr[fieldName]);
                    groupByFieldsCount++;
                }
                DataRow drNew = GetDataRowByDataTableSelect(dtNew, selectString);
                if (drNew != null)
                {
                    if (sumFields != null)
                    {
                        foreach (String fieldName in sumFields)
                        {
                            // Later rows of a group only add their sum fields to the running
                            // total; every other column keeps the values of the group's first row.
                            drNew[fieldName] = ConvertService.ConvertToDecimal(drNew[fieldName]) + ConvertService.ConvertToDecimal(dr[fieldName]);
                        }
                    }
                }
                else
                {
                    drNew = dtNew.NewRow();
                    foreach (DataColumn dc in dt.Columns)
                    {
                        // The first row of a group supplies every writable column, while read-only
                        // columns in dtNew keep their default or computed value. For example, rows
                        // (A, 2), (B, 1), (A, 3), grouped on the first column and summing the
                        // second, give (A, 5) and (B, 1) in first-seen order.
                        if (!dtNew.Columns[dc.ColumnName].ReadOnly) drNew[dc.ColumnName] = dr[dc.ColumnName];
                    }
                    dtNew.Rows.Add(drNew);
                }
            }
            // outFields picks and orders the output columns; distinct is false, so rows that are
            // identical over those columns are all kept.
            if (outFields != null)
                dtNew = dtNew.DefaultView.ToTable(false, outFields);
            return dtNew;
        }
        /// <summary>
        /// GridViewSetSelectFieldValue
        /// </summary>
        /// <param name="view">GridView</param>
        /// <param name="value">選值(true/false)</param>
        /// <param name="selectFieldName">selectFieldName</param>
        public static void GridViewSetSelectFieldValue(GridView gridView, object value, string selectFieldName)
        {
            // Row handles 0 to RowCount - 1 are written through the view, so rows hidden by a
            // filter keep their old value.
            for (int i = 0; i < gridView.RowCount; i++)
            {
                gridView.SetRowCellValue(i, selectFieldName, value);
            }
            // PostEditor pushes any open editor's value, and UpdateCurrentRow commits the focused
            // row to the data source.
            gridView.PostEditor();
            gridView.UpdateCurrentRow();
        }
        /// <summary>
        /// ValidatControls
        /// </summary>
        /// <param name="controls">Control.ControlCollection</param>
        /// <returns>有ErrorText則為false</returns>
        public static bool ValidatControls(Control.ControlCollection controls)
        {
            foreach (Control control in controls)
            {
                // Only direct children are inspected. The first control whose ErrorText property,
                // read by reflection, is non-blank ends the check with false.
                PropertyInfo errorTextProperty = control.GetType().GetProperty("ErrorText");
                if (errorTextProperty != null)
                {
                    string errorText = errorTextProperty.GetValue(control, null).ToString();
                    if (!string.IsNullOrEmpty(errorText.Trim()))
                    {
                        return false;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// 格式化Select字串, 處理單引號重複
        /// 處理兩邊的單引號 
        /// </summary>
        /// <param name="selectString"></param>
        /// <returns></returns>
        public static string FormatSelectString(string selectString)
        {
            // Splits on " AND " and " OR " with their surrounding spaces, ignoring case, so each
            // piece holds one condition.
            string patternConnections = " AND | OR ";
            // Operators are tried in the listed order, so "<=" splits at "<" first. Splitting is
            // case-insensitive, and IN and LIKE match only as whole words.
            string patternSymbols = "=|>|<|<=|>=|<>|=|\\bIN\\b|\\bLIKE\\b";
            StringBuilder sbbBeRepleacedString = new StringBuilder(selectString);
            string[] strConnections = Regex.Split(selectString, patternConnections, RegexOptions.IgnoreCase);

            foreach (string strValueIndex in strConnections)
            {
                // Each condition is split on its operator; ChooseString picks the quoted operand
                // and RepleaceChar doubles the quotes inside it. For example, "Name = 'O'Brien'"
                // yields "'O'Brien'", which becomes "'O''Brien'".
                string[] strSymbols = Regex.Split(strValueIndex, patternSymbols, RegexOptions.IgnoreCase);
                string chooseString = ChooseString(strSymbols);
                if (!string.IsNullOrEmpty(chooseString))
                {
                    string beRepleacedStrValue = RepleaceChar(new StringBuilder(chooseString));
                    if (!beRepleacedStrValue.Equals(chooseString))
                    {
                        // StringBuilder.Replace changes every occurrence of the chosen text in the
                        // whole filter, not only the one in this condition. Values must arrive
                        // unescaped, because "'O''Brien'" would have both inner quotes doubled
                        // again.
                        sbbBeRepleacedString.Replace(chooseString, beRepleacedStrValue);
                    }
                }
            }
            return sbbBeRepleacedString.ToString();
        }
        /// <summary>
        /// Returns the first trimmed piece that starts with a quote. A condition without a quoted
        /// operand, such as "1 = 1", gives an empty string and is left alone.
        /// </summary>
        private static string ChooseString(string[] p_strSplited)
        {
            foreach (string stringTrim in p_strSplited)
            {
                string strValueIndex = stringTrim.Trim();
                if (strValueIndex.StartsWith("'"))
                {
                    return strValueIndex;
                }
            }
            return string.Empty;
        }

        private static string RepleaceChar(StringBuilder p_strRepleace)
        {
            // The last quote marks the end of the value; when the only quote is the opening one,
            // the last character is taken as the end instead.
            int lastIndexOf = p_strRepleace.ToString().LastIndexOf('\'');
            if (0 == lastIndexOf)
            {
                lastIndexOf = p_strRepleace.Length - 1;
            }
            if ((lastIndexOf - 1) >= 0)
            {
                // Quotes strictly between the first character and the end are doubled. In
                // "'O'Brien'" the closing quote is at index 8, so the search covers indexes 1 to
                // 7, finds a quote at 2 and gives "'O''Brien'". A lone "'" has no inner range and
                // is returned unchanged.
                int indexOf = p_strRepleace.ToString().IndexOf("'", 1, lastIndexOf - 1);
                if (indexOf != -1)
                {
                    p_strRepleace.Replace("'", "''", 1, lastIndexOf - 1);
                }
            }
            return p_strRepleace.ToString();
        }
        /// <summary>
        /// Forces a full garbage collection and waits for finalizers. Then, on Windows NT systems
        /// only, it calls SetProcessWorkingSetSize with -1 for both sizes, which trims the working
        /// set as far as possible; other platforms skip the kernel32 call.
        /// </summary>
        public static void ClearMemory()
        {
            System.GC.Collect();
            System.GC.WaitForPendingFinalizers();
            if (System.Environment.OSVersion.Platform == System.PlatformID.Win32NT)
            {
                SetProcessWorkingSetSize(System.Diagnostics.Process.GetCurrentProcess().Handle, -1, -1);
            }
        }
        /// <summary>
        /// GridViewIsCellModified
        /// </summary>
        /// <param name="gridView">gridView</param>
        /// <returns>bool</returns>
        public static bool GridViewIsCellModified(GridView gridView)
        {
            // Reports whether the value in the focused cell's open editor has been changed.
            return gridView.EditingValueModified;
        }
        /// <summary>
        /// FindControlByText
        /// </summary>
        /// <param name="controlText"></param>
        /// <param name="controls"></param>
        /// <returns></returns>
        public static Control FindControlByText(string controlText, Control.ControlCollection controls)
        {
            Control control = null;
            // Direct children are compared first, exactly and case-sensitively. Only then are the
            // children's subtrees searched, one child after another; null means no match.
            foreach (Control control2 in controls)
            {
                if (control2.Text == controlText)
                {
                    control = control2;
                    if (control != null)
                    {
                        break;
                    }
                }
            }
            if (control == null)
            {
                foreach (Control control2 in controls)
                {
                    control = GenericCommon.FindControlByText(controlText, control2.Controls);
                    if (control != null)
                    {
                        break;
                    }
                }
            }
            return control;
        }
        /// <summary>
        /// 判斷item在一個字串是否存在
        /// </summary>
        /// <param name="strings">字串</param>
        /// <param name="item">item</param>
        /// <param name="separator">用來分隔strings的字元或字串</param>
        /// <returns>bool</returns>
        public static bool IsItemExistStringsBySeparator(string strings, string item, string separator)
        {
            // Pieces are compared exactly and case-sensitively, without trimming. For example, "A,
            // B" split on "," contains "A" but not "B", since the second piece is " B".
            string[] items = strings.Split(new string[] { separator }, StringSplitOptions.None);
            return (Array.IndexOf<string>(items, item) >= 0);
        }
        /// <summary>
        /// 匯出 EXCEL
        /// </summary>
        /// <param name="gridView">gridView1</param>
        public static void GridViewExportToExcel(GridView gridView)
        {
            // An empty grid shows no dialog and writes nothing.
            if (gridView.RowCount == 0) return;

            SaveFileDialog saveFileDialog = new SaveFileDialog();

            // The file name is the form's caption followed by a timestamp whose time part has no
            // colons, which Windows file names cannot contain.
            string fs = string.Format("{0}({1})", gridView.GridControl.FindForm().Text, DateTime.Now.ToString("yyyy-MM-dd HHmmss"));
            saveFileDialog.FileName = string.Format("{0}.xls", fs);
            saveFileDialog.DefaultExt = "xls";
            saveFileDialog.Filter = "Excel files (*.xls)|*.xls|All files (*.*)|*.*";
            string outputFile = "";
            // Cancelling the dialog leaves the grid untouched.
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // A grid without a column named "Select" is exported as it is.
                    if (gridView.Columns["Select"] != null) gridView.Columns["Select"].Visible = false;
                    // Print auto width is turned off so exported columns are not stretched to a
                    // page width.
                    gridView.OptionsPrint.AutoWidth = false;
                    outputFile = saveFileDialog.FileName;
                    GridViewExport export = new GridViewExport(gridView);
                    export.ExportToXls(outputFile, true);
                }
                finally
                {
                    // Runs even when the export throws, and it makes a "Select" column visible
                    // afterwards even if that column was hidden before the call.
                    if (gridView.Columns["Select"] != null) gridView.Columns["Select"].Visible = true;
                }
            }
        }

        /// <summary>
        /// 把查询文字中 LIKE 的通配符与方括号包在 [] 中, 单引号写成两个, 以便放进 RowFilter 的字符串
        /// </summary>
        public static string ReplaceSpecialString(string value)
        {
            StringBuilder sb = new StringBuilder();
            // Null is treated as empty. For example, "50%'s [x]" becomes "50[%]''s [[]x[]]"; the
            // surrounding quotes and the LIKE operator are left to the caller.
            foreach (char ch in value ?? "")
            {
                if (ch == '*' || ch == '%' || ch == '[' || ch == ']')
                    sb.Append('[').Append(ch).Append(']');
                else if (ch == '\'')
                    sb.Append("''");
                else
                    sb.Append(ch);
            }
            return sb.ToString();
        }

        /// <summary>
        /// 把树中选中的节点(无选中时为当前节点)的可见列复制到剪贴板: 每节点一行, 列以 Tab 分隔
        /// </summary>
        public static void CopyToClipboard(TreeList treeList)
        {
            // The selection is copied into a list first. With nothing selected the focused node is
            // used, and with neither the clipboard is left as it was.
            List<TreeListNode> nodes = new List<TreeListNode>(treeList.Selection);
            if (nodes.Count == 0 && treeList.FocusedNode != null) nodes.Add(treeList.FocusedNode);
            if (nodes.Count == 0) return;
            StringBuilder sb = new StringBuilder();
            foreach (TreeListNode node in nodes)
            {
                List<string> cells = new List<string>();
                // Cells use their display text, so formatted values are copied; only visible
                // columns are taken, in the order of the Columns collection.
                foreach (TreeListColumn column in treeList.Columns)
                    if (column.Visible) cells.Add(node.GetDisplayText(column));
                sb.AppendLine(string.Join("\t", cells.ToArray()));
            }
            // At least one node was added, so the text is never empty, which Clipboard.SetText
            // would reject; the call needs a single-threaded apartment thread.
            Clipboard.SetText(sb.ToString());
        }
        #endregion
    }
}
