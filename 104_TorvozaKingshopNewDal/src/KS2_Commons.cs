using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Torvoza.Core;
using Torvoza.Fgs.DAL;

namespace Torvoza.Kingshop.NewDal
{
    /// <summary>
    /// 网店订单处理的公共取数: 系统与网店参数, 信用额度, 用户有权限的仓库
    /// </summary>
    public class KS2_Commons
    {
        /// <summary>
        /// 是否 3.0 版数据库
        /// </summary>
        public static bool IsVersion30()
        {
            return Generic.IsVersion30();
        }

        /// <summary>
        /// 系统参数(Options)的值
        /// </summary>
        public string GetOptionsData(string name)
        {
            return Generic.GetOptions(name);
        }

        /// <summary>
        /// 订单所属网店的参数(KS2_Options)的值; 没有设置时为空串
        /// </summary>
        public static string GetKSCustomerOptions(string retailOrderID, string key)
        {
            Database db = DatabaseService.NewDatabase();
            DbCommand cmd = db.GetSqlStringCommand(
                "SELECT B.Data FROM KS2_RetailOrder A INNER JOIN KS2_Options B ON A.KSCustomer_ID = B.KSCustomer_ID AND B.[Key] = @Key\n" +
                "WHERE A.RetailOrderID = @RetailOrderID");
            db.AddInParameter(cmd, "Key", DbType.AnsiString, key);
            db.AddInParameter(cmd, "RetailOrderID", DbType.AnsiString, retailOrderID);
            return ConvertService.ConvertToString(db.ExecuteScalar(cmd)).Trim();
        }

        /// <summary>
        /// 渠道的信用额度是否够这次配货金额: 设了额度(Credit 大于 0)时, 已用余额加上本次金额不得超过额度
        /// </summary>
        public static bool CheckCredit(string customerId, decimal amount, ref string msg)
        {
            DataTable customer = new DataTable("Customer");
            customer.Columns.Add("Customer_ID");
            customer.Rows.Add(customerId);
            DataSet dsCustomer = new DataSet();
            dsCustomer.Tables.Add(customer);
            DataTable audit = Customer.GetCustomerCreditAudit(dsCustomer).Tables[0];
            if (audit.Rows.Count == 0)
                return true;
            decimal credit = ConvertService.ConvertToDecimal(audit.Rows[0]["Credit"]);
            decimal balance = ConvertService.ConvertToDecimal(audit.Rows[0]["Balance"]);
            if (credit <= 0 || balance + amount <= credit)
                return true;
            msg = string.Format("渠道{0}信用额度不足: 额度 {1}, 已用 {2}, 本次 {3}", customerId, credit, balance, amount);
            return false;
        }

        /// <summary>
        /// 表中一行(按 keyField 取)的指定列
        /// </summary>
        public static ResultDataSet GetCustomTableColumns(string tableName, string keyField, string keyValue, string columns)
        {
            Database db = DatabaseService.NewDatabase();
            DbCommand cmd = db.GetSqlStringCommand(string.Format("SELECT {0} FROM [{1}] WHERE [{2}] = @KeyValue", columns, tableName, keyField));
            db.AddInParameter(cmd, "KeyValue", DbType.AnsiString, keyValue);
            return new ResultDataSet { Result = db.ExecuteDataSet(cmd) };
        }

        /// <summary>
        /// 用户有权限的仓库放入新临时表(列 Warehouse_No), 返回表名
        /// </summary>
        public string GetRightWarehouse(string userNo, DbConnection conn)
        {
            Database db = DatabaseService.NewDatabase();
            string tableName = DatabaseService.NewTempTableName();
            DbCommand cmd = db.GetSqlStringCommand(
                "SELECT A.Warehouse_No INTO " + tableName + " FROM Warehouse A\n" +
                "WHERE EXISTS(SELECT 1 FROM RightWare R WHERE R.UserNo = @UserNo AND (R.Warehouse_No = A.Warehouse_No OR R.Warehouse_No = '全部'))");
            db.AddInParameter(cmd, "UserNo", DbType.AnsiString, userNo);
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();
            return tableName;
        }
    }
}
