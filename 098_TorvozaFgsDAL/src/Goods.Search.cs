/*
 * Builds and runs filtered queries on the Goods table from a condition DataSet whose first table
 * holds rows of ID and Data, and optionally CompareType. GetFindSQL and GetSearchCondition each
 * turn the lowercased ID of every row into a WHERE fragment plus its parameters. Multi-value IDs
 * are served from a SQL temp table, which DatabaseService.DataTableToSqlTmpTable fills from the
 * same condition rows on the open connection; EXISTS subqueries refer to it by name. The
 * SearchData overloads open one connection, create that temp table, gather the fragments and the
 * ParameterList, then bind the parameters and execute on that connection. IsExistByCustBrand
 * checks one goods number against user and customer brand rights, and GetGoodsPicture reads
 * picture bytes from a stored path or from a configured folder.
 */
using System;
using System.IO;
using System.Data;
using System.Text;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Torvoza.Core;
using System.Collections.Generic;
using Regent.Commons;

namespace Torvoza.Fgs.DAL
{
	public partial class Goods
	{
        /// <summary>
        /// 获取查询sql语句(当前方法暂时用于GetReportData)
        /// </summary>
        private static string GetFindSQL(DataSet dsFindCondition, Database db, ref DbCommand comm, DbConnection conn, bool isPage = false)
        {
            //查询条件
            DataTable tbFind = dsFindCondition.Tables[0];
            //生成sql语句
            System.Text.StringBuilder sql = new System.Text.StringBuilder();
            System.Text.StringBuilder cond = new System.Text.StringBuilder();
            // Holds the lowercase IDs already handled, so m_s_supply_no emits its EXISTS clause
            // once; AddConditionParameter also adds field names here to number repeated
            // parameters.
            List<string> lstCols = new List<string>();
            sql.AppendLine("SELECT Goods_no,Goods_name,Brand,Category,Category2,[Range],Pattern,Item,Authorisation,");
            sql.AppendLine("       Season,[Year],Sex,UnitPrice,GoodsDate,GoodsRemark");
            // With isPage set, each row gets a ROW_NUMBER ordered by Goods_No, so a caller can cut
            // a page out of the result.
            if (isPage) sql.AppendLine("       , ROW_NUMBER() OVER (ORDER BY Goods_No) AS RowNumber");//添加行号
            sql.AppendLine("FROM Goods a");
            // "1=1" lets every fragment below start with AND, whichever condition happens to come
            // first.
            sql.AppendLine("WHERE 1=1");
            // comm takes the SQL text as it stands here, before any condition is appended; the
            // parameters below are added to comm, but only the returned string has the full WHERE
            // text.
            comm = db.GetSqlStringCommand(sql.ToString());

            //验证是否有临时表，如果有则先删除
            string tmpTable = DatabaseService.DataTableToSqlTmpTable(db, conn, tbFind);
            // The condition rows have just been copied into the temp table named tmpTable, which
            // the m_s_supply_no branch queries.
            if (tbFind != null)
            {
                foreach (DataRow row in tbFind.Rows)
                {
                    // strID keeps its original case because AddConditionParameter uses it verbatim
                    // as both column and parameter name; only the switch uses the lowercased copy.
                    string strID = ConvertService.ConvertToString(row["ID"]);
                    string strIdComareLow = strID.ToLower();
                    object objData = row["Data"];
                    int type = 0;
                    // CompareType is optional; without that column type stays 0 and every text
                    // condition uses LIKE.
                    if (tbFind.Columns.Contains("CompareType"))
                    {
                        type = ConvertService.ConvertToInt(row["CompareType"]);
                    }
                    string strData = ConvertService.ConvertToString(objData);
                    string compareStr = "LIKE";
                    // Type 1 gives an exact "=" match. Any other value wraps the text for a
                    // contains match, e.g. "abc" becomes "%abc%". Only strData is wrapped, not
                    // objData.
                    if (type == 1)
                    {
                        compareStr = "=";
                    }
                    else
                    {
                        strData = "%" + strData + "%";
                    }
                    switch (strIdComareLow)
                    {
                        // Keeps goods whose brand the user holds in RightBrand, where a row with
                        // Brand '全部' matches every brand.
                        case "__userno"://id固定，不用检测是否已处理过
                            sql.AppendLine("   AND EXISTS (SELECT 1 FROM [RightBrand]  WHERE (Brand = a.Brand OR Brand = '全部') AND UserNo = @userNo)");
                            db.AddInParameter(comm, "userNo", DbType.AnsiString, objData);
                            break;
                        case "goods_no":
                            // goods_no ignores CompareType: it uses LIKE only when the raw value
                            // already contains %, and binds the unwrapped value, so "AB%" is a
                            // prefix match and "AB" an exact match.
                            sql.AppendFormat(" AND a.Goods_No {0} @Goods_No ", objData.ToString().Contains("%") ? "LIKE" : "=");
                            db.AddInParameter(comm, "Goods_No", DbType.AnsiString, objData);
                            break;

                        case "goods_name":
                            sql.AppendFormat(" AND a.Goods_name {0} @Goods_name \n", compareStr);
                            db.AddInParameter(comm, "Goods_name", DbType.AnsiString, strData);
                            break;
                        case "brand":
                            sql.AppendFormat(" AND a.Brand {0} @Brand \n", compareStr);
                            db.AddInParameter(comm, "Brand", DbType.AnsiString, strData);
                            break;
                        case "range":
                            sql.AppendFormat(" AND a.Range {0} @Range \n", compareStr);
                            db.AddInParameter(comm, "Range", DbType.AnsiString, strData);
                            break;
                        case "pattern":
                            sql.AppendFormat(" AND a.Pattern {0} @Pattern \n", compareStr);
                            db.AddInParameter(comm, "Pattern", DbType.AnsiString, strData);
                            break;
                        case "goodsdate":
                            sql.AppendFormat(" AND a.GoodsDate {0} @GoodsDate \n", compareStr);
                            db.AddInParameter(comm, "GoodsDate", DbType.AnsiString, strData);
                            break;
                        // Both date bounds are inclusive and converted to DateTime; sending both
                        // rows gives a closed range on Input_Date.
                        case "inputdatebegin":
                            sql.AppendFormat(" AND a.Input_Date >= @InputDateBegin \n", compareStr);
                            db.AddInParameter(comm, "InputDateBegin", DbType.DateTime, ConvertService.ConvertToDateTime(objData));
                            break;
                        case "inputdateend":
                            sql.AppendFormat(" AND a.Input_Date <= @InputDateEnd \n", compareStr);
                            db.AddInParameter(comm, "InputDateEnd", DbType.DateTime, ConvertService.ConvertToDateTime(objData));
                            break;
                        case "shutout":
                            //当为空时，默认使用0，而不是1
                            sql.AppendFormat(" AND ISNULL(a.ShutOut,0) {0} @ShutOut \n", compareStr);
                            // ShutOut is bound as Int16 from the raw value, so the % wrapping of
                            // strData never reaches this parameter.
                            db.AddInParameter(comm, "ShutOut", DbType.Int16, ConvertService.ConvertToInt(objData));
                            break;
                        case "season":
                            sql.AppendFormat(" AND a.Season {0} @Season \n", compareStr);
                            db.AddInParameter(comm, "Season", DbType.AnsiString, strData);
                            break;
                        case "year":
                            sql.AppendFormat(" AND a.[Year] {0} @Year \n", compareStr);
                            db.AddInParameter(comm, "Year", DbType.AnsiString, strData);
                            break;
                        case "filtergoods_tz":
                            // Only a value of 1 excludes goods listed in Goods_TZ; any other value
                            // adds nothing and binds no parameter.
                            if (DataConvert.ToInt(objData) == 1) sql.AppendLine(" AND NOT EXISTS( SELECT 1 FROM Goods_TZ WHERE A.Goods_No = Goods_No )");
                            break;
                        case "item":
                            sql.AppendFormat(" AND a.[Item] {0} @Item \n", compareStr);
                            db.AddInParameter(comm, "Item", DbType.AnsiString, strData);
                            break;
                        case "m_s_supply_no":
                            // Only the first m_s_supply_no row emits the clause. The subquery
                            // matches Supply_No against every temp-table row with that ID, so
                            // several rows act as an OR list.
                            if (!lstCols.Contains(strIdComareLow))
                            {
                                sql.AppendLine(" AND EXISTS(SELECT 1 FROM " + tmpTable + " WHERE A.Supply_No = Data AND ID = 'm_s_supply_no')");
                                lstCols.Add(strIdComareLow);
                            }
                            break;
                        // These IDs share one path: the ID in its original case becomes the
                        // bracketed column name and the parameter name.
                        case "manufacturer":
                        case "category":
                        case "helpremember":
                        case "supply_no":
                        case "size_class":
                        case "newold":
                        case "unit":
                        case "material":
                        case "material1":
                        case "material2":
                        case "material3":
                        case "insidematerial":
                        case "fillmaterial":
                        case "producingarea":
                        case "executestandard":
                        case "sizetypeid":
                        case "sizetypeid2":
                        case "reserve1":
                        case "reserve2":
                        case "reserve4":
                            AddConditionParameter(db, comm, sql, strID, compareStr, strData, lstCols);
                            break;
                        default:
                            // Extension-attribute IDs are accepted only when made of letters,
                            // digits and underscores, because strID is written into the SQL text
                            // as a column and parameter name.
                            if (strIdComareLow.Contains("definition") && IsFieldNamePart(strID))//扩展属性
                                AddConditionParameter(db, comm, sql, strID, compareStr, strData, lstCols);
                            break;
                    }
                }
            }
            return sql.ToString();
        }

