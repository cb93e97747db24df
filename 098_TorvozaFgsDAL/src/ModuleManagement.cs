/*
 * Keeps two per-user module lists keyed by user number and module ID: favourites in
 * CommonlyUserModule and recent visits in RecentlyVisitedModule, both filled from the UIModuleNet
 * module catalog. Each method creates a Database, opens its own connection and runs parameterised
 * SQL. AddStandardModule and DeleteStandardModule add or remove a favourite. GetRecentlyModule
 * lists visits newest first, and AddRecentlyModule records one, resolving the module ID from a
 * form's file and type name when none is given.
 */
using System;
using System.Text;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Torvoza.Core;
using System.Data;
using System.Data.Common;

namespace Torvoza.Fgs.DAL
{
    public class ModuleManagement
    {
        /// <summary>新增我的收藏。</summary>
        /// <param name="ModuleID">传入模组ID</param>
        /// <param name="AutoId">页面节点id</param>
        /// <param name="User_no">传入用户编号</param>
        /// <returns>"true" 表示新增成功，"false"表示已存在记录或未新增任何记录。</returns>
        public static bool AddStandardModule(string ModuleID,string AutoID,string User_no)
        {
            // Returns false when the favourite already exists or when ModuleID has no UIModuleNet
            // row to copy. It returns true only after a row is inserted. AutoID serves only to
            // choose ParentId.
            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                int ParentId=0;
                // AutoID below 200000 places the favourite under parent 10, and any other value
                // under 200000. For example, 150 gives 10, while 200000 and 250000 give 200000.
                if (ConvertService.ConvertToInt(AutoID) < 200000)
                    ParentId = 10;
                else
                    ParentId = 200000;

                try
                {
                    string sql_str = "";
                    sql_str = "SELECT * FROM CommonlyUserModule WHERE ModuleId = @ModuleId AND UserNo = @UserNo";
                    DbCommand cmd = db.GetSqlStringCommand(sql_str);
                    // Null arguments are bound as empty strings, so they match only rows stored
                    // with an empty ModuleId or UserNo.
                    db.AddInParameter(cmd, "ModuleId", DbType.AnsiString, ModuleID ?? string.Empty);
                    db.AddInParameter(cmd, "UserNo", DbType.AnsiString, User_no ?? string.Empty);
                    DataTable dt = db.ExecuteDataSet(cmd).Tables[0];
                    // There is one favourite row per module and user, so an existing row ends the
                    // call before the insert.
                    if (dt != null && dt.Rows.Count > 0)
                    {
                         return false;
                    }

                    // ParentId is an int formatted into the text, not user input. If ModuleID has
                    // no UIModuleNet row, nothing is inserted and false is returned.
                    sql_str = string.Format(@"INSERT INTO CommonlyUserModule(AutoId,ParentId,Depth,UserNo,ModuleId,ModuleName,Insert_Date)
                                                            SELECT UI.ID,'{0}',2,@UserNo,UI.MODULEID,UI.MODULENAME,GETDATE()
                                                            FROM UIModuleNet UI
                                                            WHERE UI.ModuleID = @ModuleId
                        ", ParentId);
                    cmd = db.GetSqlStringCommand(sql_str);
                    db.AddInParameter(cmd, "ModuleId", DbType.AnsiString, ModuleID ?? string.Empty);
                    db.AddInParameter(cmd, "UserNo", DbType.AnsiString, User_no ?? string.Empty);
                    cmd.Connection = conn;

                    if (cmd.ExecuteNonQuery() == 0)
                    {
                        return false;
                    }
                    
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                finally 
                {
                    // The connection is closed here and disposed again by the using block. A
                    // DbConnection accepts a second close.
                    conn.Close();
                }
                return true;
            }
        }


        /// <summary>删除我的收藏。</summary>
        /// <param name="ModuleID">传入模组ID</param>
        /// <param name="AutoId">页面节点id</param>
        /// <param name="User_no">传入用户编号</param>
        public static void DeleteStandardModule(string ModuleID, string AutoID, string User_no)
        {
            // Removes the favourite for the module and user, binding null as an empty string.
            // Matching no row raises no error, and no count is returned.
            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();

                try
                {
                    string sql_str = @"DELETE FROM CommonlyUserModule WHERE 
                                                                    ModuleId = @ModuleId AND UserNo = @UserNo
                        ";

                    DbCommand cmd = db.GetSqlStringCommand(sql_str);
                    db.AddInParameter(cmd, "ModuleId", DbType.AnsiString, ModuleID ?? string.Empty);
                    db.AddInParameter(cmd, "UserNo", DbType.AnsiString, User_no ?? string.Empty);
                    cmd.Connection = conn;

                    cmd.ExecuteNonQuery();

                }
                catch (Exception ex)
                {
                    throw ex;
                }
                finally
                {
                    conn.Close();
                }
            }
        }


