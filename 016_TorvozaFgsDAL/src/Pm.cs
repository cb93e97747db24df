/*
 * Produces packing data (PmData rows) for turning one document into another, and checks whether a
 * document already has such rows, all through an Enterprise Library Database on SQL Server. Each
 * loader builds a Total expression over the size columns, opens a connection, and may copy the
 * caller's goods table to the server. It then calls a named stored procedure that fills a freshly
 * named table, and selects that table joined to Goods and vGoodsColor. The select adds a row
 * number and a constant column echoing the target document id, and the result comes back as a
 * DataSet whose first table is renamed PmData.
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
    /// 装箱数据模块
    /// </summary>
    public class Pm
    {
        /// <summary>
        /// 检测单据是否已生成装箱数据
        /// </summary>
        public static bool CheckBillHasPmData(string TableName, string FieldName, string BillID)
        {
            int PmDataRecordCount = 0;
            StringBuilder sbSql = new StringBuilder();
            Database db = DatabaseService.NewDatabase();
            // The using block closes and disposes the connection even when the query throws; only
            // the resulting bool leaves the method.
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                sbSql.Clear();
                sbSql.AppendLine("SELECT COUNT(1) AS PmDataRecordCount ");
                // Table and column names cannot be bound as parameters, so they are spliced inside
                // brackets with each ] doubled, the T-SQL escape for a bracketed identifier: a
                // name a]b becomes [a]]b]. A null name becomes an empty string. NOLOCK reads
                // without taking shared locks, so the count can include rows from work not yet
                // committed.
                sbSql.AppendFormat("FROM [{0}] A WITH (NOLOCK) \n", (TableName ?? string.Empty).Replace("]", "]]"));
                sbSql.AppendFormat("WHERE [{0}] = @BillID", (FieldName ?? string.Empty).Replace("]", "]]"));
                DbCommand cmdTmp = db.GetSqlStringCommand(sbSql.ToString());
                cmdTmp.Connection = conn;
                // Only the document id is a real parameter; AnsiString sends it as a non-Unicode
                // string value.
                db.AddInParameter(cmdTmp, "BillID", DbType.AnsiString, BillID);
                // COUNT(1) always returns exactly one row holding a number, so ExecuteScalar gets
                // the count itself; three matching rows give 3 and the method answers true, none
                // gives 0 and false.
                PmDataRecordCount = ConvertService.ConvertToInt(cmdTmp.ExecuteScalar());
            }
            return PmDataRecordCount > 0;
        }

        #region 装箱单生成

        /// <summary>
        /// 进仓单转装箱
        /// </summary>
        public static DataSet LoadPurchaseByArrivalPmData(string Purchase_ID, DataSet dsGoods, string ArrivalID)
        {
            // Seed of the SQL text that sums the size quantity columns; the loop below appends one
            // term per size.
            string strTotal = "0";
            // The size count decides how many columns S1..Sn are summed; if it is 0 or less the
            // loop never runs and the expression stays "0", so every Total comes out 0.
            int intSize = Generic.GetMaxSizeCount();
            string tmpGoodsTable = string.Empty;
            string dataTable = string.Empty;
            StringBuilder sbSql = new StringBuilder();
            Database db = DatabaseService.NewDatabase();
            for (int i = 1; i <= intSize; i++)
            {
                // With a size count of 3 the text becomes 0+ ISNULL(S1,0)+ ISNULL(S2,0)+
                // ISNULL(S3,0). ISNULL stops one empty size from making the whole sum NULL, so
                // S1=2, S2=3, S3 NULL sums to 5. Every Sn named here must exist as a column of the
                // procedure's output table, or the select fails.
                strTotal += string.Format("+ ISNULL(S{0},0)", i.ToString());
            }
            using (DbConnection conn = db.CreateConnection())
            {
                // The goods copy, the procedure call and the select below are all given this one
                // opened connection.
                conn.Open();
                // Sends the rows of the first table in dsGoods to the server and gets back the
                // name of the table holding them. dsGoods must contain at least one table, or the
                // indexer throws before any SQL runs.
                tmpGoodsTable = DatabaseService.DataTableToSqlTmpTable(db, conn, dsGoods.Tables[0]);
                // The output table name is chosen here, before the call, so that the select below
                // knows where to read what the procedure wrote.
                dataTable = DatabaseService.NewTempTableName();
                sbSql.Clear();
                sbSql.Append("p_GetPurchaseByArrivalPmData");
                DbCommand cmdTmp = db.GetSqlStringCommand(sbSql.ToString());
                // The command text is only the procedure name; StoredProcedure makes the provider
                // call it with the parameters added below instead of running the text as a batch.
                cmdTmp.CommandType = CommandType.StoredProcedure;
                cmdTmp.Connection = conn;
                db.AddInParameter(cmdTmp, "Purchase_ID", DbType.AnsiString, Purchase_ID);
                db.AddInParameter(cmdTmp, "GoodsTable", DbType.AnsiString, tmpGoodsTable);
                // Both tables are passed by name as plain strings; how GoodsTable is read and
                // DataTable is written is up to the procedure.
                db.AddInParameter(cmdTmp, "DataTable", DbType.AnsiString, dataTable);
                // This has to finish before the select runs, because the select reads dataTable.
                // An error raised inside the procedure surfaces here as an exception, and the
                // using block still closes the connection.
                cmdTmp.ExecuteNonQuery();
                sbSql.Clear();

                // ArrivalID is never given to the procedure; it is only echoed as a constant so
                // every returned row carries the target id. AutoID numbers rows by Goods_No alone,
                // so among rows sharing a Goods_No its order is not tied to the ColorID and Long
                // ordering applied at the end.
                sbSql.AppendLine(" SELECT ROW_NUMBER() OVER(ORDER BY A.Goods_No ASC) AS AutoID, @ArrivalID AS ArrivalID");
                // Total is the size sum times CartonQt: sizes summing to 5 on a row with CartonQt
                // 4 give 20. CartonQt is unqualified here, while the other loaders write
                // A.CartonQt. A.* brings in every column the procedure produced.
                sbSql.AppendLine("       , A.*, G.Goods_Name, VGC.Color, G.HelpRemember, (" + strTotal + ") * CartonQt AS Total, G.Size_Class");
                sbSql.AppendLine("       , G.UnitPrice AS DpPrice ");
                // This loader alone adds MaterialPrice, fixed at 0, so a caller reading that
                // column finds it only in this result.
                sbSql.AppendLine("       , 0 AS MaterialPrice ");
                sbSql.AppendLine("       , G.Pattern, G.Item, G.Brand, G.Category, G.Range");
                // The table name is inserted as raw text because an identifier cannot be a
                // parameter.
                sbSql.AppendLine(" FROM " + dataTable + " A");
                // LEFT JOINs keep every procedure row even when the goods or colour is missing;
                // such rows get NULL Goods_Name, Color and DpPrice but still have a Total. A goods
                // and colour pair that matches several vGoodsColor rows repeats the row once per
                // match.
                sbSql.AppendLine("      LEFT JOIN Goods G ON A.Goods_No = G.Goods_No");
                sbSql.AppendLine("      LEFT JOIN vGoodsColor VGC ON A.Goods_No = VGC.Goods_No AND A.ColorID = VGC.ColorID");
                // There is no filter: every row in dataTable is returned, in goods, colour and
                // Long order.
                sbSql.AppendLine(" WHERE 1 = 1 ");
                sbSql.AppendLine("ORDER BY A.Goods_No ASC , A.ColorID ASC , A.Long ASC ");
                cmdTmp = db.GetSqlStringCommand(sbSql.ToString());
                cmdTmp.Connection = conn;
                db.AddInParameter(cmdTmp, "ArrivalID", DbType.AnsiString, ArrivalID);
                // The ArrivalID parameter belongs only to this select command.
                DataSet ds = db.ExecuteDataSet(cmdTmp);
                // Callers find the rows under the name PmData rather than the default name a
                // DataSet gives its first filled table.
                ds.Tables[0].TableName = "PmData";
                return ds;
            }
        }

        /// <summary>
        /// 出货单转装箱
        /// </summary>
        public static DataSet LoadApplyByApplyOutPmData(string ApplyID, DataSet dsGoods, string ApplyOutID)
        {
            // Same size-sum expression as the other loaders, one ISNULL(Sn,0) term per size count.
            string strTotal = "0";
            int intSize = Generic.GetMaxSizeCount();
            string tmpGoodsTable = string.Empty;
            string dataTable = string.Empty;
            StringBuilder sbSql = new StringBuilder();
            Database db = DatabaseService.NewDatabase();
            for (int i = 1; i <= intSize; i++)
            {
                strTotal += string.Format("+ ISNULL(S{0},0)", i.ToString());
            }
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                // Only the server-side table name reaches the procedure, not the rows of dsGoods
                // themselves.
                tmpGoodsTable = DatabaseService.DataTableToSqlTmpTable(db, conn, dsGoods.Tables[0]);
                dataTable = DatabaseService.NewTempTableName();
                sbSql.Clear();
                sbSql.Append("p_GetApplyByApplyOutPmData");
                DbCommand cmdTmp = db.GetSqlStringCommand(sbSql.ToString());
                cmdTmp.CommandType = CommandType.StoredProcedure;
                cmdTmp.Connection = conn;
                // ApplyID names the source document the procedure reads; ApplyOutID, the target,
                // is used only by the select below.
                db.AddInParameter(cmdTmp, "ApplyID", DbType.AnsiString, ApplyID);
                db.AddInParameter(cmdTmp, "GoodsTable", DbType.AnsiString, tmpGoodsTable);
                db.AddInParameter(cmdTmp, "DataTable", DbType.AnsiString, dataTable);
                cmdTmp.ExecuteNonQuery();
                sbSql.Clear();

                // AutoID is computed over this result alone and restarts at 1 on every call; it is
                // not a stored key.
                sbSql.AppendLine(" SELECT ROW_NUMBER() OVER(ORDER BY A.Goods_No ASC) AS AutoID, @ApplyOutID AS ApplyOutID");
                // Only the size columns are wrapped in ISNULL, so a row whose CartonQt is NULL
                // gets a NULL Total rather than 0.
                sbSql.AppendLine("       , A.*, G.Goods_Name, VGC.Color, G.HelpRemember, (" + strTotal + ") * A.CartonQt AS Total, G.Size_Class");
                sbSql.AppendLine("       , G.UnitPrice AS DpPrice ");
                sbSql.AppendLine("       , G.Pattern, G.Item, G.Brand, G.Category, G.Range");
                sbSql.AppendLine(" FROM " + dataTable + " A");
                sbSql.AppendLine("      LEFT JOIN Goods G ON A.Goods_No = G.Goods_No");
                sbSql.AppendLine("      LEFT JOIN vGoodsColor VGC ON A.Goods_No = VGC.Goods_No AND A.ColorID = VGC.ColorID");
                sbSql.AppendLine(" WHERE 1 = 1 ");
                sbSql.AppendLine("ORDER BY A.Goods_No ASC , A.ColorID ASC , A.Long ASC ");
                cmdTmp = db.GetSqlStringCommand(sbSql.ToString());
                cmdTmp.Connection = conn;
                db.AddInParameter(cmdTmp, "ApplyOutID", DbType.AnsiString, ApplyOutID);
                DataSet ds = db.ExecuteDataSet(cmdTmp);
                // The table is renamed the same way in every loader, so callers read PmData
                // whichever conversion produced it.
                ds.Tables[0].TableName = "PmData";
                return ds;
            }
        }

        /// <summary>
        /// 送货单转装箱
        /// </summary>
        public static DataSet LoadApplyOutByWareLoadOutPmData(string ApplyOutID, string DeliveryID)
        {
            // This loader takes no goods table: the procedure gets only the source id and the
            // output table name, so what it writes depends on the source document alone.
            string strTotal = "0";
            int intSize = Generic.GetMaxSizeCount();
            string dataTable = string.Empty;
            StringBuilder sbSql = new StringBuilder();
            Database db = DatabaseService.NewDatabase();
            for (int i = 1; i <= intSize; i++)
            {
                strTotal += string.Format("+ ISNULL(S{0},0)", i.ToString());
            }
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                // No goods copy precedes this, so the output table name is the only table passed
                // on.
                dataTable = DatabaseService.NewTempTableName();
                sbSql.Clear();
                sbSql.Append("p_GetApplyOutByWareLoadOutPmData");
                DbCommand cmdTmp = db.GetSqlStringCommand(sbSql.ToString());
                cmdTmp.CommandType = CommandType.StoredProcedure;
                cmdTmp.Connection = conn;
                // ApplyOutID is the source here, while in the method above it was the target that
                // was echoed.
                db.AddInParameter(cmdTmp, "ApplyOutID", DbType.AnsiString, ApplyOutID);
                db.AddInParameter(cmdTmp, "DataTable", DbType.AnsiString, dataTable);
                cmdTmp.ExecuteNonQuery();
                sbSql.Clear();

                sbSql.AppendLine(" SELECT ROW_NUMBER() OVER(ORDER BY A.Goods_No ASC) AS AutoID, @DeliveryID AS DeliveryID");
                // Unlike the other loaders, Total is the plain size sum with no CartonQt factor:
                // S1=2 and S2=3 give 5 whatever the carton count.
                sbSql.AppendLine("       , A.*, G.Goods_Name, VGC.Color, G.HelpRemember, (" + strTotal + ") AS Total, G.Size_Class");
                sbSql.AppendLine("       , G.UnitPrice AS DpPrice ");
                sbSql.AppendLine("       , G.Pattern, G.Item, G.Brand, G.Category, G.Range");
                sbSql.AppendLine(" FROM " + dataTable + " A");
                sbSql.AppendLine("      LEFT JOIN Goods G ON A.Goods_No = G.Goods_No");
                sbSql.AppendLine("      LEFT JOIN vGoodsColor VGC ON A.Goods_No = VGC.Goods_No AND A.ColorID = VGC.ColorID");
                sbSql.AppendLine(" WHERE 1 = 1 ");
                sbSql.AppendLine("ORDER BY A.Goods_No ASC , A.ColorID ASC , A.Long ASC ");
                cmdTmp = db.GetSqlStringCommand(sbSql.ToString());
                cmdTmp.Connection = conn;
                // DeliveryID is bound only to the select and repeated unchanged on every row.
                db.AddInParameter(cmdTmp, "DeliveryID", DbType.AnsiString, DeliveryID);
                DataSet ds = db.ExecuteDataSet(cmdTmp);
                ds.Tables[0].TableName = "PmData";
                return ds;
            }
        }

        /// <summary>
        /// 采购单转装箱
        /// </summary>
        public static DataSet LoadPurchaseByWareReceivePmData(string Purchase_ID, DataSet dsGoods, string PuReceiptID)
        {
            // The size-sum expression is built before the connection opens, because it depends
            // only on the size count.
            string strTotal = "0";
            int intSize = Generic.GetMaxSizeCount();
            string tmpGoodsTable = string.Empty;
            string dataTable = string.Empty;
            StringBuilder sbSql = new StringBuilder();
            Database db = DatabaseService.NewDatabase();
            for (int i = 1; i <= intSize; i++)
            {
                strTotal += string.Format("+ ISNULL(S{0},0)", i.ToString());
            }
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                // The goods table is copied first because the procedure call below needs its name.
                tmpGoodsTable = DatabaseService.DataTableToSqlTmpTable(db, conn, dsGoods.Tables[0]);
                dataTable = DatabaseService.NewTempTableName();
                sbSql.Clear();
                sbSql.Append("p_GetPurchaseByWareReceivePmData");
                DbCommand cmdTmp = db.GetSqlStringCommand(sbSql.ToString());
                cmdTmp.CommandType = CommandType.StoredProcedure;
                cmdTmp.Connection = conn;
                // The id is bound under the name Purchase_ID, which must match the parameter the
                // procedure declares.
                db.AddInParameter(cmdTmp, "Purchase_ID", DbType.AnsiString, Purchase_ID);
                db.AddInParameter(cmdTmp, "GoodsTable", DbType.AnsiString, tmpGoodsTable);
                db.AddInParameter(cmdTmp, "DataTable", DbType.AnsiString, dataTable);
                cmdTmp.ExecuteNonQuery();
                sbSql.Clear();

                // PuReceiptID is echoed as the target id; the same column name appears in the
                // results of the arrival, purchase return, load-in and renotice conversions to
                // receipts.
                sbSql.AppendLine(" SELECT ROW_NUMBER() OVER(ORDER BY A.Goods_No ASC) AS AutoID, @PuReceiptID AS PuReceiptID");
                // Total multiplies the size sum by A.CartonQt, e.g. sizes 1+1+2 with CartonQt 3
                // give 12.
                sbSql.AppendLine("       , A.*, G.Goods_Name, VGC.Color, G.HelpRemember, (" + strTotal + ") * A.CartonQt AS Total, G.Size_Class");
                sbSql.AppendLine("       , G.UnitPrice AS DpPrice ");
                sbSql.AppendLine("       , G.Pattern, G.Item, G.Brand, G.Category, G.Range");
                sbSql.AppendLine(" FROM " + dataTable + " A");
                sbSql.AppendLine("      LEFT JOIN Goods G ON A.Goods_No = G.Goods_No");
                sbSql.AppendLine("      LEFT JOIN vGoodsColor VGC ON A.Goods_No = VGC.Goods_No AND A.ColorID = VGC.ColorID");
                sbSql.AppendLine(" WHERE 1 = 1 ");
                sbSql.AppendLine("ORDER BY A.Goods_No ASC , A.ColorID ASC , A.Long ASC ");
                cmdTmp = db.GetSqlStringCommand(sbSql.ToString());
                cmdTmp.Connection = conn;
                db.AddInParameter(cmdTmp, "PuReceiptID", DbType.AnsiString, PuReceiptID);
                DataSet ds = db.ExecuteDataSet(cmdTmp);
                // The rows keep the final ORDER BY (Goods_No, ColorID, Long) after this rename.
                ds.Tables[0].TableName = "PmData";
                return ds;
            }
        }

        /// <summary>
        /// 进仓单转装箱
        /// </summary>
        public static DataSet LoadArrivalByWareReceivePmData(string ArrivalID, DataSet dsGoods, string PuReceiptID)
        {
            // The flow matches the purchase-to-receipt loader; only the source id and the
            // procedure name differ.
            string strTotal = "0";
            int intSize = Generic.GetMaxSizeCount();
            string tmpGoodsTable = string.Empty;
            string dataTable = string.Empty;
            StringBuilder sbSql = new StringBuilder();
            Database db = DatabaseService.NewDatabase();
            for (int i = 1; i <= intSize; i++)
            {
                strTotal += string.Format("+ ISNULL(S{0},0)", i.ToString());
            }
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                // dsGoods must be non-null and hold a table at index 0 here as well.
                tmpGoodsTable = DatabaseService.DataTableToSqlTmpTable(db, conn, dsGoods.Tables[0]);
                dataTable = DatabaseService.NewTempTableName();
                sbSql.Clear();
                sbSql.Append("p_GetArrivalByWareReceivePmData");
                DbCommand cmdTmp = db.GetSqlStringCommand(sbSql.ToString());
                cmdTmp.CommandType = CommandType.StoredProcedure;
                cmdTmp.Connection = conn;
                // ArrivalID is the source handed to the procedure; PuReceiptID is only echoed in
                // the select.
                db.AddInParameter(cmdTmp, "ArrivalID", DbType.AnsiString, ArrivalID);
                db.AddInParameter(cmdTmp, "GoodsTable", DbType.AnsiString, tmpGoodsTable);
                db.AddInParameter(cmdTmp, "DataTable", DbType.AnsiString, dataTable);
                cmdTmp.ExecuteNonQuery();
                sbSql.Clear();

                sbSql.AppendLine(" SELECT ROW_NUMBER() OVER(ORDER BY A.Goods_No ASC) AS AutoID, @PuReceiptID AS PuReceiptID");
                // Goods and colour details come from the joins, not from the procedure, so they
                // reflect the current Goods and vGoodsColor rows at query time.
                sbSql.AppendLine("       , A.*, G.Goods_Name, VGC.Color, G.HelpRemember, (" + strTotal + ") * A.CartonQt AS Total, G.Size_Class");
                sbSql.AppendLine("       , G.UnitPrice AS DpPrice ");
                sbSql.AppendLine("       , G.Pattern, G.Item, G.Brand, G.Category, G.Range");
                sbSql.AppendLine(" FROM " + dataTable + " A");
                sbSql.AppendLine("      LEFT JOIN Goods G ON A.Goods_No = G.Goods_No");
                sbSql.AppendLine("      LEFT JOIN vGoodsColor VGC ON A.Goods_No = VGC.Goods_No AND A.ColorID = VGC.ColorID");
                sbSql.AppendLine(" WHERE 1 = 1 ");
                sbSql.AppendLine("ORDER BY A.Goods_No ASC , A.ColorID ASC , A.Long ASC ");
                cmdTmp = db.GetSqlStringCommand(sbSql.ToString());
                cmdTmp.Connection = conn;
                db.AddInParameter(cmdTmp, "PuReceiptID", DbType.AnsiString, PuReceiptID);
                DataSet ds = db.ExecuteDataSet(cmdTmp);
                ds.Tables[0].TableName = "PmData";
                return ds;
            }
        }

        /// <summary>
        /// Builds receipt packing rows from a purchase return: p_GetPuReturnByWareReceivePmData
        /// gets the return id and a fresh output table name, and the rows it writes are joined to
        /// goods data and tagged with PuReceiptID.
        /// </summary>
        public static DataSet LoadPuReturnByWareReceivePmData(string PuReturnID, DataSet dsGoods, string PuReceiptID)
        {
            string strTotal = "0";
            int intSize = Generic.GetMaxSizeCount();
            string dataTable = string.Empty;
            StringBuilder sbSql = new StringBuilder();
            Database db = DatabaseService.NewDatabase();
            for (int i = 1; i <= intSize; i++)
            {
                strTotal += string.Format("+ ISNULL(S{0},0)", i.ToString());
            }
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                // No goods table is created before this call, so the procedure gets only two
                // parameters.
                dataTable = DatabaseService.NewTempTableName();
                sbSql.Clear();
                sbSql.Append("p_GetPuReturnByWareReceivePmData");
                DbCommand cmdTmp = db.GetSqlStringCommand(sbSql.ToString());
                cmdTmp.CommandType = CommandType.StoredProcedure;
                cmdTmp.Connection = conn;
                // PuReturnID is the only input that selects what the procedure writes.
                db.AddInParameter(cmdTmp, "PuReturnID", DbType.AnsiString, PuReturnID);
                db.AddInParameter(cmdTmp, "DataTable", DbType.AnsiString, dataTable);
                cmdTmp.ExecuteNonQuery();
                sbSql.Clear();

                sbSql.AppendLine(" SELECT ROW_NUMBER() OVER(ORDER BY A.Goods_No ASC) AS AutoID, @PuReceiptID AS PuReceiptID");
                // Total is the size sum times A.CartonQt, as in most loaders here.
                sbSql.AppendLine("       , A.*, G.Goods_Name, VGC.Color, G.HelpRemember, (" + strTotal + ") * A.CartonQt AS Total, G.Size_Class");
                sbSql.AppendLine("       , G.UnitPrice AS DpPrice ");
                sbSql.AppendLine("       , G.Pattern, G.Item, G.Brand, G.Category, G.Range");
                sbSql.AppendLine(" FROM " + dataTable + " A");
                sbSql.AppendLine("      LEFT JOIN Goods G ON A.Goods_No = G.Goods_No");
                sbSql.AppendLine("      LEFT JOIN vGoodsColor VGC ON A.Goods_No = VGC.Goods_No AND A.ColorID = VGC.ColorID");
                sbSql.AppendLine(" WHERE 1 = 1 ");
                sbSql.AppendLine("ORDER BY A.Goods_No ASC , A.ColorID ASC , A.Long ASC ");
                cmdTmp = db.GetSqlStringCommand(sbSql.ToString());
                cmdTmp.Connection = conn;
                db.AddInParameter(cmdTmp, "PuReceiptID", DbType.AnsiString, PuReceiptID);
                DataSet ds = db.ExecuteDataSet(cmdTmp);
                ds.Tables[0].TableName = "PmData";
                return ds;
            }
        }

        /// <summary>
        /// Builds receipt packing rows from a delivery: the delivery id goes to
        /// p_GetWareLoadOutByWareLoadInPmData, and PuReceiptID is echoed on each returned row.
        /// </summary>
        public static DataSet LoadWareLoadOutByWareLoadInPmData(string DeliveryID, string PuReceiptID)
        {
            string strTotal = "0";
            int intSize = Generic.GetMaxSizeCount();
            string dataTable = string.Empty;
            StringBuilder sbSql = new StringBuilder();
            Database db = DatabaseService.NewDatabase();
            for (int i = 1; i <= intSize; i++)
            {
                strTotal += string.Format("+ ISNULL(S{0},0)", i.ToString());
            }
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                // The name is fresh for this call; the procedure is told to write its rows under
                // it.
                dataTable = DatabaseService.NewTempTableName();
                sbSql.Clear();
                sbSql.Append("p_GetWareLoadOutByWareLoadInPmData");
                DbCommand cmdTmp = db.GetSqlStringCommand(sbSql.ToString());
                cmdTmp.CommandType = CommandType.StoredProcedure;
                cmdTmp.Connection = conn;
                // DeliveryID is the source here, whereas in the delivery-producing loaders it is
                // the echoed target.
                db.AddInParameter(cmdTmp, "DeliveryID", DbType.AnsiString, DeliveryID);
                db.AddInParameter(cmdTmp, "DataTable", DbType.AnsiString, dataTable);
                cmdTmp.ExecuteNonQuery();
                sbSql.Clear();

                sbSql.AppendLine(" SELECT ROW_NUMBER() OVER(ORDER BY A.Goods_No ASC) AS AutoID, @PuReceiptID AS PuReceiptID");
                // Rows whose goods are missing from Goods still appear, with NULL name and price
                // columns.
                sbSql.AppendLine("       , A.*, G.Goods_Name, VGC.Color, G.HelpRemember, (" + strTotal + ") * A.CartonQt AS Total, G.Size_Class");
                sbSql.AppendLine("       , G.UnitPrice AS DpPrice ");
                sbSql.AppendLine("       , G.Pattern, G.Item, G.Brand, G.Category, G.Range");
                sbSql.AppendLine(" FROM " + dataTable + " A");
                sbSql.AppendLine("      LEFT JOIN Goods G ON A.Goods_No = G.Goods_No");
                sbSql.AppendLine("      LEFT JOIN vGoodsColor VGC ON A.Goods_No = VGC.Goods_No AND A.ColorID = VGC.ColorID");
                sbSql.AppendLine(" WHERE 1 = 1 ");
                sbSql.AppendLine("ORDER BY A.Goods_No ASC , A.ColorID ASC , A.Long ASC ");
                cmdTmp = db.GetSqlStringCommand(sbSql.ToString());
                cmdTmp.Connection = conn;
                db.AddInParameter(cmdTmp, "PuReceiptID", DbType.AnsiString, PuReceiptID);
                DataSet ds = db.ExecuteDataSet(cmdTmp);
                ds.Tables[0].TableName = "PmData";
                return ds;
            }
        }
        #endregion

        #region Sorting_Data 转换

        /// <summary>
        /// 订货单转装箱
        /// </summary>
        public static DataSet LoadOrderBySortingPmData(string OrderID, DataSet dsGoods, string SortingID)
        {
            // Size-sum text for this sorting conversion, built the same way as in the receipt
            // loaders.
            string strTotal = "0";
            int intSize = Generic.GetMaxSizeCount();
            string tmpGoodsTable = string.Empty;
            string dataTable = string.Empty;
            StringBuilder sbSql = new StringBuilder();
            Database db = DatabaseService.NewDatabase();
            for (int i = 1; i <= intSize; i++)
            {
                strTotal += string.Format("+ ISNULL(S{0},0)", i.ToString());
            }
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                // The caller's goods selection is copied to the server before the order procedure
                // runs.
                tmpGoodsTable = DatabaseService.DataTableToSqlTmpTable(db, conn, dsGoods.Tables[0]);
                dataTable = DatabaseService.NewTempTableName();
                sbSql.Clear();
                // The procedure name here is p_GetOrderPmData, not a name of the p_GetXByYPmData
                // form used by the other loaders.
                sbSql.Append("p_GetOrderPmData");
                DbCommand cmdTmp = db.GetSqlStringCommand(sbSql.ToString());
                cmdTmp.CommandType = CommandType.StoredProcedure;
                cmdTmp.Connection = conn;
                db.AddInParameter(cmdTmp, "OrderID", DbType.AnsiString, OrderID);
                db.AddInParameter(cmdTmp, "GoodsTable", DbType.AnsiString, tmpGoodsTable);
                db.AddInParameter(cmdTmp, "DataTable", DbType.AnsiString, dataTable);
                cmdTmp.ExecuteNonQuery();
                sbSql.Clear();

                // SortingID is echoed as the target id; OrderID went only to the procedure.
                sbSql.AppendLine(" SELECT ROW_NUMBER() OVER(ORDER BY A.Goods_No ASC) AS AutoID, @SortingID AS SortingID");
                sbSql.AppendLine("       , A.*, G.Goods_Name, VGC.Color, G.HelpRemember, (" + strTotal + ") * A.CartonQt AS Total, G.Size_Class");
                sbSql.AppendLine("       , G.UnitPrice AS DpPrice ");
                sbSql.AppendLine("       , G.Pattern, G.Item, G.Brand, G.Category, G.Range");
                sbSql.AppendLine(" FROM " + dataTable + " A");
                sbSql.AppendLine("      LEFT JOIN Goods G ON A.Goods_No = G.Goods_No");
                sbSql.AppendLine("      LEFT JOIN vGoodsColor VGC ON A.Goods_No = VGC.Goods_No AND A.ColorID = VGC.ColorID");
                sbSql.AppendLine(" WHERE 1 = 1 ");
                sbSql.AppendLine("ORDER BY A.Goods_No ASC , A.ColorID ASC , A.Long ASC ");
                cmdTmp = db.GetSqlStringCommand(sbSql.ToString());
                cmdTmp.Connection = conn;
                db.AddInParameter(cmdTmp, "SortingID", DbType.AnsiString, SortingID);
                DataSet ds = db.ExecuteDataSet(cmdTmp);
                ds.Tables[0].TableName = "PmData";
                return ds;
            }
        }

        /// <summary>
        /// 出货单转装箱
        /// </summary>
        public static DataSet LoadOrderByWareOutPmData(string OrderID, DataSet dsGoods, string DeliveryID)
        {
            // Same steps as the order-to-sorting loader, but the rows are tagged for a delivery.
            string strTotal = "0";
            int intSize = Generic.GetMaxSizeCount();
            string tmpGoodsTable = string.Empty;
            string dataTable = string.Empty;
            StringBuilder sbSql = new StringBuilder();
            Database db = DatabaseService.NewDatabase();
            for (int i = 1; i <= intSize; i++)
            {
                strTotal += string.Format("+ ISNULL(S{0},0)", i.ToString());
            }
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                // dsGoods supplies the goods to include; its first table is the only one copied.
                tmpGoodsTable = DatabaseService.DataTableToSqlTmpTable(db, conn, dsGoods.Tables[0]);
                dataTable = DatabaseService.NewTempTableName();
                sbSql.Clear();
                sbSql.Append("p_GetOrderByWareOutPmData");
                DbCommand cmdTmp = db.GetSqlStringCommand(sbSql.ToString());
                cmdTmp.CommandType = CommandType.StoredProcedure;
                cmdTmp.Connection = conn;
                // OrderID is bound under the name OrderID, which p_GetOrderByWareOutPmData must
                // declare.
                db.AddInParameter(cmdTmp, "OrderID", DbType.AnsiString, OrderID);
                db.AddInParameter(cmdTmp, "GoodsTable", DbType.AnsiString, tmpGoodsTable);
                db.AddInParameter(cmdTmp, "DataTable", DbType.AnsiString, dataTable);
                cmdTmp.ExecuteNonQuery();
                sbSql.Clear();

                // DeliveryID is echoed here; the same column name comes from the applyout and
                // sorting loaders that also produce deliveries.
                sbSql.AppendLine(" SELECT ROW_NUMBER() OVER(ORDER BY A.Goods_No ASC) AS AutoID, @DeliveryID AS DeliveryID");
                sbSql.AppendLine("       , A.*, G.Goods_Name, VGC.Color, G.HelpRemember, (" + strTotal + ") * A.CartonQt AS Total, G.Size_Class");
                sbSql.AppendLine("       , G.UnitPrice AS DpPrice ");
                sbSql.AppendLine("       , G.Pattern, G.Item, G.Brand, G.Category, G.Range");
                sbSql.AppendLine(" FROM " + dataTable + " A");
                sbSql.AppendLine("      LEFT JOIN Goods G ON A.Goods_No = G.Goods_No");
                sbSql.AppendLine("      LEFT JOIN vGoodsColor VGC ON A.Goods_No = VGC.Goods_No AND A.ColorID = VGC.ColorID");
                sbSql.AppendLine(" WHERE 1 = 1 ");
                sbSql.AppendLine("ORDER BY A.Goods_No ASC , A.ColorID ASC , A.Long ASC ");
                cmdTmp = db.GetSqlStringCommand(sbSql.ToString());
                cmdTmp.Connection = conn;
                db.AddInParameter(cmdTmp, "DeliveryID", DbType.AnsiString, DeliveryID);
                DataSet ds = db.ExecuteDataSet(cmdTmp);
                ds.Tables[0].TableName = "PmData";
                return ds;
            }
        }

        /// <summary>
        /// 送货单转装箱
        /// </summary>
        public static DataSet LoadSortingByWareOutPmData(string SortingID, string DeliveryID)
        {
            // Sorting-to-delivery conversion with no goods table; only the sorting id drives the
            // procedure.
            string strTotal = "0";
            int intSize = Generic.GetMaxSizeCount();
            string dataTable = string.Empty;
            StringBuilder sbSql = new StringBuilder();
            Database db = DatabaseService.NewDatabase();
            for (int i = 1; i <= intSize; i++)
            {
                strTotal += string.Format("+ ISNULL(S{0},0)", i.ToString());
            }
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                // The table name is requested only after the connection opens, just as in the
                // other loaders.
                dataTable = DatabaseService.NewTempTableName();
                sbSql.Clear();
                sbSql.Append("p_GetSortingByWareOutPmData");
                DbCommand cmdTmp = db.GetSqlStringCommand(sbSql.ToString());
                cmdTmp.CommandType = CommandType.StoredProcedure;
                cmdTmp.Connection = conn;
                // SortingID is the source here, while in the order-to-sorting loader it is the
                // echoed target.
                db.AddInParameter(cmdTmp, "SortingID", DbType.AnsiString, SortingID);
                db.AddInParameter(cmdTmp, "DataTable", DbType.AnsiString, dataTable);
                cmdTmp.ExecuteNonQuery();
                sbSql.Clear();

                sbSql.AppendLine(" SELECT ROW_NUMBER() OVER(ORDER BY A.Goods_No ASC) AS AutoID, @DeliveryID AS DeliveryID");
                // Unlike the applyout-to-delivery loader, which also produces DeliveryID rows,
                // Total here is multiplied by A.CartonQt, so the two delivery results compute
                // Total differently.
                sbSql.AppendLine("       , A.*, G.Goods_Name, VGC.Color, G.HelpRemember, (" + strTotal + ") * A.CartonQt AS Total, G.Size_Class");
                sbSql.AppendLine("       , G.UnitPrice AS DpPrice ");
                sbSql.AppendLine("       , G.Pattern, G.Item, G.Brand, G.Category, G.Range");
                sbSql.AppendLine(" FROM " + dataTable + " A");
                sbSql.AppendLine("      LEFT JOIN Goods G ON A.Goods_No = G.Goods_No");
                sbSql.AppendLine("      LEFT JOIN vGoodsColor VGC ON A.Goods_No = VGC.Goods_No AND A.ColorID = VGC.ColorID");
                sbSql.AppendLine(" WHERE 1 = 1 ");
                sbSql.AppendLine("ORDER BY A.Goods_No ASC , A.ColorID ASC , A.Long ASC ");
                cmdTmp = db.GetSqlStringCommand(sbSql.ToString());
                cmdTmp.Connection = conn;
                db.AddInParameter(cmdTmp, "DeliveryID", DbType.AnsiString, DeliveryID);
                DataSet ds = db.ExecuteDataSet(cmdTmp);
                ds.Tables[0].TableName = "PmData";
                return ds;
            }
        }
        #endregion

        #region 采退单生成
        /// <summary>
        /// 进仓退货单转装箱
        /// </summary>
        public static DataSet LoadPurchaseByPuReturnPmData(string Purchase_ID, DataSet dsGoods, string PuReturnID)
        {
            // Purchase-to-return conversion; the rows are tagged with PuReturnID.
            string strTotal = "0";
            int intSize = Generic.GetMaxSizeCount();
            string tmpGoodsTable = string.Empty;
            string dataTable = string.Empty;
            StringBuilder sbSql = new StringBuilder();
            Database db = DatabaseService.NewDatabase();
            for (int i = 1; i <= intSize; i++)
            {
                strTotal += string.Format("+ ISNULL(S{0},0)", i.ToString());
            }
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                // The goods table must be created on the server before the procedure call that
                // takes its name.
                tmpGoodsTable = DatabaseService.DataTableToSqlTmpTable(db, conn, dsGoods.Tables[0]);
                dataTable = DatabaseService.NewTempTableName();
                sbSql.Clear();
                sbSql.Append("p_GetPurchaseByPuReturnPmData");
                DbCommand cmdTmp = db.GetSqlStringCommand(sbSql.ToString());
                cmdTmp.CommandType = CommandType.StoredProcedure;
                cmdTmp.Connection = conn;
                // The procedure parameter is named PurchaseID here, without the underscore used by
                // the purchase-to-arrival and purchase-to-receipt loaders, and it must match what
                // p_GetPurchaseByPuReturnPmData declares.
                db.AddInParameter(cmdTmp, "PurchaseID", DbType.AnsiString, Purchase_ID);
                db.AddInParameter(cmdTmp, "GoodsTable", DbType.AnsiString, tmpGoodsTable);
                db.AddInParameter(cmdTmp, "DataTable", DbType.AnsiString, dataTable);
                cmdTmp.ExecuteNonQuery();
                sbSql.Clear();

                // PuReturnID is echoed as the target; the same column name is produced by the
                // Purenotice and Renotice loaders below.
                sbSql.AppendLine(" SELECT ROW_NUMBER() OVER(ORDER BY A.Goods_No ASC) AS AutoID, @PuReturnID AS PuReturnID");
                sbSql.AppendLine("       , A.*, G.Goods_Name, VGC.Color, G.HelpRemember, (" + strTotal + ") * A.CartonQt AS Total, G.Size_Class");
                sbSql.AppendLine("       , G.UnitPrice AS DpPrice ");
                sbSql.AppendLine("       , G.Pattern, G.Item, G.Brand, G.Category, G.Range");
                sbSql.AppendLine(" FROM " + dataTable + " A");
                sbSql.AppendLine("      LEFT JOIN Goods G ON A.Goods_No = G.Goods_No");
                sbSql.AppendLine("      LEFT JOIN vGoodsColor VGC ON A.Goods_No = VGC.Goods_No AND A.ColorID = VGC.ColorID");
                sbSql.AppendLine(" WHERE 1 = 1 ");
                sbSql.AppendLine("ORDER BY A.Goods_No ASC , A.ColorID ASC , A.Long ASC ");
                cmdTmp = db.GetSqlStringCommand(sbSql.ToString());
                cmdTmp.Connection = conn;
                db.AddInParameter(cmdTmp, "PuReturnID", DbType.AnsiString, PuReturnID);
                DataSet ds = db.ExecuteDataSet(cmdTmp);
                ds.Tables[0].TableName = "PmData";
                return ds;
            }
        }

        /// <summary>
        /// 收货调整转装箱
        /// </summary>
        public static DataSet LoadWareShouReturnByRenoticePmData(string RenoticeID, DataSet dsGoods, string PuReceiptID)
        {
            // Renotice-to-receipt conversion with a goods table; the rows are tagged with
            // PuReceiptID.
            string strTotal = "0";
            int intSize = Generic.GetMaxSizeCount();
            string tmpGoodsTable = string.Empty;
            string dataTable = string.Empty;
            StringBuilder sbSql = new StringBuilder();
            Database db = DatabaseService.NewDatabase();
            for (int i = 1; i <= intSize; i++)
            {
                strTotal += string.Format("+ ISNULL(S{0},0)", i.ToString());
            }
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                // The first table of dsGoods becomes a server table whose name is passed to the
                // procedure.
                tmpGoodsTable = DatabaseService.DataTableToSqlTmpTable(db, conn, dsGoods.Tables[0]);
                dataTable = DatabaseService.NewTempTableName();
                sbSql.Clear();
                sbSql.Append("p_GetWareShouReturnByRenoticePmData");
                DbCommand cmdTmp = db.GetSqlStringCommand(sbSql.ToString());
                cmdTmp.CommandType = CommandType.StoredProcedure;
                cmdTmp.Connection = conn;
                // RenoticeID is the source; the goods table limits which goods the procedure takes
                // from it.
                db.AddInParameter(cmdTmp, "RenoticeID", DbType.AnsiString, RenoticeID);
                db.AddInParameter(cmdTmp, "GoodsTable", DbType.AnsiString, tmpGoodsTable);
                db.AddInParameter(cmdTmp, "DataTable", DbType.AnsiString, dataTable);
                cmdTmp.ExecuteNonQuery();
                sbSql.Clear();

                // PuReceiptID here matches the column produced by the other conversions that lead
                // to a receipt.
                sbSql.AppendLine(" SELECT ROW_NUMBER() OVER(ORDER BY A.Goods_No ASC) AS AutoID, @PuReceiptID AS PuReceiptID");
                sbSql.AppendLine("       , A.*, G.Goods_Name, VGC.Color, G.HelpRemember, (" + strTotal + ") * A.CartonQt AS Total, G.Size_Class");
                sbSql.AppendLine("       , G.UnitPrice AS DpPrice ");
                sbSql.AppendLine("       , G.Pattern, G.Item, G.Brand, G.Category, G.Range");
                sbSql.AppendLine(" FROM " + dataTable + " A");
                sbSql.AppendLine("      LEFT JOIN Goods G ON A.Goods_No = G.Goods_No");
                sbSql.AppendLine("      LEFT JOIN vGoodsColor VGC ON A.Goods_No = VGC.Goods_No AND A.ColorID = VGC.ColorID");
                sbSql.AppendLine(" WHERE 1 = 1 ");
                sbSql.AppendLine("ORDER BY A.Goods_No ASC , A.ColorID ASC , A.Long ASC ");
                cmdTmp = db.GetSqlStringCommand(sbSql.ToString());
                cmdTmp.Connection = conn;
                db.AddInParameter(cmdTmp, "PuReceiptID", DbType.AnsiString, PuReceiptID);
                DataSet ds = db.ExecuteDataSet(cmdTmp);
                ds.Tables[0].TableName = "PmData";
                return ds;
            }
        }
        #endregion


        /// <summary>
        /// Builds return packing rows from a Purenotice: p_GetPurenoticeByWareReturnPmData receives
        /// the Purenotice id and a fresh output table name, and the joined rows are tagged with
        /// PuReturnID.
        /// </summary>
        public static DataSet LoadPurenoticeByWareReturnPmData(string PurenoticeID, string PuReturnID)
        {
            string strTotal = "0";
            int intSize = Generic.GetMaxSizeCount();
            string dataTable = string.Empty;
            StringBuilder sbSql = new StringBuilder();
            Database db = DatabaseService.NewDatabase();
            for (int i = 1; i <= intSize; i++)
            {
                strTotal += string.Format("+ ISNULL(S{0},0)", i.ToString());
            }
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                // No goods table is built, so the procedure chooses all rows from the Purenotice
                // id alone.
                dataTable = DatabaseService.NewTempTableName();
                sbSql.Clear();
                sbSql.Append("p_GetPurenoticeByWareReturnPmData");
                DbCommand cmdTmp = db.GetSqlStringCommand(sbSql.ToString());
                cmdTmp.CommandType = CommandType.StoredProcedure;
                cmdTmp.Connection = conn;
                db.AddInParameter(cmdTmp, "PurenoticeID", DbType.AnsiString, PurenoticeID);
                db.AddInParameter(cmdTmp, "DataTable", DbType.AnsiString, dataTable);
                cmdTmp.ExecuteNonQuery();
                sbSql.Clear();

                sbSql.AppendLine(" SELECT ROW_NUMBER() OVER(ORDER BY A.Goods_No ASC) AS AutoID, @PuReturnID AS PuReturnID");
                // Total is the size sum times A.CartonQt; with a size count of 2 and S1=4,
                // S2=NULL, CartonQt 2, it is (0+4+0)*2 = 8.
                sbSql.AppendLine("       , A.*, G.Goods_Name, VGC.Color, G.HelpRemember, (" + strTotal + ") * A.CartonQt AS Total, G.Size_Class");
                sbSql.AppendLine("       , G.UnitPrice AS DpPrice ");
                sbSql.AppendLine("       , G.Pattern, G.Item, G.Brand, G.Category, G.Range");
                sbSql.AppendLine(" FROM " + dataTable + " A");
                sbSql.AppendLine("      LEFT JOIN Goods G ON A.Goods_No = G.Goods_No");
                sbSql.AppendLine("      LEFT JOIN vGoodsColor VGC ON A.Goods_No = VGC.Goods_No AND A.ColorID = VGC.ColorID");
                sbSql.AppendLine(" WHERE 1 = 1 ");
                sbSql.AppendLine("ORDER BY A.Goods_No ASC , A.ColorID ASC , A.Long ASC ");
                cmdTmp = db.GetSqlStringCommand(sbSql.ToString());
                cmdTmp.Connection = conn;
                db.AddInParameter(cmdTmp, "PuReturnID", DbType.AnsiString, PuReturnID);
                DataSet ds = db.ExecuteDataSet(cmdTmp);
                ds.Tables[0].TableName = "PmData";
                return ds;
            }
        }

        /// <summary>
        /// Builds return packing rows from a Renotice: p_GetRenoticeByWareReturnPmData receives the
        /// Renotice id and a fresh output table name, and the joined rows are tagged with
        /// PuReturnID.
        /// </summary>
        public static DataSet LoadRenoticeByWareReturnPmData(string RenoticeID, string PuReturnID)
        {
            string strTotal = "0";
            int intSize = Generic.GetMaxSizeCount();
            string dataTable = string.Empty;
            StringBuilder sbSql = new StringBuilder();
            Database db = DatabaseService.NewDatabase();
            for (int i = 1; i <= intSize; i++)
            {
                strTotal += string.Format("+ ISNULL(S{0},0)", i.ToString());
            }
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                // As in every loader, the name is taken after the connection opens and is passed
                // to the procedure before the select uses it.
                dataTable = DatabaseService.NewTempTableName();
                sbSql.Clear();
                sbSql.Append("p_GetRenoticeByWareReturnPmData");
                DbCommand cmdTmp = db.GetSqlStringCommand(sbSql.ToString());
                cmdTmp.CommandType = CommandType.StoredProcedure;
                cmdTmp.Connection = conn;
                // RenoticeID is the source here, while the Renotice-to-receipt loader also passes
                // a goods table.
                db.AddInParameter(cmdTmp, "RenoticeID", DbType.AnsiString, RenoticeID);
                db.AddInParameter(cmdTmp, "DataTable", DbType.AnsiString, dataTable);
                cmdTmp.ExecuteNonQuery();
                sbSql.Clear();

                sbSql.AppendLine(" SELECT ROW_NUMBER() OVER(ORDER BY A.Goods_No ASC) AS AutoID, @PuReturnID AS PuReturnID");
                sbSql.AppendLine("       , A.*, G.Goods_Name, VGC.Color, G.HelpRemember, (" + strTotal + ") * A.CartonQt AS Total, G.Size_Class");
                sbSql.AppendLine("       , G.UnitPrice AS DpPrice ");
                sbSql.AppendLine("       , G.Pattern, G.Item, G.Brand, G.Category, G.Range");
                sbSql.AppendLine(" FROM " + dataTable + " A");
                sbSql.AppendLine("      LEFT JOIN Goods G ON A.Goods_No = G.Goods_No");
                sbSql.AppendLine("      LEFT JOIN vGoodsColor VGC ON A.Goods_No = VGC.Goods_No AND A.ColorID = VGC.ColorID");
                sbSql.AppendLine(" WHERE 1 = 1 ");
                sbSql.AppendLine("ORDER BY A.Goods_No ASC , A.ColorID ASC , A.Long ASC ");
                cmdTmp = db.GetSqlStringCommand(sbSql.ToString());
                cmdTmp.Connection = conn;
                // PuReturnID only labels the rows; the returned table is still renamed PmData.
                db.AddInParameter(cmdTmp, "PuReturnID", DbType.AnsiString, PuReturnID);
                DataSet ds = db.ExecuteDataSet(cmdTmp);
                ds.Tables[0].TableName = "PmData";
                return ds;
            }
        }
    }
}
