using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Torvoza.Core;

namespace Torvoza.Central
{
    /// <summary>
    /// 中台任务表 Task(Task_Type, Target_Type, Target_ID): 资料变动后排队, 由中台推送
    /// </summary>
    public static class Task
    {
        /// <summary>
        /// 任务类别, 以名称写入 Task_Type
        /// </summary>
        public enum TaskType
        {
            Add,
            Insert,
            Update,
            Modify,
            Delete,
            ChannelAdd,
            ChannelModify,
            ChannelDelete,
            ManualSyncTask
        }

        /// <summary>
        /// 为一项资料加入任务, 返回任务号
        /// </summary>
        public static int AddTask(Database db, DbConnection conn, DbTransaction trans, string targetType, string targetId, TaskType taskType)
        {
            DbCommand cmd = db.GetSqlStringCommand(
                "INSERT INTO Task(Task_Type, Target_Type, Target_ID) VALUES(@Task_Type, @Target_Type, @Target_ID)\n" +
                "SELECT CONVERT(INT, SCOPE_IDENTITY())");
            db.AddInParameter(cmd, "Task_Type", DbType.AnsiString, taskType.ToString());
            db.AddInParameter(cmd, "Target_Type", DbType.AnsiString, targetType);
            db.AddInParameter(cmd, "Target_ID", DbType.AnsiString, targetId);
            cmd.Connection = conn;
            cmd.Transaction = trans;
            return ConvertService.ConvertToInt(cmd.ExecuteScalar());
        }

        /// <summary>
        /// 为字典表中新增, 修改, 删除的行加入任务(目标号取 keyField 列);
        /// skipQueued 时已在排队的目标不再加入. 删除行的行号记入 removeRow. 返回是否加入了任务
        /// </summary>
        public static bool AddTask(Database db, DbConnection conn, DbTransaction trans, DataTable table, string targetType, string keyField,
            bool skipQueued, ref List<int> removeRow)
        {
            bool added = false;
            for (int i = 0; i < table.Rows.Count; i++)
            {
                DataRow row = table.Rows[i];
                TaskType taskType;
                object key;
                switch (row.RowState)
                {
                    case DataRowState.Added:
                        taskType = TaskType.Add;
                        key = row[keyField];
                        break;
                    case DataRowState.Modified:
                        taskType = TaskType.Update;
                        key = row[keyField];
                        break;
                    case DataRowState.Deleted:
                        taskType = TaskType.Delete;
                        key = row[keyField, DataRowVersion.Original];
                        removeRow.Add(i);
                        break;
                    default:
                        continue;
                }
                string targetId = ConvertService.ConvertToString(key).Trim();
                if (skipQueued && IsQueued(db, conn, trans, targetType, targetId))
                    continue;
                AddTask(db, conn, trans, targetType, targetId, taskType);
                added = true;
            }
            return added;
        }

        private static bool IsQueued(Database db, DbConnection conn, DbTransaction trans, string targetType, string targetId)
        {
            DbCommand cmd = db.GetSqlStringCommand("SELECT COUNT(1) FROM Task WHERE Target_Type = @Target_Type AND Target_ID = @Target_ID");
            db.AddInParameter(cmd, "Target_Type", DbType.AnsiString, targetType);
            db.AddInParameter(cmd, "Target_ID", DbType.AnsiString, targetId);
            cmd.Connection = conn;
            cmd.Transaction = trans;
            return ConvertService.ConvertToInt(cmd.ExecuteScalar()) > 0;
        }
    }
}
