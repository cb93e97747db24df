using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Torvoza.Core;

namespace Torvoza.Common.Dal
{
    public partial class Commons
    {
        /// <summary>
        /// 商品自定义项(Goods.Definition1..N)的个数; 扩展插件(CommonsExtendObject)给出时用其值
        /// </summary>
        public static object getGoodsDefinitionCount(string userNo)
        {
            PluginManager.PluginManager pluginManager = new PluginManager.PluginManager();
            pluginManager.PluginPath = AppDomain.CurrentDomain.BaseDirectory + "bin\\Enhancement";
            CommonsExtendObject extendObject = (CommonsExtendObject)pluginManager.GetBaseType(typeof(CommonsExtendObject).Name);
            if (extendObject != null && ExtendCommon.MethodIsOverridden(extendObject, "GetGoodsDefinitionCountExtend"))
                return extendObject.GetGoodsDefinitionCountExtend(userNo);

            Database db = DatabaseService.NewDatabase();
            DbCommand cmd = db.GetSqlStringCommand("SELECT COUNT(1) FROM syscolumns WHERE id = OBJECT_ID('Goods') AND name LIKE 'Definition%'");
            return ConvertService.ConvertToInt(db.ExecuteScalar(cmd));
        }

        /// <summary>
        /// 客户自定义项(Customer.Definition1..N)的个数; 扩展插件(CommonsExtendObject)给出时用其值
        /// </summary>
        public static object getCustomerDefinitionCount(string userNo)
        {
            PluginManager.PluginManager pluginManager = new PluginManager.PluginManager();
            pluginManager.PluginPath = AppDomain.CurrentDomain.BaseDirectory + "bin\\Enhancement";
            CommonsExtendObject extendObject = (CommonsExtendObject)pluginManager.GetBaseType(typeof(CommonsExtendObject).Name);
            if (extendObject != null && ExtendCommon.MethodIsOverridden(extendObject, "GetCustomerDefinitionCountExtend"))
                return extendObject.GetCustomerDefinitionCountExtend(userNo);

            Database db = DatabaseService.NewDatabase();
            DbCommand cmd = db.GetSqlStringCommand("SELECT COUNT(1) FROM syscolumns WHERE id = OBJECT_ID('Customer') AND name LIKE 'Definition%'");
            return ConvertService.ConvertToInt(db.ExecuteScalar(cmd));
        }

        /// <summary>
        /// 尺码数量列(S1)的 SQL 类型, 如 INT 或 DECIMAL(18,2)
        /// </summary>
        public static string GetQuantityFieldType()
        {
            Database db = DatabaseService.NewDatabase();
            DbCommand cmd = db.GetSqlStringCommand(
                "SELECT DATA_TYPE, NUMERIC_PRECISION, NUMERIC_SCALE FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'Stock' AND COLUMN_NAME = 'S1'");
            DataTable dt = db.ExecuteDataSet(cmd).Tables[0];
            if (dt.Rows.Count == 0)
                return "INT";
            return QuantityFieldType(ConvertService.ConvertToString(dt.Rows[0]["DATA_TYPE"]), dt.Rows[0]["NUMERIC_PRECISION"], dt.Rows[0]["NUMERIC_SCALE"]);
        }

        /// <summary>
        /// 列类型的声明写法: 小数类型带上精度与小数位
        /// </summary>
        private static string QuantityFieldType(string dataType, object precision, object scale)
        {
            dataType = dataType.Trim().ToUpper();
            if (dataType == "DECIMAL" || dataType == "NUMERIC")
                return string.Format("{0}({1},{2})", dataType, ConvertService.ConvertToInt(precision), ConvertService.ConvertToInt(scale));
            return dataType;
        }

        /// <summary>
        /// 行转列: 将 sourceTable 按 pivotField 的每个取值展开成列(列名为前缀 + 取值), 放入新临时表并返回表名.
        /// valueFields: 列名前缀 -> 取值列; groupFields 为空时, 除 pivotField, 取值列和 removeFields 外的列都作为分组列;
        /// cellValue 不为空时, 有行的单元格取该值; aggregate 为聚合函数(sum, min, max ...);
        /// isNullToZero 时空单元格为 0; hasTotal 时加一列 Total(各展开列之和)
        /// </summary>
        public static string VerticalTohorizontal(Database db, DbConnection conn, string sourceTable, string pivotField,
            Dictionary<string, string> valueFields, List<string> groupFields, List<string> removeFields,
            bool isNullToZero, bool hasTotal, string cellValue, string aggregate)
        {
            DbCommand cmd = db.GetSqlStringCommand(string.Format("SELECT DISTINCT [{0}] FROM {1} ORDER BY [{0}]", pivotField, sourceTable));
            cmd.Connection = conn;
            DataTable dtPivot = db.ExecuteDataSet(cmd).Tables[0];

            if (groupFields == null)
            {
                cmd = db.GetSqlStringCommand(string.Format("SELECT TOP 0 * FROM {0}", sourceTable));
                cmd.Connection = conn;
                DataTable schema = db.ExecuteDataSet(cmd).Tables[0];
                List<string> skip = new List<string> { pivotField };
                skip.AddRange(valueFields.Values);
                if (removeFields != null) skip.AddRange(removeFields);
                groupFields = schema.Columns.Cast<DataColumn>().Select(c => c.ColumnName)
                    .Where(name => !skip.Any(s => s.Equals(name, StringComparison.OrdinalIgnoreCase))).ToList();
            }

            string resultTable = DatabaseService.NewTempTableName();
            cmd = db.GetSqlStringCommand(string.Empty);
            cmd.Connection = conn;
            StringBuilder sql = new StringBuilder();
            List<string> pivotColumns = new List<string>();
            sql.Append("SELECT ").Append(string.Join(", ", groupFields.Select(f => "[" + f + "]")));
            for (int i = 0; i < dtPivot.Rows.Count; i++)
            {
                string pivotValue = ConvertService.ConvertToString(dtPivot.Rows[i][0]);
                db.AddInParameter(cmd, "P" + i, DbType.String, pivotValue);
                foreach (KeyValuePair<string, string> value in valueFields)
                {
                    string cell = string.IsNullOrEmpty(cellValue) ? "[" + value.Value + "]" : "@Cell";
                    string expression = string.Format("{0}(CASE WHEN [{1}] = @P{2} THEN {3} END)", aggregate, pivotField, i, cell);
                    if (isNullToZero) expression = "ISNULL(" + expression + ", 0)";
                    string column = "[" + (value.Key + pivotValue).Replace("]", "]]") + "]";
                    pivotColumns.Add(column);
                    sql.AppendFormat(", {0} AS {1}", expression, column);
                }
            }
            if (!string.IsNullOrEmpty(cellValue))
                db.AddInParameter(cmd, "Cell", DbType.String, cellValue);
            sql.AppendLine();
            sql.AppendFormat("INTO {0} FROM {1}", resultTable, sourceTable).AppendLine();
            sql.Append("GROUP BY ").Append(string.Join(", ", groupFields.Select(f => "[" + f + "]")));
            if (hasTotal && pivotColumns.Count > 0)
            {
                sql.AppendLine();
                sql.AppendFormat("ALTER TABLE {0} ADD Total DECIMAL(18, 4) NULL", resultTable).AppendLine();
                sql.AppendFormat("EXEC('UPDATE {0} SET Total = {1}')", resultTable,
                    string.Join(" + ", pivotColumns.Select(c => "ISNULL(" + c + ", 0)")).Replace("'", "''"));
            }
            cmd.CommandText = sql.ToString();
            cmd.ExecuteNonQuery();
            return resultTable;
        }
    }
}