        /// <summary>
        /// 字段名称是否只包含字母、数字或下划线
        /// </summary>
        private static bool IsFieldNamePart(string name)
        {
            // Null or empty is rejected. char.IsLetterOrDigit accepts any Unicode letter or digit,
            // so "Definition_1" passes and "Definition 1" or "a-b" fail.
            if (string.IsNullOrEmpty(name)) return false;
            foreach (char c in name)
            {
                if (!char.IsLetterOrDigit(c) && c != '_') return false;
            }
            return true;
        }

        /// <summary>
        /// 添加参数
        /// </summary>
        private static void AddConditionParameter(Database db, DbCommand comm, StringBuilder sb, string fieldName, string compareStr, string dataStr, List<string> list)
        {
            // list records every field name used so far, case-sensitively. A repeat gets a
            // numbered parameter: the first Category binds @Category, the second @Category2 (one
            // earlier use plus 1), and the third @Category3, all on column [Category] and joined
            // by AND.
            if (list.Contains(fieldName))
            {
                //用于表示参数名称
                string tmpFieldName = fieldName + (list.FindAll(item => item == fieldName).Count + 1).ToString();
                sb.AppendFormat(" AND a.[{1}] {0} @{2} \n ", compareStr, fieldName, tmpFieldName);
                db.AddInParameter(comm, tmpFieldName, DbType.AnsiString, dataStr);
            }
            else
            {
                sb.AppendFormat(" AND a.[{1}] {0} @{1} \n ", compareStr, fieldName);
                db.AddInParameter(comm, fieldName, DbType.AnsiString, dataStr);
            }
            // The name is added after the clause is built, so the count above covers only the
            // earlier uses.
            list.Add(fieldName);
        }
        /// <summary>
        /// 判断商品编码或品牌是否存在
        /// </summary>
        /// <param name="customer_ID">客户编码</param>
        /// <param name="userNo">用户编码</param>
        /// <param name="goods_No">商品编码</param>
        public static bool IsExistByCustBrand(string customer_ID, string userNo, string goods_No)
        {
            Database db = DatabaseService.NewDatabase();
            bool hasCustBrand = false;

            // The customer brand limit applies only when a customer ID is given and that customer
            // has at least one CustBrand row; a customer with none is not limited by brand.
            if (!string.IsNullOrEmpty(customer_ID))
            {
                StringBuilder custSql = new StringBuilder();
                custSql.AppendLine("SELECT COUNT(0) FROM CustBrand");
                custSql.AppendLine("WHERE Customer_ID = @Customer_ID");
                DbCommand custCmd = db.GetSqlStringCommand(custSql.ToString());
                db.AddInParameter(custCmd, "Customer_Id", DbType.AnsiString, customer_ID);

                hasCustBrand = ConvertService.ConvertToInt(db.ExecuteScalar(custCmd)) >= 1;
            }
            // When the option converts to true, the column's own collation is used; otherwise
            // Goods_No is compared under Chinese_PRC_CI_AS_WS, which is case-insensitive and
            // width-sensitive.
            var itemCode = Regent.Commons.Convert.ConvertToBool(Generic.GetOptions("BarcodeIsJudgeWidth")) ? "" : " COLLATE Chinese_PRC_CI_AS_WS";
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("SELECT COUNT(0) FROM Goods g");
            // Goods with a non-zero ShutOut are never counted; a NULL ShutOut counts as 0.
            sql.AppendLine("WHERE ISNULL(g.Shutout,0)=0 AND g.Goods_No" + itemCode + " = @Goods_No");
            // A RightBrand row with Brand '全部' grants every brand to the user.
            sql.AppendLine("     AND EXISTS(SELECT 0 FROM RightBrand WHERE UserNo=@UserNo AND (Brand='全部' OR Brand=g.Brand))");
            if (hasCustBrand)
            {
                sql.AppendLine("     AND EXISTS(SELECT 0 FROM CustBrand WHERE Customer_ID=@Customer_ID AND (Brand=g.Brand))");
            }

            DbCommand com = db.GetSqlStringCommand(sql.ToString());
            db.AddInParameter(com, "UserNo", DbType.AnsiString, userNo);
            // Customer_Id is always bound, but the text refers to it only when the CustBrand
            // clause was added.
            db.AddInParameter(com, "Customer_Id", DbType.AnsiString, customer_ID);
            db.AddInParameter(com, "Goods_No", DbType.AnsiString, goods_No);
            // True as soon as at least one goods row passes every filter.
            return ConvertService.ConvertToInt(db.ExecuteScalar(com)) >= 1;
        }
        /// <summary> 
        /// 获取查询数据
        /// </summary> 
        /// <param name="dsCondition">Key:ID,Data,CompareType|Data:(值范围:'%LIKE%','LIKE%','相等') </param> 
        /// <param name="columns">字段列表(如：Goods_No,Goods_Name)</param> 
        /// <param name="IsDistinct">是否过滤重复记录</param> 
        public static DataSet SearchData(DataSet dsCondition, string columns, bool IsDistinct)
        {
            DataSet info = null;
            StringBuilder sb = new StringBuilder();
            Database vDB = DatabaseService.NewDatabase();

            // The connection stays open for the whole method, so the temp table created on it is
            // still there when the query runs.
            using (DbConnection conn = vDB.CreateConnection())
            {
                conn.Open();
                //只有编辑界面有可能使用查询(从报表中的查询对话框可不考虑这种情况)
                string tmpString = string.Empty;
                // The whole condition table is copied into the temp table, and the EXISTS
                // fragments from GetSearchCondition refer to it by the returned name.
                string tmpTable = DatabaseService.DataTableToSqlTmpTable(vDB, conn, dsCondition.Tables[0]);
                ParameterList pl = GetSearchCondition(dsCondition, tmpTable, out tmpString);
                // Without a column list, only goods number and name are returned.
                string strColumns = "A.Goods_No, A.Goods_Name";
                if (!string.IsNullOrEmpty(columns))
                {
                    string[] arr = columns.Split(',');
                    // Split always returns at least one element, so any non-empty list replaces
                    // the default, e.g. "Goods_No, Goods_Name" gives A.[Goods_No],A.[Goods_Name].
                    if (arr.Length > 0)
                    {
                        strColumns = string.Empty;
                        foreach (string col in arr)
                        {
                            // Each requested column is bracketed with any ] doubled, so a name is
                            // always taken as one identifier. For example, "a]b" becomes A.[a]]b].
                            strColumns += string.Format(",A.[{0}]", col.Trim().Replace("]", "]]"));
                        }

                        // Drops the leading comma that the loop puts before the first column.
                        strColumns = strColumns.Substring(1);
                    }
                }

                string distinct = string.Empty;
                if (IsDistinct)
                    distinct = " DISTINCT ";

                sb.Length = 0;
                sb.AppendLine(" SELECT " + distinct + strColumns);
                sb.AppendLine(" FROM Goods A ");
                sb.AppendLine("     LEFT JOIN Supply S ON A.Supply_No = S.Supply_No");
                // tmpString is a run of fragments that each start with AND, so it can follow "1 =
                // 1" directly.
                sb.AppendLine(" WHERE 1 = 1 " + tmpString);

                DbCommand cmd = vDB.GetSqlStringCommand(sb.ToString());
                // The command is attached to the opened connection that holds the temp table.
                cmd.Connection = conn;
                // Parameters are copied from the ParameterList by name, type and value; their
                // names must match the @names in tmpString.
                for (int i = 0; i < pl.Count; i++)
                {
                    vDB.AddInParameter(cmd, pl[i].Name, pl[i].Type, pl[i].value);
                }
                pl.Clear(); pl = null;
                info = vDB.ExecuteDataSet(cmd);
            }

            return info;
        }

