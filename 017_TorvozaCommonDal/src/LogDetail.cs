using System.Data;
using System.Data.Common;
using System.Text;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Torvoza.Core;

namespace Torvoza.Common.Dal
{
    public sealed partial class Log
    {
        /// <summary>
        /// 写入一条日志(LogData)及其明细(LogDataDetail: TableName, BillNo, ItemName, OldValue, NewValue),
        /// 明细取自临时表 detailTable; 在调用方的事务中执行
        /// </summary>
        public static void WriteLogDetail(DataRow drLog, DbTransaction tran, Database db, DbConnection conn, string userNo, string detailTable)
        {
            int logId = InsertLogData(db, conn, tran, drLog, userNo);
            DbCommand cmd = db.GetSqlStringCommand(
                "INSERT INTO LogDataDetail(ID, TableName, BillNo, ItemName, OldValue, NewValue)\n" +
                "SELECT @ID, TableName, BillNo, ItemName, OldValue, NewValue FROM [" + detailTable + "]");
            db.AddInParameter(cmd, "ID", DbType.Int32, logId);
            cmd.Connection = conn;
            cmd.Transaction = tran;
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// 写入一条日志及给定的明细行
        /// </summary>
        public static void WriteLogDetail(DataRow drLog, DataTable details)
        {
            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                DbTransaction tran = conn.BeginTransaction();
                string detailTable = SqlBulk.DataTableToSqlTmpTable(db, conn, tran,
                    details.DefaultView.ToTable(false, "TableName", "BillNo", "ItemName", "OldValue", "NewValue"));
                WriteLogDetail(drLog, tran, db, conn, ConvertService.ConvertToString(drLog["UserNo"]), detailTable);
                tran.Commit();
            }
        }

        /// <summary>
        /// 写入日志主行, 返回其 ID
        /// </summary>
        private static int InsertLogData(Database db, DbConnection conn, DbTransaction tran, DataRow drLog, string userNo)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.AppendLine("insert into LogData(LogTime,PcID,PcName,IP,Location,LogTypeID,UserNo,FileName,Source,Module,[Action],BillNo,Message,UserName)");
            strSql.AppendLine("values(getdate(),@PcID,@PcName,@IP,@Location,@LogTypeID,@UserNo,@FileName,@Source,@Module,@Action,@BillNo,@Message,(SELECT UserName FROM [Right] WHERE UserNo = @UserNo))");
            strSql.AppendLine("SELECT CONVERT(INT, SCOPE_IDENTITY())");
            DbCommand cmd = db.GetSqlStringCommand(strSql.ToString());
            foreach (string name in new[] { "PcID", "PcName", "IP", "Location", "FileName", "Source", "Module", "Action", "BillNo", "Message" })
                db.AddInParameter(cmd, name, DbType.String, drLog.Table.Columns.Contains(name) ? drLog[name] : null);
            db.AddInParameter(cmd, "LogTypeID", DbType.Int32, drLog.Table.Columns.Contains("LogTypeID") ? drLog["LogTypeID"] : null);
            db.AddInParameter(cmd, "UserNo", DbType.String, userNo);
            cmd.Connection = conn;
            cmd.Transaction = tran;
            return ConvertService.ConvertToInt(cmd.ExecuteScalar());
        }
    }
}
