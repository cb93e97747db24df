/*
 * Reads and replaces the member grade table VipGrade through DataAccess. The two queries return
 * the whole table or its distinct VipGradeGroup values, each in a renamed DataTable. Save replaces
 * every stored grade with the rows of the DataSet's VipGrade table inside one transaction on a
 * manually opened connection.
 */
namespace Torvoza.Fgs.DAL
{
    using Microsoft.Practices.EnterpriseLibrary.Data;
    using Regent.DB;
    using Torvoza.Core;
    using System;
    using System.Data;
    using System.Text;

    /// <summary>
    /// 会员等级
    /// </summary>
    public class VipGrade
    {
        /// <summary>
        /// 查询所有信息
        /// </summary>
        /// <returns>所有信息</returns>
        public static DataSet SelectAll()
        {
            string sql = "SELECT * FROM VipGrade";
            DataAccess opManager = new DataAccess();
            DataSet ds = opManager.ExecuteQueryDataSet(sql);
            ds.Tables[0].TableName = "VipGrade";
            return ds;
        }

        /// <summary>
        /// 查询会员等级组
        /// </summary>
        /// <returns>所有信息</returns>
        public static DataSet SelectVipGradeGroup()
        {
            string sql = @"SELECT DISTINCT VipGradeGroup FROM VipGrade";
            DataAccess opManager = new DataAccess();
            DataSet ds = opManager.ExecuteQueryDataSet(sql);
            ds.Tables[0].TableName = "VipGradeGroup";
            return ds;
        }

        /// <summary>
        /// 保存等级资料
        /// </summary>
        /// <param name="ds">数据集</param>
        /// <returns>保存结果</returns>
        public static string Save(DataSet ds)
        {
            // AcceptChanges discards rows marked deleted and keeps the rest, so the copied table
            // holds exactly the current rows regardless of their edit state.
            ds.AcceptChanges();
            DataTable dtVipGrade = ds.Tables["VipGrade"];
            DataAccess opManager = new DataAccess();
            bool isBeginTransac = false;
            IDbTransaction tran = null;
            try
            {
                opManager.ManualConnection = true;
                opManager.Open();
                string tmpTableName = opManager.DataTableToSqlTmpTable(string.Empty, dtVipGrade);
                tran = opManager.Connection.BeginTransaction();
                isBeginTransac = true;
                // Delete-all then insert in one transaction: any grade absent from the DataSet is
                // removed, and a failure rolls back to the previous grades.
                const string delStr = "DELETE FROM VipGrade";
                opManager.NewCommand(delStr, opManager.Connection, tran).ExecuteNonQuery();
                StringBuilder vipGradeSql = new StringBuilder();
                vipGradeSql.AppendLine("INSERT INTO VipGrade(VipGradeSN,VipGrade,Discount,Step,AmountStep,NotAllowExchange,CheckCycle,ValidDays,AddValueRestoreDpPrice)");
                vipGradeSql.AppendLine("SELECT VipGradeSN,VipGrade,Discount,Step,AmountStep,NotAllowExchange,CheckCycle,ValidDays,AddValueRestoreDpPrice");
                vipGradeSql.AppendFormat("FROM [{0}]", tmpTableName);
                opManager.NewCommand(vipGradeSql.ToString(), opManager.Connection, tran).ExecuteNonQuery();
                tran.Commit();
                // An empty string means success; failures are rethrown after rollback.
                return string.Empty;
            }
            catch (Exception exc)
            {
                if (isBeginTransac) tran.Rollback();
                throw exc;
            }
            finally
            {
                // Runs on success and failure, closing the connection and restoring automatic
                // connection handling.
                opManager.Close();
                opManager.ManualConnection = false;
            }
        }
    }
}