        /// <summary>
        /// 查询(当前方法暂时用于GetReportData)
        /// </summary>
        public static DataSet SearchData(DataSet dsCondition)
        {
            DataSet info = null;
            StringBuilder sb = new StringBuilder();
            Database vDB = DatabaseService.NewDatabase();

            using (DbConnection conn = vDB.CreateConnection())
            {
                conn.Open();
                //只有编辑界面有可能使用查询(从报表中的查询对话框可不考虑这种情况)
                string tmpString = string.Empty;
                string tmpTable = DatabaseService.DataTableToSqlTmpTable(vDB, conn, dsCondition.Tables[0]);
                ParameterList pl = GetSearchCondition(dsCondition, tmpTable, out tmpString);

                sb.Length = 0;
                // Returns fixed columns, ordered by Goods_No, with the same joins and conditions
                // as the other overload.
                sb.AppendLine(" SELECT A.Goods_No, A.Goods_Name");
                sb.AppendLine(" FROM Goods A ");
                sb.AppendLine("     LEFT JOIN Supply S ON A.Supply_No = S.Supply_No");
                sb.AppendLine(" WHERE 1 = 1 " + tmpString);
                sb.AppendLine(" ORDER BY A.Goods_No");

                DbCommand cmd = vDB.GetSqlStringCommand(sb.ToString());
                // The command is attached to the open connection that holds the temp table.
                cmd.Connection = conn;
                for (int i = 0; i < pl.Count; i++)
                {
                    vDB.AddInParameter(cmd, pl[i].Name, pl[i].Type, pl[i].value);
                }
                pl.Clear(); pl = null;
                info = vDB.ExecuteDataSet(cmd);
            }

            return info;
        }

