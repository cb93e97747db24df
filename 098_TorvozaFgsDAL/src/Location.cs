/*
 * Reads and writes warehouse storage-location rows in the Location table. Each row is keyed by
 * warehouse, goods, colour, Long, Size and location. Most methods copy a caller's DataTable into a
 * server table with DatabaseService.DataTableToSqlTmpTable, then run set-based SQL that joins that
 * copy against Location, Warehouse, Goods and the colour and size views. Find, ImportData and
 * ImportUpdateData first make sure an Options row named LocationUseMode exists, defaulting it to
 * '0', then read it to choose which key columns take part in joins and matches. Every public
 * method gets its own Database from DatabaseService.NewDatabase, and Save, ImportData,
 * ImportUpdateData and GetCopy wrap their writes in a transaction on their connection.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Torvoza.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Torvoza.Eip.DAL.Controls;

namespace Torvoza.Fgs.DAL
{
    /// <summary>
    /// Every member is static and the class holds no fields, so calls share no state; each method
    /// builds its SQL in a local StringBuilder.
    /// </summary>
    public class Location
    {
        public Location()
        {

        }
        /// <summary>
        /// 删除仓位
        /// </summary>
        /// <param name="id">仓位编号</param>
        /// <returns>是否成功</returns>
        public static bool DeleteLocation(string id, DataSet dsLocation)
        {
            StringBuilder sql = new StringBuilder();
            Database db = DatabaseService.NewDatabase();
            bool result = false;

            string sTableName = string.Empty;

            using (DbConnection conn = db.CreateConnection())
            {

                // Copies the first table of dsLocation to a server table so one DELETE can handle
                // all its rows; the copy must carry Warehouse_No, Goods_No, ColorID, Location,
                // Long and Size, because the derived query below selects those columns by name.
                sTableName = DatabaseService.DataTableToSqlTmpTable(db, conn, dsLocation.Tables[0]);

                sql.Length = 0;
                // Removes each Location row that matches some row of the copy on all six keys,
                // with the derived table aliased as a and correlated to Location in the WHERE.
                sql.AppendLine(" DELETE  [Location]  FROM ");
                sql.AppendLine(" ( \n " );
                sql.AppendFormat(@" select Warehouse_No,Goods_No,ColorID,Location, Long, Size from  " + sTableName);
                sql.AppendLine(" ) a \n ");

                sql.Append("  where a.Warehouse_No=Location.Warehouse_No and a.Goods_No=Location.Goods_No and  a.ColorID=Location.ColorID " +
                    " and a.Location=Location.Location ");
                // ISNULL on both sides makes NULL and '' equal for Long and Size, so a copy row
                // with Long NULL removes a stored row whose Long is ''; the other four keys use
                // plain equality.
                sql.Append("        and  ISNULL(a.Long, '') = ISNULL(Location.Long, '') and ISNULL(a.Size, '') = ISNULL(Location.Size, '') ");

                DbCommand cmd = db.GetSqlStringCommand(sql.ToString());
                cmd.Connection = conn;

                // Returns true when at least one row was deleted; if no row of the copy matches,
                // the result is false and nothing is thrown.
                result = db.ExecuteNonQuery(cmd) > 0;
            }

            return result;
        }

        public static DataSet CheckData(DataSet dsLocation)
        {
            DataSet ds = null;
            Database db = DatabaseService.NewDatabase();
            StringBuilder sql = new StringBuilder();
            try
            {
                using (DbConnection conn = db.CreateConnection())
                {
                    conn.Open();
                    #region 将数据集dsLocation Location表转换为数据库表
                    // The caller's rows are checked as a server-side copy so each rule can run as
                    // one UPDATE over all rows instead of a loop.
                    string sTableName = DatabaseService.DataTableToSqlTmpTable(db, conn, dsLocation.Tables[0]);
                    #endregion

                    #region 新增临时字段进行提示
                    sql.Length = 0;
                    // Adds the ErrorInfo column to the copy only, so Location and the caller's
                    // DataTable are left unchanged; each check below writes into this column.
                    sql.AppendFormat("ALTER TABLE {0} ADD ErrorInfo VARCHAR(500)",sTableName);
                    DbCommand cmd = db.GetSqlStringCommand(sql.ToString());
                    cmd.Connection = conn;
                    cmd.ExecuteNonQuery();
                    #endregion

                    #region 非空判断
                    #region 仓库非空判断
                    sql.Length = 0;
                    // Marks rows whose Warehouse_No has no match in Warehouse; AppendFormat adds
                    // no line break, so the SET text runs straight into the FROM clause.
                    sql.AppendFormat("UPDATE A SET A.ErrorInfo = '{0}'","仓库不存在");
                    sql.AppendFormat("FROM {0} A ",sTableName);
                    sql.AppendLine("WHERE NOT EXISTS(SELECT 1 FROM Warehouse B WHERE A.Warehouse_No = B.Warehouse_No)");
                    // Each check writes only where ErrorInfo is still empty, so the first failing
                    // check wins: a row with an unknown warehouse and an unknown goods number
                    // keeps only the warehouse message.
                    sql.AppendLine("AND ISNULL(A.ErrorInfo,'') = '' ");
                    cmd = db.GetSqlStringCommand(sql.ToString());
                    cmd.Connection = conn;
                    cmd.ExecuteNonQuery();
                    #endregion

                    #region 仓位不存在
                    sql.Length = 0;
                    sql.AppendFormat("UPDATE A SET A.ErrorInfo = '{0}'", "仓位不存在");
                    sql.AppendFormat("FROM {0} A ", sTableName);
                    // Location is checked against DictLocation by location code alone, not per
                    // warehouse or goods.
                    sql.AppendLine("WHERE NOT EXISTS(SELECT 1 FROM DictLocation B WHERE A.Location = B.Location)");
                    sql.AppendLine("AND ISNULL(A.ErrorInfo,'') = '' ");
                    cmd = db.GetSqlStringCommand(sql.ToString());
                    cmd.Connection = conn;
                    cmd.ExecuteNonQuery();
                    #endregion

                    #region 货号非空判断
                    sql.Length = 0;
                    sql.AppendFormat("UPDATE A SET A.ErrorInfo = '{0}'", "货号不存在");
                    sql.AppendFormat("FROM {0} A ", sTableName);
                    sql.AppendLine("WHERE NOT EXISTS(SELECT 1 FROM Goods B WHERE A.Goods_No = B.Goods_No)");
                    sql.AppendLine("AND ISNULL(A.ErrorInfo,'') = '' ");
                    cmd = db.GetSqlStringCommand(sql.ToString());
                    cmd.Connection = conn;
                    cmd.ExecuteNonQuery();
                    #endregion

                    #region 颜色非空判断

                    sql.Clear();
                    // The colour check runs unless Options holds a LocationUseMode row whose Data
                    // is '0' or NULL; with mode '1' or '2', or with no such Options row at all,
                    // colours are checked against vGoodsColor per goods number.
                    sql.AppendLine(@"IF NOT EXISTS(SELECT * FROM Options WHERE Name = 'LocationUseMode' AND ISNULL(Data,'0') = '0')");
                    sql.AppendLine("BEGIN ");
                    sql.AppendFormat("   UPDATE A SET A.ErrorInfo = '{0}'", "颜色不存在");
                    sql.AppendFormat("   FROM {0} A ", sTableName);
                    sql.AppendLine("     WHERE NOT EXISTS(SELECT 1 FROM vGoodsColor B WHERE A.Goods_No = B.Goods_No AND A.ColorID = B.ColorID)");
                    sql.AppendLine("AND ISNULL(A.ErrorInfo,'') = '' ");
                    sql.AppendLine("END");
                    cmd = db.GetSqlStringCommand(sql.ToString());
                    cmd.Connection = conn;
                    cmd.ExecuteNonQuery();

                    #endregion

                    #region 内长判空
                    sql.Length = 0;
                    sql.AppendFormat("UPDATE a SET a.ErrorInfo = '内长不存在' \n");
                    sql.AppendFormat("   FROM {0} a \n", sTableName);
                    // Long is compared with plain equality, so a row whose Long is NULL finds no
                    // GoodsLong match and gets this message if nothing earlier marked it;
                    // LEN(ISNULL(...)) = 0 is the same empty test as above, written differently.
                    sql.AppendLine("         WHERE NOT EXISTS(SELECT 1 FROM GoodsLong b WHERE a.Goods_No = b.Goods_No AND a.Long = b.Long)");
                    sql.AppendLine("                 AND LEN(ISNULL(a.ErrorInfo,'')) = 0 ");
                    cmd = db.GetSqlStringCommand(sql.ToString());
                    cmd.Connection = conn;
                    cmd.ExecuteNonQuery();
                    #endregion

                    #region 尺码非空判断
                    sql.Length = 0;
                    sql.AppendFormat("UPDATE a SET a.ErrorInfo = '尺码不存在' \n");
                    sql.AppendFormat("   FROM {0} a \n", sTableName);
                    // Size is checked against vGoodsSize per goods number, last in the order, so
                    // it only reports rows that passed every earlier check.
                    sql.AppendLine("         WHERE NOT EXISTS(SELECT 1 FROM vGoodsSize b WHERE a.Goods_No = b.Goods_No AND a.Size = b.Size)");
                    sql.AppendLine("                 AND LEN(ISNULL(a.ErrorInfo,'')) = 0 ");
                    cmd = db.GetSqlStringCommand(sql.ToString());
                    cmd.Connection = conn;
                    cmd.ExecuteNonQuery();
                    #endregion
                    #endregion

                    #region 保存提示有问题的数据
                    sql.Clear();
                    // Returns only the marked rows with their ErrorInfo text; an empty result
                    // table means every row passed all checks.
                    sql.AppendFormat("SELECT * FROM {0} A ",sTableName);
                    sql.AppendLine("WHERE ISNULL(ErrorInfo,'') <> '' ");
                    cmd = db.GetSqlStringCommand(sql.ToString());
                    cmd.Connection = conn;
                    ds = db.ExecuteDataSet(cmd);
                    #endregion
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ds;
        }

        /// <summary>
        /// 查询
        /// </summary>
        public static DataSet Find(DataSet dsFindCondition)
        {
            Database db = DatabaseService.NewDatabase();
            DataSet ds = null;

            StringBuilder sql = new StringBuilder();
            string sTempOptionTable = DatabaseService.NewTempTableName();
            try
            {
                using (System.Data.Common.DbConnection conn = db.CreateConnection())
                {
                    conn.Open();

                    // Seeds LocationUseMode with '0' when missing, so the scalar read below always
                    // finds a row and ToString is never called on a null result.
                    sql.Clear();
                    sql.AppendLine("IF NOT EXISTS(SELECT * FROM Options WHERE Name = 'LocationUseMode')");
                    sql.AppendLine("BEGIN ");
                    sql.AppendLine("    INSERT INTO Options(Name,Data)");
                    sql.AppendLine("    VALUES('LocationUseMode','0')");
                    sql.AppendLine("END");
                    DbCommand cmd = db.GetSqlStringCommand(sql.ToString());
                    cmd.Connection = conn;
                    cmd.ExecuteNonQuery();

                    sql.Clear();
                    sql.AppendLine("SELECT ISNULL(Data,0) AS Data ");
                    sql.AppendLine("FROM Options ");
                    sql.AppendLine("WHERE Name = 'LocationUseMode'");
                    cmd = db.GetSqlStringCommand(sql.ToString());
                    cmd.Connection = conn;
                    string sLocationUseMode = db.ExecuteScalar(cmd).ToString();

                    string sJoinOnByIsUseColorID = string.Empty;
                    // Turns the mode into extra BarCode join terms: '0' or any unlisted value
                    // joins barcodes by goods only, '1' also by ColorID, '2' by ColorID and Size.
                    // For example, mode '2' yields "AND Bar.ColorID = A.ColorID AND Bar.Size =
                    // A.Size".
                    if (sLocationUseMode == "0")   //不启用色码或色不启用码
                        sJoinOnByIsUseColorID = string.Empty;
                    else if (sLocationUseMode == "1")    //启用色不启用码
                        sJoinOnByIsUseColorID = "AND Bar.ColorID = A.ColorID";
                    else if (sLocationUseMode == "2")    //启用色码
                        sJoinOnByIsUseColorID = "AND Bar.ColorID = A.ColorID AND Bar.Size = A.Size";

                    // Counts condition rows whose ID is BarCode; the BarCode column and the Bar
                    // join are added only then, and the barcode filter from GetFindCondition needs
                    // that Bar alias.
                    int iCount = dsFindCondition.Tables[0].Select("ID='BarCode'").Count();
                    sql.Length = 0;
                    // Selected starts as a bit 0 on every row; the names come from LEFT JOINs, so
                    // a Location row with no matching warehouse, goods or colour still appears,
                    // with NULL names.
                    sql.AppendFormat(" SELECT cast( 0 as bit) as [Selected], a.Warehouse_No, W.Warehouse_Na, a.Goods_No, G.Goods_Name, a.ColorID, GC.Color, a.Long, a.Size, a.Location, a.Explain {0} \n", 
                       (iCount>0?",Bar.BarCode":string.Empty));
                    sql.AppendLine(" FROM [Location] A ");
                    sql.AppendLine("    LEFT JOIN Warehouse W ON A.Warehouse_No = W.Warehouse_No ");
                    sql.AppendLine("    LEFT JOIN Goods G ON A.Goods_No = G.Goods_No ");
                    sql.AppendLine("    LEFT JOIN vGoodsColor GC ON A.Goods_No = GC.Goods_No AND A.ColorID = GC.ColorID ");

                   
                    if (iCount > 0)
                    {
                        sql.AppendFormat("    LEFT JOIN  BarCode  Bar ON Bar.Goods_No = A.Goods_No {0} \n",sJoinOnByIsUseColorID);
                        
                    }
                    // The always-true WHERE lets every condition from GetFindCondition start with
                    // AND, whether or not any came before it.
                    sql.AppendLine(" WHERE 1 = 1 ");

                    string sConditionString = string.Empty;
                    // Conditions are built on the same open connection, because GetFindCondition
                    // may create the server table that its EXISTS filters read when this query
                    // runs.
                    ParameterList pList = GetFindCondition(db, conn, dsFindCondition, out sConditionString);
                    sql.AppendLine(sConditionString);

                    cmd = db.GetSqlStringCommand(sql.ToString());
                    cmd.Connection = conn;

                    // Parameters are bound in the order the conditions added them; the names in
                    // pList match the @ names in the condition text.
                    for (int i = 0; i < pList.Count; i++)
                    {
                        db.AddInParameter(cmd, pList[i].Name, pList[i].Type, pList[i].value);
                    }
                    pList.Clear();
                    pList = null;
                    ds = db.ExecuteDataSet(cmd);
                    
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            sql.Length = 0;
            return ds;
        }

        /// <summary>
        /// 生成查询条件动态串
        /// </summary>
        private static ParameterList GetFindCondition(Database db, DbConnection conn, DataSet dsFindCondition, out string conditionString)
        {
            // A null DataSet or one without tables yields an empty condition string and no
            // parameters, so Find then returns every Location row.
            conditionString = string.Empty;
            ParameterList pList = new ParameterList();
            if (dsFindCondition == null)
                return pList;
            else if (dsFindCondition.Tables.Count == 0)
                return pList;

            StringBuilder sql = new StringBuilder();
            if (dsFindCondition != null)
            {
                DataTable dt = dsFindCondition.Tables[0];
                // Condition rows are read as ID, DATA and an optional CompareType; ID is
                // lower-cased below, so the switch keys match regardless of case.
                int columnID = dt.Columns.IndexOf("ID");
                int columnDATA = dt.Columns.IndexOf("DATA");
                int columnCompareType = dt.Columns.IndexOf("CompareType");
                //增加临时表，为了权限处理
                string sTempTable = Generic.GetTempTableName();
                bool isNewTable = false;

                //条件变量
                List<string> arrCondition = new List<string>();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    string strKey = dt.Rows[i][columnID].ToString().ToLower();
                    object strValue = dt.Rows[i][columnDATA];

                    // By default a value is matched with LIKE and wrapped in %, so "A01" becomes
                    // "%A01%" and matches any text containing A01.
                    string sCompareMode = "LIKE";
                    //默认模糊，精确可选
                    string sValue = "%" + strValue.ToString().Trim() + "%";
                    // When IndexOf finds CompareType at a position above 0, a row value of 1
                    // switches to exact "=" with the trimmed, unwrapped value; other values keep
                    // the LIKE default.
                    if (columnCompareType > 0)//有返回对比方式时
                    {
                        int iCompareType = ConvertService.ConvertToInt(dt.Rows[i]["CompareType"]);
                        if (iCompareType == 1)
                        { //选择精确才处理精确查询
                            sCompareMode = "=";
                            sValue = strValue.ToString().Trim();
                        }
                    }

                    switch (strKey)
                    {
                        #region 门店编号和数据权限
                        case "__userno":
                            string sTable = "RightWare";
                            // The permission filter is added only when ExistsAllRightForWarehouse
                            // returns false; it then restricts results to warehouses that the
                            // table it names lists for this UserNo.
                            if (!string.IsNullOrEmpty((string)strValue))
                            {
                                if (!Generic.ExistsAllRightForWarehouse(strValue.ToString(), true, out sTable))
                                {
                                    sql.AppendFormat(" AND EXISTS (SELECT 1 FROM [{0}] WHERE Warehouse_No = A.Warehouse_No AND UserNo = @UserNo )", sTable);
                                    pList.Add("UserNo", DbType.AnsiString, ConvertService.ConvertToString(strValue).Trim());
                                }
                            }
                            break;
                        #endregion
                        case "warehouse_no"://仓库编号
                            // Warehouse and goods numbers ignore CompareType: a value containing %
                            // uses LIKE, anything else uses "=", and the raw value is passed
                            // untrimmed. "W%" gives LIKE and "W01" gives "=".
                            sql.AppendFormat(" AND a.Warehouse_No {0} @Warehouse_No ",(strValue.ToString().Contains("%")?"LIKE":"="));
                            pList.Add("Warehouse_No", DbType.AnsiString, strValue);
                            break;
                        case "warehouse_na"://仓库名称
                            sql.AppendFormat(" AND W.Warehouse_Na {0}  @Warehouse_Na", sCompareMode);
                            pList.Add("Warehouse_Na", DbType.AnsiString, sValue);
                            break;
                        case "goods_no"://货品编号
                            sql.AppendFormat(" AND a.Goods_No {0} @Goods_No ", (strValue.ToString().Contains("%") ? "LIKE" : "="));
                            pList.Add("Goods_No", DbType.AnsiString, strValue);
                            break;
                        case "goods_name"://货品名称
                            sql.AppendFormat(" AND G.Goods_Name {0}  @Goods_Name", sCompareMode);
                            pList.Add("Goods_Name", DbType.AnsiString, sValue);
                            break;
                        case "location":
                            sql.AppendFormat(" AND A.Location {0}  @Location", sCompareMode);
                            pList.Add("Location", DbType.AnsiString, sValue);
                            break;
                        case "colorid"://颜色编号
                            sql.AppendFormat(" AND A.ColorID {0}  @ColorID", sCompareMode);
                            pList.Add("ColorID", DbType.AnsiString, sValue);
                            break;
                        case "color"://颜色名称
                            sql.AppendFormat(" AND GC.Color {0}  @Color", sCompareMode);
                            pList.Add("Color", DbType.AnsiString, sValue);
                            break;
                        case "explain":
                            sql.AppendFormat(" AND A.Explain {0}  @Explain", sCompareMode);
                            pList.Add("Explain", DbType.AnsiString, sValue);
                            break;
                        case "m_w_warehouse_no":
                            // Repeated M_W_Warehouse_No rows add the EXISTS filter only once;
                            // since the whole condition table is copied to sTempTable, every such
                            // row's DATA becomes one allowed warehouse, so the rows act as an OR
                            // list.
                            if (!arrCondition.Contains(strKey))
                            {
                                isNewTable = true;
                                sql.AppendLine(" AND EXISTS( SELECT 1 FROM [" + sTempTable + "] WHERE ID = 'M_W_Warehouse_No' AND DATA = A.Warehouse_No)");
                            }
                            break;
                        case "m_g_goods_no":
                            // Works like the warehouse list above, but for goods numbers held
                            // under ID M_G_Goods_No.
                            if (!arrCondition.Contains(strKey))
                            {
                                isNewTable = true;
                                sql.AppendLine(" AND EXISTS( SELECT 1 FROM [" + sTempTable + "] WHERE ID = 'M_G_Goods_No' AND DATA = A.Goods_No)");
                            }
                            break;
                        case "barcode":
                            // This filter needs the Bar alias, which Find only joins when it
                            // counted a BarCode condition row.
                            sql.AppendLine(" AND Bar.BarCode = @BarCode");
                            pList.Add("BarCode", DbType.AnsiString, strValue.ToString().Trim());
                            break;
                    }

                    // Keys are recorded after their first use, which is how the two list cases
                    // above know whether their filter was already added.
                    if (!arrCondition.Contains(strKey))
                        arrCondition.Add(strKey);
                }
                if (isNewTable)
                {
                    // Creates the list table only when a list condition appeared, copying every
                    // condition row so the EXISTS filters can pick their IDs out of it.
                    DatabaseService.DataTableToSqlTmpTable(sTempTable, db, conn, dt);
                }
            }

            conditionString = sql.ToString();
            sql.Length = 0;
            return pList;
            
        }

        public static void Save(DataSet dsData)
        {
            // hasTrans is true only between BeginTransaction and a successful Commit, so the catch
            // rolls back only work that is still open.
            bool hasTrans = false;
            DbTransaction tran = null;
            StringBuilder sql = new StringBuilder();
            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                try
                {
                    tran = conn.BeginTransaction();
                    hasTrans = true;

                    sql.Length = 0;
                    // The delete matches a row by the values it had when loaded (Original
                    // version); ISNULL makes a NULL and an empty Long or Size compare equal.
                    sql.AppendLine(" DELETE FROM [Location] ");
                    sql.AppendLine(" WHERE Warehouse_No = @OWarehouse_No AND Goods_No = @OGoods_No ");
                    sql.AppendLine("   AND ColorID = @OColorID AND Location = @OLocation AND ISNULL(Long,'') = ISNULL(@OLong,'') AND ISNULL(Size,'') = ISNULL(@OSize,'')");
                    string sDelSql = sql.ToString();


                    sql.Length = 0;
                    sql.AppendLine(" UPDATE [Location] ");
                    // The update can change every key column, because the WHERE finds the row by
                    // its Original values while SET writes the Current ones.
                    sql.AppendLine(" SET Warehouse_No = @Warehouse_No, Goods_No = @Goods_No, ColorID = @ColorID, Location = @Location, Long = @Long, Size=@Size, Explain = @Explain");
                    sql.AppendLine(" WHERE Warehouse_No = @OWarehouse_No AND Goods_No = @OGoods_No ");
                    sql.AppendLine("   AND ColorID = @OColorID AND ISNULL(Long,'') = ISNULL(@OLong,'') AND ISNULL(Size,'') = ISNULL(@OSize,'') AND Location = @OLocation");
                    string sUpdSql = sql.ToString();

                    sql.Length = 0;
                    sql.AppendLine(" INSERT INTO [Location]( Warehouse_No, Goods_No, ColorID, Location, Explain, Long, Size )"); 
                    sql.AppendLine(" VALUES( @Warehouse_No, @Goods_No, @ColorID, @Location, @Explain, @Long, @Size )");
                    string sInsSql = sql.ToString();

                    DbCommand cmdIns = db.GetSqlStringCommand(sInsSql);
                    cmdIns.Connection = conn;
                    cmdIns.Transaction = tran;
                    // Parameters are bound to DataTable columns by source name and row version, so
                    // UpdateDataSet fills them from each changed row instead of from fixed values.
                    db.AddInParameter(cmdIns, "Warehouse_No", DbType.AnsiString, "Warehouse_No", DataRowVersion.Current);
                    db.AddInParameter(cmdIns, "Goods_No", DbType.AnsiString, "Goods_No", DataRowVersion.Current);
                    db.AddInParameter(cmdIns, "ColorID", DbType.AnsiString, "ColorID", DataRowVersion.Current);
                    db.AddInParameter(cmdIns, "Location", DbType.AnsiString, "Location", DataRowVersion.Current);
                    db.AddInParameter(cmdIns, "Explain", DbType.AnsiString, "Explain", DataRowVersion.Current);
                    db.AddInParameter(cmdIns, "Long", DbType.AnsiString, "Long", DataRowVersion.Current);
                    db.AddInParameter(cmdIns, "Size", DbType.AnsiString, "Size", DataRowVersion.Current);

                    DbCommand cmdUpd = db.GetSqlStringCommand(sUpdSql);
                    cmdUpd.Connection = conn;
                    cmdUpd.Transaction = tran;
                    db.AddInParameter(cmdUpd, "Warehouse_No", DbType.AnsiString, "Warehouse_No", DataRowVersion.Current);
                    db.AddInParameter(cmdUpd, "Goods_No", DbType.AnsiString, "Goods_No", DataRowVersion.Current);
                    db.AddInParameter(cmdUpd, "ColorID", DbType.AnsiString, "ColorID", DataRowVersion.Current);
                    db.AddInParameter(cmdUpd, "Location", DbType.AnsiString, "Location", DataRowVersion.Current);
                    db.AddInParameter(cmdUpd, "Explain", DbType.AnsiString, "Explain", DataRowVersion.Current);
                    db.AddInParameter(cmdUpd, "Long", DbType.AnsiString, "Long", DataRowVersion.Current);
                    db.AddInParameter(cmdUpd, "Size", DbType.AnsiString, "Size", DataRowVersion.Current);
                    // The O-prefixed parameters read the Original version; an Added row has none,
                    // which is why only the insert command binds Current values alone.
                    db.AddInParameter(cmdUpd, "OWarehouse_No", DbType.AnsiString, "Warehouse_No", DataRowVersion.Original);
                    db.AddInParameter(cmdUpd, "OGoods_No", DbType.AnsiString, "Goods_No", DataRowVersion.Original);
                    db.AddInParameter(cmdUpd, "OColorID", DbType.AnsiString, "ColorID", DataRowVersion.Original);
                    db.AddInParameter(cmdUpd, "OLocation", DbType.AnsiString, "Location", DataRowVersion.Original);
                    db.AddInParameter(cmdUpd, "OLong", DbType.AnsiString, "Long", DataRowVersion.Original);
                    db.AddInParameter(cmdUpd, "OSize", DbType.AnsiString, "Size", DataRowVersion.Original);

                    DbCommand cmdDel = db.GetSqlStringCommand(sDelSql);
                    cmdDel.Connection = conn;
                    cmdDel.Transaction = tran;
                    db.AddInParameter(cmdDel, "OWarehouse_No", DbType.AnsiString, "Warehouse_No", DataRowVersion.Original);
                    db.AddInParameter(cmdDel, "OGoods_No", DbType.AnsiString, "Goods_No", DataRowVersion.Original);
                    db.AddInParameter(cmdDel, "OColorID", DbType.AnsiString, "ColorID", DataRowVersion.Original);
                    db.AddInParameter(cmdDel, "OLocation", DbType.AnsiString, "Location", DataRowVersion.Original);
                    db.AddInParameter(cmdDel, "OLong", DbType.AnsiString, "Long", DataRowVersion.Original);
                    db.AddInParameter(cmdDel, "OSize", DbType.AnsiString, "Size", DataRowVersion.Original);
                    // Sends every Added, Modified and Deleted row of the table named Location in
                    // dsData through the matching command inside tran; Unchanged rows are not
                    // sent.
                    db.UpdateDataSet(dsData, "Location", cmdIns, cmdUpd, cmdDel, tran);

                    tran.Commit();
                    hasTrans = false;
                }
                catch (Exception ex)
                {
                    if (tran != null) if (hasTrans) tran.Rollback();
                    throw ex;
                }
            }
        }

        /// <summary>
        /// 导入数据
        /// </summary>
        public static void ImportData(DataSet dsData, bool IsDeleteAll, bool IsDeletePrimary)
        {
            StringBuilder sql = new StringBuilder();
            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                // The imported rows are copied to a server table first so the replace below runs
                // as one DELETE and one INSERT.
                string tableName = DatabaseService.DataTableToSqlTmpTable(db, conn, dsData.Tables[0]);
                // The exists flags decide which optional columns the INSERT lists; the has flags
                // below say whether the imported table carries the column, and supply '' when it
                // does not.
                bool existsColorID = Generic.ExistColumn("Location", "ColorID");
                bool existsLong = Generic.ExistColumn("Location", "Long");
                bool existsSize = Generic.ExistColumn("Location", "Size");
                bool hasColorID = dsData.Tables[0].Columns.Contains("ColorID");
                bool hasLong = dsData.Tables[0].Columns.Contains("Long");
                bool hasSize = dsData.Tables[0].Columns.Contains("Size");

                sql.Clear();
                // The Options seed and the mode read run before the transaction starts, so a
                // seeded row stays even if the import later rolls back.
                sql.AppendLine("IF NOT EXISTS(SELECT * FROM Options WHERE Name = 'LocationUseMode')");
                sql.AppendLine("BEGIN ");
                sql.AppendLine("    INSERT INTO Options(Name,Data)");
                sql.AppendLine("    VALUES('LocationUseMode','0')");
                sql.AppendLine("END");
                DbCommand cmd = db.GetSqlStringCommand(sql.ToString());
                cmd.Connection = conn;
                cmd.ExecuteNonQuery();

                sql.Clear();
                sql.AppendLine("SELECT ISNULL(Data,0) AS Data ");
                sql.AppendLine("FROM Options ");
                sql.AppendLine("WHERE Name = 'LocationUseMode'");
                cmd = db.GetSqlStringCommand(sql.ToString());
                cmd.Connection = conn;
                string sLocationUseMode = db.ExecuteScalar(cmd).ToString();


                // Delete and insert share one transaction, so a failed insert also restores the
                // rows the delete removed.
                DbTransaction tran = conn.BeginTransaction();
                try
                {
                    #region 标记对象存不存在
                    // Mode '1' replaces rows matched on warehouse, goods, ColorID and location,
                    // plus Long and Size only when the import has them. For example, an import
                    // without a Size column replaces every stored size of that goods and colour at
                    // that location.
                    if (sLocationUseMode =="1")//启用色
                    {
                        sql.Length = 0;
                        sql.AppendLine(" DELETE FROM [Location]");
                        sql.AppendLine(" WHERE EXISTS( SELECT 1 FROM [" + tableName + "] ");
                        sql.AppendLine("               WHERE Warehouse_No = [Location].Warehouse_No");
                        sql.AppendLine("                 AND Goods_No = [Location].Goods_No AND ColorID=[Location].ColorID AND Location=[Location].Location");
                        if (hasLong) sql.AppendLine(" AND Long = [Location].Long ");
                        if (hasSize) sql.AppendLine(" AND Size = [Location].Size ");
                        sql.AppendLine("             ) ");
                        //清除存在的数据
                        cmd = db.GetSqlStringCommand(sql.ToString());
                        cmd.Connection = conn;
                        cmd.Transaction = tran;
                        cmd.ExecuteNonQuery();


                        //插入新增数据
                        sql.Length = 0;
                        sql.AppendLine(" INSERT INTO [Location]( Warehouse_No, Goods_No, ColorID, Location, Explain ");
                        if (existsLong) sql.AppendLine(" , Long ");
                        if (existsSize) sql.AppendLine(" , Size ");
                        sql.AppendLine(" )");
                        // DISTINCT stops duplicate import rows from inserting the same Location
                        // row twice; Explain NULL becomes '', and a missing Long or Size column
                        // becomes '' in every row.
                        sql.AppendLine(" SELECT DISTINCT Warehouse_No, Goods_No, ColorID, Location, ISNULL(Explain,'') ");
                        sql.AppendFormat("   , {0} Long ",hasLong ? "Long" : "''");
                        sql.AppendFormat("   , {0} Size ",hasSize ? "Size" : "''");
                        sql.AppendLine(" FROM [" + tableName + "]");
                        cmd = db.GetSqlStringCommand(sql.ToString());
                        cmd.Connection = conn;
                        cmd.Transaction = tran;
                        cmd.ExecuteNonQuery();
                    }
                    else if (sLocationUseMode == "2")//启用码
                    {
                        sql.Length = 0;
                        sql.AppendLine(" DELETE FROM [Location]");
                        sql.AppendLine(" WHERE EXISTS( SELECT 1 FROM [" + tableName + "] ");
                        sql.AppendLine("               WHERE Warehouse_No = [Location].Warehouse_No");
                        // Mode '2' matches all six keys with plain equality, so an import row with
                        // NULL Long or Size removes nothing and its insert simply adds a row.
                        sql.AppendLine("                 AND Goods_No = [Location].Goods_No AND ColorID=[Location].ColorID AND Long = [Location].Long AND Size=[Location].Size AND Location=[Location].Location)");
                        
                        //清除存在的数据
                        cmd = db.GetSqlStringCommand(sql.ToString());
                        cmd.Connection = conn;
                        cmd.Transaction = tran;
                        cmd.ExecuteNonQuery();


                        //插入新增数据
                        sql.Length = 0;
                        sql.AppendLine(" INSERT INTO [Location]( Warehouse_No, Goods_No, ColorID, Location, Explain, Long, Size)");
                        // Long is stored as '' when NULL, but Size is inserted as given.
                        sql.AppendLine(" SELECT DISTINCT Warehouse_No, Goods_No, ColorID, Location, ISNULL(Explain,''), ISNULL(Long, '') ,Size");
                        sql.AppendLine(" FROM [" + tableName + "]");
                        cmd = db.GetSqlStringCommand(sql.ToString());
                        cmd.Connection = conn;
                        cmd.Transaction = tran;
                        cmd.ExecuteNonQuery();
                    }
                    else
                    {
                        // Any other mode matches on warehouse, goods and location, adding ColorID,
                        // Long and Size only when the import carries those columns.
                        sql.Length = 0;
                        sql.AppendLine(" DELETE FROM [Location]");
                        sql.AppendLine(" WHERE EXISTS( SELECT 1 FROM [" + tableName + "] ");
                        sql.AppendLine("               WHERE Warehouse_No = [Location].Warehouse_No");
                        sql.AppendLine("                 AND Goods_No = [Location].Goods_No AND Location=[Location].Location ");
                        if (hasColorID) sql.AppendLine(" AND ColorID = [Location].ColorID ");
                        if (hasLong) sql.AppendLine(" AND Long = [Location].Long ");
                        if (hasSize) sql.AppendLine(" AND Size = [Location].Size ");
                        sql.AppendLine("             ) ");
                        //清除存在的数据
                        cmd = db.GetSqlStringCommand(sql.ToString());
                        cmd.Connection = conn;
                        cmd.Transaction = tran;
                        cmd.ExecuteNonQuery();


                        //插入新增数据
                        sql.Length = 0;
                        sql.AppendLine(" INSERT INTO [Location]( Warehouse_No, Goods_No, Location, Explain ");
                        if (existsColorID) sql.AppendLine(" , ColorID ");
                        if (existsLong) sql.AppendLine(" , Long ");
                        if (existsSize) sql.AppendLine(" , Size ");
                        sql.AppendLine(" )");
                        sql.AppendLine(" SELECT DISTINCT Warehouse_No, Goods_No, Location, ISNULL(Explain,'') ");
                        // A missing ColorID column inserts '' as the colour, the same way the Long
                        // and Size columns are filled.
                        sql.AppendFormat("   , {0} ColorID ", hasColorID ? "ColorID" : "''");
                        sql.AppendFormat("   , {0} Long ",hasLong ? "Long" : "''");
                        sql.AppendFormat("   , {0} Size ",hasSize ? "Size" : "''");
                        sql.AppendLine(" FROM [" + tableName + "]");
                        cmd = db.GetSqlStringCommand(sql.ToString());
                        cmd.Connection = conn;
                        cmd.Transaction = tran;
                        cmd.ExecuteNonQuery();
                    }
                    #endregion

                    // tran is cleared after Commit so the catch cannot roll back a transaction
                    // that has already been committed.
                    tran.Commit();
                    tran = null;

                }
                catch (Exception ex)
                {
                    if (tran != null) tran.Rollback();
                    tran = null;
                    throw ex;
                }
            }
        }

        /// <summary>
        /// 导入数据进行更新旧仓位
        /// </summary>
        public static void ImportUpdateData(DataSet dsData)
        {
            StringBuilder sql = new StringBuilder();
            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();

                // The copy must carry OldLocation next to the new Location value; OldLocation
                // selects the stored row and Location becomes its new value.
                string tableName = DatabaseService.DataTableToSqlTmpTable(db, conn, dsData.Tables[0]);

                sql.Clear();
                sql.AppendLine("IF NOT EXISTS(SELECT * FROM Options WHERE Name = 'LocationUseMode')");
                sql.AppendLine("BEGIN ");
                sql.AppendLine("    INSERT INTO Options(Name,Data)");
                sql.AppendLine("    VALUES('LocationUseMode','0')");
                sql.AppendLine("END");
                DbCommand cmd = db.GetSqlStringCommand(sql.ToString());
                cmd.Connection = conn;
                cmd.ExecuteNonQuery();

                sql.Clear();
                sql.AppendLine("SELECT ISNULL(Data,0) AS Data ");
                sql.AppendLine("FROM Options ");
                sql.AppendLine("WHERE Name = 'LocationUseMode'");
                cmd = db.GetSqlStringCommand(sql.ToString());
                cmd.Connection = conn;
                string sLocationUseMode = db.ExecuteScalar(cmd).ToString();
  
                // Only the single UPDATE below runs in the transaction; the Options seed and mode
                // read before it are not covered.
                DbTransaction tran = conn.BeginTransaction();
                try
                {
                    #region 标记对象存不存在

                    // Mode '1' moves only rows stored without Long and Size. For example, a row
                    // W01, G100, colour 01, location A1 with empty Long and Size moves to
                    // b.Location when the import has OldLocation A1 for that goods and colour.
                    if (sLocationUseMode == "1")//启用色
                    {
                        sql.Length = 0;
                        sql.AppendLine(" UPDATE [Location]");
                        sql.AppendLine(" SET Location= b.Location, Explain= ISNULL(b.Explain,'')");
                        sql.AppendLine(" FROM [Location] a ");
                        sql.AppendFormat("INNER JOIN [{0}] b ON a.Warehouse_No = b.Warehouse_No AND a.Goods_No=b.Goods_No AND a.ColorID=b.ColorID AND a.Location=b.OldLocation AND ISNULL(a.Long,'')='' AND ISNULL(a.Size,'')=''  \n",tableName);
                    }
                    else if (sLocationUseMode == "2")//启用码
                    {
                        sql.Length = 0;
                        sql.AppendLine(" UPDATE [Location]");
                        sql.AppendLine(" SET Location= b.Location, Explain= ISNULL(b.Explain,'')");
                        sql.AppendLine(" FROM [Location] a ");
                        // Mode '2' needs an exact Long and Size match, so import rows with NULL
                        // Long or Size move nothing.
                        sql.AppendFormat("INNER JOIN [{0}] b ON a.Warehouse_No = b.Warehouse_No AND a.Goods_No=b.Goods_No AND a.ColorID=b.ColorID AND a.Long=b.Long AND a.Size=b.Size AND a.Location=b.OldLocation \n",tableName);
                    }
                    else
                    {
                        sql.Length = 0;
                        sql.AppendLine(" UPDATE [Location]");
                        sql.AppendLine(" SET Location= b.Location, Explain= ISNULL(b.Explain,'')");
                        sql.AppendLine(" FROM [Location] a ");
                        // Any other mode ignores the import's ColorID and moves only rows whose
                        // ColorID, Long and Size are all empty.
                        sql.AppendFormat("INNER JOIN [{0}] b ON a.Warehouse_No = b.Warehouse_No AND a.Goods_No=b.Goods_No AND a.Location=b.OldLocation AND ISNULL(a.ColorID,'')='' AND ISNULL(a.Long,'')='' AND ISNULL(a.Size,'')='' \n",tableName);
                    }
                    // The import table is joined as b, and the UPDATE writes b's Location and
                    // Explain into every matched row of a; rows without a match are left as they
                    // are.
                    cmd = db.GetSqlStringCommand(sql.ToString());
                    cmd.Connection = conn;
                    cmd.Transaction = tran;
                    cmd.ExecuteNonQuery();
                    #endregion

                    tran.Commit();
                    tran = null;

                }
                catch (Exception ex)
                {
                    if (tran != null) tran.Rollback();
                    tran = null;
                    throw ex;
                }
            }
        }

        /// <summary>
        /// 检测是否已存在仓位
        /// </summary>
        public static bool CheckIsExists(string wareNo, string goodsNo, string colorID, string location, string size)
        {

            // Matches on warehouse, goods, location, colour and Size but not Long, so a row with
            // any Long counts; plain equality means a NULL in either the argument or the column
            // never matches.
            bool result = false;

            //检测仓位是否已存在
            string sql =
                    @"SELECT * FROM Location 
                           WHERE Warehouse_No = @wareNo 
                           AND Goods_No = @goodsNo 
                           AND Location = @location 
                           AND ColorID = @colorID
                           AND Size = @size";

            Database db = DatabaseService.NewDatabase();
            DbCommand cmd = db.GetSqlStringCommand(sql);
            db.AddInParameter(cmd, "wareNo", DbType.AnsiString, wareNo);
            db.AddInParameter(cmd, "goodsNo", DbType.AnsiString, goodsNo);
            db.AddInParameter(cmd, "location", DbType.AnsiString, location);
            db.AddInParameter(cmd, "colorID", DbType.AnsiString, colorID);
            db.AddInParameter(cmd, "size", DbType.AnsiString, size);

            DataSet ds = db.ExecuteDataSet(cmd);

            // True as soon as one matching row is returned; zero rows gives false.
            if (ds != null && ds.Tables[0] != null && ds.Tables[0].Rows.Count > 0)
                result = true;

            return result;


        }

        /// <summary>
        /// 检测是否已存在仓位,考虑内长与尺码
        /// </summary>
        public static bool CheckIsExistsIncludeLongSize(string sWarehouseNo, string sGoodsNo,string sColorID,string sSize, string sLocation, string sLong)
        {
            // Parameters come in the order WarehouseNo, GoodsNo, ColorID, Size, Location, Long,
            // which is not the column order of the query, so callers must keep to it.
            bool result = false;

            //检测仓位是否已存在
            string sql =
                    @"SELECT * FROM Location 
                           WHERE Warehouse_No = @wareNo 
                                   AND Goods_No = @goodsNo 
                                   AND Location = @location 
                                   AND ColorID = @colorID
                                   AND Long = @Long
                                   AND Size = @size";

            // Same check as CheckIsExists but with Long also required to match by plain equality.
            Database db = DatabaseService.NewDatabase();
            DbCommand cmd = db.GetSqlStringCommand(sql);
            db.AddInParameter(cmd, "wareNo", DbType.AnsiString, sWarehouseNo);
            db.AddInParameter(cmd, "goodsNo", DbType.AnsiString, sGoodsNo);
            db.AddInParameter(cmd, "location", DbType.AnsiString, sLocation);
            db.AddInParameter(cmd, "colorID", DbType.AnsiString, sColorID);
            db.AddInParameter(cmd, "Long", DbType.AnsiString, sLong);
            db.AddInParameter(cmd, "size", DbType.AnsiString, sSize);

            DataSet ds = db.ExecuteDataSet(cmd);

            if (ds != null && ds.Tables[0] != null && ds.Tables[0].Rows.Count > 0)
                result = true;

            return result;
        }

        /// <summary>
        /// 条码数据
        /// </summary>
        public static DataSet GetPrintDataByID(string Warehouse_No, string Goods_No, string ColorID, string Size, string Long, string Location, string Options)
        {
            Database db = DatabaseService.NewDatabase();
            DataSet ds = null;

            StringBuilder sql = new StringBuilder();
            try
            {

                using (System.Data.Common.DbConnection conn = db.CreateConnection())
                {
                    conn.Open();
                    sql.Length = 0;
                    // Returns only the location code, under a Chinese column heading, for the row
                    // whose six keys all match exactly.
                    sql.AppendLine(" SELECT a.Location as 仓位");
                    sql.AppendLine(" FROM [Location] A ");
                    sql.AppendLine(" WHERE 1 = 1 ");
                    sql.Append("  and a.Warehouse_No=@Warehouse_No and a.Goods_No=@Goods_No and a.ColorID=@ColorID and a.Size=@Size and a.Long=@Long and a.Location=@Location");

                    DbCommand cmd = db.GetSqlStringCommand(sql.ToString());
                    cmd.Connection = conn;
                    // Null arguments become '' before binding, so they match stored '' values but
                    // never NULL columns.
                    db.AddInParameter(cmd, "Warehouse_No", DbType.AnsiString, Warehouse_No ?? string.Empty);
                    db.AddInParameter(cmd, "Goods_No", DbType.AnsiString, Goods_No ?? string.Empty);
                    db.AddInParameter(cmd, "ColorID", DbType.AnsiString, ColorID ?? string.Empty);
                    db.AddInParameter(cmd, "Size", DbType.AnsiString, Size ?? string.Empty);
                    db.AddInParameter(cmd, "Long", DbType.AnsiString, Long ?? string.Empty);
                    db.AddInParameter(cmd, "Location", DbType.AnsiString, Location ?? string.Empty);

                    ds = db.ExecuteDataSet(cmd);
                    // The single result table is renamed dtMain, so callers can find it by that
                    // name.
                    ds.Tables[0].TableName = "dtMain";
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ds;
        }

        public static void GetCopy(string SourceWarehouse, DataSet TargetWarehouse, string Options)
        {
            Database db = DatabaseService.NewDatabase();
            StringBuilder sql = new StringBuilder();
            DataSet ds = null;
            DbTransaction tran = null;
            try
            {
                using (System.Data.Common.DbConnection conn = db.CreateConnection())
                {
                    conn.Open();

                    // GetWarehouseTable turns the target DataSet into a server table name; only
                    // its Warehouse_No column is read below.
                    string sTargetWarehouse = Torvoza.Eip.DAL.Controls.Warehouse.GetWarehouseTable(db, conn, TargetWarehouse, false);

                    sql.Length = 0;
                    // Targets equal to the source are left out, since deleting the source's rows
                    // first would leave nothing to copy from it.
                    sql.AppendFormat("select * from  {0} where Warehouse_No<>@SourceWarehouse", sTargetWarehouse);
                    DbCommand cmd = db.GetSqlStringCommand(sql.ToString());
                    db.AddInParameter(cmd, "SourceWarehouse", DbType.AnsiString, SourceWarehouse ?? string.Empty);
                    cmd.Connection = conn;
                    ds = db.ExecuteDataSet(cmd);

                    DataTable dt = ds.Tables[0];
                    // The copied columns; Warehouse_No is not in the list because each insert
                    // supplies the target number in its place.
                    string sColunms = "Goods_No,ColorID,Long,Size,Location,Explain";
                    // With no targets left nothing runs and no transaction is started.
                    if (dt.Rows.Count > 0)
                    {
                        tran = conn.BeginTransaction();
                        sql.Length = 0;

                        //批量插入数据
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            // Builds one batch with a delete and insert pair per target, numbered
                            // by row. With targets W02 and W03 the text uses @Warehouse_No0 and
                            // @Warehouse_No1, each pair replacing that target's rows with the
                            // source's current rows.
                            sql.AppendFormat("delete from  Location   where Warehouse_No=@Warehouse_No{0}", i);
                            sql.AppendLine();
                            sql.AppendFormat("insert into Location(Warehouse_No,{0})", sColunms);
                            sql.AppendFormat(" select @Warehouse_No{0} ,{1} from  Location where Warehouse_No=@SourceWarehouse", i, sColunms);
                            sql.AppendLine();
                        }

                        cmd = db.GetSqlStringCommand(sql.ToString());
                        cmd.Connection = conn;
                        cmd.Transaction = tran;
                        db.AddInParameter(cmd, "SourceWarehouse", DbType.AnsiString, SourceWarehouse ?? string.Empty);
                        // Binds the numbered parameters in the same row order used to build the
                        // text, so @Warehouse_No{i} always gets row i's warehouse.
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            string curWarehouseNo = dt.Rows[i]["Warehouse_No"].ToString();
                            db.AddInParameter(cmd, "Warehouse_No" + i, DbType.AnsiString, curWarehouseNo);
                        }
                        // All pairs run as one command within tran, so one failing pair rolls back
                        // every target.
                        cmd.ExecuteNonQuery();

                        tran.Commit();
                        tran = null;
                    }
                }
            }
            catch (Exception ex)
            {
                // Rolls back only when a transaction was started, not yet committed, and is still
                // tied to a connection.
                if (tran != null && tran.Connection != null) tran.Rollback();
                throw ex;
            }
        }
    }
}
