/*
 * Reads customers from the Customer table through Enterprise Library Database objects supplied by
 * DatabaseService. Two methods build a tree of areas with customers as leaves, as rows with ID,
 * Name, Type and ParentID. Each does this in several SQL batches that fill work tables named by
 * Generic.GetTempTableName, and every command is bound to the one connection the method opened.
 * The other methods check a customer's Mathod, list customers filtered by rights tables or
 * customer groups, load one customer with joined company rows, flag errors in a caller's customer
 * list, and call an account stored procedure. In RightCust and RightCustEdit, a Customer_ID of
 * '全部' matches every customer.
 */
using System;
using System.Data;
using System.Linq;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;
using Torvoza.Core;
using System.Data.Common;
using Torvoza.Central;

namespace Torvoza.Fgs.DAL
{
    /// <summary>
    /// CustomerĘýľÝ·ĂÎĘ
    /// </summary>
    public partial class Customer
    {
        /// <summary>
        /// »ńČˇ´´˝¨¸´ÔÓID
        /// </summary>
        /// <param name="dsCondition"></param>
        /// <returns></returns>
        public static DataSet GetCustomerAreaNew(DataSet dsCondition)
        {
            // Builds the area tree for the customers that match dsCondition, with Country, Region,
            // Province, City and District levels under one root node and customers as leaves.
            // Level nodes are numbered by their full path, so equal names under different parents
            // stay separate nodes. Returns one table ordered by ParentID, then ID.
            DataSet ds = null;
            StringBuilder strSql = new StringBuilder();
            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                //´´˝¨˝řĐĐ˛éŐŇ±í
                string strWhereCondition = string.Empty;
                // The first table of dsCondition is copied into a table on conn, and
                // GetSearchCondition turns it into a WHERE fragment plus parameters. The fragment
                // is appended after "WHERE 1 = 1", so it has to be empty or begin with a
                // connective such as AND.
                string strTableName = string.Format("[{0}]", DatabaseService.DataTableToSqlTmpTable(db, conn, dsCondition.Tables[0]));
                ParameterList param = GetSearchCondition(db, conn, dsCondition, strTableName, out strWhereCondition);


                // dtGroup drives every later step. Its row order sets the column order, and
                // OrderIndex sets the ID ranges, the Type of each level and which earlier levels a
                // node joins on. The parent lookup searches for OrderIndex equal to index - 1, so
                // the indexes have to run 1, 2, 3 and up with no gaps.
                DataTable dtGroup = new DataTable();
                dtGroup.Columns.Add("FieldID", typeof(string));
                dtGroup.Columns.Add("OrderIndex", typeof(int));
                dtGroup.AcceptChanges();
                DataRow row1 = dtGroup.NewRow();
                row1["FieldID"] = "Country";
                row1["OrderIndex"] = 1;
                dtGroup.Rows.Add(row1);
                DataRow row2 = dtGroup.NewRow();
                row2["FieldID"] = "Region";
                row2["OrderIndex"] = 2;
                dtGroup.Rows.Add(row2);
                DataRow row3 = dtGroup.NewRow();
                row3["FieldID"] = "Province";
                row3["OrderIndex"] = 3;
                dtGroup.Rows.Add(row3);
                DataRow row4 = dtGroup.NewRow();
                row4["FieldID"] = "City";
                row4["OrderIndex"] = 4;
                dtGroup.Rows.Add(row4);
                DataRow row6 = dtGroup.NewRow();
                row6["FieldID"] = "District";
                row6["OrderIndex"] = 5;
                dtGroup.Rows.Add(row6);
                dtGroup.AcceptChanges();

                // strTmpTable1 receives the filtered customers with cleaned level columns, and
                // strTmpTable2 receives one numbered row per distinct customer and area path.
                string strTmpTable1 = Generic.GetTempTableName();
                string strTmpTable2 = Generic.GetTempTableName();
                strSql.Length = 0;
                strSql.AppendLine(" SELECT Customer_ID,ISNULL(Abbrev,'') As Abbrev");
                string strCons = "";
                foreach (DataRow row in dtGroup.Rows)
                {
                    string strFieldID = ConvertService.ConvertToString(row["FieldID"]);

                    // Tab, LF and CR are removed before the blank test, so a level that is NULL or
                    // holds only whitespace becomes '其他'. Non-blank values keep their original
                    // text. As a result, no level column in strTmpTable1 is empty.
                    strCons += string.Format(",CAST(CASE WHEN LTRIM(RTRIM(REPLACE(REPLACE(REPLACE({0}, CHAR(9), ''), CHAR(10), ''), CHAR(13), ''))) = '' OR {0} IS NULL THEN '其他' ELSE {0} END AS VARCHAR) AS {0}", strFieldID);
                }
                strSql.AppendLine(strCons);
                strSql.AppendLine(" INTO " + strTmpTable1);
                strSql.AppendLine(" FROM Customer A");
                strSql.AppendLine(" WHERE 1 = 1 " + strWhereCondition);
                // id is the IDENTITY seed of the next level table. It starts at 1 for Country,
                // then becomes 90000 for Region, 190000 for Province, 290000 for City and 390000
                // for District, and ends at 490000 for the customer rows. Ranges overlap only if a
                // level exceeds that many distinct rows.
                int id = 1;
                Dictionary<string, string> idTableList = new Dictionary<string, string>();
                foreach (DataRow row in dtGroup.Rows)
                {
                    string strFieldID = ConvertService.ConvertToString(row["FieldID"]);
                    int index = ConvertService.ConvertToInt(row["OrderIndex"]);
                    // idTableList maps each field to its level table and keeps dtGroup's insertion
                    // order, which the customer select and the final join rely on.
                    string strTmpTableID = Generic.GetTempTableName();
                    idTableList.Add(ConvertService.ConvertToString(row["FieldID"]), strTmpTableID);
                    strSql.AppendLine();
                    strSql.AppendLine(string.Format(" SELECT DISTINCT IDENTITY(INT,{0},1) AS ID ", id.ToString()));
                    // Each level table holds its own field and every field with a lower
                    // OrderIndex. For example, the City table has Country, Region, Province and
                    // City, so one city name under two provinces gets two IDs.
                    IEnumerable<DataRow> cols = dtGroup.AsEnumerable().Where(r => ConvertService.ConvertToInt(r["OrderIndex"]) <= index);
                    foreach (DataRow colR in cols)
                    {
                        strSql.AppendLine(string.Format(",ISNULL({0},'') As {0}", ConvertService.ConvertToString(colR["FieldID"])));
                    }
                    strSql.AppendLine(string.Format(" INTO [{0}]", strTmpTableID));
                    strSql.AppendLine(" FROM [" + strTmpTable1+"] A");
                    strSql.AppendLine(string.Format(" WHERE ISNULL({0},'')<>''", strFieldID));
                    // Country advances the seed by 89999, from 1 to 90000, and each deeper level
                    // advances it by 100000. That gives the seeds listed above.
                    if (index == 1) id += 89999;
                    if (index > 1) id += 100000;
                }

                strSql.AppendLine();
                // The customer rows carry every level column, so they can later be matched to
                // their deepest level node.
                strSql.AppendLine(string.Format(" SELECT DISTINCT IDENTITY(INT,{0},1) AS ID, ISNULL(Customer_ID,'') As Customer_ID, ISNULL(Abbrev,'') As Abbrev",id.ToString()));
                foreach (KeyValuePair<string, string> kv in idTableList)
                {
                    strSql.AppendLine(string.Format(",ISNULL({0},'') As {0}", kv.Key));
                }
                strSql.AppendLine(" INTO " + strTmpTable2);
                strSql.AppendLine(" FROM [" + strTmpTable1 + "] A");

                DbCommand cmd = db.GetSqlStringCommand(strSql.ToString());
                cmd.Connection = conn;

                // Only this first batch contains the search fragment, so only this command gets
                // the parameters. The list is dropped afterwards.
                for (int i = 0; i < param.Count; i++)
                {
                    db.AddInParameter(cmd, param[i].Name, param[i].Type,param[i].value);
                }
                cmd.ExecuteNonQuery();
                param.Clear();
                param = null;
                // ´´˝¨˝űÉ˘±í˛˘ĐŢ¸Ä¸ґÖµ
                string strTmpTable3 = Generic.GetTempTableName();
                strSql.Length = 0;
                // The tree starts with a root row: ID 0, name '所有', Type 0 and ParentID -1. Every
                // Country node points to it.
                strSql.AppendLine(" SELECT DISTINCT CAST(0 AS INT) AS ID, CAST('所有' AS VARCHAR(100)) AS Name, CAST(0 AS INT) AS Type,");
                strSql.AppendLine("        CAST(-1 AS INT) As ParentID, CAST('' As VARCHAR(100)) As Customer_ID, CAST('' As VARCHAR(100)) As Abbrev");
                strSql.AppendLine(" INTO " + strTmpTable3);
                foreach (DataRow row in dtGroup.Rows)
                {
                    string strFieldID = ConvertService.ConvertToString(row["FieldID"]);
                    int index = ConvertService.ConvertToInt(row["OrderIndex"]);
                    IEnumerable<DataRow> p = null;
                    // p holds the levels above the current one. It stays null for Country, which
                    // then gets ParentID 0 and no join.
                    if (index> 1)
                        p = dtGroup.AsEnumerable().Where(r => ConvertService.ConvertToInt(r["OrderIndex"]) < index);
                    strSql.AppendLine();
                    strSql.AppendLine(" INSERT INTO [" + strTmpTable3 + "]( ID, Name, Type, ParentID, Customer_ID, Abbrev ) ");
                    strSql.AppendLine(string.Format(" SELECT A.ID, CAST(A.{0} AS VARCHAR(100)) AS Name, CAST({1} AS INT) AS Type,",strFieldID,index));
                    strSql.AppendLine(string.Format("       {0} As ParentID, '' As Customer_ID, '' As Abbrev", p == null ? "CAST(0 AS INT)" : "B.ID"));
                    strSql.AppendLine(string.Format(" FROM  [{0}] A ",idTableList[strFieldID]));
                    // "ON 1 = 1" lets each match condition begin with AND. Append adds no line
                    // break, so the leading spaces keep the tokens apart. For City, the parent is
                    // the Province table, matched on Country, Region and Province.
                    if (p != null &&p.Count()>0)
                    {
                        DataRow temprow = p.Where(r=>ConvertService.ConvertToInt(r["OrderIndex"]) == index - 1).FirstOrDefault();
                        strSql.AppendLine(string.Format("INNER JOIN [{0}] B ON 1 = 1", idTableList[ConvertService.ConvertToString(temprow["FieldID"])])); 
                        foreach (DataRow seqRow in p)
                        {
                            strSql.Append(string.Format(" AND A.{0} = B.{0}", ConvertService.ConvertToString(seqRow["FieldID"])));
                        }
                    }
                    
                    // The grouping collapses repeated join rows into one row per node and parent.
                    strSql.AppendLine(string.Format(" GROUP BY A.ID{1}, A.{0}", strFieldID, p == null ? "" : ",B.ID")); 
                }
                // lastRow is the level with the highest OrderIndex (District, 5), so customer
                // leaves get Type 6 and hang under District nodes.
                var lastRow = dtGroup.AsEnumerable().Select(r => new
                {
                    FieldID = ConvertService.ConvertToString(r["FieldID"]),
                    OrderIndex = ConvertService.ConvertToInt(r["OrderIndex"])
                }).OrderByDescending(a => a.OrderIndex).FirstOrDefault();
                //ży×îşó¸ů
                strSql.AppendLine(" INSERT INTO [" + strTmpTable3 + "]( ID, Name, Type, ParentID, Customer_ID, Abbrev ) ");
                strSql.AppendLine(string.Format(" SELECT A.ID, CAST(A.Customer_ID AS VARCHAR(100)) AS Name, CAST({0} AS INT) AS Type,", lastRow.OrderIndex + 1));
                strSql.AppendLine("       B.ID As ParentID, A.Customer_ID As Customer_ID,A.Abbrev As Abbrev");
                strSql.AppendLine(string.Format(" FROM  [{0}] A ", strTmpTable2));      

                // A customer joins the District table on all five level columns, which gives each
                // customer one District parent under its full path.
                strSql.AppendLine(string.Format("INNER JOIN [{0}] B ON 1 = 1", idTableList[lastRow.FieldID]));
                foreach (KeyValuePair<string, string> kv in idTableList)
                {
                    strSql.Append(string.Format(" AND A.{0} = B.{0}", kv.Key));
                }
                strSql.AppendLine(" GROUP BY A.ID,B.ID, A.Customer_ID,A.Abbrev");
                cmd = db.GetSqlStringCommand(strSql.ToString());
                cmd.Connection = conn;
                cmd.ExecuteNonQuery();

               
                // Ordering by ParentID puts the root (-1) first, then the countries (0), then
                // deeper rows after their parents' ID ranges.
                cmd = db.GetSqlStringCommand("SELECT * FROM [" + strTmpTable3 + "] ORDER BY ParentID ,ID");
                cmd.Connection = conn;
                cmd.ExecuteNonQuery();
                ds = db.ExecuteDataSet(cmd);
            }
            return ds;
        }

