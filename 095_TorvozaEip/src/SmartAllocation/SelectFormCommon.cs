/*
 * Converts between a flat list of query conditions (FieldName/Value rows) and a DataSet of
 * condition records for a selection form, and back again. ConvertDataSet groups the input rows by
 * field name. It then uses ConvertConditionTable to write one record per field into a base table
 * named after the source table. Fields with several values also get a child table whose name
 * contains '$'. GetConditionRecord walks such a DataSet, drops excluded fields and fields that
 * have no caption for the SelectFormType, and flattens the records and the value tables they point
 * to into the shape GetEmptySelectQueryCondition creates. GetSelectIDData separately lists the
 * trimmed, uppercased values chosen for one field.
 */
using Torvoza.Core;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Torvoza.Eip.SmartAllocation
{
    /// <summary>
    /// All members are static and keep no shared state; the SelectFormType enum used by every
    /// caption and name lookup is nested here.
    /// </summary>
    public class SelectFormCommon
    {
        /// <summary>
        /// 转换查询条件
        /// </summary>
        public static DataSet ConvertDataSet(string strTableName, SelectFormType type, DataTable dtSelect, string userNo)
        {
            DataSet result = new DataSet();
            DataTable baseRecord;
            {
                // The base table name wraps the lowercased source name, e.g. "Goods" gives
                // "__goods__"; ConvertConditionTable later builds child table names from it.
                baseRecord = new DataTable(string.Format("__{0}__", strTableName.ToLower()));
            }
            result.Tables.Add(baseRecord);

            baseRecord = result.Tables[0];
            // GetConditionRecord reads records back through these columns: ID as the field name,
            // Data as the inline value, ConditionType to choose how values are found.
            baseRecord.Columns.Add("ID", typeof(string));
            baseRecord.Columns.Add("Caption", typeof(string));
            baseRecord.Columns.Add("Data", typeof(string));
            baseRecord.Columns.Add("ConditionType", typeof(int));

            // The userno record is written first even when there are no conditions; it gets no
            // Caption, and GetConditionRecord drops it later because no caption lookup maps
            // "userno".
            DataRow drNew = baseRecord.NewRow();
            baseRecord.Rows.Add(drNew);
            drNew["ID"] = "userno";
            drNew["Data"] = userNo;
            // The string "0" is converted by the DataTable to the int column type.
            drNew["ConditionType"] = "0";

            // With no conditions the result still holds the base table with the single userno
            // record.
            if (dtSelect == null || dtSelect.Rows.Count <= 0)
            {
                return result;
            }
            // Rows are grouped by FieldName ignoring case, so "Brand" and "brand" become one
            // condition row and share one child table.
            var enumCondition = dtSelect.AsEnumerable().GroupBy(a => a["FieldName"].ToString(), StringComparer.OrdinalIgnoreCase);
            DataTable tableData = result.Tables[0];
            foreach (var tableData2 in enumCondition)
            {
                // The caption comes from the original group key and may be empty for an unknown
                // field; the record is still written here and only filtered out in
                // GetConditionRecord.
                string strCaption = GetFieldCaption(type, tableData2.Key);
                // For Customer, Supply and Warehouse a "company" key becomes "Company_ID"; this
                // name is used only as the column of a child value table.
                string fieldName = GetFieldName(type, tableData2.Key);
                ConvertConditionTable(tableData2, strCaption, result, tableData, fieldName);
            }
            return result;
        }

        /// <summary>
        /// Goods and any value outside the enum keep the key unchanged; the "company" match ignores
        /// case.
        /// </summary>
        private static string GetFieldName(SelectFormType type, string key)
        {
            switch (type)
            {
                case SelectFormType.Customer:
                    return GetSpecialFieldName(key);
                case SelectFormType.Goods:
                    break;
                case SelectFormType.Supply:
                    return GetSpecialFieldName(key);
                case SelectFormType.Warehouse:
                    return GetSpecialFieldName(key);
                default:
                    break;
            }
            return key;
        }

        private static string GetSpecialFieldName(string key)
        {
            switch (key.ToLower())
            {
                case "company":
                    return "Company_ID";
                default:
                    return key;
            }
        }

        /// <summary>
        /// 获取选择条件字段名
        /// </summary>
        public static string GetFieldCaption(SelectFormType type, string filedName)
        {
            // A type outside the four defined values yields an empty caption, which makes
            // GetConditionRecord skip the field.
            switch (type)
            {
                case SelectFormType.Customer:
                    return GetCustomerFieldCaption(filedName);
                case SelectFormType.Warehouse:
                    return GetWarehouseFieldCaption(filedName);
                case SelectFormType.Supply:
                    return GetSupplyFieldCaption(filedName);
                case SelectFormType.Goods:
                    return GetGoodsFieldCaption(filedName);
                default:
                    return string.Empty;
            }
        }

        private static string GetGoodsFieldCaption(string fieldName)
        {
            string fieldCaption = "";
            // Keys are lowercased, so "Brand" and "BRAND" both match; an unknown key returns "",
            // which GetConditionRecord treats as a field it must not search on.
            switch (fieldName.ToLower())
            {
                case "brand":
                    fieldCaption = "品牌";
                    break;
                case "range":
                    fieldCaption = "系列";
                    break;
                case "category":
                    fieldCaption = "类别";
                    break;
                case "category2":
                    fieldCaption = "二级类别";
                    break;
                case "pattern":
                    fieldCaption = "款型";
                    break;
                case "item":
                    fieldCaption = "项目";
                    break;
                case "authorisation":
                    fieldCaption = "授权";
                    break;
                case "material":
                    fieldCaption = "面料";
                    break;
                case "season":
                    fieldCaption = "季节";
                    break;
                case "year":
                    fieldCaption = "年份";
                    break;
                case "sex":
                    fieldCaption = "性别";
                    break;
                case "unit":
                    fieldCaption = "单位";
                    break;
                case "supply_no":
                    fieldCaption = "供应商";
                    break;
                case "newold":
                    fieldCaption = "上货日期";
                    break;
                case "goods_no":
                    fieldCaption = "货号";
                    break;
                // ToLower leaves this key as it is, so it only matches exactly.
                case "货号":
                    fieldCaption = "货号";
                    break;
                case "property":
                    fieldCaption = "属性";
                    break;
                case "goods_name":
                    fieldCaption = "货品名称";
                    break;
                case "xingzhi":
                    fieldCaption = "性质";
                    break;
                case "helpremember":
                    fieldCaption = "助记码";
                    break;
                case "shutout":
                    fieldCaption = "是否停用";
                    break;
                case "designer":
                    fieldCaption = "设计师";
                    break;
                case "fillmaterial":
                    fieldCaption = "填充成分";
                    break;
                case "goodsdate":
                    fieldCaption = "货期";
                    break;
                case "insidematerial":
                    fieldCaption = "里料成分";
                    break;
                case "manufacturer":
                    fieldCaption = "厂家编号";
                    break;
                case "material1":
                    fieldCaption = "面料1";
                    break;
                case "material2":
                    fieldCaption = "面料2";
                    break;
                case "material3":
                    fieldCaption = "面料3";
                    break;
                case "reserve1":
                    fieldCaption = "折扣类别";
                    break;
                case "reserve2":
                    fieldCaption = "换货类别";
                    break;
                case "estimateddeliverydate":
                    fieldCaption = "预计交货日期";
                    break;
                case "definition1":
                    fieldCaption = "自定义1";
                    break;
                case "definition2":
                    fieldCaption = "自定义2";
                    break;
                case "definition3":
                    fieldCaption = "自定义3";
                    break;
                case "definition4":
                    fieldCaption = "自定义4";
                    break;
                case "definition5":
                    fieldCaption = "自定义5";
                    break;
                case "definition6":
                    fieldCaption = "自定义6";
                    break;
                case "definition7":
                    fieldCaption = "自定义7";
                    break;
                case "definition8":
                    fieldCaption = "自定义8";
                    break;
                default:
                    break;
            }
            return fieldCaption;
        }

        /// <summary>
        /// 获取供应商字段名
        /// </summary>
        public static string GetSupplyFieldCaption(string fieldName)
        {
            string fieldCaption = "";
            // Both "company" and "company_id" map to one caption, so a field gets the same caption
            // before and after GetFieldName renames it.
            fieldName = fieldName.ToLower();
            switch (fieldName)
            {
                case "supply_no":
                    fieldCaption = "供应商编号";
                    break;
                case "supply_abv":
                    fieldCaption = "供应商简称";
                    break;
                case "company":
                case "company_id":
                    fieldCaption = "公司编号";
                    break;
                case "region":
                    fieldCaption = "区域";
                    break;
                case "province":
                    fieldCaption = "省份";
                    break;
                case "city":
                    fieldCaption = "城市";
                    break;
                case "group":
                    fieldCaption = "组";
                    break;
                case "supplysort":
                    fieldCaption = "类别";
                    break;
                case "xingzhi":
                    fieldCaption = "性质";
                    break;
                case "balancemode":
                    fieldCaption = "结算方式";
                    break;
                case "shutout":
                    fieldCaption = "是否停用";
                    break;
                default:
                    break;
            }
            return fieldCaption;
        }

        /// <summary>
        /// 获取仓库字段名
        /// </summary>
        public static string GetWarehouseFieldCaption(string fieldName)
        {
            string fieldCaption = "";
            fieldName = fieldName.ToLower();
            switch (fieldName)
            {
                case "warehouse_no":
                    fieldCaption = "仓库编号";
                    break;
                case "company":
                case "company_id":
                    fieldCaption = "公司编号";
                    break;
                case "region":
                    fieldCaption = "区域";
                    break;
                case "waregroup":
                    fieldCaption = "仓库组";
                    break;
                case "shutout":
                    fieldCaption = "是否停用";
                    break;
                default:
                    break;
            }
            return fieldCaption;
        }

        /// <summary>
        /// 获取客户字段名
        /// </summary>
        public static string GetCustomerFieldCaption(string fieldName)
        {
            string fieldCaption = "";
            fieldName = fieldName.ToLower();
            switch (fieldName)
            {
                case "region":
                    fieldCaption = "区域";
                    break;
                case "group":
                    fieldCaption = "组";
                    break;
                case "mathod":
                    fieldCaption = "经营方式";
                    break;
                case "city":
                    fieldCaption = "城市";
                    break;
                case "fictitiousperson":
                    fieldCaption = "法人";
                    break;
                case "sort":
                    fieldCaption = "类别";
                    break;
                case "company":
                case "company_id":
                    fieldCaption = "公司编号";
                    break;
                case "repoffice_id":
                    fieldCaption = "办事处";
                    break;
                case "vipusegroup":
                    fieldCaption = "会员使用组";
                    break;
                case "customer_id":
                    fieldCaption = "渠道编号";
                    break;
                case "abbrev":
                    fieldCaption = "渠道简称";
                    break;
                case "country":
                    fieldCaption = "国家";
                    break;
                case "dealinpattern":
                    fieldCaption = "经营模式";
                    break;
                case "level":
                    fieldCaption = "等级";
                    break;
                case "propertylevel":
                    fieldCaption = "道具级别";
                    break;
                case "province":
                    fieldCaption = "省份";
                    break;
                case "saleman":
                    fieldCaption = "业务员";
                    break;
                case "shutout":
                    fieldCaption = "是否停用";
                    break;
                default:
                    break;
            }
            return fieldCaption;
        }

        private static void ConvertConditionTable(IGrouping<string, DataRow> conditionData, string strCaption, DataSet ds, DataTable dt, string fieldName)
        {
            {
                // A blank mapped name falls back to the group key so the child table never gets a
                // blank column name.
                fieldName = string.IsNullOrWhiteSpace(fieldName) ? conditionData.Key : fieldName;
            }
            DataRow drNew = dt.NewRow();
            dt.Rows.Add(drNew);
            // A field with one value is stored inline with ConditionType 0; a field with several
            // values gets an empty Data, ConditionType 4 and its own child table.
            if (conditionData.Count() == 1)
            {
                drNew["ID"] = conditionData.Key;
                drNew["Caption"] = strCaption;
                // A value that trims to "[空]" is stored as " [空]" with a leading space, which
                // survives GetConditionRecord's TrimEnd; any other value is stored untrimmed.
                drNew["Data"] = conditionData.FirstOrDefault()["Value"].ToString().Trim() == "[空]" ? " [空]" : conditionData.FirstOrDefault()["Value"];
                drNew["ConditionType"] = 0;
            }
            else
            {
                drNew["ID"] = conditionData.Key;
                drNew["Caption"] = strCaption;
                drNew["Data"] = "";
                drNew["ConditionType"] = 4;

                // E.g. base table "__goods__" and key "Brand" give "__goods__$brand$"; the '$' is
                // what makes GetConditionRecord skip this table as a record table.
                DataTable dtChild = new DataTable(dt.TableName+ "$" + conditionData.Key.ToLower() + "$");
                ds.Tables.Add(dtChild);
                // The single column uses the mapped name, e.g. "Company_ID" for a Customer
                // "company" group, while the record's ID keeps the original key.
                dtChild.Columns.Add(fieldName, typeof(string));
                foreach (var dataRow in conditionData)
                {
                    DataRow drChild = dtChild.NewRow();
                    dtChild.Rows.Add(drChild);
                    // Each value follows the same "[空]" rule as the inline case, one child row per
                    // input row.
                    drChild[fieldName] = dataRow["Value"].ToString().Trim() == "[空]" ? " [空]" : dataRow["Value"];
                }
            }
        }

        /// <summary>
        /// 获取指定字段的选择值
        /// </summary>
        public static DataSet GetSelectIDData(DataTable source, string fieldName)
        {
            DataTable dataTable = new DataTable();
            DataSet result = new DataSet();
            result.Tables.Add(dataTable);
            dataTable.Columns.Add("Index", typeof(int));
            dataTable.Columns.Add("ID", typeof(string));
            dataTable.Columns.Add("Name", typeof(string));
            // Single quotes are doubled so the name is a valid filter literal; a null name formats
            // as empty text, giving FieldName = ''.
            DataRow[] values = source.Select(string.Format("FieldName = '{0}'", fieldName == null ? null : fieldName.Replace("'", "''")));
            // No matching rows returns a DataSet whose one table has the three columns and no
            // rows.
            if (values.Length < 1) return result;
            if (values.Length == 1)
            {
                DataRow row = dataTable.NewRow();
                row["Index"] = 0;
                // The value is trimmed at the end and uppercased, e.g. "ab01 " becomes "AB01"; the
                // Name column is left unset.
                row["ID"] = ConvertService.ConvertToString(values[0]["Value"]).TrimEnd().ToUpper();
                dataTable.Rows.Add(row);
            }
            else
            {
                for (int i = 0; i < values.Length; i++)
                {
                    DataRow row = dataTable.NewRow();
                    dataTable.Rows.Add(row);
                    // Index is the position in the Select result, 0 for the first match.
                    row["Index"] = i;
                    row["ID"] = ConvertService.ConvertToString(values[i]["Value"]).TrimEnd().ToUpper();
                }
            }

            return result;
        }


        /// <summary>
        /// 获取空的查询条件
        /// </summary>
        /// <returns></returns>
        public static DataTable GetEmptySelectQueryCondition()
        {
            // This two-column shape is what ConvertDataSet reads as its condition input and what
            // GetConditionRecord returns.
            DataTable result = new DataTable();
            result.Columns.Add("FieldName", typeof(string));
            result.Columns.Add("Value", typeof(string));
            return result;
        }

        /// <summary>
        /// 获取设置过的查询条件
        /// </summary>
        /// <returns></returns>
        public static DataTable GetConditionRecord(DataSet selectData, SelectFormType type, DataTable dtExcludeField = null)
        {
            DataTable result = GetEmptySelectQueryCondition();
            //存储带值的查询条件
            StringBuilder stb = new StringBuilder();
            // Holds the names of tables already read as value lists, so the check below keeps
            // their rows from being read again as condition records.
            List<string> stbList = new List<string>();
            stbList.Clear();
            string dataTableName = "";
            foreach (DataTable dt in selectData.Tables)
            {

                // Child tables built by ConvertConditionTable contain '$' and are read only
                // through the record that names them, never as record tables.
                if (dt.TableName.Contains("$")) { continue; }
                if (stbList.Contains(dt.TableName)) continue;
                foreach (DataRow dr in dt.Rows)
                {
                    string fieldName = dr["ID"].ToString();
                    // Only trailing spaces are removed, so a stored " [空]" keeps its leading
                    // space.
                    string strValue = dr["Data"].ToString().TrimEnd();
                    string realFieldName = fieldName;

                    #region 根据勾选结果，去掉不需要去检索的条件
                    if (dtExcludeField != null)
                    {
                        foreach (DataRow drExclude in dtExcludeField.Rows)
                        {
                            if (ConvertService.ConvertToString(drExclude["SelectFieldName"]).Equals(fieldName, StringComparison.CurrentCultureIgnoreCase))
                            {
                                realFieldName = string.Empty;
                                //多个忽略条件相同的时候，只过滤一次
                                dtExcludeField.Rows.Remove(drExclude);
                                break;
                            }
                        }
                    }
                    #endregion
                    // An excluded field adds no output rows, even if it has inline data or a value
                    // table.
                    if (string.IsNullOrWhiteSpace(realFieldName)) continue;
                    #region 转换成SQL查询条件的时候，还是用原字段名
                    string fieldCaption = GetFieldCaption(type, realFieldName);
                    #endregion
                    // This drops the userno record and any field with no caption for this type;
                    // e.g. "userno" with Goods gives "" and is skipped.
                    if (string.IsNullOrWhiteSpace(fieldCaption)) continue;
                    Torvoza.Common.QueryManager.ConditionType condType = (Torvoza.Common.QueryManager.ConditionType)dr["ConditionType"];

                    switch (condType)
                    {
                        // The value table name comes from QueryManager, using this table's name
                        // and the field, and is lowercased before lookup.
                        case Torvoza.Common.QueryManager.ConditionType.ByList:
                            dataTableName = Torvoza.Common.QueryManager.GetDataTableNameByID(dt.TableName, fieldName).ToLower();
                            break;
                        case Torvoza.Common.QueryManager.ConditionType.Where:
                            // E.g. fieldName "Brand" gives the table "__brand__".
                            dataTableName = string.Format("__{0}__", fieldName).ToLower();
                            break;
                        case Torvoza.Common.QueryManager.ConditionType.Equal:
                        case Torvoza.Common.QueryManager.ConditionType.Like:
                        case Torvoza.Common.QueryManager.ConditionType.SelectData:
                        case Torvoza.Common.QueryManager.ConditionType.Point:
                            // Clearing the name sends these types to the inline Data branch below.
                            dataTableName = "";
                            break;
                        default:
                            break;
                    }
                    // A non-empty name must be a table in selectData; each of its rows becomes one
                    // output row for this field.
                    if (!string.IsNullOrEmpty(dataTableName))
                    {
                        // Recording the name makes the outer loop skip that table if it comes
                        // later in selectData.Tables.
                        stbList.Add(dataTableName);
                        foreach (DataRow drValue in selectData.Tables[dataTableName].Rows)
                        {
                            DataRow drNew = result.NewRow();
                            result.Rows.Add(drNew);
                            #region 转换成SQL查询条件的时候，还是用原字段名
                            drNew["FieldName"] = fieldName;
                            #endregion
                            // Only the first column of the value table is read, trimmed at the
                            // end.
                            drNew["Value"] = ConvertService.ConvertToString(drValue[0]).TrimEnd();
                        }
                    }
                    else if (!string.IsNullOrEmpty(strValue))
                    {
                        DataRow drNew = result.NewRow();
                        result.Rows.Add(drNew);
                        #region 转换成SQL查询条件的时候，还是用原字段名
                        drNew["FieldName"] = fieldName;
                        #endregion
                        drNew["Value"] = strValue;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// GetFieldName and GetFieldCaption switch on these four values to pick the field-name
        /// mapping and the caption table.
        /// </summary>
        public enum SelectFormType
        {
            Customer,
            Warehouse,
            Goods,
            Supply
        }
    }
}