        /// <summary>取得用户最近访问过的模组。</summary>
        /// <param name="User_no">传入用户编号</param>
        /// <returns>最近访问模组数据表集</returns>
        public static DataSet GetRecentlyModule(string User_no)
        {
            // Returns the user's visited modules with their catalog fields and last visit time,
            // most recent first. The INNER JOIN drops visits whose ModuleID is missing from
            // UIModuleNet.
            Database db = DatabaseService.NewDatabase();
            StringBuilder sbSQLQuery = new StringBuilder();

            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                try
                {
                    sbSQLQuery.Clear();
                    sbSQLQuery.Length = 0;
                    sbSQLQuery.AppendLine(" SELECT B.ID, B.ParentID, B.Depth, B.ModuleID, B.ModuleName, B.isModule, B.isReport,");
                    sbSQLQuery.AppendLine("\t\t   B.[FileName], B.Parameters, B.IsShowDialog, B.FullTypeName, B.ImageKey, B.VersionType, B.DisplayIndex, A.Modify_Date");
                    sbSQLQuery.AppendLine(" FROM RecentlyVisitedModule A");
                    sbSQLQuery.AppendLine(" INNER JOIN UIModuleNet B ON A.ModuleID = B.ModuleID ");
                    sbSQLQuery.AppendLine(" WHERE A.UserNo = @UserNo ");
                    sbSQLQuery.AppendLine(" ORDER BY A.Modify_Date DESC ");                    

                    using (DbCommand cmd = db.GetSqlStringCommand(sbSQLQuery.ToString()))
                    {
                        cmd.Connection = conn;
                        db.AddInParameter(cmd,"UserNo",DbType.AnsiString,User_no);

                        return db.ExecuteDataSet(cmd);
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                finally
                {
                    conn.Close();
                }
            }
        }

        /// <summary>添加最后访问模组</summary>
        /// <param name="ModuleID">模组标识</param>
        /// <param name="User_no">用户编号</param>
        /// <returns>是否成功访问</returns>
        /// <remarks>FileName,FullTypeName,为窗体独有参数</remarks>
        public static bool AddRecentlyModule(string ModuleID,string FileName,string FullTypeName,string User_no)
        {
            // Records that User_no opened a module and returns true when a visit row was updated
            // or inserted. ModuleID may be blank if FileName and FullTypeName identify the form
            // instead.
            Database db = DatabaseService.NewDatabase();
            StringBuilder sbSQLQuery = new StringBuilder();
            int updateResult = 0;
            int insertResult = 0;
            using (DbConnection conn = db.CreateConnection())
            {
                try
                {
                    conn.Open();
                    // With ModuleID blank, both names are required and must resolve to a catalog
                    // module, otherwise false is returned before any write.
                    if (string.IsNullOrWhiteSpace(ModuleID))
                    {
                        if (string.IsNullOrWhiteSpace(FileName) || string.IsNullOrWhiteSpace(FullTypeName))
                        {
                            return false;
                        }

                        sbSQLQuery.Length = 0;
                        sbSQLQuery.AppendLine(" SELECT A.ModuleID ");
                        sbSQLQuery.AppendLine(" FROM UIModuleNet A");
                        sbSQLQuery.AppendLine(" WHERE A.FileName = @FileName AND A.FullTypeName = @FullTypeName ");
                        using (DbCommand cmd = db.GetSqlStringCommand(sbSQLQuery.ToString()))
                        {
                            cmd.Connection = conn;

                            db.AddInParameter(cmd, "FileName", DbType.AnsiString, FileName);
                            db.AddInParameter(cmd, "FullTypeName", DbType.AnsiString, FullTypeName);

                            // ExecuteScalar yields the first matching row's ModuleID, or null when
                            // no catalog row matches. A result that converts to a blank string
                            // returns false.
                            ModuleID = ConvertService.ConvertToString(cmd.ExecuteScalar());
                            if (string.IsNullOrWhiteSpace(ModuleID))
                            {
                                return false;
                            }
                        }
                    }
                    // The refresh and the create-if-missing step share one transaction.
                    DbTransaction trans = conn.BeginTransaction();

                    sbSQLQuery.Clear();
                    // For an existing visit only Modify_Date changes, and that is the column
                    // GetRecentlyModule orders by.
                    sbSQLQuery.AppendLine(" UPDATE A");
                    sbSQLQuery.AppendLine(" SET A.Modify_Date=GETDATE()");
                    sbSQLQuery.AppendLine(" FROM RecentlyVisitedModule A");
                    sbSQLQuery.AppendLine(" WHERE A.UserNo=@UserNo");
                    sbSQLQuery.AppendLine("                                 AND A.ModuleID=@ModuleID");

                    using(DbCommand cmd =db.GetSqlStringCommand(sbSQLQuery.ToString())){
                        cmd.Connection = conn;
                        cmd.Transaction = trans;

                        db.AddInParameter(cmd, "ModuleID", DbType.AnsiString, ModuleID);
                        db.AddInParameter(cmd, "UserNo", DbType.AnsiString, User_no);    
                        updateResult=cmd.ExecuteNonQuery();
                    }

                    sbSQLQuery.Clear();
                    sbSQLQuery.AppendLine(" INSERT INTO RecentlyVisitedModule([AutoID], [UserNo], [ModuleID], [Input_Date], [Modify_Date])");
                    sbSQLQuery.AppendLine(" SELECT NEWID(),@UserNo,@ModuleID,GETDATE(),GETDATE()");
                    // NOT EXISTS makes this an insert-if-missing. A first visit gives update 0 and
                    // insert 1, and a repeat visit gives update 1 and insert 0.
                    sbSQLQuery.AppendLine(" WHERE NOT EXISTS(SELECT 1 FROM RecentlyVisitedModule CA WHERE @UserNo=CA.UserNo AND @ModuleID=CA.ModuleID)");

                    using (DbCommand cmd = db.GetSqlStringCommand(sbSQLQuery.ToString()))
                    {
                        cmd.Connection = conn;
                        cmd.Transaction = trans;

                        db.AddInParameter(cmd, "ModuleID", DbType.AnsiString, ModuleID);
                        db.AddInParameter(cmd, "UserNo", DbType.AnsiString, User_no);
                        insertResult = cmd.ExecuteNonQuery();
                    }
                    trans.Commit();

                    // Either count above zero means the visit is recorded, so both cases above
                    // return true.
                    return updateResult > 0 || insertResult>0;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                finally 
                {
                    conn.Close();
                }
            }
        }
    }
}
