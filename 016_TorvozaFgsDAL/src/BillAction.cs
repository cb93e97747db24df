/*
 * Records, checks and clears a per-bill "Modify" marker in the BillAction table, and searches that
 * table's history. IsBillModifyStatus, WriteBillModifyStatus and DeleteBillModifyStatus all key on
 * the same three values: ActionID 'Modify', ModuleID and BillID. Used together, they act as a
 * claim, a check and a release on one bill. Find builds its filter through GetFindCondition, which
 * turns key/value rows into AND clauses with a matching parameter list. Each method opens its own
 * database through DatabaseService, so they share no state between calls.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Torvoza.Core;

namespace Torvoza.Fgs.DAL
{
    /// <summary>
    /// 单证操作历史
    /// </summary>
    public class BillAction
    {
        #region 单证状态 接口

        ///<summary>
        /// 修改 状态
        ///</summary>
        ///<param name="moduleid"></param>
        ///<param name="billid"></param>
        ///<returns></returns>
        public static bool IsBillModifyStatus(string moduleid, string billid)
        {
            Database dbwms = DatabaseService.NewDatabase();
            // Counts the 'Modify' rows for this module and bill. Any count above zero means the
            // marker written by WriteBillModifyStatus is present.
            string sql = "SELECT COUNT(*) FROM BillAction WHERE ActionID = @ActionID AND ModuleID = @ModuleID AND BillID = @BillID";
            DbCommand dbCommand = dbwms.GetSqlStringCommand(sql);
            dbwms.AddInParameter(dbCommand, "ActionID", DbType.AnsiString, "Modify");
            dbwms.AddInParameter(dbCommand, "ModuleID", DbType.AnsiString, moduleid);
            dbwms.AddInParameter(dbCommand, "BillID", DbType.AnsiString, billid);

            return DataConvert.ToInt(dbwms.ExecuteScalar(dbCommand)) > 0;
        }

        ///<summary>
        /// 修改单证状态
        ///</summary>
        ///<returns></returns>
        public static bool WriteBillModifyStatus( string moduleid, string billid, string userNo)
        {
            // Stays false when a marker already exists and when the insert affects no rows, so
            // true means this call created the marker.
            bool result = false;
            StringBuilder sb = new StringBuilder();
            Database dbwms = DatabaseService.NewDatabase();
            using (DbConnection dbConn = dbwms.CreateConnection())
            {
                // Both the count and the insert run on this one open connection, which the using
                // block closes on exit.
                dbConn.Open();

                sb.Length = 0;
                sb.AppendLine(" SELECT COUNT(*) ");
                sb.AppendLine(" FROM BillAction ");
                sb.AppendLine(" WHERE ActionID = @ActionID ");
                sb.AppendLine("   AND ModuleID = @ModuleID AND BillID = @BillID");

                DbCommand dbCommand = dbwms.GetSqlStringCommand(sb.ToString());
                dbwms.AddInParameter(dbCommand, "ActionID", DbType.AnsiString, "Modify");
                dbwms.AddInParameter(dbCommand, "ModuleID", DbType.AnsiString, moduleid);
                dbwms.AddInParameter(dbCommand, "BillID", DbType.AnsiString, billid);
                dbCommand.Connection = dbConn;

                int count = DataConvert.ToInt(dbCommand.ExecuteScalar());
                // The count gives an early exit. It cannot stand alone, because another caller may
                // insert between this check and the INSERT below.
                if (count == 0)
                {
                    sb.Length = 0;
                    sb.AppendLine(" INSERT INTO BillAction( [ID], [UserNo], [ModuleID], [BillID], [ActionID], [ActionTime])");
                    // NewID() gives each row a fresh GUID key, and GETDATE() stamps the database
                    // server's clock, not the client's.
                    sb.AppendLine(" SELECT NewID(), @UserNo, @ModuleID, @BillID, @ActionID, GETDATE()");
                    // The INSERT...SELECT yields a row only when no marker exists. UPDLOCK with
                    // HOLDLOCK keeps the checked range locked for the statement, so when two
                    // callers race, only one inserts and the other sees 0 rows affected.
                    sb.AppendLine(" WHERE NOT EXISTS (SELECT 1 FROM BillAction WITH (UPDLOCK, HOLDLOCK) WHERE ActionID = @ActionID AND ModuleID = @ModuleID AND BillID = @BillID)");

                    // A new command is built because this statement takes a different parameter
                    // set than the count query.
                    dbCommand = dbwms.GetSqlStringCommand(sb.ToString());
                    dbwms.AddInParameter(dbCommand, "UserNo", DbType.AnsiString, userNo);
                    dbwms.AddInParameter(dbCommand, "ModuleID", DbType.AnsiString, moduleid);
                    dbwms.AddInParameter(dbCommand, "BillID", DbType.AnsiString, billid);
                    dbwms.AddInParameter(dbCommand, "ActionID", DbType.AnsiString, "Modify");
                    dbCommand.Connection = dbConn;

                    int ret = dbCommand.ExecuteNonQuery();
                    if (ret > 0)
                        result = true;
                }
            }

            return result;
        }

        /// <summary>
        /// 删除单证状态
        /// </summary>
        /// <returns></returns>
        public static bool DeleteBillModifyStatus(string moduleid, string billid)
        {
            bool result = false;
            StringBuilder sb = new StringBuilder();
            Database dbwms = DatabaseService.NewDatabase();
            using (DbConnection dbConn = dbwms.CreateConnection())
            {
                dbConn.Open();

                sb.Length = 0;
                sb.AppendLine(" DELETE");
                sb.AppendLine(" FROM BillAction ");
                sb.AppendLine(" WHERE ActionID = @ActionID ");
                sb.AppendLine("   AND ModuleID = @ModuleID AND BillID = @BillID");

                DbCommand dbCommand = dbwms.GetSqlStringCommand(sb.ToString());
                dbwms.AddInParameter(dbCommand, "ActionID", DbType.AnsiString, "Modify");
                dbwms.AddInParameter(dbCommand, "ModuleID", DbType.AnsiString, moduleid);
                dbwms.AddInParameter(dbCommand, "BillID", DbType.AnsiString, billid);
                dbCommand.Connection = dbConn;

                // Removes every 'Modify' row for the module and bill. The result is true when at
                // least one row went, and false when none existed.
                int ret = dbCommand.ExecuteNonQuery();
                if (ret > 0)
                    result = true;
            }

            return result;
        }

        #endregion

        /// <summary>
        /// 选择
        /// </summary>
        /// <param name="dsCondition"></param>
        /// <returns></returns>
        public static DataSet Find(DataSet dsCondition)
        {
            DataSet ds = null;

            StringBuilder sb = new StringBuilder();

            string findCondition = string.Empty;
            // dsCondition must be non-null and hold at least one table; only its first table is
            // read as the condition list.
            ParameterList paramList = GetFindCondition(dsCondition.Tables[0], out findCondition);

            sb.Length = 0;
            sb.AppendLine(" SELECT A.[ID], A.[UserNo], D.[UserName], A.[ModuleID], C.[ModuleName], A.[BillID], A.[ActionID], B.[ActionName], A.[ActionTime]");
            sb.AppendLine(" FROM BillAction A");
            // LEFT JOINs keep history rows whose action, module or user has no match in the lookup
            // tables. The joined name columns are then null.
            sb.AppendLine("      LEFT JOIN DictBillAction B ON A.ActionID = B.ActionID");
            sb.AppendLine("      LEFT JOIN UIModuleNet C ON A.ModuleID = C.ModuleID");
            sb.AppendLine("      LEFT JOIN [Right] D ON A.UserNo = D.UserNo");
            // WHERE 1 = 1 lets every generated clause start with AND, and keeps the statement
            // valid when no condition applies.
            sb.AppendLine(" WHERE 1 = 1");
            sb.AppendLine(findCondition);

            Database db = DatabaseService.NewDatabase();
            DbCommand dbcmd = db.GetSqlStringCommand(sb.ToString());

            // Each generated clause has exactly one matching entry in paramList, added by
            // GetFindCondition in the same pass.
            for (int i = 0; i < paramList.Count; i++)
            {
                db.AddInParameter(dbcmd, paramList[i].Name, paramList[i].Type, paramList[i].value);
            }

            ds = db.ExecuteDataSet(dbcmd);
            ds.Tables[0].TableName = "BillAction";

            return ds;
        }

        /// <summary>
        /// 检测生成查询条件
        /// </summary>
        /// <param name="dtFindCondition"></param>
        /// <param name="conditionString"></param>
        /// <returns></returns>
        protected static ParameterList GetFindCondition(DataTable dtFindCondition, out string conditionString)
        {
            ParameterList paramList = new ParameterList();
            conditionString = string.Empty;

            // A null table yields no clauses and no parameters, so Find returns every history row.
            if (dtFindCondition == null)
                return paramList;

            StringBuilder sbConditionSql = new StringBuilder();

            foreach (DataRow dataRow in dtFindCondition.Rows)
            {
                // Each row is a key/value pair. Column ID names the filter and is lowered, so
                // 'UserNo' and 'USERNO' match alike. Column DATA holds the value. Keys not listed
                // below are ignored.
                string fieldName = dataRow["ID"].ToString().ToLower();
                object fieldValue = dataRow["DATA"];

                switch (fieldName)
                {
                    case "id":
                        sbConditionSql.AppendLine(" AND A.[ID] = @ID");
                        paramList.Add("@ID", DbType.Guid, DataConvert.ToGuid(fieldValue));
                        break;

                    // Text filters wrap the value in %, so it matches anywhere: UserNo 'ad'
                    // becomes '%ad%' and matches 'admin'. ID and ActionID use exact equality
                    // instead.
                    case "userno":
                        sbConditionSql.AppendLine(" AND A.[UserNo] LIKE @UserNo");
                        paramList.Add("@UserNo", DbType.AnsiString, "%" + DataConvert.ToString(fieldValue) + "%");
                        break;

                    case "username":
                        sbConditionSql.AppendLine(" AND D.[UserName] LIKE @UserName");
                        paramList.Add("@UserName", DbType.AnsiString, "%" + DataConvert.ToString(fieldValue) + "%");
                        break;


                    case "moduleid":
                        sbConditionSql.AppendLine(" AND A.[ModuleID] LIKE @ModuleID");
                        paramList.Add("@ModuleID", DbType.AnsiString, "%" + DataConvert.ToString(fieldValue) + "%");
                        break;

                    case "modulename":
                        sbConditionSql.AppendLine(" AND C.[ModuleName] LIKE @ModuleName");
                        paramList.Add("@ModuleName", DbType.AnsiString, "%" + DataConvert.ToString(fieldValue) + "%");
                        break;

                    case "billid":
                        sbConditionSql.AppendLine(" AND A.[BillID] LIKE @BillID");
                        paramList.Add("@BillID", DbType.AnsiString, "%" + DataConvert.ToString(fieldValue) + "%");
                        break;

                    case "actionid":
                        sbConditionSql.AppendLine(" AND A.[ActionID] = @ActionID");
                        paramList.Add("@ActionID", DbType.AnsiString, DataConvert.ToString(fieldValue));
                        break;

                    case "actionname":
                        sbConditionSql.AppendLine(" AND B.[ActionName] LIKE @ActionName");
                        paramList.Add("@ActionName", DbType.AnsiString, "%" + DataConvert.ToString(fieldValue) + "%");
                        break;

                    // Begin and end times are both inclusive. Supplying only one leaves the range
                    // open on the other side.
                    case "actionbegintime":
                        sbConditionSql.AppendLine(" AND A.[ActionTime] >= @ActionBeginTime");
                        paramList.Add("@ActionBeginTime", DbType.DateTime, DataConvert.ToDateTime(fieldValue));
                        break;

                    case "actionendtime":
                        sbConditionSql.AppendLine(" AND A.[ActionTime] <= @ActionEndTime");
                        paramList.Add("@ActionEndTime", DbType.DateTime, DataConvert.ToDateTime(fieldValue));
                        break;
                }
            }

            // A key repeated in two rows appends its clause and its parameter twice, under the
            // same parameter name.
            conditionString = sbConditionSql.ToString();

            return paramList;
        }


    }
}
