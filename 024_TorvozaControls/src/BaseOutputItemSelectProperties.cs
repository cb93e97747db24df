/*
 * Builds and reads an in-memory table of output-field settings for a query. Each row holds a field
 * (FieldID), its caption (FieldName, the primary key), an expression and whether it is grouped.
 * Instance methods add rows in one of two ways: one at a time under a single ROOT row, or from a
 * dictionary as a parent row with children. Reading OutputData renumbers child IDs before handing
 * out the DataSet. The static methods work on any DataSet holding an "OutputItem" table:
 * GetOutputItem turns its rows into select, group by and order by text, while Contains and Remove
 * look up or delete rows by FieldID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;

namespace Torvoza.Controls
{
    /// <summary>
    /// 提供OutputItem的設定屬性
    /// </summary>
    public class BaseOutputItemSelectProperties
    {
        /// <summary>
        /// Column names of the OutputItem table; Remove builds its filter from FIELD_FIELDID, while
        /// the constructor spells the same names out.
        /// </summary>
        public const string FIELD_ID = "ID";
        public const string FIELD_PARENTID = "ParentID";
        public const string FIELD_FIELDID = "FieldID";
        public const string FIELD_FIELDNAME = "FieldName";
        public const string FIELD_EXPRESSION = "Expression";
        public const string FIELD_ISGROUP = "IsGroup";
        public const string FIELD_ORDERINDEX = "OrderIndex";
        public const string FIELD_TOOLTIP = "ToolTip";
        #region 欄位定義
        /// <summary>
        /// Counter shared by the AddOutputItem overloads: the caption overload sets it to 1 when it
        /// adds the ROOT row, and the dictionary overload raises it to at least 1000 and doubles it
        /// after each group.
        /// </summary>
        private int requireID;              // 需求ID
        private DataSet dataSource;         // Output的來源
        /// <summary>
        /// The table built in the constructor; it stays the target of adding and renumbering even
        /// if OutputData is later set to another DataSet.
        /// </summary>
        private readonly DataTable tblOutputItem;
        #endregion
        #region 屬性
        /// <summary>
        /// 要Output的來源
        /// </summary>
        public DataSet OutputData
        {
            // Every read renumbers the rows whose ID is still 0, so the IDs a caller sees are
            // settled at read time.
            get { this.RecountRequireID(); return this.dataSource; }
            set { this.dataSource = value; }
        }
        #endregion
        #region 建構式
        public BaseOutputItemSelectProperties()
        {
            this.dataSource = new DataSet();
            this.tblOutputItem = new DataTable("OutputItem");
            this.dataSource.Tables.Add(this.tblOutputItem);

            // The AddOutputItem overloads pass row values by position, so they depend on this
            // column order.
            this.tblOutputItem.Columns.Add("ID", typeof(int));
            this.tblOutputItem.Columns.Add("ParentID", typeof(int));
            this.tblOutputItem.Columns.Add("FieldID", typeof(string));
            this.tblOutputItem.Columns.Add("FieldName", typeof(string));
            this.tblOutputItem.Columns.Add("Expression", typeof(string));
            this.tblOutputItem.Columns.Add("IsGroup", typeof(bool));
            this.tblOutputItem.Columns.Add("OrderIndex", typeof(int));
            this.tblOutputItem.Columns.Add("ToolTip", typeof(string));

            // FieldName, the caption, is the key, so two rows cannot share a caption: Rows.Add
            // throws ConstraintException on a repeat, and the dictionary overload looks up this
            // key to skip repeats.
            this.tblOutputItem.PrimaryKey = new DataColumn[] { this.tblOutputItem.Columns["FieldName"] };
        }
        #endregion
        #region 方法
        /// <summary>
        /// 新增Output Item 只包含 SUM Group By 與 Output
        /// </summary>
        /// <param name="fieldName">欄位名稱</param>
        /// <param name="caption">要呈現的Caption</param>
        /// <param name="expression">The expression.</param>
        /// <param name="isGroup">The is group.</param>
        public void AddOutputItem(string fieldName, string caption, string expression, bool isGroup)
        {
            AddOutputItem(fieldName, caption, expression, isGroup, null);
        }
        /// <summary>
        /// 新增Output Item 只包含 SUM Group By 與 Output
        /// </summary>
        /// <param name="fieldName">欄位名稱</param>
        /// <param name="caption">要呈現的Caption</param>
        /// <param name="expression">運算公式(尚未支援)</param>
        /// <param name="isGroup">是否計算SUM與Group by</param>
        /// <param name="tooltip">游標移過顯示的tooltip訊息</param>
        public void AddOutputItem(string fieldName, string caption, string expression, bool isGroup, string tooltip)
        {
            // The first call adds a ROOT parent row. Later items carry the ROOT row's ID 1 as
            // ParentID and ID 0, so RecountRequireID can number them.
            string strParentID = "ROOT";
            if (!Contains(this.tblOutputItem, strParentID))
            {
                // 與下方是相反的
                if (this.requireID == 0) this.requireID = 1;
                // Only six values are given, so OrderIndex and ToolTip stay DBNull; the caption
                // "Output" is now taken, and a later item with that caption would hit the key
                // constraint.
                this.tblOutputItem.Rows.Add(new object[] { 1, 0, strParentID, "Output", "", false });
            }

            // ID 0 marks the row for renumbering, and the null OrderIndex is stored as DBNull.
            this.tblOutputItem.Rows.Add(new object[] { 0, 1, fieldName, caption, expression, isGroup, null, tooltip });
        }

        /// <summary>
        /// 新增Output Item 只包含 SUM Group By 與 Output
        /// </summary>
        /// <param name="dictData">資料項目</param>
        /// <param name="alias">資料別名</param>
        public void AddOutputItem(Dictionary<string, string> dictData, string alias)
        {
            // Group IDs start at 1000 and double after each call: 1000, 2000, 4000 and so on.
            // After 1000 × 2^21, the next doubling wraps to a negative number in an unchecked
            // context, and this check resets it to 1000.
            if (this.requireID < 1000)
            {
                this.requireID = 1000;
            }

            this.AddOutputItem(dictData, this.requireID, alias);
            this.requireID *= 2;
        }

        /// <summary>
        /// 新增Output Item(沿用原始碼, 不追加號碼)
        /// </summary>
        /// <param name="dictData">資料項目</param>
        /// <param name="requireID">需求ID</param>
        /// <param name="alias">資料別名</param>
        private void AddOutputItem(Dictionary<string, string> dictData, int requireID, string alias)
        {
            // The first key not already present becomes the parent row, with ID requireID and
            // ParentID 0. Each later new key becomes its child, with ID 0 and ParentID requireID,
            // and all are marked IsGroup. With requireID 1000, alias "A" and {Col1: Name1, Col2:
            // Name2}, the rows are (1000, 0, Col1, Name1, A.Col1) and (0, 1000, Col2, Name2,
            // A.Col2). A later read of OutputData makes the child's ID 1001.
            bool isFirst = true;
            foreach (string key in dictData.Keys)
            {
                // 防止資料重複, 多餘處理
                if (this.tblOutputItem.Rows.Find(dictData[key]) != null)
                {                    
                    // Find checks the dictionary value, the caption, against the FieldName key, so
                    // an entry whose caption already exists is skipped even if its key differs.
                    continue;
                }

                if (isFirst)
                    this.tblOutputItem.Rows.Add(new object[] { requireID, 0, key, dictData[key], this.GetExpression(alias, key), true, null, null });
                else
                    this.tblOutputItem.Rows.Add(new object[] { 0, requireID, key, dictData[key], this.GetExpression(alias, key), true, null, null });

                // Cleared only after a row is added, so if the first key is skipped the next new
                // key becomes the parent.
                isFirst = false;
            }
        }

        /// <summary>
        /// 別名與欄位名稱的組合
        /// </summary>
        /// <param name="alias">別名</param>
        /// <param name="fieldName">欄位名稱</param>
        /// <returns></returns>
        private string GetExpression(string alias, string fieldName)
        {
            // A null alias is not equal to string.Empty and goes on to the later branches.
            if (alias == string.Empty) return fieldName;
            // "%A_" marks where the alias goes, and every occurrence is replaced: alias "T" turns
            // "SUM(%A_Qty)" into "SUM(T.Qty)".
            if (fieldName.Contains("%A_")) return fieldName.Replace("%A_", alias + ".");
            // Otherwise the alias prefixes the whole name, so "T" and "Qty" give "T.Qty".
            return string.Format("{0}.{1}", alias, fieldName);
        }

        /// <summary>
        /// 取得Output的欄位，並以分號區隔
        /// </summary>
        /// <param name="data">資料</param>
        /// <param name="outputItem">要呈現的Output欄位，以分號區隔<</param>
        /// <param name="groupItem">要Group的欄位，以分號區隔</param>
        /// <param name="orderItem">要Order的欄位，以分號區隔</param>
        public static void GetOutputItem(DataSet data, ref string outputItem, ref string groupItem, ref string orderItem)
        {
            GetOutputItem(data, ref outputItem, ref groupItem, ref orderItem, null);
        }

        /// <summary>
        /// Works like the overload above, but rows whose FieldID is in excludeFieldID are left out
        /// of all three outputs.
        /// </summary>
        public static void GetOutputItem(DataSet data, ref string outputItem, ref string groupItem, ref string orderItem, string[] excludeFieldID)
        {
            // Without an OutputItem table the ref strings keep whatever they held.
            if (!data.Tables.Contains("OutputItem")) return;

            // Rows are read in OrderIndex order from a copy. Field<int> cannot read DBNull, so
            // every row needs an OrderIndex, and CopyToDataTable needs at least one row.
            DataTable tblOutputItem = data.Tables["OutputItem"].AsEnumerable().OrderBy(q => q.Field<int>("OrderIndex")).CopyToDataTable();
            StringBuilder builder = new StringBuilder();
            StringBuilder group = new StringBuilder();
            builder.Clear();
            group.Clear();
            foreach (DataRow row in tblOutputItem.Rows)
            {
                // The ROOT row is not an output field and adds nothing to any list.
                if (row["FieldID"].Equals("ROOT"))
                    continue;

                if (excludeFieldID != null && excludeFieldID.Contains(row["FieldID"]))
                {
                    continue;
                }

                // 只做Group時，不必填寫Expression
                if (row["Expression"].ToString().StartsWith("$", StringComparison.Ordinal))
                    builder.AppendFormat(",{0}", row["Expression"]);
                else
                    builder.AppendFormat(",{0} {1}", row["Expression"], row["FieldName"]);
                
                // Only the expression goes into the group list, without the caption.
                if (Convert.ToBoolean(row["IsGroup"]))
                    group.AppendFormat(",{0}", row["Expression"]);
            }

            // Each piece was appended with a leading comma, which Substring(1) drops; an empty
            // builder leaves outputItem unchanged. Rows (A.Col1, Name1, grouped) and ($x, not
            // grouped) give "A.Col1 Name1,$x" and "group by A.Col1".
            if (!string.IsNullOrEmpty(builder.ToString()))
                outputItem = builder.ToString().Substring(1);

            if (!string.IsNullOrEmpty(group.ToString()))
                groupItem = "group by " + group.ToString().Substring(1);

            // The order by list repeats the group by list, and both are left unchanged when no row
            // is grouped.
            if (!string.IsNullOrEmpty(group.ToString()))
                orderItem = "order by " + group.ToString().Substring(1);
        }

        /// <summary>
        /// 確認是否有指定的欄位存在
        /// </summary>
        /// <param name="data">資料</param>
        /// <param name="fieldID">欄位</param>
        /// <returns></returns>
        public static bool Contains(DataTable data, string fieldID)
        {
            // FieldID is compared with == on strings, so the match is exact and case-sensitive; a
            // null fieldID matches rows whose FieldID is DBNull.
            IList<DataRow> rows =data.AsEnumerable().Where(q => q.Field<string>("FieldID") == fieldID).ToList();

            return rows.Count > 0;
        }

        /// <summary>
        /// 確認是否有指定的欄位全部存在
        /// </summary>
        /// <param name="data">資料</param>
        /// <param name="fields">欄位</param>
        /// <param name="isAnd">是否為全部存在的Mode (false則為只要有一樣存在就為true模式)</param>
        /// <returns></returns>
        public static bool Contains(DataSet data, string[] fieldIDList, bool isAnd = true)
        {
            // Returns false when the table is absent, in either mode.
            if (!data.Tables.Contains("OutputItem")) return false;

            return Contains(data.Tables["OutputItem"], fieldIDList, isAnd);
        }

        /// <summary>
        /// 確認是否有指定的欄位全部存在
        /// </summary>
        /// <param name="data">資料</param>
        /// <param name="fieldID">欄位</param>
        /// <param name="isAnd">是否為全部存在的Mode (false則為只要有一樣存在就為true模式)</param>
        /// <returns></returns>
        public static bool Contains(DataTable data, string[] fieldIDList, bool isAnd = true)
        {
            // With isAnd an empty list returns true, while in the any mode an empty list returns
            // false.
            if (isAnd)
            {
                foreach (string fieldID in fieldIDList)
                {
                    if (!Contains(data, fieldID)) return false;
                }

                return true;
            }
            else
            {
                // Counts every match instead of stopping at the first; only whether the count is
                // above zero matters.
                int temp = 0;
                foreach (string fieldID in fieldIDList)
                {
                    if (Contains(data, fieldID)) temp++;
                }

                return temp > 0;
            }
        }

        /// <summary>
        /// 確認是否有指定的欄位存在
        /// </summary>
        /// <param name="data">資料</param>
        /// <param name="fieldID">欄位</param>
        /// <returns></returns>
        public static bool Contains(DataSet data, string fieldID)
        {
            if (!data.Tables.Contains("OutputItem")) return false;

            return Contains(data.Tables["OutputItem"], fieldID);
        }


        /// <summary>
        /// 刪除指定的欄位
        /// </summary>
        /// <param name="data"></param>
        /// <param name="fieldID"></param>
        /// <returns></returns>
        public static DataSet Remove(DataSet data, string fieldID)
        {
            if (data.Tables.Contains("OutputItem"))
            {
                // Single quotes are doubled for the filter syntax and a null fieldID is searched
                // as empty; only the first matching row is removed.
                DataRow[] rows = data.Tables["OutputItem"].Select(string.Format("{0}='{1}'", FIELD_FIELDID, (fieldID ?? string.Empty).Replace("'", "''")));

                if (rows.Length == 0) return data;
                
                data.Tables["OutputItem"].Rows.Remove(rows[0]);
            }

            // Returns the same DataSet it was given, changed in place.
            return data;
        }

        /// <summary>
        /// 由最下層重新計算ParentID
        /// </summary>
        private void RecountRequireID()
        {
            // 重新計算NO
            int no = 0;
            foreach (DataRow row in this.tblOutputItem.Rows)
            {
                // Rows are walked in table order. Each ID 0 row takes the next number after the
                // last non-zero ID seen, for example 1000, 0, 0 becomes 1000, 1001, 1002.
                // IDs are read as 32-bit integers.
                if (Convert.ToInt32(row["ID"]) == 0)
                {
                    no++;
                    row["ID"] = no;
                }
                else
                {
                    // A non-zero ID restarts the count, so children added right after their parent
                    // follow its ID: under the ROOT row with ID 1, items become 2, 3 and so on.
                    no = Convert.ToInt32(row["ID"]);
                }
            }
        }
        #endregion
    }
}
