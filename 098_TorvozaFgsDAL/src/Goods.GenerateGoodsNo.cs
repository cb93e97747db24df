/*
 * Runs SQL Server work for goods records through the shared Goods partial class. MoveOrderIndex
 * swaps the positions of two fields in a goods-number scheme and renumbers them.
 * CreateGoodsNoByScheme checks that the scheme exists, then has GenerateGoodsNo build numbers on
 * the same open connection. GenerateGoodsNo either hands the job to an enhancement plugin or joins
 * the goods with dictionary codes through a chain of temp tables. It then writes each goods row's
 * new number into a result table whose name it returns. The other methods shut out goods and queue
 * a central task, read goods filtered by brand rights, and apply batch field changes with
 * per-goods change logs.
 */
using System;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.Remoting;
using System.Text;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Regent.DB;
using PluginManager;
using Regent.Commons;
using Torvoza.Central;
using Torvoza.Common.Dal;
using Torvoza.Core;
using System.Linq;
using Torvoza.Eip.DAL.Controls;

namespace Torvoza.Fgs.DAL
{
    public partial class Goods
    {

        /// <summary>
        /// Swaps the OrderIndex of two fields inside one scheme and renumbers the whole scheme, all
        /// in one transaction. Each swap UPDATE matches both the FieldID and the index the caller
        /// expects it to hold, so a row whose index has already changed is left alone by that
        /// statement.
        /// </summary>
        public static void MoveOrderIndex(int currentIndex, string currentID, int swapIndex, string swapID, string schemeID)
        {
            DataAccess da = new DataAccess();
            bool openTrans = false;
            IDbTransaction sqlTrans = null;
            try
            {
                // The flag is set before the connection is assigned and opened here; the finally
                // block closes it and clears the flag again.
                da.ManualConnection = true;
                da.Connection = da.NewConnection();
                da.Connection.Open();
                sqlTrans = da.Connection.BeginTransaction();
                // Set only after BeginTransaction succeeds, so the catch block rolls back only
                // when a transaction really exists.
                openTrans = true;
                StringBuilder comText = new StringBuilder();

                // With currentIndex 3 and swapIndex 2, this moves the current field to 2, and the
                // next statement moves the swap field to 3.
                comText.AppendFormat(@"UPDATE GoodsSchemeField SET OrderIndex = @swapIndex WHERE FieldID =@currentID
                    AND OrderIndex = @currentIndex AND SchemeID = @SchemeID {0}", Environment.NewLine);

                comText.AppendFormat(@"UPDATE GoodsSchemeField SET OrderIndex = @currentIndex WHERE FieldID =@swapID
                    AND OrderIndex = @swapIndex AND SchemeID = @SchemeID {0}", Environment.NewLine);

                // Renumbers every field of the scheme as 1..n by ROW_NUMBER over the old index,
                // with NULL treated as 999 so unnumbered fields go last. Example: indexes 1, 3,
                // NULL become 1, 2, 3.
                comText.AppendLine("UPDATE A SET A.OrderIndex = B.OrderIndex");
                comText.AppendLine("     FROM GoodsSchemeField A INNER JOIN (");
                comText.AppendLine("         SELECT FieldID, ROW_NUMBER() OVER(ORDER BY ISNULL(OrderIndex, 999) ASC) AS OrderIndex");
                comText.AppendLine("             FROM GoodsSchemeField");
                comText.AppendLine("             WHERE SchemeID = @SchemeID ) B ON A.FieldID = B.FieldID AND A.SchemeID = @SchemeID");

                // The two field IDs are bound as Guid parameters after conversion by
                // ConvertService; the scheme ID is bound as Char.
                IDataParameter[] pars = new IDataParameter[5];
                pars[0] = da.AddParameter("@SchemeID", DataAccess.DataType.Char);
                pars[0].Value = schemeID;
                pars[1] = da.AddParameter("@currentID", DataAccess.DataType.Guid);
                pars[1].Value = ConvertService.ConvertToGuid(currentID);
                pars[2] = da.AddParameter("@swapID", DataAccess.DataType.Guid);
                pars[2].Value = ConvertService.ConvertToGuid(swapID);
                pars[3] = da.AddParameter("@currentIndex", DataAccess.DataType.Int);
                pars[3].Value = currentIndex;
                pars[4] = da.AddParameter("@swapIndex", DataAccess.DataType.Int);
                pars[4].Value = swapIndex;
                DataAccess.CommandStruct comst = new DataAccess.CommandStruct();
                comst.CommandText = comText.ToString();
                comst.Parameters = pars;
                comst.CommandType = CommandType.Text;

                // All three statements go to the server as one batch under the transaction, and
                // the commit runs only after the whole batch has succeeded.
                da.NewCommand(comst, da.Connection, sqlTrans).ExecuteNonQuery();
                sqlTrans.Commit();
            }
            catch (Exception ex)
            {
                // Any failure rolls back the swap and the renumbering together, then the exception
                // is rethrown to the caller.
                if (openTrans)
                    sqlTrans.Rollback();
                throw ex;
            }
            finally
            {
                da.Close();
                da.ManualConnection = false;
            }
        }

        /// <summary>
        /// 按生成器生成货号
        /// </summary>
        /// <param name="schemeID"></param>
        /// <param name="dsGoods"></param>
        /// <returns></returns>
        public static string CreateGoodsNoByScheme(string schemeID, DataSet dsGoods)
        {
            // Stays empty when no GoodsScheme row matches schemeID.
            string GoodsNoByScheme = string.Empty;
            string newGoodsArch = string.Empty;

            StringBuilder sbText = new StringBuilder();

            // One connection stays open for both the generation and the final read, so the temp
            // tables that GenerateGoodsNo creates are read in the same session.
            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                sbText.Clear();
                sbText.AppendLine("SELECT * FROM GoodsScheme WHERE SchemeID = @SchemeID ");
                DbCommand command = db.GetSqlStringCommand(sbText.ToString());
                db.AddInParameter(command, "SchemeID", DbType.AnsiString, schemeID);
                command.Connection = conn;
                DataSet ds = db.ExecuteDataSet(command);
                // The scheme must exist; otherwise no generation runs and the empty string is
                // returned.
                if ((ds != null) && (ds.Tables.Count >= 1) && (ds.Tables[0].Rows.Count >= 1))
                {
                    newGoodsArch = GenerateGoodsNo(db, conn, dsGoods, schemeID);
                    // newGoodsArch is the result table name returned by GenerateGoodsNo or by the
                    // plugin. TOP 1 without ORDER BY returns one generated number even when the
                    // table holds a row for each goods.
                    string goodsNoBuilder = string.Format("SELECT Top 1 NewGoodsNo FROM {0}", newGoodsArch);
                    command = db.GetSqlStringCommand(goodsNoBuilder);
                    command.Connection = conn;
                    // A NULL scalar is converted to a string and then trimmed before it is
                    // returned.
                    GoodsNoByScheme = ConvertService.ConvertToString(command.ExecuteScalar()).Trim();
                }
                else
                    GoodsNoByScheme = string.Empty;
            }
            return GoodsNoByScheme;
        }
        /// <summary>
        /// 生成货号
        /// </summary>
        /// <param name="db"></param>
        /// <param name="conn"></param>
        /// <param name="dsGoods"></param>
        /// <returns></returns>
        private static string GenerateGoodsNo(Database db, DbConnection conn, DataSet dsGoods, string schemeID)
        {
            //增强货号生成方法
            PluginManager.PluginManager vPluginManager = new PluginManager.PluginManager
            {
                //设置为插件目录
                PluginPath = System.Web.HttpContext.Current.Request.PhysicalApplicationPath + @"bin\Enhancement"
            };

            // Stays null when the plugin folder under the web application's bin directory is
            // missing. HttpContext.Current must be set, because the path is built from the current
            // request.
            GoodsExtendObject vGoodsExtendObject = null;
            if (System.IO.Directory.Exists(vPluginManager.PluginPath))
                vGoodsExtendObject = (GoodsExtendObject)vPluginManager.GetBaseType(typeof(GoodsExtendObject).Name);

            // When a plugin overrides GenerateGoodsNoExtend, its return value is used as the
            // result table name, and none of the built-in SQL below runs.
            if (vGoodsExtendObject != null && ExtendCommon.MethodIsOverridden(vGoodsExtendObject, "GenerateGoodsNoExtend"))
            {
                object vObjGoodsNoExtend = vGoodsExtendObject.GenerateGoodsNoExtend(db, conn, dsGoods, schemeID, null);
                return ConvertService.ConvertToString(vObjGoodsNoExtend);
            }
            else
            { 
                // havingSwift records that the scheme contains a serial field (FieldType 1); len
                // is that serial's digit count, taken from its FieldValue.
                bool havingSwift = false;
                int len = 0;
                StringBuilder scheme = new StringBuilder();
                StringBuilder text = new StringBuilder();
                string whereText = string.Empty;
                //新货号结果临时表
                string NewGoodsArch = DatabaseService.NewTempTableName();
                string oldGoodsArchTable = DatabaseService.DataTableToSqlTmpTable(db, conn, dsGoods.Tables[0]);
                string colorGoodsArchTable = DatabaseService.DataTableToSqlTmpTable(db, conn, dsGoods.Tables["GoodsColor"]);

                StringBuilder sbText = new StringBuilder();

                sbText.Clear();
                // Loads every replace pair for the scheme's fields once; the loop below filters it
                // in memory by FieldID. Because of the LEFT JOIN, fields without pairs still
                // appear here with null values.
                sbText.AppendLine(" SELECT B.FieldID, OldValue, NewValue");
                sbText.AppendLine(" FROM DictGoodsSchemeField A ");
                sbText.AppendLine(" INNER JOIN GoodsSchemeField B ON A.FieldID = B.FieldID AND B.SchemeID = @SchemeID");
                sbText.AppendLine(" LEFT JOIN (SELECT ROW_NUMBER() OVER(ORDER BY GETDATE()) AS OrderID,* FROM GoodsSchemeReplace) C ON B.FieldID = C.FieldID AND B.SchemeID = C.SchemeID");
                sbText.AppendLine(" ORDER BY C.OrderID ");
                DbCommand data = db.GetSqlStringCommand(sbText.ToString());
                db.AddInParameter(data, "SchemeID", DbType.AnsiString, schemeID);
                data.Connection = conn;
                DataSet dsReplace = db.ExecuteDataSet(data);

                bool havingSortVal = false;
                // When the goods rows carry SortIndex, the colour table is cut down to one row per
                // SortIndex, the one with the lowest new AutoID. Example: SortIndex 1, 1, 2 with
                // AutoID 1, 2, 3 keeps AutoID 1 and 3 and deletes 2.
                if (dsGoods.Tables[0].Columns.Contains("SortIndex"))
                {
                    havingSortVal = true;
                    //颜色表按排序索引号只保留单条指定记录
                    sbText.Clear();
                    sbText.AppendLine("ALTER TABLE [" + colorGoodsArchTable + "] ADD AutoID INT IDENTITY(1,1) ");
                    data = db.GetSqlStringCommand(sbText.ToString());
                    data.Connection = conn;
                    data.ExecuteNonQuery();

                    sbText.Clear();
                    sbText.AppendLine(";WITH cteData ");
                    sbText.AppendLine("AS (");
                    sbText.AppendLine("     SELECT SortIndex,MIN(AutoID) AS AutoID ");
                    sbText.AppendLine("     FROM [" + colorGoodsArchTable + "] A ");
                    sbText.AppendLine("     GROUP BY SortIndex ");
                    sbText.AppendLine(")");
                    sbText.AppendLine("DELETE FROM A FROM [" + colorGoodsArchTable + "] A ");
                    sbText.AppendLine("WHERE NOT EXISTS(SELECT 1 FROM  cteData B WHERE A.SortIndex = B.SortIndex AND A.AutoID = B.AutoID)");
                    data = db.GetSqlStringCommand(sbText.ToString());
                    data.Connection = conn;
                    data.ExecuteNonQuery();
                }

                // Without SortIndex, ColorID comes from the Goods_No join below. With SortIndex,
                // an empty VARCHAR(50) placeholder is created and filled by the update after the
                // SELECT INTO.
                string ColorIDColumn = string.Empty;
                if (!havingSortVal)
                    ColorIDColumn = @", GC.ColorID";
                else
                    ColorIDColumn = ", CAST('' AS VARCHAR(50)) AS ColorID";

                // oldArch holds each goods row plus the dictionary code columns (BrandCode,
                // CategoryCode and so on) that scheme fields may name in FieldNo. The LEFT JOINs
                // keep goods that have no dictionary match, with NULL codes.
                string oldArch = DatabaseService.NewTempTableName();
                sbText.Clear();
                sbText.AppendFormat("SELECT A.* {0}, DictBrand.BrandCode {1}", ColorIDColumn, Environment.NewLine);
                sbText.AppendFormat("       , dc.CategoryCode, dctwo.CategoryTwoCode, dra.RangeCode, dp.PatternCode, di.ItemCode, da.AuthorisationCode, ds.SexCode, dse.SeasonCode, dy.YearCode {0}", Environment.NewLine);
                sbText.AppendFormat("INTO {0} {1}", oldArch, Environment.NewLine);
                //判断编码是否来自于颜色表
                sbText.AppendFormat("FROM {0} A {1}", oldGoodsArchTable, Environment.NewLine);
                // This join treats a NULL Goods_No as '' on both sides, so new goods without a
                // number still match their colour rows, and each matching colour row adds one row.
                if (!havingSortVal)
                {
                    sbText.AppendFormat(" LEFT JOIN {0} GC ON ISNULL(A.Goods_No,'') = ISNULL(GC.Goods_No,'') {1}", colorGoodsArchTable, Environment.NewLine);
                }
                sbText.AppendFormat("     LEFT JOIN DictBrand ON A.Brand = DictBrand.Brand {0}", Environment.NewLine);
                sbText.AppendFormat("     LEFT JOIN DictCategory dc ON A.Category = dc.Category {0}", Environment.NewLine);
                sbText.AppendFormat("     LEFT JOIN DictCategoryTwo dctwo ON A.Category2 = dctwo.Category {0}", Environment.NewLine);
                sbText.AppendFormat("     LEFT JOIN DictRange dra ON A.Range = dra.Range {0}", Environment.NewLine);
                sbText.AppendFormat("     LEFT JOIN DictPattern dp ON A.Pattern = dp.Pattern {0}", Environment.NewLine);
                sbText.AppendFormat("     LEFT JOIN DictItem di ON A.Item = di.Item {0}", Environment.NewLine);
                sbText.AppendFormat("     LEFT JOIN DictAuthorisation da ON A.Authorisation = da.Authorisation {0}", Environment.NewLine);
                sbText.AppendFormat("     LEFT JOIN DictSex ds ON A.Sex = ds.Sex {0}", Environment.NewLine);
                sbText.AppendFormat("     LEFT JOIN DictSeason dse ON A.Season = dse.Season {0}", Environment.NewLine);
                sbText.AppendFormat("     LEFT JOIN DictYear dy ON A.Year = dy.Year {0}", Environment.NewLine);
                data = db.GetSqlStringCommand(sbText.ToString());
                data.Connection = conn;
                data.ExecuteNonQuery();

                // Copies the single colour kept for each SortIndex onto the goods row with the
                // same SortIndex.
                if (havingSortVal)
                {
                    sbText.Clear();
                    sbText.AppendLine("UPDATE A SET A.ColorID = B.ColorID ");
                    sbText.AppendLine("FROM [" + oldArch + "] A ");
                    sbText.AppendLine("INNER JOIN [" + colorGoodsArchTable + "] B ON A.SortIndex = B.SortIndex");

                    data = db.GetSqlStringCommand(sbText.ToString());
                    data.Connection = conn;
                    data.ExecuteNonQuery();
                }

                //生成货号
                sbText.Clear();
                // Reads the scheme's fields in OrderIndex order, together with how many replace
                // pairs each field has. FieldType 0 is a column, 1 is the serial number and 2 is
                // fixed text.
                sbText.AppendLine(" SELECT B.FieldID, A.FieldNo, A.FieldType, B.FieldValue, B.StartIndex, B.EndIndex, COUNT(C.SchemeID) AS ReplaceCount");
                sbText.AppendLine("     FROM DictGoodsSchemeField A ");
                sbText.AppendLine("         INNER JOIN GoodsSchemeField B ON A.FieldID = B.FieldID AND B.SchemeID = @SchemeID");
                sbText.AppendLine("         LEFT JOIN GoodsSchemeReplace C ON B.FieldID = C.FieldID AND B.SchemeID = C.SchemeID");
                sbText.AppendLine("     GROUP BY B.FieldID, A.FieldNo, A.FieldType, B.FieldValue, B.StartIndex, B.EndIndex, B.OrderIndex");
                sbText.AppendLine("     ORDER BY B.OrderIndex ASC");
                DbCommand command = db.GetSqlStringCommand(sbText.ToString());
                command.Connection = conn;
                db.AddInParameter(command, "SchemeID", DbType.AnsiString, schemeID);
                IDataReader dr = command.ExecuteReader();
                while (dr.Read())
                {
                    string FieldID = ConvertService.ConvertToString(dr["FieldID"]).Trim();
                    string FieldNo = ConvertService.ConvertToString(dr["FieldNo"]).Trim();
                    int FieldType = ConvertService.ConvertToInt(dr["FieldType"]);
                    bool HaveReplace = ConvertService.ConvertToInt(dr["ReplaceCount"]) != 0 ? true : false;
                    int StartIndex = ConvertService.ConvertToInt(dr["StartIndex"]);
                    int EndIndex = ConvertService.ConvertToInt(dr["EndIndex"]);
                    string FieldValue = ConvertService.ConvertToString(dr["FieldValue"]).Trim();
                    // Every column piece starts with "+", so it is concatenated onto the fixed
                    // text or onto the previous piece when the SELECT is assembled.
                    if (FieldType == 0)
                    {
                        if (HaveReplace)
                        {
                            // Builds CASE RTRIM(column) WHEN old THEN new ... ELSE the trimmed
                            // column END, doubling single quotes in the values. Values without a
                            // matching pair pass through unchanged.
                            string Others = "CASE RTRIM(" + FieldNo + ") ";
                            DataRow[] _replaceRows = dsReplace.Tables[0].Select("FieldID = '" + FieldID + "'");
                            foreach (DataRow _replaceRow in _replaceRows)
                            {
                                Others = Others + " WHEN '" + ConvertService.ConvertToString(_replaceRow["OldValue"]).Trim().Replace("'", "''") 
                                    + "' THEN '" + ConvertService.ConvertToString(_replaceRow["NewValue"]).Trim().Replace("'", "''") + "'";
                            }
                            scheme.AppendLine("+" + Others + " ELSE RTRIM(" + FieldNo + ") END");
                        }
                        else if (StartIndex == 0 && EndIndex > 0)
                            scheme.AppendLine(string.Format("+ ISNULL(CAST(RIGHT(RTRIM({0}),{1}) AS VARCHAR(50)),'')", FieldNo, EndIndex.ToString()));
                        else if (StartIndex >= 0 && EndIndex > 0 && StartIndex <= EndIndex)
                            scheme.AppendLine(string.Format("+ ISNULL(CAST(SUBSTRING(RTRIM({0}),{1},{2}) AS VARCHAR(50)),'')", FieldNo, StartIndex.ToString(), ((EndIndex - StartIndex + 1 < 0) ? 0 : (EndIndex - StartIndex + 1)).ToString()));
                        else if (StartIndex == 0 && EndIndex == 0)
                            scheme.AppendLine(string.Format("+ ISNULL(CAST(RTRIM({0}) AS VARCHAR(50)),'')", FieldNo));
                    }
                    else if (FieldType == 1)
                    {
                        // The serial closes the expression built so far as CodeFirst, adds an
                        // IDENTITY column Swift, and opens a new '' expression for any fields that
                        // follow. If the serial is the first piece, the CodeFirst alias is added
                        // later, after the fixed text.
                        havingSwift = true;
                        len = ConvertService.ConvertToInt(FieldValue);
                        if (scheme.Length > 0)
                            scheme.AppendLine(" AS CodeFirst, IDENTITY(INT,1,1) Swift, ''");
                        else
                            scheme.AppendLine(" IDENTITY(INT,1,1) Swift, ''");
                    }
                    else if (FieldType == 2)
                    {
                        // Fixed text is collected apart from the column pieces and placed first in
                        // the select list, whatever its OrderIndex.
                        text.AppendLine("CAST('" + FieldValue.Replace("'", "''") + "' AS VARCHAR(50))");
                    }
                }
                dr.Close();
                
                string oldArch2 = DatabaseService.NewTempTableName();
                string oldArch3 = DatabaseService.NewTempTableName();
                sbText.Clear();
                // Trace: fixed text 'F', then BrandCode, then a 4-digit serial gives SELECT
                // Goods_No, HelpRemember, 'F' + BrandCode AS CodeFirst, IDENTITY Swift. The
                // trailing ", ''" is cut off because no field follows the serial.
                sbText.Append("SELECT Goods_No, HelpRemember, ");
                if (text.Length > 0)
                    sbText.Append(text.ToString());
                else
                    sbText.Append("''");

                if (scheme.Length > 0)
                {
                    if (havingSwift)
                    {
                        // The serial came first, so the fixed text (or '') itself becomes
                        // CodeFirst.
                        if (scheme.ToString().StartsWith(" IDENTITY"))
                            sbText.Append(" AS CodeFirst,");
                        // Fields placed after the serial stay in the expression and are aliased as
                        // Code, the part that goes after the number.
                        if (scheme.ToString().TrimEnd().EndsWith(", ''"))
                            sbText.AppendLine(scheme.ToString().TrimEnd().Substring(0, scheme.ToString().TrimEnd().Length - 4));
                        else
                            sbText.AppendLine(scheme.ToString() + " AS Code");
                    }
                    else
                        sbText.AppendLine(scheme.ToString() + " AS CodeFirst");
                }
                sbText.AppendLine("INTO " + oldArch3);
                sbText.AppendLine("FROM [" + oldArch + "] A ");
                // Only goods whose GoodsSchemeID equals schemeID get a number, so the input goods
                // table must have that column.
                sbText.AppendLine("WHERE A.GoodsSchemeID = @SchemeID ");

                command = db.GetSqlStringCommand(sbText.ToString());
                command.Connection = conn;
                db.AddInParameter(command, "SchemeID", DbType.AnsiString, schemeID);
                command.ExecuteNonQuery();
                
                sbText.Clear();
                // The IDENTITY column is replaced by a ROW_NUMBER inside each CodeFirst value, so
                // every prefix counts from 1 on its own.
                if (havingSwift)
                    sbText.AppendFormat("ALTER TABLE {0} DROP COLUMN Swift {1} ", oldArch3, Environment.NewLine);
                sbText.AppendFormat("SELECT Goods_No, HelpRemember, CodeFirst {0}", Environment.NewLine);
                sbText.AppendFormat("   , ROW_NUMBER() OVER ( PARTITION BY CodeFirst ORDER BY CodeFirst) Swift {0}", Environment.NewLine);
                sbText.AppendFormat("INTO {0} {1}", oldArch2, Environment.NewLine);
                sbText.AppendFormat("FROM {0} a {1}", oldArch3, Environment.NewLine);

                command = db.GetSqlStringCommand(sbText.ToString());
                command.Connection = conn;
                command.ExecuteNonQuery();

                if (havingSwift)
                {
                    string tableCodePrefix = DatabaseService.NewTempTableName();
                    sbText.Clear();
                    // Each distinct prefix is looked up among the existing Goods numbers to find
                    // where its serial must continue.
                    sbText.AppendFormat("SELECT DISTINCT CodeFirst AS Prefix INTO " + tableCodePrefix + " FROM [{0}]", oldArch2);
                    command = db.GetSqlStringCommand(sbText.ToString());
                    command.Connection = conn;
                    command.ExecuteNonQuery();

                    string goodsTable = DatabaseService.NewTempTableName();
                    sbText.Clear();
                    // Collects existing goods numbers that start with each prefix, using LIKE
                    // prefix + '%'.
                    sbText.AppendLine("SELECT A.Goods_no, B.Prefix INTO " + goodsTable);
                    sbText.AppendLine("FROM Goods A INNER JOIN [" + tableCodePrefix + "] B ON A.Goods_no LIKE B.Prefix + '%'");

                    command.CommandText = sbText.ToString();
                    command.ExecuteNonQuery();

                    string tableLastCode = DatabaseService.NewTempTableName();
                    sbText.Clear();
                    // Keeps only numbers exactly prefix length + len long whose last len
                    // characters are numeric, then takes the largest per prefix. Because these
                    // have equal length, the string MAX is also the numeric MAX. Example:
                    // 'FAB0007' and 'FAB0012' give 'FAB0012'.
                    sbText.AppendLine("SELECT Prefix, MAX(RTRIM(Goods_no)) As Goods_no INTO " + tableLastCode);
                    sbText.AppendLine("FROM [" + goodsTable + "] ");
                    sbText.AppendLine("WHERE ISNUMERIC( RIGHT(RTRIM(Goods_no) ," + len.ToString() + ") ) = 1");
                    sbText.AppendLine("AND LEN(Goods_no) = (LEN(Prefix) + " + len.ToString() + ")");
                    sbText.AppendLine("GROUP BY Prefix");
                    command = db.GetSqlStringCommand(sbText.ToString());
                    command.Connection = conn;
                    command.ExecuteNonQuery();

                    sbText.Clear();
                    sbText.AppendLine("SELECT D.Goods_No, A.HelpRemember ");
                    // New number = CodeFirst + zero padding + (Swift + last serial). Trace: last
                    // 'FAB0012', Swift 1, len 4 gives 13 padded to 'FAB0013'. With no earlier
                    // number, D is NULL, the serial part is 0, and the result is 'FAB0001'. If the
                    // sum has more than len digits, REPLICATE gets a negative count and returns
                    // NULL.
                    sbText.AppendLine(" , CodeFirst + REPLICATE('0', ABS(" + len.ToString() + ") - LEN((A.Swift + CASE WHEN ISNUMERIC(SUBSTRING(ISNULL(D.Goods_No, ''),LEN(ISNULL(D.Prefix, ''))+1,LEN(ISNULL(D.Goods_No, ''))-LEN(ISNULL(D.Prefix, '')))) = 0 THEN 0 ELSE CAST(SUBSTRING(ISNULL(D.Goods_No, ''),LEN(ISNULL(D.Prefix, ''))+1,LEN(ISNULL(D.Goods_No, ''))-LEN(ISNULL(D.Prefix, ''))) AS BIGINT) END )))+cast((A.Swift + CASE WHEN ISNUMERIC(SUBSTRING(ISNULL(D.Goods_No,''),LEN(ISNULL(D.Prefix, ''))+1,LEN(ISNULL(D.Goods_No, ''))-LEN(ISNULL(D.Prefix, '')))) = 0 THEN 0 ELSE CAST(SUBSTRING(ISNULL(D.Goods_No, ''),LEN(ISNULL(D.Prefix, ''))+1,LEN(ISNULL(D.Goods_No, ''))-LEN(ISNULL(D.Prefix, ''))) AS BIGINT) END ) AS VARCHAR)");
                    // Inside this branch havingSwift is true, so " + Code" is added only when
                    // fields follow the serial.
                    if (!havingSwift || !scheme.ToString().TrimEnd().EndsWith(", ''"))
                    sbText.AppendLine(" + Code");
                    sbText.AppendLine(" AS NewGoodsNo");
                    sbText.AppendLine(" INTO " + NewGoodsArch);
                    sbText.AppendLine(" FROM [" + oldArch2 + "] A");
                    // The LEFT JOIN keeps prefixes that have no existing number, and these start
                    // at 1.
                    sbText.AppendFormat(" LEFT JOIN [" + tableLastCode + "] D ON CodeFirst = D.Prefix", tableCodePrefix);
                    command = db.GetSqlStringCommand(sbText.ToString());
                    command.Connection = conn;
                    command.ExecuteNonQuery();



                }
                else
                {
                    // Without a serial, the concatenated fields are the whole new number.
                    sbText.Clear();
                    sbText.AppendLine("SELECT Goods_No, A.HelpRemember, CodeFirst AS NewGoodsNo");
                    sbText.AppendLine(" INTO " + NewGoodsArch);
                    sbText.AppendLine("FROM [" + oldArch2 + "] A");

                    command = db.GetSqlStringCommand(sbText.ToString());
                    command.Connection = conn;
                    command.ExecuteNonQuery();
                }

                // Returns the temp table name; the caller reads NewGoodsNo from it on the same
                // connection.
                return NewGoodsArch;
            }
        }

        /// <summary>
        /// 按款式-颜色行停用
        /// </summary>
        /// <param name="goods_no"></param>
        public static void BatchShutOut(string goods_no)
        {
            // Sets ShutOut = 1 for one goods number and adds an update task in the same
            // transaction, then runs the task after the commit.
            StringBuilder sbText = new StringBuilder();
            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                DbTransaction trans = conn.BeginTransaction();
                try
                {
                    sbText.Length = 0;
                    sbText.AppendLine("UPDATE G SET G.ShutOut=1 ");
                    sbText.Append("FROM Goods G WHERE G.Goods_no=@Goods_no");
                    DbCommand command = db.GetSqlStringCommand(sbText.ToString());
                    db.AddInParameter(command, "Goods_no", DbType.AnsiString, goods_no);
                    command.Connection = conn;
                    command.Transaction = trans;
                    command.ExecuteNonQuery();
                    
                    // The task is added under the same transaction as the update, so a failure
                    // before the commit drops both.
                    int guid = Task.AddTask(db, conn, trans, "goods", goods_no, Task.TaskType.Update);
                    trans.Commit();
                    // Nulling trans after the commit means an exception from ExecuteTask is
                    // rethrown without trying to roll back a committed transaction.
                    trans = null;
                    CentralAPI.ExecuteTask(guid);
                }
                catch (Exception ex)
                {
                    if (trans != null)
                        trans.Rollback();
                    throw ex;
                }
            }
        }
        /// <summary>
        /// 按权限检索单据信息
        /// </summary>
        /// <param name="user"></param>
        /// <param name="dsGoods_No"></param>
        /// <returns></returns>
        public static DataSet SelectGoodsMainInfoByRight(string user, DataSet dsGoods_No)
        {
            // The filter list comes from the "GoodsFilter" table, which must exist in dsGoods_No.
            StringBuilder sbText = new StringBuilder();
            Database db = DatabaseService.NewDatabase();

            DataTable dt = dsGoods_No.Tables["GoodsFilter"];
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                string _tsql = DatabaseService.DataTableToSqlTmpTable(db, conn, dt);
                // An index on Goods_No is built on the temp list only when it holds more than 1000
                // rows.
                if (dt.Rows.Count > 1000)
                {
                    //大数据量时创建索引否则使用EXISTS内联，会导致数据量及产卡
                    Generic.CreateIndex(db, conn, null, _tsql, "Goods_No", _tsql + "_Goods_No", true);
                }
                sbText.Clear();
                sbText.AppendLine(" SELECT * ");
                sbText.AppendLine(" FROM Goods A");
                sbText.AppendLine(" WHERE 1=1");
                // Returns goods that are in the list and not shut out, where a NULL ShutOut counts
                // as active. The user also needs a RightBrand row for the goods' brand or the '全部'
                // row, which matches every brand.
                sbText.AppendLine("  AND EXISTS(SELECT 1 FROM [" + _tsql + "] CA WHERE CA.Goods_No=A.Goods_No)");
                sbText.AppendLine("   AND ISNULL(A.ShutOut,0) = 0");
                sbText.AppendLine("   AND EXISTS(SELECT 1 FROM RightBrand CA WHERE CA.UserNo = @UserNo AND (CA.Brand = '全部' OR CA.Brand = A.Brand))");
                DbCommand command = db.GetSqlStringCommand(sbText.ToString());
                command.Connection = conn;
                db.AddInParameter(command, "UserNo", DbType.AnsiString, user);
                DataSet ds = db.ExecuteDataSet(command);
                // The result table is renamed so callers find it as "Goods".
                ds.Tables[0].TableName = "Goods";
                return ds;
            }
        }

