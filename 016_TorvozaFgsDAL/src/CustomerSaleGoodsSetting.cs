/*
 * Maintains the per-customer list of goods that may be sold, with a sort number per customer, in
 * CustomerSaleGoodsSetting. Each method opens one connection, builds its temporary or filter
 * tables on it and runs its SQL on that same connection. The search methods share the SELECT from
 * GetFindSql and either run it as is, count it or page it. Save rewrites sort numbers of stored
 * pairs, Import adds missing customer-goods pairs after each customer's highest sort, and Delete
 * removes listed pairs.
 */
using System;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Text;
using Torvoza.Common.Dal;
using Torvoza.Core;

namespace Torvoza.Fgs.DAL
{
    /// <summary>
    /// 客户货品销售设置
    /// </summary>
    public class CustomerSaleGoodsSetting
    {
        /// <summary>
        /// The query has no ORDER BY. With isNeedReturnZeroRow true the WHERE gets AND 1=2, so the
        /// result has the columns but no rows. Passing isReturnID as true leaves PKAutoID out of
        /// the columns.
        /// </summary>
        public static System.Data.DataSet Find(System.Data.DataSet dsFindCondition, bool isNeedReturnZeroRow)
        {

            Database db = DatabaseService.NewDatabase();
            StringBuilder SqlStr = new StringBuilder();

            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                //建立条件临时表
                string strCustomerTable = Eip.DAL.Controls.Customer.GetCustomerTableCustomRight(db, conn, dsFindCondition, false, false);
                // If either helper returns a blank name, there is no filter on that side, and
                // GetFindSql leaves out the matching EXISTS.
                string strGoodsTable = Eip.DAL.Controls.Goods.GetGoodsTable(db, conn, dsFindCondition, false);
                DbCommand cmd = conn.CreateCommand();
                SqlStr.Clear();
                SqlStr.AppendLine(GetFindSql(dsFindCondition, strCustomerTable, strGoodsTable, db, cmd,false,true,isNeedReturnZeroRow) ?? "");
                cmd.CommandText = SqlStr.ToString(); 
                return db.ExecuteDataSet(cmd);
            }
        }
        public static int FindCount(System.Data.DataSet dsFindCondition)
        {

            Database db = DatabaseService.NewDatabase();
            StringBuilder SqlStr = new StringBuilder();

            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                //建立条件临时表
                string strCustomerTable = Eip.DAL.Controls.Customer.GetCustomerTableCustomRight(db, conn, dsFindCondition, false, false);
                string strGoodsTable = Eip.DAL.Controls.Goods.GetGoodsTable(db, conn, dsFindCondition, false);
                DbCommand cmd = conn.CreateCommand();
                SqlStr.Clear();
                // It counts the paged form of the query, so the total matches the rows
                // FindByPageIndex numbers. The extra RowNumber column does not change the count.
                SqlStr.AppendLine("SELECT COUNT(1) FROM (" + GetFindSql(dsFindCondition, strCustomerTable, strGoodsTable, db, cmd,true) + ") A");
                cmd.CommandText = SqlStr.ToString(); 
                return (int)cmd.ExecuteScalar();
            }
        }
        /// <summary>
        /// pageIndex is 1-based. pageIndex 3 with pageSize 20 gives PageBegin 40 and PageEnd 60, so
        /// rows numbered 41 to 60 come back. A pageIndex of 0 or less yields an empty page.
        /// </summary>
        public static System.Data.DataSet FindByPageIndex(System.Data.DataSet dsFindCondition, int pageIndex, int pageSize)
        {
            Database db = DatabaseService.NewDatabase();
            StringBuilder SqlStr = new StringBuilder();

            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                //建立条件临时表
                string strCustomerTable = Eip.DAL.Controls.Customer.GetCustomerTableCustomRight(db, conn, dsFindCondition, false, false);
                string strGoodsTable = Eip.DAL.Controls.Goods.GetGoodsTable(db, conn, dsFindCondition, false);
                DbCommand cmd = conn.CreateCommand();
                SqlStr.Clear();
                SqlStr.AppendLine("Select * ");
                SqlStr.AppendLine(" From (");
                SqlStr.AppendLine(" " + GetFindSql(dsFindCondition, strCustomerTable, strGoodsTable, db, cmd,true));
                SqlStr.AppendLine(" ) A");
                SqlStr.AppendLine(" Where RowNumber>@PageBegin and RowNumber<=@PageEnd");
				// This repeats the ROW_NUMBER ordering, so page rows come out in the order they
				// were numbered.
				SqlStr.AppendLine("ORDER BY A.Customer_ID,A.sort");

                db.AddInParameter(cmd, "PageBegin", DbType.AnsiString, pageSize * (pageIndex - 1));
                db.AddInParameter(cmd, "PageEnd", DbType.AnsiString, pageSize * pageIndex);

                cmd.CommandText = SqlStr.ToString();
                DataSet ds = db.ExecuteDataSet(cmd);

                return ds;
            }
        }
        
        #region 返回查找的sql
        private static string GetFindSql(DataSet dsFindCondition, string customerTable,string goodsTable, Database db, DbCommand cmd, bool isPage)
        {
            return GetFindSql(dsFindCondition, customerTable, goodsTable, db, cmd, isPage, false,false);
        }
        /// <summary>
        /// Builds the SELECT shared by all search methods, which callers run directly or wrap as a
        /// subquery. isReturnID true drops PKAutoID, isPage adds RowNumber, and isZeroRow forces an
        /// empty result.
        /// </summary>
        private static string GetFindSql(DataSet dsFindCondition, string customerTable,string goodsTable, Database db, DbCommand cmd, bool isPage, bool isReturnID, bool isZeroRow)
        {
            StringBuilder SqlStr = new StringBuilder();
            SqlStr.Clear();
            SqlStr.AppendLine("SELECT ");
            if (!isReturnID) {
                SqlStr.AppendLine(" A.PKAutoID,");
            }
			SqlStr.AppendLine("A.Customer_ID,CUS.Abbrev Customer_Abbr,A.Goods_no,GD.Goods_name,A.sort");
            if (isPage)
            {
                // FindByPageIndex filters on RowNumber. It numbers the whole filtered set by
                // customer, then by sort.
                SqlStr.AppendLine(",ROW_NUMBER() OVER(ORDER BY A.Customer_ID,A.sort) AS RowNumber");
            }
            SqlStr.AppendLine("FROM CustomerSaleGoodsSetting A");
			SqlStr.AppendLine("LEFT JOIN Customer CUS ON A.Customer_ID=CUS.Customer_ID");
			SqlStr.AppendLine("LEFT JOIN Goods GD ON A.Goods_no=GD.Goods_no");

            SqlStr.AppendLine("WHERE 1=1");
            // Keeps only settings whose customer is in the customer filter table. A blank table
            // name leaves every customer in.
            if (!(String.IsNullOrWhiteSpace(customerTable))) {
                SqlStr.AppendLine(" AND EXISTS(SELECT 1 FROM ["+customerTable+"] CA WHERE CA.Customer_ID=A.Customer_ID)");
            }
            if (!(String.IsNullOrWhiteSpace(goodsTable))) {
                SqlStr.AppendLine(" AND EXISTS(SELECT 1 FROM ["+goodsTable+"] CA WHERE CA.Goods_no=A.Goods_no)");
            }
            if (isZeroRow)
            {
                // This clause is never true, so Find can return just the column layout.
                SqlStr.AppendLine(" AND 1=2");
            }
            return SqlStr.ToString();
        }
        #endregion
        /// <summary>
        /// Changes sort only for pairs already stored, matched on Customer_ID and Goods_no. Rows
        /// without a match are ignored, and nothing is inserted. Returns an empty string.
        /// </summary>
        public static string Save(System.Data.DataSet ds, bool isModify, string userNo)
        {
            Database db = DatabaseService.NewDatabase();
            StringBuilder SqlStr = new StringBuilder();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                //创建临时表
                string strTablesTmp = SqlBulk.DataTableToSqlTmpTable(db, conn, ds.Tables[0]);

                SqlStr.Clear();
                SqlStr.AppendLine("UPDATE A");
                SqlStr.AppendLine("SET A.sort=TS.sort");
				SqlStr.AppendLine(",A.UpdateTime=GETDATE()");
				SqlStr.AppendLine(",A.UpdateUser = @UpdateUser");
				
				SqlStr.AppendLine("FROM CustomerSaleGoodsSetting A");
                SqlStr.AppendLine("INNER JOIN ["+strTablesTmp+"] TS ON A.Customer_ID=TS.Customer_ID AND A.Goods_no=TS.Goods_no");
				

				SqlStr.AppendLine("WHERE 1=1");


                using (DbCommand cmd = db.GetSqlStringCommand(SqlStr.ToString()))
                {
                    cmd.Connection = conn;
					db.AddInParameter(cmd, "UpdateUser", DbType.AnsiString, userNo);
					
                    cmd.ExecuteNonQuery();
                }
            }

            return string.Empty;
        }
        /// <summary>
        /// Adds a setting for every pairing of a customer from the customer filter table with a
        /// goods from the goods filter table, skipping pairs already stored. If either helper
        /// returns no table name, nothing is written and the message says which side matched
        /// nothing.
        /// </summary>
        public static string Import(System.Data.DataSet ds, string userNo)
        {
            Database db = DatabaseService.NewDatabase();
            StringBuilder SqlStr = new StringBuilder();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();

                //建立条件临时表
                string strCustomerTable = Eip.DAL.Controls.Customer.GetCustomerTableCustomRight(db, conn, ds, false, false);
                string strGoodsTable = Eip.DAL.Controls.Goods.GetGoodsTable(db, conn, ds, false);


                if (!(string.IsNullOrWhiteSpace(strCustomerTable) || string.IsNullOrWhiteSpace(strGoodsTable)))
                {
                    // This temporary table holds the highest sort already used per customer, and
                    // new rows are numbered after it.
                    string CursorTable = DatabaseService.NewTempTableName();
                    SqlStr.Clear();
                    SqlStr.AppendLine("SELECT A.Customer_ID,MAX(A.sort) sort");

                    SqlStr.AppendLine("INTO [" + CursorTable + "]");
                    SqlStr.AppendLine("FROM CustomerSaleGoodsSetting A");

                    SqlStr.AppendLine("WHERE 1=1");
                    // Only settings whose customer and goods still exist in Customer and Goods
                    // count toward that maximum.
                    SqlStr.AppendLine("AND EXISTS(SELECT 1 FROM Customer CA WHERE CA.Customer_ID=A.Customer_ID)");
                    SqlStr.AppendLine("AND EXISTS(SELECT 1 FROM Goods CA WHERE CA.Goods_no=A.Goods_no)");
                    SqlStr.AppendLine("GROUP BY A.Customer_ID");
                    using (DbCommand cmd = db.GetSqlStringCommand(SqlStr.ToString()))
                    {
                        cmd.Connection = conn;
                        cmd.ExecuteNonQuery();
                    }

                    // The transaction covers only the INSERT; the maximum-sort table is filled
                    // before it begins.
                    DbTransaction dt = conn.BeginTransaction();
                    SqlStr.Clear();
                    SqlStr.AppendLine("INSERT INTO CustomerSaleGoodsSetting (PKAutoID, Customer_ID, Goods_no, sort, InputTime, UpdateTime, InputUser");
                    SqlStr.AppendLine("                                      , UpdateUser)");
                    // Sort continues per customer from the stored maximum. A customer whose
                    // highest sort is 5 and who gets 3 new goods receives 6, 7 and 8; a customer
                    // with no settings gets 1, 2 and 3 through ISNULL. Ordering by @@ROWCOUNT
                    // gives every row the same key, so no column decides which goods gets which
                    // number.
                    SqlStr.AppendLine("SELECT NEWID(),CUSA.Customer_ID,G1.Goods_no,ROW_NUMBER() OVER(PARTITION BY CUSA.Customer_ID ORDER BY @@ROWCOUNT)+ISNULL(cSort.sort,0),GETDATE(),GETDATE(),@InputUser,@InputUser");
                    SqlStr.AppendLine("FROM ["+strCustomerTable+"] CUSA");
                    // OUTER APPLY over a goods table that does not refer to the customer row pairs
                    // every customer with every goods.
                    SqlStr.AppendLine("OUTER APPLY [" + strGoodsTable + "] G1");
                    SqlStr.AppendLine("LEFT JOIN [" + CursorTable + "] cSort ON cSort.Customer_ID = CUSA.Customer_ID");
                    SqlStr.AppendLine("WHERE 1=1");
                    // Skips pairs already stored, so importing the same lists again adds no
                    // duplicates.
                    SqlStr.AppendLine("AND NOT EXISTS(SELECT 1 FROM CustomerSaleGoodsSetting CA WHERE CA.Customer_ID=CUSA.Customer_ID AND CA.Goods_no=G1.Goods_no)");
                    int inn = 0;
                    using (DbCommand cmd = db.GetSqlStringCommand(SqlStr.ToString()))
                    {
                        cmd.Connection = conn;
                        cmd.Transaction = dt;
                        db.AddInParameter(cmd, "InputUser", DbType.AnsiString, userNo);
						
                        inn = cmd.ExecuteNonQuery();
                    }
                    dt.Commit();
                    return String.Format("成功插入{0}行数据", inn);
                }
                else
                {
                    return "成功插入0行数据：" +  (string.IsNullOrWhiteSpace(strCustomerTable) ? "未匹配到渠道！" : String.Empty) +
                        (string.IsNullOrWhiteSpace(strGoodsTable) ? "未匹配到货品！" : String.Empty);
                }
            }

        }
        /// <summary>
        /// Removes the settings whose Customer_ID and Goods_no pair appears in ds.Tables[0]. Listed
        /// pairs that are not stored are ignored, and the message gives the number actually
        /// deleted.
        /// </summary>
        public static string Delete(System.Data.DataSet ds, string userNo)
        {
            Database db = DatabaseService.NewDatabase();
            StringBuilder SqlStr = new StringBuilder();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                // The table is created on this open connection, and the DELETE below runs on the
                // same one.
                string TmpCardTable = DatabaseService.DataTableToSqlTmpTable(db, conn, ds.Tables[0]);

                DbTransaction dt = conn.BeginTransaction();
                SqlStr.Clear();
                SqlStr.AppendLine("DELETE A FROM CustomerSaleGoodsSetting A");
                SqlStr.AppendLine("INNER JOIN [" + TmpCardTable + "] B ON A.Customer_ID=B.Customer_ID AND A.Goods_no = B.Goods_no");

                int j = 0;
                using (DbCommand cmd = db.GetSqlStringCommand(SqlStr.ToString()))
                {
                    cmd.Connection = conn;
                    cmd.Transaction = dt;
                    j = cmd.ExecuteNonQuery();
                }
                dt.Commit();
                return String.Format("成功删除{0}行数据", j);
            }


        }


        #region 得到指定渠道货品信息
        /// <summary>
        /// Lists one customer's goods with name, category, sort and a price from vGoodsDpPrice. The
        /// inner join drops settings whose goods is gone from Goods, and Price is null where the
        /// view has no row. There is no ORDER BY, so callers must order by sort themselves.
        /// </summary>
        public static DataSet SelectByCustomerID(string customerID, string userNo) {
			Database db = DatabaseService.NewDatabase();
            StringBuilder SqlStr = new StringBuilder();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();

                SqlStr.Clear();
                SqlStr.AppendLine("SELECT G.Goods_no,G.Goods_name,G.Category,A.sort,VDP.DpPriceByRetail Price");
                SqlStr.AppendLine("FROM CustomerSaleGoodsSetting A");
                SqlStr.AppendLine("INNER JOIN Goods G ON A.Goods_no=G.Goods_no");
                SqlStr.AppendLine("LEFT JOIN vGoodsDpPrice VDP ON VDP.Customer_id = A.Customer_ID AND VDP.Goods_no=G.Goods_no");
                SqlStr.AppendLine("WHERE 1=1");
                SqlStr.AppendLine("AND A.Customer_ID=@Customer_ID");

                using (DbCommand cmd = db.GetSqlStringCommand(SqlStr.ToString()))
                {
                    cmd.Connection = conn;
                    db.AddInParameter(cmd, "Customer_ID", DbType.AnsiString, customerID);
                    return db.ExecuteDataSet(cmd);
                }
            }
        }
        #endregion
		
		
    }
}
