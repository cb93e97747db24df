/*
 * Builds the search filter for a customer query from a DataSet whose first table holds ID/Data
 * rows, and returns the parameter list the filter needs. GetSearchCondition first reads a few
 * control rows (__UserNo, NotCheckRight, IsEditRight, organizationid) and the isRightControl
 * option. It then walks every row and maps each lowercased ID to an " AND ..." clause in
 * conditionString. User rights become a CustomerData CTE in headerString, which conditionString
 * refers to, so the caller must put the header in front of a query that aliases the customer table
 * as A. The isagent case creates a temp table through the supplied connection, so the final query
 * must see that table.
 */
#region "using" statements

using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Torvoza.Core;
using Regent.Business;

#endregion

namespace Torvoza.Fgs.DAL
{
    public partial class Customer
    {
        #region "Private Methods"
        /// <summary>
        /// 获取搜索条件生成的SQL
        /// </summary>
        private static ParameterList GetSearchCondition(Database db, DbConnection conn, DataSet dsFindCondition, string findTable, out string conditionString, out string headerString)
        {
            // Both out values and the list start empty, so each early return below hands back
            // empty strings and an empty list, and callers can concatenate them unconditionally.
            StringBuilder headerSqlString = new StringBuilder();
            conditionString = string.Empty;
            ParameterList paramList = new ParameterList();
            headerString = string.Empty;

            // A null DataSet, or one with no tables, means no filtering: empty condition, empty
            // header, no parameters.
            if (dsFindCondition == null)
                return paramList;

            if (dsFindCondition.Tables.Count == 0)
                return paramList;

            // Every clause appended here begins with " AND ", so the caller must place
            // conditionString after a WHERE that already has at least one predicate.
            StringBuilder whereSqlString = new StringBuilder();

            if (dsFindCondition != null)
            {
                List<string> listCondition = new List<string>();
                // Only the first table is read; each row pairs an ID naming the filter with a Data
                // value.
                DataTable dtCondition = dsFindCondition.Tables[0];

                // userNo is read before the loop because both the rights CTE and the isagent
                // channel lookup need it, whatever position the __UserNo row has in the table.
                string userNo = "";
                // IsEditRight greater than zero switches the rights source to rightCustEdit; for
                // example Data "1" gives rightCustEdit and "0" keeps rightCust. Non-numeric Data
                // makes Convert.ToInt32 throw a FormatException out of this method.
                string customerRightTableName = "rightCust";
                DataRow[] userNoRows = dtCondition.Select("ID = '__UserNo'");
                DataRow[] isEditRightRows = dtCondition.Select("ID = 'IsEditRight'");
                
                // When several rows share one of these control IDs, only the first match from
                // Select is used.
                if (userNoRows.Length > 0)
                {
                    userNo = userNoRows[0]["Data"].ToString();
                }
                // Only the exact text "1" disables the rights check; values such as "true" or " 1"
                // leave it on.
                bool bNotCheckRight = false;
                DataRow[] notCheckRightRows = dtCondition.Select("ID = 'NotCheckRight'");
                if (notCheckRightRows.Length > 0)
                {
                    bNotCheckRight = notCheckRightRows[0]["Data"].ToString() == "1";
                }
                if (isEditRightRows.Length > 0)
                {
                    if (Convert.ToInt32(isEditRightRows[0]["Data"].ToString()) > 0)
                    {
                        customerRightTableName = "rightCustEdit";
                    }
                }

                // Column positions are looked up once so the loop can index rows by position. If
                // either column is absent, IndexOf returns -1 and the first row access in the loop
                // throws.
                int indexId = dtCondition.Columns.IndexOf("ID");
                int indexData = dtCondition.Columns.IndexOf("DATA");
                // Assign-scalar mode and ID are only collected inside the loop and turned into SQL
                // after it, so the two can be combined into one clause whatever order their rows
                // come in.
                bool customerAssignModeCondition = false;
                bool assignScalarIDCondition = false;
                string customerAssignScalarMode = string.Empty;
                string assignScalarID = string.Empty;

                //修改客户查询权限限制规则，为适应公司销售运作的需要，取消大区，区域，办事处，业代的界限；
                //增加公司，部门的限制，客户查询可以公司来限制；
                bool isRightControl = Generic.GetOptions("isRightControl") == "1";
                //参数的值 为1时允许按组织结构查询
                string sOrganizationID = string.Empty;

                // The presence of an organizationid row is what matters here: together with the
                // isRightControl option equal to "1", it adds the organization branch to the
                // rights CTE built in the __userno case.
                bool bOrganizationIDCondition = false;
                DataRow[] organizationIDRows = dtCondition.Select("ID = 'organizationid'");
                if (organizationIDRows.Length > 0)
                {
                    bOrganizationIDCondition = true;
                    sOrganizationID = organizationIDRows[0]["Data"].ToString();
                }
                // IDs are lowercased so callers' casing does not matter; an ID with no matching
                // case adds nothing but is still recorded in listCondition.
                for (int i = 0; i < dtCondition.Rows.Count; i++)
                {
                    string sID = dtCondition.Rows[i][indexId].ToString().ToLower();
                    object sData = dtCondition.Rows[i][indexData];
                    switch (sID)
                    {
                        // Rights filtering is skipped when NotCheckRight is "1", or when this
                        // row's value, trimmed and uppercased, is SYSTEM; for example "system "
                        // becomes SYSTEM and adds no filter.
                        case "__userno":
                            if (!bNotCheckRight)
                            {
                                if (ConvertService.ConvertToString(sData).ToUpper().Trim() == "SYSTEM")
                                {//SYSTEM账套必须忽略权限                               
                                }
                                else
                                {
                                    //检查__userno对应的权限组有哪些，加上自己
                                    headerSqlString.Length = 0;
                                    // The header builder is cleared before it is filled, so if
                                    // __userno appears more than once, the CTE text comes from the
                                    // last such row.
                                    headerSqlString.AppendLine(" WITH CustomerData AS ( ");

                                    // This branch grants every customer whose OrganizationID
                                    // matches one of the user's [Right] rows. Its parameter uses
                                    // userNo from the first __UserNo row, not this row's Data.
                                    if (bOrganizationIDCondition && isRightControl)
                                    {
                                        headerSqlString.AppendLine("SELECT Customer_ID FROM Customer S ");
                                        headerSqlString.AppendLine("INNER JOIN [Right] R ON s.OrganizationID = r.OrganizationID ");
                                        headerSqlString.AppendLine("WHERE R.UserNo = @RightOrgUserNo");
                                        headerSqlString.AppendLine("UNION ");
                                        paramList.Add("RightOrgUserNo", DbType.AnsiString, userNo);
                                    }

                                    // The first branch lists customers explicitly granted to the
                                    // user. In the second, a rights row whose Customer_ID is the
                                    // literal '全部' is joined to every Customer row. Example: a
                                    // user holding rows C001 and '全部' gets C001 plus every
                                    // Customer_ID.
                                    headerSqlString.AppendLine("      SELECT Customer_ID FROM " + customerRightTableName + " RS ");
                                    headerSqlString.AppendLine("      WHERE RS.Customer_ID <> '全部'");
                                    headerSqlString.AppendLine("      AND RS.UserNo = @RightUserNo");
                                    headerSqlString.AppendLine("      UNION  ");
                                    headerSqlString.AppendLine("      SELECT S.Customer_ID FROM Customer S ," + customerRightTableName + " RS");
                                    headerSqlString.AppendLine("      WHERE RS.UserNo = @RightUserNo");
                                    headerSqlString.AppendLine("      AND RS.Customer_ID = '全部'");
                                    headerSqlString.AppendLine(" )");
                                    headerSqlString.AppendLine("");
                                    // headerString is only assigned here, so it stays empty unless
                                    // rights filtering applies. It defines CustomerData, which the
                                    // clause below reads.
                                    headerString = headerSqlString.ToString();
                                    paramList.Add("RightUserNo", DbType.AnsiString, sData.ToString());

                                    // This keeps only customers that appear in the CustomerData
                                    // CTE, so the condition is valid SQL only when headerString is
                                    // prepended.
                                    whereSqlString.AppendLine(" AND EXISTS(SELECT 1 FROM CustomerData SD WHERE a.Customer_ID = SD.Customer_ID) ");
                                }
                            }
                            break;
                        // A NULL ShutOut is treated as 0, so Data "0" matches both NULL rows and
                        // rows that hold 0.
                        case "shutout":
                            whereSqlString.AppendLine(" AND ISNULL(A.ShutOut,0) = @ShutOut");
                            paramList.Add("ShutOut", DbType.Int32, ConvertService.ConvertToInt(sData));
                            break;
                        // No clause is added here; the organization effect is the CTE branch
                        // above, which needed this row detected before the loop began.
                        case "organizationid":
                            //增加机构权限
                            //在Where条件完成
                            break;
                        // An empty value is ignored. Otherwise it becomes a substring match, for
                        // example "East" gives "%East%". The clause refers to alias RO, which the
                        // enclosing query must define.
                        case "organization":
                            if (sData.ToString() != "")
                            {
                                whereSqlString.AppendLine("  AND RO.Organization LIKE @Organization ");
                                paramList.Add("Organization", DbType.AnsiString, "%" + ConvertService.ConvertToString(sData) + "%");
                            }
                            break;

                        // Only the value 1 adds a filter. It keeps customers flagged as account
                        // customers, plus those with no AccountCustomer_ID; any other value adds
                        // nothing.
                        case "isaccountcustomer":
                            if (ConvertService.ConvertToInt(sData) == 1)
                            {
                                //为了数据兼容性，故需使用 ISNULL(A.AccountCustomerFlag,0) = 1 OR ISNULL(A.AccountCustomer_ID,'')  = ''
                                whereSqlString.AppendLine(" AND (ISNULL(A.AccountCustomerFlag,0) = 1 OR ISNULL(A.AccountCustomer_ID,'')  = '')");
                            }
                            break;

                        // Applies only when Data is "1" and a channel is found for userNo. With no
                        // channel, this case adds no clause at all.
                        case "isagent":
                            if (sData.ToString() == "1")
                            {
                                //需要显示全部客户下所有的客户，包括一级客户
                                //需要另外写个SQL
                                //被修改之前，业代账号只可查询到下级渠道客户信息（含经营全部产品的渠道，即顺德经销商）
                                string sContactChannelNo = RightBusiness.GetChannelByUserNo(userNo);
                                if (!string.IsNullOrEmpty(sContactChannelNo))
                                {                                    
                                    //设置表名
                                    string pubTempTableName = DatabaseService.NewTempTableName();

                                    // The recursive CTE starts at the user's channel and
                                    // repeatedly adds customers whose ParentChannelID is a
                                    // customer already found, so the root and all its descendants
                                    // end up in the temp table. A chain deeper than SQL Server's
                                    // default recursion limit of 100 makes the statement fail.
                                    StringBuilder pubTempTableSql = new StringBuilder();
                                    pubTempTableSql.Length = 0;                                
                                    pubTempTableSql.AppendLine("WITH RootNodeCTE(Customer_id, ParentChannelID) ");
                                    pubTempTableSql.AppendLine("As ");
                                    pubTempTableSql.AppendLine(" ( ");
                                    pubTempTableSql.AppendLine("    SELECT Customer_id, ParentChannelID FROM Customer WHERE Customer_id = @ChannelID");
                                    pubTempTableSql.AppendLine("    UNION ALL");
                                    pubTempTableSql.AppendLine("    SELECT ct.Customer_id, ct.ParentChannelID FROM RootNodeCTE");
                                    pubTempTableSql.AppendLine("           INNER JOIN Customer ct  ON RootNodeCTE.Customer_id = ct.ParentChannelID");
                                    pubTempTableSql.AppendLine("  ) ");
                                    pubTempTableSql.AppendLine("SELECT Customer_ID INTO [" + pubTempTableName + "] FROM RootNodeCTE");

                                    // The statement runs immediately on the caller's connection,
                                    // not one opened by db, because the clause below reads the
                                    // temp table by name when the final query runs.
                                    using (DbCommand cmd = db.GetSqlStringCommand(pubTempTableSql.ToString()))
                                    {
                                        db.AddInParameter(cmd, "@ChannelID", DbType.AnsiString, sContactChannelNo);
                                        cmd.Connection = conn;
                                        cmd.ExecuteNonQuery();
                                    }

                                    whereSqlString.AppendLine(" AND ISNULL(a.Customer_ID,'') IN (SELECT Customer_ID FROM [" + pubTempTableName + "])");
                                }
                            }
                            break;

                        // Each m_ ID is a multi-value filter whose values are stored as ID/Data
                        // rows in findTable; the clause matches when the customer's column equals
                        // any Data for that ID. Because of the listCondition check, only the first
                        // row of an ID emits a clause. Example: two m_city rows give a single
                        // EXISTS that matches either city.
                        case "m_r_region":
                        case "m_region":
                            if (!listCondition.Contains(sID))
                                whereSqlString.AppendLine(" AND EXISTS(SELECT 1 FROM " + findTable + " WHERE A.[Region] = Data AND ID = '" + sID + "')");
                            break;

                        // The same single-clause rule applies to each m_ ID below. Paired IDs such
                        // as m_r_region and m_region test the same column but are separate IDs, so
                        // each gets its own clause.
                        case "m_city":
                            if (!listCondition.Contains(sID))
                                whereSqlString.AppendLine(" AND EXISTS(SELECT 1 FROM " + findTable + " WHERE A.[City] = Data AND ID = '" + sID + "')");
                            break;

                        case "m_mathod":
                            if (!listCondition.Contains(sID))
                                whereSqlString.AppendLine(" AND EXISTS(SELECT 1 FROM " + findTable + " WHERE A.[Mathod] = Data AND ID = '" + sID + "')");
                            break;

                        case "m_g_group":
                        case "m_group":
                            if (!listCondition.Contains(sID))
                                whereSqlString.AppendLine(" AND EXISTS(SELECT 1 FROM " + findTable + " WHERE A.[Group] = Data AND ID = '" + sID + "')");
                            break;

                        case "m_country":
                            if (!listCondition.Contains(sID))
                                whereSqlString.AppendLine(" AND EXISTS(SELECT 1 FROM " + findTable + " WHERE A.[Country] = Data AND ID = '" + sID + "')");
                            break;

                        case "m_province":
                            if (!listCondition.Contains(sID))
                                whereSqlString.AppendLine(" AND EXISTS(SELECT 1 FROM " + findTable + " WHERE A.[Province] = Data AND ID = '" + sID + "')");
                            break;

                        case "m_c_company_id":
                        case "m_company_id":
                            if (!listCondition.Contains(sID))
                                whereSqlString.AppendLine(" AND EXISTS(SELECT 1 FROM " + findTable + " WHERE A.[Company_ID] = Data AND ID = '" + sID + "')");
                            break;

                        case "m_repoffice_id":
                            if (!listCondition.Contains(sID))
                                whereSqlString.AppendLine(" AND EXISTS(SELECT 1 FROM " + findTable + " WHERE A.[RepOffice_ID] = Data AND ID = '" + sID + "')");
                            break;

                        case "m_customer_id":
                            if (!listCondition.Contains(sID))
                                whereSqlString.AppendLine(" AND EXISTS(SELECT 1 FROM " + findTable + " WHERE A.[Customer_ID] = Data AND ID = '" + sID + "')");
                            break;

                        case "m_fictitiousperson":
                            if (!listCondition.Contains(sID))
                                whereSqlString.AppendLine(" AND EXISTS(SELECT 1 FROM " + findTable + " WHERE A.[FictitiousPerson] = Data AND ID = '" + sID + "')");
                            break;

                        case "m_sort":
                            if (!listCondition.Contains(sID))
                                whereSqlString.AppendLine(" AND EXISTS(SELECT 1 FROM " + findTable + " WHERE A.[Sort] = Data AND ID = '" + sID + "')");
                            break;

                        case "m_level":
                            if (!listCondition.Contains(sID))
                                whereSqlString.AppendLine(" AND EXISTS(SELECT 1 FROM " + findTable + " WHERE A.[Level] = Data AND ID = '" + sID + "')");
                            break;

                        case "m_dealinpattern":
                            if (!listCondition.Contains(sID))
                                whereSqlString.AppendLine(" AND EXISTS(SELECT 1 FROM " + findTable + " WHERE A.[DealInPattern] = Data AND ID = '" + sID + "')");
                            break;

                        case "m_shops_id":
                            if (!listCondition.Contains(sID))
                                whereSqlString.AppendLine(" AND EXISTS(SELECT 1 FROM " + findTable + " WHERE A.[Shops_ID] = Data AND ID = '" + sID + "')");
                            break;

                        case "m_saleman":
                            if (!listCondition.Contains(sID))
                                whereSqlString.AppendLine(" AND EXISTS(SELECT 1 FROM " + findTable + " WHERE A.[SaleMan] = Data AND ID = '" + sID + "')");
                            break;

                        case "m_item":
                            if (!listCondition.Contains(sID))
                                whereSqlString.AppendLine(" AND EXISTS(SELECT 1 FROM " + findTable + " WHERE A.[Item] = Data AND ID = '" + sID + "')");
                            break;

                        // Keeps customers that are ChannelNo in a CostAccountAdd row of Type 2
                        // whose CostAccountNo is one of the listed values.
                        case "m_costaccountno":
                            if (!listCondition.Contains(sID))
                            {
                                whereSqlString.AppendLine(" AND EXISTS( SELECT 1 ");
                                whereSqlString.AppendLine("             FROM CostAccountAdd CA");
                                whereSqlString.AppendLine("                  INNER JOIN " + findTable + " CAFT ON CA.CostAccountNo = Data ");
                                whereSqlString.AppendLine("             WHERE CAFT.ID = '" + sID + "' AND CA.[Type] = 2 AND A.Customer_ID = CA.ChannelNo");
                                whereSqlString.AppendLine("            ) ");
                            }
                            break;

                        // Keeps customers having at least one CustBrand row whose Brand is among
                        // the listed values.
                        case "m_brand":
                            if (!listCondition.Contains(sID))
                            {
                                whereSqlString.AppendLine(" AND EXISTS( SELECT 1 ");
                                whereSqlString.AppendLine("             FROM " + findTable + " FindTable ");
                                whereSqlString.AppendLine("                   INNER JOIN CustBrand ON FindTable.Data = Brand ");
                                whereSqlString.AppendLine("             WHERE FindTable.ID = '" + sID + "' ");
                                whereSqlString.AppendLine("               AND A.Customer_ID = CustBrand.Customer_ID)");
                            }
                            break;

                        // The single-value fields below use a substring LIKE with NULL read as ''.
                        // For example "North" becomes "%North%" and also matches "Northeast". An
                        // empty value becomes "%%", which matches every row, including NULL
                        // columns.
                        case "region":
                            whereSqlString.AppendLine(" AND ISNULL(A.[Region],'') LIKE @Region ");
                            paramList.Add("Region", DbType.AnsiString, string.Format("%{0}%", sData.ToString()));
                            break;

                        case "city":
                            whereSqlString.AppendLine(" AND ISNULL(A.[City],'') LIKE @City ");
                            paramList.Add("City", DbType.AnsiString, string.Format("%{0}%", sData.ToString()));
                            break;

                        case "mathod":
                            whereSqlString.AppendLine(" AND ISNULL(A.[Mathod],'') LIKE @Mathod ");
                            paramList.Add("Mathod", DbType.AnsiString, string.Format("%{0}%", sData.ToString()));
                            break;

                        case "group":
                            whereSqlString.AppendLine(" AND ISNULL(A.[Group],'') LIKE @Group ");
                            paramList.Add("Group", DbType.AnsiString, string.Format("%{0}%", sData.ToString()));
                            break;

                        case "abbrev":
                            whereSqlString.AppendLine(" AND ISNULL(A.[Abbrev],'') LIKE @Abbrev ");
                            paramList.Add("Abbrev", DbType.AnsiString, string.Format("%{0}%", sData.ToString()));
                            break;

                        case "customer_id":
                            whereSqlString.AppendLine(" AND ISNULL(A.[Customer_ID],'') LIKE @Customer_ID ");
                            paramList.Add("Customer_ID", DbType.AnsiString, string.Format("%{0}%", sData.ToString()));
                            break;

                        case "customer_na":
                            whereSqlString.AppendLine(" AND ISNULL(A.[Customer_Na],'') LIKE @Customer_Na ");
                            paramList.Add("Customer_Na", DbType.AnsiString, string.Format("%{0}%", sData.ToString()));
                            break;

                        case "country":
                            whereSqlString.AppendLine(" AND ISNULL(A.[Country],'') LIKE @Country ");
                            paramList.Add("Country", DbType.AnsiString, string.Format("%{0}%", sData.ToString()));
                            break;

                        case "province":
                            whereSqlString.AppendLine(" AND ISNULL(A.[Province],'') LIKE @Province ");
                            paramList.Add("Province", DbType.AnsiString, string.Format("%{0}%", sData.ToString()));
                            break;

                        case "company_id":
                            whereSqlString.AppendLine(" AND ISNULL(A.[Company_ID],'') LIKE @Company_ID ");
                            paramList.Add("Company_ID", DbType.AnsiString, string.Format("%{0}%", sData.ToString()));
                            break;


                        case "repoffice_id":
                            whereSqlString.AppendLine(" AND ISNULL(A.[RepOffice_ID],'') LIKE @RepOffice_ID ");
                            paramList.Add("RepOffice_ID", DbType.AnsiString, string.Format("%{0}%", sData.ToString()));
                            break;

                        case "saleman":
                            whereSqlString.AppendLine(" AND ISNULL(A.[SaleMan],'') LIKE @SaleMan ");
                            paramList.Add("SaleMan", DbType.AnsiString, string.Format("%{0}%", sData.ToString()));
                            break;

                        case "item":
                            whereSqlString.AppendLine(" AND ISNULL(A.[Item],'') LIKE @Item ");
                            paramList.Add("Item", DbType.AnsiString, string.Format("%{0}%", sData.ToString()));
                            break;

                        // Only recorded here; the clause is built after the loop.
                        case "customerassignscalarmode":
                            customerAssignModeCondition = true;
                            customerAssignScalarMode = sData.ToString();
                            break;

                        case "assignscalarid":
                            assignScalarIDCondition = true;
                            assignScalarID = sData.ToString();
                            break;

                        case "fictitiousperson":
                            whereSqlString.AppendLine(" AND ISNULL(A.[FictitiousPerson],'') LIKE @FictitiousPerson ");
                            paramList.Add("FictitiousPerson", DbType.AnsiString, string.Format("%{0}%", sData.ToString()));
                            break;

                        //窗口中 在所在集团查询
                        case "groupcustomerid":
                            // Keeps customers that share at least one CustomerGroup with the given
                            // customer, including that customer itself when it belongs to a group.
                            // Data is passed as the raw object.
                            whereSqlString.AppendLine(" AND EXISTS( SELECT 1 FROM CustomerGroup CG ");
                            whereSqlString.AppendLine("             WHERE CG.Customer_ID = A.Customer_ID ");
                            whereSqlString.AppendLine("               AND EXISTS( SELECT 1 FROM CustomerGroup ");
                            whereSqlString.AppendLine("                           WHERE Customer_ID = @GroupCustomerID AND CG.CustomerGroup = CustomerGroup )");
                            whereSqlString.AppendLine("            )");
                            paramList.Add("GroupCustomerID", DbType.AnsiString, sData);
                            break;
                        //窗口中 在价格管理维护中选择客户
                        case "costaccountno":
                            // Keeps customers already assigned as Type 2 channels of the given
                            // cost account.
                            whereSqlString.AppendLine(" AND EXISTS( SELECT 1 FROM CostAccountAdd WHERE Type = 2 AND CostAccountNo = @CostAccountNo AND A.Customer_ID = ChannelNo ) ");
                            paramList.Add("CostAccountNo", DbType.AnsiString, sData);
                            break;
                        //已处理选中的，不在价格管理维护中选择客户
                        case "notcostaccountno":
                            // This is the complement of costaccountno: customers not yet assigned
                            // to the account. It uses the same parameter name.
                            whereSqlString.AppendLine(" AND NOT EXISTS( SELECT 1 FROM CostAccountAdd WHERE Type = 2 AND CostAccountNo = @CostAccountNo AND A.Customer_ID = ChannelNo ) ");
                            paramList.Add("CostAccountNo", DbType.AnsiString, sData);
                            break;
                        case "brand":
                            // Substring match on any of the customer's brands, for example "Ace"
                            // gives "%Ace%".
                            whereSqlString.AppendLine(" AND EXISTS( SELECT 1 FROM CustBrand WHERE A.Customer_ID = Customer_ID AND Brand LIKE @Brand ) ");
                            paramList.Add("Brand", DbType.AnsiString, string.Format("%{0}%", sData.ToString()));
                            break;
                    }

                    // Recording happens after the switch, so the first row of an ID is handled
                    // before the ID counts as seen. Only the m_ cases consult this list.
                    if (!listCondition.Contains(sID)) listCondition.Add(sID);
                }
                // When both mode and ID are given, one EXISTS requires them on the same
                // CustomerAssignScalar row; two separate clauses would let them match different
                // rows. Example: mode "A" with ID "5" keeps only customers having a row with both.
                if (customerAssignModeCondition & assignScalarIDCondition)
                {
                    whereSqlString.AppendLine(" AND EXISTS( SELECT 1 FROM CustomerAssignScalar WHERE A.Customer_ID = Customer_ID AND Mode = @CustomerAssignScalarMode AND AssignScalarID = @AssignScalarID  )");
                    paramList.Add("CustomerAssignScalarMode", DbType.AnsiString, customerAssignScalarMode);
                    paramList.Add("AssignScalarID", DbType.AnsiString, assignScalarID);
                }
                else
                {
                    // With only one of the two given, the clause filters on that column alone.
                    if (customerAssignModeCondition)
                    {
                        whereSqlString.AppendLine(" AND EXISTS( SELECT 1 FROM CustomerAssignScalar WHERE A.Customer_ID = Customer_ID AND Mode = @CustomerAssignScalarMode )");
                        paramList.Add("CustomerAssignScalarMode", DbType.AnsiString, customerAssignScalarMode);
                    }
                    if (assignScalarIDCondition)
                    {
                        whereSqlString.AppendLine(" AND EXISTS( SELECT 1 FROM CustomerAssignScalar WHERE A.Customer_ID = Customer_ID AND AssignScalarID = @AssignScalarID )");
                        paramList.Add("AssignScalarID", DbType.AnsiString, assignScalarID);
                    }
                }
            }

            // conditionString is empty when no row produced a clause. The returned list holds the
            // named parameters referenced by both the condition and the header.
            conditionString = whereSqlString.ToString();
            whereSqlString.Length = 0;
            return paramList;
        }
        #endregion
    }
}
