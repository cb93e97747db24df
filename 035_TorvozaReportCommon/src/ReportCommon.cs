/*
 * Shared helpers for report screens. ReportCache holds size-class data that Initialize loads, and
 * hands out the report service. ReportCommon sets up DevExpress editors, turning checked combo
 * items into a table and applying date formats. It also turns query and scheme tables into ordered
 * output items and name/data maps, and finds size fields in '#'-separated column names. In POS
 * mode with a shop ID, it can lock a customer selector to the current shop.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Torvoza.Common;
using Torvoza.Core;
using Torvoza.Report.Agent;
using Torvoza.Report.Agent.ReportService;
using System.Collections.Generic;
using System.Data;
using System.Text.RegularExpressions;
using System;
using DevExpress.XtraEditors;
using Torvoza.Eip.Controls;
using System.Windows.Forms;
using Torvoza.Eip;
using Torvoza.Fgs.Agent;
using Service = Torvoza.Report.Agent.Service;

namespace Torvoza.Report.Common
{
    /// <summary>
    /// Static, process-wide state. SizeData stays null until Initialize has run.
    /// </summary>
    public static class ReportCache
    {
        /// <summary>
        /// Each read calls Service.GetReportService(false) again; this property stores nothing
        /// itself.
        /// </summary>
        public static ReportService ReportService
        {
            get { return Service.GetReportService(false);}
        }

        public static DataTable SizeData
        {
            get;
            set;
        }

        /// <summary>
        /// Initialize replaces this with an empty dictionary and nothing here fills it, so callers
        /// own its contents.
        /// </summary>
        public static Dictionary<string, string> GoodsSizeClassData
        {
            get;
            set;
        }

        public static void Initialize()
        {
            SizeData = GoodsSize.GetSizeData();
            // The primary key on Size_Class lets Rows.Find look up by size class; repeated or null
            // Size_Class values make this assignment throw.
            SizeData.PrimaryKey = new DataColumn[] { SizeData.Columns["Size_Class"] };
            GoodsSizeClassData = new Dictionary<string, string>();
        }
    }
    public static class ReportCommon
    {
        /// <summary>
        /// Cached ReportFixedColumn option. A blank value counts as not loaded, so a blank option
        /// is read again on every call.
        /// </summary>
        private static string _ReportFixedColumn;
        /// <summary>
        /// Picks which pattern SetDateTimeControl applies.
        /// </summary>
        public enum DateTimeType
        {
            IsDate,
            IsDateTime,
            IsTime
        }

        /// <summary>
        /// Splits layered column names, e.g. "Total#S12" gives the segments "Total" and "S12".
        /// </summary>
        private const char HEADER_SEPARATION = '#';
        private const string RIGHT_SHOWCURRENTCUSTOMER = "PosReportShowCurrentCustomer";

        /// <summary>
        /// Builds a one-column "data" table with the text of each fully checked item, in list
        /// order. Unchecked and indeterminate items are skipped, so nothing checked gives an empty
        /// table.
        /// </summary>
        public static DataTable CheckedItems2DataTable(CheckedComboBoxEdit ctl)
        {
            DataTable selectedItemsDataTable = new DataTable();
            selectedItemsDataTable.Columns.Add("data", typeof(string));

            CheckedListBoxItemCollection checkedListBoxItemCollection = ctl.Properties.GetItems();
            foreach (CheckedListBoxItem checkedListBoxItem in checkedListBoxItemCollection)
            {
                if (checkedListBoxItem.CheckState == System.Windows.Forms.CheckState.Checked)
                {
                    selectedItemsDataTable.Rows.Add(checkedListBoxItem.ToString());
                }
            }
            return selectedItemsDataTable;
        }

        public static void SetDateTimeControl(DateEdit ctl)
        {
            SetDateTimeControl(ctl, DateTimeType.IsDate);
        }

        public static void SetDateTimeControl(DateEdit ctl, DateTimeType dateTimeType)
        {
            string formatString;
            switch (dateTimeType)
            {
                case DateTimeType.IsDateTime:
                    formatString = "yyyy-MM-dd HH:mm:ss";
                    break;
                case DateTimeType.IsTime:
                    formatString = "HH:mm:ss";
                    break;
                // IsDate and any unlisted value fall back to a date-only pattern.
                default:
                    formatString = "yyyy-MM-dd";
                    break;
            }
            SetDateTimeControl(ctl, formatString);
        }

        /// <summary>
        /// The same pattern goes to display, edit and mask, so what the user types and what is
        /// shown agree.
        /// </summary>
        public static void SetDateTimeControl(DateEdit ctl, string formatString)
        {
            ctl.Properties.DisplayFormat.FormatString = formatString;
            ctl.Properties.DisplayFormat.FormatType = FormatType.DateTime;
            ctl.Properties.EditFormat.FormatString = formatString;
            ctl.Properties.EditFormat.FormatType = FormatType.DateTime;
            (ctl.Properties as RepositoryItemTextEdit).Mask.EditMask = formatString;
        }

        /// <summary>
        /// Orders output items by the scheme. For each scheme FieldName, the first matching row is
        /// copied and OrderIndex is renumbered from 1. Unmatched names use no index, so scheme
        /// A,X,B with X absent gives A=1 and B=2. allOutputTable must have FieldName and OrderIndex
        /// columns.
        /// </summary>
        public static DataTable ConvertSelectedOutputItem(DataTable allOutputTable, DataTable schemeFieldTable)
        {
            int orderIndex = 0;
            DataTable selectedOutputTable = allOutputTable.Clone();
            foreach (DataRow row in schemeFieldTable.Rows)
            {
                // Single quotes are doubled so a name like O'Neil does not break the filter
                // expression.
                DataRow[] rows = allOutputTable.Select(string.Format("FieldName = '{0}'", row["FieldName"].ToString().Replace("'", "''")));
                if (rows.Length > 0)
                {
                    orderIndex++;
                    selectedOutputTable.ImportRow(rows[0]);
                    // ImportRow appends, so the last row is the one just copied.
                    selectedOutputTable.Rows[selectedOutputTable.Rows.Count - 1]["OrderIndex"] = orderIndex;
                }
            }
            return selectedOutputTable;
        }

        /// <summary>
        /// Dictionary.Add throws on a repeated Name. A DBNull cell becomes an empty string through
        /// ToString.
        /// </summary>
        public static Dictionary<string, string> ConvertSchemeData(DataTable schemeDataTable)
        {
            Dictionary<string, string> schemeData = new Dictionary<string, string>();
            foreach (DataRow row in schemeDataTable.Rows)
            {
                schemeData.Add(row["Name"].ToString(), row["Data"].ToString());
            }
            return schemeData;
        }

        /// <summary>
        /// 判断列是否是尺码类型
        /// </summary>
        /// <param name="fieldName">fieldName</param>
        public static string GetSizeField(string fieldName)
        {
            // Returns the first segment that is 's' or 'S' followed only by digits, lowercased.
            // For example "Qty#S105" gives "s105", while "s" alone or "size" gives "".
            if (string.IsNullOrEmpty(fieldName))
                return "";

            string[] headerList = fieldName.Split(HEADER_SEPARATION);
            foreach (string header in headerList)
            {
                if (header.Substring(0, 1).ToLower() == "s" && Regex.IsMatch(header.Substring(1), "^[0-9]+$"))
                {
                    return header.ToLower();
                }
            }
            return "";
        }

        /// <summary>
        /// 判断列是否是尺码类型
        /// </summary>
        /// <param name="fieldName">fieldName</param>
        /// <param name="isCheckLastColumn">isCheckLastColumn</param>
        public static string GetSizeField(string fieldName, bool isCheckLastColumn)
        {
            if (string.IsNullOrEmpty(fieldName))
                return "";

            string[] headerList = fieldName.Split(HEADER_SEPARATION);
            for (int i = 0; i < headerList.Length; i++)
            {
                // When true, only the last segment is tested. "S10#Amt" then gives "", but the
                // overload above would give "s10".
                if (isCheckLastColumn)
                {
                    if (i == headerList.Length - 1)
                    {
                        if (headerList[i].Substring(0, 1).ToLower() == "s" && Regex.IsMatch(headerList[i].Substring(1), "^[0-9]+$"))
                        {
                            return headerList[i].ToLower();
                        }
                    }
                }
                else
                {
                    if (headerList[i].Substring(0, 1).ToLower() == "s" && Regex.IsMatch(headerList[i].Substring(1), "^[0-9]+$"))
                    {
                        return headerList[i].ToLower();
                    }
                }
            }
            return "";
        }

        public static void ParseQueryData(DataSet queryData, out int recordCount, out DataTable totalData
            , out DataTable sizeClassData, out DataTable schemeData)
        {
            // Every table is optional by name: a missing count becomes 0 and a missing table
            // becomes null. The count is the first cell of the first row.
            if (queryData.Tables.Contains("RecordCount"))
                recordCount = ConvertService.ConvertToInt(queryData.Tables["RecordCount"].Rows[0][0]);
            else
                recordCount = 0;

            if (queryData.Tables.Contains("TotalData"))
                totalData = queryData.Tables["TotalData"];
            else
                totalData = null;

            if (queryData.Tables.Contains("SizeClass"))
                sizeClassData = queryData.Tables["SizeClass"];
            else
                sizeClassData = null;

            if (queryData.Tables.Contains("Scheme"))
                schemeData = queryData.Tables["Scheme"];
            else
                schemeData = null;
        }

        /// <summary>
        /// 名称(编号)下拉选择框  数据限制直显示当前门店信息
        /// </summary>
        public static void RestrictCurrentCustomer(ButtonEditSelect buttonEdit)
        {
            bool isReport = false;
            Form parentFrom = buttonEdit.FindForm();
            // Report forms are recognised by type name only: FormReport or FormReportPivot.
            isReport = parentFrom.GetType().Name == "FormReport" || parentFrom.GetType().Name == "FormReportPivot";

            // Report forms lock the selector only when the user holds the right, and other forms
            // lock it whenever POS mode has a shop ID.
            if (GlobalObject.VersionMode == VersionMode.POS && !string.IsNullOrEmpty(GlobalObject.ShopID))
            {
                if (isReport && !AccessRightManager.IsHaveRight(RIGHT_SHOWCURRENTCUSTOMER))
                {
                    //报表模块，不具备相应权限时不限制为当前门店
                    return;
                }
                //限制数据只显示当前门店
                buttonEdit.Text = GlobalObject.ShopID;
                // Disabling keeps the user from replacing the shop ID just written.
                buttonEdit.Enabled = false;
            }
        }

        /// <summary>
        /// 名称(编号)下拉选择框  数据限制直显示当前门店信息
        /// </summary>
        public static void RestrictCurrentCustomerNotRight(ButtonEditSelect buttonEdit)
        {
            // Same lock as RestrictCurrentCustomer, but with no form or right check.
            if (GlobalObject.VersionMode == VersionMode.POS && !string.IsNullOrEmpty(GlobalObject.ShopID))
            {
                //限制数据只显示当前门店
                buttonEdit.Text = GlobalObject.ShopID;
                buttonEdit.Enabled = false;
            }
        }

        /// <summary>
        /// 是否限制数据只显示当前门店信息
        /// </summary>
        public static bool IsRestrictCurrentCustomer()
        {
            // This check always requires the right, whatever the form, unlike
            // RestrictCurrentCustomer, which ignores the right outside report forms.
            return GlobalObject.VersionMode == VersionMode.POS && !string.IsNullOrEmpty(GlobalObject.ShopID) &&
                AccessRightManager.IsHaveRight(RIGHT_SHOWCURRENTCUSTOMER);
        }
        /// <summary>
        /// 报表固定列
        /// </summary>
        public static string GetOptionsReportFixedColumns()
        {
            // Trimmed after loading, so a value of spaces stays blank and is fetched again next
            // time.
            if (string.IsNullOrWhiteSpace(_ReportFixedColumn))
                _ReportFixedColumn = ConvertService.ConvertToString(OptionsSetNet.GetOptionDataByName("ReportFixedColumn")).Trim();
            return _ReportFixedColumn;
        }

        /// <summary>
        /// 判断是否是多表头
        /// </summary>
        public static bool GetIsMultiLayerHeader(DataTable dtReportDataSource)
        {
            // A null table gives false. Any column name holding the '#' separator marks a layered
            // header.
            if (dtReportDataSource != null)
            {
                foreach (DataColumn col in dtReportDataSource.Columns)
                {
                    if (col.ColumnName.Contains("#")) return true;
                }
            }
            return false;
        }

    }
}
