/*
 * Looks up localized captions for report query-condition fields and builds the data tables that
 * carry output items and extra filters. A caption is found by the Module enum name, optionally
 * prefixed with "lbl" or "pem", in one shared locale collection loaded on first use; if the key is
 * absent, the caller's default text is returned. CreateOutItemTable makes a six-column table
 * holding a root row, and OutItemAdd appends rows that form a tree by parent ID.
 * AppendOtherFilterTable adds ID/Data rows to an "OtherFilter" table in the data set, creating
 * that table on first use.
 */
using System;
using System.Data;
using Regent.Report.Generic;

namespace Torvoza.Vip
{
    #region ConditionGeneric
    /// <summary>
    /// 报表查询条件字段
    /// </summary>
    public class ConditionGeneric
    {
        public enum Module
        {
            Condition = 0, OtherCondition,
            Supply, Warehouse, Customer, Goods,
            BillId, BeginDate, EndDate,
            Output, InputBeginDate, InputEndDate,
            PostedBeginDate, PostedEndDate,
            Maker, Posted, Unposted,
            All,Supply1, Warehouse1, Customer1, Supply2, Warehouse2, Customer2, Vip, SalesMan,
        }

        /// <summary>
        /// Stays null until the first caption lookup, then is reused by every later lookup.
        /// </summary>
        private static PropertyCollection pcCondition = null;
        public static string GetCaption(Module module, string str)
        {
            return GetItemLocaleString(module.ToString(), str);
        }
        public static string GetItemLocaleString(object key, string str)
        {
            if (pcCondition == null) pcCondition = Util.GetLocaleStrings("Rpt_Condition");
            // A missing key falls back to str: GetLabelCaption(Module.Maker, "Maker") looks up
            // "lblMaker" and returns "Maker" if that key is absent.
            if (pcCondition.Contains(key)) return pcCondition[key].ToString();
            else return str;
        }
        public static string GetLabelCaption(Module module, string str)
        {
            return GetItemLocaleString("lbl" + module.ToString(), str);
        }
        public static string GetPemCaption(Module module, string str)
        {
            return GetItemLocaleString("pem" + module.ToString(), str);
        }

        /// <summary>
        /// 样式表：输出项目
        /// </summary>
        public static DataTable CreateOutItemTable()
        {
            DataTable dtOutItem = new DataTable("OutItem");

            dtOutItem.Columns.Add("ID", typeof(string));
            dtOutItem.Columns.Add("ParentID", typeof(string));
            dtOutItem.Columns.Add("FieldName", typeof(string));
            dtOutItem.Columns.Add("FieldCaption", typeof(string));
            dtOutItem.Columns.Add("IsAllowAs", typeof(bool));
            dtOutItem.Columns.Add("IsGroup", typeof(bool));

            // The root row has an empty ParentID, so its ID is just its caption, the same value
            // the five-argument overload uses as the default parent.
            OutItemAdd(dtOutItem, "输出项目", "", false, false, "");
            return dtOutItem;
        }

        /// <summary>
        /// 输出项目中添加数据
        /// </summary>
        public static void OutItemAdd(DataTable dtOutItem, string fieldCaption, string fieldName, bool isAllowAs, bool isGroup, string parentID)
        {
            // The ID is the parent ID followed by the caption, so two rows with the same caption
            // under the same parent get identical IDs; the table has no key to reject them.
            dtOutItem.Rows.Add(new object[] { parentID + fieldCaption, parentID, fieldName, fieldCaption, isAllowAs, isGroup });
        }
        public static void OutItemAdd(DataTable dtOutItem, string fieldCaption, string fieldName, bool isAllowAs, bool isGroup)
        {
            OutItemAdd(dtOutItem, fieldCaption, fieldName, isAllowAs, isGroup, "输出项目");
        }
        /// <summary>
        /// 数据集中其他条件项目表：其他过滤
        /// 格式：ID，Data
        /// </summary>
        public static void AppendOtherFilterTable(DataSet dsConditon, string id, string data)
        {
            DataTable OtherFilterTable;

            // An existing table is reused, so repeated calls keep adding rows to it.
            if (!dsConditon.Tables.Contains("OtherFilter"))
            {
                OtherFilterTable = new DataTable("OtherFilter");

                OtherFilterTable.Columns.Add("ID", typeof(string));
                OtherFilterTable.Columns.Add("Data", typeof(string));

                dsConditon.Tables.Add(OtherFilterTable);
            }
            else
            {
                OtherFilterTable = dsConditon.Tables["OtherFilter"];
            }
            OtherFilterTable.Rows.Add(new object[] { id, data });
        }
    }
    #endregion ConditionGeneric
}