        /// <summary>
        /// 获取查询条件(当前方法暂时用于GetReportData)
        /// </summary>
        private static ParameterList GetSearchCondition(DataSet dsFindCondition, string findTable, out string conditionString)
        {
            conditionString = string.Empty;
            ParameterList param = new ParameterList();

            // A null DataSet or one without tables gives an empty condition string and no
            // parameters, so the caller's query is unfiltered.
            if (dsFindCondition == null) return param;
            if (dsFindCondition.Tables.Count == 0) return param;

            StringBuilder sb = new StringBuilder();
            if (dsFindCondition != null)
            {
                //查询条件（已经过滤[客户商品档案]查询：当没有查询条件时，只显示非[客户商品档案]
                List<string> lstConditions = new List<string>();
                DataTable tbCondition = dsFindCondition.Tables[0];

                // DataColumnCollection.IndexOf finds a column case-insensitively when there is no
                // exact match, so "DATA" finds a column named Data.
                int IdPos = tbCondition.Columns.IndexOf("ID");
                int DataPos = tbCondition.Columns.IndexOf("DATA");
                for (int i = 0; i < tbCondition.Rows.Count; i++)
                {
                    // The ID is lowercased only for the switch and the duplicate list; its case is
                    // not kept.
                    string strId = tbCondition.Rows[i][IdPos].ToString().ToLower();
                    object objData = tbCondition.Rows[i][DataPos];
                    switch (strId)
                    {
                        case "__userno":
                            //验证该用户是否为全部用户,如果全部用户 则sql中的过滤条件为适应条件
                            string tmpTablename = "RightBrand";
                            // An empty user number adds no brand limit.
                            if (!string.IsNullOrEmpty((string)objData))
                            {
                                // When the user holds the all-brands right, no clause is added.
                                // Otherwise the out argument names the table to check, which is
                                // written in brackets.
                                if (!Generic.ExistsAllRightForBrand(objData.ToString(),true,out tmpTablename))
                                {
                                    sb.AppendFormat(" AND EXISTS (SELECT 1 FROM [{0}] WHERE Brand = A.Brand  AND UserNo = @UserNo)", tmpTablename);
                                    param.Add("UserNo", DbType.AnsiString, ConvertService.ConvertToString(objData));
                                }                               
                            }                            
                            break;
                        case "shutout":
                            // ShutOut here is always an exact match; NULL is treated as 0.
                            sb.AppendLine(" and ISNULL(a.ShutOut,0) = @ShutOut");
                            param.Add("ShutOut", DbType.Int16, ConvertService.ConvertToInt(objData));
                            break;
                        case "filtergoods_tz":
                            // Only a value of 1 excludes goods listed in Goods_TZ.
                            if (DataConvert.ToInt(objData) == 1) sb.AppendLine(" AND NOT EXISTS( SELECT 1 FROM Goods_TZ WHERE A.Goods_No = Goods_No )");
                            break;

                        case "estimateddeliverydate"://为支持"日期连接符"
                            // Each GetCondition case emits one clause per ID. That clause already
                            // matches every temp-table row with the ID, so two m_brand rows "A"
                            // and "B" give a single clause accepting brand A or B.
                            if (!lstConditions.Contains(strId))
                                sb.AppendLine(GetCondition(findTable, "EstimatedDeliveryDate", strId));
                            break;
                        case "input_date"://为支持"时间段"
                            if (!lstConditions.Contains(strId))
                                sb.AppendLine(GetCondition(findTable, "Input_Date", strId));
                            break;
                        case "m_brand":
                            if (!lstConditions.Contains(strId))
                                sb.AppendLine(GetCondition(findTable, "Brand", strId));
                            break;
                        case "m_category":
                            if (!lstConditions.Contains(strId))
                                sb.AppendLine(GetCondition(findTable, "Category", strId));
                            break;
                        case "m_year":
                            if (!lstConditions.Contains(strId))
                                sb.AppendLine(GetCondition(findTable, "Year", strId));
                            break;
                        case "m_season":
                            if (!lstConditions.Contains(strId))
                                sb.AppendLine(GetCondition(findTable, "Season", strId));
                            break;
                        case "m_sex":
                            if (!lstConditions.Contains(strId))
                                sb.AppendLine(GetCondition(findTable, "Sex", strId));
                            break;
                        case "m_unit":
                            if (!lstConditions.Contains(strId))
                                sb.AppendLine(GetCondition(findTable, "Unit", strId));
                            break;
                        case "m_item":
                            if (!lstConditions.Contains(strId))
                                sb.AppendLine(GetCondition(findTable, "Item", strId));
                            break;
                        case "m_material":
                            if (!lstConditions.Contains(strId))
                                sb.AppendLine(GetCondition(findTable, "Material", strId));
                            break;
                        case "m_newold":
                            if (!lstConditions.Contains(strId))
                                sb.AppendLine(GetCondition(findTable, "Newold", strId));
                            break;
                        case "m_pattern":
                            if (!lstConditions.Contains(strId))
                                sb.AppendLine(GetCondition(findTable, "Pattern", strId));
                            break;
                        case "m_range":
                            if (!lstConditions.Contains(strId))
                                sb.AppendLine(GetCondition(findTable, "Range", strId));
                            break;
                        case "m_goods_name":
                            if (!lstConditions.Contains(strId))
                                sb.AppendLine(GetCondition(findTable, "Goods_Name", strId));
                            break;
                        case "m_goodsdate":
                            if (!lstConditions.Contains(strId))
                                sb.AppendLine(GetCondition(findTable, "GoodsDate", strId));
                            break;
                        case "m_authorisation":
                            if (!lstConditions.Contains(strId))
                                sb.AppendLine(GetCondition(findTable, "Authorisation", strId));
                            break;
                        case "m_goods_no":
                            if (!lstConditions.Contains(strId))
                                sb.AppendLine(" AND EXISTS(SELECT 1 FROM " + findTable + " WHERE A.Goods_No = Data AND ID = 'm_goods_no')");
                            break;
                        case "m_supply_no":
                            if (!lstConditions.Contains(strId))
                                sb.AppendLine(GetCondition(findTable, "Supply_No", strId));
                            break;
                        case "m_property":
                            if (!lstConditions.Contains(strId))
                                sb.AppendLine(GetCondition(findTable, "Property", strId));
                            break;
                        case "m_xingzhi":
                            if (!lstConditions.Contains(strId))
                                sb.AppendLine(GetCondition(findTable, "XingZhi", strId));
                            break;
                        case "m_category2":
                            if (!lstConditions.Contains(strId))
                                sb.AppendLine(GetCondition(findTable, "Category2", strId));
                            break;
                        case "m_designer":
                            if (!lstConditions.Contains(strId))
                                sb.AppendLine(GetCondition(findTable, "Designer", strId));
                            break;
                        case "m_manufacturer":
                            if (!lstConditions.Contains(strId))
                                sb.AppendLine(GetCondition(findTable, "ManuFacturer", "M_ManuFacturer"));
                            break;

                        #region
                        case "brand":
                            // Brand parameters carry the row index, so condition rows 0 and 3 bind
                            // @Brand0 and @Brand3, and a goods row must contain both values.
                            sb.AppendLine(" AND ISNULL(A.Brand,'') LIKE @Brand" + i + " ");
                            param.Add("Brand" + i, DbType.AnsiString, string.Format("%{0}%", objData.ToString()));
                            break;
                        case "category":
                            // ISNULL makes a NULL column count as '' so LIKE can test it; an empty
                            // Data gives "%%", which matches every row, NULLs included.
                            sb.AppendLine(" AND ISNULL(A.Category,'') LIKE @Category ");
                            param.Add("Category", DbType.AnsiString, string.Format("%{0}%", objData.ToString()));
                            break;
                        case "year":
                            sb.AppendLine(" AND ISNULL(A.[Year],'') LIKE @Year ");
                            param.Add("Year", DbType.AnsiString, string.Format("%{0}%", objData.ToString()));
                            break;
                        case "season":
                            sb.AppendLine(" AND ISNULL(A.[Season],'') LIKE @Season ");
                            param.Add("Season", DbType.AnsiString, string.Format("%{0}%", objData.ToString()));
                            break;
                        case "sex":
                            sb.AppendLine(" AND ISNULL(A.[Sex],'') LIKE @Sex ");
                            param.Add("Sex", DbType.AnsiString, string.Format("%{0}%", objData.ToString()));
                            break;
                        case "unit":
                            sb.AppendLine(" AND ISNULL(A.[Unit],'') LIKE @Unit ");
                            param.Add("Unit", DbType.AnsiString, string.Format("%{0}%", objData.ToString()));
                            break;
                        case "item":
                            sb.AppendLine(" AND ISNULL(A.[Item],'') LIKE @Item ");
                            param.Add("Item", DbType.AnsiString, string.Format("%{0}%", objData.ToString()));
                            break;
                        case "material":
                            sb.AppendLine(" AND ISNULL(A.Material,'') LIKE @Material ");
                            param.Add("Material", DbType.AnsiString, string.Format("%{0}%", objData.ToString()));
                            break;
                        case "newold":
                            sb.AppendLine(" AND ISNULL(A.[Newold],'') LIKE @Newold ");
                            param.Add("Newold", DbType.AnsiString, string.Format("%{0}%", objData.ToString()));
                            break;
                        case "pattern":
                            sb.AppendLine(" AND ISNULL(A.Pattern,'') LIKE @Pattern ");
                            param.Add("Pattern", DbType.AnsiString, string.Format("%{0}%", objData.ToString()));
                            break;
                        case "range":
                            sb.AppendLine(" AND ISNULL(A.[Range],'') LIKE @Range ");
                            param.Add("Range", DbType.AnsiString, string.Format("%{0}%", objData.ToString()));
                            break;
                        case "goodsdate":
                            sb.AppendLine(" AND ISNULL(A.GoodsDate,'') LIKE @GoodsDate ");
                            param.Add("GoodsDate", DbType.AnsiString, string.Format("%{0}%", objData.ToString()));
                            break;
                        case "authorisation":
                            sb.AppendLine(" AND ISNULL(A.Authorisation,'') LIKE @Authorisation ");
                            param.Add("Authorisation", DbType.AnsiString, string.Format("%{0}%", objData.ToString()));
                            break;
                        case "goods_no":
                            // Full-width commas count as separators too: "A01，A02, A03" becomes IN
                            // (@Goods_No_0,@Goods_No_1,@Goods_No_2) with the trimmed values A01,
                            // A02 and A03. One value without a comma is a contains match instead.
                            objData = objData.ToString().Replace("，", ",");
                            if (objData.ToString().Contains(","))
                            {
                                string[] arr = objData.ToString().Split(',');
                                string strTmp = "";
                                int index = 0;
                                foreach (string str in arr)
                                {
                                    string paramName = "Goods_No_" + index++;
                                    strTmp += ",@" + paramName;
                                    param.Add(paramName, DbType.AnsiString, str.Trim());
                                }
                                // The split here always yields at least two parts, so strTmp is
                                // non-empty and only its leading comma is removed.
                                if (strTmp.Length > 0) strTmp = strTmp.Substring(1);
                                sb.AppendLine(" AND ISNULL(A.Goods_No,'') IN (" + strTmp + ") ");
                            }
                            else
                            {
                                sb.AppendLine(" AND ISNULL(A.Goods_No,'') LIKE @Goods_No ");
                                param.Add("Goods_No", DbType.AnsiString, string.Format("%{0}%", objData.ToString()));
                            }

                            break;
                        case "helpremember":
                            sb.AppendLine(" AND ISNULL(A.Helpremember,'') LIKE @Helpremember ");
                            param.Add("Helpremember", DbType.AnsiString, string.Format("%{0}%", objData.ToString()));
                            break;
                        case "goods_name":
                            sb.AppendLine(" AND ISNULL(A.Goods_Name,'') LIKE @Goods_Name ");
                            param.Add("Goods_Name", DbType.AnsiString, string.Format("%{0}%", objData.ToString()));
                            break;
                        case "supply_no":
                            // Supply_No is exact unless the raw value contains %, and the raw
                            // value is bound, so the caller supplies any wildcards.
                            if (objData.ToString().Contains("%"))
                            {
                                sb.AppendLine(" AND a.Supply_No LIKE @Supply_No");
                            }
                            else
                            {
                                sb.AppendLine(" AND a.Supply_No = @Supply_No");
                            }
                            param.Add("Supply_No", DbType.AnsiString, objData);
                            break;
                        case "supply_abv":
                            // Supplier short name and name come from the LEFT JOINed Supply table;
                            // goods without a supplier have NULL there, which ISNULL turns into ''
                            // for the LIKE.
                            sb.AppendLine(" AND ISNULL(S.Supply_Abv,'') LIKE @Supply_Abv ");
                            param.Add("Supply_Abv", DbType.AnsiString, string.Format("%{0}%", objData.ToString()));
                            break;
                        case "supply_na":
                            sb.AppendLine(" AND ISNULL(S.Supply_Na,'') LIKE @Supply_Na ");
                            param.Add("Supply_Na", DbType.AnsiString, string.Format("%{0}%", objData.ToString()));
                            break;
                        case "reserve1":
                            sb.AppendLine(" AND ISNULL(A.Reserve1,'') LIKE @Reserve1 ");
                            param.Add("Reserve1", DbType.AnsiString, string.Format("%{0}%", objData.ToString()));
                            break;
                        case "reserve2":
                            sb.AppendLine(" AND ISNULL(A.Reserve2,'') LIKE @Reserve2 ");
                            param.Add("Reserve2", DbType.AnsiString, string.Format("%{0}%", objData.ToString()));
                            break;
                        case "reserve3":
                            sb.AppendLine(" AND ISNULL(A.Reserve3,'') LIKE @Reserve3 ");
                            param.Add("Reserve3", DbType.AnsiString, string.Format("%{0}%", objData.ToString()));
                            break;
                        case "reserve4":
                            sb.AppendLine(" AND ISNULL(A.Reserve4,'') LIKE @Reserve4 ");
                            param.Add("Reserve4", DbType.AnsiString, string.Format("%{0}%", objData.ToString()));
                            break;
                        case "manufacturer":
                            sb.AppendLine(" AND ISNULL(A.ManuFacturer,'') LIKE @ManuFacturer ");
                            param.Add("ManuFacturer", DbType.AnsiString, string.Format("%{0}%", objData.ToString()));
                            break;
                        #endregion

                        default:
                            if (strId.Contains("definition"))//扩展属性
                            {
                                // The text after "definition" and one separator character becomes
                                // the column suffix: "definition_3" gives "3" and column
                                // A.Definition3. "definition_" leaves an empty suffix, which the
                                // check below rejects.
                                string tmpField = strId.Substring("definition".Length + 1);
                                if (!IsFieldNamePart(tmpField)) break;
                                sb.AppendLine(" AND ISNULL(A.Definition" + tmpField + ",'') LIKE @Definition" + tmpField + " ");
                                param.Add("Definition" + tmpField, DbType.AnsiString, "%" + ConvertService.ConvertToString(objData) + "%");
                            }
                            break;
                    }

                    //记录已经过滤掉的字段
                    if (!lstConditions.Contains(strId)) lstConditions.Add(strId);
                }
            }

            // Passes the fragments out; the parameters they name are in the returned list.
            conditionString = sb.ToString();
            sb.Length = 0;

            return param;
        }
        /// <summary>
        /// 获取查询条件(当前方法暂时用于GetReportData)
        /// </summary>
        private static string GetCondition(string findTable, string fieldName, string key)
        {
            string ret = "";
            StringBuilder sql = new StringBuilder();
            sql.Clear();
            sql.AppendLine("SELECT COUNT(1)");
            sql.AppendLine("FROM [" + findTable + "]");
            // The probe counts temp-table rows for this key whose Data is the literal '[空]'.
            sql.AppendLine("WHERE ID = '" + key + "'");
            sql.AppendLine("   AND Data = '[空]'");
            Database db = DatabaseService.NewDatabase();
            // The probe runs through a newly created Database and not through the caller's open
            // connection.
            object obj = db.ExecuteScalar(CommandType.Text, sql.ToString());
            if (System.Convert.ToInt16(obj) > 0)
            {
                // The OR term sits inside the EXISTS subquery after the ID test; AND binds tighter
                // than OR, so the term makes goods with an empty field match as well.
                ret = string.Format(" OR ISNULL(A.{0}, '') = ''", fieldName);
            }

            // Fields whose upper-case name contains DATE after position 0, except GoodsDate, match
            // within a day window. When Data is midnight of day D, the field must be after
            // midnight of D-1 and before midnight of D+1. Input_Date and EstimatedDeliveryDate
            // take this path, and GoodsDate is compared for equality like the other fields.
            if (fieldName.ToUpper().IndexOf("DATE") > 0 && fieldName.ToUpper() != "GoodsDate".ToUpper())
                ret = string.Format(" AND EXISTS (SELECT 1 FROM [{0}] WHERE (A.[{1}] > DATEADD(day, -1, CONVERT(DATETIME, Data)) AND A.[{1}] < DATEADD(day, 1, CONVERT(DATETIME, Data))) AND ID = '{2}' {3})", findTable, fieldName, key, ret);
            else
                ret = string.Format(" AND EXISTS (SELECT 1 FROM [{0}] WHERE A.[{1}] = Data AND ID = '{2}' {3})", findTable, fieldName, key, ret);

            return ret;
        }
        /// <summary>
        /// 获取商品图片
        /// </summary>
        public static byte[] GetGoodsPicture(string goods_No)
        {
            DataTable tb = Generic.SelectTableDataByID("Goods", "Picture", "Goods_No", goods_No);
            // No goods row for the number gives null.
            if (tb.Rows.Count == 0)
            {
                return null;
            }
            else
            {
                // The Picture column is read as a file path; a non-empty value skips the folder
                // lookup.
                string filePath = ConvertService.ConvertToString(tb.Rows[0][0]).Trim();

                //如果存储的图片路径为Null或者空字符，则取指定文件夹根据商品编码的相应图片
                if (string.IsNullOrEmpty(filePath))
                {
                    // Fallback: both the folder option and the comma-separated extension list must
                    // be set. With extensions "jpg,png" and goods A01, it tries folder\A01.jpg and
                    // then folder\A01.png, and returns the first one that exists. Extensions are
                    // not trimmed, so "jpg, png" tries " png".
                    string picFolder = OptionsSetNet.GetOptionDataByName("GoodsPicturePath").Trim();
                    if (string.IsNullOrEmpty(picFolder)) return null;

                    string extNames = OptionsSetNet.GetOptionDataByName("PictureExtName").Trim();
                    if (string.IsNullOrEmpty(extNames)) return null;

                    string[] extFiles = extNames.Split(',');
                    foreach (string ext in extFiles)
                    {
                        filePath = Path.Combine(picFolder, goods_No + "." + ext);

                        if (!File.Exists(filePath)) continue;
                        try
                        {
                            return Generic.ReadFile(filePath);
                        }
                        catch (FileNotFoundException)
                        {
                            // A file that disappears between the Exists check and the read clears
                            // the path, and the loop goes on to the next extension.
                            filePath = "";
                        }
                    }
                }

                // A fallback that found nothing leaves filePath empty or set to the last missing
                // candidate; either way the checks here return null.
                if (string.IsNullOrEmpty(filePath)) return null;
                if (!File.Exists(filePath)) return null;

                try
                {
                    // Only FileNotFoundException is turned into null; any other read error from
                    // Generic.ReadFile reaches the caller.
                    return Generic.ReadFile(filePath);
                }
                catch (FileNotFoundException)
                {
                    return null;
                }
            }
        }
    }
}
