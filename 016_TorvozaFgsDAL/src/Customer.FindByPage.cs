/*
 * Searches customers by a set of condition rows and shapes the result for a display scheme, and
 * also offers two single-customer lookups. GetFindSQL copies the condition rows into a temp table,
 * builds and runs a SELECT INTO that writes the matching Customer rows into a second temp table,
 * and returns a SELECT over that table. It also leaves comm pointing at a fresh command for that
 * SELECT. FindByPageIndex wraps that SELECT for paging and runs it. It then repeats the search,
 * uploads the result, and builds a second table of distinct values of the fields listed in
 * ModuleShowSchemeFields for the scheme. DsModeOperation and IsJointOperation each create their
 * own Database object and read one customer's rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Data;
using System.Data.Common;
using Torvoza.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Torvoza.Common.Dal;

namespace Torvoza.Fgs.DAL
{
    public partial class Customer
    {
        #region 分页查找客户信息
        /// <summary>
        /// 分页查找客户信息
        /// </summary>
        /// <param name="dsFindCondition">查询条件</param>
        /// <param name="pageIndex">页码</param>
        /// <param name="pageSize">每页条数</param>
        /// <returns>DataSet</returns>
        public static DataSet FindByPageIndex(DataSet dsFindCondition, int pageIndex, int pageSize, Guid schemeID)
        {
            // datSelect, strGroup and sbGroup are filled later, when the scheme's field list is
            // read after the customer page has been fetched.
            DataTable datSelect = null;
            string strGroup = string.Empty;
            StringBuilder sbGroup = new StringBuilder();
            string sql = "";
            StringBuilder sb = new StringBuilder();
            Database db = DatabaseService.NewDatabase();
            DbCommand comm = null;

            string sqlFind = "";
            DataSet dsCustomer;

            // One open connection is shared by every step below, because GetFindSQL and
            // DataTableToSqlTmpTable create temp tables on it that later statements read by name.
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                // Page index 0 means no paging: the plain SELECT over the search temp table is
                // used as is, with no RowNumber column.
                if (pageIndex == 0)
                    sqlFind = GetFindSQL(dsFindCondition, db, conn, ref comm, schemeID);
                else
                {
                    sbGroup.Length = 0;
                    sbGroup.AppendLine("SELECT *");
                    sbGroup.AppendLine("FROM (");
                    // With isPage true the inner SELECT adds ROW_NUMBER() ordered by Customer_ID,
                    // so the outer filter below can cut out one page.
                    sbGroup.AppendLine("      " + GetFindSQL(dsFindCondition, db, conn, ref comm, schemeID, true));
                    sbGroup.AppendLine("     ) A");
                    // The lower bound is exclusive and the upper bound inclusive. For example,
                    // page 3 with 20 rows per page gives PageBegin 40 and PageEnd 60, which
                    // selects rows 41 to 60.
                    sbGroup.AppendLine("WHERE RowNumber > @PageBegin AND RowNumber <= @PageEnd");

                    sqlFind = sbGroup.ToString();
                }
                // comm is the command that GetFindSQL created for its final SELECT; only its text
                // is replaced here.
                comm.CommandText = sqlFind;
                // These parameters are added on every path. When pageIndex is 0 they come out as
                // -pageSize and 0, and the SQL does not reference them.
                db.AddInParameter(comm, "PageBegin", DbType.Int32, pageSize * (pageIndex - 1));
                db.AddInParameter(comm, "PageEnd", DbType.Int32, pageSize * pageIndex);

                dsCustomer = db.ExecuteDataSet(comm);
                // The name Customer is set again at the end of the method, after the Scheme table
                // may have been added.
                dsCustomer.Tables[0].TableName = "Customer";
                // The paging column is dropped so the caller gets only customer columns.
                if (dsCustomer.Tables[0].Columns.Contains("RowNumber"))
                    dsCustomer.Tables[0].Columns.Remove("RowNumber");
                // This query lists the scheme's fields in display order and is run later through
                // comm1.
                sql = @"select FieldID from [ModuleShowSchemeFields] 
                        where SchemeID=@SchemeID
                        order by OrderIndex";

                // These are the ten fixed columns that GetFindSQL always selects. A scheme field
                // in this list goes to the else branch below instead of getting its own CASE entry
                // in sbCaseWhen.
                List<string> dontQueryFieldID = new List<string>
                {
                    "Customer_ID",
                    "Customer_Na",
                    "Abbrev",
                    "Level",
                    "Region" ,
                    "Mathod" ,
                    "ParentChannelID" ,
                    "AccountCustomer_ID" ,
                    "OverCrdt" ,
                    "Credit" 
                };


                StringBuilder sbCaseWhen = new StringBuilder();
                StringBuilder sbComma = new StringBuilder();
                string strCaseWhen = "";
                string strCaseWhen2 = "";
                // sbGroup is reused here. It held the paging SQL and now collects the grouped
                // column list.
                sbGroup.Length = 0;
                // The search runs a second time with no paging, so the grouped table covers all
                // matching customers and not just the current page. This call creates another
                // search temp table.
                sqlFind = GetFindSQL(dsFindCondition, db, conn, ref comm, schemeID);
                // A new command replaces the one GetFindSQL left in comm. It is bound to conn so
                // it runs in the same session as the temp tables.
                comm = db.GetSqlStringCommand(sqlFind);
                comm.Connection = conn;
                DataSet ds = db.ExecuteDataSet(comm);

                if (ds.Tables[0].Columns.Contains("RowNumber"))
                    ds.Tables[0].Columns.Remove("RowNumber");

                // The full search result is uploaded into a new temp table. Its name is used in
                // the FROM clause of the DISTINCT query built below.
                string tempName = DatabaseService.DataTableToSqlTmpTable(db, conn, ds.Tables[0]);

                DbCommand comm1 = db.GetSqlStringCommand(sql);
                db.AddInParameter(comm1, "SchemeID", DbType.Guid, schemeID);
                comm1.Connection = conn;
                sb.Clear();
                using (IDataReader dr = comm1.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        // Field IDs are trimmed so they match the names in dontQueryFieldID and
                        // work as bracketed column names.
                        string str = ConvertService.ConvertToString(dr[0]).Trim();
                        if (!dontQueryFieldID.Contains(str))
                        {
                            sbCaseWhen.AppendFormat(",CASE WHEN LTRIM(RTRIM(ISNULL([{0}],''))) = '' THEN '未知' ELSE [{0}] END AS [{0}]", str);
                        }
                        else
                        {
                            strCaseWhen = strCaseWhen.Replace(str, string.Format("CASE WHEN RTRIM(LTRIM(ISNULL([{0}],''))) THEN '未知' ELSE [{0}] END AS [{0}]", str));
                        }
                        // Every scheme field, fixed or not, goes into the grouped list. A value
                        // that is null, empty or only spaces is shown as 未知. For example, a Region
                        // of two spaces becomes 未知, while a Region of "East" is kept.
                        sbGroup.AppendFormat(",CASE WHEN LTRIM(RTRIM(ISNULL([{0}],''))) = '' THEN '未知' ELSE [{0}] END AS [{0}]", str);
                        // sbComma builds the ORDER BY list as the bracketed field names in
                        // OrderIndex order, each with a leading comma.
                        sbComma.AppendFormat(",[{0}]", str);
                    }

                    strCaseWhen2 = sbComma.ToString();
                    strGroup = sbGroup.ToString();

                    strCaseWhen += sbCaseWhen.ToString();

                }
                sql = "";

                // The Scheme table is built only when the scheme has at least one field. Otherwise
                // the DataSet holds only the Customer table.
                if (!string.IsNullOrWhiteSpace(strGroup))
                {
                    // The GUID is compared as an upper-case string, so the case labels must be
                    // written in upper case to match.
                    switch (schemeID.ToString().ToUpper())
                    {
                        case "F0390C8F-9881-4F88-872B-B460EF8A7FBE"://按业务架构
                            db.ExecuteNonQuery(db.GetSqlStringCommand("--按业务架构"));
                            // For the two schemes in these case labels, Customer_ID is also added
                            // to each distinct row, with null turned into an empty string.
                            // Substring(1) drops the leading comma from each built list.
                            sql += string.Format(" select distinct {0},ISNULL(Customer_ID,'') AS Customer_ID from {1} order by {2}", strGroup.Substring(1), tempName, strCaseWhen2.Substring(1));
                            break;
                        case "3F93C54A-5605-450D-8C24-2CB2E19D5193"://按应收户口
                            db.ExecuteNonQuery(db.GetSqlStringCommand("--按应收户口"));
                            sql += string.Format(" select distinct {0},ISNULL(Customer_ID,'') AS Customer_ID from {1} order by {2}", strGroup.Substring(1), tempName, strCaseWhen2.Substring(1));
                            break;
                        default:
                            // For any other scheme, only the scheme fields are made distinct and
                            // ordered, in scheme order.
                            sql += string.Format(" select distinct {0} from {1} order by {2}", strGroup.Substring(1), tempName, strCaseWhen2.Substring(1));
                            break;
                    }

                    comm1 = db.GetSqlStringCommand(sql);
                    comm1.Connection = conn;
                    // This query runs on conn, the connection that holds the uploaded temp table.
                    datSelect = db.ExecuteDataSet(comm1).Tables[0];
                    // A copy is added because datSelect still belongs to the DataSet that
                    // ExecuteDataSet returned.
                    dsCustomer.Tables.Add(datSelect.Copy());
                    dsCustomer.Tables[1].TableName = "Scheme";
                }
            }

            // Tables[0] is always present here because the page query's result set was read
            // earlier.
            dsCustomer.Tables[0].TableName = "Customer";
            if (dsCustomer.Tables.Count > 1)
                dsCustomer.Tables[1].TableName = "Scheme";

            return dsCustomer;

        }
        #endregion

        #region 分页查找客户信息
        /// <summary>
        /// 分页查找客户信息
        /// </summary>
        /// <param name="db"></param>
        /// <param name="conn"></param>
        /// <param name="dsFindCondition">查找条件</param>
        /// <param name="comm">返回值对应的command</param>
        /// <param name="isPage">是否是分页查询，分页查询时附加行号RowNumber，否则为全查询</param>
        /// <returns>Sql语句</returns>
        private static string GetFindSQL(DataSet dsFindCondition, Database db, DbConnection conn, ref DbCommand comm, Guid schemeID,
                bool isPage = false)
        {
            // GetFindSQL runs the search itself as a side effect and returns only the text of the
            // final SELECT. On return, comm holds a new command created for that text, with no
            // connection set. conn must already be open, because statements are executed on it.
            bool flag_M_C_OrderID = false;          //标示是否存在多选查询条件
            bool isRightCustAll = false;            //当前操作员是否无限制查询客户

            bool existOrganizationID = Generic.ExistColumn("Customer", "OrganizationID");  //是否是历史版本的客户管理。存在字段OrganizationID 的是4.0升级4.5后的系统
            string strUser = "";
            DataTable dtFindCondition = dsFindCondition.Tables[0];
            string strOutSelectColumn = string.Empty;

            StringBuilder sbJoin = new StringBuilder();
            StringBuilder sb1 = new StringBuilder();
            StringBuilder sbTempCommQuery = new StringBuilder();
            // This is the name of the table that the SELECT INTO below creates and fills with the
            // matching customers.
            string strTempName = DatabaseService.NewTempTableName();


            // The condition rows are uploaded so that the multi-select cases can test values with
            // EXISTS against this table instead of expanding them into SQL.
            string strTempChannelID = DatabaseService.DataTableToSqlTmpTable(db, conn, dsFindCondition.Tables[0]); //存储查询条件的临时表

            List<string> dontQueryFieldID = new List<string>
                {
                    "Customer_ID",
                    "Customer_Na",
                    "Abbrev",
                    "Level",
                    "Region" ,
                    "Mathod" ,
                    "ParentChannelID" ,
                    "AccountCustomer_ID" ,
                    "OverCrdt" ,
                    "Credit" 
                };
            // The starting select list is the ten fixed columns joined by commas, for example
            // "Customer_ID,Customer_Na,...,Credit".
            string strSelect = string.Join(",", dontQueryFieldID);

            string caseWhen = string.Empty;
            string strComma = string.Empty;     //逗号分开的字段列表


            StringBuilder sbCaseWhen = new StringBuilder();
            sbCaseWhen.Length = 0;
            string sqlSelect = @"SELECT FieldID FROM [ModuleShowSchemeFields] 
                                   WHERE SchemeID=@SchemeID
                                   ORDER BY OrderIndex";
            // comm is reused here to read the scheme fields before it is replaced by the SELECT
            // INTO command.
            comm = db.GetSqlStringCommand(sqlSelect);

            db.AddInParameter(comm, "SchemeID", DbType.Guid, schemeID);
            comm.Connection = conn;
            StringBuilder sbCase2 = new StringBuilder();
            sbCase2.Length = 0;
            using (IDataReader dr = comm.ExecuteReader())
            {
                while (dr.Read())
                {
                    string str = ConvertService.ConvertToString(dr[0]).Trim();
                    if (!dontQueryFieldID.Contains(str))
                    {
                        // A scheme field outside the fixed list is appended as an extra column,
                        // with null turned into an empty string.
                        sbCase2.AppendFormat(",ISNULL([{0}],'') AS [{0}]", str);
                    }
                    else
                    {
                        // A fixed field in the scheme is rewritten in place only where it is a
                        // whole comma-separated item. For the field Customer_ID, the first item
                        // becomes ISNULL([Customer_ID],'') AS [Customer_ID], but
                        // AccountCustomer_ID is left alone because a comma or the start of the
                        // string must come before the match.
                        strSelect = Regex.Replace(strSelect, "(?<=^|,)" + Regex.Escape(str) + "(?=,|$)", m => string.Format("ISNULL([{0}],'') AS [{0}]", str));

                    }
                    sb1.AppendFormat(",ISNULL([{0}],'') AS [{0}]", str);



                    sbCaseWhen.AppendFormat(",[{0}]", str);
                }

                strComma = sbCaseWhen.ToString();
                caseWhen = sb1.ToString();

                // The final select list is the ten fixed columns, some wrapped in ISNULL, followed
                // by every other scheme field in scheme order.
                strSelect += sbCase2.ToString();

            }

            //判断操作员是否在Rightcust表里有无限制查询客户的权限
            DataRow[] rows = dsFindCondition.Tables[0].Select("ID = '__UserNo'");
            // The user number comes from the condition row whose ID is __UserNo, and its Data
            // column holds the value. With no such row, strUser stays empty and no RightCust
            // restriction is added.
            if (rows.Length != 0)
            {
                strUser = rows[0]["Data"].ToString();
                isRightCustAll = IsRightCustAll(strUser);
            }

            // sb1 is cleared so it can hold the SELECT INTO statement. The ISNULL list built in it
            // above has already been saved to caseWhen.
            sb1.Length = 0;

            sb1.AppendLine(" SELECT " + strSelect);
            sb1.AppendLine(" INTO " + strTempName);
            sb1.AppendLine(" FROM Customer A ");
            // WHERE 1 = 1 lets every filter below be appended as its own AND clause.
            sb1.AppendLine(" WHERE 1 = 1 ");

            // The command is created now so that parameters can be added while the filters are
            // appended. Its text is set later from the finished sb1.
            comm = db.GetSqlStringCommand(sb1.ToString());

            #region 查询条件过滤
            if (dtFindCondition != null)
            {
                List<string> li = new List<string>();

                // Condition IDs are matched case-insensitively through ToLower. Rows with IDs that
                // are not listed below add no filter.
                foreach (DataRow dr in dtFindCondition.Rows)
                {
                    string id = ConvertService.ConvertToString(dr["ID"]).ToLower();
                    object data = dr["Data"];
                    switch (id)
                    {
                        case "__userno":
                            //当操作员没有无限制查询客户的权限时，只能查询RightCust表里对应的客户
                            if (isRightCustAll == false && !string.IsNullOrWhiteSpace(strUser))
                            {
                                sb1.AppendLine("and exists(select 1 from RightCust where UserNo = @UserNo and Customer_ID=a.Customer_ID)");
                                db.AddInParameter(comm, "UserNo", DbType.AnsiString, strUser);
                            }
                            break;
                        case "customer_id":
                            // A value with % is used as a LIKE pattern as given. Any other value
                            // is matched exactly. For example, C01% matches every ID that starts
                            // with C01, while C01 matches only C01.
                            if (data.ToString().Contains('%'))
                            {
                                sb1.AppendLine(" AND a.Customer_ID LIKE @Customer_ID");
                                db.AddInParameter(comm, "Customer_ID", DbType.AnsiString, data);
                            }
                            else
                            {
                                sb1.AppendLine(" AND a.Customer_ID = @Customer_ID");
                                db.AddInParameter(comm, "Customer_ID", DbType.AnsiString, data);
                            }
                            break;
                        case "abbrev":
                            // Free-text fields are wrapped in % on both sides, so the value
                            // matches anywhere in the column.
                            sb1.AppendLine(" and a.Abbrev like @Abbrev");
                            db.AddInParameter(comm, "Abbrev", DbType.AnsiString, "%" + data.ToString() + "%");
                            break;
                        case "mobile":
                            if (data.ToString().Contains('%'))
                            {
                                sb1.AppendLine(" AND a.Mobile LIKE @Mobile");
                                db.AddInParameter(comm, "Mobile", DbType.AnsiString, data);
                            }
                            else
                            {
                                sb1.AppendLine(" AND a.Mobile = @Mobile");
                                db.AddInParameter(comm, "Mobile", DbType.AnsiString, data);
                            }

                            break;
                        case "keyman": //联系人
                            {
                                sb1.AppendLine(" and a.KeyMan like @KeyMan");
                                db.AddInParameter(comm, "KeyMan", DbType.AnsiString, "%" + data.ToString() + "%");
                                break;
                            }
                        case "remark":
                            {
                                sb1.AppendLine(" and a.Remark like @Remark");
                                db.AddInParameter(comm, "Remark", DbType.AnsiString, "%" + data.ToString() + "%");
                                break;
                            }
                        case "shutout":
                            {
                                sb1.AppendLine(" and a.ShutOut = @ShutOut");
                                db.AddInParameter(comm, "ShutOut", DbType.Int16, data);
                                break;
                            }
                        case "inputdatebegin":
                            {
                                sb1.AppendLine(" and a.Input_Date >= @InputDateBegin");
                                db.AddInParameter(comm, "InputDateBegin", DbType.DateTime, DataConvert.ToDateTime(data).Date);
                                break;
                            }
                        case "inputdateend":
                            {
                                // An end date becomes the start of the next day with a strict
                                // less-than, so every time on the end day itself is included.
                                sb1.AppendLine(" and a.Input_Date < @InputDateEnd");
                                db.AddInParameter(comm, "InputDateEnd", DbType.DateTime,
                                    DataConvert.ToDateTime(data).AddDays(1).Date);
                                break;
                            }
                        case "practisedatebegin":
                            {
                                sb1.AppendLine(" and a.PractiseDate >= @PractiseDateBegin");
                                db.AddInParameter(comm, "PractiseDateBegin", DbType.DateTime,
                                    DataConvert.ToDateTime(data).Date);
                                break;
                            }
                        case "practisedateend":
                            {
                                sb1.AppendLine(" and a.PractiseDate < @PractiseDateEnd");
                                db.AddInParameter(comm, "PractiseDateEnd", DbType.DateTime,
                                    DataConvert.ToDateTime(data).AddDays(1).Date);
                                break;
                            }
                        case "shutoutdatebegin":
                            {
                                sb1.AppendLine(" and a.ShutOutDate >= @ShutOutDateBegin");
                                db.AddInParameter(comm, "ShutOutDateBegin", DbType.DateTime,
                                    DataConvert.ToDateTime(data).Date);
                                break;
                            }
                        case "shutoutdateend":
                            {
                                sb1.AppendLine(" and a.ShutOutDate < @ShutOutDateEnd");
                                db.AddInParameter(comm, "ShutOutDateEnd", DbType.DateTime,
                                    DataConvert.ToDateTime(data).AddDays(1).Date);
                                break;
                            }
                        case "district":
                            {
                                sb1.AppendLine(" and a.District LIKE @District");
                                db.AddInParameter(comm, "District", DbType.AnsiString, "%" + data.ToString() + "%");
                                break;
                            }
                        case "company_id":
                            {
                                if (data.ToString().Contains('%'))
                                {
                                    sb1.AppendLine(" AND a.Company_ID LIKE @Company_ID");
                                    db.AddInParameter(comm, "Company_ID", DbType.AnsiString, data);
                                }
                                else
                                {
                                    sb1.AppendLine(" AND a.Company_ID = @Company_ID");
                                    db.AddInParameter(comm, "Company_ID", DbType.AnsiString, data);
                                }

                                break;
                            }
                        case "company_abv":
                            {
                                // The company short name and full name filters look up the
                                // customer's company row rather than a Customer column.
                                sb1.AppendLine(" and exists(select 1 from company CC where a.company_id = CC.company_id and CC.Company_Abv LIKE @Company_Abv)");
                                db.AddInParameter(comm, "Company_Abv", DbType.AnsiString, "%" + data.ToString() + "%");
                                break;
                            }
                        case "company_na":
                            {
                                sb1.AppendLine(" and exists(select 1 from company CC where a.company_id = CC.company_id and CC.Company_Na LIKE @Company_Na)");
                                db.AddInParameter(comm, "Company_Na", DbType.AnsiString, "%" + data.ToString() + "%");
                                break;
                            }
                        case "mathod":
                            {
                                sb1.AppendLine(" and a.mathod = @mathod");
                                db.AddInParameter(comm, "mathod", DbType.AnsiString, data.ToString());
                                break;
                            }
                        case "group":
                            {
                                sb1.AppendLine(" and a.[Group] = @group");
                                db.AddInParameter(comm, "group", DbType.AnsiString, data.ToString());
                                break;
                            }
                        // Multi-select conditions arrive as several rows with the same ID. The li
                        // check adds the EXISTS only for the first of them, and that EXISTS
                        // matches against every row with that ID in the uploaded condition table.
                        case "m_c_orderid":
                            {
                                if (!li.Contains(id))
                                {
                                    flag_M_C_OrderID = true;
                                    sb1.AppendLine(" and exists(" +
                                                         " select 1 from [" + strTempChannelID + "] where ID = 'M_C_OrderID' and DATA = a.OrderID)");
                                }
                                break;
                            }
                        case "m_c_customer_id":
                            {
                                if (!li.Contains(id))
                                {
                                    flag_M_C_OrderID = true;
                                    sb1.AppendLine(" and exists(" +
                                                         " select 1 from [" + strTempChannelID + "] where ID = 'M_C_Customer_ID' and DATA = a.Customer_ID)");
                                }
                                break;
                            }
                        case "m_m_mathod":
                            {
                                if (!li.Contains(id))
                                {
                                    flag_M_C_OrderID = true;
                                    sb1.AppendLine(" and exists(" +
                                                         " select 1 from [" + strTempChannelID + "] where ID = 'M_M_Mathod' and DATA = a.Mathod)");
                                }
                                break;
                            }
                        case "m_r_region":
                            {
                                if (!li.Contains(id))
                                {
                                    flag_M_C_OrderID = true;
                                    sb1.AppendLine(" and exists(" +
                                                         " select 1 from [" + strTempChannelID + "] where ID = 'M_R_Region' and DATA = a.Region)");
                                }
                                break;
                            }
                        case "m_g_group":
                            {
                                if (!li.Contains(id))
                                {
                                    flag_M_C_OrderID = true;
                                    sb1.AppendLine(" and exists(" +
                                                         " select 1 from [" + strTempChannelID + "] where ID = 'M_G_Group' and DATA = a.[Group])");
                                }
                                break;
                            }
                        case "m_c_company_id":
                            {
                                if (!li.Contains(id))
                                {
                                    flag_M_C_OrderID = true;
                                    sb1.AppendLine(" AND EXISTS(" +
                                                        " SELECT 1 FROM [" + strTempChannelID + "] WHERE ID = 'M_C_Company_ID' AND DATA = a.Company_ID)");
                                }
                                break;
                            }
                    }
                    // Each ID is recorded after its row is handled. Only the multi-select cases
                    // read li, so repeated rows of other IDs append their filter again.
                    if (!li.Contains(id))
                        li.Add(id);
                }
            }
            #endregion
            // The SELECT INTO runs here, on conn, which creates and fills strTempName before the
            // SQL that reads it is returned.
            comm.CommandText = sb1.ToString();
            comm.Connection = conn;
            comm.ExecuteNonQuery();

            sb1.Clear();
            sb1.AppendLine("SELECT * ");
            // The row number is ordered by Customer_ID, which gives the page boundaries that
            // FindByPageIndex relies on.
            if (isPage)
                sb1.AppendLine("       , ROW_NUMBER() OVER (ORDER BY A.Customer_ID ) AS RowNumber");
            sb1.AppendLine("FROM " + strTempName + " A ");

            // The caller receives this new command through the ref parameter and then replaces or
            // keeps its text.
            comm = db.GetSqlStringCommand(sb1.ToString());




            return sb1.ToString();
        }
        #endregion

        #region 查询物流方式
        /// <summary>
        /// 查询物流方式
        /// </summary>
        /// <param name="CustomerID">客户编号</param>
        /// <returns>DataSet</returns>
        public static DataSet DsModeOperation(string CustomerID)
        {
            // Two SELECT statements are sent as one batch, so the DataSet gets two result tables
            // in this order: delivery rows, then check rows.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("  SELECT Customer_ID,type");
            sb.AppendLine("  FROM Delivery");
            sb.AppendLine("  WHERE Customer_ID = @Customer_ID");

            // IsSelf decides which table the check rows come from: Check when it returns true, and
            // CheckL otherwise.
            bool booResult = IsSelf(CustomerID);
            string sCheck = "Check";
            if (!booResult)
            {
                sCheck = "CheckL";
            }
            sb.AppendLine("  SELECT CheckID,Customer_ID ");
            // The table name is written into the SQL text because it cannot be passed as a
            // parameter. It can only be one of the two literals above.
            sb.AppendLine("  FROM [" + sCheck + "]");
            sb.AppendLine("  WHERE Customer_ID = @Customer_ID");

            Database db = DatabaseService.NewDatabase();
            DbCommand comm = db.GetSqlStringCommand(sb.ToString());
            // The one parameter is used by both statements in the batch.
            db.AddInParameter(comm, "Customer_ID", DbType.AnsiString, CustomerID);
            DataSet ds = db.ExecuteDataSet(comm);
            // Both tables are renamed by position, which relies on the two result sets coming back
            // in batch order.
            ds.Tables[0].TableName = "dsDelivery";
            ds.Tables[1].TableName = "dsCheck";

            return ds;
        }
        #endregion

        #region 判断是否为联合营运
        /// <summary>
        /// 判断是否为联合营运
        /// </summary>
        /// <param name="customer_id"></param>
        /// <returns></returns>
        public static bool IsJointOperation(string customer_id)
        {
            bool result = false;
            StringBuilder sb = new StringBuilder();
            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();

                // When the Customer table has no IsJointOperation column, the method returns false
                // without querying.
                if (!Generic.ExistColumn("Customer", "IsJointOperation"))
                {
                    result = false;
                }
                else
                {
                    sb.Clear();
                    // A null flag reads as 0, so a customer whose flag was never set counts as not
                    // joint.
                    sb.AppendLine("SELECT ISNULL(IsJointOperation,0) AS IsJoin ");
                    sb.AppendLine("FROM Customer ");
                    sb.AppendLine("WHERE Customer_ID = @Customer_ID ");

                    DbCommand comm = db.GetSqlStringCommand(sb.ToString());
                    db.AddInParameter(comm, "@Customer_ID", DbType.AnsiString, customer_id);

                    comm.Connection = conn;

                    // The scalar is the flag of the customer row that matches customer_id.
                    result = ConvertService.ConvertToBool(comm.ExecuteScalar());
                }
            }
            return result;
        }
        #endregion
    }
}
