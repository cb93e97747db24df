using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Text;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Torvoza.Common.Dal;
using Torvoza.Core;

namespace Torvoza.Kingshop.NewDal
{
    public partial class KS2_RetailOrderProcess
    {
        /// <summary>
        /// 自动配货时不拆单的平台
        /// </summary>
        public static readonly List<int> lstNoSplitByPlatformID = new List<int>();

        /// <summary>
        /// 按平台关联订单会员的办法; 没有登记的平台按收件人手机关联(UpdateRetailOrderVip)
        /// </summary>
        private static readonly Dictionary<int, Action<Database, DbConnection, DataTable, string, int, StringBuilder>> UpdateRetailOrderVipDic =
            new Dictionary<int, Action<Database, DbConnection, DataTable, string, int, StringBuilder>>
            {
                // 拼多多的收件人手机是密文, 只能按手机索引关联
                { 29, (db, conn, dtRetailOrderID, ksCustomer_ID, platformID, sb) => UpdateRetailOrderVipByIndex(db, conn, dtRetailOrderID, sb) }
            };

        /// <summary>
        /// 订单会员号为空时, 取收件人手机号对应的会员
        /// </summary>
        private void UpdateRetailOrderVip(DataTable dtRetailOrderID, string ksCustomer_ID, int platformID, StringBuilder sbSql, Database db, DbConnection conn)
        {
            string orders = DatabaseService.DataTableToSqlTmpTable(db, conn, dtRetailOrderID.DefaultView.ToTable(true, "RetailOrderID"));
            sbSql.Clear();
            sbSql.AppendLine("UPDATE A SET A.VIP = V.VIP");
            sbSql.AppendLine("  FROM KS2_RetailOrder A");
            sbSql.AppendLine(" INNER JOIN [" + orders + "] B ON A.RetailOrderID = B.RetailOrderID");
            sbSql.AppendLine(" INNER JOIN CustomerVIP V ON V.MobileTel = A.ReceiverMobile OR V.VIP = A.ReceiverMobile");
            sbSql.AppendLine(" WHERE ISNULL(A.VIP, '') = '' AND A.ReceiverMobile > ''");
            Tool.ExecuteNonQuery(db, conn, sbSql.ToString());
        }

        /// <summary>
        /// 加密平台的订单: 按收件人手机索引关联会员
        /// </summary>
        private void UpdateRetailOrderVipInfoEncrypt(DataTable dtRetailOrderID, string ksCustomer_ID)
        {
            StringBuilder sbSql = new StringBuilder();
            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                UpdateRetailOrderVipByIndex(db, conn, dtRetailOrderID, sbSql);
            }
        }

        private static void UpdateRetailOrderVipByIndex(Database db, DbConnection conn, DataTable dtRetailOrderID, StringBuilder sbSql)
        {
            string orders = DatabaseService.DataTableToSqlTmpTable(db, conn, dtRetailOrderID.DefaultView.ToTable(true, "RetailOrderID"));
            sbSql.Clear();
            sbSql.AppendLine("UPDATE A SET A.VIP = V.VIP");
            sbSql.AppendLine("  FROM KS2_RetailOrder A");
            sbSql.AppendLine(" INNER JOIN [" + orders + "] B ON A.RetailOrderID = B.RetailOrderID");
            sbSql.AppendLine(" INNER JOIN CustomerVIP V ON V.MobileTelPDDIndex = A.ReceiverMobileStringIndex");
            sbSql.AppendLine(" WHERE ISNULL(A.VIP, '') = '' AND A.ReceiverMobileStringIndex > ''");
            Tool.ExecuteNonQuery(db, conn, sbSql.ToString());
        }

        /// <summary>
        /// 一个网店与结账客户的待配货金额: 明细在 goodsTable(RetailOrderID, AutoID)中的订单的实付金额合计
        /// </summary>
        private decimal GetSortingAmount(string ksCustomerId, string customerId, string goodsTable)
        {
            Database db = DatabaseService.NewDatabase();
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT SUM(A.PaymentAmount) FROM KS2_RetailOrder A");
            sb.AppendLine(" INNER JOIN KS2_Customer KC ON KC.KSCustomer_ID = A.KSCustomer_ID");
            sb.AppendLine(" WHERE EXISTS(SELECT 1 FROM [" + goodsTable + "] CA WHERE CA.RetailOrderID = A.RetailOrderID)");
            sb.AppendLine("   AND A.KSCustomer_ID = @KSCustomer_ID");
            sb.AppendLine("   AND (CASE WHEN RTRIM(ISNULL(A.DefaultCheckCustomer_ID,'')) = '' THEN KC.Customer_ID ELSE A.DefaultCheckCustomer_ID END) = @Customer_ID");
            DbCommand cmd = db.GetSqlStringCommand(sb.ToString());
            db.AddInParameter(cmd, "KSCustomer_ID", DbType.AnsiString, ksCustomerId);
            db.AddInParameter(cmd, "Customer_ID", DbType.AnsiString, customerId);
            return ConvertService.ConvertToDecimal(db.ExecuteScalar(cmd));
        }

        /// <summary>
        /// 按查询条件取订单放入临时表, 与快递打印的订单查询相同
        /// </summary>
        private string GetFindTemp(DataSet dsFindCondition, Database db, DbConnection conn, string userNo, bool isPage, List<string> EorderIds)
        {
            return new KS2_RetailOrderExpressPrint().GetFindTemp(dsFindCondition, db, conn, userNo, EorderIds, isPage);
        }