        /// <summary>
        /// 库存货号调整批修改
        /// </summary>
        /// <param name="userNo"></param>
        /// <param name="userName"></param>
        /// <param name="dsMain"></param>
        /// <returns></returns>
        public static DataSet SaveBatchModifyByGoods(string userNo, string userName, DataSet dsMain)
        {
            // Expects dsMain to hold the tables "ModifData", "Goods_No" and "LogData".
            DataSet reDs = new DataSet();
            Database db = DatabaseService.NewDatabase();
            StringBuilder sbText = new StringBuilder();
            DataTable modifData = dsMain.Tables["ModifData"];
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                string _tmpGoods = SqlBulk.DataTableToSqlTmpTable(db, conn, dsMain.Tables["Goods_No"]);
                string _tmpLogData = DatabaseService.NewTempTableName();
                sbText.Clear();
                // TOP 0 SELECT INTO creates an empty table with LogDataDetail's columns; it is
                // passed to UpdateGoodsInfoAndRecordLog and read back below.
                sbText.AppendLine("SELECT TOP 0 TableName,BillNo,ItemName,OldValue,NewValue");
                sbText.AppendLine("INTO [" + _tmpLogData + "]");
                sbText.AppendLine("FROM LogDataDetail A");
                using (DbCommand command = db.GetSqlStringCommand(sbText.ToString()))
                {
                    command.Connection = conn;
                    command.ExecuteNonQuery();
                }

                Core.DatabaseService.CreateIndex(db, conn, null, _tmpGoods, "Goods_No", "IX_Goods_No", true);

                DbTransaction trans = conn.BeginTransaction();

                // The filter starts with " AND" and uses alias A, so it is appended to a WHERE
                // clause in UpdateGoodsInfoAndRecordLog and limits the update to the listed goods.
                string sWhere = " AND EXISTS(SELECT 1 FROM [" + _tmpGoods + "] CA WHERE A.Goods_No=CA.Goods_No)";
                UpdateGoodsInfoAndRecordLog(db, conn, trans, "Goods", modifData, sWhere, _tmpLogData, "Goods_No", userNo, userName);
    
                // The log entries below are written after the commit, outside the transaction.
                trans.Commit();
                DataTable _log = dsMain.Tables["LogData"];
                // The first LogData row acts as a template (user, table and other columns) for
                // every entry written below, so nothing is logged when LogData is empty.
                if (_log.Rows.Count > 0)
                {
                    DataSet reLog = new DataSet();
                    sbText.Clear();
                    sbText.AppendLine("SELECT * FROM [" + _tmpLogData + "] WHERE 1=1");
                    using (DbCommand command = db.GetSqlStringCommand(sbText.ToString()))
                    {
                        command.Connection = conn;
                        reLog = db.ExecuteDataSet(command);
                    }
                    
                    if (reLog.Tables.Count > 0 && reLog.Tables[0].Rows.Count > 0)
                    {
                        DataTable _tData = reLog.Tables[0];
                        // Groups ShutOut changes by goods number; each goods gets one "停用" entry,
                        // whose message comes from its first change row's NewValue (true gives
                        // "激活停用", otherwise "取消停用").
                        var q = from t in _tData.Select("TableName='Goods' AND ItemName='ShutOut'")
                                group t by t["BillNo"].ToString().Trim() into g
                                select g;
                        foreach (var e in q)
                        {
                            try
                            {
                                // Rows with a blank BillNo are skipped, and an exception while
                                // writing one goods' log is caught so the other goods are still
                                // logged.
                                if (!string.IsNullOrWhiteSpace(e.Key))
                                {
                                    DataSet range = new DataSet();
                                    DataTable _log1 = _log.Clone();
                                    DataRow nwr = _log1.NewRow();
                                    nwr.ItemArray = _log.Rows[0].ItemArray;
                                    nwr["BillNo"] = e.Key;
                                    nwr["Action"] = "停用";
                                    nwr["Message"] = ConvertService.ConvertToBool(e.FirstOrDefault()["NewValue"]) ? "激活停用" : "取消停用";
                                    _log1.Rows.Add(nwr);
                                    range.Tables.Add(_log1);
                                    Log.WriteLog(range);
                                }
                            }
                            catch (Exception ex)
                            {
                            }
                        }

                        // Groups every recorded change by goods number and writes one "保存" header
                        // for each, with that goods' change rows as its detail table.
                        var p = from t in _tData.AsEnumerable()
                                group t by t["BillNo"].ToString().Trim() into g
                                select g;
                        foreach (var e in p)
                        {
                            try
                            {
                                if (!string.IsNullOrWhiteSpace(e.Key))
                                {
                                    DataRow nwr = _log.NewRow();
                                    nwr.ItemArray = _log.Rows[0].ItemArray;
                                    nwr["BillNo"] = e.Key;
                                    nwr["Action"] = "保存";
                                    nwr["Message"] = string.Empty;
                                    DataTable _dtDetail = e.CopyToDataTable<DataRow>();
                                    Log.WriteLogDetail(nwr, _dtDetail);
                                }
                            }
                            catch (Exception ex)
                            {
                            }
                        }
                    }
                }
            }
            return reDs;
        }

    }
    
}
