/*
 * Records diagnostics in two places. The SaveLog overloads append a titled, timestamped entry to a
 * per-day text file and swallow every exception. The file goes under SystemLog in the web
 * application when an HttpContext exists, and otherwise in the Windows Forms startup folder. The
 * static WriteLog overloads insert one row into the LogData table, taking the values from a
 * DataSet row or a LogDataInfo, and call GetUserName to fill UserName from the Right table. The
 * singleton and the file writes share one lock object.
 */
using System;
using System.Text;
using System.IO;
using System.Web;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Torvoza.Core;
using Torvoza.Eip.Entity;
using System.Data.Common;

namespace Torvoza.Common.Dal
{
    /// <summary>
    /// 日志记录服务
    /// </summary>
    public sealed partial class Log
    {
        /// <summary>
        /// Guards both creation of the singleton and every log-file write, so entries from threads
        /// in one process do not interleave.
        /// </summary>
        private static readonly object padlock = new object();
        private static Log uniInstance;

        private Log()
        {
        }

        /// <summary>
        /// Takes the lock on every access, creates the instance on the first one, and returns the
        /// same object afterwards.
        /// </summary>
        public static Log Instance
        {
            get
            {
                lock (padlock)
                {
                    if (uniInstance == null)
                    {
                        uniInstance = new Log();
                    }
                    return uniInstance;
                }
            }
        }
        
        /// <summary>
        /// 记录错误日志
        /// </summary>
        /// <param name="Title">标题</param>
        /// <param name="ex">异常信息</param>
        public void SaveLog(string Title, Exception ex)
        {
            // Any failure, from an unmappable path to a locked file, is dropped here, so logging
            // cannot throw into code that is already handling an error.
            try
            {
                // Month and day are not zero-padded, so day 5 and day 15 give names of different
                // length. The local clock decides which file an entry goes into.
                string logFile = "dNet_" + DateTime.Now.Year + "-" + DateTime.Now.Month + "-" + DateTime.Now.Day+".log";
                string path="";
                // A request context means a web host, where ~/SystemLog maps under the application
                // root; without one, the executable's folder is used.
                if (HttpContext.Current != null)
                    path = HttpContext.Current.Server.MapPath("~/SystemLog");
                else
                    path=System.Windows.Forms.Application.StartupPath;
                string logFullPath = path + "\\" + logFile;
                // This runs outside the lock. Create does nothing on an existing folder, so two
                // threads reaching it together both carry on.
                System.IO.DirectoryInfo di = new DirectoryInfo(path + "\\");
                if (!di.Exists)
                    di.Create();
                lock (padlock)
                {
                    StreamWriter sw;
                    // Both branches end with a writer positioned at the end of the file; inside
                    // the lock no other writer in this process can create the file in between.
                    if (File.Exists(logFullPath))
                        sw = File.AppendText(logFullPath);
                    else
                        sw = File.CreateText(logFullPath);
                    // Entry layout is the title, a dash rule and the local timestamp, then the
                    // exception's ToString with message and stack trace, then two blank lines.
                    sw.WriteLine(Title + "--------------------------------------------------------------------[ " + DateTime.Now.ToString() + " ] ");
                    sw.WriteLine(ex);
                    sw.WriteLine(" ");
                    sw.WriteLine(" ");
                    sw.Flush();
                    sw.Close();
                }
            }
            catch
            {
            }
        }
        
