/*
 * Creates member (CustomerVIP) records for the phone numbers on a batch of retail orders, and
 * fills in the MobileTelPDDIndex search index for existing members. The generate methods read the
 * customer's KS2_ options to choose how card numbers are made, fetch the order rows that have no
 * matching member, and build new rows in an empty table shaped like CustomerVIP. They bulk-copy
 * those rows and queue one "member" task per card inside a single transaction, then run the tasks
 * through CentralAPI after the commit. The GetNotVip… queries all copy the caller's order table
 * into a SQL temp table and exclude phones already held by a member. Apart from GetCustomerInfo,
 * which runs on the caller's connection, each helper opens its own connection.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Security.Cryptography;
using System.Text;
using Torvoza.Core;
using System.Collections.Generic;
using System.Linq;
using Torvoza.Common.Dal;
using Torvoza.DataTableEx;
using Torvoza.Central;
using Torvoza.Kingshop.SafeController;

namespace Torvoza.Kingshop.NewDal
{
    public partial class KS2_RetailOrderProcess
    {
        #region 零售订单，生成或者更新会员信息
        /// <summary>
        /// 订单未生成会员建立创建索引
        /// </summary>
        /// <param name="dtRetailOrderID"></param>
        private void CreateVipIndex(DataTable dtRetailOrderID,string ksCustomer_ID)
        {
            // A blank customer ID ends the method before any connection is opened, because the
            // SessionKey used for encryption is read per customer.
            if (string.IsNullOrWhiteSpace(ksCustomer_ID))
            {
                return;
            }
            // This one builder is reused for every statement, including inside GetCustomerInfo, so
            // the catch block logs whichever SQL text was built last.
            StringBuilder sbSql = new StringBuilder();
            Database db = DatabaseService.NewDatabase();
            DbCommand cmd = null;
            try
            {
                using (DbConnection conn = db.CreateConnection())
                {
                    conn.Open();
                    //检查会员密钥
                    DataTable kS2_Customer = null;
                    DataTable dtCustomerVip = null;
                    //获取会员是否加密
                    kS2_Customer = GetCustomerInfo(ksCustomer_ID, sbSql, db, cmd, conn);
                    if (kS2_Customer == null || kS2_Customer.Rows.Count <= 0)
                    {
                        return;
                    }
                    sbSql.Clear();
                    // Selects every CustomerVIP row that has a non-empty MobileTel and a null or
                    // empty MobileTelPDDIndex. There is no customer filter, so ksCustomer_ID only
                    // decides which SessionKey encrypts them. The aliases give the rows the order
                    // column names RetailOrderID and ReceiverMobile, which the index and the join
                    // below key on.
                    sbSql.AppendLine(" SELECT  A.VIP RetailOrderID,A.MobileTel ReceiverMobile");
                    sbSql.AppendLine(" FROM CustomerVIP A ");
                    sbSql.AppendLine(" WHERE 1=1");
                    sbSql.AppendLine(" AND ISNULL(A.MobileTelPDDIndex,'')=''");
                    sbSql.AppendLine(" AND A.MobileTel<>''");

                    using (cmd = db.GetSqlStringCommand(sbSql.ToString()))
                    {
                        cmd.Connection = conn;
                        dtCustomerVip = db.ExecuteDataSet(cmd).Tables[0];
                    }
                    if (dtCustomerVip == null || dtCustomerVip.Rows.Count <= 0)
                    {
                        return;
                    }
                    // Without a SessionKey nothing can be encrypted, so the method returns and the
                    // members keep their empty index.
                    string sessionKey = ConvertService.ConvertToString(kS2_Customer.Rows[0]["SessionKey"]);
                    if (string.IsNullOrWhiteSpace(sessionKey))
                    {

                        return;
                    }
                    //加密处理
                    PDDSafeController.EncryptReceiverInfo(sessionKey, dtCustomerVip);
                    // The update reads ReceiverMobileStringIndex from this temp table, a column
                    // the select above does not produce. It therefore has to be in dtCustomerVip
                    // after EncryptReceiverInfo, or the update fails and is logged.
                    string sqlTmpTableName = DatabaseService.DataTableToSqlTmpTable(db, conn, dtCustomerVip);
                    Tool.CreateClusteredIndex(db, conn, sbSql, sqlTmpTableName, "RetailOrderID");
                    //更新加密索引
                    sbSql.Clear();
                    // Joins back on VIP = RetailOrderID, which holds the card number because of
                    // the alias. Only rows that got a non-empty index are written, so a member
                    // whose encryption produced nothing stays eligible for the next run.
                    sbSql.AppendLine(" UPDATE A");
                    sbSql.AppendLine(" SET A.MobileTelPDDIndex=B.ReceiverMobileStringIndex");
                    sbSql.AppendLine(" FROM CustomerVIP A");
                    sbSql.AppendLine(" INNER JOIN [" + sqlTmpTableName + "] B ON A.VIP=B.RetailOrderID");
                    sbSql.AppendLine(" WHERE 1=1");
                    sbSql.AppendLine(" AND ISNULL(B.ReceiverMobileStringIndex,'')<>''");

                    using (cmd = db.GetSqlStringCommand(sbSql.ToString()))
                    {
                        cmd.Connection = conn;
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are logged with the last SQL text and then swallowed, so callers never
                // learn that the index update failed.
                Log.Instance.SaveLog("KS2_RetailOrderProcess.GetNotVipRetailOrder(DataTable dtRetailOrderID)", ex, sbSql.ToString());
            }
        }
        /// <summary>
        /// Reads KSCustomer_ID, SessionKey and PlatformID for one customer on the connection the
        /// caller supplies. It returns a table that may have zero rows, so every caller checks
        /// Rows.Count. A null builder is replaced locally; a builder that is passed in is cleared
        /// and overwritten.
        /// </summary>
        private static DataTable GetCustomerInfo(string ksCustomer_ID, StringBuilder sb, Database db, DbCommand cmd, DbConnection conn)
        {
            if (sb == null)
            {
                sb = new StringBuilder();
            }
            DataTable kS2_Customer = null;
            sb.Clear();
            sb.AppendLine(" SELECT A.KSCustomer_ID,A.SessionKey,A.PlatformID");
            sb.AppendLine(" FROM KS2_Customer A");
            sb.AppendLine(" WHERE 1=1");
            sb.AppendLine(" AND A.KSCustomer_ID=@KSCustomer_ID");
            // cmd is a by-value parameter, so the command created and disposed here never reaches
            // the caller's variable.
            using (cmd = db.GetSqlStringCommand(sb.ToString()))
            {
                cmd.Connection = conn;
                db.AddInParameter(cmd, "KSCustomer_ID", DbType.AnsiString, ksCustomer_ID);
                kS2_Customer = db.ExecuteDataSet(cmd).Tables[0];
            }

            return kS2_Customer;
        }
        /// <summary>
        /// Generation runs first so that UpdateRetailOrderVipInfoEncrypt runs after the new members
        /// exist. Both calls share one try, so an exception in generation skips the update, and the
        /// exception is logged rather than rethrown.
        /// </summary>
        private void GenerateVipInfoAndUpdateRetailOrderEncryptThread(DataTable dtRetailOrderID, string ksCustomer_ID)
        {
            try
            {
                GenerateVipInfoEncrypt(dtRetailOrderID, ksCustomer_ID);
                UpdateRetailOrderVipInfoEncrypt(dtRetailOrderID, ksCustomer_ID);
            }
            catch (Exception ex)
            {
                Log.Instance.SaveLog("KS2_RetailOrderProcess.GenerateVipInfoAndUpdateRetailOrderThread(DataTable dtRetailOrderID, string ksCustomer_ID)", ex, string.Empty);
            }
        }
        /// <summary>
        /// The same flow as GenerateVipInfo, with three differences: there is no platform check,
        /// candidates come from GetNotVipRetailOrderEncrypt, and MobileTelPDDIndex is never set.
        /// New rows therefore keep a null index, which CreateVipIndex later picks up. Null or empty
        /// input returns at once.
        /// </summary>
        private void GenerateVipInfoEncrypt(DataTable dtRetailOrderID, string ksCustomer_ID)
        {
            if (dtRetailOrderID == null || dtRetailOrderID.Rows.Count == 0)
            {
                return;
            }
            KS2_OptionsProcess bllOptions = new KS2_OptionsProcess();
            Database db = DatabaseService.NewDatabase();
            DbConnection conn = null;

            try
            {
                // Both options are read before the type check. KS2_VipType "3" means no card
                // numbers, so no connection is opened and nothing is generated.
                string vipType = bllOptions.GetOptionsData(ksCustomer_ID, "KS2_VipType"); //VIP会员类型，1表示手机号码为会员卡号，2表示系统自动生成会员卡号，3表示没有会员卡号
                string vipGradeGroup = bllOptions.GetOptionsData(ksCustomer_ID, "KS2_VipGradeGroup");//会员等级组别[1=线上,2=线下,空=通用)

                if (vipType == "3")
                {
                    return;
                }

                conn = db.CreateConnection();
                conn.Open();

                string vipFixedChar = string.Empty; //系统自动生成的会员卡号固定字符
                int vipLength = 8;        //系统自动生成的会员卡号长度

                // Only type "2" reads the prefix and the running-number length; any other type
                // uses the receiver's phone number as the card number. An empty length option
                // falls back to 8, and a non-numeric one makes Convert.ToInt32 throw into the
                // catch below.
                if (vipType == "2")
                {
                    vipFixedChar = bllOptions.GetOptionsData(ksCustomer_ID, "KS2_VipCardFixedChar");
                    string strvipLength = bllOptions.GetOptionsData(ksCustomer_ID, "KS2_VipCardFlowLength");
                    vipLength = string.IsNullOrEmpty(strvipLength) ? 8 : Convert.ToInt32(strvipLength);
                }
                // Returns only orders whose phone matches no existing member by MobileTel or VIP.
                // A zero-row result returns before any transaction is started.
                DataTable dtNotVipRetailOrder = GetNotVipRetailOrderEncrypt(dtRetailOrderID);

                if (dtNotVipRetailOrder.Rows.Count == 0)
                {
                    return;
                }

                // Only the first grade row is used. When there is no row, the grade stays null, no
                // Discount is written and ExpireDate stays 9999-01-01.
                DataTable dtVipGrade = GetDefaultVipGrade(vipGradeGroup);
                DataTable dtCustomerVIP = GetCustomerVIPEmpty();
                dtCustomerVIP.TableName = "CustomerVIP";
                string memberPhone;
                List<string> memberPhoneList = new List<string>();
                string vipGrade = null; string nextVipId; string memberPwd;
                decimal? discount = null;
                DateTime expireDate = new DateTime(9999, 1, 1);


                if (dtVipGrade.Rows.Count > 0)
                {
                    vipGrade = ConvertService.ConvertToString(dtVipGrade.Rows[0]["VipGrade"]);
                    if (dtVipGrade.Rows[0]["Discount"] != System.DBNull.Value)
                    {
                        discount = ConvertService.ConvertToDecimal(dtVipGrade.Rows[0]["Discount"]);

                    }

                    if (dtVipGrade.Rows[0]["ValidDays"] != System.DBNull.Value)
                    {
                        // ValidDays counts from today's date at midnight. For example, ValidDays
                        // 365 on 2 March gives an ExpireDate of the same date one year later (2
                        // March, or 1 March after a 29 February). A null ValidDays keeps the
                        // 9999-01-01 default.
                        expireDate = DateTime.Now.Date.AddDays(ConvertService.ConvertToInt(dtVipGrade.Rows[0]["ValidDays"]));

                    }
                }
                // The transaction covers the task inserts and the bulk copy, so either all new
                // members and their tasks are stored or none are. GetNextVIPID runs on its own
                // connection outside it.
                DbTransaction tran = conn.BeginTransaction();
                List<int> taskList = new List<int>();
                foreach (DataRow dr in dtNotVipRetailOrder.Rows)
                {
                    memberPhone = dr["ReceiverMobile"].ToString().Trim();
                    // DISTINCT in the query does not stop one phone appearing with different names
                    // or addresses, so a second row for a phone already seen in this batch is
                    // skipped. Each phone then gets exactly one member.
                    if (memberPhoneList.Contains(memberPhone))
                    {
                        continue;
                    }
                    memberPhoneList.Add(memberPhone);

                    //手机号码为会员帐号
                    nextVipId = vipType == "2" ? GetNextVIPID(vipFixedChar, vipLength) : dr["ReceiverMobile"].ToString().Trim();
                    //默认密码
                    memberPwd = Encrypt(nextVipId + "888888");

                    // For type "2" the card number comes from p_GetMaxID; otherwise it is the
                    // trimmed phone. The default password is the hash of the card number followed
                    // by 888888, for example Encrypt("A0001888888") for card "A0001".
                    DataRow newCustomerVIP = dtCustomerVIP.NewRow();
                    newCustomerVIP["VIP"] = nextVipId;
                    newCustomerVIP["BegainDate"] = System.DateTime.Now.Date;
                    newCustomerVIP["ExpireDate"] = expireDate;

                    newCustomerVIP["Name"] = dr["ReceiverName"];
                    newCustomerVIP["MobileTel"] = dr["ReceiverMobile"];
                    newCustomerVIP["Customer_ID"] = dr["Customer_ID"];//赋予账号id
                    newCustomerVIP["EngName"] = dr["BuyerNo"];
                    // Discount is written only when the grade row had one, so otherwise the column
                    // is left null rather than set to zero.
                    newCustomerVIP["Address"] = dr["ReceiverAddress"]; if (discount != null) newCustomerVIP["Discount"] = discount;
                    newCustomerVIP["Status"] = "正常";
                    newCustomerVIP["Passwords"] = memberPwd;
                    newCustomerVIP["VipGrade"] = vipGrade;

                    newCustomerVIP["Input_Date"] = System.DateTime.Now;
                    newCustomerVIP["Posted"] = true;
                    newCustomerVIP["isExchange"] = false;
                    // The string is converted to the BirthDate column's type when it is assigned,
                    // giving a fixed placeholder date for every generated member.
                    newCustomerVIP["BirthDate"] = "1900-01-01";

                    newCustomerVIP["UpdateTime"] = System.DateTime.Now;
                    dtCustomerVIP.Rows.Add(newCustomerVIP);
                    // Each member gets one "member" sync task, inserted in the same transaction.
                    // Its ID is kept so the task can be run once the rows are committed.
                    taskList.Add(Task.AddTask(db, conn, tran, "member", nextVipId, Task.TaskType.ManualSyncTask));
                }
                // Tool.SqlBulkCopyToTable receives only the table, whose TableName was set to
                // CustomerVIP above, and it runs inside the same transaction.
                Tool.SqlBulkCopyToTable(conn, tran, dtCustomerVIP);
                tran.Commit();
                // Tasks run only after the commit, so they never refer to members that could still
                // be rolled back. A failure here comes after the commit, so members already saved
                // stay saved.
                foreach (var item in taskList)
                {
                    CentralAPI.ExecuteTask(item);
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and then rethrown, so the caller still sees it. The
                // finally block closes the connection either way.
                Log.Instance.SaveLog("KS2_RetailOrder.GenerateVipInfo(DataTable dtRetailOrderID, string ksCustomer_ID)", ex,string.Empty);
                throw ex;
            }
            finally
            {
                if (conn != null)
                {
                    conn.Close();
                }
            }
        }
        /// <summary>
        /// Generates members from order phone numbers that are stored unencrypted. It first reads
        /// the customer's PlatformID and stops for the platform IDs listed in the switch. Otherwise
        /// it follows the same option, grade, transaction and task sequence as
        /// GenerateVipInfoEncrypt.
        /// </summary>
        private void GenerateVipInfo(DataTable dtRetailOrderID, string ksCustomer_ID)
        {
            if (dtRetailOrderID == null || dtRetailOrderID.Rows.Count == 0)
            {
                return;
            }
            KS2_OptionsProcess bllOptions = new KS2_OptionsProcess();
            Database db = DatabaseService.NewDatabase();
            DbConnection conn = null;

            try
            {
                string vipType = bllOptions.GetOptionsData(ksCustomer_ID, "KS2_VipType"); //VIP会员类型，1表示手机号码为会员卡号，2表示系统自动生成会员卡号，3表示没有会员卡号
                string vipGradeGroup = bllOptions.GetOptionsData(ksCustomer_ID, "KS2_VipGradeGroup");//会员等级组别[1=线上,2=线下,空=通用)

                if (vipType == "3")
                {
                    return;
                }

                conn = db.CreateConnection();
                conn.Open();

                string vipFixedChar = string.Empty; //系统自动生成的会员卡号固定字符
                int vipLength = 8;        //系统自动生成的会员卡号长度

                if (vipType == "2")
                {
                    vipFixedChar = bllOptions.GetOptionsData(ksCustomer_ID, "KS2_VipCardFixedChar");
                    string strvipLength = bllOptions.GetOptionsData(ksCustomer_ID, "KS2_VipCardFlowLength");
                    vipLength = string.IsNullOrEmpty(strvipLength) ? 8 : Convert.ToInt32(strvipLength);
                }

                DataTable kS2_Customer = null;
                // Passing null for the builder and the command makes GetCustomerInfo use its own.
                // A missing customer row leaves platformID at 0, which takes the default branch.
                kS2_Customer = GetCustomerInfo(ksCustomer_ID, null, db, null, conn);
                int platformID = 0;
                DataTable dtNotVipRetailOrder;
                if (kS2_Customer != null && kS2_Customer.Rows.Count > 0)
                {
                    platformID = ConvertService.ConvertToInt(kS2_Customer.Rows[0]["PlatformID"]);
                }
                // For the listed platform IDs the method only writes a log line and returns, so no
                // member is generated from their orders here. dtNotVipRetailOrder is assigned only
                // in the default branch, which is the only path that goes on past the switch.
                switch (platformID)
                {
                    case 29: //淘宝
                    case 35: //京东
                    case 37: //京东厂直
                    case 1: //有赞
                    case 2: //拼多多
                    case 36: //唯品会MP
                    case 20: //小店
                    case 39: //腾讯云Mall
                    case 42: //快手
                    case 43://驿氪
                        Log.Instance.SaveLog("下载订单生成会员", "淘宝、京东、京东厂直、有赞、拼多多、唯品会MP、小店、腾讯云Mall、快手或者驿氪平台不生成会员");
                        return;
                    default:
                        // The default branch keeps only orders whose VIP column is blank and whose
                        // phone matches no existing member.
                        dtNotVipRetailOrder = GetNotVipRetailOrder(dtRetailOrderID);
                        break;
                }


                // An empty candidate list ends the method before the grade lookup and before a
                // transaction is opened.
                if (dtNotVipRetailOrder.Rows.Count == 0 || dtNotVipRetailOrder.Rows.Count == 0)
                {
                    return;
                }

                DataTable dtVipGrade = GetDefaultVipGrade(vipGradeGroup);
                DataTable dtCustomerVIP = GetCustomerVIPEmpty();
                dtCustomerVIP.TableName = "CustomerVIP";
                string memberPhone;
                List<string> memberPhoneList = new List<string>();
                string vipGrade = null; string nextVipId; string memberPwd;
                decimal? discount = null;
                DateTime expireDate = new DateTime(9999, 1, 1);


                if (dtVipGrade.Rows.Count > 0)
                {
                    vipGrade = ConvertService.ConvertToString(dtVipGrade.Rows[0]["VipGrade"]);
                    if (dtVipGrade.Rows[0]["Discount"] != System.DBNull.Value)
                    {
                        discount = ConvertService.ConvertToDecimal(dtVipGrade.Rows[0]["Discount"]);

                    }

                    if (dtVipGrade.Rows[0]["ValidDays"] != System.DBNull.Value)
                    {
                        expireDate = DateTime.Now.Date.AddDays(ConvertService.ConvertToInt(dtVipGrade.Rows[0]["ValidDays"]));

                    }
                }
                DbTransaction tran = conn.BeginTransaction();
                List<int> taskList = new List<int>();
                foreach (DataRow dr in dtNotVipRetailOrder.Rows)
                {
                    memberPhone = dr["ReceiverMobile"].ToString().Trim();
                    // Blank phones are skipped here as well as in the SQL, so a phone made only of
                    // spaces never becomes a card number or a dedupe key.
                    if (string.IsNullOrWhiteSpace(memberPhone)) { continue; }
                    if (memberPhoneList.Contains(memberPhone))
                    {
                        continue;
                    }
                    memberPhoneList.Add(memberPhone);

                    //手机号码为会员帐号
                    nextVipId = vipType == "2" ? GetNextVIPID(vipFixedChar, vipLength) : dr["ReceiverMobile"].ToString().Trim();
                    //默认密码
                    memberPwd = Encrypt(nextVipId + "888888");

                    DataRow newCustomerVIP = dtCustomerVIP.NewRow();
                    newCustomerVIP["VIP"] = nextVipId;
                    newCustomerVIP["BegainDate"] = System.DateTime.Now.Date;
                    newCustomerVIP["ExpireDate"] = expireDate;

                    newCustomerVIP["Name"] = dr["ReceiverName"];
                    newCustomerVIP["MobileTel"] = dr["ReceiverMobile"];
                    newCustomerVIP["Customer_ID"] = dr["Customer_ID"];//赋予账号id
                    newCustomerVIP["EngName"] = dr["BuyerNo"];
                    newCustomerVIP["Address"] = dr["ReceiverAddress"]; if (discount != null) newCustomerVIP["Discount"] = discount;
                    newCustomerVIP["Status"] = "正常";
                    newCustomerVIP["Passwords"] = memberPwd;
                    newCustomerVIP["VipGrade"] = vipGrade;

                    newCustomerVIP["Input_Date"] = System.DateTime.Now;
                    newCustomerVIP["Posted"] = true;
                    newCustomerVIP["isExchange"] = false;
                    newCustomerVIP["BirthDate"] = "1900-01-01";

                    newCustomerVIP["UpdateTime"] = System.DateTime.Now;
                    // GetNotVipRetailOrder always selects '' as ReceiverMobileStringIndex, so
                    // these members get an empty index. That makes them candidates for
                    // CreateVipIndex.
                    newCustomerVIP["MobileTelPDDIndex"] = dr["ReceiverMobileStringIndex"];
                    dtCustomerVIP.Rows.Add(newCustomerVIP);
                    taskList.Add(Task.AddTask(db, conn, tran, "member", nextVipId, Task.TaskType.ManualSyncTask));
                }
                // The bulk copy, the commit and the task execution follow the same order and rules
                // as in GenerateVipInfoEncrypt.
                Tool.SqlBulkCopyToTable(conn, tran, dtCustomerVIP);
                tran.Commit();
                foreach (var item in taskList)
                {
                    CentralAPI.ExecuteTask(item);
                }
            }
            catch (Exception ex)
            {
                Log.Instance.SaveLog("KS2_RetailOrder.GenerateVipInfo(DataTable dtRetailOrderID, string ksCustomer_ID)", ex,  string.Empty);
                throw ex;
            }
            finally
            {
                if (conn != null)
                {
                    conn.Close();
                }
            }
        }
        /// <summary>
        /// MD5 加密
        /// </summary>
        /// <param name="strPwd"></param>
        /// <returns></returns>
        private string Encrypt(string strPwd)
        {
            // Hashes the string with MD5 and returns a lowercase hex string. The generate methods
            // use it to build the default member password.
            MD5 md5 = new MD5CryptoServiceProvider();
            byte[] inputBye;
            byte[] outputBye;
            string outputStr = "";
            // Encoding.Default is the machine's ANSI code page on .NET Framework, so any non-ASCII
            // characters hash differently on machines with different code pages.
            inputBye = Encoding.Default.GetBytes(strPwd);

            outputBye = md5.ComputeHash(inputBye);
            md5.Clear();
            for (int i = 0; i <= outputBye.Length - 2; i++)
            {
                // ToString("x") gives a single digit for bytes below 16, for example 0x0A gives
                // "a", so PadLeft turns it into "0a" and every byte takes two characters.
                outputStr += outputBye[i].ToString("x").PadLeft(2, '0');
            }

            return outputStr;
        }

        /// <summary>
        /// 获取下一个会员ID
        /// </summary>
        /// <param name="vipFixedChar">会员卡固定字符</param>
        /// <param name="vipLength">流水账长度</param>
        /// <returns></returns>
        private string GetNextVIPID(string vipFixedChar, int vipLength)
        {
            // Asks the stored procedure p_GetMaxID for the next card number in CustomerVIP.VIP
            // with the given prefix and running-number length. It uses a new connection on each
            // call, so it does not see rows waiting in the caller's uncommitted batch.
            Database db = DatabaseService.NewDatabase();
            DbCommand cmd = null;

            try
            {
                using (DbConnection conn = db.CreateConnection())
                {
                    conn.Open();
                    // The procedure returns the number through the MaxID output parameter, which
                    // is declared with a size of 50. ExecuteNonQuery is used because no result set
                    // is read.
                    using (cmd = db.GetStoredProcCommand("p_GetMaxID"))
                    {
                        db.AddInParameter(cmd, "TableName", DbType.AnsiString, "CustomerVIP");
                        db.AddInParameter(cmd, "ColumnName", DbType.AnsiString, "VIP");
                        db.AddInParameter(cmd, "Prefix", DbType.AnsiString, vipFixedChar);
                        db.AddInParameter(cmd, "MaxLength", DbType.Int32, vipLength);

                        db.AddOutParameter(cmd, "MaxID", DbType.AnsiString, 50);

                        cmd.Connection = conn;
                        db.ExecuteNonQuery(cmd);

                        // The output value is trimmed before use, because it becomes the primary
                        // card number and its default password is hashed from it.
                        return db.GetParameterValue(cmd, "MaxID").ToString().Trim();
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Instance.SaveLog("KS2_RetailOrder.GetNextVIPID(string vipFixedChar, int vipLength)", ex,"p_GetMaxID");
                // A bare throw keeps the original stack trace. The calling generate method then
                // logs the failure again and aborts the whole batch.
                throw;
            }
        }

        /// <summary>
        /// 获取空VIP表字段
        /// </summary>
        /// <returns></returns>
        private DataTable GetCustomerVIPEmpty()
        {
            // Returns an empty table with exactly the CustomerVIP columns the generate methods
            // fill. TOP(0) together with WHERE 1 = 2 returns only the schema, so the bulk copy
            // source columns match the destination by name and type.
            StringBuilder sbSql = new StringBuilder();
            Database db = DatabaseService.NewDatabase();
            DbCommand cmd = null;

            try
            {
                using (DbConnection conn = db.CreateConnection())
                {
                    conn.Open();
                    sbSql.Length = 0;

                    // Any column added to this list has to be filled or allowed null by the
                    // generate methods, because every row built from this table is bulk-copied as
                    // it is.
                    sbSql.AppendLine("SELECT TOP(0) A.VIP");
                    sbSql.AppendLine("    , A.BegainDate");
                    sbSql.AppendLine("    , A.ExpireDate");
                    sbSql.AppendLine("    , A.Name");
                    sbSql.AppendLine("    , A.MobileTel");
                    sbSql.AppendLine("    , A.Customer_ID");
                    sbSql.AppendLine("    , A.EngName");
                    sbSql.AppendLine("    , A.Address");
                    sbSql.AppendLine("    , A.Discount");
                    sbSql.AppendLine("    , A.Status");
                    sbSql.AppendLine("    , A.Passwords");
                    sbSql.AppendLine("    , A.VipGrade");
                    sbSql.AppendLine("    , A.Input_Date");
                    sbSql.AppendLine("    , A.Posted");
                    sbSql.AppendLine("    , A.isExchange");
                    sbSql.AppendLine("    , A.UpdateTime");
                    sbSql.AppendLine("    , A.BirthDate");
                    sbSql.AppendLine("    , A.MobileTelPDDIndex");
                    sbSql.AppendLine(" FROM CustomerVIP A WITH(NOLOCK)");
                    sbSql.AppendLine(" WHERE 1 = 2");

                    using (cmd = db.GetSqlStringCommand(sbSql.ToString()))
                    {
                        cmd.Connection = conn;
                        return db.ExecuteDataSet(cmd).Tables[0];
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Instance.SaveLog("KS2_RetailOrder.GetCustomerVIPEmpty()", ex, sbSql.ToString());
                throw;
            }
        }

        /// <summary>
        /// Chooses the grade given to new members. The result has one row or none, and callers fall
        /// back to a null grade and far expiry when it is empty.
        /// </summary>
        private DataTable GetDefaultVipGrade(string vipGradeGroup)
        {
            StringBuilder sbSql = new StringBuilder();
            Database db = DatabaseService.NewDatabase();
            DbCommand cmd = null;

            try
            {
                using (DbConnection conn = db.CreateConnection())
                {
                    conn.Open();
                    sbSql.Length = 0;

                    sbSql.AppendLine("SELECT TOP(1) A.VipGrade");
                    sbSql.AppendLine("    , A.ValidDays");
                    sbSql.AppendLine("    , A.Discount");
                    sbSql.AppendLine(" FROM VipGrade A WITH(NOLOCK)");
                    sbSql.AppendLine(" WHERE 1=1");
                    // With a group, the grade is limited to that group, and ORDER BY IsDefault
                    // DESC makes the group's default grade win. A group with no default still
                    // yields one of its grades.
                    if (!string.IsNullOrEmpty(vipGradeGroup))
                    {
                        sbSql.AppendLine("AND A.VipGradeGroup=@VipGradeGroup");
                        sbSql.AppendLine("ORDER BY IsDefault DESC");
                    }
                    else
                    {
                        // Without a group, only grades marked IsDefault = 1 qualify. There is no
                        // ORDER BY, so if several qualify, which one TOP(1) returns is not fixed.
                        sbSql.AppendLine("AND A.IsDefault =1"); //默认等级
                    }

                    using (cmd = db.GetSqlStringCommand(sbSql.ToString()))
                    {
                        cmd.Connection = conn;
                        // The parameter is added only when the SQL text contains @VipGradeGroup;
                        // the two checks must stay in step.
                        if (!string.IsNullOrEmpty(vipGradeGroup))
                        {
                            db.AddInParameter(cmd, "VipGradeGroup", DbType.AnsiString, vipGradeGroup);
                        }
                        return db.ExecuteDataSet(cmd).Tables[0];
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Instance.SaveLog("KS2_RetailOrder.GetDefaultVipGrade()", ex,sbSql.ToString());
                throw;
            }
        }

        /// <summary>
        /// Finds the orders in the batch whose receiver phone has no member yet. The caller's table
        /// must carry RetailOrderID, ReceiverMobile, ReceiverNameOriginal and
        /// ReceiverAddressOriginal, because the SQL reads them from the temp copy.
        /// </summary>
        private DataTable GetNotVipRetailOrder(DataTable dtRetailOrderID)
        {
            StringBuilder sbSql = new StringBuilder();
            Database db = DatabaseService.NewDatabase();
            DbCommand cmd = null;

            try
            {
                using (DbConnection conn = db.CreateConnection())
                {
                    conn.Open();

                    // The caller's table is copied to a SQL temp table and indexed on both join
                    // keys, RetailOrderID for the order join and ReceiverMobile for the member
                    // match.
                    string sqlTmpTableName = DatabaseService.DataTableToSqlTmpTable(db, conn, dtRetailOrderID);
                    Tool.CreateClusteredIndex(db, conn, sbSql, sqlTmpTableName, "RetailOrderID");
                    Tool.CreateIndex(db, conn, sbSql, sqlTmpTableName,"ReceiverMobile");
                    string tmpTableName = DatabaseService.NewTempTableName();

                    // Both statements run in one batch on one connection. The SELECT INTO temp
                    // table of existing members with matching phones therefore exists when the
                    // second statement reads it.
                    sbSql.Length = 0;
                    sbSql.AppendLine("SELECT A.VIP");
                    sbSql.AppendLine("    , A.MobileTel");
                    sbSql.AppendLine(" INTO [" + tmpTableName + "]");
                    sbSql.AppendLine(" FROM CustomerVIP A WITH(NOLOCK)");
                    sbSql.AppendLine(" INNER JOIN [" + sqlTmpTableName + "] B WITH(NOLOCK) ON B.ReceiverMobile = A.MobileTel");
                    sbSql.AppendLine(" WHERE EXISTS(SELECT 1 FROM [" + sqlTmpTableName + "] CA WHERE CA.RetailOrderID = B.RetailOrderID)");
                    // For PlatformID 2 the name and address come from the *Original columns of the
                    // caller's table; otherwise they come from KS2_RetailOrder.
                    // ReceiverMobileStringIndex is always the literal '', which GenerateVipInfo
                    // copies into MobileTelPDDIndex.
                    sbSql.AppendLine("SELECT DISTINCT B.ReceiverMobile,CASE WHEN A.PlatformID=2 THEN B.ReceiverNameOriginal ELSE A.ReceiverName END ReceiverName, A.KSCustomer_ID,A.BuyerNo,CASE WHEN A.PlatformID=2 THEN B.ReceiverAddressOriginal ELSE A.ReceiverAddress END ReceiverAddress,KC.Customer_ID,'' ReceiverMobileStringIndex");
                    sbSql.AppendLine(" FROM KS2_RetailOrder A WITH(NOLOCK)");
                    sbSql.AppendLine(" INNER JOIN ["+ sqlTmpTableName + "] B ON A.RetailOrderID =B.RetailOrderID");
                    sbSql.AppendLine(" INNER JOIN KS2_Customer KC ON A.KSCustomer_ID =KC.KSCustomer_ID");
                    sbSql.AppendLine(" WHERE 1=1");
                    // An order is dropped when its phone equals an existing member's MobileTel or
                    // VIP, which also covers members whose card number is the phone.
                    sbSql.AppendLine(" AND NOT EXISTS(SELECT 1 FROM [" + tmpTableName + "] CA WHERE B.ReceiverMobile = CA.MobileTel OR B.ReceiverMobile = CA.VIP)");
                    sbSql.AppendLine(" AND B.ReceiverMobile > ''");
                    // Only orders whose own VIP column is null or blank are returned, so orders
                    // already linked to a member produce no new one.
                    sbSql.AppendLine(" AND RTRIM(ISNULL(A.VIP, '')) = ''");

                    using (cmd = db.GetSqlStringCommand(sbSql.ToString()))
                    {
                        cmd.Connection = conn;
                        return db.ExecuteDataSet(cmd).Tables[0];
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Instance.SaveLog("KS2_RetailOrder.GetNotVipRetailOrder(DataTable dtRetailOrderID)", ex, sbSql.ToString());
                throw;
            }
        }
        
        /// <summary>
        /// Matches orders to members by the encrypted phone index rather than the phone, through
        /// ReceiverMobileStringIndex against MobileTelPDDIndex. The caller's table must carry
        /// RetailOrderID and ReceiverMobileStringIndex.
        /// </summary>
        private DataTable GetNotVipRetailOrderPDD(DataTable dtRetailOrderID)
        {
            StringBuilder sbSql = new StringBuilder();
            Database db = DatabaseService.NewDatabase();
            DbCommand cmd = null;

            try
            {
                using (DbConnection conn = db.CreateConnection())
                {
                    conn.Open();

                    string sqlTmpTableName = DatabaseService.DataTableToSqlTmpTable(db, conn, dtRetailOrderID);
                    Tool.CreateClusteredIndex(db, conn, sbSql, sqlTmpTableName, "RetailOrderID");//拼多多加密所以无法关联手机，只能关联索引
                    string tmpTableName = DatabaseService.NewTempTableName();

                    sbSql.Length = 0;
                    sbSql.AppendLine("SELECT A.VIP");
                    sbSql.AppendLine("    , A.MobileTel");
                    sbSql.AppendLine("    , A.MobileTelPDDIndex");
                    sbSql.AppendLine(" INTO [" + tmpTableName + "]");
                    sbSql.AppendLine(" FROM CustomerVIP A WITH(NOLOCK)");
                    // Only the clustered index on RetailOrderID is built, because the join here
                    // uses the index column and not the phone.
                    sbSql.AppendLine(" INNER JOIN [" + sqlTmpTableName + "] B WITH(NOLOCK) ON B.ReceiverMobileStringIndex = A.MobileTelPDDIndex");
                    sbSql.AppendLine(" WHERE EXISTS(SELECT 1 FROM [" + sqlTmpTableName + "] CA WHERE CA.RetailOrderID = B.RetailOrderID)");
                    // Unlike the other lookups, every order field here comes from KS2_RetailOrder
                    // itself, and RetailOrderID is returned with each row.
                    sbSql.AppendLine("SELECT DISTINCT A.RetailOrderID,A.ReceiverMobile,A.ReceiverMobileStringIndex,A.ReceiverName, A.KSCustomer_ID,A.BuyerNo,A.ReceiverAddress,KC.Customer_ID");
                    sbSql.AppendLine(" FROM KS2_RetailOrder A WITH(NOLOCK)");
                    sbSql.AppendLine(" INNER JOIN [" + sqlTmpTableName + "] B ON A.RetailOrderID =B.RetailOrderID");
                    sbSql.AppendLine(" INNER JOIN KS2_Customer KC ON A.KSCustomer_ID =KC.KSCustomer_ID");
                    sbSql.AppendLine(" WHERE 1=1");
                    // Orders with an empty index, or with an index already held by a member, are
                    // excluded. The order's own VIP column is not checked.
                    sbSql.AppendLine(" AND NOT EXISTS(SELECT 1 FROM [" + tmpTableName + "] CA WHERE B.ReceiverMobileStringIndex = CA.MobileTelPDDIndex)");
                    sbSql.AppendLine(" AND B.ReceiverMobileStringIndex > ''");

                    using (cmd = db.GetSqlStringCommand(sbSql.ToString()))
                    {
                        cmd.Connection = conn;
                        return db.ExecuteDataSet(cmd).Tables[0];
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Instance.SaveLog("KS2_RetailOrderProcess.GetNotVipRetailOrder(DataTable dtRetailOrderID)", ex, sbSql.ToString());
                throw;
            }
        }
        /// <summary>
        /// Like GetNotVipRetailOrder, but the phone, name and address are taken from the caller's
        /// table, and there is no check on the order's VIP column. It backs GenerateVipInfoEncrypt.
        /// </summary>
        private DataTable GetNotVipRetailOrderEncrypt(DataTable dtRetailOrderID)
        {
            StringBuilder sbSql = new StringBuilder();
            Database db = DatabaseService.NewDatabase();
            DbCommand cmd = null;

            try
            {
                using (DbConnection conn = db.CreateConnection())
                {
                    conn.Open();

                    string sqlTmpTableName = DatabaseService.DataTableToSqlTmpTable(db, conn, dtRetailOrderID);
                    // Only RetailOrderID is indexed on the temp copy; the member match still
                    // compares ReceiverMobile against MobileTel.
                    Tool.CreateClusteredIndex(db, conn, sbSql, sqlTmpTableName, "RetailOrderID");//淘宝加密，所以不能用手机建立临时表在链接查询
                    string tmpTableName = DatabaseService.NewTempTableName();

                    sbSql.Length = 0;
                    sbSql.AppendLine("SELECT A.VIP");
                    sbSql.AppendLine("    , A.MobileTel");
                    sbSql.AppendLine(" INTO [" + tmpTableName + "]");
                    sbSql.AppendLine(" FROM CustomerVIP A WITH(NOLOCK)");
                    sbSql.AppendLine(" INNER JOIN [" + sqlTmpTableName + "] B WITH(NOLOCK) ON B.ReceiverMobile = A.MobileTel");
                    sbSql.AppendLine(" WHERE EXISTS(SELECT 1 FROM [" + sqlTmpTableName + "] CA WHERE CA.RetailOrderID = B.RetailOrderID)");
                    // Name and address come from the caller's table (B) rather than from
                    // KS2_RetailOrder, so the values the caller passed in are the ones stored on
                    // new members.
                    sbSql.AppendLine("SELECT DISTINCT B.ReceiverMobile, B.ReceiverName, A.KSCustomer_ID,A.BuyerNo,B.ReceiverAddress,KC.Customer_ID");
                    sbSql.AppendLine(" FROM KS2_RetailOrder A WITH(NOLOCK)");
                    sbSql.AppendLine(" INNER JOIN [" + sqlTmpTableName + "] B ON A.RetailOrderID =B.RetailOrderID");
                    sbSql.AppendLine(" INNER JOIN KS2_Customer KC ON A.KSCustomer_ID =KC.KSCustomer_ID");
                    sbSql.AppendLine(" WHERE 1=1");
                    // As in GetNotVipRetailOrder, an existing MobileTel or VIP equal to the phone
                    // excludes the order, and blank phones are filtered out by ReceiverMobile >
                    // ''.
                    sbSql.AppendLine(" AND NOT EXISTS(SELECT 1 FROM [" + tmpTableName + "] CA WHERE B.ReceiverMobile = CA.MobileTel OR B.ReceiverMobile = CA.VIP)");
                    sbSql.AppendLine(" AND B.ReceiverMobile > ''");

                    using (cmd = db.GetSqlStringCommand(sbSql.ToString()))
                    {
                        cmd.Connection = conn;
                        return db.ExecuteDataSet(cmd).Tables[0];
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Instance.SaveLog("KS2_RetailOrder.GetNotVipRetailOrder(DataTable dtRetailOrderID)", ex, sbSql.ToString());
                throw;
            }
        }

        /// <summary>
        /// 零售订单，生成或者更新会员信息
        /// </summary>
        /// <param name="dtRetailOrderID"></param>
        /// <param name="ksCustomer_ID"></param>
        private void UpdateRetailOrderVip(DataTable dtRetailOrderID, string ksCustomer_ID)
        {
            // Sends the batch to a platform-specific handler when UpdateRetailOrderVipDic has one
            // for the customer's PlatformID, and otherwise to the six-argument overload. Both run
            // on this open connection and share sbSql.
            StringBuilder sbSql = new StringBuilder();
            Database db = DatabaseService.NewDatabase();

            try
            {
                using (DbConnection conn = db.CreateConnection())
                {
                    conn.Open();
                    // A missing customer row leaves platformID at 0, so the dictionary lookup and
                    // the fallback are then done for platform 0.
                    DataTable kS2_Customer = GetCustomerInfo(ksCustomer_ID, null, db, null, conn);

                    int platformID = 0;
                    if (kS2_Customer != null && kS2_Customer.Rows.Count > 0)
                    {
                        platformID = ConvertService.ConvertToInt(kS2_Customer.Rows[0]["PlatformID"]);
                    }
                    // Each dictionary entry is invoked with the database, the open connection, the
                    // batch, the customer, the platform ID and the builder. The return afterwards
                    // keeps the generic overload from running as well.
                    if (UpdateRetailOrderVipDic.ContainsKey(platformID))
                    {
                        UpdateRetailOrderVipDic[platformID].Invoke(db, conn, dtRetailOrderID, ksCustomer_ID, platformID, sbSql);
                        return;
                    }
                    // The connection is closed when the using block ends, which is after the
                    // handler or the overload has returned.
                    UpdateRetailOrderVip(dtRetailOrderID, ksCustomer_ID, platformID, sbSql, db, conn);
                }
            }
            catch (Exception ex)
            {
                // Failures are logged with the last SQL text in sbSql and swallowed, so order
                // processing goes on even if member linking fails.
                Log.Instance.SaveLog("KS2_RetailOrder.UpdateRetailOrderVip(DataTable dtRetailOrderID)", ex, sbSql.ToString());
            }
        }
        #endregion
    }
}
