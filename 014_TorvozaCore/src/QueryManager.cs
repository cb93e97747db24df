using System;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Torvoza.Core;

namespace Torvoza.Common
{
    /// <summary>
    /// 查询条件管理器: 条件数据集的第一个表(列 ID, Caption, Data, ConditionType)每个条件一行;
    /// 多选条件的所选行另成一表(GetDataTableNameByID), 附加条件(另一条件控件的条件数据集)的表以 __id__ 为名并入.
    /// 服务端以所收的条件数据集构造, 并设所用的数据库
    /// </summary>
    public class QueryManager
    {
        public const string ID_USER = "__UserNo";
        public const string CONDITION_TABLENAME_WAREHOUSE = "Warehouse";
        public const string CONDITION_TABLENAME_VIP = "VIP";
        public const string CONDITION_TABLENAME_CUSTOMER = "Customer";
        private const string DEFAULT_TABLENAME = "Condition";

        public enum ConditionType
        {
            /// <summary>按值定: 表为多选, 数据集为附加, 其余为单选</summary>
            Default,
            单选,
            多选,
            附加,
            范围,
            日期,
            年月,
            Equal,
            Contain,
            LIKE,
            EQUAL,
            And,
            GreatThan,
            LessThan,
            NotEqual,
            // EQ is another name of Equal; Collection (a set of values) of 多选, BETWEEN of 范围.
            EQ = Equal,
            Collection = 多选,
            BETWEEN = 范围,
            // In (one of the values picked, 049's board) is Default: a table is a multi-select, a data set attached.
            In = Default,
            // The smart allocation conditions (095): a value list table, a where clause, a
            // pattern, selected rows and a single point; Like is another name of LIKE.
            ByList = NotEqual + 1,
            Where,
            SelectData,
            Point,
            Like = LIKE,
            // The promotion goods conditions' names (093): a basic condition is a multi-select table, a user's an
            // attached data set, a typed-in one a single value, picked goods selected rows.
            ConditionBasic = 多选,
            CondtionUSER = 附加,
            ConditionDiy = 单选,
            ConditionGoods = SelectData
        }

        private readonly DataTable conditionTable;

        public QueryManager() : this(DEFAULT_TABLENAME)
        {
        }

        public QueryManager(string tableName)
        {
            QueryCondition = new DataSet();
            conditionTable = QueryCondition.Tables.Add(tableName);
            conditionTable.Columns.Add("ID", typeof(string));
            conditionTable.Columns.Add("Caption", typeof(string));
            conditionTable.Columns.Add("Data", typeof(string));
            conditionTable.Columns.Add("ConditionType", typeof(int));
        }

        /// <summary>
        /// 读取已有的条件数据集; 条件表为名为 tableName 的表, 没有时为第一个表
        /// </summary>
        public QueryManager(DataSet queryCondition, string tableName)
        {
            QueryCondition = queryCondition;
            conditionTable = queryCondition.Tables.Contains(tableName) ? queryCondition.Tables[tableName]
                : queryCondition.Tables.Count > 0 ? queryCondition.Tables[0] : null;
        }

        public QueryManager(DataSet findCondition) : this(findCondition, DEFAULT_TABLENAME)
        {
        }

        public DataSet QueryCondition { get; private set; }

        public Database Database { get; set; }

        public string TableName { get { return conditionTable == null ? DEFAULT_TABLENAME : conditionTable.TableName; } }

        public int ConditionCount { get { return conditionTable == null ? 0 : conditionTable.Rows.Count; } }

        /// <summary>
        /// 多选条件所选行的表名(小写, 条件框的摘要以小写的表名认出已摘要的表)
        /// </summary>
        public static string GetDataTableNameByID(string tableName, string id)
        {
            return string.Format("{0}_{1}", tableName, id).ToLower();
        }

        /// <summary>
        /// 加一个条件; 空值(null, 空串, 无行的表, 无表的数据集)不加
        /// </summary>
        public void AddCondition<T>(string id, string caption, T data, ConditionType conditionType)
        {
            object value = data;
            if (value == null || value == DBNull.Value) return;
            DataTable table = value as DataTable;
            DataSet dataSet = value as DataSet;
            if (table != null)
            {
                if (table.Rows.Count == 0) return;
                DataTable selected = table.Copy();
                selected.TableName = GetDataTableNameByID(TableName, id);
                QueryCondition.Tables.Add(selected);
                conditionTable.Rows.Add(id, caption, selected.TableName, (int)(conditionType == ConditionType.Default ? ConditionType.多选 : conditionType));
            }
            else if (dataSet != null)
            {
                if (dataSet.Tables.Count == 0) return;
                string attached = string.Format("__{0}__", id).ToLower();
                string prefix = dataSet.Tables[0].TableName;
                foreach (DataTable source in dataSet.Tables)
                {
                    DataTable copy = source.Copy();
                    copy.TableName = source.TableName.StartsWith(prefix, StringComparison.OrdinalIgnoreCase)
                        ? attached + source.TableName.Substring(prefix.Length) : source.TableName;
                    if (!QueryCondition.Tables.Contains(copy.TableName)) QueryCondition.Tables.Add(copy);
                }
                conditionTable.Rows.Add(id, caption, attached, (int)(conditionType == ConditionType.Default ? ConditionType.附加 : conditionType));
            }
            else
            {
                string text = Convert.ToString(value);
                if (text.Length == 0) return;
                conditionTable.Rows.Add(id, caption, text, (int)(conditionType == ConditionType.Default ? ConditionType.单选 : conditionType));
            }
        }

        public void AddCondition(string id, object data)
        {
            AddCondition(id, string.Empty, data, ConditionType.Default);
        }

        public void AddCondition(string id, object data, ConditionType conditionType)
        {
            AddCondition(id, string.Empty, data, conditionType);
        }

        public void AddCondition(string id, string caption, DataTable data)
        {
            AddCondition(id, caption, data, ConditionType.Default);
        }

        /// <summary>
        /// 加一个条件, text 为其在条件框中的显示
        /// </summary>
        public void AddCondition(string id, object data, string text, ConditionType conditionType)
        {
            AddCondition<object>(id, text, data, conditionType);
        }

        /// <summary>
        /// 条件 ID(不分大小写)的值, 没有时为空串
        /// </summary>
        public string GetDataByID(string id)
        {
            DataRow row = GetRowByID(id);
            return row == null ? string.Empty : ConvertService.ConvertToString(row["Data"]);
        }

        /// <summary>
        /// 多选条件 ID 的所选行, 没有时为 null
        /// </summary>
        public DataTable GetSelectDataByID(string id)
        {
            DataRow row = GetRowByID(id);
            if (row == null) return null;
            string name = ConvertService.ConvertToString(row["Data"]);
            return QueryCondition.Tables.Contains(name) ? QueryCondition.Tables[name] : null;
        }

        public void Clear()
        {
            for (int i = QueryCondition.Tables.Count - 1; i >= 0; i--)
            {
                if (QueryCondition.Tables[i] != conditionTable) QueryCondition.Tables.RemoveAt(i);
            }
            conditionTable.Rows.Clear();
        }

        private DataRow GetRowByID(string id)
        {
            if (conditionTable == null || !conditionTable.Columns.Contains("ID")) return null;
            foreach (DataRow row in conditionTable.Rows)
            {
                if (string.Equals(ConvertService.ConvertToString(row["ID"]), id, StringComparison.OrdinalIgnoreCase)) return row;
            }
            return null;
        }
    }
}
