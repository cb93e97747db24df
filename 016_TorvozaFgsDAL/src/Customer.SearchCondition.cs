/*
 * Turns a DataSet of ID/Data search rows into SQL filter text over a Customer row aliased A, plus
 * the parameters that text needs. It then uses that filter to build a company, office and customer
 * tree, or picks between two area-listing routines from an option row. GetSearchCondition returns
 * the clause string through an out argument and the values as a ParameterList; the caller appends
 * the string after "WHERE 1 = 1" and binds every list entry to its command. Some clauses read a
 * temporary copy of the condition table whose name the caller passes in, and one case runs SQL
 * itself, so both methods share one open connection. GetCustomerStep writes intermediate temp
 * tables in a fixed order and reads the final one back as its result.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Torvoza.Core;

namespace Torvoza.Fgs.DAL
{
    /// <summary>
    /// 客户档案功能
    /// </summary>
    public partial class Customer
    {
        /// <summary>
        /// 生成客户查询条件
        /// </summary>
        /// <param name="db"></param>
        /// <param name="dsFindCondition"></param>
        /// <returns></returns>
        private static ParameterList GetSearchCondition( Database db, System.Data.Common.DbConnection conn, DataSet dsFindCondition, string findTable, out string conditionString )
        {
            // Each row of the first table names a filter in ID and its value in Data. Every
            // recognised ID adds one clause starting with " AND" and, for most, a parameter in pl;
            // unknown IDs add nothing. On a null set or one with no tables, both the list and
            // conditionString come back empty, so the caller's WHERE 1 = 1 keeps every customer.
            StringBuilder sc = new StringBuilder();
            conditionString = string.Empty;
            ParameterList pl = new ParameterList();
            if ( dsFindCondition == null )
                return pl;
            else if ( dsFindCondition.Tables.Count == 0 )
                return pl;
            
            StringBuilder sb = new StringBuilder();

            if ( dsFindCondition != null )
            {
                List<string> findFields = new List<string>();

                // The three control rows are looked up before the main loop, so their effect does
                // not depend on where they sit in the table; the loop still meets them again as
                // ordinary rows.
                DataTable resultTable = dsFindCondition.Tables[0];
                string userNo = "";
                string custRight = "rightCust";
                DataRow[] userNoRows = resultTable.Select( "ID = '__UserNo'" );
                DataRow[] rightCustEdit = resultTable.Select( "ID = 'IsEditRight'" );

                if ( userNoRows.Length != 0 )
                {
                    // With several __UserNo rows, only the first match found by Select is used
                    // here.
                    userNo = userNoRows[0]["Data"].ToString();
                }

                // notCheckRight turns true only for a Data value of exactly "1"; any other value,
                // or no row at all, keeps the rights check on.
                bool notCheckRight = false;
                DataRow[] drNotCheckRight = resultTable.Select( "ID = 'NotCheckRight'" );
                if ( drNotCheckRight.Length != 0 )
                {
                    notCheckRight = drNotCheckRight[0]["Data"].ToString() == "1";
                }

                // IsEditRight switches the rights table to rightCustEdit when its Data parses to a
                // number above zero. Convert.ToInt32 throws on non-numeric text, so this row must
                // hold an integer.
                if ( rightCustEdit.Length != 0 )
                {
                    if ( Convert.ToInt32( rightCustEdit[0]["Data"].ToString() ) > 0 )
                    {
                        custRight = "rightCustEdit";//修改权限
                    }
                }

                // Column indexes are resolved once. IndexOf returns -1 when a column is missing,
                // and the row indexers below would then throw.
                int index_ID = resultTable.Columns.IndexOf( "ID" );
                int index_Data = resultTable.Columns.IndexOf( "DATA" );

                // The two assign-scalar values are only collected in the loop and turned into SQL
                // after it. When both are present, they must test the same CustomerAssignScalar
                // row.
                bool CustomerAssignScalarMode = false;
                bool AssignScalarID = false;

                string valCustomerAssignScalarMode = string.Empty;
                string valAssignScalarID = string.Empty;

                for ( int i = 0; i < resultTable.Rows.Count; i++ )
                {
                    // IDs are lowercased so the switch matches them regardless of case. The
                    // lowercased text is also what the m_ clauses compare with the ID column of
                    // findTable.
                    string findType = resultTable.Rows[i][index_ID].ToString().ToLower();//查找字段
                    object findValue = resultTable.Rows[i][index_Data];//查找数据

                    switch ( findType )
                    {
                        case "__userno": // 用户名
                            // Keeps only customers that have a row in the chosen rights table for
                            // this user, either for the customer itself or for the fixed literal
                            // Customer_ID in the query. When NotCheckRight is "1", neither clause
                            // nor parameter is added.
                            if ( notCheckRight == false )
                            {
                                sb.AppendFormat(
                                    " AND EXISTS (SELECT 1 FROM [{0}] WHERE (Customer_ID = A.Customer_ID OR Customer_ID = '全部') AND UserNo = @UserNo)",
                                    custRight );
                                pl.Add( "UserNo", System.Data.DbType.AnsiString, ConvertService.ConvertToString( findValue ) );
                            }
                            break;
                        case "shutout":
                            // ISNULL makes a NULL ShutOut count as 0, so a search for 0 also
                            // returns customers with no value set.
                            sb.AppendLine( " AND ISNULL(A.ShutOut,0) = @ShutOut" );
                            pl.Add( "ShutOut", System.Data.DbType.Int32, ConvertService.ConvertToInt( findValue ) );
                            break;
                        case "organizationid":
                            // An empty value adds no filter; a non-empty value matches as a
                            // substring, e.g. "12" binds "%12%". The cast lets LIKE run on
                            // OrganizationID whatever its column type.
                            if ( findValue.ToString() != "" )
                            {
                                sb.AppendLine( "  AND CAST(a.OrganizationID AS VARCHAR(64)) LIKE @OrganizationID " );
                                pl.Add( "OrganizationID", System.Data.DbType.AnsiString, "%" + ConvertService.ConvertToString( findValue ) + "%" );
                            }
                            break;
                        case "organization":
                            if ( findValue.ToString() != "" )
                            {
                                // This clause refers to alias RO, so it only works in a query that
                                // defines RO alongside A.
                                sb.AppendLine( "  AND RO.Organization LIKE @Organization " );
                                pl.Add( "Organization", System.Data.DbType.AnsiString, "%" + ConvertService.ConvertToString( findValue ) + "%" );
                            }
                            break;
                        case "stockquerygroup":
                            // Unlike the LIKE filters, StockQueryGroup and PropertyLevel need an
                            // exact match, and an empty value adds nothing.
                            if (findValue.ToString() != "")
                            {
                                sb.AppendLine("  AND A.StockQueryGroup = @StockQueryGroup ");
                                pl.Add("StockQueryGroup", System.Data.DbType.AnsiString, ConvertService.ConvertToString(findValue));
                            }
                            break;
                        case "propertylevel":
                            if (findValue.ToString() != "")
                            {
                                sb.AppendLine("  AND A.PropertyLevel = @PropertyLevel ");
                                pl.Add("PropertyLevel", System.Data.DbType.AnsiString, ConvertService.ConvertToString(findValue));
                            }
                            break;
                        case "isaccountcustomer":
                            // Only a value of 1 filters, keeping account customers and customers
                            // with no account customer; any other value adds nothing.
                            if ( ConvertService.ConvertToInt( findValue ) == 1 )
                            {
                                sb.AppendLine( " AND (ISNULL(A.AccountCustomerFlag,0) = 1 OR ISNULL(A.AccountCustomer_ID,'')  = '')" );
                            }
                            break;
                        case "isagent": // 是经销商标志
                            // Limits results to the user's channel and every customer below it.
                            // userNo comes from the pre-scan, so the __UserNo row may come after
                            // this one.
                            if ( findValue.ToString() == "1" )
                            {
                                string queryChannelId = Regent.Business.RightBusiness.GetChannelByUserNo( userNo );
                                // If the user has no channel, no filter is added at all, rather
                                // than returning an empty result.
                                if ( !string.IsNullOrEmpty( queryChannelId ) )
                                {
                                    // The recursive CTE starts at the channel row and repeatedly
                                    // adds customers whose ParentChannelID is an already-found
                                    // Customer_ID. For example, channel C1 with child C2 and
                                    // grandchild C3 yields C1, C2 and C3. The IDs are stored in a
                                    // new table through conn right away, so the returned clause
                                    // only works on that same connection.
                                    string queryCustomerID = DatabaseService.NewTempTableName();

                                    StringBuilder cteSql = new StringBuilder();
                                    cteSql.Length = 0;
                                    cteSql.AppendLine( "WITH RootNodeCTE(Customer_id, ParentChannelID) " ); 
                                    cteSql.AppendLine( "As " );
                                    cteSql.AppendLine( " ( " );
                                    cteSql.AppendLine( "    SELECT Customer_id, ParentChannelID FROM Customer WHERE Customer_id = @ChannelID" );
                                    cteSql.AppendLine( "    UNION ALL" );
                                    cteSql.AppendLine( "    SELECT ct.Customer_id, ct.ParentChannelID FROM RootNodeCTE" );
                                    cteSql.AppendLine( "           INNER JOIN Customer ct  ON RootNodeCTE.Customer_id = ct.ParentChannelID" );
                                    cteSql.AppendLine( "  ) " );
                                    cteSql.AppendLine( "SELECT Customer_ID INTO [" + queryCustomerID + "] FROM RootNodeCTE" );

                                    // ExecuteNonQuery needs conn to be open already; the command
                                    // is disposed once the table is filled.
                                    using ( System.Data.Common.DbCommand cmd = db.GetSqlStringCommand( cteSql.ToString() ) )
                                    {
                                        db.AddInParameter( cmd, "@ChannelID", System.Data.DbType.AnsiString, queryChannelId );
                                        cmd.Connection = conn;
                                        cmd.ExecuteNonQuery();
                                    }

                                    // Keeps customers whose Customer_ID is in the channel table,
                                    // with ISNULL turning a NULL ID into empty text first.
                                    sb.AppendLine( " AND ISNULL(a.Customer_ID,'') IN (SELECT Customer_ID FROM [" + queryCustomerID + "])" );
                                }
                            }
                            break;
                        case "m_propertylevel":
                            // m_ rows allow several values for one field. All rows stay in
                            // findTable, and the EXISTS matches if any row with this ID equals the
                            // column. findFields is filled after the switch, so only the first row
                            // with a given ID writes the clause; e.g. rows m_city=A and m_city=B
                            // give one clause matching City A or City B.
                            if ( !findFields.Contains( findType ) )
                                sb.AppendLine( " AND EXISTS(SELECT 1 FROM " + findTable + " WHERE A.[PropertyLevel] = Data AND ID = '" + findType + "')" );
                            break;
                        case "m_r_region":
                        // Both labels of a case pair filter the same column, but the clause
                        // compares with the ID actually read, so each spelling forms its own group
                        // of values.
                        case "m_region":
                            if ( !findFields.Contains( findType ) )
                                sb.AppendLine( " AND EXISTS(SELECT 1 FROM " + findTable + " WHERE A.[Region] = Data AND ID = '" + findType + "')" );
                            break;
                        case "m_city":
                            if ( !findFields.Contains( findType ) )
                                sb.AppendLine( " AND EXISTS(SELECT 1 FROM " + findTable + " WHERE A.[City] = Data AND ID = '" + findType + "')" );
                            break;
                        case "m_m_mathod":
                        case "m_mathod":
                            if ( !findFields.Contains( findType ) )
                                sb.AppendLine( " AND EXISTS(SELECT 1 FROM " + findTable + " WHERE A.[Mathod] = Data AND ID = '" + findType + "')" );
                            break;
                        case "m_g_group":
                        case "m_group":
                            if ( !findFields.Contains( findType ) )
                                sb.AppendLine( " AND EXISTS(SELECT 1 FROM " + findTable + " WHERE A.[Group] = Data AND ID = '" + findType + "')" );
                            break;
                        case "m_country":
                            if ( !findFields.Contains( findType ) )
                                sb.AppendLine( " AND EXISTS(SELECT 1 FROM " + findTable + " WHERE A.[Country] = Data AND ID = '" + findType + "')" );
                            break;
                        case "m_province":
                            if ( !findFields.Contains( findType ) )
                                sb.AppendLine( " AND EXISTS(SELECT 1 FROM " + findTable + " WHERE A.[Province] = Data AND ID = '" + findType + "')" );
                            break;
                        case "m_c_company_id":
                        case "m_company_id":
                            if ( !findFields.Contains( findType ) )
                                sb.AppendLine( " AND EXISTS(SELECT 1 FROM " + findTable + " WHERE A.[Company_ID] = Data AND ID = '" + findType + "')" );
                            break;
                        case "m_repoffice_id":
                            if ( !findFields.Contains( findType ) )
                                sb.AppendLine( " AND EXISTS(SELECT 1 FROM " + findTable + " WHERE A.[RepOffice_ID] = Data AND ID = '" + findType + "')" );
                            break;
                        case "m_c_customer_id":
                        case "m_customer_id":
                            if ( !findFields.Contains( findType ) )
                                sb.AppendLine( " AND EXISTS(SELECT 1 FROM " + findTable + " WHERE A.[Customer_ID] = Data AND ID = '" + findType + "')" );
                            break;
                        case "m_fictitiousperson":
                            if ( !findFields.Contains( findType ) )
                                sb.AppendLine( " AND EXISTS(SELECT 1 FROM " + findTable + " WHERE A.[FictitiousPerson] = Data AND ID = '" + findType + "')" );
                            break;
                        case "m_sort":
                            if ( !findFields.Contains( findType ) )
                                sb.AppendLine( " AND EXISTS(SELECT 1 FROM " + findTable + " WHERE A.[Sort] = Data AND ID = '" + findType + "')" );
                            break;
                        case "m_level":
                            if ( !findFields.Contains( findType ) )
                                sb.AppendLine( " AND EXISTS(SELECT 1 FROM " + findTable + " WHERE A.[Level] = Data AND ID = '" + findType + "')" );
                            break;
                        case "m_dealinpattern":
                            if ( !findFields.Contains( findType ) )
                                sb.AppendLine( " AND EXISTS(SELECT 1 FROM " + findTable + " WHERE A.[DealInPattern] = Data AND ID = '" + findType + "')" );
                            break;
                        case "m_shops_id":
                            if ( !findFields.Contains( findType ) )
                                sb.AppendLine( " AND EXISTS(SELECT 1 FROM " + findTable + " WHERE A.[Shops_ID] = Data AND ID = '" + findType + "')" );
                            break;
                        case "m_saleman":
                            if ( !findFields.Contains( findType ) )
                                sb.AppendLine( " AND EXISTS(SELECT 1 FROM " + findTable + " WHERE A.[SaleMan] = Data AND ID = '" + findType + "')" );
                            break;
                        case "m_item":
                            if ( !findFields.Contains( findType ) )
                                sb.AppendLine( " AND EXISTS(SELECT 1 FROM " + findTable + " WHERE A.[Item] = Data AND ID = '" + findType + "')" );
                            break;
                        case "m_costaccountno":
                            if ( !findFields.Contains( findType ) )
                            {
                                // Matches customers that appear as ChannelNo in a type 2
                                // CostAccountAdd row whose CostAccountNo equals any of the
                                // m_costaccountno values.
                                sb.AppendLine( " AND EXISTS( SELECT 1 " );
                                sb.AppendLine( "             FROM CostAccountAdd CA" );
                                sb.AppendLine( "                  INNER JOIN " + findTable + " CAFT ON CA.CostAccountNo = Data " );
                                sb.AppendLine( "             WHERE CAFT.ID = '" + findType + "' AND CA.[Type] = 2 AND A.Customer_ID = CA.ChannelNo" );
                                sb.AppendLine( "            ) " );
                            }
                            break;
                        case "m_brand":
                            if ( !findFields.Contains( findType ) )
                            {
                                // Matches customers with any CustBrand entry equal to one of the
                                // listed brands.
                                sb.AppendLine( " AND EXISTS( SELECT 1 " );
                                sb.AppendLine( "             FROM " + findTable + " FindTable " );
                                sb.AppendLine( "                   INNER JOIN CustBrand ON FindTable.Data = Brand " );
                                sb.AppendLine( "             WHERE FindTable.ID = '" + findType + "' " );
                                sb.AppendLine( "               AND A.Customer_ID = CustBrand.Customer_ID)" );
                            }
                            break;
                        case "region":
                            // Single-value text fields match as substrings, with NULL treated as
                            // empty text; e.g. a Region of "North" binds "%North%". Because of
                            // ISNULL, an empty search value binds "%%" and matches every row.
                            sb.AppendLine( " AND ISNULL(A.[Region],'') LIKE @Region " );
                            pl.Add( "Region", System.Data.DbType.AnsiString, string.Format( "%{0}%", findValue.ToString() ) );
                            break;
                        case "city":
                            sb.AppendLine( " AND ISNULL(A.[City],'') LIKE @City " );
                            pl.Add( "City", System.Data.DbType.AnsiString, string.Format( "%{0}%", findValue.ToString() ) );
                            break;
                        case "mathod":
                            sb.AppendLine( " AND ISNULL(A.[Mathod],'') LIKE @Mathod " );
                            pl.Add( "Mathod", System.Data.DbType.AnsiString, string.Format( "%{0}%", findValue.ToString() ) );
                            break;
                        case "group":
                            sb.AppendLine( " AND ISNULL(A.[Group],'') LIKE @Group " );
                            pl.Add( "Group", System.Data.DbType.AnsiString, string.Format( "%{0}%", findValue.ToString() ) );
                            break;
                        case "abbrev":
                            sb.AppendLine( " AND ISNULL(A.[Abbrev],'') LIKE @Abbrev " );
                            pl.Add( "Abbrev", System.Data.DbType.AnsiString, string.Format( "%{0}%", findValue.ToString() ) );
                            break;
                        case "customer_id":
                            sb.AppendLine( " AND ISNULL(A.[Customer_ID],'') LIKE @Customer_ID " );
                            pl.Add( "Customer_ID", System.Data.DbType.AnsiString, string.Format( "%{0}%", findValue.ToString() ) );
                            break;
                        case "customer_na":
                            sb.AppendLine( " AND ISNULL(A.[Customer_Na],'') LIKE @Customer_Na " );
                            pl.Add( "Customer_Na", System.Data.DbType.AnsiString, string.Format( "%{0}%", findValue.ToString() ) );
                            break;
                        case "country":
                            sb.AppendLine( " AND ISNULL(A.[Country],'') LIKE @Country " );
                            pl.Add( "Country", System.Data.DbType.AnsiString, string.Format( "%{0}%", findValue.ToString() ) );
                            break;
                        case "province":
                            sb.AppendLine( " AND ISNULL(A.[Province],'') LIKE @Province " );
                            pl.Add( "Province", System.Data.DbType.AnsiString, string.Format( "%{0}%", findValue.ToString() ) );
                            break;
                        case "company_id":
                            sb.AppendLine( " AND ISNULL(A.[Company_ID],'') LIKE @Company_ID " );
                            pl.Add( "Company_ID", System.Data.DbType.AnsiString, string.Format( "%{0}%", findValue.ToString() ) );
                            break;
                        case "repoffice_id":
                            sb.AppendLine( " AND ISNULL(A.[RepOffice_ID],'') LIKE @RepOffice_ID " );
                            pl.Add( "RepOffice_ID", System.Data.DbType.AnsiString, string.Format( "%{0}%", findValue.ToString() ) );
                            break;
                        case "saleman":
                            sb.AppendLine( " AND ISNULL(A.[SaleMan],'') LIKE @SaleMan " );
                            pl.Add( "SaleMan", System.Data.DbType.AnsiString, string.Format( "%{0}%", findValue.ToString() ) );
                            break;
                        case "item":
                            sb.AppendLine( " AND ISNULL(A.[Item],'') LIKE @Item " );
                            pl.Add( "Item", System.Data.DbType.AnsiString, string.Format( "%{0}%", findValue.ToString() ) );
                            break;
                        case "customerassignscalarmode":
                            // Only the flag and value are recorded here; a repeated row replaces
                            // the earlier value.
                            CustomerAssignScalarMode = true;
                            valCustomerAssignScalarMode = findValue.ToString();
                            break;
                        case "assignscalarid":
                            AssignScalarID = true;
                            valAssignScalarID = findValue.ToString();
                            break;
                        case "fictitiousperson":
                            sb.AppendLine( " AND ISNULL(A.[FictitiousPerson],'') LIKE @FictitiousPerson " );
                            pl.Add( "FictitiousPerson", System.Data.DbType.AnsiString, string.Format( "%{0}%", findValue.ToString() ) );
                            break;
                        case "groupcustomerid":
                            // Returns customers that share at least one CustomerGroup with the
                            // given customer, including that customer itself if it has any group.
                            sb.AppendLine( " AND EXISTS( SELECT 1 FROM CustomerGroup CG " );
                            sb.AppendLine( "             WHERE CG.Customer_ID = A.Customer_ID " );
                            sb.AppendLine( "               AND EXISTS( SELECT 1 FROM CustomerGroup " );
                            sb.AppendLine( "                           WHERE Customer_ID = @GroupCustomerID AND CG.CustomerGroup = CustomerGroup )" );
                            sb.AppendLine( "            )" );
                            // The value is bound as is, without wildcards, so this is an exact
                            // match.
                            pl.Add( "GroupCustomerID", System.Data.DbType.AnsiString, findValue );
                            break;
                        case "costaccountno":
                            sb.AppendLine( " AND EXISTS( SELECT 1 FROM CostAccountAdd WHERE Type = 2 AND CostAccountNo = @CostAccountNo AND A.Customer_ID = ChannelNo ) " );
                            pl.Add( "CostAccountNo", System.Data.DbType.AnsiString, findValue );
                            break;
                        case "notcostaccountno":
                            // The opposite of costaccountno: keeps customers with no type 2 row
                            // for that account.
                            sb.AppendLine( " AND NOT EXISTS( SELECT 1 FROM CostAccountAdd WHERE Type = 2 AND CostAccountNo = @CostAccountNo AND A.Customer_ID = ChannelNo ) " );
                            pl.Add( "CostAccountNo", System.Data.DbType.AnsiString, findValue );
                            break;
                        case "brand":
                            sb.AppendLine( " AND EXISTS( SELECT 1 FROM CustBrand WHERE A.Customer_ID = Customer_ID AND Brand LIKE @Brand ) " );
                            pl.Add( "Brand", System.Data.DbType.AnsiString, string.Format( "%{0}%", findValue.ToString() ) );
                            break;
                    }

                    // Records every ID seen, whatever its case, but only the m_ cases consult this
                    // list.
                    if ( !findFields.Contains( findType ) )
                        findFields.Add( findType );
                }

                // With both values present, one EXISTS demands a single CustomerAssignScalar row
                // matching Mode and AssignScalarID together. With only one present, the clause
                // tests that column alone.
                if ( CustomerAssignScalarMode && AssignScalarID )
                {
                    sb.AppendLine( " AND EXISTS( SELECT 1 FROM CustomerAssignScalar WHERE A.Customer_ID = Customer_ID AND Mode = @CustomerAssignScalarMode AND AssignScalarID = @AssignScalarID  )" );
                    pl.Add( "CustomerAssignScalarMode", System.Data.DbType.AnsiString, valCustomerAssignScalarMode );
                    pl.Add( "AssignScalarID", System.Data.DbType.AnsiString, valAssignScalarID );
                }
                else
                {
                    if ( CustomerAssignScalarMode )
                    {
                        sb.AppendLine( " AND EXISTS( SELECT 1 FROM CustomerAssignScalar WHERE A.Customer_ID = Customer_ID AND Mode = @CustomerAssignScalarMode )" );
                        pl.Add( "CustomerAssignScalarMode", System.Data.DbType.AnsiString, valCustomerAssignScalarMode );
                    }
                    if ( AssignScalarID )
                    {
                        sb.AppendLine( " AND EXISTS( SELECT 1 FROM CustomerAssignScalar WHERE A.Customer_ID = Customer_ID AND AssignScalarID = @AssignScalarID )" );
                        pl.Add( "AssignScalarID", System.Data.DbType.AnsiString, valAssignScalarID );
                    }
                }

            }
            // The string is taken before the builder is cleared, so clearing does not affect the
            // result.
            conditionString = sb.ToString();
            sb.Length = 0;
            return pl;
        }
        /// <summary>
        /// 获得客户档案步骤
        /// </summary>
        /// <param name="dsCondition"></param>
        /// <returns></returns>
        public static DataSet GetCustomerStep( DataSet dsCondition )
        {
            // Builds a three-level tree for the customers passing the condition. Companies,
            // offices and customers are copied into separate temp tables with IDENTITY numbering
            // starting at 1, 20000 and 40000. This keeps IDs from the three sources apart as long
            // as there are fewer than 19999 companies and 20000 offices, and 19999 stays free for
            // the catch-all root. Nodes are then written into one result table with ParentID links
            // and a Depth of 1, 2 or 3. dsCondition must have at least one table, since Tables[0]
            // is read without a check.
            DataSet retDS = null;
            StringBuilder sql = new StringBuilder();

            Database db = DatabaseService.NewDatabase();
            using ( System.Data.Common.DbConnection conn = db.CreateConnection() )
            {
                conn.Open();
                string conditionString = string.Empty;
                // The condition rows are uploaded first because the m_ clauses from
                // GetSearchCondition name this table. The brackets are added here, so the clauses
                // receive a ready-to-use name.
                string findTable = string.Format( "[{0}]", DatabaseService.DataTableToSqlTmpTable( db, conn, dsCondition.Tables[0] ) );
                ParameterList pl = GetSearchCondition( db, conn, dsCondition, findTable, out conditionString );

                // All four tables are created with SELECT INTO on conn, so every later step must
                // run on the same open connection.
                string queryCustomerTable = Generic.GetTempTableName();
                string queryCompanyTable = Generic.GetTempTableName();
                string queryRepOfiiceTable = Generic.GetTempTableName();
                string queryResultTable = Generic.GetTempTableName();

                #region 查询结果保持到临时表中
                sql.Length = 0;
                // The three SELECT INTO statements run as one batch, and only the customer copy is
                // filtered. Its WHERE 1 = 1 lets the condition text, which always begins with AND,
                // be appended unchanged.
                sql.AppendLine( " SELECT IDENTITY(INT,1,1) AS ID, A.*" ); //公司
                sql.AppendLine( " INTO " + queryCompanyTable );
                sql.AppendLine( " FROM Company A" );

                sql.AppendLine( " SELECT IDENTITY(INT,20000,1) AS ID, A.*" ); // 办事点
                sql.AppendLine( " INTO " + queryRepOfiiceTable );
                sql.AppendLine( " FROM RepOffice A" );

                sql.AppendLine( " SELECT IDENTITY(INT,40000,1) AS ID, *" );   // 客户
                sql.AppendLine( " INTO " + queryCustomerTable );
                sql.AppendLine( " FROM Customer A" );

                sql.AppendLine( " WHERE 1 = 1 " + conditionString );

                System.Data.Common.DbCommand cmd = db.GetSqlStringCommand( sql.ToString() );
                cmd.Connection = conn;

                // 组合
                for ( int i = 0; i < pl.Count; i++ )
                {
                    // Each list entry becomes a named input parameter, in list order; the names
                    // must match the @ names in conditionString.
                    db.AddInParameter( cmd, pl[i].Name, pl[i].Type, pl[i].value );
                }
                // The list is not needed once its values are bound to the command.
                pl.Clear();
                pl = null;

                cmd.ExecuteNonQuery();
                #endregion

                #region 查询将公司、办事处合并到临时顺查表中
                sql.Length = 0;
                // Depth 1 holds one row per company with at least one matching customer whose
                // office belongs to that same company; ParentID 0 marks a root. This SELECT INTO
                // also fixes the column types of the result table for the inserts that follow.
                sql.AppendLine( " SELECT DISTINCT C.ID, CAST(C.Company_ID AS VARCHAR(50)) AS Name, CAST(C.Company_Abv As VARCHAR(100)) As Abbrev, " );
                sql.AppendLine( "        CAST(0 AS INT) As ParentID, CAST(1 AS INT) AS Depth, CAST('' As VARCHAR(50)) As Customer_ID" );
                sql.AppendLine( " INTO " + queryResultTable );
                sql.AppendLine( " FROM [" + queryCustomerTable + "] A " );
                sql.AppendLine( "      INNER JOIN [" + queryRepOfiiceTable + "] B ON A.RepOffice_ID = B.RepOffice_ID" );
                sql.AppendLine( "      INNER JOIN [" + queryCompanyTable + "] C ON A.Company_ID = B.Company_ID AND B.Company_ID = C.Company_ID" );
                sql.AppendLine();

                sql.AppendLine( " INSERT INTO [" + queryResultTable + "]( ID, Name, Abbrev, ParentID, Depth, Customer_ID ) " );
                // Depth 2 places offices under their company node, using the company's temp ID as
                // ParentID.
                sql.AppendLine( " SELECT DISTINCT B.ID, B.RepOffice_ID AS Name, B.RepOffice_Abv, C.ID As ParentID, 2 As Depth, '' As Customer_ID" );
                sql.AppendLine( " FROM [" + queryCustomerTable + "] A " );
                sql.AppendLine( "      INNER JOIN [" + queryRepOfiiceTable + "] B ON A.RepOffice_ID = B.RepOffice_ID" );
                sql.AppendLine( "      INNER JOIN [" + queryCompanyTable + "] C ON A.Company_ID = B.Company_ID AND B.Company_ID = C.Company_ID" );
                sql.AppendLine();
                sql.AppendLine( " INSERT INTO [" + queryResultTable + "]( ID, Name, Abbrev, ParentID, Depth, Customer_ID ) " );
                // Depth 3 places customers under their office node. Name holds the Customer_ID,
                // which the next step uses to find who has already been placed.
                sql.AppendLine( " SELECT DISTINCT A.ID, A.Customer_ID As Name, A.Abbrev, B.ID As ParentID, 3 As Depth, A.Customer_ID" );
                sql.AppendLine( " FROM [" + queryCustomerTable + "] A " );
                sql.AppendLine( "      INNER JOIN [" + queryRepOfiiceTable + "] B ON A.RepOffice_ID = B.RepOffice_ID" );
                sql.AppendLine( "      INNER JOIN [" + queryCompanyTable + "] C ON A.Company_ID = B.Company_ID AND B.Company_ID = C.Company_ID" );

                cmd = db.GetSqlStringCommand( sql.ToString() );
                cmd.Connection = conn;
                cmd.ExecuteNonQuery();

                // 其他
                sql.Length = 0;
                // Customers not placed at depth 3, such as those whose office is missing or
                // belongs to another company, go to depth 2 under parent 19999. For example,
                // customer temp ID 40005 with a mismatched office becomes a row with ParentID
                // 19999 and Depth 2.
                sql.AppendLine( " INSERT INTO [" + queryResultTable + "]( ID, Name, Abbrev, ParentID, Depth, Customer_ID ) " );
                sql.AppendLine( " SELECT DISTINCT ID, Customer_ID, Abbrev, 19999, 2, Customer_ID" );
                sql.AppendLine( " FROM [" + queryCustomerTable + "] A" );
                sql.AppendLine( " WHERE NOT EXISTS( SELECT 1 FROM [" + queryResultTable + "] WHERE Depth = 3 AND A.Customer_ID = Name ) " );

                cmd = db.GetSqlStringCommand( sql.ToString() );
                cmd.Connection = conn;
                int retVal = cmd.ExecuteNonQuery();

                // The catch-all root row is added only when the previous insert placed at least
                // one customer, so an empty group never appears.
                if ( retVal > 0 )
                {
                    // 加入其他分类
                    string addSql = "INSERT INTO [" + queryResultTable + "]( ID, Name, Abbrev, ParentID, Depth, Customer_ID ) VALUES( 19999, '其他', '其他', 0, 1, '' )";
                    cmd = db.GetSqlStringCommand( addSql );
                    cmd.Connection = conn;
                    cmd.ExecuteNonQuery();
                }

                // Sorting by ParentID puts the roots (ParentID 0) first, then children grouped by
                // parent and ordered by ID.
                cmd = db.GetSqlStringCommand( "SELECT * FROM [" + queryResultTable + "] ORDER BY ParentID ,ID" );
                cmd.Connection = conn;
                retDS = db.ExecuteDataSet( cmd );
                #endregion
            }
            return retDS;
        }

        /// <summary>
        /// 按区域查询客户列表
        /// </summary>
        /// <param name="dsCondition"></param>
        /// <returns></returns>
        public static DataSet GetCustomerArea( DataSet dsCondition )
        {
            // Reads the RestoreOldCustmerLevel row from Options, and only a Data value of "1"
            // after trimming selects GetCustomerAreaOld. A missing table, no rows or any other
            // value selects GetCustomerAreaNew. Either way, dsCondition is passed through
            // unchanged.
            DataTable table = Generic.GetDataTable( "Options", "Name", "RestoreOldCustmerLevel" );
            bool restoreOldCustomerLevel = false;
            if ( table != null && table.Rows.Count > 0 && ConvertService.ConvertToString( table.Rows[0]["Data"] ).Trim() == "1" )
                restoreOldCustomerLevel = true;

            if ( restoreOldCustomerLevel )
                return GetCustomerAreaOld( dsCondition );
            else
                return GetCustomerAreaNew( dsCondition );
        }
    }
}
