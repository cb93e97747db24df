/*
 * Backs up the current database, either at once with a BACKUP DATABASE statement or on a schedule
 * through a SQL Server Agent job. DBBackUpInfo carries the schedule. GetDatabaseBackUpSQL turns it
 * into the text of a stored procedure that recreates the agent job, and BackUpDatabase drops,
 * creates and executes that procedure on one connection. SaveOptions then writes the settings as
 * BackUpInfo_ rows in the Options table. GetBackupScript supplies the backup statement to both
 * paths, with quoting that differs for direct execution and for embedding in the job step, and
 * GetBackupConfig reads the Options rows back into a DBBackUpInfo.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.SqlClient;
using System.Data;
using System.Data.Common;
using Torvoza.Core;

namespace Torvoza.Fgs.DAL
{
    /// <summary>
    /// All members are static, and each public entry point gets its own Database from
    /// DatabaseService.NewDatabase. BackUpDatabase is the one that keeps a single open connection
    /// for a sequence of commands, and it hands that connection to SaveOptions.
    /// </summary>
    public class BackupDB
    {
        /// <summary>
        /// The integer values are what SaveOptions stores and GetBackupConfig casts back, so
        /// renumbering them would misread saved settings. Day, Week and Month select freq_type 4,
        /// 8, and the monthly 16 or 32 in the generated schedule.
        /// </summary>
        public enum BackUpType
        {
            Day = 10,
            Week = 20,
            Month = 30
        }
        public enum BackUpWeek
        {
            Week1 = 10,
            Week2 = 20,
            Week3 = 30,
            Week4 = 40,
            WeekEnd = 50
        }
        /// <summary>
        /// Chooses between a fixed day of the month (DaysOfMonth, freq_type 16) and a relative
        /// occurrence (WeekOfMonth with Week, freq_type 32) for monthly schedules; it is persisted
        /// as BackUpInfo_MonthType.
        /// </summary>
        public enum BackUpMonth
        {
            Day = 10,
            Week = 20
        }
        /// <summary>
        /// Settings holder with no validation. Which properties matter depends on Type and, for
        /// Month, on MonthType, and the same branches decide which of them SaveOptions writes and
        /// GetBackupConfig reads. A fresh instance has Days 0, all weekdays false, enum fields at 0
        /// (which is not a declared member) and DateTime.MinValue dates.
        /// </summary>
        public class DBBackUpInfo
        {
            /// <summary>
            /// 天
            /// </summary>
            private int days = 0;
            public int Days
            {
                get { return days; }
                set { days = value; }
            }
            /// <summary>
            /// 备份类型
            /// </summary>
            private BackUpType type;
            public BackUpType Type
            {
                get { return type; }
                set { type = value; }
            }
            /// <summary>
            /// 周一
            /// </summary>
            private bool week1;
            /// <summary>
            /// Week1 to Week7 are the weekday ticks for a weekly schedule. GetFreq_Interval turns
            /// Week1 to Week6 into bits 0x02 to 0x40 and Week7 into 0x01, matching the agent's
            /// Sunday-first weekday bitmask.
            /// </summary>
            public bool Week1
            {
                get { return week1; }
                set { week1 = value; }
            }
            /// <summary>
            /// 周二
            /// </summary>
            private bool week2;
            public bool Week2
            {
                get { return week2; }
                set { week2 = value; }
            }
            /// <summary>
            /// 周三
            /// </summary>
            private bool week3;
            public bool Week3
            {
                get { return week3; }
                set { week3 = value; }
            }
            /// <summary>
            /// 周四
            /// </summary>
            private bool week4;
            public bool Week4
            {
                get { return week4; }
                set { week4 = value; }
            }
            /// <summary>
            /// 周五
            /// </summary>
            private bool week5;
            public bool Week5
            {
                get { return week5; }
                set { week5 = value; }
            }
            /// <summary>
            /// 周六
            /// </summary>
            private bool week6;
            public bool Week6
            {
                get { return week6; }
                set { week6 = value; }
            }
            /// <summary>
            /// 周日
            /// </summary>
            private bool week7;
            public bool Week7
            {
                get { return week7; }
                set { week7 = value; }
            }
            /// <summary>
            /// 每周
            /// </summary>
            private int weekly;
            public int Weekly
            {
                get { return weekly; }
                set { weekly = value; }
            }
            /// <summary>
            /// 月份类型
            /// </summary>
            private BackUpMonth monthType;
            public BackUpMonth MonthType
            {
                get { return monthType; }
                set { monthType = value; }
            }
            /// <summary>
            /// 月份
            /// </summary>
            private int monthOfYear;
            public int MonthOfYear
            {
                get { return monthOfYear; }
                set { monthOfYear = value; }
            }
            /// <summary>
            /// 天
            /// </summary>
            private int daysOfMonth;
            public int DaysOfMonth
            {
                get { return daysOfMonth; }
                set { daysOfMonth = value; }
            }
            /// <summary>
            /// 每月星期几
            /// </summary>
            private int weekOfMonth;
            public int WeekOfMonth
            {
                get { return weekOfMonth; }
                set { weekOfMonth = value; }
            }
            private BackUpWeek week;
            public BackUpWeek Week
            {
                get { return week; }
                set { week = value; }
            }
            private DateTime active_Start_Date;
            public DateTime Active_Start_Date
            {
                get { return active_Start_Date; }
                set { active_Start_Date = value; }
            }
            private DateTime active_Start_Time;
            public DateTime Active_Start_Time
            {
                get { return active_Start_Time; }
                set { active_Start_Time = value; }
            }
            /// <summary>
            /// Read only when IsHaveActive_End_Date is true. Otherwise the schedule gets the open
            /// end 99991231, and SaveOptions skips this value.
            /// </summary>
            private DateTime active_End_Date;
            public DateTime Active_End_Date
            {
                get { return active_End_Date; }
                set { active_End_Date = value; }
            }
            private bool isHaveActive_End_Date;
            public bool IsHaveActive_End_Date
            {
                get { return isHaveActive_End_Date; }
                set { isHaveActive_End_Date = value; }
            }
            /// <summary>
            /// Read-only and never stored; each read builds the same fixed far-future value ending
            /// at 23:59:59.
            /// </summary>
            public DateTime Active_End_Time
            {
                get { return new DateTime(2900, 1, 1, 23, 59, 59); }
            }
            /// <summary>
            /// Written into a T-SQL comment line of the generated procedure; a null value becomes
            /// empty there.
            /// </summary>
            private string userNo;
            public string UserNo
            {
                get { return userNo; }
                set { userNo = value; }
            }
            /// <summary>
            /// Backup destination given to TO DISK. GetBackupScript doubles the single quotes in
            /// it, and a null value becomes an empty string.
            /// </summary>
            private string fileName;
            public string FileName
            {
                get { return fileName; }
                set { fileName = value; }
            }
            private string currentDatabase;
            public string CurrentDatabase
            {
                get { return currentDatabase; }
                set { currentDatabase = value; }
            }
        }
        /// <summary>
        /// 生成数据库备份脚本
        /// </summary>
        private static string GetDatabaseBackUpSQL(DBBackUpInfo info)
        {
            //频率
            string freq_type = string.Empty;
            //起始时间
            string active_start_date = string.Empty;
            // Returns the text of a CREATE PROCEDURE BackupData batch. When executed, it replaces
            // the agent job with a fixed name by one holding the GetBackupScript(info) step and a
            // schedule built from info. The body runs in one transaction and jumps to
            // QuitWithRollback on any error.
            string active_start_time = string.Empty;
            // Each schedule argument is kept as a complete name=value fragment, starting from
            // defaults that the switch below overwrites per type. The fragments are later joined
            // with commas in the sp_add_jobschedule call, so each must be non-empty by then.
            string freq_subday_type = "@freq_subday_type=1";

            // @freq_subday_type=1 with interval 0 makes each scheduled day run once, at
            // active_start_time.
            string freq_subday_interval = "@freq_subday_interval=0";
            //周期计算依据
            string freq_relative_interval = "@freq_relative_interval=0";
            // Relative interval and recurrence factor stay 0 for daily schedules; the weekly and
            // monthly branches replace them.
            string freq_recurrence_factor = "@freq_recurrence_factor = 0";
            string freq_interval = string.Empty;
            string active_end_date = string.Empty;
            string active_end_time = "@active_end_time = 235959";

            //开始时间
            active_start_date = "@active_start_date = " + info.Active_Start_Date.ToString("yyyyMMdd");
            active_start_time = "@active_start_time = " + info.Active_Start_Time.ToString("HHmmss");

            //结束时间
            if (info.IsHaveActive_End_Date)
                active_end_date = "@active_end_date = " + info.Active_End_Date.ToString("yyyyMMdd");
            else
                active_end_date = "@active_end_date =99991231";

            //频率和每次备份日期
            switch (info.Type)
            {
                // freq_type 4 is daily, and Days is the gap in days between runs.
                case BackUpType.Day:
                    freq_type = "@freq_type=4";
                    freq_interval = "@freq_interval=" + info.Days.ToString();
                    break;
                // freq_type 8 is weekly. freq_interval is the weekday bitmask from
                // GetFreq_Interval (for example, Week1 and Week3 give 2 + 8 = 10), and Weekly is
                // the number of weeks between runs. If no weekday is ticked, the mask is 0.
                case BackUpType.Week:
                    freq_type = "@freq_type=8";
                    freq_interval = "@freq_interval=" + GetFreq_Interval(info).ToString();
                    freq_recurrence_factor = "@freq_recurrence_factor=" + info.Weekly.ToString();
                    break;
                case BackUpType.Month:
                    // MonthType Day uses freq_type 16 with a fixed day; any other MonthType takes
                    // the relative branch with freq_type 32.
                    if (info.MonthType == BackUpMonth.Day)
                    {
                        freq_type = "@freq_type=16";
                        freq_interval = "@freq_interval=" + info.DaysOfMonth.ToString();
                        freq_relative_interval = "@freq_relative_interval=1";
                        freq_recurrence_factor = "@freq_recurrence_factor=" + info.MonthOfYear.ToString();
                    }
                    else
                    {
                        //周期(频率)计算依据 ,为节约空间，根据Microsoft SQL Server提供API进行逆推。
                        int iDaysInterval = 0;
                        // Bits 1, 2, 4, 8 and 16 are the agent's first, second, third, fourth and
                        // last occurrence, so Week3, for example, yields
                        // @freq_relative_interval=4. A Week outside the five members leaves
                        // iDaysInterval at 0.
                        int[] arrIntervals = new int[5] { 0x01, 0x02, 0x04, 0x08, 0x10 };

                        switch (info.Week)
                        {
                            case BackUpWeek.Week1:
                                iDaysInterval = arrIntervals[0];
                                break;
                            case BackUpWeek.Week2:
                                iDaysInterval = arrIntervals[1];
                                break;
                            case BackUpWeek.Week3:
                                iDaysInterval = arrIntervals[2];
                                break;
                            case BackUpWeek.Week4:
                                iDaysInterval = arrIntervals[3];
                                break;
                            case BackUpWeek.WeekEnd:
                                iDaysInterval = arrIntervals[4];
                                break;
                        }


                        freq_type = "@freq_type=32";
                        freq_interval = "@freq_interval=" + info.WeekOfMonth.ToString();
                        freq_relative_interval = "@freq_relative_interval=" + iDaysInterval.ToString();
                        freq_recurrence_factor = "@freq_recurrence_factor=" + info.MonthOfYear.ToString();
                    }
                    break;
            }

            // The generated procedure first makes sure the local job category exists. It then
            // deletes a previous job of the same name, unless that job targets a remote server, in
            // which case it rolls back and leaves the job alone.
            StringBuilder sbSQL = new StringBuilder();

            sbSQL.Length = 0;
            sbSQL.AppendLine("CREATE PROCEDURE BackupData AS ");
            // Carriage returns and line feeds are replaced with spaces so the text stays on this
            // one -- comment line and cannot become a statement of its own.
            sbSQL.AppendLine("-- By: " + (info.UserNo == null ? string.Empty : info.UserNo.Replace("\r", " ").Replace("\n", " ")));
            sbSQL.AppendLine("--SERVER: SERVER");
            sbSQL.AppendLine("BEGIN TRANSACTION");
            sbSQL.AppendLine("DECLARE @JobID BINARY(16)");
            sbSQL.AppendLine("DECLARE @ReturnCode INT");
            sbSQL.AppendLine("SELECT @ReturnCode = 0");
            sbSQL.AppendLine("IF (SELECT COUNT(*) FROM msdb.dbo.syscategories WHERE name = N'[Uncategorized (Local)]') < 1");
            sbSQL.AppendLine("EXECUTE msdb.dbo.sp_add_category @name = N'[Uncategorized (Local)]'");
            sbSQL.AppendLine("-- Delete the job with the same name (if it exists)");
            sbSQL.AppendLine("SELECT @JobID = job_id From msdb.dbo.sysjobs WHERE (name = N'Backup by TorvoZa')");
            sbSQL.AppendLine("IF (@JobID IS NOT NULL)");
            sbSQL.AppendLine("BEGIN");
            sbSQL.AppendLine("    -- Check if the job is a multi-server job");
            sbSQL.AppendLine("    IF (EXISTS (SELECT * From msdb.dbo.sysjobservers WHERE (job_id=@JobID) AND (server_id <> 0)))");
            sbSQL.AppendLine("    BEGIN");
            sbSQL.AppendLine("        -- There is, so abort the script");
            sbSQL.AppendLine("        GOTO QuitWithRollback");
            sbSQL.AppendLine("    END");
            sbSQL.AppendLine("ELSE");
            sbSQL.AppendLine("    -- Delete the [local] job");
            sbSQL.AppendLine("    EXECUTE msdb.dbo.sp_delete_job @job_name = N'Backup by TorvoZa'");
            // @JobID is reset to NULL so that sp_add_job below allocates a new id and returns it
            // through OUTPUT for the later calls.
            sbSQL.AppendLine("    SELECT @JobID = NULL");
            sbSQL.AppendLine("END");
            sbSQL.AppendLine("BEGIN");

            sbSQL.AppendLine("    -- Add the job");
            sbSQL.AppendLine("    EXECUTE @ReturnCode = msdb.dbo.sp_add_job");
            sbSQL.AppendLine("                        @job_id = @JobID OUTPUT ,");
            sbSQL.AppendLine("                        @job_name = N'Backup by TorvoZa',");
            sbSQL.AppendLine("                        @owner_login_name = NULL, ");
            sbSQL.AppendLine("                        @description = N'No description available.',");
            sbSQL.AppendLine("                        @category_name = N'[Uncategorized (Local)]',");
            sbSQL.AppendLine("                        @enabled = 1,");
            sbSQL.AppendLine("                        @notify_level_email = 0,");
            sbSQL.AppendLine("                        @notify_level_page = 0,");
            sbSQL.AppendLine("                        @notify_level_netsend = 0,");
            sbSQL.AppendLine("                        @notify_level_eventlog = 2,");
            sbSQL.AppendLine("                        @delete_level= 0");
            // Each agent call is followed by this check, so the first failure jumps to the
            // rollback label and no partial job is committed.
            sbSQL.AppendLine("    IF (@@ERROR <> 0 OR @ReturnCode <> 0) GOTO QuitWithRollback");

            sbSQL.AppendLine("    -- Add the job steps");
            sbSQL.AppendLine("    EXECUTE @ReturnCode = msdb.dbo.sp_add_jobstep");
            sbSQL.AppendLine("                        @job_id = @JobID,");
            sbSQL.AppendLine("                        @step_id = 1,");
            sbSQL.AppendLine("                        @step_name = N'Step 1',");
            // The embedded backup statement is built with blnCommand false, so its quotes are
            // already doubled for this N'...' literal.
            sbSQL.AppendLine("                        @command = N'" + GetBackupScript(info) + "',");
            // The step runs in master; the backup statement names the target database explicitly,
            // so it does not depend on the step's database.
            sbSQL.AppendLine("                        @database_name = N'master',");
            sbSQL.AppendLine("                        @server = N'',");
            sbSQL.AppendLine("                        @database_user_name = N'',");
            sbSQL.AppendLine("                        @subsystem = N'TSQL',");
            sbSQL.AppendLine("                        @cmdexec_success_code = 0,");
            sbSQL.AppendLine("                        @flags = 0,");
            sbSQL.AppendLine("                        @retry_attempts = 0,");
            sbSQL.AppendLine("                        @retry_interval = 0,");
            sbSQL.AppendLine("                        @output_file_name = N'',");
            sbSQL.AppendLine("                        @on_success_step_id = 0,");
            sbSQL.AppendLine("                        @on_success_action = 1,");
            sbSQL.AppendLine("                        @on_fail_step_id = 0,");
            sbSQL.AppendLine("                        @on_fail_action = 2");
            sbSQL.AppendLine("    IF (@@ERROR <> 0 OR @ReturnCode <> 0) GOTO QuitWithRollback ");

            sbSQL.AppendLine("    EXECUTE @ReturnCode = msdb.dbo.sp_update_job");
            sbSQL.AppendLine("                        @job_id = @JobID,");
            sbSQL.AppendLine("                        @start_step_id = 1");
            sbSQL.AppendLine("    IF (@@ERROR <> 0 OR @ReturnCode <> 0) GOTO QuitWithRollback");

            sbSQL.AppendLine("    -- Add the job schedules");
            sbSQL.AppendLine("    EXECUTE @ReturnCode = msdb.dbo.sp_add_jobschedule");
            sbSQL.AppendLine("                        @job_id = @JobID,");
            sbSQL.AppendLine("                        @name = N'Schedule(Backup)',");
            sbSQL.AppendLine("                        @enabled = 1,");
            // The fragments from the switch above are inserted here, one per line, each followed
            // by a comma except the last.
            sbSQL.AppendLine(freq_type + ",");
            sbSQL.AppendLine(active_start_date + ",");
            sbSQL.AppendLine(active_start_time + ",");
            sbSQL.AppendLine(freq_interval + ",");
            //	freq_subday_type	Units for freq_subday_interval
            //	0x1 (1)	At the specified time
            //	0x2 (2)	Seconds
            //	0x4 (4)	Minutes
            //	0x8 (8)	Hours
            sbSQL.AppendLine(freq_subday_type + ",");
            sbSQL.AppendLine(freq_subday_interval + ",");
            sbSQL.AppendLine(freq_relative_interval + ",");
            sbSQL.AppendLine(freq_recurrence_factor + ",");
            sbSQL.AppendLine(active_end_date + ",");
            sbSQL.AppendLine(active_end_time);
            sbSQL.AppendLine("    IF (@@ERROR <> 0 OR @ReturnCode <> 0) GOTO QuitWithRollback");

            sbSQL.AppendLine("    -- Add the Target Servers");
            // Binding the job to (local) is what lets this server's agent pick it up and run it.
            sbSQL.AppendLine("    EXECUTE @ReturnCode = msdb.dbo.sp_add_jobserver");
            sbSQL.AppendLine("                        @job_id = @JobID,");
            sbSQL.AppendLine("                        @server_name = N'(local)'");
            sbSQL.AppendLine("    IF (@@ERROR <> 0 OR @ReturnCode <> 0) GOTO QuitWithRollback");

            sbSQL.AppendLine("END");
            sbSQL.AppendLine("COMMIT TRANSACTION");
            // On success, control skips over the rollback label; both paths end at EndSave and
            // RETURN.
            sbSQL.AppendLine("GoTo EndSave");
            sbSQL.AppendLine("QuitWithRollback:");
            // The rollback is guarded by @@TRANCOUNT so it only runs while a transaction is still
            // open.
            sbSQL.AppendLine("IF (@@TRANCOUNT > 0) ROLLBACK TRANSACTION");
            sbSQL.AppendLine("EndSave:");
            sbSQL.AppendLine("RETURN");
            return sbSQL.ToString();
        }
        /// <summary>
        /// 立即备份数据库
        /// </summary>
        /// <param name="info">备份数据库的信息</param>
        public static void BackUpDatabaseNow(DBBackUpInfo info)
        {
            //备份数据库
            string sql = GetBackupScript(info, true);
            // blnCommand true gives the statement with single-level quoting, ready to run as is,
            // and only info.FileName affects it. It runs on a fresh Database with CommandTimeout
            // 0, which in ADO.NET means no time limit, so a long backup is not cut off.
            Database db = DatabaseService.NewDatabase();
            DbCommand dbcmd = db.GetSqlStringCommand(sql);
            dbcmd.CommandTimeout = 0;
            db.ExecuteNonQuery(dbcmd);
        }
        /// <summary>
        /// 立即备份数据库
        /// </summary>
        /// <param name="fileName">备份文件名</param>
        public static void BackUpDatabaseNow(string fileName)
        {
            // Same as the overload above, but builds a DBBackUpInfo holding only the file name,
            // since the immediate backup reads nothing else.
            DBBackUpInfo info = new DBBackUpInfo();
            info.FileName = fileName;
            //备份数据库
            string sql = GetBackupScript(info, true);
            Database db = DatabaseService.NewDatabase();
            DbCommand dbcmd = db.GetSqlStringCommand(sql);
            dbcmd.CommandTimeout = 0;
            db.ExecuteNonQuery(dbcmd);
        }

        public static void BackUpDatabase(DBBackUpInfo info)
        {
            // Steps run in this order on one connection. First, any existing BackupData procedure
            // is dropped, with QUOTED_IDENTIFIER and ANSI_NULLS set ON. Next, the procedure is
            // created in a command of its own, because CREATE PROCEDURE must be the only statement
            // of its batch. QUOTED_IDENTIFIER is then turned back off, the procedure is executed,
            // and the settings are saved. SET options last for the session, which is why every
            // command is bound to conn, and a procedure keeps the settings in force when it was
            // created.
            StringBuilder sql = new StringBuilder();
            sql.Length = 0;
            sql.AppendLine("if exists (select * from sysobjects where id = object_id(N'[dbo].[BackupData]') and OBJECTPROPERTY(id, N'IsProcedure') = 1) ");
            sql.AppendLine(" drop procedure [dbo].[BackupData] ");
            sql.AppendLine(" SET QUOTED_IDENTIFIER  ON    SET ANSI_NULLS  ON");
            Database db = DatabaseService.NewDatabase();

            // The using block closes the connection even if a command throws. In that case
            // SaveOptions never runs, so stored settings change only after the procedure executed
            // without an exception.
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                DbCommand cmd = db.GetSqlStringCommand(sql.ToString());
                cmd.Connection = conn;
                cmd.ExecuteNonQuery();

                string sql1 = GetDatabaseBackUpSQL(info);
                DbCommand cmd1 = db.GetSqlStringCommand(sql1);
                cmd1.Connection = conn;
                cmd1.ExecuteNonQuery();

                string sql2 = "SET QUOTED_IDENTIFIER  OFF    SET ANSI_NULLS  ON";
                DbCommand cmd2 = db.GetSqlStringCommand(sql2);
                cmd2.Connection = conn;
                cmd2.ExecuteNonQuery();

                // Running BackupData only creates or replaces the agent job; the backup itself
                // happens later, when the schedule fires.
                DbCommand cmd3 = db.GetStoredProcCommand("BackupData");
                cmd3.Connection = conn;
                cmd3.ExecuteNonQuery();

                //保存备份信息
                SaveOptions(info, db, conn);
            }
        }
        /// <summary>
        /// 得到每周时间
        /// </summary>
        private static int GetFreq_Interval(DBBackUpInfo info)
        {
            // Adds one bit per ticked weekday. The bits are distinct, so the sum equals a bitwise
            // OR and ranges from 0 (none ticked) to 127 (all seven). For example, Week2, Week5 and
            // Week7 give 0x04 + 0x20 + 0x01 = 37.
            int intWeek = 0;
            int[] arrIntervals = new int[7];
            int iInterval = 0;
            arrIntervals[0] = 0x02;
            arrIntervals[1] = 0x04;
            arrIntervals[2] = 0x08;
            arrIntervals[3] = 0x10;
            arrIntervals[4] = 0x20;
            arrIntervals[5] = 0x40;
            // Week7 takes 0x01, the agent's Sunday bit, so Week1 to Week6 use 0x02 to 0x40.
            arrIntervals[6] = 0x01;
            for (int i = 0; i < 7; i++)
            {
                switch (i)
                {
                    case 0:
                        intWeek = info.Week1 ? arrIntervals[0] : 0;
                        break;
                    case 1:
                        intWeek = info.Week2 ? arrIntervals[1] : 0;
                        break;
                    case 2:
                        intWeek = info.Week3 ? arrIntervals[2] : 0;
                        break;
                    case 3:
                        intWeek = info.Week4 ? arrIntervals[3] : 0;
                        break;
                    case 4:
                        intWeek = info.Week5 ? arrIntervals[4] : 0;
                        break;
                    case 5:
                        intWeek = info.Week6 ? arrIntervals[5] : 0;
                        break;
                    case 6:
                        intWeek = info.Week7 ? arrIntervals[6] : 0;
                        break;
                }
                iInterval += intWeek;
            }
            return iInterval;
        }
        /// <summary>
        /// 得到数据库备份脚本
        /// </summary>
        /// <param name="info">备份数据库的信息</param>
        private static string GetBackupScript(DBBackUpInfo info)
        {
            // Delegates with blnCommand false, the form used for embedding in the job step.
            return GetBackupScript(info, false);
        }

        /// <summary>
        /// Reads the current database name with SELECT DB_NAME() through a separate Database, then
        /// emits a BACKUP DATABASE ... TO DISK statement. INIT overwrites existing backup sets in
        /// the file, and STATS=10 reports progress every ten percent.
        /// </summary>
        private static string GetBackupScript(DBBackUpInfo info, bool blnCommand)
        {
            StringBuilder sbSQL = new StringBuilder();
            Database db = DatabaseService.NewDatabase();
            DbCommand cmd = db.GetSqlStringCommand("SELECT DB_NAME()");
            object obj = db.ExecuteScalar(cmd);
            // blnCommand selects the quoting level. True means the text runs directly, so quotes
            // in the file name are doubled once. False means the text goes inside @command =
            // N'...', so every quote is doubled again. For example, O'Neil.bak becomes
            // N'O''Neil.bak' when direct, and N''O''''Neil.bak'' when embedded, which the job step
            // stores as N'O''Neil.bak'.
            string strCommand = blnCommand ? "" : "'";
            string fileName = info.FileName == null ? string.Empty : info.FileName.Replace("'", blnCommand ? "''" : "''''");
            sbSQL.AppendLine("BACKUP DATABASE ");
            sbSQL.AppendLine(" [" + obj.ToString() + "] TO DISK=N'" + strCommand + fileName + strCommand + "' WITH ");
            sbSQL.AppendLine(" DESCRIPTION=N'" + strCommand + "Backup by TorvoZa" + strCommand + "',INIT,NOUNLOAD");
            sbSQL.AppendLine(",NAME = N'" + strCommand + "Backup by TorvoZa" + strCommand + "',SKIP,STATS=10,NOFORMAT");
            return sbSQL.ToString();
        }

        /// <summary>
        /// Runs on the caller's open connection. All BackUpInfo_ rows are deleted first, so keys
        /// from a previous schedule type, such as BackUpInfo_Days after a switch to weekly, do not
        /// survive. Then only the keys for the chosen Type and MonthType are written through
        /// Generic.SaveOptions. Booleans are stored as 1 or 0, enums as their integer values, and
        /// dates in the default DateTime.ToString format.
        /// </summary>
        public static void SaveOptions(DBBackUpInfo info, Database db, DbConnection conn)
        {
            DbCommand cmd = db.GetSqlStringCommand("DELETE FROM Options WHERE [Name] LIKE 'BackUpInfo_%'");
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();

            Generic.SaveOptions(db, conn, "BackUpInfo_FileName", info.FileName);

            Generic.SaveOptions(db, conn, "BackUpInfo_Active_Start_Date", info.Active_Start_Date.ToString());
            Generic.SaveOptions(db, conn, "BackUpInfo_Active_Start_Time", info.Active_Start_Time.ToString());

            // The end date key is written only when the flag is set, and GetBackupConfig reads it
            // only under the same condition.
            if (info.IsHaveActive_End_Date)
                Generic.SaveOptions(db, conn, "BackUpInfo_Active_End_Date", info.Active_End_Date.ToString());
            Generic.SaveOptions(db, conn, "BackUpInfo_IsHaveActive_End_Date", info.IsHaveActive_End_Date ? "1" : "0");

            Generic.SaveOptions(db, conn, "BackUpInfo_Type", ((int)info.Type).ToString());
            switch (info.Type)
            {
                case BackUpType.Day:
                    Generic.SaveOptions(db, conn, "BackUpInfo_Days", info.Days.ToString());
                    break;
                case BackUpType.Week:
                    Generic.SaveOptions(db, conn, "BackUpInfo_Week1", info.Week1 ? "1" : "0");
                    Generic.SaveOptions(db, conn, "BackUpInfo_Week2", info.Week2 ? "1" : "0");
                    Generic.SaveOptions(db, conn, "BackUpInfo_Week3", info.Week3 ? "1" : "0");
                    Generic.SaveOptions(db, conn, "BackUpInfo_Week4", info.Week4 ? "1" : "0");
                    Generic.SaveOptions(db, conn, "BackUpInfo_Week5", info.Week5 ? "1" : "0");
                    Generic.SaveOptions(db, conn, "BackUpInfo_Week6", info.Week6 ? "1" : "0");
                    Generic.SaveOptions(db, conn, "BackUpInfo_Week7", info.Week7 ? "1" : "0");
                    Generic.SaveOptions(db, conn, "BackUpInfo_Weekly", info.Weekly.ToString());
                    break;
                case BackUpType.Month:
                    Generic.SaveOptions(db, conn, "BackUpInfo_MonthOfYear", info.MonthOfYear.ToString());

                    Generic.SaveOptions(db, conn, "BackUpInfo_MonthType", ((int)info.MonthType).ToString());
                    if (info.MonthType == BackUpMonth.Day)
                    {
                        Generic.SaveOptions(db, conn, "BackUpInfo_DaysOfMonth", info.DaysOfMonth.ToString());
                    }
                    else
                    {
                        Generic.SaveOptions(db, conn, "BackUpInfo_WeekOfMonth", info.WeekOfMonth.ToString());
                        Generic.SaveOptions(db, conn, "BackUpInfo_Week", ((int)info.Week).ToString());
                    }
                    break;
            }
        }

        /// <summary>
        /// 读取数据库备份设置
        /// </summary>
        public static DBBackUpInfo GetBackupConfig()
        {
            // Returns null when the query yields no DataSet or no BackUpInfo_ rows, so callers
            // must treat null as no saved schedule. Otherwise the enum fields start at Day, Week1
            // and Day, and each property is taken from its key only if that key is present,
            // keeping the defaults for missing keys.
            DBBackUpInfo info = new DBBackUpInfo();
            Database db = DatabaseService.NewDatabase();
            DbCommand cmd = db.GetSqlStringCommand("SELECT * FROM Options WHERE [Name] LIKE 'BackUpInfo_%'");
            DataSet ds = db.ExecuteDataSet(cmd);
            if (ds == null)
                return null;
            if (ds.Tables[0].Rows.Count <= 0)
                return null;
            info.Type = BackUpType.Day;
            info.Week = BackUpWeek.Week1;
            info.MonthType = BackUpMonth.Day;

            Dictionary<string, string> dic = new Dictionary<string, string>();

            // Each row maps Name to Data; Dictionary.Add throws ArgumentException if the table
            // holds the same Name twice.
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                dic.Add(row["Name"].ToString(), row["Data"].ToString());
            }

            info.FileName = dic.ContainsKey("BackUpInfo_FileName") ? dic["BackUpInfo_FileName"] : string.Empty;

            // Dates are parsed with DateTime.Parse, so the stored text must be in a format the
            // current culture accepts, like the ToString output that SaveOptions writes.
            if (dic.ContainsKey("BackUpInfo_Active_Start_Date"))
                info.Active_Start_Date = DateTime.Parse(dic["BackUpInfo_Active_Start_Date"]);

            if (dic.ContainsKey("BackUpInfo_Active_Start_Time"))
                info.Active_Start_Time = DateTime.Parse(dic["BackUpInfo_Active_Start_Time"]);

            // 1 means true and any other integer means false; non-numeric text makes int.Parse
            // throw FormatException.
            if (dic.ContainsKey("BackUpInfo_IsHaveActive_End_Date"))
                info.IsHaveActive_End_Date = int.Parse(dic["BackUpInfo_IsHaveActive_End_Date"]) == 1 ? true : false;

            if (info.IsHaveActive_End_Date)
                if (dic.ContainsKey("BackUpInfo_Active_End_Date"))
                    info.Active_End_Date = DateTime.Parse(dic["BackUpInfo_Active_End_Date"]);

            // The integer is cast to BackUpType without a range check. A value other than 10, 20
            // or 30 matches no case below, so only the common fields are filled.
            if (dic.ContainsKey("BackUpInfo_Type"))
                info.Type = (BackUpType)int.Parse(dic["BackUpInfo_Type"]);

            switch (info.Type)
            {
                case BackUpType.Day:
                    if (dic.ContainsKey("BackUpInfo_Days"))
                        info.Days = int.Parse(dic["BackUpInfo_Days"]);
                    break;
                case BackUpType.Week:
                    if (dic.ContainsKey("BackUpInfo_Week1"))
                        info.Week1 = int.Parse(dic["BackUpInfo_Week1"]) == 1 ? true : false;
                    if (dic.ContainsKey("BackUpInfo_Week2"))
                        info.Week2 = int.Parse(dic["BackUpInfo_Week2"]) == 1 ? true : false;
                    if (dic.ContainsKey("BackUpInfo_Week3"))
                        info.Week3 = int.Parse(dic["BackUpInfo_Week3"]) == 1 ? true : false;
                    if (dic.ContainsKey("BackUpInfo_Week4"))
                        info.Week4 = int.Parse(dic["BackUpInfo_Week4"]) == 1 ? true : false;
                    if (dic.ContainsKey("BackUpInfo_Week5"))
                        info.Week5 = int.Parse(dic["BackUpInfo_Week5"]) == 1 ? true : false;
                    if (dic.ContainsKey("BackUpInfo_Week6"))
                        info.Week6 = int.Parse(dic["BackUpInfo_Week6"]) == 1 ? true : false;
                    if (dic.ContainsKey("BackUpInfo_Week7"))
                        info.Week7 = int.Parse(dic["BackUpInfo_Week7"]) == 1 ? true : false;
                    if (dic.ContainsKey("BackUpInfo_Weekly"))
                        info.Weekly = int.Parse(dic["BackUpInfo_Weekly"]);
                    break;
                case BackUpType.Month:
                    // MonthType is read before the branch that depends on it, so the default Day
                    // applies only when the key is missing.
                    if (dic.ContainsKey("BackUpInfo_MonthType"))
                        info.MonthType = (BackUpMonth)int.Parse(dic["BackUpInfo_MonthType"]);
                    if (dic.ContainsKey("BackUpInfo_MonthOfYear"))
                        info.MonthOfYear = int.Parse(dic["BackUpInfo_MonthOfYear"]);

                    if (info.MonthType == BackUpMonth.Day)
                    {
                        if (dic.ContainsKey("BackUpInfo_DaysOfMonth"))
                            info.DaysOfMonth = int.Parse(dic["BackUpInfo_DaysOfMonth"]);
                    }
                    else
                    {
                        if (dic.ContainsKey("BackUpInfo_WeekOfMonth"))
                            info.WeekOfMonth = int.Parse(dic["BackUpInfo_WeekOfMonth"]);
                        if (dic.ContainsKey("BackUpInfo_Week"))
                            info.Week = (BackUpWeek)int.Parse(dic["BackUpInfo_Week"]);
                    }
                    break;
            }

            dic.Clear();
            return info;
        }
    }
}
