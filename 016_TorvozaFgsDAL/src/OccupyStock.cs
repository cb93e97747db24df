/*
 * Records how much stock sorting-check bills occupy, in OccupyStockDetail. Each row holds a
 * register key, bill type, bill, stock item, goods, colour and length, with quantities spread over
 * size columns S1 to Sn, where n comes from Generic.GetMaxSizeCount. Every public save fixes the
 * bill type to Sorting, opens its own connection and passes it with a null transaction to a
 * private builder, which writes a SQL batch in a StringBuilder and binds values as parameters;
 * each overload taking userNo goes to a twin that also stores and matches Operator. Single-size
 * saves update or insert one size cell, while vertical and horizontal saves copy a DataTable to a
 * server table on the same open connection, delete the key's rows and insert grouped totals.
 * Delete clears rows by key, Find returns rows in a date range with a size class added, and
 * UpdateOccupyStockDateTime refreshes the timestamp that Find filters on.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;

using Torvoza.Core;

namespace Torvoza.Fgs.DAL
{
    /// <summary>
    /// 占用库存数据处理类
    /// </summary>
    public class OccupyStock
    {

        #region 根据量码表做占库

        /// <summary>
        /// 分拣复核的入库单占用
        /// </summary>
        /// <param name="registerKey">更新键值</param>
        /// <param name="warehouse_no">占用库位</param>
        /// <param name="billID">单据号</param>
        /// <param name="goods_no">部分出库，保存货号</param>
        /// <param name="colorid">色码</param>
        /// <param name="Long">长度</param>
        /// <param name="size">采购尺码</param>
        /// <param name="Quantity">占用数量</param>
        public static void SaveSortingOccupyBySize(string registerKey, string warehouse_no, string billID, string goods_no, string colorid, string Long, string size, int Quantity)
        {
            // Every public save in this file writes the BillType Sorting; only
            // UpdateOccupyStockDateTime takes the bill type from its caller.
            string bTypeID = "Sorting";
            // The count of size columns to list, S1 through S{maxSize}; a size field whose number
            // is above this count never matches in Save's insert list.
            int maxSize = Torvoza.Fgs.DAL.Generic.GetMaxSizeCount();
            // Maps the goods and purchase size to a column name of the form S plus a number. It is
            // upper-cased and trimmed because Save compares it with "S" + i exactly and
            // case-sensitively. A null result would throw on ToUpper before any connection opens.
            string fieldName = Torvoza.Fgs.DAL.Generic.GetGoodsSizeField(goods_no, size).ToUpper().Trim();

            // The connection is opened here and handed down, so the whole batch runs on it with no
            // transaction; the using block closes it when Save returns or throws.
            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                // warehouse_no is passed in the itemNo position, so it is stored in the
                // StockItemNo column and is part of the row's match key.
                Save(db, conn, null, registerKey, bTypeID, billID, warehouse_no, goods_no, colorid, Long, fieldName, Quantity, maxSize);
            }
        }

        /// <summary>
        /// Same flow as the overload above, but the twin Save also matches on and stores Operator,
        /// so rows of different operators with the same keys stay apart.
        /// </summary>
        public static void SaveSortingOccupyBySize(string registerKey, string warehouse_no, string billID, string goods_no, string colorid, string Long, string size, int Quantity, string userNo)
        {
            string bTypeID = "Sorting";
            int maxSize = Torvoza.Fgs.DAL.Generic.GetMaxSizeCount();
            string fieldName = Torvoza.Fgs.DAL.Generic.GetGoodsSizeField(goods_no, size).ToUpper().Trim();

            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                Save(db, conn, null, userNo, registerKey, bTypeID, billID, warehouse_no, goods_no, colorid, Long, fieldName, Quantity, maxSize);
            }
        }

        /// <summary>
        /// 分拣复核的入库单占用
        /// </summary>
        /// <param name="registerKey">更新键值</param>
        /// <param name="warehouse_no">占用库位</param>
        /// <param name="billID">单据号</param>
        /// <param name="goods_no">部分出库，保存货号</param>
        /// <param name="colorid">色码</param>
        /// <param name="Long">长度</param>
        /// <param name="fieldName">量码表字段名</param>
        /// <param name="Quantity">占用数量</param>
        public static void SaveSortingOccupyByFieldName(string registerKey, string warehouse_no, string billID, string goods_no, string colorid, string Long, string fieldName, int Quantity)
        {
            // Takes the size column name as given, with no upper-casing or trimming. For the
            // insert to place Quantity, it must equal S1..Sn exactly, e.g. "S2" and not "s2" or "
            // S2"; the update branch uses whatever name is passed as the column.
            string bTypeID = "Sorting";
            int maxSize = Torvoza.Fgs.DAL.Generic.GetMaxSizeCount();

            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                Save(db, conn, null, registerKey, bTypeID, billID, warehouse_no, goods_no, colorid, Long, fieldName, Quantity, maxSize);
            }
        }

        public static void SaveSortingOccupyByFieldName(string registerKey, string warehouse_no, string billID, string goods_no, string colorid, string Long, string fieldName, int Quantity, string userNo)
        {
            string bTypeID = "Sorting";
            int maxSize = Torvoza.Fgs.DAL.Generic.GetMaxSizeCount();

            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                Save(db, conn, null, userNo, registerKey, bTypeID, billID, warehouse_no, goods_no, colorid, Long, fieldName, Quantity, maxSize);
            }
        }

        /// <summary>
        /// 保存占用
        /// </summary>
        /// <param name="db">Database</param>
        /// <param name="conn">DbConnection</param>
        /// <param name="trans">DbTransaction</param>
        /// <param name="registerKey">RegisterKey</param>
        /// <param name="billType">单据类型</param>
        /// <param name="billID">单据号</param>
        /// <param name="itemNo">单据行号</param>
        /// <param name="goods_No">货号</param>
        /// <param name="colorid">色码</param>
        /// <param name="Long">长度</param>
        /// <param name="fieldName">量码表字段名</param>
        /// <param name="Quantity">占用数量</param>
        /// <param name="sizeCount">量码表数量</param>
        private static void Save(Database db, DbConnection conn, DbTransaction trans,
            string registerKey, string billType, string billID, string itemNo, string goods_No,
            string colorid, string Long, string fieldName, int Quantity, int sizeCount)
        {
            // strSQL is used twice: first to build the size column list, then cleared to build the
            // statement. That is why sizeFields and sizeValues are taken as strings before the
            // second clearing.
            System.Text.StringBuilder strSQL = new System.Text.StringBuilder();
            System.Text.StringBuilder fldValu = new System.Text.StringBuilder();
            // Checked on each call. When the column exists, InputDate is filled with GetDate() on
            // insert only; the update branch leaves it alone, so it keeps the time of the first
            // insert.
            bool isExistColumn = Torvoza.Fgs.DAL.Generic.ExistColumn("OccupyStockDetail", "InputDate");

            strSQL.Length = 0;
            fldValu.Length = 0;

            // Builds two lists in step, one column and one value for each size. Example with
            // sizeCount 3 and fieldName "S2": columns ", S1, S2, S3" and values ", 0, @Quantity,
            // 0". With sizeCount 0 both are empty and the insert writes no size columns.
            for (int i = 1; i <= sizeCount; i++)
            {
                strSQL.AppendFormat(", S{0}", i.ToString());

                string t = "S" + i.ToString();
                // Ordinal string equality. A fieldName that matches no S1..Sn leaves every
                // inserted size at 0, although the update branch would still target it.
                if (fieldName == t)
                    fldValu.Append(", @Quantity");
                else
                    fldValu.Append(", 0");
            }

            string sizeFields = strSQL.ToString();
            string sizeValues = fldValu.ToString();

            strSQL.Length = 0;
            // Upsert keyed on seven columns: register key, bill type, bill, stock item, goods,
            // colour and length. When a row exists, only the one size cell is overwritten with
            // Quantity, not added to, and UpdateDateTime is refreshed; the other size cells keep
            // their values.
            strSQL.AppendLine(" IF Exists( SELECT 1 FROM OccupyStockDetail ");
            strSQL.AppendLine("            WHERE RegisterKey = @RegisterKey AND BillType = @BillType ");
            strSQL.AppendLine("              AND BillID = @BillID AND StockItemNo = @StockItemNo");
            strSQL.AppendLine("              AND Goods_No = @Goods_No AND ColorID = @ColorID AND Long = @Long )");
            // The name goes inside brackets with any ] doubled, so it stays one delimited
            // identifier. A null fieldName becomes [], an empty column name, and the server
            // refuses the batch.
            strSQL.AppendLine(" UPDATE OccupyStockDetail SET [" + (fieldName ?? string.Empty).Replace("]", "]]") + "] = @Quantity, UpdateDateTime = GetDate()");
            strSQL.AppendLine(" WHERE RegisterKey = @RegisterKey AND BillType = @BillType ");
            strSQL.AppendLine("   AND BillID = @BillID AND StockItemNo = @StockItemNo");
            strSQL.AppendLine("   AND Goods_No = @Goods_No AND ColorID = @ColorID AND Long = @Long ");
            strSQL.AppendLine(" ELSE");
            // sizeFields starts with a comma, so it continues the column list after Long; {1}
            // appends InputDate only when the column exists. The VALUES list is built in the same
            // order, so each value lines up with its column.
            strSQL.AppendFormat(" INSERT INTO OccupyStockDetail(ID,UpdateDateTime,RegisterKey,BillType,BillID,StockItemNo,Goods_No,ColorID,Long {0} {1}) \n",
                sizeFields, isExistColumn ? ", InputDate" : string.Empty);
            strSQL.AppendFormat(" VALUES( newid(), GetDate(), @RegisterKey, @BillType, @BillID, @StockItemNo, @Goods_No, @ColorID, @Long {0} {1}) \n",
                sizeValues, isExistColumn ? ", GetDate()" : string.Empty);

            // The command is bound to the caller's open connection rather than letting the
            // Database object open another one.
            DbCommand comm = db.GetSqlStringCommand(strSQL.ToString());
            comm.Connection = conn;

            // A transaction is attached only when one is given; every caller in this file passes
            // null.
            if (trans != null)
                comm.Transaction = trans;

            // All keys are bound as AnsiString, i.e. varchar, whatever their content.
            db.AddInParameter(comm, "RegisterKey", DbType.AnsiString, registerKey);
            db.AddInParameter(comm, "BillType", DbType.AnsiString, billType);
            db.AddInParameter(comm, "BillID", DbType.AnsiString, billID);
            db.AddInParameter(comm, "StockItemNo", DbType.AnsiString, itemNo);
            db.AddInParameter(comm, "Goods_No", DbType.AnsiString, goods_No);
            db.AddInParameter(comm, "ColorID", DbType.AnsiString, colorid);
            db.AddInParameter(comm, "Long", DbType.AnsiString, Long);
            // One Int32 parameter serves both the UPDATE assignment and the @Quantity placeholder
            // in the insert values.
            db.AddInParameter(comm, "Quantity", DbType.Int32, Quantity);

            // The affected row count is not used; the method returns nothing and lets database
            // errors propagate.
            comm.ExecuteNonQuery();
        }

        /// <summary>
        /// Same build as the Save above, with Operator added to the existence test, the update
        /// filter and the inserted columns.
        /// </summary>
        private static void Save(Database db, DbConnection conn, DbTransaction trans, string userNo,
            string registerKey, string billType, string billID, string itemNo, string goods_No,
            string colorid, string Long, string fieldName, int Quantity, int sizeCount)
        {
            System.Text.StringBuilder strSQL = new System.Text.StringBuilder();
            System.Text.StringBuilder fldValu = new System.Text.StringBuilder();
            bool isExistColumn = Torvoza.Fgs.DAL.Generic.ExistColumn("OccupyStockDetail", "InputDate");

            strSQL.Length = 0;
            fldValu.Length = 0;

            for (int i = 1; i <= sizeCount; i++)
            {
                strSQL.AppendFormat(", S{0}", i.ToString());
                string t = "S" + i.ToString();
                if (fieldName == t)
                    fldValu.Append(", @Quantity");
                else
                    fldValu.Append(", 0");
            }

            string sizeFields = strSQL.ToString();
            string sizeValues = fldValu.ToString();

            strSQL.Length = 0;
            strSQL.AppendLine(" IF Exists( SELECT 1 FROM OccupyStockDetail ");
            strSQL.AppendLine("            WHERE RegisterKey = @RegisterKey AND BillType = @BillType ");
            strSQL.AppendLine("              AND BillID = @BillID AND StockItemNo = @StockItemNo");
            // Because Operator is part of the match, a row that has the same keys but another
            // operator is not updated, and a new row is inserted instead.
            strSQL.AppendLine("              AND Goods_No = @Goods_No AND ColorID = @ColorID AND Long = @Long AND Operator=@Operator)");
            strSQL.AppendLine(" UPDATE OccupyStockDetail SET [" + (fieldName ?? string.Empty).Replace("]", "]]") + "] = @Quantity, UpdateDateTime = GetDate()");
            strSQL.AppendLine(" WHERE RegisterKey = @RegisterKey AND BillType = @BillType ");
            strSQL.AppendLine("   AND BillID = @BillID AND StockItemNo = @StockItemNo");
            strSQL.AppendLine("   AND Goods_No = @Goods_No AND ColorID = @ColorID AND Long = @Long AND Operator=@Operator");
            strSQL.AppendLine(" ELSE");
            strSQL.AppendFormat(" INSERT INTO OccupyStockDetail(ID,UpdateDateTime,RegisterKey,BillType,BillID,StockItemNo,Goods_No,ColorID,Long,Operator {0} {1}) \n",
                sizeFields, isExistColumn ? ", InputDate" : string.Empty);
            // @Operator sits right after @Long, matching the column order given in the insert list
            // above.
            strSQL.AppendFormat(" VALUES( newid(), GetDate(), @RegisterKey, @BillType, @BillID, @StockItemNo, @Goods_No, @ColorID, @Long,@Operator {0} {1}) \n",
                sizeValues, isExistColumn ? ", GetDate()" : string.Empty);

            DbCommand comm = db.GetSqlStringCommand(strSQL.ToString());
            comm.Connection = conn;

            if (trans != null)
                comm.Transaction = trans;

            db.AddInParameter(comm, "RegisterKey", DbType.AnsiString, registerKey);
            db.AddInParameter(comm, "BillType", DbType.AnsiString, billType);
            db.AddInParameter(comm, "BillID", DbType.AnsiString, billID);
            db.AddInParameter(comm, "StockItemNo", DbType.AnsiString, itemNo);
            db.AddInParameter(comm, "Goods_No", DbType.AnsiString, goods_No);
            db.AddInParameter(comm, "ColorID", DbType.AnsiString, colorid);
            db.AddInParameter(comm, "Long", DbType.AnsiString, Long);
            db.AddInParameter(comm, "Quantity", DbType.Int32, Quantity);

            db.AddInParameter(comm, "@Operator", DbType.AnsiString, userNo);
            comm.ExecuteNonQuery();
        }

        /// <summary>
        /// 分拣复核的入库单占用，来源于临时会话数据表
        /// </summary>
        /// <param name="registerKey">更新键值</param>
        /// <param name="warehouse_no">占用库位</param>
        /// <param name="billID">单据号</param>
        /// <param name="dsData">占用来想单据数据集，包含子表：stdpchuyu</param>
        public static void SaveSortingOccupyByVertical(string registerKey, string warehouse_no, string billID, DataSet dsData)
        {
            // Both overloads without goods_no pass string.Empty below, which removes the goods
            // filter, so every row under the register key is replaced.
            string bTypeID = "Sorting";
            int maxSize = Torvoza.Fgs.DAL.Generic.GetMaxSizeCount();

            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();

                // Copies only the first table of dsData to a server table on this open connection
                // and gets its name back; the builder then reads that name on the same connection.
                // The table needs Goods_No, ColorID, Long, Size and Quantity columns.
                string dataTable = DatabaseService.DataTableToSqlTmpTable(db, conn, dsData.Tables[0]);
                SaveByVertical(db, conn, null, registerKey, bTypeID, billID, warehouse_no, string.Empty, dataTable, maxSize);
            }
        }

        /// <summary>
        /// Operator-aware twin: every inserted row carries userNo as Operator.
        /// </summary>
        public static void SaveSortingOccupyByVertical(string registerKey, string warehouse_no, string billID, DataSet dsData, string userNo)
        {
            string bTypeID = "Sorting";
            int maxSize = Torvoza.Fgs.DAL.Generic.GetMaxSizeCount();

            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();

                string dataTable = DatabaseService.DataTableToSqlTmpTable(db, conn, dsData.Tables[0]);
                SaveByVertical(db, conn, null, userNo, registerKey, bTypeID, billID, warehouse_no, string.Empty, dataTable, maxSize);
            }
        }

        /// <summary>
        /// 分拣复核的入库单占用，来源于临时会话数据表
        /// </summary>
        /// <param name="registerKey">更新键值</param>
        /// <param name="warehouse_no">占用库位</param>
        /// <param name="billID">单据号</param>
        /// <param name="dsData">占用来想单据数据集，包含子表：stdpchuyu</param>
        public static void SaveSortingOccupyByHorizontal(string registerKey, string warehouse_no, string billID, DataSet dsData)
        {
            // Horizontal input already has one column per size, so the uploaded table must hold
            // columns S1 through S{maxSize} as well as Goods_No, ColorID and Long.
            string bTypeID = "Sorting";
            int maxSize = Torvoza.Fgs.DAL.Generic.GetMaxSizeCount();

            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();

                string dataTable = DatabaseService.DataTableToSqlTmpTable(db, conn, dsData.Tables[0]);
                SaveByHorizontal(db, conn, null, registerKey, bTypeID, billID, warehouse_no, string.Empty, dataTable, maxSize);
            }
        }

        /// <summary>
        /// Operator-aware twin of the horizontal save for a whole register key.
        /// </summary>
        public static void SaveSortingOccupyByHorizontal(string registerKey, string warehouse_no, string billID, DataSet dsData, string userNo)
        {
            string bTypeID = "Sorting";
            int maxSize = Torvoza.Fgs.DAL.Generic.GetMaxSizeCount();

            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();

                string dataTable = DatabaseService.DataTableToSqlTmpTable(db, conn, dsData.Tables[0]);
                SaveByHorizontal(db, conn, null, userNo, registerKey, bTypeID, billID, warehouse_no, string.Empty, dataTable, maxSize);
            }
        }

        /// <summary>
        /// 分拣复核的入库单占用，来源于临时会话数据表
        /// </summary>
        /// <param name="registerKey">更新键值</param>
        /// <param name="warehouse_no">占用库位</param>
        /// <param name="billID">单据号</param>
        /// <param name="goods_no">货号</param>
        /// <param name="dsData">占用来想单据数据集，包含子表：stdpchuyu</param>
        public static void SaveSortingOccupyByVertical(string registerKey, string warehouse_no, string billID, string goods_no, DataSet dsData)
        {
            // With a goods number, only that goods' rows under the key are deleted and only its
            // input rows are inserted; rows for other goods under the key stay.
            string bTypeID = "Sorting";
            int maxSize = Torvoza.Fgs.DAL.Generic.GetMaxSizeCount();

            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();

                string dataTable = DatabaseService.DataTableToSqlTmpTable(db, conn, dsData.Tables[0]);
                SaveByVertical(db, conn, null, registerKey, bTypeID, billID, warehouse_no, goods_no, dataTable, maxSize);
            }
        }

        /// <summary>
        /// 分拣复核的入库单占用，来源于临时会话数据表
        /// </summary>
        /// <param name="registerKey">更新键值</param>
        /// <param name="warehouse_no">占用库位</param>
        /// <param name="billID">单据号</param>
        /// <param name="goods_no">货号</param>
        /// <param name="dsData">占用来想单据数据集，包含子表：stdpchuyu</param>
        public static void SaveSortingOccupyByVertical(string registerKey, string warehouse_no, string billID, string goods_no, DataSet dsData, string userNo)
        {
            // Operator-aware twin of the per-goods vertical save.
            string bTypeID = "Sorting";
            int maxSize = Torvoza.Fgs.DAL.Generic.GetMaxSizeCount();

            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();

                string dataTable = DatabaseService.DataTableToSqlTmpTable(db, conn, dsData.Tables[0]);
                SaveByVertical(db, conn, null, userNo, registerKey, bTypeID, billID, warehouse_no, goods_no, dataTable, maxSize);
            }
        }

        /// <summary>
        /// 分拣复核的入库单占用，来源于临时会话数据表
        /// </summary>
        /// <param name="registerKey">更新键值</param>
        /// <param name="warehouse_no">占用库位</param>
        /// <param name="billID">单据号</param>
        /// <param name="goods_no">货号</param>
        /// <param name="dsData">占用来想单据数据集，包含子表：stdpchuyu</param>
        public static void SaveSortingOccupyByHorizontal(string registerKey, string warehouse_no, string billID, string goods_no, DataSet dsData)
        {
            // Per-goods horizontal save: deletes and inserts only the named goods under the key.
            string bTypeID = "Sorting";
            int maxSize = Torvoza.Fgs.DAL.Generic.GetMaxSizeCount();

            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();

                string dataTable = DatabaseService.DataTableToSqlTmpTable(db, conn, dsData.Tables[0]);
                SaveByHorizontal(db, conn, null, registerKey, bTypeID, billID, warehouse_no, goods_no, dataTable, maxSize);
            }
        }

        /// <summary>
        /// 分拣复核的入库单占用，来源于临时会话数据表
        /// </summary>
        /// <param name="registerKey">更新键值</param>
        /// <param name="warehouse_no">占用库位</param>
        /// <param name="billID">单据号</param>
        /// <param name="goods_no">货号</param>
        /// <param name="dsData">占用来想单据数据集，包含子表：stdpchuyu</param>
        public static void SaveSortingOccupyByHorizontal(string registerKey, string warehouse_no, string billID, string goods_no, DataSet dsData, string userNo)
        {
            // Operator-aware twin of the per-goods horizontal save.
            string bTypeID = "Sorting";
            int maxSize = Torvoza.Fgs.DAL.Generic.GetMaxSizeCount();

            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();

                string dataTable = DatabaseService.DataTableToSqlTmpTable(db, conn, dsData.Tables[0]);
                SaveByHorizontal(db, conn, null, userNo, registerKey, bTypeID, billID, warehouse_no, goods_no, dataTable, maxSize);
            }
        }

        /// <summary>
        /// Replaces the key's rows from a vertical source, one row per size, by turning sizes into
        /// columns. It joins each source row's Size to vGoodsSize to find its FieldName, then sums
        /// Quantity into the matching S column per goods, colour and length.
        /// </summary>
        private static void SaveByVertical(Database db, DbConnection conn, DbTransaction trans,
            string registerKey, string billType, string billID, string itemNo, string goods_no,
            string dataTable, int sizeCount)
        {
            System.Text.StringBuilder strSQL = new System.Text.StringBuilder();
            System.Text.StringBuilder fldValu = new System.Text.StringBuilder();
            bool isExistColumn = Torvoza.Fgs.DAL.Generic.ExistColumn("OccupyStockDetail", "InputDate");

            strSQL.Length = 0;
            fldValu.Length = 0;

            for (int i = 1; i <= sizeCount; i++)
            {
                strSQL.AppendFormat(", S{0}", i.ToString());
                // Example: source rows (G1, C1, L1, size a → S2, 2), (G1, C1, L1, size a → S2, 3)
                // and (G1, C1, L1, size b → S4, 1) give one row with S2 = 5, S4 = 1 and 0 in all
                // other size columns. A null Quantity counts as 0.
                fldValu.AppendFormat(", SUM(CASE WHEN GS.FieldName = 'S{0}' THEN ISNULL(A.Quantity,0) ELSE 0 END) As S{0} ", i.ToString());
            }

            string sizeFields = strSQL.ToString();
            string sizeValues = fldValu.ToString();

            strSQL.Length = 0;
            // Delete-then-insert in one batch gives replace semantics. The DELETE filters only on
            // RegisterKey and optionally Goods_No, so it also removes rows with other bill types,
            // bills or operators under the same key.
            strSQL.AppendLine(" DELETE FROM OccupyStockDetail ");
            strSQL.AppendLine(" WHERE RegisterKey = @RegisterKey");

            // The goods filter is added in three places, the delete, the select and the parameter,
            // under the same test; they must change together, or the batch would refer to an
            // undeclared @Goods_No.
            if (!string.IsNullOrEmpty(goods_no))
                strSQL.AppendLine(" AND Goods_No = @Goods_No");

            strSQL.AppendLine();
            strSQL.AppendFormat(" INSERT INTO OccupyStockDetail( ID, UpdateDateTime, RegisterKey,BillType,BillID,StockItemNo,Goods_No,ColorID,Long {0} {1}) \n",
                sizeFields, isExistColumn ? ", InputDate" : string.Empty);
            strSQL.AppendFormat(" SELECT newid(), GetDate(), @RegisterKey, @BillType, @BillID, @StockItemNo, A.Goods_No, A.ColorID, A.Long {0} {1} \n",
                sizeValues, isExistColumn ? ", GetDate()" : string.Empty);
            // The table name is inserted as text because it comes from DataTableToSqlTmpTable and
            // cannot be a parameter.
            strSQL.AppendLine(" FROM " + dataTable + " A");
            // LEFT JOIN keeps source rows whose size is not found in vGoodsSize. Their FieldName
            // is null, so they add 0 to every column, but their goods, colour and length group
            // still gets a row.
            strSQL.AppendLine("      LEFT JOIN vGoodsSize GS ON A.Goods_No = GS.Goods_No AND A.Size = GS.Size");
            // WHERE 1 = 1 lets the optional goods condition be added as a plain AND clause.
            strSQL.AppendLine(" WHERE 1 = 1");

            if (!string.IsNullOrEmpty(goods_no))
                strSQL.AppendLine(" AND A.Goods_No = @Goods_No");

            // Each distinct goods, colour and length in the source gives one inserted row; its
            // size quantities are summed over all matching source rows.
            strSQL.AppendLine(" GROUP BY A.Goods_No, A.ColorID, A.Long");

            DbCommand comm = db.GetSqlStringCommand(strSQL.ToString());
            comm.Connection = conn;

            if (trans != null)
                comm.Transaction = trans;

            db.AddInParameter(comm, "RegisterKey", DbType.AnsiString, registerKey);
            db.AddInParameter(comm, "BillType", DbType.AnsiString, billType);
            db.AddInParameter(comm, "BillID", DbType.AnsiString, billID);
            db.AddInParameter(comm, "StockItemNo", DbType.AnsiString, itemNo);

            if (!string.IsNullOrEmpty(goods_no))
                db.AddInParameter(comm, "Goods_No", DbType.AnsiString, goods_no);

            comm.ExecuteNonQuery();
        }

        /// <summary>
        /// Operator-aware twin of the vertical pivot. Operator is stored on each inserted row, but
        /// the DELETE still filters by key and goods only, so it removes other operators' rows
        /// under the key too.
        /// </summary>
        private static void SaveByVertical(Database db, DbConnection conn, DbTransaction trans, string userNo,
            string registerKey, string billType, string billID, string itemNo, string goods_no,
            string dataTable, int sizeCount)
        {
            System.Text.StringBuilder strSQL = new System.Text.StringBuilder();
            System.Text.StringBuilder fldValu = new System.Text.StringBuilder();
            bool isExistColumn = Torvoza.Fgs.DAL.Generic.ExistColumn("OccupyStockDetail", "InputDate");

            strSQL.Length = 0;
            fldValu.Length = 0;

            for (int i = 1; i <= sizeCount; i++)
            {
                strSQL.AppendFormat(", S{0}", i.ToString());
                fldValu.AppendFormat(", SUM(CASE WHEN GS.FieldName = 'S{0}' THEN ISNULL(A.Quantity,0) ELSE 0 END) As S{0} ", i.ToString());
            }

            string sizeFields = strSQL.ToString();
            string sizeValues = fldValu.ToString();

            strSQL.Length = 0;
            strSQL.AppendLine(" DELETE FROM OccupyStockDetail ");
            strSQL.AppendLine(" WHERE RegisterKey = @RegisterKey");

            if (!string.IsNullOrEmpty(goods_no))
                strSQL.AppendLine(" AND Goods_No = @Goods_No");

            strSQL.AppendLine();
            strSQL.AppendFormat(" INSERT INTO OccupyStockDetail( ID, UpdateDateTime, RegisterKey,BillType,BillID,StockItemNo,Goods_No,ColorID,Long,Operator {0} {1}) \n",
                sizeFields, isExistColumn ? ", InputDate" : string.Empty);
            strSQL.AppendFormat(" SELECT newid(), GetDate(), @RegisterKey, @BillType, @BillID, @StockItemNo, A.Goods_No, A.ColorID, A.Long,@Operator {0} {1} \n",
                sizeValues, isExistColumn ? ", GetDate()" : string.Empty);
            strSQL.AppendLine(" FROM " + dataTable + " A");
            strSQL.AppendLine("      LEFT JOIN vGoodsSize GS ON A.Goods_No = GS.Goods_No AND A.Size = GS.Size");
            strSQL.AppendLine(" WHERE 1 = 1");

            if (!string.IsNullOrEmpty(goods_no))
                strSQL.AppendLine(" AND A.Goods_No = @Goods_No");

            strSQL.AppendLine(" GROUP BY A.Goods_No, A.ColorID, A.Long");

            DbCommand comm = db.GetSqlStringCommand(strSQL.ToString());
            comm.Connection = conn;

            if (trans != null)
                comm.Transaction = trans;

            db.AddInParameter(comm, "RegisterKey", DbType.AnsiString, registerKey);
            db.AddInParameter(comm, "BillType", DbType.AnsiString, billType);
            db.AddInParameter(comm, "BillID", DbType.AnsiString, billID);
            db.AddInParameter(comm, "StockItemNo", DbType.AnsiString, itemNo);
            db.AddInParameter(comm, "Operator", DbType.AnsiString, userNo);
            if (!string.IsNullOrEmpty(goods_no))
                db.AddInParameter(comm, "Goods_No", DbType.AnsiString, goods_no);

            comm.ExecuteNonQuery();
        }

        /// <summary>
        /// Replaces the key's rows from a horizontal source that already has one column per size.
        /// Rows with the same goods, colour and length are summed column by column, and null cells
        /// count as 0. Example: (S1 = 1, S3 = 2) and (S1 = 4, S3 = null) give S1 = 5 and S3 = 2.
        /// </summary>
        private static void SaveByHorizontal(Database db, DbConnection conn, DbTransaction trans,
            string registerKey, string billType, string billID, string itemNo, string goods_no,
            string dataTable, int sizeCount)
        {
            System.Text.StringBuilder strSQL = new System.Text.StringBuilder();
            System.Text.StringBuilder fldValu = new System.Text.StringBuilder();
            bool isExistColumn = Torvoza.Fgs.DAL.Generic.ExistColumn("OccupyStockDetail", "InputDate");

            strSQL.Length = 0;
            fldValu.Length = 0;

            for (int i = 1; i <= sizeCount; i++)
            {
                strSQL.AppendFormat(", S{0}", i.ToString());
                // A missing S{i} column in the source table makes the server reject the whole
                // batch, including the DELETE before it.
                fldValu.AppendFormat(", SUM(ISNULL(S{0},0)) As S{0} ", i.ToString());
            }

            string sizeFields = strSQL.ToString();
            string sizeValues = fldValu.ToString();

            strSQL.Length = 0;
            strSQL.AppendLine(" DELETE FROM OccupyStockDetail ");
            strSQL.AppendLine(" WHERE RegisterKey = @RegisterKey");

            if (!string.IsNullOrEmpty(goods_no))
                strSQL.AppendLine(" AND Goods_No = @Goods_No");

            strSQL.AppendLine();
            strSQL.AppendFormat(" INSERT INTO OccupyStockDetail( ID, UpdateDateTime, RegisterKey,BillType,BillID,StockItemNo,Goods_No,ColorID,Long {0} {1}) \n",
                sizeFields, isExistColumn ? ", InputDate" : string.Empty);
            strSQL.AppendFormat(" SELECT newid(), GetDate(), @RegisterKey, @BillType, @BillID, @StockItemNo, A.Goods_No, A.ColorID, A.Long {0} {1} \n",
                sizeValues, isExistColumn ? ", GetDate()" : string.Empty);
            strSQL.AppendLine(" FROM " + dataTable + " A");
            strSQL.AppendLine(" WHERE 1 = 1");

            if (!string.IsNullOrEmpty(goods_no))
                strSQL.AppendLine(" AND A.Goods_No = @Goods_No");

            strSQL.AppendLine(" GROUP BY A.Goods_No, A.ColorID, A.Long");

            DbCommand comm = db.GetSqlStringCommand(strSQL.ToString());
            comm.Connection = conn;

            if (trans != null)
                comm.Transaction = trans;

            db.AddInParameter(comm, "RegisterKey", DbType.AnsiString, registerKey);
            db.AddInParameter(comm, "BillType", DbType.AnsiString, billType);
            db.AddInParameter(comm, "BillID", DbType.AnsiString, billID);
            db.AddInParameter(comm, "StockItemNo", DbType.AnsiString, itemNo);

            if (!string.IsNullOrEmpty(goods_no))
                db.AddInParameter(comm, "Goods_No", DbType.AnsiString, goods_no);

            comm.ExecuteNonQuery();
        }

        /// <summary>
        /// Operator-aware twin of the horizontal save; as in the vertical twin, the DELETE ignores
        /// Operator.
        /// </summary>
        private static void SaveByHorizontal(Database db, DbConnection conn, DbTransaction trans, string userNo,
            string registerKey, string billType, string billID, string itemNo, string goods_no,
            string dataTable, int sizeCount)
        {
            System.Text.StringBuilder strSQL = new System.Text.StringBuilder();
            System.Text.StringBuilder fldValu = new System.Text.StringBuilder();
            bool isExistColumn = Torvoza.Fgs.DAL.Generic.ExistColumn("OccupyStockDetail", "InputDate");

            strSQL.Length = 0;
            fldValu.Length = 0;

            for (int i = 1; i <= sizeCount; i++)
            {
                strSQL.AppendFormat(", S{0}", i.ToString());
                // Same per-column sums as the save without an operator; only the Operator column
                // and parameter differ.
                fldValu.AppendFormat(", SUM(ISNULL(S{0},0)) As S{0} ", i.ToString());
            }

            string sizeFields = strSQL.ToString();
            string sizeValues = fldValu.ToString();

            strSQL.Length = 0;
            strSQL.AppendLine(" DELETE FROM OccupyStockDetail ");
            strSQL.AppendLine(" WHERE RegisterKey = @RegisterKey");

            if (!string.IsNullOrEmpty(goods_no))
                strSQL.AppendLine(" AND Goods_No = @Goods_No");

            strSQL.AppendLine();
            strSQL.AppendFormat(" INSERT INTO OccupyStockDetail( ID, UpdateDateTime, RegisterKey,BillType,BillID,StockItemNo,Goods_No,ColorID,Long,Operator {0} {1}) \n",
                sizeFields, isExistColumn ? ", InputDate" : string.Empty);
            strSQL.AppendFormat(" SELECT newid(), GetDate(), @RegisterKey, @BillType, @BillID, @StockItemNo, A.Goods_No, A.ColorID, A.Long,@Operator {0} {1} \n",
                sizeValues, isExistColumn ? ", GetDate()" : string.Empty);
            strSQL.AppendLine(" FROM " + dataTable + " A");
            strSQL.AppendLine(" WHERE 1 = 1");

            if (!string.IsNullOrEmpty(goods_no))
                strSQL.AppendLine(" AND A.Goods_No = @Goods_No");

            strSQL.AppendLine(" GROUP BY A.Goods_No, A.ColorID, A.Long");

            DbCommand comm = db.GetSqlStringCommand(strSQL.ToString());
            comm.Connection = conn;

            if (trans != null)
                comm.Transaction = trans;

            db.AddInParameter(comm, "RegisterKey", DbType.AnsiString, registerKey);
            db.AddInParameter(comm, "BillType", DbType.AnsiString, billType);
            db.AddInParameter(comm, "BillID", DbType.AnsiString, billID);
            db.AddInParameter(comm, "StockItemNo", DbType.AnsiString, itemNo);
            db.AddInParameter(comm, "Operator", DbType.AnsiString, userNo);

            if (!string.IsNullOrEmpty(goods_no))
                db.AddInParameter(comm, "Goods_No", DbType.AnsiString, goods_no);

            comm.ExecuteNonQuery();
        }
        #endregion

        #region 删除临时表数据
        /// <summary>
        /// Removes every OccupyStockDetail row under the register key, whatever its bill type,
        /// goods or operator.
        /// </summary>
        public static void Delete(string registerKey)
        {
            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                Delete(db, conn, null, registerKey, string.Empty);
            }
        }

        /// <summary>
        /// A null or empty goods_No behaves like the key-only overload and clears the whole key.
        /// </summary>
        public static void Delete(string registerKey, string goods_No)
        {
            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                Delete(db, conn, null, registerKey, goods_No);
            }
        }

        private static void Delete(Database db, DbConnection conn, DbTransaction trans, string registerKey, string goods_no)
        {
            System.Text.StringBuilder strSQL = new System.Text.StringBuilder();

            strSQL.Length = 0;
            strSQL.AppendLine(" DELETE FROM OccupyStockDetail");
            strSQL.AppendLine(" WHERE RegisterKey = @RegisterKey");
            if (!string.IsNullOrEmpty(goods_no))
                strSQL.AppendLine("   AND Goods_No = @Goods_No");

            DbCommand comm = db.GetSqlStringCommand(strSQL.ToString());
            comm.Connection = conn;

            if (trans != null)
                comm.Transaction = trans;

            db.AddInParameter(comm, "RegisterKey", DbType.AnsiString, registerKey);
            if (!string.IsNullOrEmpty(goods_no))
                db.AddInParameter(comm, "Goods_No", DbType.AnsiString, goods_no);

            comm.ExecuteNonQuery();
        }

        #endregion

        #region 读出指定的占用单据明细数据
        /// <summary>
        /// Expects dsCondition.Tables[0] to hold rows whose ID is 'dateBegin' and 'dateEnd', each
        /// with a Data column; if either row is missing, rows[0] throws IndexOutOfRangeException. A
        /// GoodsFilter table is optional.
        /// </summary>
        public static DataSet Find(DataSet dsCondition)
        {
            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();

                // Name for the result table, which SELECT INTO creates and the final query reads
                // back.
                string tempSizeClass = DatabaseService.NewTempTableName();
                // Without a non-empty GoodsFilter table, rows are limited to goods found in the
                // Goods table; an empty GoodsFilter also falls back to Goods.
                string goodsTable = "Goods";
                if (dsCondition.Tables.Contains("GoodsFilter") && dsCondition.Tables["GoodsFilter"].Rows.Count>0)
                {
                    goodsTable=DatabaseService.DataTableToSqlTmpTable(db, conn, dsCondition.Tables["GoodsFilter"]);
                }

                string filter = "";
                DataRow[] rows = dsCondition.Tables[0].Select("ID='dateBegin'");
                // Dates are read as text and bound as AnsiString, so the server converts them when
                // comparing with UpdateDateTime; the text must be in a form it can convert. Both
                // bounds are inclusive.
                string dateBegin = rows[0]["Data"].ToString();
                filter += " AND UpdateDateTime >= @DateBegin ";

                rows = dsCondition.Tables[0].Select("ID='dateEnd'");
                string dateEnd = rows[0]["Data"].ToString();
                filter += " AND UpdateDateTime <= @DateEnd ";

                System.Text.StringBuilder strSQL = new System.Text.StringBuilder();
                strSQL.Length = 0;
                // SELECT INTO copies every OccupyStockDetail column and adds an empty varchar(50)
                // Size_class. The goods and date filters are placed after the FROM clause on the
                // following lines.
                strSQL.AppendFormat(" SELECT  A.*, Convert(VARCHAR(50),NULL) Size_class  INTO {0} FROM OccupyStockDetail A \n ", tempSizeClass);
                strSQL.AppendFormat(" WHERE EXISTS (SELECT 1 FROM {0} WHERE Goods_No=A.Goods_No)", goodsTable);
                strSQL.AppendLine(filter);

                // Fills Size_class from vGoodsSize by Goods_No in the same batch. Because of the
                // LEFT JOIN, goods with no entry there keep a null Size_class.
                strSQL.AppendLine(" UPDATE A SET Size_class = V.Size_class");
                strSQL.AppendFormat(" FROM {0} A LEFT JOIN vGoodsSize V ON V.Goods_No=A.Goods_No" ,tempSizeClass);
                DbCommand comm = db.GetSqlStringCommand(strSQL.ToString());
                comm.Connection = conn;
                db.AddInParameter(comm, "DateBegin", DbType.AnsiString, dateBegin);
                db.AddInParameter(comm, "DateEnd", DbType.AnsiString, dateEnd);
                comm.ExecuteNonQuery();

                // A second command reads the filled table back; the returned DataSet holds that
                // single result table.
                comm = db.GetSqlStringCommand("SELECT * FROM "+ tempSizeClass);
                comm.Connection = conn;
                return db.ExecuteDataSet(comm);
            }

        }

        /// <summary>
        /// Sets UpdateDateTime to the server's current time for rows matching the key, bill type
        /// and operator; Find's date filter reads this column. Rows whose Operator is null never
        /// match, because = against NULL is not true.
        /// </summary>
        public static void UpdateOccupyStockDateTime(string sOccupyStockBillType,string sRegisterKey, string sUserNo)
        {
            System.Text.StringBuilder strSQL = new System.Text.StringBuilder();
            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();

                strSQL.Length = 0;
                strSQL.AppendLine("Update a Set UpdateDateTime = GETDATE()");
                strSQL.AppendLine(" FROM OccupyStockDetail a ");
                strSQL.AppendLine(" WHERE RegisterKey = @RegisterKey");
                strSQL.AppendLine("     AND BillType = @BillType");
                strSQL.AppendLine("     AND Operator = @Operator");

                DbCommand comm = db.GetSqlStringCommand(strSQL.ToString());
                comm.Connection = conn;

                // The bill type is the first argument of the method but is bound here as BillType;
                // the order of the arguments differs from that of the parameters.
                db.AddInParameter(comm, "RegisterKey", DbType.AnsiString, sRegisterKey);
                db.AddInParameter(comm, "BillType", DbType.AnsiString, sOccupyStockBillType);
                db.AddInParameter(comm, "Operator", DbType.AnsiString, sUserNo );
                comm.ExecuteNonQuery();

            }

        }
        #endregion
    }
}