        /// <summary>
        /// 记录错误日志
        /// </summary>
        /// <param name="Title">标题</param>
        /// <param name="ex">异常信息</param>
        /// <param name="sqlStr">执行的SQL语句</param>
        public void SaveLog(string Title, Exception ex, string sqlStr)
        {
            // Uses the same file, lock and layout as the two-argument overload, writing the SQL
            // text between the exception and the final blank line.
            try
            {
                string logFile = "dNet_" + DateTime.Now.Year + "-" + DateTime.Now.Month + "-" + DateTime.Now.Day + ".log";
                string path = "";
                if (HttpContext.Current != null)
                    path = HttpContext.Current.Server.MapPath("~/SystemLog");
                else
                    path = System.Windows.Forms.Application.StartupPath;
                string logFullPath = path + "\\" + logFile;
                System.IO.DirectoryInfo di = new DirectoryInfo(path + "\\");
                if (!di.Exists)
                    di.Create();
                lock (padlock)
                {
                    StreamWriter sw;
                    if (File.Exists(logFullPath))
                        sw = File.AppendText(logFullPath);
                    else
                        sw = File.CreateText(logFullPath);
                    sw.WriteLine(Title + "--------------------------------------------------------------------[ " + DateTime.Now.ToString() + " ] ");
                    sw.WriteLine(ex);
                    sw.WriteLine(" ");
                    sw.WriteLine(sqlStr);
                    sw.WriteLine(" ");
                    sw.Flush();
                    sw.Close();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 记录错误日志
        /// </summary>
        /// <param name="Title">标题</param>
        /// <param name="Str">字符串信息</param>
        public void SaveLog(string Title, string Str)
        {
            // Same as the exception overload, but writes a plain string in place of the exception.
            try
            {
                string logFile = "dNet_" + DateTime.Now.Year + "-" + DateTime.Now.Month + "-" + DateTime.Now.Day + ".log";
                string path = "";
                if (HttpContext.Current != null)
                    path = HttpContext.Current.Server.MapPath("~/SystemLog");
                else
                    path = System.Windows.Forms.Application.StartupPath;
                string logFullPath = path + "\\" + logFile;
                System.IO.DirectoryInfo di = new DirectoryInfo(path + "\\");
                if (!di.Exists)
                    di.Create();
                lock (padlock)
                {
                    StreamWriter sw;
                    if (File.Exists(logFullPath))
                        sw = File.AppendText(logFullPath);
                    else
                        sw = File.CreateText(logFullPath);
                    sw.WriteLine(Title + "--------------------------------------------------------------------[ " + DateTime.Now.ToString() + " ] ");
                    sw.WriteLine(Str);
                    sw.WriteLine(" ");
                    sw.WriteLine(" ");
                    sw.Flush();
                    sw.Close();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 获取用户姓名
        /// </summary>
        /// <param name="userNo">用户编号</param>
        /// <returns>用户姓名</returns>
        public static string GetUserName(string userNo)
        {
            // Looks up the name with a parameterized query. ExecuteScalar gives null when no row
            // matches, and Convert.ToString turns that, or a database NULL, into an empty string.
            // Database errors are not caught here.
            Database db = DatabaseService.NewDatabase();
            StringBuilder strSql = new StringBuilder();

            strSql.Length = 0;
            strSql.AppendLine("SELECT UserName ");
            strSql.AppendLine("FROM [Right] ");
            strSql.AppendLine("WHERE UserNo = @UserNo ");
            DbCommand dbCommand = db.GetSqlStringCommand(strSql.ToString());
            db.AddInParameter(dbCommand, "UserNo", System.Data.DbType.String, userNo);
            return Convert.ToString(db.ExecuteScalar(dbCommand));
        }

        public static void WriteLog(System.Data.DataSet dsLog)
        {
            System.Data.DataTable dtLog = null;
            // Prefers a table named LogData and falls back to the first table; a DataSet with no
            // tables makes Tables[0] throw.
            if (dsLog.Tables.Contains("LogData"))
                dtLog = dsLog.Tables["LogData"];
            else
                dtLog = dsLog.Tables[0];

            // An empty table writes nothing; otherwise only the first row is inserted and any
            // further rows are ignored.
            if (dtLog.Rows.Count == 0)
                return;

            System.Data.DataRow drLog = dtLog.Rows[0];
            Database db = DatabaseService.NewDatabase();
            StringBuilder strSql = new StringBuilder();
            // LogTime is set by the database server's getdate(), not by the client clock.
            strSql.AppendLine("insert into LogData(LogTime,PcID,PcName,IP,Location,LogTypeID,UserNo,FileName,Source,Module,[Action],BillNo,Message,UserName)");
            strSql.AppendLine("values(getdate(),@PcID,@PcName,@IP,@Location,@LogTypeID,@UserNo,@FileName,@Source,@Module,@Action,@BillNo,@Message,@UserName)");

            DbCommand dbCommand = db.GetSqlStringCommand(strSql.ToString());
            // Each value is read by column name, so the table must contain every one of these
            // columns or the indexer throws. LogTypeID is sent as Int32 and the rest as strings.
            db.AddInParameter(dbCommand, "PcID", System.Data.DbType.String, drLog["PcID"]);
            db.AddInParameter(dbCommand, "PcName", System.Data.DbType.String, drLog["PcName"]);
            db.AddInParameter(dbCommand, "IP", System.Data.DbType.String, drLog["IP"]);
            db.AddInParameter(dbCommand, "Location", System.Data.DbType.String, drLog["Location"]);
            db.AddInParameter(dbCommand, "LogTypeID", System.Data.DbType.Int32, drLog["LogTypeID"]);
            db.AddInParameter(dbCommand, "UserNo", System.Data.DbType.String, drLog["UserNo"]);
            db.AddInParameter(dbCommand, "FileName", System.Data.DbType.String, drLog["FileName"]);
            db.AddInParameter(dbCommand, "Source", System.Data.DbType.String, drLog["Source"]);
            db.AddInParameter(dbCommand, "Module", System.Data.DbType.String, drLog["Module"]);
            db.AddInParameter(dbCommand, "Action", System.Data.DbType.String, drLog["Action"]);
            db.AddInParameter(dbCommand, "BillNo", System.Data.DbType.String, drLog["BillNo"]);
            db.AddInParameter(dbCommand, "Message", System.Data.DbType.String, drLog["Message"]);
            // This costs a second query before the insert. A NULL UserNo becomes an empty string
            // through ToString, so GetUserName then looks up an empty user number.
            db.AddInParameter(dbCommand, "UserName", System.Data.DbType.String, GetUserName(drLog["UserNo"].ToString()));

            // Exceptions from either query reach the caller, unlike in SaveLog.
            db.ExecuteNonQuery(dbCommand);
        }

        public static void WriteLog(LogDataInfo logDataInfo)
        {
            // Same insert as the DataSet overload, fed from the entity's properties; logDataInfo
            // must not be null, since its members are read without a check.
            Database db = DatabaseService.NewDatabase();
            StringBuilder strSql = new StringBuilder();
            strSql.AppendLine("insert into LogData(LogTime,PcID,PcName,IP,Location,LogTypeID,UserNo,FileName,Source,Module,[Action],BillNo,Message,UserName)");
            strSql.AppendLine("values(getdate(),@PcID,@PcName,@IP,@Location,@LogTypeID,@UserNo,@FileName,@Source,@Module,@Action,@BillNo,@Message,@UserName)");

            DbCommand dbCommand = db.GetSqlStringCommand(strSql.ToString());
            db.AddInParameter(dbCommand, "PcID", System.Data.DbType.String, logDataInfo.PcID);
            db.AddInParameter(dbCommand, "PcName", System.Data.DbType.String, logDataInfo.PcName);
            db.AddInParameter(dbCommand, "IP", System.Data.DbType.String, logDataInfo.IP);
            db.AddInParameter(dbCommand, "Location", System.Data.DbType.String, logDataInfo.Location);
            db.AddInParameter(dbCommand, "LogTypeID", System.Data.DbType.Int32, logDataInfo.LogTypeID);
            db.AddInParameter(dbCommand, "UserNo", System.Data.DbType.String, logDataInfo.UserNo);
            db.AddInParameter(dbCommand, "FileName", System.Data.DbType.String, logDataInfo.FileName);
            db.AddInParameter(dbCommand, "Source", System.Data.DbType.String, logDataInfo.Source);
            db.AddInParameter(dbCommand, "Module", System.Data.DbType.String, logDataInfo.Module);
            db.AddInParameter(dbCommand, "Action", System.Data.DbType.String, logDataInfo.Action);
            db.AddInParameter(dbCommand, "BillNo", System.Data.DbType.String, logDataInfo.BillNo);
            db.AddInParameter(dbCommand, "Message", System.Data.DbType.String, logDataInfo.Message);
            // UserName is looked up from UserNo rather than taken from the entity.
            db.AddInParameter(dbCommand, "UserName", System.Data.DbType.String, GetUserName(logDataInfo.UserNo));

            db.ExecuteNonQuery(dbCommand);
        }
    }
}
