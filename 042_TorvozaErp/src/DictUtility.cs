/*
 * Static helpers shared by the dictionary editors. They test for blank values, prune rows with
 * blank check fields, strip primary keys so grids accept incomplete rows, check an edited value
 * for duplicates in a GridView, save customised captions and relax column null rules. The IDict
 * classes route RemoveKey, RemoveDictEmptyRow and IsRecordExist through here.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views;
using Torvoza.Common;
using Torvoza.Core;
using DevExpress.XtraGrid.Views.Grid;
using Torvoza.Eip;

namespace Torvoza.Erp
{
    /// <summary>
    /// DictUtility
    /// </summary> 
    class DictUtility
    {
        #region 公共方法
        /// <summary>
        /// 判断对象，是否为空，是则返回true
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static bool objectIsNull(object obj)
        {
            // A value is empty when it is null or DBNull, or when its string form is only
            // whitespace; "  " gives true, while 0 gives false because it reads as "0".
            if (obj == null || obj == DBNull.Value || obj.ToString().Trim() == "")
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 移除数据源的空行
        /// </summary>
        /// <param name="dtSource"></param>
        /// <param name="checkFields"></param>
        public static void RemoveDictEmptyRow(DataTable dtSource, params string[] checkFields)
        {
            DataRow data = null;
            // The loop walks from the last row down because Delete on a row that was added and
            // never saved detaches it, which would shift the later indices in a forward loop.
            for (int i = dtSource.Rows.Count - 1; i >= 0; --i)
            {
                data = dtSource.Rows[i];
                // Rows already marked deleted are skipped, since reading their current field
                // values throws.
                if (data.RowState == DataRowState.Deleted)
                {
                    continue;

                }
                else
                {
                    bool remove = false;
                    // One blank field among checkFields is enough: with checkFields {"Brand"}, a
                    // row whose Brand is "  " is deleted, and an empty checkFields array deletes
                    // nothing.
                    foreach (string checkField in checkFields)
                    {
                        if (ConvertService.ConvertToString(data[checkField]).Trim() == "")
                        {
                            remove = true;
                            break;
                        }
                    }
                    if (remove)
                    {
                        // A row loaded from the database stays in the table as Deleted, so its
                        // deletion remains a pending change, while a newly added row disappears at
                        // once.
                        data.Delete();
                    }
                }
            }
        }

        /// <summary>
        /// 移除数据源的空行-回发
        /// </summary>
        /// <param name="dtSource"></param>
        /// <param name="checkFields"></param>
        public static void RemoveDictEmptyRow2(DataTable dtSource, string[] checkFields)
        {
            DataRow data = null;
            // The loop also runs backwards, because Rows.Remove shrinks the collection on each
            // removal.
            for (int i = dtSource.Rows.Count - 1; i >= 0; --i)
            {
                data = dtSource.Rows[i];
                if (data.RowState == DataRowState.Deleted)
                {
                    // Unlike RemoveDictEmptyRow, rows are detached outright, including ones
                    // already marked deleted, so neither kind stays in the table as a pending
                    // change.
                    dtSource.Rows.Remove(data);
                    continue;
                }
                else
                {
                    bool remove = false;
                    foreach (string checkField in checkFields)
                    {
                        if (ConvertService.ConvertToString(data[checkField]).Trim() == "")
                        {
                            remove = true;
                            break;
                        }
                    }
                    if (remove)
                    {
                        dtSource.Rows.Remove(data);
                    }
                }
            }
        }

        /// <summary>
        /// 保存自定义字段名: an edited slot that ReportOutputItemCustomize does not hold yet (shown
        /// with its default caption) is inserted rather than updated.
        /// </summary>
        public static void SaveCustomizeCaptions(DataSet ds)
        {
            // The stored ModuleType and FieldName pairs are loaded once, so each edited row is
            // matched against them in memory.
            DataTable stored = Torvoza.Fgs.Agent.Generic.GetTableData("ReportOutputItemCustomize", "ModuleType, FieldName", "").Tables[0];
            // Only ModifiedCurrent rows are examined; added, deleted and unchanged rows reach the
            // save unchanged.
            foreach (DataRow row in ds.Tables[0].Select("", "", DataViewRowState.ModifiedCurrent))
            {
                // A row whose ModuleType and FieldName pair is already stored stays Modified and
                // is saved as an update.
                if (stored.Select(string.Format("ModuleType = '{0}' AND FieldName = '{1}'", row["ModuleType"], row["FieldName"])).Length > 0) continue;
                // SetAdded accepts only an Unchanged row, so AcceptChanges must come first.
                // Together they turn an edited caption for a field not yet stored into an Added
                // row.
                row.AcceptChanges();
                row.SetAdded();
            }
            Torvoza.Fgs.Agent.Generic.SaveDataSet(ds);
        }

        /// <summary>
        /// 移除表的主键
        /// </summary>
        /// <param name="dt">表</param>
        public static void RemoveKey(DataTable dt)
        {
            // Each key column first gets a typed default, so rows added after the key is dropped
            // start with a placeholder instead of DBNull. An int column gets 0, a Guid column gets
            // Guid.Empty, another value type gets its zero value (decimal 0, DateTime.MinValue),
            // and every other type gets "".
            DataColumn[] keys = dt.PrimaryKey;
            foreach (DataColumn key in keys)
            {
                if (key.DataType == typeof(int))
                    key.DefaultValue = 0;
                else if (key.DataType == typeof(Guid))
                    key.DefaultValue = Guid.Empty;
                else if (key.DataType.IsValueType)
                    key.DefaultValue = Activator.CreateInstance(key.DataType);
                else
                    key.DefaultValue = "";
            }
            // With PrimaryKey cleared, the table no longer requires unique key values, so the grid
            // can hold repeated codes while they are being typed.
            dt.PrimaryKey = null;
        }

        /// <summary>
        /// 检查是否是重复的数据
        /// </summary>
        /// <param name="value">需要检查的值</param>
        /// <param name="dtSource">需要检查的数据源</param>
        /// <param name="currentField">需要检查的栏位名</param>
        /// <param name="gvGridView">GridView</param>
        /// <returns>true表示重复</returns>
        public static bool IsRecordExist(String value, DataTable dtSource, string currentField, GridView gvGridView)
        {
            // Only an edit to the first column, matched by name ignoring case, is checked: with
            // first column Pattern, "pattern" is looked up, while "PatternCode" returns false
            // without a lookup.
            bool result = false;

            //检查主键
            if (currentField.Equals(ConvertService.ConvertToString(dtSource.Columns[0]),
                                    StringComparison.OrdinalIgnoreCase))
            {
                int index = GenericCommon.GridViewCheckRecordExist(new string[] { currentField }, new object[] { ConvertService.ConvertToString(value) }, gvGridView);

                // GridViewCheckRecordExist returns -1 when the value is not found; any other index
                // counts as a duplicate.
                if (index == -1)
                {
                    result = false;
                }
                else
                {
                    result = true;
                }
            }
            return result;
        }

        /// <summary>
        /// 检查是否是重复的数据(ColorID栏位)
        /// </summary>
        /// <param name="value">需要检查的值</param>
        /// <param name="dtSource">需要检查的数据源</param>
        /// <param name="currentField">需要检查的栏位名</param>
        /// <param name="gvGridView">GridView</param>
        /// <returns>true表示重复</returns>
        public static bool IsRecordExist2(String value, DataTable dtSource, string currentField, GridView gvGridView)
        {
            bool result = false;
            DataColumn EYDBItemCode = null;

            #region 底部分类
            // ColorGroup edits never count as duplicates; this comparison is case-sensitive,
            // unlike the column match below.
            if (currentField == "ColorGroup")
            {
                return false;
            }
            #endregion 底部分类

            #region 基础资料里面色彩库的颜色代码重复判断,dtSource有两个颜色字段ColorID和ColorGroup两个时需分别处理
            EYDBItemCode = dtSource.Columns["ColorID"]; // ColorID是数据源中的色彩编码字段
            // Only the ColorID column is checked, ignoring case, so an edit to any other field
            // returns false; a hit follows the same -1 rule as IsRecordExist.
            if (currentField.Equals(ConvertService.ConvertToString(EYDBItemCode), StringComparison.OrdinalIgnoreCase))
            {
                int index = GenericCommon.GridViewCheckRecordExist(new string[] { currentField }, new object[] { ConvertService.ConvertToString(value) }, gvGridView);
                if (index == -1)
                {
                    result = false;
                }
                else
                {
                    result = true;
                }
            }
            return result;
            #endregion 基础资料里面色彩库的颜色代码重复判断
        }

        /// <summary>
        /// 检查是否是重复的数据(Color栏位)
        /// </summary>
        /// <param name="value">需要检查的值</param>
        /// <param name="dtSource">需要检查的数据源</param>
        /// <param name="currentField">需要检查的栏位名</param>
        /// <param name="gvGridView">GridView</param>
        /// <returns>true表示重复</returns>
        public static bool IsRecordExist3(String value, DataTable dtSource, string currentField, GridView gvGridView)
        {
            bool result = false;
            DataColumn EYDBItemCode = null;

            #region 底部分类
            // Same flow as IsRecordExist2, but the check is keyed on the Color column instead of
            // ColorID.
            if (currentField == "ColorGroup")
            {
                return false;
            }
            #endregion 底部分类

            #region 基础资料里面色彩库的颜色代码重复判断,dtSource有两个颜色字段ColorID和ColorGroup两个时需分别处理
            EYDBItemCode = dtSource.Columns["Color"]; // Color是数据源中的色彩代码字段
            if (currentField.Equals(ConvertService.ConvertToString(EYDBItemCode), StringComparison.OrdinalIgnoreCase))
            {
                int index = GenericCommon.GridViewCheckRecordExist(new string[] { currentField }, new object[] { ConvertService.ConvertToString(value) }, gvGridView);
                if (index == -1)
                {
                    result = false;
                }
                else
                {
                    result = true;
                }
            }
            return result;
            #endregion 基础资料里面色彩库的颜色代码重复判断
        }
        /// <summary>
        /// 是否允许空值
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="columnsName">不为空时，仅处理表名(大写)包含在该列表中的表</param>
        /// <param name="isDef">是否设置默认值</param>
        public static void IsAllowDBNull(DataTable dt, List<string> columnsName = null, bool isDef = true)
        {
            if (dt == null)
            {
                return;
            }
            foreach (DataColumn column in dt.Columns)
            {
                // columnsName is checked against the table name, not the column name, so either
                // every column of dt is processed or none is. Entries must be upper case:
                // "BASE_RANGE" matches a table named Base_Range.
                if (columnsName != null)
                {
                    if (!columnsName.Contains(dt.TableName.ToUpper()))
                    {
                        continue;
                    }
                }
                // Every processed column then accepts null; with isDef false no default value is
                // assigned.
                column.AllowDBNull = true;
                if (isDef)
                {
                    // Value-type columns get their type's zero value and all others get "".
                    if (column.DataType.IsValueType)
                    {
                        column.DefaultValue = Activator.CreateInstance(column.DataType);
                    }
                    else
                    {
                        column.DefaultValue = "";
                    }
                }
            }
        }
        #endregion
    }
}