        /// <summary>
        /// 加密平台(platformID)的收件人索引查询: 条件表中有 KeyWordByTextIndex+后缀 或 KeyWordByPhoneIndex+后缀 时加上 OR 条件
        /// </summary>
        public static void GetWhereSqlByEncrypt(StringBuilder sql, DataTable dtCondition, int platformID, string suffix)
        {
            foreach (string name in EncryptKeyNames(dtCondition, suffix))
            {
                sql.AppendLine(string.Format("OR (A.PlatformID = {0} AND (A.ReceiverNameStringIndex=@{1} OR A.ReceiverMobileStringIndex=@{1} OR A.ReceiverPhoneStringIndex=@{1}))",
                    platformID, name));
            }
        }

        /// <summary>
        /// GetWhereSqlByEncrypt 条件的参数值
        /// </summary>
        public static void SetEncryptWhereSqlParamete(Database db, DataTable dtCondition, DbCommand cmd, string suffix)
        {
            foreach (string name in EncryptKeyNames(dtCondition, suffix))
            {
                DataRow[] rows = dtCondition.Select("ID='" + name + "'");
                db.AddInParameter(cmd, name, DbType.AnsiString, ConvertService.ConvertToString(rows[0]["Data"]).TrimEnd());
            }
        }

        private static IEnumerable<string> EncryptKeyNames(DataTable dtCondition, string suffix)
        {
            foreach (string name in new[] { "KeyWordByTextIndex" + suffix, "KeyWordByPhoneIndex" + suffix })
            {
                DataRow[] rows = dtCondition.Select("ID='" + name + "'");
                if (rows.Length > 0 && !string.IsNullOrWhiteSpace(ConvertService.ConvertToString(rows[0]["Data"])))
                    yield return name;
            }
        }

        /// <summary>
        /// 订单还原为未处理; 已发货的订单不能还原. 返回出错说明, 成功时为空串
        /// </summary>
        public string RestoreRetailOrder(string retailOrderID, string userNo)
        {
            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                DbCommand cmd = db.GetSqlStringCommand("SELECT OperatorStatusID FROM KS2_RetailOrder WHERE RetailOrderID = @RetailOrderID");
                db.AddInParameter(cmd, "RetailOrderID", DbType.AnsiString, retailOrderID);
                cmd.Connection = conn;
                object status = cmd.ExecuteScalar();
                if (status == null || status == DBNull.Value)
                    return string.Format("订单{0}不存在", retailOrderID);
                if (ConvertService.ConvertToInt(status) == 5)
                    return string.Format("订单{0}已发货,不能还原", retailOrderID);

                DbTransaction trans = conn.BeginTransaction();
                cmd = db.GetSqlStringCommand("UPDATE KS2_RetailOrder SET OperatorStatusID = 0, IsRestore = 1 WHERE RetailOrderID = @RetailOrderID");
                db.AddInParameter(cmd, "RetailOrderID", DbType.AnsiString, retailOrderID);
                cmd.Connection = conn;
                cmd.Transaction = trans;
                cmd.ExecuteNonQuery();
                RetailOrderRemarkLog(conn, trans, retailOrderID, "订单还原", userNo, 1);
                trans.Commit();
                return string.Empty;
            }
        }

        /// <summary>
        /// 修改订单的一个字段
        /// </summary>
        public void UpdateFieldByID(string retailOrderID, string fieldName, object value)
        {
            Database db = DatabaseService.NewDatabase();
            DbCommand cmd = db.GetSqlStringCommand(string.Format("UPDATE KS2_RetailOrder SET [{0}] = @Value WHERE RetailOrderID = @RetailOrderID", fieldName.Replace("]", "]]")));
            db.AddInParameter(cmd, "Value", value is bool ? DbType.Boolean : DbType.String, value);
            db.AddInParameter(cmd, "RetailOrderID", DbType.AnsiString, retailOrderID);
            db.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// 写订单备注日志(KS2_RetailOrderRemarkLog); auxiliaryDes 不为空时接在备注后
        /// </summary>
        public void RetailOrderRemarkLog(DbConnection conn, DbTransaction trans, string retailOrderID, string remark, string userNo, int logType, string auxiliaryDes = "")
        {
            Database db = DatabaseService.NewDatabase();
            DbCommand cmd = db.GetSqlStringCommand(
                "INSERT INTO [KS2_RetailOrderRemarkLog] ([AutoID], [RetailOrderID], [Remark], [Operator], [LogType], [ModifyTime])\n" +
                "VALUES (NEWID(), @RetailOrderID, @Remark, @Operator, @LogType, GETDATE())");
            db.AddInParameter(cmd, "RetailOrderID", DbType.AnsiString, retailOrderID);
            db.AddInParameter(cmd, "Remark", DbType.String, string.IsNullOrEmpty(auxiliaryDes) ? remark : remark + " " + auxiliaryDes);
            db.AddInParameter(cmd, "Operator", DbType.AnsiString, userNo);
            db.AddInParameter(cmd, "LogType", DbType.Int32, logType);
            cmd.Connection = conn;
            cmd.Transaction = trans;
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// 与给定表同名的库表的空结构(例如订单处理日志 KS2_RetailOrderLog)
        /// </summary>
        public DataTable FindDetailByName(DataTable table)
        {
            Database db = DatabaseService.NewDatabase();
            DbCommand cmd = db.GetSqlStringCommand(string.Format("SELECT TOP 0 * FROM [{0}]", table.TableName.Replace("]", "]]")));
            DataTable result = db.ExecuteDataSet(cmd).Tables[0];
            result.TableName = table.TableName;
            return result;
        }
    }
}
