/*
 * Posts bills in an SQL Server database by setting the bill's Posted flag and, when asked, adding
 * the bill's quantities to warehouse or customer stock tables. For shop transfers, a variant can
 * rebuild the bill's goods from the ShopTinSS tables or record differences in ShopTinCompare.
 * Entry points that receive no connection open their own DataAccess connection and transaction,
 * hand them to overloads that take a caller's connection and transaction, commit at the end, and
 * roll back and rethrow on any exception. The posting overloads set the flag first and write stock
 * only when that update changed a row, so posting the same bill again adds no stock. The
 * bill-driven stock writers stage rows in global temporary tables named from new GUIDs, number new
 * stock codes from one starting code, and drop their staging tables before returning.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Text;

using ValraTec;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Torvoza.Core;
using Torvoza.Fgs;

namespace Torvoza.Fgs.DAL
{
    /// <summary>
    /// 单据过账类
    /// </summary>
    public class PostBillBusiness
    {
        /// <summary>
        /// 单据过账
        /// </summary>
        /// <param name="billID">单据ID</param>
        /// <param name="itemID">ItemID</param>
        /// <param name="mainTable">主表</param>
        /// <param name="goodsTable">商品表</param>
        /// <param name="detailTable">明细表</param>
        /// <param name="mainID">字段名，主表与商品表</param>
        /// <param name="goodsID">字段名，商品表与明细表</param>
        /// <param name="postUser">过账人</param>
        /// <param name="postedDate">过账日期</param>
        /// <param name="postSign">影响数量标志，1为增加，-1为减少</param>
        /// <param name="stockSign">库存方向，1为仓库库存，2为客户库存</param>
        /// <param name="writeStock">是否填写库存</param>
        /// <param name="writeLog">是否填写日志</param>
        /// <param name="moduleName">模块名称</param>
        /// <param name="billTypeName">单据类型名称</param>
        public static void Post(string billID, string itemID, string mainTable, 
            string goodsTable, string detailTable, string mainID, string goodsID, 
            string postUser, DateTime postedDate, int postSign, int stockSign, 
            bool writeStock, bool writeLog, string moduleName, string billTypeName)
        {
            DataAccess dataAccess = new DataAccess();
            bool hasTransaction = false;
            IDbTransaction transaction = null;
            try
            {
                // Opens a dedicated connection and transaction for this one posting. The flag
                // update and every stock insert made further down run inside it, so they are
                // committed or rolled back together.
                dataAccess.ManualConnection = true;
                dataAccess.Connection = dataAccess.NewConnection();
                dataAccess.Connection.Open();
                transaction = dataAccess.Connection.BeginTransaction();
                // hasTransaction is set only after BeginTransaction returns. A failure while
                // creating or opening the connection therefore skips the rollback in catch and
                // goes straight to the rethrow.
                hasTransaction = true;

                // The DataAccess overload does all the work, and this wrapper only owns the
                // connection's lifetime. That overload returns without error when the bill is
                // already posted or its row is missing, and in that case the transaction, which
                // holds no changes, is still committed here.
                Post(dataAccess, transaction, billID, itemID, mainTable, goodsTable, detailTable, mainID, 
                        goodsID, postUser, postedDate, postSign, stockSign, writeStock, writeLog, moduleName, 
                        billTypeName);

                transaction.Commit();
            }
            catch (Exception ex)
            {
                // Any failure, including one raised inside WriteStock, also undoes the flag update
                // before the exception is passed on to the caller.
                if (hasTransaction)
                    transaction.Rollback();
                throw ex;
            }
            finally
            {
                // Runs on success and failure alike. It closes the connection opened above and
                // turns ManualConnection off again for this DataAccess instance.
                dataAccess.Close();
                dataAccess.ManualConnection = false;
            }
        }

        /// <summary>
        /// 单据过账
        /// </summary>
        /// <param name="billID">单据ID</param>
        /// <param name="itemID">ItemID</param>
        /// <param name="mainTable">主表</param>
        /// <param name="goodsTable">商品表</param>
        /// <param name="detailTable">明细表</param>
        /// <param name="mainID">字段名，主表与商品表</param>
        /// <param name="goodsID">字段名，商品表与明细表</param>
        /// <param name="postUser">过账人</param>
        /// <param name="postedDate">过账日期</param>
        /// <param name="postSign">影响数量标志，1为增加，-1为减少</param>
        /// <param name="stockSign">库存方向，1为仓库库存，2为客户库存</param>
        /// <param name="writeStock">是否填写库存</param>
        /// <param name="writeLog">是否填写日志</param>
        /// <param name="moduleName">模块名称</param>
        /// <param name="billTypeName">单据类型名称</param>
        public static void Post(string billID, string itemID, string mainTable,
            string goodsTable, string detailTable, string mainID, string goodsID,
            string postUser, DateTime postedDate, int postSign, int stockSign,
            bool writeStock, bool writeLog, string moduleName, string billTypeName,
            DataAccess da, IDbTransaction trans)
        {
            // For callers that already hold a DataAccess connection with an open transaction. Only
            // the argument order differs from the DataAccess overload it forwards to. Nothing here
            // commits, rolls back or closes, so the caller decides how the transaction ends.
            Post(da, trans, billID, itemID, mainTable, goodsTable, detailTable, mainID,
                    goodsID, postUser, postedDate, postSign, stockSign, writeStock, writeLog, moduleName,
                    billTypeName);
        }

        /// <summary>
        /// 单据过账
        /// </summary>
        /// <param name="billID">单据ID</param>
        /// <param name="itemID">ItemID</param>
        /// <param name="mainTable">主表</param>
        /// <param name="goodsTable">商品表</param>
        /// <param name="detailTable">明细表</param>
        /// <param name="mainID">字段名，主表与商品表</param>
        /// <param name="goodsID">字段名，商品表与明细表</param>
        /// <param name="postUser">过账人</param>
        /// <param name="postedDate">过账日期</param>
        /// <param name="postSign">影响数量标志，1为增加，-1为减少</param>
        /// <param name="stockSign">库存方向，1为仓库库存，2为客户库存</param>
        /// <param name="writeStock">是否填写库存</param>
        /// <param name="writeLog">是否填写日志</param>
        /// <param name="moduleName">模块名称</param>
        /// <param name="billTypeName">单据类型名称</param>
        public static void Post(Database db, DbTransaction trans, string billID, string itemID, string mainTable,
            string goodsTable, string detailTable, string mainID, string goodsID, 
            string postUser, DateTime postedDate, int postSign, int stockSign, 
            bool writeStock, bool writeLog, string moduleName, string billTypeName)
        {
            // Same steps as the DataAccess overload, built from Database commands. Each command is
            // given trans.Connection and trans by hand, because ADO.NET will not run a command on
            // a connection that has a pending local transaction unless the command carries that
            // transaction.
            StringBuilder builder = new StringBuilder();
            builder.Length = 0;
            // Table and column names cannot be bound as parameters, so mainTable and mainID are
            // formatted into the text inside brackets, and only the bill ID is a parameter. The
            // count tells whether a row for this bill already has Posted=1.
            builder.AppendFormat("SELECT COUNT(0) FROM [{0}]\n", mainTable);
            builder.AppendFormat("WHERE Posted=1 AND [{0}]=@BillID\n", mainID);
            DbCommand dbCommand1 = db.GetSqlStringCommand(builder.ToString());
            db.AddInParameter(dbCommand1, "BillID", DbType.AnsiString, billID);
            dbCommand1.Connection = trans.Connection;
            dbCommand1.Transaction = trans;
            int recordCount = Common.ToInt(dbCommand1.ExecuteScalar());
            // An already posted bill ends the call quietly, with no update, no stock and no
            // exception. A count of 2 or more is treated the same way.
            if (recordCount >= 1) return;

            // PostedTime is written only on main tables that have that column. The PostedTime
            // parameter is added in both cases, but the SQL text refers to it only when postedTime
            // is true.
            bool postedTime = Generic.ExistColumn(mainTable, "PostedTime");
            builder.Length = 0;
            builder.AppendFormat("UPDATE [{0}] SET Posted=1,PostedDate=@PostedDate,PostUser=@PostUser{1}",
                        mainTable, postedTime ? ",PostedTime=@PostedTime" : "");
            builder.AppendLine();
            // The WHERE clause repeats the not-posted test, so the update itself has the final
            // say. If the bill became posted after the count above, or the bill row does not
            // exist, zero rows change.
            builder.AppendFormat("WHERE (Posted=0 OR Posted IS NULL) AND [{0}]=@BillID",
                        mainID);
            builder.AppendLine();
            DbCommand dbCommand = db.GetSqlStringCommand(builder.ToString());
            db.AddInParameter(dbCommand, "BillID", DbType.AnsiString, billID);
            // PostedDate receives today's local date with no time part, and PostedTime receives
            // the full current local date and time.
            db.AddInParameter(dbCommand, "PostedDate", DbType.DateTime, DateTime.Today.Date);
            db.AddInParameter(dbCommand, "PostUser", DbType.AnsiString, postUser);
            db.AddInParameter(dbCommand, "PostedTime", DbType.DateTime, DateTime.Now);
            dbCommand.Connection = trans.Connection;
            dbCommand.Transaction = trans;
            // Zero rows changed means this call posted nothing, so stock is left alone. This check
            // is what keeps stock from being written twice for one bill.
            if (dbCommand.ExecuteNonQuery() == 0) return;

            if (writeStock)
            {
                // The maximum size count decides how many size columns the stock SQL sums and
                // copies. It is read once here and passed down.
                int sizeCount = Generic.GetMaxSizeCount();
                WriteStock(db, trans, billID, mainTable, goodsTable, detailTable, mainID, goodsID,
                            itemID, sizeCount, postSign, stockSign);
            }
        }

        /// <summary>
        /// 单据过账
        /// </summary>
        /// <param name="billID">单据ID</param>
        /// <param name="itemID">ItemID</param>
        /// <param name="mainTable">主表</param>
        /// <param name="goodsTable">商品表</param>
        /// <param name="detailTable">明细表</param>
        /// <param name="mainID">字段名，主表与商品表</param>
        /// <param name="goodsID">字段名，商品表与明细表</param>
        /// <param name="postUser">过账人</param>
        /// <param name="postedDate">过账日期</param>
        /// <param name="postSign">影响数量标志，1为增加，-1为减少</param>
        /// <param name="stockSign">库存方向，1为仓库库存，2为客户库存</param>
        /// <param name="writeStock">是否填写库存</param>
        /// <param name="writeLog">是否填写日志</param>
        /// <param name="moduleName">模块名称</param>
        /// <param name="billTypeName">单据类型名称</param>
        public static void Post(DataAccess dataAccess, IDbTransaction transaction, string billID, string itemID, string mainTable,
            string goodsTable, string detailTable, string mainID, string goodsID,
            string postUser, DateTime postedDate, int postSign, int stockSign,
            bool writeStock, bool writeLog, string moduleName, string billTypeName)
        {
            // Mirrors the Database overload step for step. Here CommandStruct objects are bound to
            // the connection and transaction by dataAccess.NewCommand, and the connection used is
            // always dataAccess.Connection, so it must be the connection the transaction was begun
            // on.
            StringBuilder builder = new StringBuilder();
            builder.Length = 0;
            builder.AppendFormat("SELECT COUNT(0) FROM [{0}]\n", mainTable);
            builder.AppendFormat("WHERE Posted=1 AND [{0}]=@BillID\n", mainID);

            DataAccess.CommandStruct cmdS = new DataAccess.CommandStruct();
            cmdS.CommandText = builder.ToString();
            cmdS.CommandType = System.Data.CommandType.Text;
            cmdS.Parameters = new IDataParameter[1];
            cmdS.Parameters[0] = dataAccess.AddParameter("@BillID", DataAccess.DataType.String);
            cmdS.Parameters[0].Value = billID;

            int recordCount = Common.ToInt(dataAccess.NewCommand(cmdS, dataAccess.Connection, transaction).ExecuteScalar());
            // A bill that already has Posted=1 gives a count of 1 or more and ends the call here,
            // before any write.
            if (recordCount >= 1) return;

            bool postedTime = Generic.ExistColumn(mainTable, "PostedTime");
            builder.Length = 0;
            builder.AppendFormat("UPDATE [{0}] SET Posted=1,PostedDate=@PostedDate,PostUser=@PostUser{1}",
                        mainTable, postedTime ? ",PostedTime=@PostedTime" : "");
            builder.AppendLine();
            builder.AppendFormat("WHERE (Posted=0 OR Posted IS NULL) AND [{0}]=@BillID",
                        mainID);
            builder.AppendLine();

            DataAccess.CommandStruct cmdU = new DataAccess.CommandStruct();
            cmdU.CommandText = builder.ToString();
            cmdU.CommandType = System.Data.CommandType.Text;
            // All four parameters are always sent, even when the SQL text has no PostedTime
            // placeholder because the main table lacks that column.
            cmdU.Parameters = new System.Data.IDataParameter[4];
            cmdU.Parameters[0] = dataAccess.AddParameter("@BillID", DataAccess.DataType.String);
            cmdU.Parameters[0].Value = billID;
            cmdU.Parameters[1] = dataAccess.AddParameter("@PostedDate", DataAccess.DataType.DateTime);
            cmdU.Parameters[1].Value = DateTime.Today.Date;
            cmdU.Parameters[2] = dataAccess.AddParameter("@PostUser", DataAccess.DataType.String);
            cmdU.Parameters[2].Value = postUser;
            cmdU.Parameters[3] = dataAccess.AddParameter("@PostedTime", DataAccess.DataType.DateTime);
            cmdU.Parameters[3].Value = DateTime.Now;

            // As in the Database overload, stock is written only when this update actually changed
            // the flag from 0 or NULL to 1.
            if (dataAccess.NewCommand(cmdU, dataAccess.Connection, transaction).ExecuteNonQuery() == 0) return;

            if (writeStock)
            {
                int sizeCount = Generic.GetMaxSizeCount();
                WriteStock(dataAccess, transaction, billID, mainTable, goodsTable, detailTable, mainID, goodsID,
                            itemID, sizeCount, postSign, stockSign);
            }
        }

        #region 过账生成门店进销存
        /// <summary>
        /// 单据审核
        /// </summary>
        /// <param name="billId">单据ID</param>
        public static void PostedShopAccept(string billId, string postedUser, bool posted)
        {
            // exist records whether ShopTinCompare is present as an object of the IsUserTable
            // kind. When posting, it chooses between the PostShopTinSS path and the generic Post.
            // When not posting, it chooses which of the two stored procedures runs.
            bool exist = Generic.IsExistObject("ShopTinCompare", "IsUserTable");
            if (posted)
            {
                // The Type lookup runs on a fresh DataAccess, outside any transaction, before any
                // posting work starts.
                DataAccess da = new DataAccess();
                IDataParameter[] param = new IDataParameter[1];
                param[0] = da.AddParameter("@billId", DataAccess.DataType.String);
                param[0].Value = billId;

                DataAccess.CommandStruct cmd = new DataAccess.CommandStruct();
                cmd.CommandText = "SELECT Type FROM ShopTin WHERE ShopTinID=@billID";
                cmd.CommandType = CommandType.Text;
                cmd.Parameters = param;

                int type = Common.ToInt(da.ExecuteScalar(cmd));
                string billTypeName = "店铺收货";
                // Type 2 selects the second bill type name. Type 1 and every other value fall to
                // the first name, which is also the initial value.
                switch (type)
                {
                    case 1:
                        billTypeName = "店铺收货";
                        break;
                    case 2:
                        billTypeName = "店铺调入";
                        break;
                    default:
                        billTypeName = "店铺收货";
                        break;
                }
                // Both posting paths use today's date, TinShop as the column whose value becomes
                // the stock item, and stock direction 2, so quantities go to CStock. The generic
                // Post also receives postSign 1 and writeStock true.
                if (exist)
                    PostShopTinSS(billId, postedUser, DateTime.Today, true, "智能分公司",
                                billTypeName);
                else
                    Post(billId, "TinShop", "ShopTin", "ShopTinGoods", "ShopTinDetail", "ShopTinID",
                            "ShopTinGoodsID", postedUser, DateTime.Today, 1, 2, true, true, "智能分公司",
                            billTypeName);
            }
            else
            {
                // The non-posting branch runs a single stored procedure inside its own
                // transaction. It commits on success, and on failure rolls back if the transaction
                // was begun and then rethrows.
                DataAccess da = new DataAccess();
                bool hasTransaction = false;
                IDbTransaction transaction = null;

                try
                {
                    da.ManualConnection = true;
                    da.Connection = da.NewConnection();
                    da.Connection.Open();
                    transaction = da.Connection.BeginTransaction();
                    hasTransaction = true;

                    IDataParameter[] param = new IDataParameter[3];
                    param[0] = da.AddParameter("@billId", DataAccess.DataType.String);
                    param[0].Value = billId;
                    param[1] = da.AddParameter("@postedUser", DataAccess.DataType.String);
                    param[1].Value = postedUser;
                    param[2] = da.AddParameter("@posted", DataAccess.DataType.Int);
                    // This branch is reached only when posted is false, so @posted is always sent
                    // as -1.
                    param[2].Value = posted ? 1 : -1;

                    DataAccess.CommandStruct cmd = new DataAccess.CommandStruct();
                    if (exist)
                        cmd.CommandText = "pn_PostedShopAccept2";
                    else
                        cmd.CommandText = "pn_PostedShopAccept";
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters = param;
                    // The procedure runs on the manually opened connection inside the transaction,
                    // so its changes commit or roll back as one unit.
                    da.NewCommand(cmd, da.Connection, transaction).ExecuteNonQuery();

                    transaction.Commit();
                }
                catch (Exception ex)
                {
                    if (hasTransaction)
                        transaction.Rollback();
                    throw ex;
                }
                finally
                {
                    da.Close();
                    da.ManualConnection = false;
                }
            }
        }

        /// <summary>
        /// 店铺调拨审核，支持智能条码
        /// </summary>
        /// <param name="billID"></param>
        /// <param name="postUser"></param>
        /// <param name="postedDate"></param>
        /// <param name="writeLog"></param>
        /// <param name="moduleName"></param>
        /// <param name="billTypeName"></param>
        public static void PostShopTinSS(string billID, string postUser, DateTime postedDate,
            bool writeLog, string moduleName, string billTypeName)
        {
            // Posts one ShopTin bill on its own connection and transaction. It reads the bill
            // header, sets the flag, either rebuilds the goods from the ShopTinSS tables or writes
            // compare rows, then writes customer stock and commits.
            int sizeCount = Generic.GetMaxSizeCount();

            DataAccess dataAccess = new DataAccess();
            bool hasTransaction = false;

            StringBuilder builder = new StringBuilder();
            builder.Length = 0;
            builder.AppendLine("SELECT TinShop,ToutShop,Posted,Type FROM [ShopTin]");
            builder.AppendLine("WHERE [ShopTinID]=@BillID");

            DataAccess.CommandStruct cmdS = new DataAccess.CommandStruct();
            cmdS.CommandText = builder.ToString();
            cmdS.CommandType = System.Data.CommandType.Text;
            cmdS.Parameters = new IDataParameter[1];
            cmdS.Parameters[0] = dataAccess.AddParameter("@BillID", DataAccess.DataType.String);
            cmdS.Parameters[0].Value = billID;

            // The header is read before the manual connection below is opened and outside the
            // transaction. A bill that changes between this read and the update is caught only by
            // the update's WHERE clause.
            DataTable tableData = dataAccess.ExecuteQueryDataTable(cmdS);
            if (tableData.Rows.Count == 0) return;
            // Column index 2 of the select is Posted. A missing bill row or an already posted bill
            // ends the call before any transaction exists.
            if (ConvertService.ConvertToBool(tableData.Rows[0][2])) return;

            DataRow currentRow = tableData.Rows[0];

            // Only a Type 2 bill can take the replace path, where TinShop must pass
            // Customer.IsSelf and ToutShop must not. Example: Type 2 with TinShop self and
            // ToutShop not self sets hasTransaction. Type 1, or Type 2 with both shops self,
            // leaves it false, and the bill goes to WriteShopTinCompare instead.
            if (ConvertService.ConvertToInt(currentRow["Type"]) == 2)
            {
                hasTransaction = Customer.IsSelf(ConvertService.ConvertToString(currentRow["TinShop"])) &&
                    !Customer.IsSelf(ConvertService.ConvertToString(currentRow["ToutShop"]));
            }
            // hasTrans tracks whether a database transaction was begun, and it is the flag the
            // catch block tests. hasTransaction above is the replace-path flag, despite its name.
            bool hasTrans = false;
            IDbTransaction transaction = null;
            try
            {
                dataAccess.ManualConnection = true;
                dataAccess.Connection = dataAccess.NewConnection();
                dataAccess.Connection.Open();

                builder.Length = 0;
                transaction = dataAccess.Connection.BeginTransaction();
                hasTrans = true;

                builder.Length = 0;
                // Unlike Post, this update sets no PostedTime and takes the date part of the
                // postedDate argument rather than today.
                builder.AppendLine("UPDATE [ShopTin] SET Posted=1,PostedDate=@PostedDate,PostUser=@PostUser");
                builder.AppendLine("WHERE (Posted=0 OR Posted IS NULL) AND [ShopTinID]=@BillID");

                DataAccess.CommandStruct cmdU = new DataAccess.CommandStruct();
                cmdU.CommandText = builder.ToString();
                cmdU.CommandType = System.Data.CommandType.Text;
                cmdU.Parameters = new IDataParameter[3];
                cmdU.Parameters[0] = dataAccess.AddParameter("@BillID", DataAccess.DataType.String);
                cmdU.Parameters[0].Value = billID;
                cmdU.Parameters[1] = dataAccess.AddParameter("@PostedDate", DataAccess.DataType.DateTime);
                cmdU.Parameters[1].Value = postedDate.Date;
                cmdU.Parameters[2] = dataAccess.AddParameter("@PostUser", DataAccess.DataType.String);
                cmdU.Parameters[2].Value = postUser;

                // Zero rows changed means the bill was posted or removed after the read above. The
                // transaction is rolled back here, and the finally block still closes the
                // connection.
                if (dataAccess.NewCommand(cmdU, dataAccess.Connection, transaction).ExecuteNonQuery() == 0)
                {
                    transaction.Rollback();
                    return;
                }

                if (hasTransaction)
                {
                    // Detail rows are deleted first because this DELETE finds them through
                    // ShopTinGoods. Deleting the goods rows first would leave the detail rows with
                    // nothing to match, and they would stay.
                    string sql = @"DELETE FROM ShopTinDetail 
                            WHERE EXISTS (SELECT 0 FROM ShopTinGoods 
                                WHERE ShopTinID=@ShopTinID AND ShopTinGoodsID=ShopTinDetail.ShopTinGoodsID)";

                    DataAccess.CommandStruct cmdD = new DataAccess.CommandStruct();
                    cmdD.CommandText = sql;
                    cmdD.CommandType = System.Data.CommandType.Text;
                    cmdD.Parameters = new IDataParameter[1];
                    cmdD.Parameters[0] = dataAccess.AddParameter("@ShopTinID", DataAccess.DataType.String);
                    cmdD.Parameters[0].Value = billID;

                    dataAccess.NewCommand(cmdD, dataAccess.Connection, transaction).ExecuteNonQuery();

                    sql = @"DELETE FROM ShopTinGoods 
                            WHERE ShopTinID=@ShopTinID";

                    DataAccess.CommandStruct cmdD2 = new DataAccess.CommandStruct();
                    cmdD2.CommandText = sql;
                    cmdD2.CommandType = System.Data.CommandType.Text;
                    cmdD2.Parameters = new IDataParameter[1];
                    cmdD2.Parameters[0] = dataAccess.AddParameter("@ShopTinID", DataAccess.DataType.String);
                    cmdD2.Parameters[0].Value = billID;

                    dataAccess.NewCommand(cmdD2, dataAccess.Connection, transaction).ExecuteNonQuery();

                    // The bill's goods are rebuilt from ShopTinSSGoods, and each ShopTinSSGoodsID
                    // is reused as the new ShopTinGoodsID. That lets the detail copy below keep
                    // its ShopTinSSGoodsID values as ShopTinGoodsID and still point at the right
                    // goods rows.
                    sql = @"INSERT INTO ShopTinGoods(ShopTinGoodsID,ShopTinID,Goods_No,Grade,Quantity,UnitPrice,BalancePrice,CostPrice,CompanyCostPrice,NotTaxPrice,TaxRate,Discount)
                            SELECT ShopTinSSGoodsID,ShopTinID,Goods_No,Grade,Quantity,UnitPrice,BalancePrice,CostPrice,CompanyCostPrice,NotTaxPrice,TaxRate,Discount
                            FROM ShopTinSSGoods
                                WHERE ShopTinID=@ShopTinID";

                    DataAccess.CommandStruct cmdI = new DataAccess.CommandStruct();
                    cmdI.CommandText = sql;
                    cmdI.CommandType = System.Data.CommandType.Text;
                    cmdI.Parameters = new IDataParameter[1];
                    cmdI.Parameters[0] = dataAccess.AddParameter("@ShopTinID", DataAccess.DataType.String);
                    cmdI.Parameters[0].Value = billID;
                    dataAccess.NewCommand(cmdI, dataAccess.Connection, transaction).ExecuteNonQuery();

                    // The size column list comes from SizeField.GetSizeFieldForInsert with
                    // sizeCount. The same list fills both the insert and the select, so source and
                    // target columns line up by position.
                    sql = string.Format(@"INSERT INTO ShopTinDetail(ShopTinGoodsID,ColorID,Long,{0})
                            SELECT ShopTinSSGoodsID,ColorID,Long,{0}
                            FROM ShopTinSSDetail
                                WHERE EXISTS (SELECT 0 FROM ShopTinSSGoods 
                                    WHERE ShopTinID=@ShopTinID AND ShopTinSSGoodsID=ShopTinSSDetail.ShopTinSSGoodsID)",
                                SizeField.GetSizeFieldForInsert(sizeCount, ""));

                    DataAccess.CommandStruct cmdI2 = new DataAccess.CommandStruct();
                    cmdI2.CommandText = sql;
                    cmdI2.CommandType = System.Data.CommandType.Text;
                    cmdI2.Parameters = new IDataParameter[1];
                    cmdI2.Parameters[0] = dataAccess.AddParameter("@ShopTinID", DataAccess.DataType.String);
                    cmdI2.Parameters[0].Value = billID;

                    dataAccess.NewCommand(cmdI2, dataAccess.Connection, transaction).ExecuteNonQuery();
                }
                else
                {
                    // Otherwise the bill keeps its own goods, and the per-size differences between
                    // ShopTinGoods and ShopTinSSGoods are stored in ShopTinCompare within this
                    // same transaction.
                    WriteShopTinCompare(dataAccess, transaction, billID, sizeCount);
                }

                // Stock is written from ShopTinGoods after either branch, so on the replace path
                // it uses the quantities just copied from the ShopTinSS tables. postSign 1 and
                // stockSign 2 send them to CStock under the bill's TinShop value.
                WriteStock(dataAccess, transaction, billID, "ShopTin", "ShopTinGoods", "ShopTinDetail",
                    "ShopTinID", "ShopTinGoodsID", "TinShop", sizeCount, 1, 2);
                // One commit covers the flag, any goods rewrite or compare rows, and the stock
                // rows together.
                transaction.Commit();
            }
            catch (Exception ex)
            {
                if (hasTrans)
                    transaction.Rollback();
                throw ex;
            }
            finally
            {
                dataAccess.Close();
                dataAccess.ManualConnection = false;
            }
        }

        /// <summary>
        /// 店铺调拨审核，支持智能条码
        /// </summary>
        /// <param name="billID"></param>
        /// <param name="postUser"></param>
        /// <param name="postedDate"></param>
        /// <param name="writeLog"></param>
        /// <param name="moduleName"></param>
        /// <param name="billTypeName"></param>
        public static void PostShopTinSS(string billID, string postUser, DateTime postedDate,
            bool writeLog, string moduleName, string billTypeName, DataAccess da, IDbTransaction trans)
        {
            // Same posting as the overload above, but run on the caller's DataAccess and
            // transaction. Nothing here commits, rolls back or closes the connection.
            bool hasTransaction = false;
            int sizeCount = Generic.GetMaxSizeCount();

            StringBuilder builder = new StringBuilder();
            builder.Length = 0;
            builder.AppendLine("SELECT TinShop,ToutShop,Posted,Type FROM [ShopTin]");
            builder.AppendLine("WHERE [ShopTinID]=@BillID");

            DataAccess.CommandStruct cmdS = new DataAccess.CommandStruct();
            cmdS.CommandText = builder.ToString();
            cmdS.CommandType = System.Data.CommandType.Text;
            cmdS.Parameters = new IDataParameter[1];
            cmdS.Parameters[0] = da.AddParameter("@BillID", DataAccess.DataType.String);
            cmdS.Parameters[0].Value = billID;

            // The header is read inside the caller's transaction, and only the first row is used.
            // The reader is closed before the next command because a connection without multiple
            // active result sets cannot run another command while a data reader is open on it.
            IDataReader reader = da.NewCommand(cmdS, da.Connection, trans).ExecuteReader();
            int type = 0;
            bool posted = false;
            string tinShop = string.Empty;
            string toutShop = string.Empty;
            while (reader.Read())
            {
                posted = ConvertService.ConvertToBool(reader["Posted"]);
                type = ConvertService.ConvertToInt(reader["Type"]);
                tinShop = ConvertService.ConvertToString(reader["TinShop"]);
                toutShop = ConvertService.ConvertToString(reader["ToutShop"]);
                break;
            }
            reader.Close();

            // A missing bill leaves posted false and type 0. It passes this check, changes no row
            // in the update below, and returns there.
            if (posted) return;

            if (type == 2)
            {
                hasTransaction = Customer.IsSelf(tinShop) && !Customer.IsSelf(toutShop);
            }

            builder.Length = 0;

            builder.Length = 0;
            builder.AppendLine("UPDATE [ShopTin] SET Posted=1,PostedDate=@PostedDate,PostUser=@PostUser");
            builder.AppendLine("WHERE (Posted=0 OR Posted IS NULL) AND [ShopTinID]=@BillID");

            DataAccess.CommandStruct cmdU = new DataAccess.CommandStruct();
            cmdU.CommandText = builder.ToString();
            cmdU.CommandType = System.Data.CommandType.Text;
            cmdU.Parameters = new IDataParameter[3];
            cmdU.Parameters[0] = da.AddParameter("@BillID", DataAccess.DataType.String);
            cmdU.Parameters[0].Value = billID;
            cmdU.Parameters[1] = da.AddParameter("@PostedDate", DataAccess.DataType.DateTime);
            cmdU.Parameters[1].Value = postedDate.Date;
            cmdU.Parameters[2] = da.AddParameter("@PostUser", DataAccess.DataType.String);
            cmdU.Parameters[2].Value = postUser;

            // On zero rows this overload just returns and leaves the caller's transaction as it
            // is. The caller decides whether to commit it.
            if (da.NewCommand(cmdU, da.Connection, trans).ExecuteNonQuery() == 0) return;

            // Same rewrite as the overload above. The delete removes detail rows before goods
            // rows, and the insert copies goods, keyed by ShopTinSSGoodsID, before detail rows.
            if (hasTransaction)
            {
                string sql = @"DELETE FROM ShopTinDetail 
                            WHERE EXISTS (SELECT 0 FROM ShopTinGoods 
                                WHERE ShopTinID=@ShopTinID AND ShopTinGoodsID=ShopTinDetail.ShopTinGoodsID)";

                DataAccess.CommandStruct cmdD = new DataAccess.CommandStruct();
                cmdD.CommandText = sql;
                cmdD.CommandType = System.Data.CommandType.Text;
                cmdD.Parameters = new IDataParameter[1];
                cmdD.Parameters[0] = da.AddParameter("@ShopTinID", DataAccess.DataType.String);
                cmdD.Parameters[0].Value = billID;

                da.NewCommand(cmdD, da.Connection, trans).ExecuteNonQuery();

                sql = @"DELETE FROM ShopTinGoods 
                            WHERE ShopTinID=@ShopTinID";

                DataAccess.CommandStruct cmdD2 = new DataAccess.CommandStruct();
                cmdD2.CommandText = sql;
                cmdD2.CommandType = System.Data.CommandType.Text;
                cmdD2.Parameters = new IDataParameter[1];
                cmdD2.Parameters[0] = da.AddParameter("@ShopTinID", DataAccess.DataType.String);
                cmdD2.Parameters[0].Value = billID;

                da.NewCommand(cmdD2, da.Connection, trans).ExecuteNonQuery();

                sql = @"INSERT INTO ShopTinGoods(ShopTinGoodsID,ShopTinID,Goods_No,Grade,Quantity,UnitPrice,BalancePrice,CostPrice,CompanyCostPrice,NotTaxPrice,TaxRate,Discount)
                            SELECT ShopTinSSGoodsID,ShopTinID,Goods_No,Grade,Quantity,UnitPrice,BalancePrice,CostPrice,CompanyCostPrice,NotTaxPrice,TaxRate,Discount
                            FROM ShopTinSSGoods
                                WHERE ShopTinID=@ShopTinID";

                DataAccess.CommandStruct cmdI = new DataAccess.CommandStruct();
                cmdI.CommandText = sql;
                cmdI.CommandType = System.Data.CommandType.Text;
                cmdI.Parameters = new IDataParameter[1];
                cmdI.Parameters[0] = da.AddParameter("@ShopTinID", DataAccess.DataType.String);
                cmdI.Parameters[0].Value = billID;
                da.NewCommand(cmdI, da.Connection, trans).ExecuteNonQuery();

                sql = string.Format(@"INSERT INTO ShopTinDetail(ShopTinGoodsID,ColorID,Long,{0})
                            SELECT ShopTinSSGoodsID,ColorID,Long,{0}
                            FROM ShopTinSSDetail
                                WHERE EXISTS (SELECT 0 FROM ShopTinSSGoods 
                                    WHERE ShopTinID=@ShopTinID AND ShopTinSSGoodsID=ShopTinSSDetail.ShopTinSSGoodsID)",
                                SizeField.GetSizeFieldForInsert(sizeCount, ""));

                DataAccess.CommandStruct cmdI2 = new DataAccess.CommandStruct();
                cmdI2.CommandText = sql;
                cmdI2.CommandType = System.Data.CommandType.Text;
                cmdI2.Parameters = new IDataParameter[1];
                cmdI2.Parameters[0] = da.AddParameter("@ShopTinID", DataAccess.DataType.String);
                cmdI2.Parameters[0].Value = billID;

                da.NewCommand(cmdI2, da.Connection, trans).ExecuteNonQuery();
            }
            else
            {
                WriteShopTinCompare(da, trans, billID, sizeCount);
            }

            // As in the overload above, stock goes to CStock under TinShop with postSign 1.
            WriteStock(da, trans, billID, "ShopTin", "ShopTinGoods", "ShopTinDetail",
                "ShopTinID", "ShopTinGoodsID", "TinShop", sizeCount, 1, 2);
        }

        /// <summary>
        /// 门店差异统计
        /// </summary>
        /// <param name="dataAccess"></param>
        /// <param name="transaction"></param>
        /// <param name="billID"></param>
        /// <param name="sizeCount"></param>
        public static void WriteShopTinCompare(DataAccess dataAccess, IDbTransaction transaction, string billID, int sizeCount)
        {
            // Compares the bill's ShopTinGoods quantities with its ShopTinSSGoods quantities,
            // colour by colour, Long by Long and size by size. It then replaces the bill's
            // ShopTinCompare rows with the non-zero differences. Every command runs on
            // dataAccess.Connection within the given transaction, so the compare rows commit or
            // roll back with the posting that calls this method.
            StringBuilder builder = new StringBuilder();

            // Global temporary tables, marked by ##, share one namespace across sessions. A fresh
            // GUID in N format, 32 hex digits without hyphens, keeps each name apart from other
            // callers' tables.
            string outTable = "##" + Guid.NewGuid().ToString("N");
            builder.Length = 0;
            builder.AppendLine("SELECT a.Goods_No,b.ColorID,b.Long,");
            // SizeHelper.GetSizeSql supplies the size columns prefixed with b., giving one row per
            // detail line with its size columns side by side.
            builder.AppendFormat(SizeHelper.GetSizeSql(sizeCount, "b."));
            builder.AppendLine();
            builder.AppendFormat("INTO [{0}]", outTable);
            builder.AppendLine();
            builder.AppendLine("FROM ShopTinGoods a");
            builder.AppendLine("INNER JOIN ShopTinDetail b ON a.ShopTinGoodsID=b.ShopTinGoodsID");
            builder.AppendLine("WHERE a.ShopTinID=@BillID");

            DataAccess.CommandStruct cmdS = new DataAccess.CommandStruct();
            cmdS.CommandText = builder.ToString();
            cmdS.CommandType = System.Data.CommandType.Text;
            cmdS.Parameters = new IDataParameter[1];
            cmdS.Parameters[0] = dataAccess.AddParameter("@BillID", DataAccess.DataType.String);
            cmdS.Parameters[0].Value = billID;

            dataAccess.NewCommand(cmdS, dataAccess.Connection, transaction).ExecuteNonQuery();

            // The ShopTinSS side gets the same column shape, so both tables go through the same
            // conversion step below.
            string inTable = "##" + Guid.NewGuid().ToString("N");
            builder.Length = 0;
            builder.AppendLine("SELECT a.Goods_No,b.ColorID,b.Long,");
            builder.AppendFormat(SizeHelper.GetSizeSql(sizeCount, "b."));
            builder.AppendLine();
            builder.AppendFormat("INTO [{0}]", inTable);
            builder.AppendLine();
            builder.AppendLine("FROM ShopTinSSGoods a");
            builder.AppendLine("INNER JOIN ShopTinSSDetail b ON a.ShopTinSSGoodsID=b.ShopTinSSGoodsID");
            builder.AppendLine("WHERE a.ShopTinID=@BillID");

            DataAccess.CommandStruct cmdS2 = new DataAccess.CommandStruct();
            cmdS2.CommandText = builder.ToString();
            cmdS2.CommandType = System.Data.CommandType.Text;
            cmdS2.Parameters = new IDataParameter[1];
            cmdS2.Parameters[0] = dataAccess.AddParameter("@BillID", DataAccess.DataType.String);
            cmdS2.Parameters[0].Value = billID;

            dataAccess.NewCommand(cmdS2, dataAccess.Connection, transaction).ExecuteNonQuery();

            string outColTable = "##" + Guid.NewGuid().ToString("N");

            DataAccess.CommandStruct cmdS3 = new DataAccess.CommandStruct();
            // p_GetColDataFromSize receives the name of a row table and the name of a new table to
            // fill. The union below reads the filled table as Goods_No, ColorID, Long, Size and
            // Quantity.
            cmdS3.CommandText = "p_GetColDataFromSize";
            cmdS3.CommandType = System.Data.CommandType.StoredProcedure;
            cmdS3.Parameters = new IDataParameter[2];
            cmdS3.Parameters[0] = dataAccess.AddParameter("@RowTable", DataAccess.DataType.String);
            cmdS3.Parameters[0].Value = outTable;
            cmdS3.Parameters[1] = dataAccess.AddParameter("@ColTable", DataAccess.DataType.String);
            cmdS3.Parameters[1].Value = outColTable;

            dataAccess.NewCommand(cmdS3, dataAccess.Connection, transaction).ExecuteNonQuery();

            // From here on, outTable and inTable name the converted tables. These are the tables
            // the union reads and the drops at the end remove.
            outTable = outColTable;

            string inColTable = "##" + Guid.NewGuid().ToString("N");

            DataAccess.CommandStruct cmdS4 = new DataAccess.CommandStruct();
            cmdS4.CommandText = "p_GetColDataFromSize";
            cmdS4.CommandType = System.Data.CommandType.StoredProcedure;
            cmdS4.Parameters = new IDataParameter[2];
            cmdS4.Parameters[0] = dataAccess.AddParameter("@RowTable", DataAccess.DataType.String);
            cmdS4.Parameters[0].Value = inTable;
            cmdS4.Parameters[1] = dataAccess.AddParameter("@ColTable", DataAccess.DataType.String);
            cmdS4.Parameters[1].Value = inColTable;

            dataAccess.NewCommand(cmdS4, dataAccess.Connection, transaction).ExecuteNonQuery();

            inTable = inColTable;
            string tmpTable = "##" + Guid.NewGuid().ToString("N");

            // Out rows carry their quantity as OutQuantity with 0 as InQuantity, and in rows the
            // reverse, so one SUM per column and key gives both totals. Example: 5 out and 3 in
            // for one size give CompareQuantity 2, while 4 and 4 give 0, and the HAVING clause
            // drops that row. The join with Goods leaves out any goods number not found there.
            builder.Length = 0;
            builder.AppendLine("SELECT a.Goods_No, a.ColorID, a.Long, a.Size");
            builder.AppendLine("     , SUM(OutQuantity) AS OutQuantity, SUM(InQuantity) AS InQuantity");
            builder.AppendLine("     , SUM(ISNULL(OutQuantity, 0) - ISNULL(InQuantity, 0)) AS CompareQuantity");
            builder.AppendFormat("INTO [{0}]", tmpTable);
            builder.AppendLine("FROM (");
            builder.AppendLine("     SELECT Goods_No, ColorID, Long, Size, Quantity AS OutQuantity, 0 AS InQuantity");
            builder.AppendFormat("     FROM [{0}]", outTable);
            builder.AppendLine();
            builder.AppendLine("     UNION ALL");
            builder.AppendLine("     SELECT Goods_No, ColorID, Long, Size, 0, Quantity");
            builder.AppendFormat("     FROM [{0}]", inTable);
            builder.AppendLine();
            builder.AppendLine("     ) a INNER JOIN Goods b ON a.Goods_No=b.Goods_No");
            builder.AppendLine("GROUP BY a.Goods_No, a.ColorID, a.Long, a.Size");
            builder.AppendLine("HAVING SUM(ISNULL(OutQuantity, 0) - ISNULL(InQuantity, 0)) <> 0");

            // This statement has no parameters, so it goes through the plain string overload of
            // NewCommand.
            dataAccess.NewCommand(builder.ToString(), dataAccess.Connection, transaction).ExecuteNonQuery();

            // Deleting the bill's old compare rows first makes a rerun for the same bill replace
            // its rows rather than add to them. The insert joins vGoodsSize on goods and size, so
            // sizes missing from that view are left out, and DisplayIndex is grouped on and used
            // for ordering.
            builder.Length = 0;
            builder.AppendLine("DELETE FROM ShopTinCompare WHERE ShopTinID=@BillID");
            builder.AppendLine("INSERT INTO [ShopTinCompare]");
            builder.AppendLine("     ([ShopTinID], Goods_No, ColorID, Long, Size, OutQuantity, InQuantity, CompareQuantity)");
            builder.AppendLine("SELECT @BillID, a.Goods_No, a.ColorID, a.Long, a.Size, SUM(a.OutQuantity), SUM(a.InQuantity), SUM(a.CompareQuantity)");
            builder.AppendFormat("FROM [{0}] a", tmpTable);
            builder.AppendLine();
            builder.AppendLine("INNER JOIN vGoodsSize B ON A.Goods_No = B.Goods_No AND A.Size = B.Size");
            builder.AppendLine("GROUP BY A.Goods_No, A.ColorID, A.Long, a.Size, B.DisplayIndex");
            builder.AppendLine("ORDER BY A.Goods_No, A.ColorID, A.Long, B.DisplayIndex");

            DataAccess.CommandStruct cmdI = new DataAccess.CommandStruct();
            cmdI.CommandText = builder.ToString();
            cmdI.CommandType = System.Data.CommandType.Text;
            cmdI.Parameters = new System.Data.IDataParameter[1];
            cmdI.Parameters[0] = dataAccess.AddParameter("@BillID", DataAccess.DataType.String);
            cmdI.Parameters[0].Value = billID;

            dataAccess.NewCommand(cmdI, dataAccess.Connection, transaction).ExecuteNonQuery();

            // Each p_DropTable call gets the table name inside single quotes. The names are the
            // GUID-based ones built above.
            dataAccess.NewCommand("p_DropTable '" + outTable + "'", dataAccess.Connection, transaction).ExecuteNonQuery();
            dataAccess.NewCommand("p_DropTable '" + inTable + "'", dataAccess.Connection, transaction).ExecuteNonQuery();
            dataAccess.NewCommand("p_DropTable '" + tmpTable + "'", dataAccess.Connection, transaction).ExecuteNonQuery();
        }
        #endregion

        /// <summary>
        /// 单据写入库存
        /// </summary>
        /// <param name="billID">单据ID</param>
        /// <param name="mainTable">主表</param>
        /// <param name="goodsTable">商品表</param>
        /// <param name="detailTable">明细表</param>
        /// <param name="mainID">字段名，主表与商品表</param>
        /// <param name="goodsID">字段名，商品表与明细表</param>
        /// <param name="itemID">ItemID</param>
        /// <param name="sizeCount">最大尺码数</param>
        /// <param name="postSign">影响数量标志，1为增加，-1为减少</param>
        /// <param name="stockSign">库存方向，1为仓库库存，2为客户库存</param>
        public static void WriteStock(Database db, DbTransaction trans, string billID,
            string mainTable, string goodsTable, string detailTable, string mainID, string goodsID,
            string itemID, int sizeCount, int postSign, int stockSign)
        {
            // Turns one bill's detail rows into new stock header and detail rows. inTable holds
            // quantities per item, goods, grade, colour and Long. inTmpTable holds one numbered
            // row per item, goods and grade with its total quantity. Every command is tied to
            // trans.Connection and trans, so all of it is part of the caller's transaction.
            string inTable = "##" + Guid.NewGuid().ToString("N");
            StringBuilder builder = new StringBuilder();

            builder.Length = 0;
            // itemID names a column of the main table, and its value for the bill becomes ItemID,
            // later written as Warehouse_No or Customer_ID. postSign and sizeCount go to
            // SizeHelper.GetSumSizeSql, which builds the summed size columns.
            builder.AppendFormat("SELECT a.{0} ItemID,b.Goods_No, b.Grade, c.ColorID, c.Long,", itemID);
            builder.AppendLine();
            builder.AppendLine(SizeHelper.GetSumSizeSql(sizeCount, string.Empty, string.Empty, postSign));
            builder.AppendFormat("INTO [{0}]", inTable);
            builder.AppendLine();
            builder.AppendFormat("FROM [{0}] a", mainTable);
            builder.AppendLine();
            // mainID joins the main table to the goods table, and goodsID joins the goods table to
            // the detail table. Each column must exist under the same name on both sides of its
            // join.
            builder.AppendFormat("   INNER JOIN [{0}] b ON a.[{1}]=b.[{1}]", goodsTable, mainID);
            builder.AppendLine();
            builder.AppendFormat("   INNER JOIN [{0}] c ON b.[{1}]=c.[{1}]", detailTable, goodsID);
            builder.AppendLine();
            builder.AppendFormat("WHERE a.[{0}]=@BillID", mainID);
            builder.AppendLine();
            builder.AppendFormat("GROUP BY a.{0},b.Goods_No, b.Grade, c.ColorID, c.Long", itemID);

            DbCommand dmlCommand1 = db.GetSqlStringCommand(builder.ToString());
            dmlCommand1.Connection = trans.Connection;
            dmlCommand1.Transaction = trans;
            db.AddInParameter(dmlCommand1, "BillID", DbType.AnsiString, billID);
            dmlCommand1.ExecuteNonQuery();

            string inTmpTable = "##" + Guid.NewGuid().ToString("N");
            builder.Length = 0;
            // IDENTITY(INT, 1, 1) in a SELECT INTO numbers the grouped rows 1, 2, 3 and so on. ID
            // is the offset that turns one starting stock code into a distinct code for each
            // header row. Quantity sums the expression built by SizeHelper.GetSizePlusSql across
            // the sizes.
            builder.Append("SELECT IDENTITY(INT, 1, 1) AS ID,ItemID, Goods_No, Grade,");
            builder.AppendFormat("SUM({0}) AS Quantity", SizeHelper.GetSizePlusSql(sizeCount, string.Empty));
            builder.AppendLine();
            builder.AppendFormat("INTO [{0}] FROM [{1}]", inTmpTable, inTable);
            builder.AppendLine("GROUP BY ItemID, Goods_No, Grade");
            DbCommand dmlCommand2 = db.GetSqlStringCommand(builder.ToString());
            dmlCommand2.Connection = trans.Connection;
            dmlCommand2.Transaction = trans;
            dmlCommand2.ExecuteNonQuery();

            // stockSign 1 selects Stock with Warehouse_No. Any other value selects CStock with
            // Customer_ID, and the same choice picks the Detail table and the trace table.
            string table = stockSign == 1 ? "Stock" : "CStock";
            // The code prefix is the Zone option padded on the right with zeros to three
            // characters, followed by X: zone 1 gives 100X and zone AB gives AB0X. The SQL below
            // takes the first four characters as the prefix, which matches only while Zone has at
            // most three characters.
            string zone = new GenericBusiness().GetOptions("Zone");
            string tmpStockCode = GenericBusiness.GetMaxID(db, trans, table, "StockCode",
                            zone.PadRight(3, '0') + "X", 11);
            builder.Length = 0;
            builder.AppendFormat("INSERT INTO [{0}](STockCode,{1},Goods_No,Grade,Quantity)",
                        table, stockSign == 1 ? "Warehouse_No" : "Customer_ID");
            builder.AppendLine();
            // Codes are derived row by row. With @StockCode 100X00000000042, ID 1 gives 42 and ID
            // 3 gives 44. STR(…, 11) right-aligns the number in 11 characters, and REPLACE turns
            // the leading spaces into zeros, giving 100X00000000044. The first row reuses the code
            // GetMaxID returned.
            builder.AppendLine("SELECT LEFT(@StockCode,4)+REPLACE(STR(CAST(RIGHT(@StockCode,11) AS INT) + ID - 1,11),' ','0')");
            builder.AppendLine("     ,ItemID, Goods_No, Grade, Quantity");
            builder.AppendFormat("FROM [{0}]", inTmpTable);
            builder.AppendLine();
            DbCommand dmlCommand3 = db.GetSqlStringCommand(builder.ToString());
            dmlCommand3.Connection = trans.Connection;
            dmlCommand3.Transaction = trans;
            db.AddInParameter(dmlCommand3, "StockCode", DbType.AnsiString, tmpStockCode);
            dmlCommand3.ExecuteNonQuery();

            builder.Length = 0;
            // Detail rows find their header's code by joining inTable to inTmpTable on Goods_No
            // and Grade, with NULL grades matched to each other through ISNULL. The code
            // expression must stay identical to the header insert above, or detail codes will not
            // match their headers.
            builder.AppendFormat("INSERT INTO [{0}Detail](StockCode, ColorID, Long,{1})",
                        table, SizeHelper.GetSizeSql(sizeCount, string.Empty));
            builder.AppendLine();
            builder.AppendLine("SELECT LEFT(@StockCode,4)+REPLACE(STR(CAST(RIGHT(@StockCode,11) AS INT) + ID - 1,11),' ','0')");
            builder.AppendLine("     ,a.ColorID, a.Long,");
            builder.AppendFormat(SizeHelper.GetSizeSql(sizeCount, string.Empty));
            builder.AppendLine();
            builder.AppendFormat("FROM [{0}] a INNER JOIN [{1}] b ON a.Goods_No = b.Goods_No AND ISNULL(a.Grade, '') = ISNULL(b.Grade, '')",
                        inTable, inTmpTable);
            builder.AppendLine();
            DbCommand dmlCommand4 = db.GetSqlStringCommand(builder.ToString());
            dmlCommand4.Connection = trans.Connection;
            dmlCommand4.Transaction = trans;
            db.AddInParameter(dmlCommand4, "StockCode", DbType.AnsiString, tmpStockCode);
            dmlCommand4.ExecuteNonQuery();

            // When the IsTraceStockData option is on, the staged rows are also copied into a trace
            // table, tagged with the main table name and the bill ID.
            bool isTrace = Common.ToBool(new GenericBusiness().GetOptions("IsTraceStockData"));
            if (isTrace)
            {
                string stockTraceTableName = stockSign == 1 ? "StockTraceDetail" : "CStockTraceDetail";
                string stockField = stockSign == 1 ? "Warehouse_No" : "Customer_ID";

                builder.Length = 0;
                builder.AppendFormat("INSERT INTO [{0}](TableName, BillID,{1}, Goods_No, ColorID, Long,{2})\n",
                            stockTraceTableName, stockField, SizeHelper.GetSizeSql(sizeCount, string.Empty));
                builder.AppendFormat("SELECT @TableName, @BillID,ItemID, Goods_No, ColorID, Long,{0}\n",
                            SizeHelper.GetSizeSql(sizeCount, string.Empty));
                builder.AppendFormat("FROM [{0}]", inTable);
                DbCommand dmlCommand5 = db.GetSqlStringCommand(builder.ToString());
                dmlCommand5.Connection = trans.Connection;
                dmlCommand5.Transaction = trans;
                // TableName receives the bill's main table.
                db.AddInParameter(dmlCommand5, "TableName", DbType.AnsiString, mainTable);
                db.AddInParameter(dmlCommand5, "BillID", DbType.AnsiString, billID);
                dmlCommand5.ExecuteNonQuery();
            }

            // Both staging tables are dropped inside the transaction, after their last use.
            string sqlInTable = "p_DropTable '" + inTable + "'";
            string sqlInTmpTable = "p_DropTable '" + inTmpTable + "'";
            DbCommand dropDmlCommand3 = db.GetSqlStringCommand(sqlInTable);
            dropDmlCommand3.Connection = trans.Connection;
            dropDmlCommand3.Transaction = trans;
            dropDmlCommand3.ExecuteNonQuery();

            DbCommand dropDmlCommand4 = db.GetSqlStringCommand(sqlInTmpTable);
            dropDmlCommand4.Connection = trans.Connection;
            dropDmlCommand4.Transaction = trans;
            dropDmlCommand4.ExecuteNonQuery();
        }

        /// <summary>
        /// 单据写入库存
        /// </summary>
        /// <param name="billID">单据ID</param>
        /// <param name="mainTable">主表</param>
        /// <param name="goodsTable">商品表</param>
        /// <param name="detailTable">明细表</param>
        /// <param name="mainID">字段名，主表与商品表</param>
        /// <param name="goodsID">字段名，商品表与明细表</param>
        /// <param name="itemID">ItemID</param>
        /// <param name="sizeCount">最大尺码数</param>
        /// <param name="postSign">影响数量标志，1为增加，-1为减少</param>
        /// <param name="stockSign">库存方向，1为仓库库存，2为客户库存</param>
        public static void WriteStock(DataAccess dataAccess, IDbTransaction transaction, string billID,
            string mainTable, string goodsTable, string detailTable, string mainID, string goodsID,
            string itemID, int sizeCount, int postSign, int stockSign)
        {
            // Same staging, numbering, inserts, optional trace and drops as the Database overload,
            // issued as DataAccess commands on dataAccess.Connection within transaction. The two
            // overloads must change together to keep stock codes and rows alike.
            string inTable = "##" + Guid.NewGuid().ToString("N");
            StringBuilder builder = new StringBuilder();

            builder.Length = 0;
            builder.AppendFormat("SELECT a.{0} ItemID,b.Goods_No, b.Grade, c.ColorID, c.Long,", itemID);
            builder.AppendLine();
            builder.AppendLine(SizeHelper.GetSumSizeSql(sizeCount, string.Empty, string.Empty, postSign));
            builder.AppendFormat("INTO [{0}]", inTable);
            builder.AppendLine();
            builder.AppendFormat("FROM [{0}] a", mainTable);
            builder.AppendLine();
            builder.AppendFormat("   INNER JOIN [{0}] b ON a.[{1}]=b.[{1}]", goodsTable, mainID);
            builder.AppendLine();
            builder.AppendFormat("   INNER JOIN [{0}] c ON b.[{1}]=c.[{1}]", detailTable, goodsID);
            builder.AppendLine();
            builder.AppendFormat("WHERE a.[{0}]=@BillID", mainID);
            builder.AppendLine();
            builder.AppendFormat("GROUP BY a.{0},b.Goods_No, b.Grade, c.ColorID, c.Long", itemID);

            DataAccess.CommandStruct cmdS = new DataAccess.CommandStruct();
            cmdS.CommandText = builder.ToString();
            cmdS.CommandType = System.Data.CommandType.Text;
            cmdS.Parameters = new IDataParameter[1];
            cmdS.Parameters[0] = dataAccess.AddParameter("@BillID", DataAccess.DataType.String);
            cmdS.Parameters[0].Value = billID;

            dataAccess.NewCommand(cmdS, dataAccess.Connection, transaction).ExecuteNonQuery();

            string inTmpTable = "##" + Guid.NewGuid().ToString("N");
            builder.Length = 0;
            builder.Append("SELECT IDENTITY(INT, 1, 1) AS ID,ItemID, Goods_No, Grade,");
            builder.AppendFormat("SUM({0}) AS Quantity", SizeHelper.GetSizePlusSql(sizeCount, string.Empty));
            builder.AppendLine();
            builder.AppendFormat("INTO [{0}] FROM [{1}]", inTmpTable, inTable);
            builder.AppendLine("GROUP BY ItemID, Goods_No, Grade");

            // This statement has no parameters, so the plain string overload of NewCommand runs
            // it.
            dataAccess.NewCommand(builder.ToString(), dataAccess.Connection, transaction).ExecuteNonQuery();

            string table = stockSign == 1 ? "Stock" : "CStock";
            string zone = new GenericBusiness().GetOptions("Zone");
            string tmpStockCode = GenericBusiness.GetMaxID(dataAccess, transaction, table, "StockCode",
                            zone.PadRight(3, '0') + "X", 11);

            builder.Length = 0;
            builder.AppendFormat("INSERT INTO [{0}](STockCode,{1},Goods_No,Grade,Quantity)",
                        table, stockSign == 1 ? "Warehouse_No" : "Customer_ID");
            builder.AppendLine();
            builder.AppendLine("SELECT LEFT(@StockCode,4)+REPLACE(STR(CAST(RIGHT(@StockCode,11) AS INT) + ID - 1,11),' ','0')");
            builder.AppendLine("     ,ItemID, Goods_No, Grade, Quantity");
            builder.AppendFormat("FROM [{0}]", inTmpTable);
            builder.AppendLine();

            DataAccess.CommandStruct cmdI = new DataAccess.CommandStruct();
            cmdI.CommandText = builder.ToString();
            cmdI.CommandType = System.Data.CommandType.Text;
            cmdI.Parameters = new System.Data.IDataParameter[1];
            cmdI.Parameters[0] = dataAccess.AddParameter("@StockCode", DataAccess.DataType.String);
            cmdI.Parameters[0].Value = tmpStockCode;

            dataAccess.NewCommand(cmdI, dataAccess.Connection, transaction).ExecuteNonQuery();

            builder.Length = 0;
            builder.AppendFormat("INSERT INTO [{0}Detail](StockCode, ColorID, Long,{1})",
                        table, SizeHelper.GetSizeSql(sizeCount, string.Empty));
            builder.AppendLine();
            builder.AppendLine("SELECT LEFT(@StockCode,4)+REPLACE(STR(CAST(RIGHT(@StockCode,11) AS INT) + ID - 1,11),' ','0')");
            builder.AppendLine("     ,a.ColorID, a.Long,");
            builder.AppendFormat(SizeHelper.GetSizeSql(sizeCount, string.Empty));
            builder.AppendLine();
            builder.AppendFormat("FROM [{0}] a INNER JOIN [{1}] b ON a.Goods_No = b.Goods_No AND ISNULL(a.Grade, '') = ISNULL(b.Grade, '')",
                        inTable, inTmpTable);
            builder.AppendLine();

            DataAccess.CommandStruct cmdI2 = new DataAccess.CommandStruct();
            cmdI2.CommandText = builder.ToString();
            cmdI2.CommandType = System.Data.CommandType.Text;
            cmdI2.Parameters = new System.Data.IDataParameter[1];
            cmdI2.Parameters[0] = dataAccess.AddParameter("@StockCode", DataAccess.DataType.String);
            cmdI2.Parameters[0].Value = tmpStockCode;

            dataAccess.NewCommand(cmdI2, dataAccess.Connection, transaction).ExecuteNonQuery();

            // The trace rows copy inTable as it stands, one per item, goods, grade, colour and
            // Long group, with the size values summed in the first step.
            bool isTrace = Common.ToBool(new GenericBusiness().GetOptions("IsTraceStockData"));
            if (isTrace)
            {
                string stockTraceTableName = stockSign == 1 ? "StockTraceDetail" : "CStockTraceDetail";
                string stockField = stockSign == 1 ? "Warehouse_No" : "Customer_ID";

                builder.Length = 0;
                builder.AppendFormat("INSERT INTO [{0}](TableName, BillID,{1}, Goods_No, ColorID, Long,{2})\n",
                            stockTraceTableName, stockField, SizeHelper.GetSizeSql(sizeCount, string.Empty));
                builder.AppendFormat("SELECT @TableName, @BillID,ItemID, Goods_No, ColorID, Long,{0}\n",
                            SizeHelper.GetSizeSql(sizeCount, string.Empty));
                builder.AppendFormat("FROM [{0}]", inTable);

                DataAccess.CommandStruct cmdI3 = new DataAccess.CommandStruct();
                cmdI3.CommandText = builder.ToString();
                cmdI3.CommandType = System.Data.CommandType.Text;
                cmdI3.Parameters = new System.Data.IDataParameter[2];
                cmdI3.Parameters[0] = dataAccess.AddParameter("@TableName", DataAccess.DataType.String);
                cmdI3.Parameters[0].Value = mainTable;
                cmdI3.Parameters[1] = dataAccess.AddParameter("@BillID", DataAccess.DataType.String);
                cmdI3.Parameters[1].Value = billID;

                dataAccess.NewCommand(cmdI3, dataAccess.Connection, transaction).ExecuteNonQuery();
            }

            // The staging tables are dropped on the same connection and transaction that created
            // them.
            dataAccess.NewCommand("p_DropTable '" + inTable + "'", dataAccess.Connection, transaction).ExecuteNonQuery();
            dataAccess.NewCommand("p_DropTable '" + inTmpTable + "'", dataAccess.Connection, transaction).ExecuteNonQuery();
        }

        /// <summary>
        /// 临时表库存处理
        /// </summary>
        /// <param name="dataAccess"></param>
        /// <param name="transaction"></param>
        /// <param name="tmpTable"></param>
        /// <param name="sizeCount"></param>
        /// <param name="stockSign"></param>
        /// <param name="itemID"></param>
        public static void WriteStock(DataAccess dataAccess, IDbTransaction transaction, string tmpTable,
            int sizeCount, int stockSign, string itemID, bool overwrite)
        {
            // Writes stock from a staging table the caller has already filled with Goods_No,
            // Grade, ColorID, Long and size columns, for the single warehouse or customer given as
            // itemID. Unlike the bill overloads, it writes no trace rows and does not drop
            // tmpTable, which stays the caller's to remove.
            StringBuilder builder = new StringBuilder();

            string inTmpTable = "##" + Guid.NewGuid().ToString("N");
            builder.Length = 0;
            // itemID is embedded as a string literal with single quotes doubled, so A'B becomes
            // 'A''B', and null becomes an empty string. Rows are grouped by goods and grade only,
            // since every row shares this one item.
            builder.AppendFormat("SELECT IDENTITY(INT, 1, 1) AS ID,'{0}' [ItemID], Goods_No, Grade,", (itemID ?? string.Empty).Replace("'", "''"));
            builder.AppendFormat("SUM({0}) AS Quantity", SizeHelper.GetSizePlusSql(sizeCount, string.Empty));
            builder.AppendLine();
            builder.AppendFormat("INTO [{0}] FROM [{1}]", inTmpTable, tmpTable);
            builder.AppendLine("GROUP BY Goods_No, Grade");

            dataAccess.NewCommand(builder.ToString(), dataAccess.Connection, transaction).ExecuteNonQuery();

            string table = stockSign == 1 ? "Stock" : "CStock";
            string zone = new GenericBusiness().GetOptions("Zone");
            string tmpStockCode = GenericBusiness.GetMaxID(dataAccess, transaction, table, "StockCode",
                            zone.PadRight(3, '0') + "X", 11);

            // With overwrite, every Stock row for that warehouse, or every CStock row for that
            // customer, is deleted before the new headers go in, so the new rows replace that
            // item's stock headers instead of adding to them. Here itemID is bound as a parameter
            // rather than embedded.
            if (overwrite)
            {
                builder.Length = 0;
                if (stockSign == 1)
                {
                    builder.AppendLine("DELETE FROM Stock");
                    builder.AppendLine("WHERE Warehouse_No=@ItemID");
                }
                else
                {
                    builder.AppendLine("DELETE FROM CStock");
                    builder.AppendLine("WHERE Customer_ID=@ItemID");
                }

                DataAccess.CommandStruct cmdD = new DataAccess.CommandStruct();
                cmdD.CommandText = builder.ToString();
                cmdD.CommandType = System.Data.CommandType.Text;
                cmdD.Parameters = new System.Data.IDataParameter[1];
                cmdD.Parameters[0] = dataAccess.AddParameter("@ItemID", DataAccess.DataType.String);
                cmdD.Parameters[0].Value = itemID;

                dataAccess.NewCommand(cmdD, dataAccess.Connection, transaction).ExecuteNonQuery();
            }

            // From here the inserts match the bill overloads. The same code expression numbers the
            // headers from tmpStockCode, and the detail rows join tmpTable to inTmpTable on goods
            // and grade.
            builder.Length = 0;
            builder.AppendFormat("INSERT INTO [{0}](STockCode,{1},Goods_No,Grade,Quantity)",
                        table, stockSign == 1 ? "Warehouse_No" : "Customer_ID");
            builder.AppendLine();
            builder.AppendLine("SELECT LEFT(@StockCode,4)+REPLACE(STR(CAST(RIGHT(@StockCode,11) AS INT) + ID - 1,11),' ','0')");
            builder.AppendLine("     ,ItemID, Goods_No, Grade, Quantity");
            builder.AppendFormat("FROM [{0}]", inTmpTable);
            builder.AppendLine();

            DataAccess.CommandStruct cmdI = new DataAccess.CommandStruct();
            cmdI.CommandText = builder.ToString();
            cmdI.CommandType = System.Data.CommandType.Text;
            cmdI.Parameters = new System.Data.IDataParameter[1];
            cmdI.Parameters[0] = dataAccess.AddParameter("@StockCode", DataAccess.DataType.String);
            cmdI.Parameters[0].Value = tmpStockCode;

            dataAccess.NewCommand(cmdI, dataAccess.Connection, transaction).ExecuteNonQuery();

            builder.Length = 0;
            builder.AppendFormat("INSERT INTO [{0}Detail](StockCode, ColorID, Long,{1})",
                        table, SizeHelper.GetSizeSql(sizeCount, string.Empty));
            builder.AppendLine();
            builder.AppendLine("SELECT LEFT(@StockCode,4)+REPLACE(STR(CAST(RIGHT(@StockCode,11) AS INT) + ID - 1,11),' ','0')");
            builder.AppendLine("     ,a.ColorID, a.Long,");
            builder.AppendFormat(SizeHelper.GetSizeSql(sizeCount, string.Empty));
            builder.AppendLine();
            builder.AppendFormat("FROM [{0}] a INNER JOIN [{1}] b ON a.Goods_No = b.Goods_No AND ISNULL(a.Grade, '') = ISNULL(b.Grade, '')",
                        tmpTable, inTmpTable);
            builder.AppendLine();

            DataAccess.CommandStruct cmdI2 = new DataAccess.CommandStruct();
            cmdI2.CommandText = builder.ToString();
            cmdI2.CommandType = System.Data.CommandType.Text;
            cmdI2.Parameters = new System.Data.IDataParameter[1];
            cmdI2.Parameters[0] = dataAccess.AddParameter("@StockCode", DataAccess.DataType.String);
            cmdI2.Parameters[0].Value = tmpStockCode;

            dataAccess.NewCommand(cmdI2, dataAccess.Connection, transaction).ExecuteNonQuery();
        }
        /// <summary>
        /// 判断某单据是否已过账
        /// </summary>
        /// <param name="tableName">单据表名</param>
        /// <param name="fieldName">单据表单据ID字段名</param>
        /// <param name="billID">单据ID</param>
        /// <returns></returns>
        public static bool IsPosted(string tableName, string fieldName, string billID)
        {
            // tableName and fieldName are formatted into the text as bracketed identifiers, and
            // only the bill ID is a parameter. The query runs on a new Database from
            // DatabaseService, outside any transaction.
            StringBuilder builder = new StringBuilder();
            builder.AppendFormat("SELECT COUNT(0) FROM [{0}]\n", tableName);
            builder.AppendFormat("WHERE Posted=1 AND [{0}]=@BillID\n", fieldName);
            Database db = DatabaseService.NewDatabase();
            DbCommand dbCommand = db.GetSqlStringCommand(builder.ToString());
            db.AddInParameter(dbCommand, "BillID", DbType.AnsiString, billID);

            // A bill counts as posted when at least one row with its ID has Posted=1. An unknown
            // ID gives a count of 0 and returns false.
            return ConvertService.ConvertToInt(db.ExecuteScalar(dbCommand)) >= 1;
        }
    }
}
