/*
 * Reads goods data from SQL Server for the rest of the program. Each static method builds a T-SQL
 * batch in a StringBuilder and returns the rows as a DataSet. Caller lists of goods or customers
 * arrive as DataTables and are copied into temporary tables on an opened connection, then matched
 * with EXISTS. For that to work, every command that reads such a table is bound to that same
 * connection before it runs. Shorter overloads forward to fuller ones with default arguments.
 * Methods that return several result sets name the tables by their position in the batch.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Torvoza.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Regent.DB;
using Regent.Commons;

namespace Torvoza.Fgs.DAL
{
    /// <summary>
    /// 货品表 的摘要说明
    /// </summary>
    public partial class Goods
    {
        /// <summary>
        /// 导出货品条码
        /// </summary>
        /// <returns></returns>
        public static DataSet ExportBarCodeDetail(DataSet dsCondition)
        {
            // 临时表名
            string tmpTableName = string.Empty;
            string tmp3 = string.Empty;
            DataSet dsResult = null;
            System.Text.StringBuilder strSQL = new System.Text.StringBuilder();
            Database db = DatabaseService.NewDatabase();
            // Every command below is bound to this one connection. The work table made by SELECT
            // INTO and the uploaded filter table are created and then read within the same
            // session.
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                string tableName = DatabaseService.NewTempTableName();
                strSQL.Clear();
                // The work table gets one row per goods, color, size and length. Its price,
                // quantity, size order and barcode columns start as typed zero or empty
                // placeholders, which the later UPDATEs fill.
                strSQL.AppendLine("SELECT A.Goods_No, A.Goods_Name, B.ColorID, B.Color, DC.ColorGroup, D.Long, C.Size, E.SizeType, F.SizeType AS SizeType2");
                strSQL.AppendLine("      ,CAST(0 AS NUMERIC(16,2)) AS DpPrice");
                strSQL.AppendLine("      ,CAST(0 AS NUMERIC(16,2)) AS RetailPrice");
                strSQL.AppendLine("      ,CAST(0 AS INT) AS Quantity ");
                strSQL.AppendLine("      ,CAST(0 AS INT) AS SizeIndex ");
                strSQL.AppendLine("      ,CAST('' AS VARCHAR(50)) AS BarCode");
                strSQL.AppendFormat(" INTO {0} \n", tableName);
                strSQL.AppendLine("FROM Goods A ");
                // The inner joins form every color × size × length combination of a goods. For
                // example, 2 colors, 3 sizes and 1 length give 6 rows. A goods lacking any color,
                // size or length gets no rows at all.
                strSQL.AppendLine("INNER JOIN vGoodsColor B ON A.Goods_No = B.Goods_No ");
                strSQL.AppendLine("      LEFT JOIN DictColor DC ON DC.ColorID = B.ColorID");
                strSQL.AppendLine("INNER JOIN vGoodsSize C ON A.Goods_No = C.Goods_No ");
                strSQL.AppendLine("INNER JOIN GoodsLong D ON A.Goods_No = D.Goods_No ");
                // Both size type IDs are looked up through the size's FieldName. Because these are
                // left joins, SizeType or SizeType2 is null when no DictSizeType row matches.
                strSQL.AppendLine("LEFT JOIN DictSizeType E ON A.SizeTypeID = E.SizeTypeID AND C.FieldName = E.FieldName ");
                strSQL.AppendLine("LEFT JOIN DictSizeType F ON A.SizeTypeID2 = F.SizeTypeID AND C.FieldName = F.FieldName ");
                // The always-true condition lets the optional filter below start with AND.
                strSQL.AppendLine("WHERE 1 = 1 ");
                if (dsCondition.Tables.Contains("GoodsFilter"))
                {
                    // Copies the caller's GoodsFilter table into a temporary table on this
                    // connection. Only goods whose Goods_No appears there are kept.
                    tmpTableName = DatabaseService.DataTableToSqlTmpTable(db, conn, dsCondition.Tables["GoodsFilter"]);
                    strSQL.AppendFormat(" AND EXISTS(SELECT 1 FROM {0} GF WHERE A.Goods_No = GF.Goods_No)", tmpTableName);
                }
                DbCommand cmd = db.GetSqlStringCommand(strSQL.ToString());
                cmd.Connection = conn;
                // Creates and fills the work table. The UPDATEs below depend on it already
                // existing.
                cmd.ExecuteNonQuery();

                // 更新尺码排序
                strSQL.Clear();
                // SizeIndex takes the size's DisplayIndex for that goods. Rows with no matching
                // vGoodsSize row keep the placeholder 0.
                strSQL.AppendLine("UPDATE A SET A.SizeIndex = B.DisplayIndex");
                strSQL.AppendFormat("FROM {0} A \n", tableName);
                strSQL.AppendLine("INNER JOIN vGoodsSize B ON A.Goods_No = B.Goods_No AND A.Size = B.Size ");
                cmd = db.GetSqlStringCommand(strSQL.ToString());
                cmd.Connection = conn;
                cmd.ExecuteNonQuery();

                // 更新条码
                strSQL.Clear();
                // A row gets a barcode only when a BarCode record matches its exact goods, color,
                // length and size. Other rows keep the empty-string placeholder.
                strSQL.AppendLine("UPDATE A SET A.BarCode = B.BarCode ");
                strSQL.AppendFormat("FROM {0} A \n", tableName);
                strSQL.AppendLine("INNER JOIN BarCode B ON A.Goods_No = B.Goods_No AND A.ColorID = B.ColorID AND A.Long = B.Long AND A.Size = B.Size ");
                cmd = db.GetSqlStringCommand(strSQL.ToString());
                cmd.Connection = conn;
                cmd.ExecuteNonQuery();

                // The price steps run only when tmp3 is non-empty. Otherwise DpPrice and
                // RetailPrice stay at their placeholder 0.
                if (!string.IsNullOrEmpty(tmp3))
                {
                    // 更新批发价
                    strSQL.Clear();
                    // DpPrice is taken from vGoodsDpPrice's DpPriceByRetail for the customer held
                    // in tmp3. The join is on Goods_No only, so every color and size row of a
                    // goods gets the same value.
                    strSQL.AppendLine("UPDATE A SET A.DpPrice = B.DpPriceByRetail ");
                    strSQL.AppendFormat(" FROM {0} A \n", tableName);
                    strSQL.AppendFormat(" INNER JOIN vGoodsDpPrice B ON A.Goods_No = B.Goods_No AND B.Customer_ID = '{0}'", tmp3.Trim());
                    cmd = db.GetSqlStringCommand(strSQL.ToString());
                    cmd.Connection = conn;
                    cmd.ExecuteNonQuery();

                    // 更新零售价
                    string tmpProc = DatabaseService.NewTempTableName();
                    strSQL.Clear();
                    strSQL.Append("p_GetPriceByRetail");
                    // The procedure receives the customer, the work table name and a fresh name
                    // tmpProc as @DataTable. The next UPDATE reads UnitPrice from the table named
                    // tmpProc, so the same name is passed in both places.
                    cmd = db.GetStoredProcCommand(strSQL.ToString());
                    cmd.Connection = conn;
                    db.AddInParameter(cmd, "@Customer_ID", DbType.AnsiString, tmp3);
                    db.AddInParameter(cmd, "@GoodsTable", DbType.AnsiString, tableName);
                    db.AddInParameter(cmd, "@DataTable", DbType.AnsiString, tmpProc);
                    cmd.ExecuteNonQuery();

                    strSQL.Clear();
                    strSQL.AppendLine("UPDATE A SET A.RetailPrice = B.UnitPrice ");
                    strSQL.AppendFormat(" FROM {0} A \n", tableName);
                    // The join is on Goods_No alone, so all color, length and size rows of a goods
                    // receive one RetailPrice.
                    strSQL.AppendFormat(" INNER JOIN {0} B ON A.Goods_No = B.Goods_No ", tmpProc);
                    cmd = db.GetSqlStringCommand(strSQL.ToString());
                    cmd.Connection = conn;
                    cmd.ExecuteNonQuery();
                }

                // The final query's select list, grouping and ordering come from the conditions'
                // OutItem table. They are spliced in as the helper's OutItem, GroupItem and
                // OrderItem text.
                Regent.Business.ReportBusiness.OutItemHelper oh = Regent.Business.ReportBusiness.Generic.GetOutItem(dsCondition.Tables["OutItem"]);

                strSQL.Clear();
                // The work table is aliased a and joined to Goods as g. Output expressions can
                // therefore name columns of either table.
                strSQL.AppendLine(" SELECT  " + oh.OutItem);
                strSQL.AppendLine(" FROM [" + tableName + "] a ");
                strSQL.AppendFormat("INNER JOIN Goods g on a.Goods_No = g.Goods_No ");
                strSQL.AppendLine(oh.GroupItem);
                strSQL.AppendLine(oh.OrderItem);
                                
                DbCommand cmd1 = db.GetSqlStringCommand(strSQL.ToString());
                cmd1.Connection = conn;
                dsResult = db.ExecuteDataSet(cmd1);    
                           
            }
            return dsResult;
        }

        /// <summary>
        /// 取某货品的标准进货价
        /// </summary>
        /// <param name="dsGoods">一个查询的草稿器的数据集,其中有个表用于存储货品清单</param>
        /// <returns></returns>
        public static DataSet GetGoodsStandardPrice(DataSet dsGoods)
        {
            // Only the first table of dsGoods is used, and its rows become the goods list.
            DataTable dtGoods = dsGoods.Tables[0];
            System.Text.StringBuilder sql = new System.Text.StringBuilder();
            DataAccess da = new DataAccess();
            // ManualConnection keeps one connection open across the upload and the query. The
            // temporary table made by DataTableToSqlTmpTable is therefore read on the connection
            // that created it.
            da.ManualConnection = true;
            da.Connection = da.NewConnection();
            da.Open();
            try
            {
                string strGoodsName = da.DataTableToSqlTmpTable(string.Empty, dtGoods);

                sql.Length = 0;
                sql.AppendLine("SELECT g.Goods_No, g.Goods_Name, g.UnitPrice, g.QiPrice, g.BuPrice, g.PuPrice, g.MaiPrice");
                sql.AppendLine("FROM Goods g");
                // Because this is EXISTS rather than a join, a goods listed twice still appears
                // once. Listed numbers absent from Goods are omitted.
                sql.AppendFormat("WHERE EXISTS (SELECT 1 FROM {0} WHERE Goods_No = g.Goods_No) \n", strGoodsName);

                return da.ExecuteQueryDataSet(sql.ToString());
            }
            finally
            {
                // Runs even when the upload or query throws, closing the connection and restoring
                // automatic connection handling on the helper.
                da.Close();
                da.ManualConnection = false;
            }
        }

        /// <summary>
        /// 取某货品的标准进货价
        /// </summary>
        /// <param name="dsCustomer">一个查询的草稿器的数据集,其中有个表用于存储客户清单</param>
        /// <param name="dsGoods">一个查询的草稿器的数据集,其中有个表用于存储货品清单</param>
        /// <returns></returns>
        public static DataSet GetGoodsStandardPrice(DataSet dsCustomer, DataSet dsGoods)
        {
            // Only the first table of each DataSet is uploaded, and the two lists become two
            // separate temporary tables.
            DataTable dtGoods = dsGoods.Tables[0];
            DataTable dtCustomer = dsCustomer.Tables[0];
            System.Text.StringBuilder sql = new System.Text.StringBuilder();
            DataAccess da = new DataAccess();
            da.ManualConnection = true;
            da.Connection = da.NewConnection();
            da.Open();
            try
            {
                string strGoodsName = da.DataTableToSqlTmpTable(string.Empty, dtGoods);
                string strCustomerName = da.DataTableToSqlTmpTable(string.Empty, dtCustomer);

                sql.Length = 0;
                sql.AppendLine("SELECT a.Customer_ID,a.Goods_No,a.Goods_Name,a.DpPriceByRetail,a.DpPriceByBatch");
                sql.AppendLine("FROM vGoodsDpPrice a");
                // The inner join to Goods drops price rows whose goods is not in Goods.
                sql.AppendLine("     INNER JOIN Goods g ON a.Goods_No=g.Goods_No");
                // A price row is returned only when both its customer and its goods are in the
                // uploaded lists. For example, with 2 customers and 3 goods, only rows for pairs
                // drawn from those lists come back.
                sql.AppendFormat("WHERE EXISTS (SELECT 1 FROM {0} WHERE Customer_ID = a.Customer_ID) \n", strCustomerName);
                sql.AppendFormat("   AND EXISTS (SELECT 1 FROM {0} WHERE Goods_No = a.Goods_No) \n", strGoodsName);

                return da.ExecuteQueryDataSet(sql.ToString());
            }
            finally
            {
                da.Close();
                da.ManualConnection = false;
            }
        }

       /// <summary>
        /// 选择某用户范围内的货品
        /// </summary>
        /// <param name="user">员工</param>
        /// <param name="goods_no">货品编号</param>
        /// <returns></returns>
        public static DataSet SelectByUser(string user, string goods_no, string customer_ID)
        {
            // The row limit comes from the ShowGoodsRecordCount option. A value that converts to 0
            // falls back to 20.
            int GetGoodsCount = Regent.Commons.Convert.ConvertToInt(Generic.GetOptions("ShowGoodsRecordCount"));
            if (GetGoodsCount == 0) GetGoodsCount = 20;
            
            StringBuilder SQL = new StringBuilder();
            // The limit is formatted straight into the text because TOP takes it there. It is an
            // int, so only digits are inserted.
            SQL.AppendFormat("SELECT TOP {0} Goods_No,Goods_Name,HelpRemember,GoodsRemark FROM Goods \n", GetGoodsCount);
            // One @Goods_No pattern is tried against the number, HelpRemember and name under
            // Chinese_PRC_CI_AS_WS, which compares without regard to case.
            SQL.AppendLine("WHERE (Goods_No COLLATE Chinese_PRC_CI_AS_WS  LIKE @Goods_No OR HelpRemember COLLATE Chinese_PRC_CI_AS_WS  LIKE @Goods_No OR Goods_Name COLLATE Chinese_PRC_CI_AS_WS LIKE @Goods_No)");
            SQL.AppendLine("     AND ISNULL(ShutOut,0)=0");
            // The user needs a RightBrand row naming the goods' brand or the '全部' row, which
            // covers every brand. A user with no RightBrand rows gets an empty result.
            SQL.AppendLine("     AND EXISTS(SELECT 0 FROM RightBrand WHERE UserNo=@UserNo AND (Brand='全部' OR Brand=Goods.Brand))");
            if (!string.IsNullOrEmpty(customer_ID))
            {
                // With a customer given, the goods' brand must also be listed for that customer in
                // CustBrand.
                SQL.AppendLine("     AND EXISTS(SELECT 0 FROM CustBrand WHERE Customer_ID=@Customer_ID AND Brand=Goods.Brand)");
            }
            SQL.AppendLine("ORDER BY Goods_No");

            Database db = DatabaseService.NewDatabase();
            DbCommand dc = db.GetSqlStringCommand(SQL.ToString());
            // The search text is wrapped for a contains match, so "A1" becomes "%A1%". A null
            // goods_no gives "%%", which matches any non-null value.
            db.AddInParameter(dc, "Goods_No", DbType.AnsiString, "%" + goods_no + "%");
            db.AddInParameter(dc, "UserNo", DbType.AnsiString, user);
            // The parameter is added only when the CustBrand clause that refers to @Customer_ID
            // was appended.
            if (!string.IsNullOrEmpty(customer_ID))
            {
                db.AddInParameter(dc, "Customer_ID", DbType.AnsiString, customer_ID);
            }
            return db.ExecuteDataSet(dc); 
        }

        /// <summary>
        /// 选择某用户范围内的货品
        /// </summary>
        /// <param name="user">员工</param>
        /// <param name="goods_no">货品编号</param>
        /// <returns></returns>
        public static DataSet SelectByUser(string user, string goods_no)
        {
            // An empty customer ID skips the CustBrand condition.
            return SelectByUser(user, goods_no, "");
        }
        /// <summary>
        ///  根据权限级查询货品相关信息（如用户无权限则无查询结果）
        ///  包含表Goods,GoodsColor,GoodsLong,GoodsSize
        /// </summary>
        /// <param name="user">员工</param>
        /// <param name="goods_no">货品编号</param>
        /// <param name="isShutOut">是否查询停用货品</param>
        /// <returns>与权限能匹配上的结果</returns>
        public static DataSet SelectDataByRight(string user, string goods_no, bool isShutOut)
        {
            DataSet result = null;

            StringBuilder sql = new StringBuilder();
            Database db = DatabaseService.NewDatabase();
            using (DbConnection cn = db.CreateConnection())
            {
                cn.Open();

                sql.Length = 0;
                sql.AppendLine(" SELECT * ");
                sql.AppendLine(" FROM Goods");
                sql.AppendLine(" WHERE Goods_No = @Goods_No");
                // When isShutOut is true, goods flagged ShutOut are excluded. False returns them
                // as well.
                if (isShutOut)
                {
                    sql.AppendLine("   AND ISNULL(ShutOut,0) = 0");
                }
                sql.AppendLine("   AND EXISTS(SELECT 1 FROM RightBrand WHERE UserNo = @UserNo AND (Brand = '全部' OR Brand = Goods.Brand))");
                DbCommand dc = db.GetSqlStringCommand(sql.ToString());
                dc.Connection = cn;
                db.AddInParameter(dc, "Goods_No", DbType.AnsiString, goods_no);
                db.AddInParameter(dc, "UserNo", DbType.AnsiString, user);
                DataSet ds = db.ExecuteDataSet(dc);
                // The first table is always named Goods, even when empty.
                ds.Tables[0].TableName = "Goods";
                result = ds;
                // The color, length and size tables are loaded only when the goods passed the
                // brand check. Otherwise the result holds just the empty Goods table.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    sql.Length = 0;
                    sql.AppendLine(" SELECT Goods_No, ColorID, Color ");
                    sql.AppendLine(" FROM vGoodsColor ");
                    sql.AppendLine(" WHERE Goods_No = @Goods_No");
                    // Three SELECTs in one batch return three tables in this order, which the
                    // index reads below rely on.
                    sql.AppendLine();
                    sql.AppendLine(" SELECT Goods_No, [Long] ");
                    sql.AppendLine(" FROM GoodsLong ");
                    sql.AppendLine(" WHERE Goods_No = @Goods_No");
                    sql.AppendLine();
                    sql.AppendLine(" SELECT Goods.Goods_no, DictSize.Size");
                    sql.AppendLine(" FROM Goods");
                    // Sizes come from DictSize through the goods' Size_class in DisplayIndex
                    // order, not from vGoodsSize.
                    sql.AppendLine("      INNER JOIN DictSize ON Goods.Size_class = DictSize.Size_Class");
                    sql.AppendLine(" WHERE Goods_No = @Goods_No");
                    sql.AppendLine(" ORDER BY Goods.Goods_No, DictSize.DisplayIndex");
                    dc = db.GetSqlStringCommand(sql.ToString());
                    dc.Connection = cn;
                    db.AddInParameter(dc, "Goods_No", DbType.AnsiString, goods_no);
                    DataSet dsSizeColor = db.ExecuteDataSet(dc);
                    DataTable dtGoodsColor = dsSizeColor.Tables[0];
                    DataTable dtGoodsLong = dsSizeColor.Tables[1];
                    DataTable dtGoodsSize = dsSizeColor.Tables[2];

                    dtGoodsColor.TableName = "GoodsColor";
                    dtGoodsLong.TableName = "GoodsLong";
                    dtGoodsSize.TableName = "GoodsSize";
                    // A DataTable belongs to one DataSet at a time. Each table is removed from
                    // dsSizeColor before being added to result, since adding it first would throw.
                    dsSizeColor.Tables.Remove(dtGoodsColor);
                    dsSizeColor.Tables.Remove(dtGoodsLong);
                    dsSizeColor.Tables.Remove(dtGoodsSize);

                    result.Tables.Add(dtGoodsColor);
                    result.Tables.Add(dtGoodsLong);
                    result.Tables.Add(dtGoodsSize);
                }
            }
            return result;
        }
        /// <summary>
        ///  根据权限级查询货品相关信息（如用户无权限则无查询结果）
        ///  不包含停用货品
        ///  包含表Goods,GoodsColor,GoodsLong,GoodsSize
        /// </summary>
        /// <param name="user">员工</param>
        /// <param name="goods_no">货品编号</param>
        /// <returns>与权限能匹配上的结果</returns>
        public static DataSet SelectDataByRight(string user, string goods_no)
        {
            // Defaults to true, so shut-out goods are left out.
            return SelectDataByRight(user, goods_no, true);
        }

        /// <summary>
        /// 获取没有关联表的货品数据（支持多种查询条件）
        /// </summary>
        /// <param name="goods_No">货品编号</param>
        /// <param name="customer_ID">客户编号</param>
        /// <param name="dsGoods">多条货品</param>
        /// <param name="columnNames">检索列</param>
        /// <returns></returns>
        public static DataSet SelectDataNol(string goods_No, string customer_ID, DataSet dsGoods, string columnNames)
        {
            // An empty column list becomes *. Otherwise names are rewritten, so
            // "Goods_No,RetailPrice" becomes "Goods.Goods_No,PriceEx.UnitPrice RetailPrice". This
            // qualifies Goods_No, which joined tables also carry, and takes the retail price from
            // PriceEx.
            columnNames = string.IsNullOrEmpty(columnNames) ? "*" : columnNames;
            columnNames = columnNames.Replace("RetailPrice", "PriceEx.UnitPrice RetailPrice");
            columnNames = columnNames.Replace("Goods_No", "Goods.Goods_No");
            Database db = DatabaseService.NewDatabase();
            using (DbConnection cn = db.CreateConnection())
            {
                cn.Open();
                StringBuilder SQL = new StringBuilder();
                SQL.AppendFormat("SELECT {0} FROM [Goods] \n", columnNames);
                // The left join keeps goods with no PriceEx row; their PriceEx columns come back
                // null.
                SQL.AppendLine(" LEFT JOIN PriceEx ON Goods.Goods_No=PriceEx.Goods_No");
                if (!string.IsNullOrEmpty(customer_ID))
                {
                    // vGoodsDpPrice is joined only when a customer is given, so the column list
                    // can name its columns only in that case.
                    SQL.AppendLine(" LEFT JOIN vGoodsDpPrice ON vGoodsDpPrice.Customer_ID=@Customer_ID AND Goods.Goods_No=vGoodsDpPrice.Goods_No");
                }
                // goods_No takes precedence over dsGoods. With neither given, no WHERE is added
                // and every goods row is returned.
                if (string.IsNullOrEmpty(goods_No))
                {
                    if (dsGoods != null)
                    {
                        string tb = DatabaseService.DataTableToSqlTmpTable(db, cn, dsGoods.Tables[0]);
                        // Matching uses the first column of the uploaded table, whatever its name.
                        SQL.AppendFormat("WHERE EXISTS(SELECT * FROM [{0}] WHERE [{1}]=[Goods].Goods_No) \n", tb, dsGoods.Tables[0].Columns[0].ColumnName);
                    }
                }
                else
                {
                    SQL.AppendLine("WHERE Goods.Goods_No=@Goods_No");
                }
                DbCommand dc = db.GetSqlStringCommand(SQL.ToString());
                // Both parameters are always added, even when the SQL does not refer to them.
                db.AddInParameter(dc, "Goods_No", DbType.AnsiString, goods_No);
                db.AddInParameter(dc, "Customer_ID", DbType.AnsiString, customer_ID);
                dc.Connection = cn;
                return db.ExecuteDataSet(dc);
            }
        }
        /// <summary>
        /// 获取包含颜色/长度/尺码关联表的货品数据（支持多种查询条件）
        /// </summary>
        /// <param name="goods_No">货品编号</param>
        /// <param name="customer_ID">客户编号</param>
        /// <param name="dsGoods">多条货品</param>
        /// <param name="columnNames">检索列</param>
        /// <returns></returns>
        public static DataSet SelectDataIncCL(string goods_No, string customer_ID, DataSet dsGoods, string columnNames)
        {
            // Applies the same column rewrite as SelectDataNol, with * for an empty list.
            columnNames = string.IsNullOrEmpty(columnNames) ? "*" : columnNames;
            columnNames = columnNames.Replace("RetailPrice", "PriceEx.UnitPrice RetailPrice");
            columnNames = columnNames.Replace("Goods_No", "Goods.Goods_No");
            Database db = DatabaseService.NewDatabase();
            using (DbConnection cn = db.CreateConnection())
            {
                cn.Open();
                StringBuilder SQL = new StringBuilder();
                SQL.AppendFormat("SELECT {0} FROM [Goods] \n", columnNames);

                // Each join is added when the uploaded table has the matching column, or, without
                // dsGoods, when columnNames names it as a whole word. For example, "ColorID,Color"
                // adds vGoodsColor, but "SizeType" does not add vGoodsSize. These are inner joins,
                // so 2 colors × 3 sizes give 6 rows per goods, and goods lacking such rows drop
                // out.
                if (dsGoods != null ? dsGoods.Tables[0].Columns.Contains("ColorID") : Regex.IsMatch(columnNames, @"\bColorID\b"))
                    SQL.AppendLine("INNER JOIN vGoodsColor ON Goods.Goods_no = vGoodsColor.Goods_No");
                if (dsGoods != null ? dsGoods.Tables[0].Columns.Contains("Long") : Regex.IsMatch(columnNames, @"\bLong\b"))
                    SQL.AppendLine("INNER JOIN GoodsLong ON Goods.Goods_no = GoodsLong.Goods_No");
                if (dsGoods != null ? dsGoods.Tables[0].Columns.Contains("Size") : Regex.IsMatch(columnNames, @"\bSize\b"))
                    SQL.AppendLine("INNER JOIN vGoodsSize ON Goods.Goods_no = vGoodsSize.Goods_No ");

                SQL.AppendLine(" LEFT JOIN PriceEx ON Goods.Goods_No=PriceEx.Goods_No");
                if (!string.IsNullOrEmpty(customer_ID))
                {
                    SQL.AppendLine(" LEFT JOIN vGoodsDpPrice ON vGoodsDpPrice.Customer_ID=@Customer_ID AND Goods.Goods_No=vGoodsDpPrice.Goods_No");
                }
                if (string.IsNullOrEmpty(goods_No))
                {
                    if (dsGoods != null)
                    {
                        string tb = DatabaseService.DataTableToSqlTmpTable(db, cn, dsGoods.Tables[0]);
                        // Here the uploaded table is matched through a column named Goods_No, plus
                        // whichever of ColorID, Long and Size it has. Only the listed combinations
                        // of the joined rows are returned.
                        SQL.AppendFormat("WHERE EXISTS(SELECT * FROM [{0}] WHERE [Goods_No]=[Goods].Goods_No", tb);
                        if (dsGoods.Tables[0].Columns.Contains("ColorID"))
                            SQL.Append(" AND ColorID = [vGoodsColor].ColorID");
                        if (dsGoods.Tables[0].Columns.Contains("Long"))
                            SQL.Append(" AND Long = [GoodsLong].Long");
                        if (dsGoods.Tables[0].Columns.Contains("Size"))
                            SQL.Append(" AND Size = vGoodsSize.Size ");
                        SQL.Append(") \n");
                    }
                }
                else
                {
                    SQL.AppendLine("WHERE Goods.Goods_No=@Goods_No");
                }
                DbCommand dc = db.GetSqlStringCommand(SQL.ToString());
                db.AddInParameter(dc, "Goods_No", DbType.AnsiString, goods_No);
                db.AddInParameter(dc, "Customer_ID", DbType.AnsiString, customer_ID);
                dc.Connection = cn;
                return db.ExecuteDataSet(dc);
            }
        }
        /// <summary>
        /// 获取货品数据（支持多种查询条件）
        /// </summary>
        /// <param name="goods_No">货品编号</param>
        /// <param name="customer_ID">客户编号</param>
        /// <param name="dsGoods">多条货品</param>
        /// <param name="columnNames">检索列</param>
        /// <returns></returns>
        public static DataSet SelectData(string goods_No, string customer_ID, DataSet dsGoods, string columnNames)
        {
            // A substring test picks the variant with color, length and size joins. For example,
            // "Goods_No,SizeType" goes to SelectDataIncCL, where the whole-word checks then add no
            // size join.
            if (!string.IsNullOrEmpty(columnNames) &&
                (columnNames.Contains("ColorID") ||
                columnNames.Contains("Long") ||
                columnNames.Contains("Size")))
                return SelectDataIncCL(goods_No, customer_ID, dsGoods, columnNames);
            else
                return SelectDataNol(goods_No, customer_ID, dsGoods, columnNames);
        }

        /// <summary>
        /// 根据Goods_no查询该商品的数据
        /// </summary>
        /// <param name="goods_No">Goods_no值</param>
        /// <returns></returns>
        public static DataSet SelectByID(string goods_No)
        {
            // An empty userNo skips the RightSupply condition in the supplier list.
            return SelectByID(goods_No, "");
        }

        /// <summary>
        /// 根据Goods_no查询该商品的数据
        /// </summary>
        /// <param name="goods_No">Goods_no值</param>
        /// <param name="userNo">用户编号</param>
        /// <returns></returns>
        public static DataSet SelectByID(string goods_No, string userNo)
        {
            Database db = DatabaseService.NewDatabase();
            // The highest size count sets how many S columns the cancel detail query lists; 3
            // gives ",S1,S2,S3".
            int sizeCount = Generic.GetMaxSizeCount();
            using (DbConnection cn = db.CreateConnection())
            {
                cn.Open();
                     
                StringBuilder sql = new StringBuilder();

                sql.Length = 0;
                // The batch returns eleven result sets in a fixed order, and the renaming after
                // execution depends on it. Adding or moving a SELECT means updating the indexes at
                // the end. Operator names come from [Right] and are null when no user matches.
                sql.AppendLine("SELECT a.*,op.UserName AS OperatorName,mp.UserName AS Modi_OperatorName");
                sql.AppendLine("     FROM Goods a");
                sql.AppendLine("     LEFT JOIN [Right] op ON op.UserNo=a.Operator");
                sql.AppendLine("     LEFT JOIN [Right] mp ON mp.UserNo=a.Modi_Operator");
                sql.AppendLine("     WHERE Goods_no = @Goods_No");

                sql.AppendLine(" SELECT a.Goods_No, a.ColorID, a.Color, b.ColorGroup from vGoodsColor a LEFT JOIN DictColor b ON a.ColorID=b.ColorID where Goods_No= @Goods_No ");
                sql.AppendLine("SELECT * FROM GoodsLong WHERE Goods_no = @Goods_No");
                sql.AppendLine("SELECT A.*, VGC.Color FROM Barcode A ");
                sql.AppendLine("LEFT JOIN vGoodsColor VGC ON A.Goods_No = VGC.Goods_No AND A.ColorID = VGC.ColorID ");
                sql.AppendLine("WHERE A.Goods_no = @Goods_No ");
                sql.AppendLine("SELECT a.*,b.Abbrev FROM GoodsSaleInformation a LEFT JOIN Customer b ON a.Customer_ID = b.Customer_id WHERE Goods_no = @Goods_No");
                // The leading semicolon ends the previous statement, which T-SQL requires before
                // WITH.
                sql.AppendLine(";WITH cteTemp AS (");
                // Every color is paired with every length of the goods. For example, 2 colors and
                // 3 lengths give 6 rows, each shown even without a GoodsSizeCancelDetail row, in
                // which case the S columns are null.
                sql.AppendLine("SELECT A.Goods_No, A.ColorID, B.Long FROM GoodsColor A, GoodsLong B ");
                sql.AppendLine("WHERE A.Goods_No = @Goods_No AND B.Goods_No = @Goods_No");
                sql.AppendLine(")");
                sql.AppendLine("SELECT B.Goods_No, B.ColorID, VGC.Color, B.Long ");
                for (int i = 1; i <= sizeCount; i++)
                    sql.Append(",S" + i);
                sql.AppendLine();
                sql.AppendLine("FROM cteTemp B");
                sql.AppendLine("LEFT JOIN GoodsSizeCancelDetail A ON A.Goods_No = B.Goods_No AND A.ColorID = B.ColorID AND A.Long = B.Long");
                sql.AppendLine("LEFT JOIN vGoodsColor VGC ON B.Goods_No = VGC.Goods_No AND B.ColorID = VGC.ColorID ");
                sql.AppendLine("ORDER BY B.ColorID, B.Long");
                sql.AppendLine("SELECT A.Supply_No, A.Supply_Abv, A.Supply_Na FROM Supply A ");
                // AND binds before OR, so the goods' own supplier is returned regardless of
                // Shutout or rights. Other suppliers need Shutout 0, plus a RightSupply grant when
                // userNo is given.
                sql.AppendLine("WHERE A.Shutout = 0 ");

                if (!string.IsNullOrEmpty(userNo))
                {
                    sql.AppendLine(" AND (EXISTS(SELECT * FROM RightSupply WHERE UserNo = @UserNo AND (Supply_No = A.Supply_No OR Supply_No = '全部'))) ");
                }
                sql.AppendLine(" OR EXISTS(SELECT * FROM Goods WHERE Supply_No = A.Supply_No AND Goods_No = @Goods_No) ");
                sql.AppendLine("ORDER BY A.Supply_No");
                
                sql.AppendLine("SELECT * FROM [Plan] WHERE Goods_no = @Goods_No");
                sql.AppendLine(" SELECT A.[ID], A.[Goods_No], A.[ColorID], A.[Description], A.[FilePath], A.[FileName], A.[SourceFileName]");
                sql.AppendLine(" , ROW_NUMBER() OVER (ORDER BY A.[OrderIndex], A.[ColorID], A.[Description]) AS OrderIndex, VGC.[Color]");
                sql.AppendLine(" FROM [GoodsPicture] A");
                sql.AppendLine(" LEFT JOIN vGoodsColor VGC ON A.Goods_No = VGC.Goods_No AND A.ColorID = VGC.ColorID ");
                // These are pictures not tied to a color: ColorID null, empty or only blanks.
                sql.AppendLine(" WHERE A.Goods_no = @Goods_No AND RTRIM(LTRIM(ISNULL(A.[ColorID],''))) = '' ORDER BY A.OrderIndex");

                // Gives one row per color of the goods, with picture columns null where no picture
                // exists. ID falls back to NEWID, and a missing OrderIndex counts as 99 so those
                // rows sort last. ROW_NUMBER then renumbers the rows 1, 2, 3 and so on.
                sql.AppendLine(" SELECT ISNULL(B.[ID],NEWID()) AS ID, ISNULL(B.[Goods_No],@Goods_No) AS [Goods_No], ISNULL(B.[ColorID],A.[ColorID]) AS [ColorID], B.[Description], B.[FilePath], B.[FileName], B.[SourceFileName]");
                sql.AppendLine(" , ROW_NUMBER() OVER (ORDER BY ISNULL(B.[OrderIndex],99), B.[ColorID], B.[Description]) AS OrderIndex, VGC.[Color]");
                sql.AppendLine(" FROM [GoodsColor] A");
                sql.AppendLine(" LEFT JOIN [GoodsPicture] B ON A.Goods_No = B.Goods_No AND A.ColorID = B.ColorID");
                sql.AppendLine(" LEFT JOIN vGoodsColor VGC ON A.Goods_No = VGC.Goods_No AND A.ColorID = VGC.ColorID ");
                sql.AppendLine(" WHERE A.Goods_no = @Goods_No ORDER BY ISNULL(B.[OrderIndex],99)");

                // Gives one row per color with its DpPart from GoodsDpPart, null when none is
                // recorded.
                sql.AppendLine(" SELECT A.[Goods_No], A.[ColorID], B.[DpPart], A.[Color]");
                sql.AppendLine(" FROM [vGoodsColor] A");
                sql.AppendLine(" LEFT JOIN [GoodsDpPart] B ON A.Goods_No = B.Goods_No AND A.ColorID = B.ColorID");
                sql.AppendLine(" WHERE A.Goods_no = @Goods_No  ");
                sql.AppendLine(" ORDER BY A.ColorID ");

                DbCommand cmd = db.GetSqlStringCommand(sql.ToString());
                db.AddInParameter(cmd, "Goods_No", DbType.AnsiString, goods_No);
                if (!string.IsNullOrEmpty(userNo))
                {
                    // Added only when the RightSupply clause that refers to @UserNo was appended.
                    db.AddInParameter(cmd, "UserNo", DbType.AnsiString, userNo);
                }
                cmd.Connection = cn;
                DataSet ds = DatabaseService.ExecuteDataSetWithKey(cmd);
                // Names follow the order of the SELECTs in the batch above.
                ds.Tables[0].TableName = "Goods";
                ds.Tables[1].TableName = "GoodsColor";
                ds.Tables[2].TableName = "GoodsLong";
                ds.Tables[3].TableName = "Barcode";
                ds.Tables[4].TableName = "GoodsSaleInformation";
                ds.Tables[5].TableName = "GoodsSizeCancelDetail";
                ds.Tables[6].TableName = "Supply";
                ds.Tables[7].TableName = "Plan";
                ds.Tables[8].TableName = "GoodsPictureByGoodsNo";
                ds.Tables[9].TableName = "GoodsPictureByColorID";
                ds.Tables[10].TableName = "GoodsDpPart";
                return ds;
            }
        }
    }
}
