/*
 * Reads and writes sales bills, choosing between two table sets: the self-run set (Check,
 * CheckGoods, CheckDetail) and the "L" set (CheckL, CheckLGoods, CheckLDetail). Each public method
 * opens its own connection from DatabaseService. It builds T-SQL in a StringBuilder and often
 * stages rows in temporary tables named by NewTempTableName, so the steps that share those tables
 * must stay on that one open connection. Writes (SetPaymentStatus, Save, JiZhang) run in a
 * DbTransaction that is rolled back and rethrown on failure. Reads mostly go through the vn_ views
 * and return DataSets whose tables are renamed so callers can find them by name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Torvoza.Core;
using Regent.DB;

namespace Torvoza.Fgs.DAL
{
    /// <summary>
    /// 销售单逻辑类
    /// </summary>
    public class Check
    {

        /// <summary>
        /// Sets a bill's PaymentStatusID and, for statuses 2 and 4, also posts the bill through
        /// PostBill in the same transaction. Status 5 only updates the column. Any other status
        /// value runs no statement, yet still commits an empty transaction and returns true. The
        /// method returns true on every path that does not throw, so a caller learns of failure
        /// only through the rethrown exception.
        /// </summary>
        public static bool SetPaymentStatus(string checkID, int paymentStatusID)
        {
            // The connection is opened before the transaction so the two lookup queries below can
            // run first, outside of it.
            Database db = Torvoza.Core.DatabaseService.NewDatabase();
            using (DbConnection connection = db.CreateConnection())
            {
                connection.Open();

                // These defaults select the self-run table and posting type. They are replaced
                // only when the customer lookup below finds a franchise or agent customer.
                PostBillType postBillType = PostBillType.Check_PendDelivery;
                string tabName = "Check";
                // Counts rows whose customer's Mathod column is '加盟' or '代理'. A count of 1 or more
                // switches the bill to the CheckL table and the CheckL_PendDelivery posting type.
                // A bill ID with no row in vn_Check gives 0 and stays on the Check table.
                string sql = @"SELECT COUNT(1) FROM vn_Check a
                                     INNER JOIN Customer ct ON a.Customer_ID=ct.Customer_ID
                                 WHERE a.CheckID=@CheckID AND ct.Mathod IN('加盟','代理')";
                DbCommand tmpComm = db.GetSqlStringCommand(sql);
                db.AddInParameter(tmpComm, "CheckID", DbType.AnsiString, checkID);
                tmpComm.Connection = connection;
                // ConvertToInt turns the COUNT scalar into an int, and the comparison uses >= 1
                // rather than == 1 because a bill joined to its customer can only yield a
                // non-negative count.
                if (Torvoza.Core.ConvertService.ConvertToInt(tmpComm.ExecuteScalar()) >= 1)
                {
                    postBillType = PostBillType.CheckL_PendDelivery;
                    tabName = "CheckL";
                }

                string postUser = string.Empty;
                // Reads the bill's Operator from whichever table was chosen above. The value is
                // handed to PostBill as PostUserNo, so posting is recorded under the bill's
                // original operator rather than the current user.
                string sqlPost = string.Format(@"SELECT [Operator] FROM [{0}] a
                                 WHERE a.CheckID=@CheckID", tabName);
                DbCommand tmpComm2 = db.GetSqlStringCommand(sqlPost);
                db.AddInParameter(tmpComm2, "CheckID", DbType.AnsiString, checkID);
                tmpComm2.Connection = connection;
                postUser = Torvoza.Core.ConvertService.ConvertToString(tmpComm2.ExecuteScalar());

                // The transaction starts only after both reads. PostBill receives it and the later
                // UPDATE is enlisted in it, so posting and the status change commit or roll back
                // together.
                DbTransaction dt = connection.BeginTransaction();
                try
                {
                    switch (paymentStatusID)
                    {
                        // Statuses 2 and 4 share one branch. The bill is posted first and the
                        // status is written second, both inside the transaction.
                        case 2://2-已经提货
                        case 4://4-申请退货
                            // PostBill is built on the open transaction, so any posting work it
                            // does on that transaction is undone if the UPDATE after it fails.
                            PostBill pb = new PostBill(dt, postBillType);
                            pb.PostUserNo = postUser;
                            pb.Post(checkID);

                            // The table name and the integer status are formatted into the SQL
                            // text, while CheckID stays a parameter. Because paymentStatusID is an
                            // int, only digits can reach the statement.
                            string sql1 = string.Format(@"UPDATE [{0}] SET PaymentStatusID={1} WHERE CheckID=@CheckID", tabName, paymentStatusID);
                            DbCommand cmd = db.GetSqlStringCommand(sql1);
                            db.AddInParameter(cmd, "CheckID", DbType.AnsiString, checkID);
                            cmd.Connection = connection;
                            // Each command must have both Connection and Transaction set. A
                            // command on a connection with an open transaction must be enlisted in
                            // it to run.
                            cmd.Transaction = dt;
                            cmd.ExecuteNonQuery();
                            break;
                        // Status 5 skips posting and only writes the literal value 5 to
                        // PaymentStatusID.
                        case 5://5-退货完成
                            string sql2 = string.Format(@"UPDATE [{0}] SET PaymentStatusID=5 WHERE CheckID=@CheckID", tabName);
                            DbCommand cmd2 = db.GetSqlStringCommand(sql2);
                            db.AddInParameter(cmd2, "CheckID", DbType.AnsiString, checkID);
                            cmd2.Connection = connection;
                            cmd2.Transaction = dt;
                            cmd2.ExecuteNonQuery();
                            break;
                    }
                    // The commit is reached after any switch branch, including the case where no
                    // branch matched.
                    dt.Commit();
                    return true;
                }
                catch (Exception e)
                {
                    // The rollback undoes both the PostBill work and the UPDATE before the
                    // exception is passed back to the caller.
                    dt.Rollback();
                    throw e;
                }
            }
        }

        /// <summary>
        /// 获取快递打印数据
        /// </summary>
        /// <param name="checkID"></param>
        /// <returns></returns>
        public static DataSet GetExpressPrintBillByCheckID(string checkID)
        {
            // Builds the two tables an express-delivery print needs: a header with sender,
            // receiver, amount and quantity, and a list of goods lines with barcodes. The size
            // count decides how many size columns are pulled from the detail table in the first
            // step.
            int maxCount = Generic.GetMaxSizeCount();

            StringBuilder sql = new StringBuilder();
            Database db = DatabaseService.NewDatabase();

            using (DbConnection connection = db.CreateConnection())
            {
                connection.Open();
                // Creates three temporary table names. The detail and result tables are filled
                // below, and all three names are passed to DropTable before returning.
                string tempTab = DatabaseService.NewTempTableName();
                string detailTab = DatabaseService.NewTempTableName();
                string resultTab = DatabaseService.NewTempTableName();

                sql.Length = 0;
                // Copies one row per detail line into detailTab. Each row carries the retail
                // order's receiver fields, the sender fields from KS2_Customer, the line's
                // DiscountPrice and goods identity, and the per-size columns. The INNER JOIN to
                // KS2_RetailOrder means a bill with no retail order yields no rows at all.
                sql.AppendLine("SELECT a.CheckID,koa.ExpressNo,koa.LogisticsID ,koa.RetailOrderID,koa.ReceiverState,koa.ReceiverCity,koa.ReceiverDistrict,koa.ReceiverAddress");
                sql.AppendLine("       ,KC.SendPhone,KC.SendMobile,b.DiscountPrice,KC.SendAddress");
                sql.AppendLine("       ,KC.SendPerson,KC.SendZip,koa.BuyerRemark,koa.BuyerNo,koa.SellerRemark,KC.SellerNo,koa.ReceiverMobile ");
                sql.AppendLine("       ,koa.ReceiverPhone,koa.ReceiverName,koa.ReceiverZip ");
                sql.AppendLine("       ,b.Goods_No,g.Goods_name,c.ColorID,c.Long,a.Customer_ID,ct.Abbrev");
                // GetSizeField adds the size columns of the detail alias "c.", one for each of the
                // maxCount sizes. They are later unpivoted by the stored procedure.
                sql.AppendLine("," + SizeField.GetSizeField(maxCount, "c.", ""));
                sql.AppendLine("INTO " + detailTab);
                sql.AppendLine("FROM vn_Check a WITH (NOLOCK) INNER JOIN vn_CheckGoods b WITH (NOLOCK) ON a.CheckID=b.CheckID");
                sql.AppendLine("               INNER JOIN vn_CheckDetail c WITH (NOLOCK) ON b.CheckGoodsID=c.CheckGoodsID ");
                sql.AppendLine("               INNER JOIN KS2_RetailOrder koa WITH (NOLOCK)  ON a.RetailOrderID=koa.RetailOrderID ");
                sql.AppendLine("               LEFT JOIN Goods g  WITH (NOLOCK) ON b.Goods_No=g.Goods_No");
                sql.AppendLine("               LEFT JOIN KS2_Customer KC WITH (NOLOCK) ON koa.KSCustomer_ID=KC.KSCustomer_ID");
                sql.AppendLine("               LEFT JOIN Customer ct WITH (NOLOCK) ON a.Customer_ID=ct.Customer_ID");
                sql.AppendLine(" WHERE a.CheckID=@CheckID ");

                using (DbCommand cmd = db.GetSqlStringCommand(sql.ToString()))
                {
                    cmd.Connection = connection;
                    db.AddInParameter(cmd, "CheckID", DbType.AnsiString, checkID);
                    // This command has no transaction. Each step writes to a temporary table on
                    // the same open connection so the next step can read it.
                    cmd.ExecuteNonQuery();
                }

                sql.Length = 0;
                // The procedure reads detailTab and writes resultTab. The queries after it read
                // resultTab through Quantity and Size columns, so each size column becomes its own
                // row. Both table names are embedded as quoted literals.
                sql.AppendLine("exec p_GetColDataFromSize '" + detailTab + "','" + resultTab + "'");

                using (DbCommand cmd = db.GetSqlStringCommand(sql.ToString()))
                {
                    cmd.Connection = connection;
                    cmd.ExecuteNonQuery();
                }

                sql.Length = 0;
                // The first result set groups resultTab back to one row per bill and address. It
                // sums Quantity*DiscountPrice as Amount and Quantity as Quantity, using 0 when the
                // sums are NULL. For example, lines of 2 at 50 and 1 at 80 give Amount 180 and
                // Quantity 3.
                sql.AppendLine("SELECT a.CheckID,a.ExpressNo,a.LogisticsID,a.RetailOrderID,a.ReceiverState,a.ReceiverCity,a.ReceiverDistrict,a.ReceiverAddress");
                sql.AppendLine("       ,a.SendPhone,a.SendMobile,a.SendAddress");
                sql.AppendLine("       ,a.SendPerson,a.SendZip,a.BuyerRemark,a.BuyerNo,a.SellerRemark,a.SellerNo,a.ReceiverMobile ");
                sql.AppendLine("       ,a.ReceiverPhone,a.ReceiverName,a.ReceiverZip,a.Customer_ID,a.Abbrev ");
                sql.AppendLine("       ,ISNULL(SUM(a.Quantity*a.DiscountPrice),0) Amount ");
                sql.AppendLine("       ,ISNULL(SUM(a.Quantity),0) Quantity ");
                sql.AppendLine("FROM [" + resultTab + "] a");
                sql.AppendLine("GROUP BY a.CheckID,a.ExpressNo,a.LogisticsID,a.RetailOrderID,a.ReceiverState,a.ReceiverCity,a.ReceiverDistrict,a.ReceiverAddress");
                sql.AppendLine("       ,a.SendPhone,a.SendMobile,a.SendAddress");
                sql.AppendLine("       ,a.SendPerson,a.SendZip,a.BuyerRemark,a.BuyerNo,a.SellerRemark,a.SellerNo,a.ReceiverMobile ");
                sql.AppendLine("       ,a.ReceiverPhone,a.ReceiverName,a.ReceiverZip,a.Customer_ID,a.Abbrev ");
                // The second result set lists each size row with its barcode. It joins
                // KS2_RetailOrderGoods on order, goods, color, length and size, so size rows that
                // have no matching retail-order line are dropped.
                sql.AppendLine("SELECT a.CheckID,a.Goods_No,a.Goods_Name,b.BarCode,a.Quantity");
                sql.AppendLine("FROM [" + resultTab + "] a INNER JOIN KS2_RetailOrderGoods b ON a.RetailOrderID=b.RetailOrderID AND a.Goods_No=b.Goods_No AND a.ColorID=b.ColorID AND a.Long=b.Long AND a.Size=b.Size");
                using (DbCommand cmd = db.GetSqlStringCommand(sql.ToString()))
                {
                    cmd.Connection = connection;
                    // CommandTimeout is in seconds, so this allows the combined batch to run for a
                    // very long time before the provider gives up.
                    cmd.CommandTimeout = 600000;
                    DataSet ds = db.ExecuteDataSet(cmd);
                    // The two result sets arrive in the order the SELECTs were appended, and
                    // callers find them by these names.
                    ds.Tables[0].TableName = "KS2_Print";//打印主表
                    ds.Tables[1].TableName = "KS2_PrintGoods";//打印明细表
                    // The temporary tables are dropped on the same connection after the data is
                    // already in the DataSet and before the connection is disposed.
                    DatabaseService.DropTable(connection, detailTab);
                    DatabaseService.DropTable(connection, resultTab);
                    DatabaseService.DropTable(connection, tempTab);
                    return ds;
                }
            }
        }

        /// <summary>
        /// Inserts a new sales bill or replaces an existing one from a DataSet holding "Check",
        /// "CheckGoods" and "CheckDetail" tables. The optional tables "CheckScale", "CheckPay",
        /// "CheckCounteractIntegral", "TokenCoil" and "GoodsLabel" are saved only when present.
        /// Every statement runs in one transaction. The method returns the bill ID: the number
        /// newly issued for an insert, or billId unchanged for a modify.
        /// </summary>
        public static string Save(DataSet ds, bool isModify, string billId, string user, bool isVipSystem)
        {
            StringBuilder sql = new StringBuilder();

            DataTable master = ds.Tables["Check"];

            int maxCount = Generic.GetMaxSizeCount();

            // Only the first master row is read for the customer. Customer.IsSelf decides whether
            // the bill goes to the self-run tables with bill type "K" or to the L tables with type
            // "L".
            string customerID = master.Rows[0]["Customer_ID"].ToString().Trim();
            bool isSelfCustomer = Customer.IsSelf(customerID);
            string billType = "K";
            string mainTable = "Check";
            string goodsTable = "CheckGoods";
            string detailTable = "CheckDetail";
            if (!isSelfCustomer)
            {
                billType = "L";
                mainTable = "CheckL";
                goodsTable = "CheckLGoods";
                detailTable = "CheckLDetail";
            }

            sql.Length = 0;
            // Builds the size column list used by the detail INSERT. With maxCount 3 it yields ",
            // S1, S2, S3", and with maxCount 0 it yields an empty string.
            for (int i = 1; i <= maxCount; i++)
            {
                sql.AppendFormat(", S{0}", i.ToString());
            }
            string sizes = sql.ToString();

            DbCommand cmd = null;
            DbTransaction dt = null;
            Database db = Torvoza.Core.DatabaseService.NewDatabase();
            using (DbConnection connection = db.CreateConnection())
            {
                connection.Open();
                DataTable tempMaster = ds.Tables["Check"];
                // Each client DataTable is uploaded to a temporary table on this connection before
                // the transaction starts. The SQL below then moves rows with set-based
                // INSERT…SELECT statements instead of row by row.
                string tmpTabMaster = Torvoza.Core.DatabaseService.DataTableToSqlTmpTable(db, connection, ds.Tables["Check"]);
                string tmpTabGoods = Torvoza.Core.DatabaseService.DataTableToSqlTmpTable(db, connection, ds.Tables["CheckGoods"]);
                string tmpTabDetail = Torvoza.Core.DatabaseService.DataTableToSqlTmpTable(db, connection, ds.Tables["CheckDetail"]);

                string tmpTableScale = string.Empty;
                if (ds.Tables.Contains("CheckScale"))
                    tmpTableScale = DatabaseService.DataTableToSqlTmpTable(db, connection, ds.Tables["CheckScale"]); ;

                string tmpTabPay = string.Empty;
                if (ds.Tables.Contains("CheckPay"))
                    tmpTabPay = Torvoza.Core.DatabaseService.DataTableToSqlTmpTable(db, connection, ds.Tables["CheckPay"]);

                string tmpTabCheckCounteractIntegral = string.Empty;
                if (ds.Tables.Contains("CheckCounteractIntegral"))
                    tmpTabCheckCounteractIntegral = Torvoza.Core.DatabaseService.DataTableToSqlTmpTable(db, connection, ds.Tables["CheckCounteractIntegral"]);

                string tmpTabTokenCoil = string.Empty;
                if (ds.Tables.Contains("TokenCoil"))
                    tmpTabTokenCoil = Torvoza.Core.DatabaseService.DataTableToSqlTmpTable(db, connection, ds.Tables["TokenCoil"]);

                // dt is kept in an outer variable so the catch block can tell whether a live
                // transaction still needs a rollback.
                dt = connection.BeginTransaction();
                try
                {
                    // On modify, the header is updated in place from the uploaded master. The old
                    // detail and goods rows are deleted, and the goods and detail inserts further
                    // down then write the client's rows again.
                    if (isModify)
                    {
                        sql.Length = 0;
                        // When the submitted header says Posted, the UPDATE also stamps JzOperator
                        // with the current user and JzDate with today at midnight.
                        bool isPosted = Torvoza.Core.ConvertService.ConvertToBool(tempMaster.Rows[0]["Posted"]);
                        // CheckDate is cut to its date part with style 120, keeping "yyyy-mm-dd".
                        // Customer_ID comes from the parameter read from the first master row, not
                        // from the temporary table.
                        sql.AppendLine(" UPDATE A SET A.Manual_ID = Z.Manual_ID,A.Customer_ID = @Customer_ID,A.CheckDate = CONVERT(CHAR(10),Z.CheckDate,120), ");
                        sql.AppendLine("        A.Remark = Z.Remark,A.Vip_Card = Z.Vip_Card,A.BusinessType = Z.BusinessType,");
                        sql.AppendLine("        A.ClassName = Z.ClassName,A.MachineID = Z.MachineID,");
                        sql.AppendLine("        A.Modi_Date = CONVERT(CHAR(10),GETDATE(),120),IntegralAmount = Z.IntegralAmount,");
                        sql.AppendLine("        A.CheckTime = GETDATE() ");
                        if (isPosted) sql.AppendLine(",JzOperator = @user,JzDate = CAST(CONVERT(VARCHAR(10), GETDATE(), 120) AS DATETIME)");
                        sql.AppendLine("       ,Modi_Operator =@user , Modi_OperatorTime = GETDATE() ");
                        sql.AppendLine(" FROM [" + mainTable + "] A");
                        sql.AppendLine("      INNER JOIN [" + tmpTabMaster + "] Z ON A.CheckID = Z.CheckID");
                        sql.AppendLine();
                        // The detail rows are deleted first, matched through the goods rows of
                        // @BillID. They must go before their goods rows, because afterwards they
                        // could no longer be found by CheckID.
                        sql.AppendLine(" DELETE FROM [" + detailTable + "]");
                        sql.AppendLine(" WHERE EXISTS( SELECT 1 ");
                        sql.AppendLine("               FROM [" + goodsTable + "] ");
                        sql.AppendLine("               WHERE CheckID = @BillID ");
                        sql.AppendLine("                 AND [" + detailTable + "].CheckGoodsID = [" + goodsTable + "].CheckGoodsID )");
                        // Copies RetailOrderID and SaleTypeID from the stored goods rows into the
                        // uploaded goods rows with the same CheckGoodsID. These values are never
                        // taken from the client on modify. The copy must run before the goods
                        // DELETE below, or the source rows are gone.
                        sql.AppendLine("                UPDATE A SET A.RetailOrderID=B.RetailOrderID ,A.SaleTypeID = B.SaleTypeID");
                        sql.AppendLine("                FROM [" + tmpTabGoods + "] A INNER JOIN [" + goodsTable + "] B ON A.CheckGoodsID=B.CheckGoodsID");
                        sql.AppendLine();
                        sql.AppendLine(" DELETE FROM [" + goodsTable + "] WHERE CheckID = @BillID");

                        cmd = db.GetSqlStringCommand(sql.ToString());
                        db.AddInParameter(cmd, "BillID", DbType.AnsiString, billId);
                        db.AddInParameter(cmd, "Customer_ID", DbType.AnsiString, customerID);
                        db.AddInParameter(cmd, "user", DbType.AnsiString, user);
                        cmd.Connection = connection;
                        cmd.Transaction = dt;
                        cmd.ExecuteNonQuery();
                    }
                    else
                    {
                        // GetNewBillNo runs inside the transaction, so the issued number belongs
                        // to the same unit of work as the header insert.
                        billId = Generic.GetNewBillNo(db, dt, billType, mainTable, "CheckID", customerID);

                        sql.Length = 0;
                        // The new header takes every column except CheckID from the uploaded
                        // master. Input_Date and CheckTime are set to the server's current time,
                        // and CheckTime is rewritten near the end of the method.
                        sql.AppendLine(" INSERT INTO [" + mainTable + "]( CheckID,Manual_ID,Customer_ID,CheckDate,Remark,Operator,Vip_Card,");
                        sql.AppendLine("      Input_Date,CheckTime,ClassName,MachineID,BusinessType,IntegralAmount)");
                        sql.AppendLine(" SELECT @BillID,Manual_ID,Customer_ID,CONVERT(VARCHAR(10),CheckDate,120),Remark,Operator,Vip_Card,");
                        sql.AppendLine("        GETDATE(),GETDATE(),ClassName,MachineID,BusinessType,IntegralAmount");
                        sql.AppendLine(" FROM [" + tmpTabMaster + "]");

                        cmd = db.GetSqlStringCommand(sql.ToString());
                        db.AddInParameter(cmd, "BillID", DbType.AnsiString, billId);
                        cmd.Connection = connection;
                        cmd.Transaction = dt;
                        cmd.ExecuteNonQuery();

                        sql.Length = 0;
                        // Renumbers the temporary goods and detail IDs to the new bill ID plus the
                        // last five characters of the client ID. For example, bill "K001" and
                        // client ID "TMP00003" give "K00100003". Both tables must be rewritten the
                        // same way so detail rows still match their goods rows.
                        sql.AppendLine(" UPDATE [" + tmpTabGoods + "] SET CheckGoodsID = @BillID + Right(CheckGoodsID,5)");
                        sql.AppendLine(" UPDATE [" + tmpTabDetail + "] SET CheckGoodsID = @BillID + Right(CheckGoodsID,5)");

                        cmd = db.GetSqlStringCommand(sql.ToString());
                        db.AddInParameter(cmd, "@BillID", DbType.AnsiString, billId.Trim());
                        cmd.Connection = connection;
                        cmd.Transaction = dt;
                        cmd.ExecuteNonQuery();

                        sql.Length = 0;
                        // Second pass: it also sets CheckID on the goods rows and rebuilds each ID
                        // as the trimmed bill ID plus everything after the first LEN(@BillID)
                        // characters. With a trimmed ID such as "K001", the ID "K00100003" keeps
                        // "K001" + "00003", so this pass mainly supplies CheckID.
                        sql.AppendLine(" UPDATE [" + tmpTabGoods + "] SET CheckID = @BillID, CheckGoodsID = RTRIM(@BillID) + SUBSTRING(CheckGoodsID,LEN(@BillID) + 1,LEN(CheckGoodsID))");
                        sql.AppendLine(" UPDATE [" + tmpTabDetail + "] SET CheckGoodsID = RTRIM(@BillID) + SUBSTRING(CheckGoodsID,LEN(@BillID) + 1,LEN(CheckGoodsID))");

                        cmd = db.GetSqlStringCommand(sql.ToString());
                        db.AddInParameter(cmd, "@BillID", DbType.AnsiString, billId.Trim());
                        cmd.Connection = connection;
                        cmd.Transaction = dt;
                        cmd.ExecuteNonQuery();
                    }

                    sql.Length = 0;
                    // Goods rows are inserted from the temporary table for both paths. On modify,
                    // CheckID and CheckGoodsID are used exactly as the client sent them.
                    // RetailOrderID and SaleTypeID carry the values restored from the old rows.
                    sql.AppendLine(" INSERT INTO [" + goodsTable + "](");
                    sql.AppendLine("          CheckID, CheckGoodsID, Goods_No, Grade, Quantity,RetailOrderID,SaleTypeID,");
                    sql.AppendLine("          UnitPrice, Discount, DiscountPrice, BalancePrice,");
                    sql.AppendLine("          Status, NotTaxPrice, TaxRate,CostPrice, BusiManID, Integral, shouquanren,Explain, pre_discountprice)");
                    sql.AppendLine(" SELECT A.CheckID, A.CheckGoodsID, A.Goods_No, A.Grade, A.Quantity,RetailOrderID,SaleTypeID,");
                    sql.AppendLine("        A.UnitPrice, A.Discount, A.DiscountPrice, A.BalancePrice, ");
                    sql.AppendLine("        A.Status, A.NotTaxPrice, A.TaxRate,A.CostPrice, A.BusiManID, A.Integral, A.shouquanren, A.Explain, A.pre_discountprice");
                    sql.AppendLine(" FROM [" + tmpTabGoods + "] A");

                    cmd = db.GetSqlStringCommand(sql.ToString());
                    cmd.Connection = connection;
                    cmd.Transaction = dt;
                    cmd.ExecuteNonQuery();

                    sql.Length = 0;
                    // Detail rows are copied with ColorID, Long and the S1…Sn size quantities. The
                    // uploaded detail table must have all maxCount size columns or the statement
                    // fails.
                    sql.AppendLine(" INSERT INTO [" + detailTable + "](");
                    sql.AppendLine("      CheckGoodsID, ColorID, Long " + sizes + ")");
                    sql.AppendLine(" SELECT CheckGoodsID, ColorID, Long " + sizes);
                    sql.AppendLine(" FROM [" + tmpTabDetail + "]");

                    cmd = db.GetSqlStringCommand(sql.ToString());
                    cmd.Connection = connection;
                    cmd.Transaction = dt;
                    cmd.ExecuteNonQuery();

                    if (!string.IsNullOrEmpty(tmpTableScale))
                    {
                        sql.Length = 0;
                        // Replaces the salesman share rows in [CheckScale] for this bill. Rows
                        // with a NULL or empty Scale are left out. Only the CheckScale table is
                        // written here, whichever table set the bill uses.
                        sql.AppendLine(" DELETE FROM [CheckScale] WHERE CheckID = @BillID");
                        sql.AppendLine(" INSERT INTO [CheckScale] (CheckID,Employee,Scale)");
                        sql.AppendLine(" SELECT @BillID, Employee, Scale ");
                        sql.AppendLine(" FROM [" + tmpTableScale + "]");
                        sql.AppendLine(" WHERE ISNULL(Scale,'')<>'' ");

                        cmd = db.GetSqlStringCommand(sql.ToString());
                        db.AddInParameter(cmd, "@BillID", DbType.AnsiString, billId.Trim());
                        cmd.Connection = connection;
                        cmd.Transaction = dt;
                        cmd.ExecuteNonQuery();
                    }

                    if (!string.IsNullOrEmpty(tmpTabPay))
                    {
                        sql.Length = 0;
                        // Replaces the bill's payment rows with the uploaded ones. When the
                        // "CheckPay" table is absent, the existing payment rows are left
                        // untouched.
                        sql.AppendLine(" DELETE FROM [CheckPay] WHERE CheckID = @BillID");
                        sql.AppendLine(" INSERT INTO [CheckPay] (CheckID, PaymentID, PayMoney,Balance)");
                        sql.AppendLine(" SELECT @BillID, PaymentID, PayMoney, Balance");
                        sql.AppendLine(" FROM [" + tmpTabPay + "]");

                        cmd = db.GetSqlStringCommand(sql.ToString());
                        db.AddInParameter(cmd, "@BillID", DbType.AnsiString, billId.Trim());
                        cmd.Connection = connection;
                        cmd.Transaction = dt;
                        cmd.ExecuteNonQuery();
                    }

                    if (!string.IsNullOrEmpty(tmpTabCheckCounteractIntegral))
                    {
                        sql.Length = 0;
                        // Replaces the bill's points-offset rows. An uploaded table with no rows
                        // leaves the bill with none.
                        sql.AppendLine(" DELETE FROM [CheckCounteractIntegral] WHERE CheckID = @BillID");
                        sql.AppendLine(" INSERT INTO [CheckCounteractIntegral] (CheckID, Integral)");
                        sql.AppendLine(" SELECT @BillID, Integral");
                        sql.AppendLine(" FROM [" + tmpTabCheckCounteractIntegral + "]");

                        cmd = db.GetSqlStringCommand(sql.ToString());
                        db.AddInParameter(cmd, "@BillID", DbType.AnsiString, billId.Trim());
                        cmd.Connection = connection;
                        cmd.Transaction = dt;
                        cmd.ExecuteNonQuery();
                    }
                    if (!string.IsNullOrEmpty(tmpTabTokenCoil))
                    {
                        sql.Length = 0;
                        // Detaches every voucher currently linked to this bill, then links only
                        // the vouchers listed in the upload. Removing a voucher from the list
                        // therefore frees it.
                        sql.AppendLine(" UPDATE [TokenCoil] SET CheckID = NULL WHERE CheckID = @BillID");
                        sql.AppendLine(" UPDATE A SET A.CheckID = @BillID ");
                        sql.AppendLine(" FROM [TokenCoil] A");
                        sql.AppendLine("     INNER JOIN [" + tmpTabTokenCoil + "] Z ON A.TokenCoilID = Z.TokenCoilID");

                        cmd = db.GetSqlStringCommand(sql.ToString());
                        db.AddInParameter(cmd, "@BillID", DbType.AnsiString, billId.Trim());
                        cmd.Connection = connection;
                        cmd.Transaction = dt;
                        cmd.ExecuteNonQuery();
                    }

                    // When isVipSystem is false, the header's IntegralAmount is recalculated from
                    // the saved goods lines. It is the sum of Quantity*DiscountPrice*Convfraction,
                    // with Convfraction defaulting to 1, cast to INT. For example, 2 items at 100
                    // with Convfraction 0.5 give 100.
                    if (!isVipSystem)
                    {
                        sql.Length = 0;
                        sql.AppendLine(" UPDATE  [" + mainTable + "] SET IntegralAmount = CAST(ISNULL(B.IntegralAmount, 0) AS INT) ");
                        sql.AppendLine(" FROM    [" + mainTable + "] A  ");
                        sql.AppendLine(" INNER JOIN ( ");
                        sql.AppendLine("      SELECT A.CheckID, SUM(A.Quantity * A.DiscountPrice * ISNULL(A.Convfraction,1)) AS IntegralAmount  ");
                        // DISTINCT collapses identical (CheckID, Goods_No, Quantity,
                        // DiscountPrice, Convfraction) rows before summing. This covers duplicates
                        // from the outer joins, and also two separate lines with the same goods,
                        // quantity and price, which are then counted once.
                        sql.AppendLine("      FROM  ( SELECT DISTINCT K.CheckID, KG.Goods_No, KG.Quantity, KG.DiscountPrice, I.Convfraction  ");
                        sql.AppendLine("               FROM    [" + goodsTable + "] KG  ");
                        sql.AppendLine("                       INNER JOIN [" + mainTable + "] K ON KG.CheckID = K.CheckID  ");
                        sql.AppendLine("                       INNER JOIN Goods G ON KG.Goods_No = G.Goods_no  ");
                        // Convfraction comes from VIPIntegralExec matched on the bill's customer
                        // and the goods' brand and category. A goods line with no match keeps
                        // Convfraction NULL and falls back to 1.
                        sql.AppendLine("                       LEFT OUTER JOIN VIPIntegralExec I ON K.Customer_ID = I.Customer_id AND G.Brand = I.Brand AND G.Category = I.Category  ");
                        sql.AppendLine("                       LEFT JOIN CustomerVIP V ON K.VIP_Card = V.VIP AND I.VipGrade = V.VipGrade  ");
                        sql.AppendLine("               WHERE  ( K.CheckID = @BillID )  ");
                        sql.AppendLine("             ) A  ");
                        sql.AppendLine("      GROUP BY A.CheckID  ");
                        sql.AppendLine("    ) B ON A.CheckID = B.CheckID");

                        cmd = db.GetSqlStringCommand(sql.ToString());
                        db.AddInParameter(cmd, "@BillID", DbType.AnsiString, billId);
                        cmd.Connection = connection;
                        cmd.Transaction = dt;
                        cmd.ExecuteNonQuery();
                    }

                    sql.Length = 0;
                    // Fills each goods line's ShowCase with a comma-separated list of the Showcase
                    // entries for the bill's customer and that goods number, such as "A1,B2".
                    // STUFF removes the leading comma. Lines with no Showcase entry get NULL.
                    sql.AppendLine(" UPDATE KG SET KG.ShowCase = SC.ShowCases ");
                    sql.AppendLine(" FROM [" + mainTable + "] K INNER JOIN [" + goodsTable + "] KG ON K.CheckID = KG.CheckID ");
                    sql.AppendLine(" LEFT JOIN( ");
                    sql.AppendLine("     SELECT C.Customer_ID,C.Goods_No, ");
                    sql.AppendLine("         STUFF(( ");
                    sql.AppendLine("             SELECT ',' + S.ShowCase ");
                    sql.AppendLine("             FROM Showcase S ");
                    sql.AppendLine("             WHERE s.Customer_ID = C.Customer_ID ");
                    sql.AppendLine("             AND S.Goods_No = C.Goods_No ");
                    sql.AppendLine("             FOR XML PATH(''), TYPE).value('.', 'NVARCHAR(MAX)'), 1, 1, '') AS ShowCases ");
                    sql.AppendLine("     FROM Showcase C ");
                    sql.AppendLine("     GROUP BY C.Customer_ID,C.Goods_No ");
                    sql.AppendLine(" ) SC ON K.Customer_ID = SC.Customer_ID ");
                    sql.AppendLine(" AND KG.Goods_No = SC.Goods_No ");
                    sql.AppendLine(" WHERE KG.CheckID = @BillID ");

                    cmd = db.GetSqlStringCommand(sql.ToString());
                    db.AddInParameter(cmd, "@BillID", DbType.AnsiString, billId);
                    cmd.Connection = connection;
                    cmd.Transaction = dt;
                    cmd.ExecuteNonQuery();


                    sql.Length = 0;
                    // Sets CheckTime to the bill's CheckDate (style 23, "yyyy-mm-dd") plus the
                    // current time (style 8, "hh:mi:ss"). Both Check and CheckL are updated, but
                    // only the table holding this bill ID has a row to change.
                    sql.AppendLine("UPDATE A SET A.CheckTime = CAST(CONVERT(varchar(100), A.CheckDate, 23) + SPACE(1) + CONVERT(varchar(100), GETDATE(), 8) AS DATETIME)");
                    sql.AppendLine("FROM [Check] A ");
                    sql.AppendLine("WHERE CheckID = @BillID");
					
                    sql.AppendLine("UPDATE A SET A.CheckTime = CAST(CONVERT(varchar(100), A.CheckDate, 23) + SPACE(1) + CONVERT(varchar(100), GETDATE(), 8) AS DATETIME)");
                    sql.AppendLine("FROM [CheckL] A ");
                    sql.AppendLine("WHERE CheckID = @BillID");	
					
                    cmd = db.GetSqlStringCommand(sql.ToString());
                    db.AddInParameter(cmd, "@BillID", DbType.AnsiString, billId);
                    cmd.Connection = connection;
                    cmd.Transaction = dt;
                    cmd.ExecuteNonQuery();

                    //保存扫描数据
                    if (ds.Tables.Contains("GoodsLabel"))
                    {
                        if (ds.Tables["GoodsLabel"].Rows.Count > 0)
                        {
                        }
                        // Scanned label rows are saved through GoodsLabel under the bill name for
                        // the sales-bill enum value. The call gets the same connection and
                        // transaction, plus isModify and the main table name.
                        string accBillType = GoodsLabel.GetGoodsLabelBillName(GoodsLabel.GoodsLabelBill.销售单);
                        GoodsLabel.SaveGoodsLabelForBill(db, connection, dt, accBillType, billId.Trim(), ds.Tables["GoodsLabel"], isModify, mainTable);
                    }

                    //清空临时表
                    sql.Clear();
                    // Removes this bill's rows from CheckGoodsPayMethodDetail and
                    // CheckVipAmountGoods on every save. These are permanent tables keyed by
                    // CheckID, not the uploaded temporary tables.
                    sql.AppendLine("DELETE A FROM CheckGoodsPayMethodDetail A WHERE 1=1 AND A.CheckID=@BillID");
                    sql.AppendLine("DELETE A FROM CheckVipAmountGoods A WHERE 1=1 AND A.CheckID=@BillID");
                    cmd = db.GetSqlStringCommand(sql.ToString());
                    db.AddInParameter(cmd, "@BillID", DbType.AnsiString, billId);
                    cmd.Connection = connection;
                    cmd.Transaction = dt;
                    cmd.ExecuteNonQuery();

                    // dt is set to null right after commit so the catch block cannot try to roll
                    // back a finished transaction.
                    dt.Commit();
                    dt = null;
                }
                catch (Exception exp)
                {
                    // A failure anywhere inside the try undoes every statement of this save,
                    // including the new bill number and the label save, before the exception is
                    // rethrown.
                    if (dt != null) dt.Rollback();
                    dt = null;

                    throw exp;
                }
            }

            // For a new bill this is the number issued by GetNewBillNo. For a modify it is the
            // billId that was passed in.
            return billId;
        }

        /// <summary>
        /// Marks a bill as booked by setting JiZhang to 1 and stamping the operator and the date.
        /// One batch updates both Check and CheckL by CheckID, so the caller does not need to know
        /// which table holds the bill. An unknown ID changes nothing and raises no error.
        /// </summary>
        public static void JiZhang(string checkId, string userNo)
        {
            // isBegined is true only between BeginTransaction and Commit. The catch block rolls
            // back only in that window.
            bool isBegined = false;
            DbTransaction dt = null;

            StringBuilder sql = new StringBuilder();

            sql.Length = 0;
            sql.AppendLine(" UPDATE [Check]");
            // JzDate is today's date with the time removed. The first 10 characters of style 120
            // are "yyyy-mm-dd", and casting them back to DateTime gives midnight.
            sql.AppendLine(" SET JiZhang = 1, JzOperator = @UserNo, JzDate = CAST(CONVERT(VARCHAR(10),GETDATE(),120) AS DateTime)");
            sql.AppendLine(" WHERE CheckID = @CheckID");
            sql.AppendLine();
            sql.AppendLine(" UPDATE [CheckL]");
            sql.AppendLine(" SET JiZhang = 1, JzOperator = @UserNo, JzDate = CAST(CONVERT(VARCHAR(10),GETDATE(),120) AS DateTime)");
            sql.AppendLine(" WHERE CheckID = @CheckID");

            Database db = Torvoza.Core.DatabaseService.NewDatabase();
            using (DbConnection cnn = db.CreateConnection())
            {
                cnn.Open();

                try
                {
                    dt = cnn.BeginTransaction();
                    isBegined = true;

                    DbCommand cmd = db.GetSqlStringCommand(sql.ToString());
                    cmd.Connection = cnn;
                    cmd.Transaction = dt;

                    db.AddInParameter(cmd, "CheckID", DbType.AnsiString, checkId);
                    db.AddInParameter(cmd, "UserNo", DbType.AnsiString, userNo);

                    cmd.ExecuteNonQuery();

                    dt.Commit();
                    isBegined = false;
                }
                catch (Exception exp)
                {
                    // If BeginTransaction itself throws, dt is still null and no rollback is
                    // tried. If Commit has already succeeded, isBegined is false and the rollback
                    // is skipped.
                    if (dt != null)
                    {
                        if (isBegined) dt.Rollback();
                    }

                    throw exp;
                }
            }
        }

        /// <summary>
        /// 是否是直营销售单
        /// </summary>
        /// <param name="db"></param>
        /// <param name="conn"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        private static bool IsSelfCheck(Database db, DbConnection conn, string id)
        {
            // Returns true when the ID has a row in the [Check] table. Any other ID, including one
            // that exists nowhere, is reported as false and treated by the caller as an L-table
            // bill.
            string sql = @"SELECT COUNT(*) FROM [Check] WHERE CheckID = @CheckID";
            DbCommand cmd = db.GetSqlStringCommand(sql);
            db.AddInParameter(cmd, "CheckID", DbType.AnsiString, id);
            cmd.Connection = conn;
            return DataConvert.ToInt(cmd.ExecuteScalar()) > 0;
        }

        /// <summary>
        /// 构造扫描器扫描的数据
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static DataSet SelectGoodsLabelDataByID(string id)
        {
            // Builds the scanner view of a bill. Every scanned label is one row with its quantity,
            // and every goods/color/length/size with a quantity still left over is one extra row
            // with an empty LabelNo and a NULL ScanTime. Price and display names are added at the
            // end. The temporary tables are built step by step on one connection, and the result
            // table is named "GoodsLabel".
            DataSet result = null;
            StringBuilder sql = new StringBuilder();
            int maxCount = Generic.GetMaxSizeCount();

            Database db = Torvoza.Core.DatabaseService.NewDatabase();
            using (DbConnection cnn = db.CreateConnection())
            {
                cnn.Open();

                bool isSelf = IsSelfCheck(db, cnn, id);
                string mainTable = isSelf ? "Check" : "CheckL";
                string goodsTable = isSelf ? "CheckGoods" : "CheckLGoods";
                string detailTable = isSelf ? "CheckDetail" : "CheckLDetail";

                // GetBillSizeVerticalTable returns a temporary table with one row per goods,
                // color, length and size of the bill, holding its Quantity. The bill's net
                // quantities start here, and scanned quantities are subtracted from it below.
                string sizeTemp = Generic.GetBillSizeVerticalTable(db, cnn, null,
                    mainTable, goodsTable, detailTable,
                    "CheckID", "CheckGoodsID", id, maxCount);

                bool isThere = false;
                sql.Clear();
                // Looks for any goods line whose Status is '退货'. When there is one, the scan data
                // is built by the query in the else branch, which gives those lines negative
                // quantities, instead of by GetBillGoodsLabelDetail.
                sql.AppendLine("SELECT COUNT(*) FROM vn_CheckGoods A WHERE A.CheckID = @CheckID AND A.Status = '退货'");
                DbCommand cmd = db.GetSqlStringCommand(sql.ToString());
                db.AddInParameter(cmd, "CheckID", DbType.AnsiString, id);
                cmd.Connection = cnn;
                // ExecuteScalar returns the COUNT as an object. Comparing its string form with "0"
                // makes any positive count set isThere.
                isThere = (cmd.ExecuteScalar().ToString() != "0");

                string dataTemp = string.Empty;
                if (!isThere)
                {
                    // Without return lines, the label detail table comes from GoodsLabel for the
                    // sales-bill type. The insert below expects it to have LabelNo, ScanTime,
                    // Goods_No, ColorID, Long, Size and Quantity columns.
                    dataTemp = GoodsLabel.GetBillGoodsLabelDetail(db, cnn, null,
                        GoodsLabel.GetGoodsLabelBillName(GoodsLabel.GoodsLabelBill.销售单), id);
                }
                else
                {
                    dataTemp = Torvoza.Core.DatabaseService.NewTempTableName();
                    sql.Clear();
                    // Builds the scan table by hand: one row per label linked to this bill's goods
                    // lines, with Quantity -1 for a return line and 1 otherwise. Labels are
                    // matched on the bill number, the goods line ID and the goods number.
                    sql.AppendLine("SELECT A.LabelNo, A.ScanTime, B.Goods_No, B.ColorID, B.Long, B.Size, CASE CG.Status WHEN '退货' THEN -1 ELSE 1 END As Quantity");
                    sql.AppendLine("INTO " + dataTemp);
                    sql.AppendLine("FROM GoodsLabelBill A");
                    sql.AppendLine("INNER JOIN GoodsLabel B ON A.LabelNo = B.LabelNo");
                    sql.AppendLine("INNER JOIN vn_CheckGoods CG ON B.Goods_No = CG.Goods_No AND A.AccBillNo = CG.CheckID AND A.BillGoodsID = CG.CheckGoodsID ");
                    sql.AppendLine("WHERE A.AccBillType = @AccBillType");
                    sql.AppendLine("AND A.AccBillNo = @AccBillNo");

                    cmd = db.GetSqlStringCommand(sql.ToString());
                    cmd.Connection = cnn;
                    // The bill type filter is the fixed value "核销单", not the sales-bill name used
                    // in the other branch.
                    db.AddInParameter(cmd, "AccBillType", DbType.AnsiString, "核销单");
                    db.AddInParameter(cmd, "AccBillNo", DbType.AnsiString, id);

                    cmd.ExecuteNonQuery();
                }

                sql.Length = 0;
                // Adds the negated scanned quantities into the size table. Summing per
                // goods/color/length/size then gives the bill quantity minus the scanned quantity.
                // For example, 3 on the bill and 2 scanned give 3 + (-2) = 1.
                sql.AppendLine(" INSERT INTO [" + sizeTemp + "]( Goods_No, ColorID, Long, Size, Quantity )");
                sql.AppendLine(" SELECT Goods_No, ColorID, Long, Size, -1 * ISNULL(Quantity,0)");

                sql.AppendLine(" FROM [" + dataTemp + "]");

                cmd = db.GetSqlStringCommand(sql.ToString());
                cmd.Connection = cnn;
                cmd.ExecuteNonQuery();

                sql.Length = 0;
                sql.AppendLine(" INSERT INTO [" + dataTemp + "]( LabelNo, ScanTime, Goods_No, ColorID, Long, Size, Quantity )");
                // Each remaining balance is written back into the scan table as a row without a
                // label. Normal bills keep only positive balances, so over-scans are dropped.
                // Bills with returns keep any non-zero balance, because return lines produce
                // negative amounts. For a return of 1 with one return label scanned, -1 + 1 = 0
                // and no row is added.
                sql.AppendLine(" SELECT '' As LabelNo, NULL, Goods_No, ColorID, Long, Size, SUM(Quantity) As Quantity");
                sql.AppendLine(" FROM [" + sizeTemp + "]");
                sql.AppendLine(" GROUP BY Goods_No, ColorID, Long, Size");
                if (!isThere)
                {
                    sql.AppendLine(" HAVING SUM(Quantity) > 0");
                }
                else
                {
                    sql.AppendLine(" HAVING SUM(Quantity) <> 0");
                }

                cmd = db.GetSqlStringCommand(sql.ToString());
                cmd.Connection = cnn;
                cmd.ExecuteNonQuery();

                sql.Length = 0;
                // DpPrice is added after the rows exist because the scan table's columns come from
                // SELECT INTO or from GoodsLabel, and neither includes a price.
                sql.AppendLine(" ALTER TABLE [" + dataTemp + "] ADD DpPrice Numeric(18,4) NULL");

                cmd = db.GetSqlStringCommand(sql.ToString());
                cmd.Connection = cnn;
                cmd.ExecuteNonQuery();

                sql.Length = 0;
                // Every row gets the goods' UnitPrice as DpPrice, or 0 when the goods is unknown
                // or has no price.
                sql.AppendLine(" UPDATE A SET DpPrice = ISNULL(G.UnitPrice,0)");
                sql.AppendLine(" FROM [" + dataTemp + "] A");
                sql.AppendLine("      LEFT JOIN Goods G ON A.Goods_No = G.Goods_No");

                cmd = db.GetSqlStringCommand(sql.ToString());
                cmd.Connection = cnn;
                cmd.ExecuteNonQuery();

                sql.Length = 0;
                // The final read adds goods name, color name and size field name through left
                // joins, so rows whose lookups fail still appear with NULL names.
                sql.AppendLine(" SELECT A.LabelNo, A.Goods_No, G.Goods_Name, A.ColorID, GC.Color, A.Long, A.Size, GS.FieldName, A.Quantity,");
                sql.AppendLine("        A.DpPrice, A.ScanTime ");
                sql.AppendLine(" FROM [" + dataTemp + "] A");
                sql.AppendLine("      LEFT JOIN Goods G ON A.Goods_No = G.Goods_No");
                sql.AppendLine("      LEFT JOIN vGoodsColor GC ON A.Goods_No = GC.Goods_No AND A.ColorID = GC.ColorID");
                sql.AppendLine("      LEFT JOIN vGoodsSize GS ON A.Goods_No = GS.Goods_No AND A.Size = GS.Size");

                cmd = db.GetSqlStringCommand(sql.ToString());
                cmd.Connection = cnn;

                result = db.ExecuteDataSet(cmd);
                result.Tables[0].TableName = "GoodsLabel";
            }

            return result;
        }

        /// <summary>
        /// 获取销售单明细数据
        /// </summary>
        /// <param name="dsFindCondition"></param>
        /// <returns></returns>
        public static DataSet GetSaleList(DataSet dsFindCondition)
        {
            // Returns posted sales lines for one customer and date range, grouped to one row per
            // bill, line, goods, color, length and, optionally, size. Filtering comes from a
            // condition table of ID/DATA rows. The bill table set is chosen from the customer,
            // sale types are worked out in SQL, and the list can optionally be split per size. The
            // result table is "SaleList", newest CheckTime first.
            DataTable condition = dsFindCondition.Tables[0];

            StringBuilder select = new StringBuilder();

            // Each 'CheckType' condition row becomes one parameter. With two rows, select becomes
            // ",@CheckType0,@CheckType1", and the leading comma is cut off to give
            // "@CheckType0,@CheckType1" for the later NOT IN. The parameter index comes from the
            // list count before the value is added.
            DataRow[] departmentRows = condition.Select("ID='CheckType'");
            List<string> checkTypeValues = new List<string>();
            foreach (DataRow row in departmentRows)
            {
                select.AppendFormat(",@CheckType{0}", checkTypeValues.Count);
                checkTypeValues.Add(Convert.ToString(row["DATA"]));
            }
            string checkType = select.Length >= 1 ? select.Remove(0, 1).ToString() : "";
            // A value containing "全部" switches sale-type filtering off, even when other types are
            // selected too.
            if (checkTypeValues.Exists(item => item.Contains("全部"))) checkType = "";
            StringBuilder findWhere = new StringBuilder();

            string tempTableName = Torvoza.Core.DatabaseService.NewTempTableName();

            string tempFieldName = string.Empty;
            string customerID = string.Empty;
            Find.GetValue(condition, "Customer_ID", ref customerID);

            // The date filters start at the value set here and are overwritten only if
            // Find.GetValue finds a matching condition row.
            DateTime startDate = new DateTime(1900, 1, 1);
            Find.GetValue(condition, "BeginDate", ref startDate);

            DateTime endDate = new DateTime(1900, 1, 1);
            Find.GetValue(condition, "EndDate", ref endDate);

            string className = string.Empty;
            Find.GetValue(condition, "ClassName", ref className);

            bool isHasSize = false;
            Find.GetValue(condition, "IsHasSize", ref isHasSize);

            // The customer decides whether rows are read from Check/CheckGoods/CheckDetail or from
            // the CheckL tables. The Goods and Detail table names are formed by adding a suffix to
            // this base name.
            string billTableName = Customer.IsSelf(customerID) ? "Check" : "CheckL";
            int maxCount = Generic.GetMaxSizeCount();

            string tmpTableName = Torvoza.Core.DatabaseService.NewTempTableName();

            Database db = Torvoza.Core.DatabaseService.NewDatabase(true);

            using (DbConnection connection = db.CreateConnection())
            {

                connection.Open();
                #region 零售业务员
                // When salesman conditions are present, the whole condition table is uploaded. The
                // main query then keeps only lines whose BusiManID equals the DATA of a
                // 'M_B_BuisnessMan_ID' row. tempTableName is only used inside this block.
                if (condition.Select("ID='M_B_BuisnessMan_ID'").Length >= 1)
                {
                    tempTableName = Torvoza.Core.DatabaseService.DataTableToSqlTmpTable(db, connection, condition);
                    findWhere.AppendFormat(" AND EXISTS(SELECT 1 FROM {0} WHERE ID = 'M_B_BuisnessMan_ID' AND DATA = b.BusiManID) ", tempTableName);
                }
                #endregion

                StringBuilder sql = new StringBuilder();
                sql.AppendLine(" SELECT a.CheckID,a.Customer_ID, a.Manual_ID, a.CheckTime, a.VIP_Card, a.ClassName, a.MachineID,");
                sql.AppendLine("     b.BusiManID, b.Status, b.Goods_No, c.ColorID,c.Long,");
                sql.AppendLine("     b.UnitPrice, b.DiscountPrice, b.Pre_DiscountPrice,");
                // CheckType per line. With no retail order on the header or the line, it is '零售',
                // or '预售' if SaleTypeID is set. A SaleTypeID set on a line that has an order gives
                // '预售'. With a line-level order only, it is '预售' if that order has a SaleTypeID
                // and '线上' otherwise. A header-level order gives '线上'.
                sql.AppendLine("     CASE WHEN ISNULL(a.RetailOrderID,'')='' AND ISNULL(b.RetailOrderID,'') = ''  THEN "); //线下销售
                sql.AppendLine("         (CASE WHEN ISNULL(b.SaleTypeID,0)=0 THEN '零售' ELSE '预售' END)");
                sql.AppendLine("         WHEN ISNULL(b.SaleTypeID,0)<>0 THEN '预售' ");
                sql.AppendLine("         WHEN ISNULL(a.RetailOrderID,'')='' AND ISNULL(b.RetailOrderID,'') != '' THEN (CASE WHEN ISNULL(kro2.SaleTypeID,0)<>0 THEN '预售' ELSE '线上' END) "); //线上预售
                sql.AppendLine("         WHEN ISNULL(a.RetailOrderID,'') <> '' THEN '线上' ");
                sql.AppendLine("         END CheckType,");
                // Platform, retail order ID and EOrderID come from the header's order when only
                // the header has one, and from the line's order when only the line has one. When
                // both or neither are set, each of the three is an empty string.
                sql.AppendLine("     CASE WHEN ISNULL(a.RetailOrderID,'') <> '' AND ISNULL(b.RetailOrderID,'') = '' THEN kpf.PlatformName ");
                sql.AppendLine("          WHEN ISNULL(a.RetailOrderID,'') = '' AND ISNULL(b.RetailOrderID,'') <> '' THEN kpf2.PlatformName");
                sql.AppendLine("          ELSE '' END AS PlatformName,");
                sql.AppendLine("     CASE WHEN ISNULL(a.RetailOrderID,'') <> '' AND ISNULL(b.RetailOrderID,'') = '' THEN a.RetailOrderID ");
                sql.AppendLine("          WHEN ISNULL(a.RetailOrderID,'') = '' AND ISNULL(b.RetailOrderID,'') <> '' THEN b.RetailOrderID");
                sql.AppendLine("          ELSE '' END AS RetailOrderID,");
                sql.AppendLine("     CASE WHEN ISNULL(a.RetailOrderID,'') <> '' AND ISNULL(b.RetailOrderID,'') = '' THEN kro.EOrderID ");
                sql.AppendLine("          WHEN ISNULL(a.RetailOrderID,'') = '' AND ISNULL(b.RetailOrderID,'') <> '' THEN kro2.EOrderID");
                sql.AppendLine("          ELSE '' END AS EOrderID,");
                sql.AppendLine("     a.Remark,");
                // Each detail row carries its size columns plus SaleQuantity, the sum of those
                // columns. For example, sizes 1, 0 and 2 give a SaleQuantity of 3, which is used
                // when no per-size split is requested.
                sql.AppendLine(SizeField.GetSizeFieldForInsert(maxCount));
                sql.AppendFormat(",({0}) SaleQuantity ", SizeField.GetSizeAddField(maxCount));
                sql.AppendFormat("   INTO {0} ", tmpTableName);
                sql.AppendFormat(" FROM [{0}] a ", billTableName);
                sql.AppendFormat("   INNER JOIN [{0}Goods] b ON a.CheckID = b.CheckID ", billTableName);
                sql.AppendFormat("   INNER JOIN [{0}Detail] c ON b.CheckGoodsID = c.CheckGoodsID ", billTableName);
                sql.AppendLine("     LEFT JOIN KS2_RetailOrder kro ON a.RetailOrderID=kro.RetailOrderID");
                sql.AppendLine("     LEFT JOIN KS2_Platform kpf ON kro.PlatformID=kpf.ID");
                sql.AppendLine("     LEFT JOIN KS2_RetailOrder kro2 ON b.RetailOrderID=kro2.RetailOrderID");
                sql.AppendLine("     LEFT JOIN KS2_Platform kpf2 ON kro2.PlatformID=kpf2.ID");
                // Only posted bills of the one customer are included. Both date bounds are
                // inclusive and are passed as DbType.Date.
                sql.AppendLine("WHERE a.Posted = 1 AND a.Customer_ID=@Customer_ID");
                sql.AppendLine("     AND a.CheckDate >= @BeginDate AND a.CheckDate <= @EndDate");
                if (!string.IsNullOrWhiteSpace(className))
                {
                    sql.AppendLine(" AND a.ClassName = @ClassName");
                }
                sql.Append(findWhere.ToString());
                // The full SQL text is written through the shared log under the key "AAA" before
                // it runs.
                Torvoza.Common.Dal.Log.Instance.SaveLog("AAA", sql.ToString());
                DbCommand cmd = db.GetSqlStringCommand(sql.ToString());
                db.AddInParameter(cmd, "Customer_ID", DbType.AnsiString, customerID);
                db.AddInParameter(cmd, "BeginDate", DbType.Date, startDate);
                db.AddInParameter(cmd, "EndDate", DbType.Date, endDate);
                if (!string.IsNullOrWhiteSpace(className))
                {
                    db.AddInParameter(cmd, "ClassName", DbType.AnsiString, className);
                }
                cmd.Connection = connection;
                cmd.ExecuteNonQuery();

                // Rows whose computed CheckType is not among the requested values are deleted from
                // the temporary table. This is done after insert because CheckType exists only as
                // a computed column of the SELECT INTO.
                if (!string.IsNullOrWhiteSpace(checkType))
                {
                    StringBuilder deleteNoSaleTypeRowsSql = new StringBuilder();
                    deleteNoSaleTypeRowsSql.AppendFormat("DELETE FROM {0} ", tmpTableName);
                    deleteNoSaleTypeRowsSql.AppendFormat("WHERE CheckType NOT IN({0})", checkType);
                    DbCommand deleteCmd = db.GetSqlStringCommand(deleteNoSaleTypeRowsSql.ToString());
                    for (int i = 0; i < checkTypeValues.Count; i++)
                    {
                        db.AddInParameter(deleteCmd, "CheckType" + i, DbType.String, checkTypeValues[i]);
                    }
                    deleteCmd.Connection = connection;
                    deleteCmd.ExecuteNonQuery();
                }

                // tempFieldName holds the name of the table the final query reads. It stays the
                // line table unless a per-size table is built.
                tempFieldName = tmpTableName; //是否有尺码
                DbCommand cmd_ = null;
                // With IsHasSize set, the stored procedure writes a new table of per-size rows
                // with Size and Quantity columns. The procedure is given the quantity field type
                // from Commons.
                if (isHasSize)
                {
                    tempFieldName = Torvoza.Core.DatabaseService.NewTempTableName();
                    cmd_ = db.GetStoredProcCommand("p_GetColDataFromSize");
                    db.AddInParameter(cmd_, "RowTable", DbType.AnsiString, tmpTableName);
                    db.AddInParameter(cmd_, "ColTable", DbType.AnsiString, tempFieldName);
                    db.AddInParameter(cmd_, "SizeFieldType", DbType.AnsiString, Torvoza.Common.Dal.Commons.GetQuantityFieldType());
                    cmd_.Connection = connection;
                    cmd_.ExecuteNonQuery();
                }

                // Quantities come from the per-size Quantity or from the line's SaleQuantity, and
                // the same expression is used in every SUM below.
                string fieldString = isHasSize ? "a.Quantity" : "a.SaleQuantity";

                StringBuilder selectSql = new StringBuilder();
                // Both output columns are taken from CheckTime: style 23 gives the date and style
                // 8 gives "hh:mi:ss". CheckDate from the bill is not used.
                selectSql.AppendLine("SELECT CONVERT(VARCHAR(20), A.CheckTime, 23) AS CheckDate,");
                selectSql.AppendLine("     CONVERT(VARCHAR(20), A.CheckTime, 8) AS CheckTime,");

                selectSql.AppendLine("     a.VIP_Card Vip, v.Name VipName,");
                selectSql.AppendLine("     a.MachineID,a.Status,");
                selectSql.AppendLine("     a.CheckID, a.Manual_ID,");
                selectSql.AppendLine("     a.CheckType,");
                selectSql.AppendLine("     a.BusiManID SalesManId,sm.Name SalesManName,");
                selectSql.AppendLine("     a.ClassName,");
                selectSql.AppendLine("     a.Goods_No GoodsId, g.Goods_Name GoodsName,g.Category,");
                selectSql.AppendLine("     a.ColorId,clr.Color ColorName,a.Long,");
                if (isHasSize)
                {
                    selectSql.AppendLine("  a.Size,");
                }
                else
                {
                    selectSql.AppendLine("     '' Size,");
                }
                selectSql.AppendFormat("  SUM({0}) Quantity,", fieldString);
                selectSql.AppendLine("  vp.DpPriceByRetail CustomerDpPrice,");
                selectSql.AppendFormat("  SUM({0}*vp.DpPriceByRetail) CustomerDpAmount,", fieldString);
                selectSql.AppendFormat("     a.UnitPrice RetailPrice, SUM({0}*a.UnitPrice) RetailAmount,", fieldString);
                selectSql.AppendFormat("     a.DiscountPrice,", fieldString);
                // DpDiscount and Discount are ratios of DiscountPrice to the customer's retail
                // price and to the unit price, rounded to 2 decimals. A NULL or zero denominator
                // gives 0. For example, 80 over 100 gives 0.80.
                selectSql.AppendFormat("     CAST(CASE WHEN ISNULL(vp.DpPriceByRetail,0)=0 THEN 0 ELSE ISNULL(a.DiscountPrice,0)/vp.DpPriceByRetail END AS DECIMAL(20,2)) DpDiscount,");
                selectSql.AppendFormat("     CAST(CASE WHEN ISNULL(a.UnitPrice,0)=0 THEN 0 ELSE ISNULL(a.DiscountPrice,0)/a.UnitPrice END AS DECIMAL(20,2)) Discount,");
                selectSql.AppendFormat("     SUM({0}*a.DiscountPrice) Amount,", fieldString);
                // RHPrice is the discount per unit (UnitPrice minus DiscountPrice). RHAmount
                // multiplies it by the summed quantity.
                selectSql.AppendLine("     (a.UnitPrice-a.DiscountPrice) RHPrice,");
                selectSql.AppendFormat("     SUM((a.UnitPrice-a.DiscountPrice)*{0}) RHAmount,", fieldString);
                selectSql.AppendLine("     v.MobileTel VipMobile,");
                selectSql.AppendFormat("     a.Pre_DiscountPrice pre_discountprice,SUM(a.Pre_DiscountPrice * {0}) pre_discountamount,", fieldString);
                selectSql.AppendLine("     a.PlatformName,");
                selectSql.AppendLine("     a.RetailOrderID,");
                selectSql.AppendLine("     a.EOrderID,");
                selectSql.AppendLine("     a.Remark ");
                selectSql.AppendFormat(" FROM {0} a", isHasSize ? tempFieldName : tmpTableName);
                selectSql.AppendLine("     LEFT JOIN Goods g ON a.Goods_No = g.Goods_No");
                selectSql.AppendLine("     LEFT JOIN BuisnessMan sm ON a.BusiManID = sm.BuisnessManID");
                selectSql.AppendLine("     LEFT JOIN CustomerVIP v ON a.VIP_Card = v.VIP");
                selectSql.AppendLine("     LEFT JOIN vGoodsColor clr ON a.Goods_No = clr.Goods_No AND a.ColorID = clr.ColorID");
                // vGoodsDpPrice is joined on goods and the bill's customer. Goods with no entry
                // get NULL prices and amounts, and ratios of 0.
                selectSql.AppendLine("     LEFT JOIN vGoodsDpPrice vp ON a.Goods_No=vp.Goods_No AND vp.Customer_ID=a.Customer_ID");
                // The GROUP BY must list every non-aggregated column of the SELECT. Size is added
                // only when it is selected from the per-size table.
                selectSql.AppendLine(" GROUP BY ");
                selectSql.AppendLine("     a.CheckTime,");
                selectSql.AppendLine("     a.VIP_Card, v.Name,");
                selectSql.AppendLine("     a.MachineID,a.Status,");
                selectSql.AppendLine("     a.CheckID, a.Manual_ID,");
                selectSql.AppendLine("     a.CheckType,");
                selectSql.AppendLine("     a.BusiManID,sm.Name,");
                selectSql.AppendLine("     a.ClassName,");
                selectSql.AppendLine("     a.Goods_No, g.Goods_Name,g.Category,");
                selectSql.AppendLine("     a.ColorId,clr.Color,a.Long,");
                if (isHasSize)
                {
                    selectSql.AppendLine("  a.Size,");
                }
                selectSql.AppendLine("     vp.DpPriceByRetail,");
                selectSql.AppendLine("     a.UnitPrice,");
                selectSql.AppendLine("     a.DiscountPrice,");
                selectSql.AppendLine("     v.MobileTel,");
                selectSql.AppendLine("     a.Pre_DiscountPrice,");
                selectSql.AppendLine("     a.PlatformName,");
                selectSql.AppendLine("     a.RetailOrderID,");
                selectSql.AppendLine("     a.EOrderID,");
                selectSql.AppendLine("     a.Remark");
                selectSql.AppendLine("     ORDER BY a.CheckTime DESC");

                DbCommand cmd2 = db.GetSqlStringCommand(selectSql.ToString());
                cmd2.Connection = connection;
                DataSet ds = db.ExecuteDataSet(cmd2);
                ds.Tables[0].TableName = "SaleList";
                return ds;
            }
        }

        /// <summary>
        /// 根据CheckID，查找零售订单状态是否为待取件，如果为待取件，则查询出修改记录
        /// </summary>
        /// <param name="checkID"></param>
        /// <returns></returns>
        public static DataSet GetCheckSaleTypeStatus(string checkID, DataSet dsData)
        {
            // For a checkout form whose rows reference retail orders, finds the leaf split orders
            // of each original order and their operator status. The form rows are then matched to
            // those leaves' goods lines to report each line's status name. The caller's first
            // table gains two columns, is uploaded as a temporary table, and must hold
            // RetailOrderID, GoodsId, ColorID, GoodsLong, GoodsSize and DiscountPrice.
            StringBuilder sql = new StringBuilder();
            Database db = DatabaseService.NewDatabase();
            using (DbConnection connection = db.CreateConnection())
            {
                connection.Open();
                DataTable formData = dsData.Tables[0];
                // Adding the columns changes the caller's DataTable in place before it is
                // uploaded.
                formData.Columns.Add("OperatorStatusID");
                formData.Columns.Add("SaleTypeStatus");
                string tempTable1 = Torvoza.Core.DatabaseService.DataTableToSqlTmpTable(db, connection, formData);
                string tempTable2 = DatabaseService.NewTempTableName();  //最后一个拆分订单

                sql.Length = 0;
                // Recursive CTE: it starts at each order in the form, then repeatedly adds orders
                // whose SplitRetailOrderID points at an order already found. The starting ID is
                // carried along as OrignalRetailOrderID, so every descendant keeps a link back to
                // the form row's order.
                sql.AppendLine(" WITH SplitRetailOrder AS(");
                sql.AppendLine("     SELECT A.RetailOrderID");
                sql.AppendLine("         , A.SplitRetailOrderID");
                sql.AppendLine("         , A.IsSplit");
                sql.AppendLine("         , A.RetailOrderID AS OrignalRetailOrderID");    //原始单据的ID
                sql.AppendLine("     FROM KS2_RetailOrder A");
                sql.AppendLine("     INNER JOIN [" + tempTable1 + "] B ON A.RetailOrderID = B.RetailOrderID");
                sql.AppendLine("     UNION ALL");
                sql.AppendLine("     SELECT B.RetailOrderID");
                sql.AppendLine("         , B.SplitRetailOrderID");
                sql.AppendLine("         , B.IsSplit");
                sql.AppendLine("         , A.OrignalRetailOrderID AS OrignalRetailOrderID");
                sql.AppendLine("     FROM SplitRetailOrder A");
                sql.AppendLine("     INNER JOIN KS2_RetailOrder B ON A.RetailOrderID = B.SplitRetailOrderID ");
                sql.AppendLine("     WHERE 1 = 1");
                sql.AppendLine(" )");
                sql.AppendLine(" SELECT DISTINCT a.RetailOrderID, B.OperatorStatusID, A.OrignalRetailOrderID");
                sql.AppendLine(" INTO [" + tempTable2 + "]");
                sql.AppendLine(" FROM SplitRetailOrder A");
                sql.AppendLine(" INNER JOIN KS2_RetailOrder B ON A.RetailOrderID = B.RetailOrderID");
                // Only orders that are not themselves split (IsSplit 0 or NULL) are kept. An order
                // that was never split is its own leaf, and a split one is replaced by its unsplit
                // descendants.
                sql.AppendLine(" WHERE ISNULL(A.IsSplit,0) = 0");

                DbCommand cmd = db.GetSqlStringCommand(sql.ToString());
                cmd.Connection = connection;
                cmd.ExecuteNonQuery();

                string tempTable3 = DatabaseService.NewTempTableName();

                sql.Length = 0;
                sql.AppendLine(" SELECT A.GoodsId, B.RetailOrderID, B.OperatorStatusID, C.Status AS SaleTypeStatus");
                sql.AppendLine(" INTO [" + tempTable3 + "]");
                sql.AppendLine(" FROM [" + tempTable1 + "] A");
                sql.AppendLine(" INNER JOIN [" + tempTable2 + "] B ON A.RetailOrderID = B.OrignalRetailOrderID");
                // A form line matches a leaf order's goods line only when goods, color, length,
                // size and discount price are all equal. A form line in several leaf orders yields
                // one row per leaf.
                sql.AppendLine(" INNER JOIN KS2_RetailOrderGoods BG ON B.RetailOrderID = BG.RetailOrderID AND A.GoodsId = BG.Goods_No AND A.ColorID = BG.ColorID AND A.GoodsLong = BG.Long AND A.GoodsSize = BG.Size AND A.DiscountPrice = BG.DiscountPrice");
                sql.AppendLine(" INNER JOIN KS2_OperatorStatus C ON B.OperatorStatusID = C.ID");
                cmd = db.GetSqlStringCommand(sql.ToString());
                cmd.Connection = connection;
                cmd.ExecuteNonQuery();


                string sql1 = string.Format(@"SELECT * FROM {0} a", tempTable3);
                DbCommand cmd1 = db.GetSqlStringCommand(sql1);
                cmd1.Connection = connection;
                DataSet dsResult = db.ExecuteDataSet(cmd1);
                dsResult.Tables[0].TableName = "CheckSaleTypeStatus";

                return dsResult;
            }
        }

        /// <summary>
        /// 获取获取当前表的列名
        /// </summary>
        /// <returns></returns>
        private static string GetTableColumnsString(string tabName, string pre1, string pre2)
        {
            // Lists a table's columns as a SELECT fragment by running a TOP 0 query and reading
            // the DataTable schema. With tabName "customer", pre1 "ct" and pre2 "check_", columns
            // Customer_ID and Name give "ct.[Customer_ID] [check_Customer_ID],ct.[Name]
            // [check_Name]". With pre2 "", the result is "ct.[Customer_ID],ct.[Name]". Each call
            // opens its own query and does not share a connection.
            string columns = "";
            string strSql = string.Format(" SELECT TOP 0 * FROM {0}", tabName);
            Database db = DatabaseService.NewDatabase();
            DbCommand dc = db.GetSqlStringCommand(strSql);
            DataTable dt = db.ExecuteDataSet(dc).Tables[0];
            if (pre2 != "")
            {
                foreach (DataColumn dc1 in dt.Columns)
                {
                    columns = columns + "," + pre1 + ".[" + dc1.ColumnName + "] [" + pre2 + dc1.ColumnName + "]";
                }
            }
            else
            {
                foreach (DataColumn dc1 in dt.Columns)
                {
                    columns = columns + "," + pre1 + ".[" + dc1.ColumnName + "]";
                }
            }

            // Every entry is appended with a leading comma, so the first character is removed. A
            // table with no columns returns an empty string.
            if (columns.Length > 0) columns = columns.Substring(1);
            return columns;
        }

        /// <summary>
        /// 打印数据包括：打印格式、客户信息、打印设置数据
        /// </summary>
        /// <param name="billId">本单ID</param>
        /// <returns></returns>
        public static DataSet GetPrintDataByID(string billId)
        {

            // Gathers everything needed to print one sales bill. A single batch returns header,
            // lines, details, per-goods summary, payments, vouchers and joined salesman shares.
            // After that, the payment summary, DataSet relations, customer info, promotion types,
            // points offset, VIP address and the size dictionary are added. Table order in the
            // batch fixes the names assigned below.
            string vipIntegral = "";  //VIP积分余额
            string vipAmount = "";  
            string ctColumns = "";  //客户字段
            string ouColumns = "";  //制单员的信息
            string puColumns = ""; //复核员的信息
            string goodsColumns = ""; //商品字段
            string condition = "";
            #region 调参数
            string tableName = ""; int maxSizeCount = Generic.GetMaxSizeCount(); //获取上限尺码个数
            #endregion
            Regent.DB.DataAccess da = new Regent.DB.DataAccess();
            DbCommand tmpComm;

            string tableName1 = "vn_Check"; string vip_Card = ""; string customer_id = "";
            Database db = DatabaseService.NewDatabase();
            StringBuilder sql = new StringBuilder();

            #region 查询会员码和客户编号
            if (!string.IsNullOrEmpty(tableName1))
            {
                // Reads the VIP card and customer of the bill first. The customer ID drives the
                // vGoodsDpPrice joins, and the card decides whether VIP balances are looked up.
                // Both stay empty when the bill is not found.
                sql.AppendFormat("    SELECT VIP_Card,Customer_ID FROM [vn_Check]");
                sql.AppendLine("    WHERE CheckID = @billId");
                tmpComm = db.GetSqlStringCommand(sql.ToString());
                db.AddInParameter(tmpComm, "@billId", DbType.AnsiString, billId);
                DataTable tempVip = db.ExecuteDataSet(tmpComm).Tables[0];
                if (tempVip != null && tempVip.Rows.Count > 0)
                {
                    vip_Card = tempVip.Rows[0]["VIP_Card"].ToString();
                    customer_id = tempVip.Rows[0]["Customer_ID"].ToString();
                }
            }
            #endregion
            //查找单据关联的折扣券信息
            sql.Clear();
            // Only the first discount ticket row linked to the bill is read into Discount and
            // DiscountTicketID.
            sql.Append("    SELECT DiscountTicketID, Discount FROM DiscountTicket WHERE CheckID=@BillID ");
            tmpComm = db.GetSqlStringCommand(sql.ToString());
            db.AddInParameter(tmpComm, "BillID", DbType.AnsiString, billId);
            DataTable dt = db.ExecuteDataSet(tmpComm).Tables[0];
            string Discount = ""; string DiscountTicketID = "";
            if (dt != null && dt.Rows.Count > 0)
            {
                Discount = dt.Rows[0]["Discount"].ToString();
                DiscountTicketID = dt.Rows[0]["DiscountTicketID"].ToString();
            } 

            #region 检查是否获取会员积分和会员金额 1.查询积分 2.查询会员金额
            // 参数： IsPrintVipIntegralAmount
            if (Generic.GetOptions("IsPrintVipIntegralAmount") == "1" && !string.IsNullOrWhiteSpace(vip_Card))
            {
                #region 会员积分余额
                IDataParameter[] aParameter = new IDataParameter[1];
                aParameter[0] = da.AddParameter("@Vip", DataAccess.DataType.Varchar);
                aParameter[0].Value = vip_Card;
                Regent.DB.DataAccess.CommandStruct aStrut = new Regent.DB.DataAccess.CommandStruct();
                aStrut.CommandText = "p_VipGetIntegral";
                aStrut.CommandType = CommandType.StoredProcedure;
                aStrut.Parameters = aParameter;
                vipIntegral = da.ExecuteQueryDataSet(aStrut).Tables[0].Rows.Cast<DataRow>().FirstOrDefault()?["IntegralAmount"].ToString();
                #endregion
            }

            // 参数： IsPrintVipBalance
            if (Generic.GetOptions("IsPrintVipBalance") == "1" && !string.IsNullOrWhiteSpace(vip_Card))
            {
                #region 会员金额
                IDataParameter[] bParameter = new IDataParameter[1];
                bParameter[0] = da.AddParameter("@Vip", DataAccess.DataType.Varchar);
                bParameter[0].Value = vip_Card;
                Regent.DB.DataAccess.CommandStruct bStrut = new Regent.DB.DataAccess.CommandStruct();
                bStrut.CommandText = "pn_GetVipAmount";
                bStrut.CommandType = CommandType.StoredProcedure;
                bStrut.Parameters = bParameter;
                vipAmount = da.ExecuteQueryDataSet(bStrut).Tables[0].Rows[0]["Amount"].ToString();
                #endregion
            }
            #endregion
            #region  获取表列名
            // Customer, operator, reviewer and goods columns are listed explicitly with prefixes
            // such as check_ and operator_. This lets them sit beside a.* in one result set
            // without duplicate column names.
            ctColumns = GetTableColumnsString("customer", "ct", "check_");
            ouColumns = GetTableColumnsString("[right]", "ou", "operator_");
            puColumns = GetTableColumnsString("[right]", "pu", "postedUser_");
            goodsColumns = GetTableColumnsString("goods", "g", "");
            #endregion
            #region 主表
            sql.Clear();
            // The header result set is the bill view joined to customer, VIP, operator, reviewer,
            // membership-card fee ('会员卡' in Charges) and WeChat/Alipay trade numbers. Missing
            // trade numbers become empty strings. The VIP points and balance are returned as
            // string parameters.
            sql.AppendFormat("   SELECT a.*,{0},{1},{2}", ctColumns, ouColumns, puColumns);
            sql.Append("   ,GETDATE() PrintDate,vip.Name VipName, vip.vipgrade, @VipIntegral as VipIntegral, @VipAmount as VipAmount");
            sql.AppendLine("   ,cx.Amount CreateVipFee   ");
            sql.AppendLine("   ,ISNULL(cwx.TradeNo,'') AS WeiXinTradeNo  ");
            sql.AppendLine("   ,ISNULL(cal.TradeNo,'') AS AliTradeNo ,vip.Tel AS VipTel ,vip.MobileTel AS VipMobileTel, vip.Remark AS VipRemark");

            sql.AppendFormat("   FROM [vn_Check] a", tableName);
            sql.AppendLine("   WITH (NOLOCK) INNER JOIN customer ct WITH (NOLOCK) ON a.customer_id=ct.customer_id      ");
            sql.AppendLine("   LEFT JOIN CustomerVip vip ON a.Vip_Card = vip.Vip      ");
            sql.AppendLine("   LEFT JOIN [right] ou WITH (NOLOCK) ON a.operator=ou.userNo    ");
            sql.AppendLine("   LEFT JOIN CheckCounteractIntegral cci ON a.CheckID=cci.CheckID ");
            sql.AppendLine("   LEFT JOIN [right] pu WITH (NOLOCK) ON a.postUser=pu.userNo  ");
            sql.AppendLine("   LEFT JOIN Charges cx ON a.CheckID=cx.CheckID AND cx.Item='会员卡'  ");
            sql.AppendLine("   LEFT JOIN [CheckWeiXinPay] cwx WITH (NOLOCK) ON a.CheckID = cwx.CheckID   ");

            sql.AppendLine("   LEFT JOIN [CheckAlipay] cal WITH (NOLOCK) ON a.CheckID = cal.CheckID ");
            sql.Append("   WHERE a.CheckID=@BillID");
            sql.AppendLine("");
            #endregion

            #region 明细明细
            // Goods lines with computed amounts: Quantity times the customer's retail price, the
            // unit price, the balance price and the discount price. DpDiscount is the discount
            // price over the retail price, rounded to 2 decimals, or 0 when there is no retail
            // price. DpDiscount2 is 1 minus that ratio.
            sql.AppendLine("    SELECT a.*,g.Size_Class,g.Goods_Name ,a.quantity*vp.DpPriceByRetail DPAmount,a.quantity*a.unitprice unitAmount,a.quantity*a.balanceprice balanceAmount      ");
            sql.AppendLine("    ,a.quantity*a.discountprice discountAmount,vp.DpPriceByRetail DpPrice      ");
            sql.AppendLine("    ,CASE WHEN ISNULL(vp.DpPriceByRetail,0)=0 THEN 0 ELSE CAST(a.discountprice/vp.DpPriceByRetail AS DECIMAL(20,2)) END DpDiscount      ");
            sql.AppendLine("    ,bm.Name BusiManName,g.Helpremember,g.GoodsRemark,1 Discount2,1-ISNULL(CASE WHEN ISNULL(vp.DpPriceByRetail,0)=0 THEN 0 ");
            sql.AppendLine("    ELSE CAST(a.discountprice/vp.DpPriceByRetail AS DECIMAL(20,2)) END,0) DpDiscount2      ");
            sql.AppendLine("    ,g.UnitPrice GoodsDpPrice,g.UnitPrice*a.Quantity GoodsDpPriceAmount,dst.SaleType  ");

            sql.AppendFormat("    FROM vn_CheckGoods a     ", tableName);
            sql.AppendLine("    WITH (NOLOCK) INNER JOIN GOODS g WITH (NOLOCK) ON a.Goods_No=g.Goods_No      ");
            sql.AppendLine("    LEFT JOIN BuisnessMan bm ON a.BusiManID=bm.BuisnessManID      ");
            sql.AppendLine("    LEFT JOIN DictSaleType dst ON a.SaleTypeID = dst.ID");
            sql.Append("    LEFT JOIN vGoodsDpPrice vp ON a.Goods_No=vp.Goods_No AND vp.Customer_ID=@CustomerID      ");
            sql.Append("    WHERE a.CheckId=@BillID");
            sql.AppendLine("    ORDER BY a.goods_no");
            sql.AppendLine("");
            sql.AppendLine();
            // Detail rows carry color, the goods' UnitPrice as DpPrice, the customer's batch and
            // retail prices and the line's BalancePrice, so size-level output can be priced
            // without extra lookups.
            sql.AppendLine("Select c.*, vgc.Color, g.UnitPrice AS DpPrice, vdp.DpPriceByBatch , vdp.DpPriceByRetail, b.BalancePrice");
            sql.AppendFormat("FROM vn_CheckDetail c ");
            sql.AppendFormat("     INNER JOIN vn_CheckGoods b ON b.checkGoodsId = c.checkGoodsId ");
            sql.AppendLine("     INNER JOIN Goods g ON g.Goods_No=b.Goods_No");
            sql.AppendLine("     INNER JOIN vGoodsColor vgc ON vgc.Goods_No = b.Goods_No AND vgc.ColorID = c.ColorID");
            sql.Append("     LEFT  JOIN vGoodsDpPrice vdp ON vdp.Customer_ID = @CustomerID AND vdp.Goods_No = b.Goods_No ");
            sql.Append("WHERE b.CheckId = @BillID ");
            sql.AppendLine("");
            // Per-goods summary: lines are grouped by status, line ID, every goods column and the
            // three prices. Quantity and amounts are summed. tableName1 + "Goods" forms
            // vn_CheckGoods.
            sql.AppendFormat("    SELECT b.status,b.CheckGoodsId,{0}    ", goodsColumns);
            sql.AppendLine("    ,b.unitprice bill_UnitPrice,b.DiscountPrice bill_DiscountPrice,b.balancePrice bill_BalancePrice,SUM(b.quantity) quantity      ");
            sql.AppendLine("    ,SUM(vp.DpPriceByRetail*b.quantity) DPAmount,SUM(b.unitprice*b.quantity) bill_UnitAmount      ");
            sql.AppendLine("    ,SUM(b.DiscountPrice*b.quantity) bill_DiscountAmount,SUM(b.balanceprice*b.quantity) bill_BalanceAmount    ");

            sql.AppendFormat("    FROM {0} b     ", tableName1 + "Goods");
            sql.AppendLine("     WITH (NOLOCK) INNER JOIN goods g WITH (NOLOCK) ON b.goods_no=g.goods_no     ");
            sql.Append("    LEFT JOIN vGoodsDpPrice vp ON b.Goods_No=vp.Goods_No AND vp.Customer_ID=@CustomerID   ");
            sql.Append("    WHERE b.CheckId=@BillID");
            sql.AppendFormat("    GROUP BY b.status,b.CheckGoodsId,{0}      ", goodsColumns);
            sql.AppendLine("    ,b.unitprice,b.discountprice,b.balancePrice");
            sql.AppendLine("    ORDER BY g.goods_no");
            #endregion
            #region  收款信息
            sql.AppendLine("");
            sql.AppendFormat("    SELECT  a.PaymentID, b.PaymentName, a.PayMoney, a.Balance  ");
            sql.AppendFormat("    FROM    CheckPay a      ");
            sql.AppendFormat("    INNER JOIN RetailPayment b ON a.PaymentID = b.PaymentID      ");
            sql.Append("    WHERE   a.CheckID = @BillID ");
            #endregion
            #region  代金券明细信息
            sql.AppendLine("");
            sql.AppendFormat("    SELECT  TokenCoilID ");
            sql.AppendFormat("    FROM    TokenCoil      ");
            sql.Append("    WHERE   CheckID = @BillID ");
            #endregion
            #region 将业务员与提成比率字符连接起来

            string temp = Torvoza.Core.DatabaseService.NewTempTableName();
            sql.AppendLine("");
            // The salesman shares of both CheckScale and CheckLScale are collected into a
            // temporary table. UNION removes identical rows. SELECT INTO returns no result set, so
            // it does not shift the table indexes.
            sql.AppendFormat("    select * into {0} from (", temp);
            sql.AppendFormat("    SELECT a.CheckID, bm.BuisnessManID,bm.Name,a.Scale");
            sql.AppendFormat("    FROM CheckScale A INNER JOIN BuisnessMan BM ON A.Employee=BM.BuisnessManID");
            sql.Append("    WHERE a.CheckID=@BillID");
            sql.AppendFormat("    Union");
            sql.AppendFormat("    SELECT a.CheckID, bm.BuisnessManID,bm.Name,a.Scale");
            sql.AppendFormat("    FROM CheckLScale A INNER JOIN BuisnessMan BM ON A.Employee=BM.BuisnessManID");
            sql.Append("    WHERE a.CheckID=@BillID ) a");
            sql.AppendLine("");

            // Each field is joined with '/' using FOR XML PATH, and STUFF drops the leading slash.
            // Two salesmen E01 and E02 with scales 50 and 50 give BuisnessManID "E01/E02" and
            // Scale "50/50".
            sql.AppendFormat("    select STUFF((select '/'+CheckID from {0} for xml path('')),1,1,'') as CheckID", temp);
            sql.AppendFormat("    ,STUFF((select '/'+BuisnessManID from {0} for xml path('')),1,1,'') as BuisnessManID", temp);
            sql.AppendFormat("    ,STUFF((select '/'+Name from {0} for xml path('')),1,1,'') as Name", temp);
            sql.AppendFormat("    ,STUFF((select '/'+cast(Scale as varchar(10)) from {0} for xml path('')),1,1,'') as Scale", temp);

            #endregion

            tmpComm = db.GetSqlStringCommand(sql.ToString());
            db.AddInParameter(tmpComm, "BillID", DbType.AnsiString, billId);
            db.AddInParameter(tmpComm, "CustomerID", DbType.AnsiString, customer_id);
            db.AddInParameter(tmpComm, "VipIntegral", DbType.AnsiString, vipIntegral ?? string.Empty);
            db.AddInParameter(tmpComm, "VipAmount", DbType.AnsiString, vipAmount ?? string.Empty);

            DataSet dsPrint = db.ExecuteDataSet(tmpComm);
            // Result sets come back in append order: header, lines, details, goods summary,
            // payments, vouchers, then the joined salesman row. The last two are named only if
            // present.
            dsPrint.Tables[0].TableName = "Check";
            dsPrint.Tables[1].TableName = "CheckGoods";
            dsPrint.Tables[2].TableName = "CheckDetail";
            dsPrint.Tables[3].TableName = "Goods";
            dsPrint.Tables[4].TableName = "CheckPay";
            if (dsPrint.Tables.Count >= 6) dsPrint.Tables[5].TableName = "TokenCoil";
            if (dsPrint.Tables.Count >= 7) dsPrint.Tables[6].TableName = "BuisnessMan";

            #region 收款信息汇总到主表
            dsPrint.Tables[0].Columns.Add("CheckPayString");
            dsPrint.Tables[0].Columns.Add("CheckPayMoney", typeof(decimal));
            dsPrint.Tables[0].Columns.Add("CheckPayBalance", typeof(decimal));
            if (dsPrint.Tables[0].Rows.Count >= 1)
            {
                DataTable checkPay = dsPrint.Tables[4];
                sql.Clear();
                foreach (DataRow payRow in checkPay.Rows)
                {
                    // Builds one text line per payment as "name<TAB> amount<newline>".
                    // DataTable.Compute sums PayMoney and Balance, and on an empty payment table
                    // the sums come back as DBNull.
                    sql.AppendFormat("{0}\t {1}\n", payRow["PaymentName"], payRow["PayMoney"]);
                }
                dsPrint.Tables[0].Rows[0]["CheckPayString"] = sql.ToString();
                dsPrint.Tables[0].Rows[0]["CheckPayMoney"] = checkPay.Compute("SUM(PayMoney)", "");
                dsPrint.Tables[0].Rows[0]["CheckPayBalance"] = checkPay.Compute("SUM(Balance)", "");
            }
            #endregion

            // Adding these relations with default constraints requires CheckId to be unique in
            // Check and CheckGoodsId to be unique in CheckGoods. Every child row must also have a
            // parent, or Add throws.
            dsPrint.Relations.Add("Check_CheckGoods", dsPrint.Tables["Check"].Columns["CheckId"], dsPrint.Tables["CheckGoods"].Columns["CheckId"]);
            dsPrint.Relations.Add("CheckGoods_CheckDetail", dsPrint.Tables["CheckGoods"].Columns["CheckGoodsId"], dsPrint.Tables["CheckDetail"].Columns["CheckGoodsId"]);

            #region 根据配置获取打印时单据的客户打印信息
            Generic.GetBillPrintCustomerInfoByOption(dsPrint, db, "vn_Check", "CheckId", billId, "Customer_ID", "CustomerInfo", "Check");
            #endregion
            #region 特惠分类
            sql.Clear();
            sql.AppendLine(@"SELECT a.CheckID,a.SPromoID,b.SPromoTypeID,c.SPromoType,b.Description
                            FROM [CheckSPromoEx] a
                                LEFT JOIN SPromoEx b ON a.SPromoID=b.SPromoID
                                LEFT JOIN SPromoExType c ON b.SPromoTypeID=c.SPromoTypeID
                            WHERE a.CheckID=@CheckID");
            tmpComm = db.GetSqlStringCommand(sql.ToString());
            db.AddInParameter(tmpComm, "CheckID", DbType.AnsiString, billId);
            // The promotion table is copied because a DataTable can belong to only one DataSet.
            // The copy is detached from the one ExecuteDataSet created.
            DataTable dtCheckSPromoEx = db.ExecuteDataSet(tmpComm).Tables[0].Copy();
            dtCheckSPromoEx.TableName = "CheckSPromoEx";
            dsPrint.Tables.Add(dtCheckSPromoEx);
            #endregion
            #region 如果主表没有此字段，则设置一下数据
            //反抵积分
            if (!dsPrint.Tables[0].Columns.Contains("CheckCounteractIntegral"))
            {
                // The points-offset column is added only if the header does not already have one.
                // The scalar is converted to decimal, so a bill without an offset row gets the
                // converter's result for null.
                dsPrint.Tables[0].Columns.Add("CheckCounteractIntegral", typeof(decimal));
            }
            if (dsPrint.Tables[0].Rows.Count > 0)
            {
                string sqlcheckCounteract =
                    @"SELECT Integral FROM CheckCounteractIntegral a
                            WHERE a.CheckID=@CheckID";
                tmpComm = db.GetSqlStringCommand(sqlcheckCounteract);
                db.AddInParameter(tmpComm, "CheckID", DbType.AnsiString, billId);

                dsPrint.Tables[0].Rows[0]["CheckCounteractIntegral"] = Torvoza.Core.ConvertService.ConvertToDecimal(db.ExecuteScalar(tmpComm));
                dsPrint.Tables[0].AcceptChanges();
            }

            //添加地址
            if (!dsPrint.Tables[0].Columns.Contains("VipAddress"))
            {
                // VipAddress is filled only when the column is new and the header has a non-empty
                // Vip_Card. It is looked up through DataAccess and AcceptChanges clears the row
                // state again.
                dsPrint.Tables[0].Columns.Add("VipAddress");
                if (dsPrint.Tables[0].Rows.Count >= 1)
                {
                    DataRow check1 = dsPrint.Tables[0].Rows[0];
                    string vip;
                    vip = Torvoza.Core.ConvertService.ConvertToString(check1["Vip_Card"]);

                    if (!string.IsNullOrEmpty(vip))
                    {
                        string sql1;
                        sql1 = "SELECT Address FROM CustomerVip WHERE Vip=@Vip";
                        IDataParameter[] parameters1 = new IDataParameter[1];
                        parameters1[0] = da.AddParameter("@Vip", DataAccess.DataType.Varchar);
                        parameters1[0].Value = vip;
                        Regent.DB.DataAccess.CommandStruct commandStruct;
                        commandStruct = new Regent.DB.DataAccess.CommandStruct();
                        commandStruct.CommandText = sql1;
                        commandStruct.CommandType = CommandType.Text;
                        commandStruct.Parameters = parameters1;
                        check1["VipAddress"] = da.ExecuteScalar(commandStruct);
                        dsPrint.Tables[0].AcceptChanges();
                    }
                }
            }

            #endregion
            #region 追加尺寸表
            sql.Length = 0;
            // The size dictionary holds every DictSize row of each size class used by the bill's
            // goods. DISTINCT removes repeats when several goods share a class.
            sql.AppendLine(" SELECT DISTINCT A.* ");
            sql.AppendLine(" FROM DictSize A ");
            sql.AppendLine(" INNER JOIN Goods G ON A.Size_Class = G.Size_Class");
            sql.Append(" WHERE EXISTS( SELECT 1 FROM vn_CheckGoods WHERE CheckID = @BillID AND Goods_No = G.Goods_No )");

            tmpComm = db.GetSqlStringCommand(sql.ToString());
            db.AddInParameter(tmpComm, "BillID", DbType.AnsiString, billId);
            DataSet ds1 = db.ExecuteDataSet(tmpComm);
            DataTable dicSize = ds1.Tables[0];
            // The table is removed from its temporary DataSet before being added to dsPrint, since
            // a DataTable can belong to only one DataSet.
            ds1.Tables.Remove(dicSize);
            dicSize.TableName = "DictSize";
            ds1.Clear();
            ds1.Dispose();
            dsPrint.Tables.Add(dicSize);
            #endregion

            return dsPrint;
        }

        /// <summary>
        /// 获取拆分订单明细
        /// </summary>
        /// <param name="MasterRetailOrderID"></param>
        /// <returns></returns>
        public static DataSet GetSplitRetailOrderDetail(string MasterRetailOrderID)
        {
            // Runs pn_GetSplitRetailOrderDetail for a master retail order. The procedure is given
            // the name of a temporary table to fill, and that table is then read and returned as
            // "SplitRetailOrderDetail". The procedure and the SELECT share one open connection so
            // the filled table can be read.
            StringBuilder sql = new StringBuilder();
            Database db = Torvoza.Core.DatabaseService.NewDatabase();

            using (DbConnection connection = db.CreateConnection())
            {
                connection.Open();
                string tempTable3 = DatabaseService.NewTempTableName();

                sql.Length = 0;
                sql.Append(@"pn_GetSplitRetailOrderDetail");
                DbCommand cmd = db.GetSqlStringCommand(sql.ToString());
                cmd.Connection = connection;
                // The procedure name goes through GetSqlStringCommand and is then switched to
                // StoredProcedure, so the text is run as a procedure call with the two named
                // parameters.
                cmd.CommandType = CommandType.StoredProcedure;
                db.AddInParameter(cmd, "@RetailOrderID", DbType.AnsiString, MasterRetailOrderID);
                db.AddInParameter(cmd, "@DataTable", DbType.AnsiString, tempTable3);
                cmd.ExecuteNonQuery();

                sql.Length = 0;
                sql.AppendLine("SELECT * FROM [" + tempTable3 + "]");
                cmd = db.GetSqlStringCommand(sql.ToString());
                cmd.Connection = connection;
                DataSet dsResult = db.ExecuteDataSet(cmd);
                dsResult.Tables[0].TableName = "SplitRetailOrderDetail";

                return dsResult;
            }
        }

        /// <summary>
        /// 通过传入子拆分订单直接找到主拆分订单的明细
        /// </summary>
        /// <param name="SubRetailOrderID"></param>
        /// <returns></returns>
        public static DataSet GetSplitRetailOrderDetail2(string SubRetailOrderID)
        {
            // Same output as GetSplitRetailOrderDetail, but the master order ID is first looked up
            // from the given child order's SplitRetailOrderID.
            string MasterRetailOrderID = "";

            StringBuilder sql = new StringBuilder();
            Database db = Torvoza.Core.DatabaseService.NewDatabase();

            using (DbConnection connection = db.CreateConnection())
            {
                connection.Open();
                string tempTable3 = DatabaseService.NewTempTableName();

                sql.Clear();
                sql.AppendLine("SELECT SplitRetailOrderID  ");
                sql.AppendLine("FROM KS2_RetailOrder ");
                sql.AppendLine("WHERE RetailOrderID = @RetailOrderID ");
                DbCommand cmd = db.GetSqlStringCommand(sql.ToString());
                cmd.Connection = connection;
                db.AddInParameter(cmd, "RetailOrderID", DbType.AnsiString, SubRetailOrderID);
                // A NULL SplitRetailOrderID becomes an empty string and is passed to the procedure
                // as is. An unknown child ID makes ExecuteScalar return null, and ToString then
                // throws.
                MasterRetailOrderID = cmd.ExecuteScalar().ToString();

                sql.Length = 0;
                sql.Append(@"pn_GetSplitRetailOrderDetail");
                cmd = db.GetSqlStringCommand(sql.ToString());
                cmd.Connection = connection;
                cmd.CommandType = CommandType.StoredProcedure;
                db.AddInParameter(cmd, "@RetailOrderID", DbType.AnsiString, MasterRetailOrderID);
                db.AddInParameter(cmd, "@DataTable", DbType.AnsiString, tempTable3);
                cmd.ExecuteNonQuery();

                sql.Clear();
                sql.AppendLine("SELECT * FROM [" + tempTable3 + "]");
                cmd = db.GetSqlStringCommand(sql.ToString());
                cmd.Connection = connection;
                DataSet dsResult = db.ExecuteDataSet(cmd);
                dsResult.Tables[0].TableName = "SplitRetailOrderDetail";

                return dsResult;
            }
        }

        /// <summary>
        /// 获取代币券明细
        /// </summary>
        /// <param name="checkID"></param>
        /// <returns></returns>
        public static DataSet GetTokencoilDetailByCheckID(string checkID)
        {
            StringBuilder sql = new StringBuilder();
            Database db = Torvoza.Core.DatabaseService.NewDatabase();

            using (DbConnection connection = db.CreateConnection())
            {
                connection.Open();

                sql.Clear();
                // Lists the vouchers linked to the bill with their payment method name. The INNER
                // JOIN drops vouchers whose PaymentID has no RetailPayment row.
                sql.AppendLine("SELECT A.TokenCoilID, A.PaymentID, B.PaymentName, A.Amount, A.PostedDate");
                sql.AppendLine("FROM TokenCoil AS A INNER JOIN RetailPayment AS B ON A.PaymentID = B.PaymentID");
                sql.Append("WHERE CheckID = @CheckID");
                DbCommand cmd = db.GetSqlStringCommand(sql.ToString());
                cmd.Connection = connection;
                db.AddInParameter(cmd, "CheckID", DbType.AnsiString, checkID);

                DataSet dsResult = db.ExecuteDataSet(cmd);
                dsResult.Tables[0].TableName = "TokenCoil";
                return dsResult;
            }
        }


        /// <summary>
        /// 销售单是否能取消
        /// </summary>
        /// <param name="checkID"></param>
        /// <param name="userNo"></param>
        /// <returns></returns>
        public static string CheckCanModify(string checkID, string userNo)
        {
            // Decides whether a bill may be cancelled. An empty string means it may. Otherwise the
            // result is the code of the enabled option, "101" or "102". That code is returned only
            // when the bill has pay-method detail rows paid by voucher, stored value or points.
            Database db = DatabaseService.NewDatabase();
            StringBuilder sbSql = new StringBuilder();
            using (DbConnection connection = db.CreateConnection())
            {
                connection.Open();
                string optValue = string.Empty;
                sbSql.Clear();
                // ExecuteScalar takes the first column of the first row of the UNION. The result
                // is "101" when EnableCalcVipPayAmount is on, "102" when only
                // EnableShareToGoodsByPayMethod is on, and no row when neither is on.
                sbSql.AppendLine(@"SELECT '101' FROM Options A WHERE A.Name='EnableCalcVipPayAmount' AND A.[Data]= '1'");
                sbSql.AppendLine(@"UNION ALL");
                sbSql.AppendLine(@"SELECT '102' FROM Options A WHERE A.Name='EnableShareToGoodsByPayMethod' AND A.[Data]= '1'");
                using (DbCommand cmdTmp = db.GetSqlStringCommand(sbSql.ToString()))
                {
                    cmdTmp.Connection = connection;
                    optValue = ConvertService.ConvertToString(cmdTmp.ExecuteScalar());
                }

                // With neither option enabled, the payment check is skipped and the bill is
                // reported as modifiable.
                if (!string.IsNullOrWhiteSpace(optValue))
                {
                    sbSql.Clear();
                    sbSql.AppendLine(@"SELECT 1");
                    sbSql.AppendLine(@"FROM CheckGoodsPayMethodDetail A");
                    sbSql.AppendLine(@"INNER JOIN RetailPayment rp ON A.PaymentID=rp.PaymentID");
                    sbSql.AppendLine(@"WHERE 1=1");
                    sbSql.AppendLine(@"AND A.CheckID=@CheckID");
                    sbSql.AppendLine(@"AND ( rp.IsTokenCoil=1");
                    sbSql.AppendLine(@"     OR rp.IsAddValue=1");
                    sbSql.AppendLine(@"     OR rp.IsIntegral=1)");
                    using (DbCommand cmdTmp = db.GetSqlStringCommand(sbSql.ToString()))
                    {
                        cmdTmp.Connection = connection;
                        db.AddInParameter(cmdTmp, "CheckID", DbType.AnsiString, checkID);
                        // SELECT 1 returns 1 when at least one matching payment row exists. With
                        // no rows the scalar is null, and the converter's result is compared with
                        // 1.
                        int r = ConvertService.ConvertToInt(cmdTmp.ExecuteScalar());
                        if (r == 1)
                        {
                            //"当前单据,已使用'代币券,储值支付,积分抵现',不允许删除!"
                            return optValue;
                        }
                        return string.Empty;
                    }
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// 获取销售单的会员金额支付
        /// </summary>
        /// <param name="checkID"></param>
        /// <param name="userID"></param>
        /// <returns></returns>
        public static DataSet GetVipAmountPay(string checkID, string userID)
        {
            // Returns the bill's per-goods pay-method rows and its VIP amount rows as two named
            // tables from one batch, in the order the SELECTs were appended.
            Database db = DatabaseService.NewDatabase();
            StringBuilder sql = new StringBuilder();
            using (DbConnection connection = db.CreateConnection())
            {
                connection.Open();
                sql.Clear();
                sql.AppendLine("SELECT *");
                sql.AppendLine("FROM CheckGoodsPayMethodDetail CD");
                sql.AppendLine("WHERE 1=1");
                sql.AppendLine("AND CD.CheckID=@CheckID");
                sql.AppendLine("SELECT cva.*");
                sql.AppendLine("FROM CheckVipAmount cva");
                sql.AppendLine("WHERE 1=1");
                sql.AppendLine("AND cva.CheckID=@CheckID");
                using (DbCommand cmd = db.GetSqlStringCommand(sql.ToString()))
                {
                    cmd.Connection = connection;
                    db.AddInParameter(cmd, "CheckID", DbType.AnsiString, checkID);
                    DataSet ds = db.ExecuteDataSet(cmd);
                    ds.Tables[0].TableName = "CheckGoodsPayMethodDetail";
                    ds.Tables[1].TableName = "CheckVipAmount";
                    return ds;
                }
            }
        }
    }
}