        /// <summary>
        /// »ńČˇ´´˝¨¸´ÔÓID
        /// </summary>
        /// <param name="dsCondition"></param>
        /// <returns></returns>
        public static DataSet GetCustomerAreaOld(DataSet dsCondition)
        {
            // Builds the same kind of tree with four fixed levels: Country, Region, Province and
            // City. Here each level table is numbered by name alone, so a parent is chosen by
            // grouping. Customers that fail to fit are moved under a catch-all node with ID 89999.
            DataSet ds = null;
            StringBuilder strSql = new StringBuilder();
            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                //´´˝¨˝řĐĐ˛éŐŇ±í
                string strWhereCondition = string.Empty;
                string strTableName = string.Format("[{0}]", DatabaseService.DataTableToSqlTmpTable(db, conn, dsCondition.Tables[0]));
                ParameterList param = GetSearchCondition(db, conn, dsCondition, strTableName, out strWhereCondition);

                string strTmpTable1 = Generic.GetTempTableName();
                string strTmpTable2 = Generic.GetTempTableName();
                string strTmpTable3 = Generic.GetTempTableName();
                string strTmpTable4 = Generic.GetTempTableName();
                string strTmpTable5 = Generic.GetTempTableName();
                string strTmpTable6 = Generic.GetTempTableName();
                strSql.Length = 0;
                // Levels are not cleaned here. Blank or NULL values become '' and are left out of
                // the level tables by the WHERE filters below.
                strSql.AppendLine(" SELECT Customer_ID, ISNULL(Abbrev,'') As Abbrev, ISNULL(Country,'') As Country, ISNULL(Region,'') As Region, ISNULL(Province,'') As Province, ISNULL(City,'') AS City ");
                strSql.AppendLine(" INTO " + strTmpTable1);
                strSql.AppendLine(" FROM Customer A");
                strSql.AppendLine(" WHERE 1 = 1 " + strWhereCondition);  

                strSql.AppendLine();
                // IDENTITY seeds are 1 for Country, 90000 for Region, 190000 for Province, 290000
                // for City and 390000 for customers. The catch-all ID 89999 lies just below the
                // Region range.
                strSql.AppendLine(" SELECT DISTINCT IDENTITY(INT,1,1) AS ID, ISNULL(Country,'') As Country");
                strSql.AppendLine(" INTO " + strTmpTable2);
                strSql.AppendLine(" FROM [" + strTmpTable1 + "] A");
                strSql.AppendLine(" WHERE ISNULL(Country,'')<>''");                

                strSql.AppendLine();
                strSql.AppendLine(" SELECT DISTINCT IDENTITY(INT,90000,1) AS ID, ISNULL(Region,'') As Region");
                strSql.AppendLine(" INTO " + strTmpTable3);
                strSql.AppendLine(" FROM [" + strTmpTable1 + "] A");
                strSql.AppendLine(" WHERE ISNULL(Region,'')<>''");
                
                strSql.AppendLine();
                strSql.AppendLine(" SELECT DISTINCT IDENTITY(INT,190000,1) AS ID, ISNULL(Province,'') As Province");
                strSql.AppendLine(" INTO " + strTmpTable4);
                strSql.AppendLine(" FROM [" + strTmpTable1 + "] A");
                strSql.AppendLine(" WHERE ISNULL(Province,'')<>''");

                strSql.AppendLine();
                strSql.AppendLine(" SELECT DISTINCT IDENTITY(INT,290000,1) AS ID, ISNULL(City,'') As City");
                strSql.AppendLine(" INTO " + strTmpTable5);
                strSql.AppendLine(" FROM [" + strTmpTable1 + "] A");
                strSql.AppendLine(" WHERE ISNULL(City,'')<>''");

                strSql.AppendLine();
                strSql.AppendLine(" SELECT DISTINCT IDENTITY(INT,390000,1) AS ID, ISNULL(Customer_ID,'') As Customer_ID, ISNULL(Abbrev,'') As Abbrev, ISNULL(City,'') As City");
                strSql.AppendLine(" INTO " + strTmpTable6);
                strSql.AppendLine(" FROM [" + strTmpTable1 + "] A");

                DbCommand cmd = db.GetSqlStringCommand(strSql.ToString());
                cmd.Connection = conn;

                for (int i = 0; i < param.Count; i++)
                {
                    db.AddInParameter(cmd, param[i].Name, param[i].Type,param[i].value);
                }
                cmd.ExecuteNonQuery();
                param.Clear();
                param = null;

                // ´´˝¨˝űÉ˘±í˛˘ĐŢ¸Ä¸ґÖµ
                string strTmpTable7 = Generic.GetTempTableName();
                strSql.Length = 0;
                // Country nodes get Type 1 and ParentID 0. No root row is added in this method.
                strSql.AppendLine(" SELECT DISTINCT C.ID, CAST(C.Country AS VARCHAR(100)) AS Name, CAST(1 AS INT) AS Type,");
                strSql.AppendLine("        CAST(0 AS INT) As ParentID, CAST('' As VARCHAR(100)) As Customer_ID, CAST('' As VARCHAR(100)) As Abbrev");
                strSql.AppendLine(" INTO " + strTmpTable7);
                strSql.AppendLine(" FROM [" + strTmpTable1 + "] A ");
                strSql.AppendLine("      INNER JOIN [" + strTmpTable2 + "] C ON A.Country = C.Country");                

                 strSql.AppendLine();
                strSql.AppendLine(" INSERT INTO [" + strTmpTable7 + "]( ID, Name, Type, ParentID, Customer_ID, Abbrev ) ");
                strSql.AppendLine(" SELECT B.ID, CAST(B.Region AS VARCHAR(100)) AS Name, CAST(2 AS INT) AS Type,");
                // A region name can occur under several countries, and MAX(C.ID) picks one parent:
                // the highest country ID among its customers. Province and City nodes follow the
                // same rule against their own parent level.
                strSql.AppendLine("        MAX(C.ID) As ParentID, '' As Customer_ID, '' As Abbrev");
                strSql.AppendLine(" FROM [" + strTmpTable1 + "] A ");
                strSql.AppendLine("      INNER JOIN [" + strTmpTable3 + "] B ON A.Region = B.Region");
                strSql.AppendLine("      INNER JOIN [" + strTmpTable2 + "] C ON A.Country = C.Country");
                strSql.AppendLine(" GROUP BY B.ID, B.Region");

                strSql.AppendLine();
                strSql.AppendLine(" INSERT INTO [" + strTmpTable7 + "]( ID, Name, Type, ParentID, Customer_ID, Abbrev ) ");
                strSql.AppendLine(" SELECT B.ID, CAST(B.Province AS VARCHAR(100)) AS Name, CAST(3 AS INT) AS Type,");
                strSql.AppendLine("        MAX(C.ID) As ParentID, '' As Customer_ID, '' As Abbrev");
                strSql.AppendLine(" FROM [" + strTmpTable1 + "] A ");
                strSql.AppendLine("      INNER JOIN [" + strTmpTable4 + "] B ON A.Province = B.Province");
                strSql.AppendLine("      INNER JOIN [" + strTmpTable3 + "] C ON A.Region = C.Region");
                strSql.AppendLine(" GROUP BY B.ID, B.Province");
                
                strSql.AppendLine();
                strSql.AppendLine(" INSERT INTO [" + strTmpTable7 + "]( ID, Name, Type, ParentID, Customer_ID, Abbrev ) ");
                strSql.AppendLine(" SELECT B.ID, CAST(B.City AS VARCHAR(100)) AS Name, CAST(4 AS INT) AS Type,");
                strSql.AppendLine("        MAX(C.ID) As ParentID, '' As Customer_ID, '' As Abbrev");
                strSql.AppendLine(" FROM [" + strTmpTable1 + "] A ");
                strSql.AppendLine("      INNER JOIN [" + strTmpTable5 + "] B ON A.City = B.City");
                strSql.AppendLine("      INNER JOIN [" + strTmpTable4 + "] C ON A.Province = C.Province");
                strSql.AppendLine(" GROUP BY B.ID, B.City");

                strSql.AppendLine();
                strSql.AppendLine(" INSERT INTO [" + strTmpTable7 + "]( ID, Name, Type, ParentID, Customer_ID, Abbrev ) ");
                // Customers become Type 5 leaves under their City ID. The inner joins to all four
                // level tables drop any customer with a blank level.
                strSql.AppendLine(" SELECT DISTINCT B.ID, CAST(A.Customer_ID AS VARCHAR(100)) AS Name, CAST(5 AS INT) AS Type,");
                strSql.AppendLine("        C.ID As ParentID, B.Customer_ID, A.Abbrev");
                strSql.AppendLine(" FROM [" + strTmpTable1 + "] A ");
                strSql.AppendLine("      INNER JOIN [" + strTmpTable6 + "] B ON A.Customer_ID = B.Customer_ID");
                strSql.AppendLine("      INNER JOIN [" + strTmpTable5 + "] C ON A.City = C.City AND B.City = C.City");
                strSql.AppendLine("      INNER JOIN [" + strTmpTable4 + "] D ON A.Province = D.Province");
                strSql.AppendLine("      INNER JOIN [" + strTmpTable3 + "] E ON A.Region = E.Region");
                strSql.AppendLine("      INNER JOIN [" + strTmpTable2 + "] F ON A.Country = F.Country");

                cmd = db.GetSqlStringCommand(strSql.ToString());
                cmd.Connection = conn;
                cmd.ExecuteNonQuery();

                strSql.Length = 0;
                strSql.AppendLine(" INSERT INTO [" + strTmpTable7 + "]( ID, Name, Type, ParentID, Customer_ID, Abbrev ) ");
                // Customers not placed above are added as Type 3 rows under ParentID 89999, with
                // Customer_ID also used as Name.
                strSql.AppendLine(" SELECT DISTINCT ID, Customer_ID, 3, 89999, Customer_ID, Abbrev");
                strSql.AppendLine(" FROM [" + strTmpTable6 + "] A");
                strSql.AppendLine(" WHERE NOT EXISTS( SELECT 1 FROM [" + strTmpTable7 + "] WHERE A.Customer_ID = Customer_ID ) ");
                cmd = db.GetSqlStringCommand(strSql.ToString());
                cmd.Connection = conn;
                int count = cmd.ExecuteNonQuery();
                string strInsertOtherSql = "";
                // The '其他' node (ID 89999, Type 1, parent 0) is inserted only when at least one
                // customer went under it.
                if (count > 0)
                {
                    strInsertOtherSql = "INSERT INTO [" + strTmpTable7 + "]( ID, Name, Type, ParentID, Customer_ID, Abbrev ) VALUES( 89999, '其他', 1, 0, '', '' )";
                    cmd = db.GetSqlStringCommand(strInsertOtherSql);
                    cmd.Connection = conn;
                    cmd.ExecuteNonQuery();
                }

                strSql.Length = 0;
                // Cleanup runs in three steps. First, area rows whose parent is missing are
                // deleted in a single pass. Next, any row still pointing at a missing parent,
                // including rows orphaned by that delete, is moved under 89999. Finally, area rows
                // under 89999 are deleted, so only customers remain there.
                strSql.AppendLine(" DELETE FROM [" + strTmpTable7 + "] ");
                strSql.AppendLine(" WHERE Customer_ID = '' AND ParentID <> 0 ");
                strSql.AppendLine("   AND NOT EXISTS( SELECT 1 FROM [" + strTmpTable7 + "] B WHERE B.ID = [" + strTmpTable7 + "].ParentID)");

                strSql.AppendLine();
                strSql.AppendLine(" UPDATE A SET ParentID = 89999");
                strSql.AppendLine(" FROM [" + strTmpTable7 + "] A");
                strSql.AppendLine(" WHERE ParentID <> 0 AND NOT EXISTS( SELECT 1 FROM [" + strTmpTable7 + "] B WHERE B.ID = A.ParentID) ");

                strSql.AppendLine();
                strSql.AppendLine(" DELETE FROM [" + strTmpTable7 + "] WHERE ParentID = 89999 AND Customer_ID = ''");

                cmd = db.GetSqlStringCommand(strSql.ToString());
                cmd.Connection = conn;
                cmd.ExecuteNonQuery();

                // The result is ordered by ParentID and then ID, so countries and the catch-all
                // node (parent 0) come first.
                cmd = db.GetSqlStringCommand("SELECT * FROM [" + strTmpTable7 + "] ORDER BY ParentID ,ID");
                cmd.Connection = conn;
                cmd.ExecuteNonQuery();
                ds = db.ExecuteDataSet(cmd);
            }
            return ds;
        }

        /// <summary>
        /// »ńČˇĘÇ·ńÄř©
        /// </summary>
        /// <param name="customer_id"></param>
        /// <returns></returns>
        public static bool IsLeague(string customer_id)
        {
            // Returns true when a customer with this ID exists and its Mathod is not '自营' or '专柜'.
            // An unknown ID counts 0 and returns false. A NULL Mathod fails NOT IN in SQL, so that
            // customer also returns false.
            Database db = DatabaseService.NewDatabase();
            string sql = "SELECT COUNT(*) FROM Customer WHERE Customer_ID = @Customer_ID AND Mathod NOT IN ('自营','专柜')";
            DbCommand cmd = db.GetSqlStringCommand(sql);
            db.AddInParameter(cmd, "Customer_ID", DbType.AnsiString, customer_id);
            object obj = db.ExecuteScalar(cmd);

            if (Convert.ToInt32(obj) > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// »ńČˇĘÇ·ńÄř©
        /// </summary>
        /// <param name="customer_ID"></param>
        /// <returns></returns>
        public static bool IsSelf(string customer_ID)
        {          
            // Counts the customer only when its Mathod is '自营' or '专柜'. An unknown ID, or a NULL
            // Mathod, gives false here too, so a NULL-Mathod customer is false for both this
            // method and IsLeague.
            string sql = "SELECT COUNT(*) FROM Customer WHERE Customer_ID = @Customer_ID AND Mathod IN ('自营','专柜')";
            Database db = DatabaseService.NewDatabase();
            DbCommand cmd = db.GetSqlStringCommand(sql);
            db.AddInParameter(cmd, "Customer_ID", DbType.AnsiString, customer_ID);
            return ConvertService.ConvertToInt(db.ExecuteScalar(cmd)) >= 1;
        }
        
        /// <summary>
        /// »ńČˇŔ©ŐąłöżâĐĺŇŞµÄżÚ°ŁÁĐ±í
        /// </summary>
        /// <param name="customer_ID"></param>
        /// <param name="userNo"></param>
        /// <returns></returns>
        public static DataSet GetCustomerListByCustomerGroupForMoveIO(string customer_ID, string userNo)
        {
            // Looks for a plugin under bin\Enhancement of the running web application and falls
            // back to SQL when there is none. It reads HttpContext.Current, so it needs an active
            // ASP.NET request.
            DataSet ds = null;
            PluginManager.PluginManager pm = new PluginManager.PluginManager();
            pm.PluginPath = System.Web.HttpContext.Current.Request.PhysicalApplicationPath + "bin\\Enhancement";            
            IGetCustomerListByCustomerGroupForMoveIO myIGetCustomerListByCustomerGroupForMoveIO = null;

            // The plugin is requested by the interface's type name. When the folder is absent, or
            // no plugin is returned, the SQL branch below runs.
            if (System.IO.Directory.Exists(pm.PluginPath))
                myIGetCustomerListByCustomerGroupForMoveIO = (IGetCustomerListByCustomerGroupForMoveIO) pm.GetPluginFunction(typeof(IGetCustomerListByCustomerGroupForMoveIO).Name);

            if (myIGetCustomerListByCustomerGroupForMoveIO != null)
            {
                ds = myIGetCustomerListByCustomerGroupForMoveIO.GetCustomerListByCustomerGroupForMoveIO(customer_ID, userNo, null);
            }
            else
            {
                // Both branches return open customers (ShutOut NULL or 0) with one of the five
                // listed Mathod values, excluding the given customer. A user with '全部' in
                // RightCustEdit sees all of them. Any other user sees only customers that share a
                // CustomerGroup with the given customer or are listed for the user in
                // RightCustEdit.
                string sql = @"IF EXISTS (SELECT * FROM RightCustEdit WHERE UserNo=@UserNo AND Customer_ID='全部')
                    SELECT a.* FROM Customer a 
                    WHERE (a.ShutOut IS NULL OR a.ShutOut=0) AND a.Customer_ID<>@Customer_ID
                            AND a.Mathod IN('自营','专柜','加盟','代理','批发')
                    ORDER BY a.Customer_ID
                ELSE
                    SELECT a.* FROM Customer a 
                    WHERE (a.ShutOut IS NULL OR a.ShutOut=0) AND a.Customer_ID<>@Customer_ID
                        AND a.Mathod IN('自营','专柜','加盟','代理','批发')
                        AND ( EXISTS(SELECT * FROM CustomerGroup cg
                                WHERE cg.Customer_ID=a.Customer_ID 
                                    AND EXISTS(SELECT * FROM CustomerGroup WHERE CustomerGroup=cg.CustomerGroup
                                        AND Customer_ID=@Customer_ID)
                                )
                              OR EXISTS(SELECT * FROM RightCustEdit WHERE UserNo=@UserNo AND Customer_ID=a.Customer_ID)
                        )
                    ORDER BY a.Customer_ID
            ";
                Database db = DatabaseService.NewDatabase();
                DbCommand cmd = db.GetSqlStringCommand(sql);
                db.AddInParameter(cmd, "Customer_ID", DbType.AnsiString, customer_ID);
                db.AddInParameter(cmd, "UserNo", DbType.AnsiString, userNo);

                ds = db.ExecuteDataSet(cmd);
            }
            return ds;
        }

        /// <summary>
        /// Lists the open shops, limited by the user's view or edit right and by a comma separated list of methods
        /// </summary>
        /// <param name="userNo"></param>
        /// <param name="rightType">1 = view right, 2 = edit right, other = no right check</param>
        /// <param name="mathod"></param>
        /// <returns></returns>
        public static DataSet SelectData(string userNo, int rightType, string mathod)
        {
            // The WHERE clause is built in parts: open customers first, then an optional rights
            // check, then an optional Mathod list. Every value goes in as a parameter.
            StringBuilder strWhere = new StringBuilder();
            strWhere.AppendLine("WHERE ISNULL(a.ShutOut,0)=0");
            if (rightType == 1)
            {
                strWhere.AppendLine("AND EXISTS(SELECT 0 FROM RightCust WHERE UserNo=@UserNo AND (Customer_ID='全部' OR Customer_ID=a.Customer_ID))");
            }
            else if (rightType == 2)
            {
                strWhere.AppendLine("AND EXISTS(SELECT 0 FROM RightCustEdit WHERE UserNo=@UserNo AND (Customer_ID='全部' OR Customer_ID=a.Customer_ID))");
            }

            List<string> mathodList = new List<string>();
            if (!string.IsNullOrEmpty(mathod))
            {
                // The list starts with '' so that each item can be written with a leading comma.
                // For example, "A,B" becomes IN('',@Mathod0,@Mathod1). Items are not trimmed, so
                // "A, B" looks for " B". An empty item matches only an empty Mathod.
                strWhere.Append("AND a.Mathod IN(''");
                foreach (string item in mathod.Split(new char[] { ',' }))
                {
                    strWhere.AppendFormat(",@Mathod{0}", mathodList.Count);
                    mathodList.Add(item);
                }
                strWhere.AppendLine(")");
            }

            string sql = string.Format("SELECT a.* FROM Customer a {0} ORDER BY a.Customer_ID", strWhere);
            Database db = DatabaseService.NewDatabase();
            DbCommand cmd = db.GetSqlStringCommand(sql);
            // @UserNo is always added, even when rightType is neither 1 nor 2 and the SQL does not
            // use it.
            db.AddInParameter(cmd, "UserNo", DbType.AnsiString, userNo);
            for (int i = 0; i < mathodList.Count; i++)
            {
                db.AddInParameter(cmd, "Mathod" + i, DbType.AnsiString, mathodList[i]);
            }
            return db.ExecuteDataSet(cmd);
        }

        /// <summary>
        /// Loads one shop with its company, office and organization
        /// </summary>
        /// <param name="customer_id"></param>
        /// <returns></returns>
        public static DataSet SelectByID(string customer_id)
        {
            DataSet ds = null;
            StringBuilder strSql = new StringBuilder();
            // The OrganizationID column and the RightOrganization join are added only when
            // Generic.ExistColumn reports that Customer has that column. The select list and the
            // join must change together.
            bool hasOrganization = Generic.ExistColumn("Customer", "OrganizationID");
            strSql.Length = 0;
            strSql.AppendLine(" SELECT A.Customer_ID, A.Abbrev, A.Customer_na, A.Address, A.KeyMan, A.Fax, A.Tel1, A.Tel2, A.Item");
            strSql.AppendLine("        ,A.Province, A.City, A.[Group], A.Region, A.Company_ID, B.Company_Abv, A.RepOffice_ID, C.RepOffice_Abv");
            strSql.AppendLine(string.Format("{0}", hasOrganization ? ", A.OrganizationID, RO.Organization " : ""));
            strSql.AppendLine(" FROM Customer A");
            // Left joins keep the customer even when its company or office row is missing; those
            // columns then come back NULL.
            strSql.AppendLine("    LEFT JOIN Company B ON A.Company_ID = B.Company_ID");
            strSql.AppendLine("    LEFT JOIN RepOffice C ON A.RepOffice_ID = C.RepOffice_ID");
            if (hasOrganization)
                strSql.AppendLine(" LEFT JOIN RightOrganization RO ON A.OrganizationID = RO.ID");
            strSql.AppendLine(" WHERE A.Customer_ID = @Customer_ID");

            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                DbCommand cmd = db.GetSqlStringCommand(strSql.ToString());
                cmd.Connection = conn;
                db.AddInParameter(cmd, "Customer_ID", DbType.AnsiString, customer_id);
                ds = DatabaseService.ExecuteDataSetWithKey(cmd);
            }
            return ds;
        }

        /// <summary>
        /// Č¨˛ż˝ÚµăĐŁŃé
        /// </summary>
        /// <param name="dsCustomer"></param>
        /// <param name="userNo"></param>
        /// <returns></returns>
        public static DataSet CheckCustomerListByRight(DataSet dsCustomer, string userNo)
        {
            // Copies the caller's customer table to the database and returns it with Abbrev,
            // IsError and ErrorText filled in. Rows get the first error that applies. The caller's
            // table must have a Customer_ID column.
            DataSet ds = null;
            StringBuilder strSql = new StringBuilder();
            DbCommand cmd = null;
            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();

                // Columns the caller did not send are added to the copy so that the updates below
                // can write them.
                bool hasAbbrev = dsCustomer.Tables[0].Columns.Contains("Abbrev");
                bool hasIsError = dsCustomer.Tables[0].Columns.Contains("IsError");
                bool hasErrorText = dsCustomer.Tables[0].Columns.Contains("ErrorText");

                string strTempTableName = DatabaseService.DataTableToSqlTmpTable(db, conn, dsCustomer.Tables[0]);
                string strSqlT = string.Empty;
                if (!hasAbbrev)
                {
                    strSqlT = "ALTER TABLE [" + strTempTableName + "] ADD Abbrev VARCHAR(50) NULL";
                    cmd = db.GetSqlStringCommand(strSqlT);
                    cmd.Connection = conn;
                    cmd.ExecuteNonQuery();
                }

                if (!hasIsError)
                {
                    strSqlT = "ALTER TABLE [" + strTempTableName + "] ADD IsError BIT NULL";
                    cmd = db.GetSqlStringCommand(strSqlT);
                    cmd.Connection = conn;
                    cmd.ExecuteNonQuery();
                }

                if (!hasErrorText)
                {
                    strSqlT = "ALTER TABLE [" + strTempTableName + "] ADD ErrorText VARCHAR(100) NULL";
                    cmd = db.GetSqlStringCommand(strSqlT);
                    cmd.Connection = conn;
                    cmd.ExecuteNonQuery();
                }

                // ¸ůľÝ żÚ°Ł±ŕÂë ČĄ˛éŐŇżÚ°ŁĂű łÉÎŞ ľßĚĺÖµ
                strSql.Length = 0;
                // Abbrev is taken from Customer, and is '' when no customer matches. NULL flags
                // and texts become 0 and '', so the later checks see clean values.
                strSql.AppendLine(" UPDATE A SET Abbrev = ISNULL(B.Abbrev,''), ");
                strSql.AppendLine("              IsError = ISNULL(A.IsError,0), ");
                strSql.AppendLine("              ErrorText = ISNULL(A.ErrorText,'')");
                strSql.AppendLine(" FROM " + strTempTableName + " A LEFT JOIN Customer B ON A.Customer_ID = B.Customer_ID");
                cmd = db.GetSqlStringCommand(strSql.ToString());
                cmd.Connection = conn;
                cmd.ExecuteNonQuery();

                // ÉčÖĂżÚ°Ł˛»´ćÔÚµÄ´íÎó
                strSql.Length = 0;
                // Each check touches only rows not already in error. A row flagged by the caller,
                // or by an earlier check, keeps its first ErrorText.
                strSql.AppendLine(" UPDATE A SET IsError = 1, ErrorText = '店铺不存在'");
                strSql.AppendLine(" FROM " + strTempTableName + " A");
                strSql.AppendLine(" WHERE ISNULL(A.IsError,0) = 0 AND NOT EXISTS( SELECT 1 FROM Customer WHERE A.Customer_ID = Customer_ID )");
                cmd = db.GetSqlStringCommand(strSql.ToString());
                cmd.Connection = conn;
                cmd.ExecuteNonQuery();

                // ÉčÖĂżÚ°ŁÇř˛»´ćÔÚµÄ´íÎó
                strSql.Length = 0;
                // A row passes when the user holds either a view right (RightCust) or an edit
                // right (RightCustEdit) for that customer or for '全部'. It is flagged only when
                // both are missing.
                strSql.AppendLine(" UPDATE A SET IsError = 1, ErrorText = '用户没有此店铺的权限'");
                strSql.AppendLine(" FROM " + strTempTableName + " A");
                strSql.AppendLine(" WHERE ISNULL(A.IsError,0) = 0 ");
                strSql.AppendLine("  AND NOT EXISTS( SELECT 1 FROM RightCust WHERE UserNo = @UserNo AND (A.Customer_ID = Customer_ID OR Customer_ID = '全部'))");
                strSql.AppendLine("  AND NOT EXISTS( SELECT 1 FROM RightCustEdit WHERE UserNo = @UserNo AND (A.Customer_ID = Customer_ID OR Customer_ID = '全部'))");
                cmd = db.GetSqlStringCommand(strSql.ToString());
                db.AddInParameter(cmd, "@UserNo", DbType.AnsiString, userNo);
                cmd.Connection = conn;
                cmd.ExecuteNonQuery();

                // ˛éŐŇÁ˝˝ŇÉč¶¨ľßĚĺ×Ö¶ÎÎŞżÚ°ŁĂű·µ»Ř
                cmd = db.GetSqlStringCommand(string.Format("SELECT * FROM [{0}]", strTempTableName));
                cmd.Connection = conn;
                ds = db.ExecuteDataSet(cmd);
            }
            return ds;
        }

        /// <summary>
        /// ĚáÇ°ČçąűżŞżńŁ¬´ý¶ÔŐËŁ¬×öĽĆËăŁ¬ČçąűÁîŐŐÓďŁ¬˛»×öĽĆËă
        /// </summary>
        /// <returns></returns>
        public static DataSet GetCustomerAccount(Database db, DbConnection conn, string customer_id, DateTime date)
        {
            // When db or conn is null, a new one is created, so callers can pass their own pair or
            // neither. The stored procedure pn_GetCustomerAccount gets the customer ID and an end
            // date.
            DataSet ds = null;

            if (db == null)
                db = DatabaseService.NewDatabase();

            if (conn == null)
                conn = db.CreateConnection();

            DbCommand cmd = db.GetStoredProcCommand("pn_GetCustomerAccount");
            cmd.Connection = conn;
            db.AddInParameter(cmd, "Customer_ID", DbType.AnsiString, customer_id);
            // Only the date part is sent; the time of day is dropped.
            db.AddInParameter(cmd, "EndDate", DbType.Date, date.Date);            
            ds = db.ExecuteDataSet(cmd);

            return ds;
        }
    }
}
