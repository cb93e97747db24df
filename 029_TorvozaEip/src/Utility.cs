/*
 * Static helpers for a WinForms module. They join one column of a DataTable into a comma-separated
 * string, and open a multi-select dialog for a ButtonEditRegent whose Tag holds the selected rows
 * as a DataTable. They also read promotion options by name and move promotion condition rows
 * (GroupID, FieldName, Value) in and out of per-field tables in a DataSet. ConvertConditionTable
 * and AddConditionRecord mirror each other: the first splits condition rows into one table per
 * field, and the second writes such a table back as condition rows.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Regent;
using Regent.Generic;
using Regent.Windows;
using Regent.Generic.WsRegentGeneric;
using Torvoza.Controls;

namespace Torvoza.Eip
{
    partial class Utility
    {
        /// <summary>
        /// Shared web service client, created once per process; only the DictType overload of
        /// ButtonEditShowMultiSelectDict uses it.
        /// </summary>
        static Regent.Generic.WebServiceRegentGeneric WregentGeneric = new Regent.Generic.WebServiceRegentGeneric();
        public static string StringConnecter(DataTable dt, string fieldName, string separator)
        {
            string result = "";
            // A null table gives an empty string, as does a table with no rows.
            if (dt == null) return "";

            foreach (DataRow dr in dt.Rows)
            {
                string prefix = GenericObject.ConvertToString(dr[fieldName]);
                // A comma goes before each value once the result is non-empty. Rows "A", "B" give
                // "A,B". An empty first value adds nothing, so "", "B" gives "B".
                result += result == "" ? prefix : "," + prefix;
            }
            return result;
        }

        public static void ButtonEditShowMultiSelectDict(DictType dictType, ButtonEditRegent bte, string dict, string dictName)
        {
            // The dictionary's first table is the data source, and a null DataSet passes a null
            // source. The dict column serves as both the shown field and the key.
            DataSet ds = Utility.WregentGeneric.GetDictList(dictType);
            DataTable dataSource = null;
            if (ds != null)
            {
                dataSource = ds.Tables[0];
            }
            ButtonEditShowMultiSelect(bte, dataSource, dict, dictName, dict);
        }
        public static void ButtonEditShowMultiSelectDict(ButtonEditRegent bte, string dict, string dictName)
        {
            // The table name is "Dict" followed by dict, so dict "Shop" reads table "DictShop".
            DataTable dataSource = Torvoza.Fgs.Agent.Generic.GetTableData("Dict" + dict);
            ButtonEditShowMultiSelect(bte, dataSource, dict, dictName, dict);
        }

        public static void ButtonEditShowMultiSelect(ButtonEditRegent bte, DataTable dataSource, string field, string fieldName, string key)
        {
            // The dialog starts with bte.Tag as its preselected rows. On OK, Tag is replaced by
            // the returned table and Text shows the joined key values. On cancel, both stay as
            // they were, and the dialog is disposed either way.
            MultiSelectForm msf = new MultiSelectForm(dataSource);
            msf.IsCheckSelectRecord = false;
            msf.FieldListStrings = "Select," + field;
            msf.FieldCaptionListStrings = "选择," + fieldName;
            msf.Text = "选择" + fieldName;
            msf.SelectedRecord = (DataTable)bte.Tag;
            msf.Key = key;
            if (msf.ShowDialog() == DialogResult.OK)
            {
                bte.Text = Utility.StringConnecter(msf.ReturnValue, key, ",");
                bte.Tag = msf.ReturnValue;
            }
            msf.Dispose();
        }

        public static void ButtonEditShowMultiSelect2(ButtonEditRegent bte, DataTable dataSource, string field, string fieldName, string key)
        {
            MultiSelectForm msf = new MultiSelectForm(dataSource);
            msf.IsCheckSelectRecord = false;
            msf.FieldListStrings = "Select," + field;
            msf.FieldCaptionListStrings = "选择," + fieldName;
            msf.Text = "选择" + fieldName;
            msf.SelectedRecord = (DataTable)bte.Tag;
            msf.Key = key;
            if (msf.ShowDialog() == DialogResult.OK)
            {
                // Unlike ButtonEditShowMultiSelect, this keeps the table already in bte.Tag and
                // refills it. So Tag must hold a DataTable with a key column, and only the key
                // value of each returned row is copied.
                DataTable dtFeedback = (DataTable)bte.Tag;
                dtFeedback.Rows.Clear();
                foreach (DataRow drReturn in msf.ReturnValue.Rows)
                {
                    DataRow dr = dtFeedback.NewRow();
                    dtFeedback.Rows.Add(dr);
                    dr[key] = drReturn[key];
                }
                bte.Text = Utility.StringConnecter(dtFeedback, key, ",");

            }
            msf.Dispose();
        }

        /// <summary>
        /// 获取促销参数
        /// </summary>
        /// <param name="dtPromotion">促销表</param>
        /// <param name="optionName">参数名称</param>
        public static object GetPromoOption(DataTable dtPromotion, string optionName)
        {
            // optionName is placed inside single quotes in the filter expression. A matching row's
            // Value is returned as a boxed int, and null is returned when there is no match.
            DataRow dr = GenericObject.GetDataRowByDataTableSelect(dtPromotion, string.Format("Name = '{0}'", optionName));
            if (dr != null)
                return GenericObject.ConvertToInt(dr["Value"]);
            return null;
        }
        /// <summary>
        /// 获取促销参数
        /// </summary>
        public static string GetPromoOptionEx(DataTable dtPromotion, string optionName)
        {
            // Uses the same lookup, but returns Value as a string, or "" when no row matches.
            DataRow dr = GenericObject.GetDataRowByDataTableSelect(dtPromotion, string.Format("Name = '{0}'", optionName));
            if (dr != null)
                return GenericObject.ConvertToString(dr["Value"]);
            return "";
        }
        /// <summary>
        /// 将促销中条件转为ds
        /// </summary>
        /// <param name="ds">参数数据集</param>
        /// <param name="source">源表</param>
        public static void ConvertConditionTable(DataSet ds, DataTable source, string fieldName, string tableName, int groupID)
        {
            // GroupID is compared as quoted text in the filter.
            DataRow[] drs = source.Select(string.Format("FieldName = '{0}' and GroupID = '{1}'", fieldName, groupID));
            DataTable dtShop = new DataTable(tableName);
            // The new table is added to ds before it is filled. DataSet.Tables.Add throws if ds
            // already holds a table named tableName.
            ds.Tables.Add(dtShop);
            dtShop.Columns.Add(fieldName, typeof(string));
            foreach (DataRow drShop in drs)
            {
                DataRow dr = dtShop.NewRow();
                dtShop.Rows.Add(dr);
                dr[fieldName] = drShop["Value"];
            }
        }

        public static void AddConditionRecord(DataTable dtCondition, DataSet selectData, int groupID, string fieldName, string tableName)
        {
            // When selectData has no table named tableName, dtCondition is left unchanged.
            if (selectData.Tables.Contains(tableName))
            {
                foreach (DataRow drSelect in selectData.Tables[tableName].Rows)
                {
                    // Each selected row becomes one condition row, with Value stored as a string.
                    DataRow dr = dtCondition.NewRow();
                    dtCondition.Rows.Add(dr);
                    dr["GroupID"] = groupID;
                    dr["FieldName"] = fieldName;
                    dr["Value"] = GenericObject.ConvertToString(drSelect[fieldName]);
                }
            }
        }
    }
}
