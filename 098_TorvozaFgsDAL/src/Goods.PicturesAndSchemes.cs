/*
 * Holds goods master-data operations: checking and importing goods and colour rows, reading and
 * batch-enabling size-cancel detail, looking up colours, searching by mnemonic, storing goods
 * pictures on disk and in GoodsPicture, and saving, loading and deleting filter schemes. Most
 * methods follow one pattern: copy the caller's DataTable into a server-side staging table on one
 * open connection, run set-based SQL that joins it against the permanent tables, and wrap the
 * writes in a transaction. The picture methods share the GoodsPictureDir app setting, defaulting
 * to "GoodsPicture", and need a current HttpContext to resolve it to a disk path.
 * SaveGoodsPictureData collects the file names it is about to replace, commits, and only then
 * deletes those files through DeleteGoodsPicture.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Text;
using System.Web;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Regent.Commons;
using Torvoza.Core;

namespace Torvoza.Fgs.DAL
{
    /// <summary>
    /// 资料管理
    /// </summary>
    public partial class Goods
    {
        #region CheckImportData
        /// <summary>
        /// 验证导入的数据结果
        /// </summary>
        public static DataSet CheckImportData(DataSet dsGoods, bool IsAllowUpdateGoods)
        {
            // The result set starts with no tables, and only the NotExistsGoods table is ever
            // added to it.
            DataSet ds = new DataSet();

            StringBuilder sb = new StringBuilder();
            Database db = DatabaseService.NewDatabase();

            //导入时不允许更改资料直接退出
            if (!IsAllowUpdateGoods)
            {
                // When updates are not allowed, the caller gets a DataSet with no tables rather
                // than null, so it must test for the table before reading it.
                return ds;
            }

            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                // Stays empty unless the input carries a table named exactly "Goods"; the check
                // query below is built from this name either way.
                string TmpGoodsName = String.Empty;

                if (dsGoods.Tables.Contains("Goods"))
                {
                    // The staging table is created on this same open connection, and the SELECT
                    // below runs on that connection so it can still reach the table.
                    TmpGoodsName = DatabaseService.DataTableToSqlTmpTable(db, conn, dsGoods.Tables["Goods"]);
                }

                DbCommand cmd;
                DataTable dt;

                //不存在于资料中的货号
                sb.Clear();
                sb.AppendLine("SELECT [Goods_No] ");
                sb.AppendLine("FROM [" + TmpGoodsName + "] A ");
                // Anti-join that returns the imported goods numbers missing from Goods; for
                // example, importing A001 and A002 when only A001 exists yields one row, A002.
                sb.AppendLine("WHERE NOT EXISTS(SELECT 1 FROM Goods G WHERE A.Goods_No = G.Goods_No)");
               
                cmd = db.GetSqlStringCommand(sb.ToString());
                cmd.Connection = conn;

                dt = db.ExecuteDataSet(cmd).Tables[0];
                dt.TableName = "NotExistsGoods";
                // A DataTable can belong to only one DataSet, so the table returned by
                // ExecuteDataSet is copied before it is added to the result.
                ds.Tables.Add(dt.Copy());
            }

            return ds;
        }
        #endregion

        #region ImportGoods
        /// <summary>
        /// 导入新货号
        /// </summary>
        public static void ImportNewGoods(DataSet dsGoods)
        {
            // Same entry point as ImportAllGoods; the only difference is the false flag passed as
            // the second argument.
            ImportGoods(dsGoods, false);
        }

        /// <summary>
        /// 全部导入
        /// </summary>
        public static void ImportAllGoods(DataSet dsGoods)
        {
            // Passes true as the flag; this is the only thing that differs from ImportNewGoods.
            ImportGoods(dsGoods, true);
        }
        #endregion

        #region 导入色细码
        /// <summary>
        /// Validates every row before writing anything. Either all rows are inserted and null is
        /// returned, or nothing is written and only the failing rows come back with their messages.
        /// </summary>
        public static DataSet ImportDictGoodsColor(DataSet dsDictGoodsColor, string userNo)
        {
            // A null or table-less input also returns null, the same value a successful import
            // returns.
            if (dsDictGoodsColor == null) return null;
            if (dsDictGoodsColor.Tables.Count == 0) return null;

            StringBuilder sb = new StringBuilder();
            DbCommand cmd = null;

            DataSet dsResult = null;

            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();

                DataTable dtDictGoodsColor = dsDictGoodsColor.Tables[0];
                // Adds the message column before staging so the staging table has a place for
                // validation text; Columns.Add throws a DuplicateNameException if the input
                // already has a MessageText column.
                dtDictGoodsColor.Columns.Add("MessageText", typeof(string));
                dtDictGoodsColor.AcceptChanges();

                // Sums the rows touched by both validation updates; it is only ever compared with
                // zero.
                int fCheckErrorCount = 0;
                //导入数据到临时表
                string tmpTableName = DatabaseService.DataTableToSqlTmpTable(db, conn, dtDictGoodsColor);

                sb.Length = 0;
                // ExecuteNonQuery below returns the number of rows marked, so any missing goods
                // number makes the count non-zero.
                sb.AppendLine(" UPDATE A SET MessageText = '货号不存在'");
                sb.AppendLine(" FROM [" + tmpTableName + "] A");
                sb.AppendLine(" WHERE NOT EXISTS(SELECT 1 FROM Goods WHERE Goods_No=A.Goods_No)");

                cmd = db.GetSqlStringCommand(sb.ToString());
                cmd.Connection = conn;
                fCheckErrorCount += cmd.ExecuteNonQuery();

                sb.Length = 0;
                // A row whose goods number is missing also fails this check, so it is overwritten
                // with this second message and counted twice; for example, one bad goods number
                // adds 2 to the count.
                sb.AppendLine(" UPDATE A SET MessageText = '货品+颜色不存在'");
                sb.AppendLine(" FROM [" + tmpTableName + "] A");
                sb.AppendLine(" WHERE NOT EXISTS(SELECT 1 FROM GoodsColor WHERE Goods_No=A.Goods_No AND ColorID=A.ColorID)");

                cmd = db.GetSqlStringCommand(sb.ToString());
                cmd.Connection = conn;
                fCheckErrorCount += cmd.ExecuteNonQuery();

                // Any flagged row aborts the import: only the flagged staging rows are returned,
                // and DictGoodsColor is left untouched.
                if (fCheckErrorCount > 0)
                {
                    sb.Length = 0;
                    sb.AppendLine(" SELECT * ");
                    sb.AppendLine(" FROM " + tmpTableName);
                    sb.AppendLine(" WHERE ISNULL(MessageText,'') <> ''");

                    cmd = db.GetSqlStringCommand(sb.ToString());
                    cmd.Connection = conn;
                    dsResult = db.ExecuteDataSet(cmd);
                }
                else
                {
                    DbTransaction trans = conn.BeginTransaction();
                    try
                    {
                        sb.Length = 0;
                        sb.AppendLine(" INSERT INTO DictGoodsColor( Goods_No, ColorID, Color ) ");
                        // DISTINCT collapses staging rows that are identical in all three columns,
                        // and NOT EXISTS skips pairs already in DictGoodsColor. For example, two
                        // (G1, C1, Red) rows insert nothing when G1/C1 is already present, and
                        // insert one row otherwise.
                        sb.AppendLine(" SELECT DISTINCT Goods_No, ColorID, Color ");
                        sb.AppendLine(" FROM [" + tmpTableName + "] A");
                        sb.AppendLine(" WHERE NOT EXISTS( SELECT 1 FROM DictGoodsColor WHERE A.Goods_No = Goods_No AND A.ColorID = ColorID )");

                        cmd = db.GetSqlStringCommand(sb.ToString());
                        cmd.Connection = conn;
                        cmd.Transaction = trans;
                        cmd.ExecuteNonQuery();


                        trans.Commit();
                        trans = null;
                    }
                    catch (Exception ex)
                    {
                        // Rolls back only when the commit has not yet nulled the transaction, then
                        // rethrows to the caller.
                        if (trans != null)
                            trans.Rollback();
                        trans = null;
                        throw ex;
                    }
                }
            }

            // Null means the insert ran (or there was no input); a non-null DataSet holds the
            // rejected rows.
            return dsResult;
        }
        #endregion
        

        /// <summary>
        /// 获得指定资料是否存在尺码撤码表资料的资料
        /// </summary>
        public static DataSet GetGoodsSizeCancelData(string goods_no, DataSet dsGoods, string goodsIDFieldName, bool isVertical)
        {
            // An empty or blank field name falls back to Goods_No, the column of the goods table
            // that is matched against GoodsSizeCancelDetail.Goods_No.
            if (string.IsNullOrWhiteSpace(goodsIDFieldName))
                goodsIDFieldName = "Goods_No";
            string goodsTableName = string.Empty;

            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();

                StringBuilder sb = new StringBuilder();

                //数据表
                string tmpGoodsSizeCancelDetailTableName = DatabaseService.NewTempTableName();
                string tmpGoodsSizeCancelTableName = DatabaseService.NewTempTableName();
                // The detail copy is the default result; the vertical branch below points this at
                // the second table instead.
                string tmpResultTableName = tmpGoodsSizeCancelDetailTableName;

                // A "__goods__" table is resolved through Eip.DAL.Controls.Goods.GetGoodsTable.
                // Otherwise the first table of the DataSet, if there is one, is staged directly.
                // With no tables at all, no goods filter is applied.
                if (dsGoods != null && dsGoods.Tables.Contains("__goods__"))
                {
                    goodsTableName = Eip.DAL.Controls.Goods.GetGoodsTable(db, conn, dsGoods, false);
                }
                else
                {
                    if (dsGoods != null && dsGoods.Tables.Count>0 && dsGoods.Tables[0] != null)
                    {
                        goodsTableName = DatabaseService.DataTableToSqlTmpTable(db, conn,dsGoods.Tables[0]);
                    }
                    
                }

                sb.AppendLine("SELECT * ");
                sb.AppendLine("INTO " + tmpGoodsSizeCancelDetailTableName);
                sb.AppendLine("FROM GoodsSizeCancelDetail A");
                // "WHERE 1=1" lets each optional filter be appended as an AND clause. When both
                // filters are given they intersect; when neither is given, the whole of
                // GoodsSizeCancelDetail is copied.
                sb.AppendLine("WHERE 1=1");
                if (!string.IsNullOrWhiteSpace(goods_no))
                    sb.AppendLine("AND A.Goods_No = @Goods_No");
                if (!string.IsNullOrWhiteSpace(goodsTableName))
                    sb.AppendFormat("AND EXISTS (SELECT 1 FROM {0} T WHERE A.Goods_No =T.{1} )\n", goodsTableName, goodsIDFieldName);

                DbCommand cmd = db.GetSqlStringCommand(sb.ToString());
                // The parameter is added under the same condition as the clause that refers to it,
                // so the SQL and its parameters always match.
                if (!string.IsNullOrWhiteSpace(goods_no))
                    db.AddInParameter(cmd, "Goods_No", DbType.AnsiString, goods_no);
                cmd.Connection = conn;
                cmd.ExecuteNonQuery();


                if (isVertical)
                {
                    // For vertical output, the detail copy is passed to
                    // Generic.GetColDataFromSize, which fills the second temp name, and that table
                    // becomes the result.
                    Generic.GetColDataFromSize(db, conn, tmpGoodsSizeCancelDetailTableName, tmpGoodsSizeCancelTableName);
                    tmpResultTableName = tmpGoodsSizeCancelTableName;
                }

                

                cmd = db.GetSqlStringCommand("SELECT * FROM " + tmpResultTableName);
                cmd.Connection = conn;
                DataSet ds = db.ExecuteDataSet(cmd);

                // The result table is named GoodsSizeCancelDetail whichever branch produced it.
                ds.Tables[0].TableName =  "GoodsSizeCancelDetail";

                return ds;
            }
        }

        #region 颜色资料
        /// <summary>
        /// 获取货品颜色
        /// </summary>
        public static DataSet GetGoodsColor(string goods_No)
        {
            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                // Reads from the vGoodsColor view, filtered by a parameter rather than by
                // concatenated text.
                DbCommand cmd = db.GetSqlStringCommand("SELECT ColorID, Color FROM vGoodsColor WHERE Goods_No = @Goods_No");
                cmd.Connection = conn;
                db.AddInParameter(cmd, "Goods_No", DbType.AnsiString, goods_No);
                DataSet ds = db.ExecuteDataSet(cmd);
                // Keys the table on ColorID so callers can use Rows.Find; if the view returns the
                // same ColorID twice for one goods number, setting the key throws.
                ds.Tables[0].PrimaryKey = new DataColumn[] {ds.Tables[0].Columns["ColorID"]};
                return ds;
            }
        }
        #endregion

        #region 选择资料


        /// <summary>
        /// 搜索资料(根据助记符)
        /// </summary>
        public static System.Data.DataSet SelectByHelpRemember(string helpRemember, string customer_ID, string userNo, bool isLike)
        {
            // The ShowGoodsRecordCount option sets the TOP limit; a converted value of 0 falls
            // back to 20 rows.
            int fGoodsShowRecordCount = Regent.Commons.Convert.ConvertToInt(Generic.GetOptions("ShowGoodsRecordCount"));
            if (fGoodsShowRecordCount == 0)
                fGoodsShowRecordCount = 20;

            bool fSelectByCustomerBrand=false;

            // The customer brand limit applies only when the customer has at least one CustBrand
            // row; a customer with none can see every brand.
            Database db = DatabaseService.NewDatabase();
            //资料中是否被设置了只限某个客户才能使用
            if (!String.IsNullOrEmpty(customer_ID))
            {
                StringBuilder sbSQL = new StringBuilder();
                sbSQL.AppendLine("SELECT COUNT(0) FROM CustBrand");
                sbSQL.AppendLine("WHERE Customer_ID=@Customer_ID");

                DbCommand commCustBrand = db.GetSqlStringCommand(sbSQL.ToString());
                db.AddInParameter(commCustBrand, "Customer_ID", DbType.AnsiString, customer_ID);
                // Runs through the Database object without an explicit connection, so Enterprise
                // Library opens and closes one for this scalar call.
                fSelectByCustomerBrand = Torvoza.Core.ConvertService.ConvertToInt(db.ExecuteScalar(commCustBrand)) >= 1;
            }

            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("SELECT TOP {0} Goods_No,Goods_Name,HelpRemember,GoodsRemark FROM Goods \n", fGoodsShowRecordCount);
            // Shut-out goods are excluded, and a NULL ShutOut counts as 0, meaning the goods is
            // shown.
            sb.AppendLine("WHERE ISNULL(ShutOut,0)=0 ");

            //只有启用助记符快速检索的时候才会使用这个判断来显示资料
            if (isLike)
            {
                // A case-insensitive, width-sensitive collation is forced for the match; the
                // parameter is wrapped in % below, so "ab" matches any mnemonic containing ab.
                sb.AppendLine("   AND HelpRemember COLLATE Chinese_PRC_CI_AS_WS  LIKE @HelpRemember ");
            }
            else
            {
                // Exact-match mode compares without wildcards and uses the column's own collation.
                sb.AppendLine("   AND HelpRemember = @HelpRemember ");
            }

            if (!string.IsNullOrEmpty(userNo))
            {
                // The user must hold a RightBrand row either for this goods' brand or with the
                // brand value '全部', which opens every brand.
                sb.AppendLine("     AND EXISTS(SELECT 0 FROM RightBrand WHERE UserNo=@UserNo AND (Brand='全部' OR Brand=Goods.Brand))");
            }


            //限制指定客户只可使用指定资料
            if (fSelectByCustomerBrand)
            {
                // Restricts results to the customer's own brands, and only when the count query
                // above found at least one.
                sb.AppendLine("     AND EXISTS(SELECT 0 FROM CustBrand WHERE Customer_ID=@Customer_ID AND Brand=Goods.Brand)");
            }
            sb.AppendLine("ORDER BY Goods_No");

            DbCommand comm = db.GetSqlStringCommand(sb.ToString());
            if (isLike)
            {
                // Adds the wildcards on both sides here rather than in the SQL, for example
                // "%ab%".
                db.AddInParameter(comm, "HelpRemember", DbType.AnsiString, "%" + helpRemember + "%");
            }
            else
            {
                db.AddInParameter(comm, "HelpRemember", DbType.AnsiString, helpRemember);
            }

            if (!String.IsNullOrEmpty(userNo))
            {
                db.AddInParameter(comm, "UserNo", DbType.AnsiString, userNo);
            }


            //限制指定客户只可使用指定资料
            if (!String.IsNullOrEmpty(customer_ID))
            {
                db.AddInParameter(comm, "Customer_ID", DbType.AnsiString, customer_ID);
            }

            // Runs on a connection managed by Enterprise Library; results are ordered by Goods_No
            // and capped at the TOP count.
            return db.ExecuteDataSet(comm);
        }
        #endregion

        #region 货品图片

        /// <summary>
        /// 上传货品的图片
        /// </summary>
        public static void UploadGoodsPicture(DataSet ds, bool isSave)
        {
            //当前所有图片相对目录的起始目录
            string fTmpGoodsPictureDir = System.Configuration.ConfigurationManager.AppSettings["GoodsPictureDir"] ?? "GoodsPicture";

            //保存所有图片的真正起始目录。
            string fGoodsPictureDir = HttpContext.Current != null ? GetFullPictureDir() : null;

            // Every row has its FilePath rewritten. Rows that carry bytes also have them written
            // under the picture directory. The byte column is then dropped before the rows are
            // optionally persisted.
            string fFileName;
            byte[] fPictureBytes;

            // Each FilePath is trimmed and then suffixed with the picture directory and "/", so
            // "uploads/" becomes "uploads/GoodsPicture/" under the default setting.
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                //获取客户端传过来的FilePath是一个相对的路径，这里首先要补全 为 服务端UploadHandler中获取Server.MapPath(FilePath)是 图片的目录。
                //此处在row["FilePath"]处理后, 不影响入库逻辑。
                row["FilePath"] = Torvoza.Core.ConvertService.ConvertToString(row["FilePath"]).Trim() + fTmpGoodsPictureDir + "/";

                fFileName = Torvoza.Core.ConvertService.ConvertToString(row["FileName"]);

                // A row without bytes (null or DBNull) only has its path rewritten and is still
                // saved when isSave is true.
                fPictureBytes = row["PictureFileBytes"] as byte[];
                if (fPictureBytes != null)
                {
                    // Outside a web request no file is written and the directory stays null; only
                    // the database rows are handled.
                    if (HttpContext.Current != null)
                    {
                        // The name is resolved to a full path and must stay under the picture
                        // directory. For example, "..\x.jpg" resolves above it and raises
                        // ArgumentException. Files written for earlier rows remain on disk.
                        string fFullFileName = Path.GetFullPath(fGoodsPictureDir + fFileName);
                        if (!fFullFileName.StartsWith(Path.GetFullPath(fGoodsPictureDir), StringComparison.OrdinalIgnoreCase))
                            throw new ArgumentException("FileName");
                        // WriteAllBytes creates the file or overwrites an existing one with the
                        // same name.
                        File.WriteAllBytes(fFullFileName, fPictureBytes);
                    }

                }
            }

            //由于Table不能保存数组对象，DataSet.WriteXML将会忽略掉这个列。这里直接去掉这个列,就不会写异常信息了。
            if (ds.Tables[0].Columns.Contains("PictureFileBytes"))
                ds.Tables[0].Columns.Remove("PictureFileBytes");

            // Persisting happens only after all files are written and the byte column is gone, so
            // the staged table has no byte-array column.
            if (isSave)
                SaveGoodsPictureData(ds);
        }

        /// <summary>
        /// 保存货品图片
        /// </summary>
        public static void SaveGoodsPictureData(DataSet dsGoodsPictureData)
        {
            // Replaces picture rows for each goods, colour and description combination, then
            // removes the files of the replaced rows from disk.
            Database db = DatabaseService.NewDatabase();
            StringBuilder sb = new StringBuilder();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                DbTransaction trans = null;
                try
                {
                    //导入数据到临时表
                    string tmpTableName = DatabaseService.DataTableToSqlTmpTable(db, conn, dsGoodsPictureData.Tables[0]);
                    // The transaction starts only after staging, so the staging step itself is not
                    // part of it.
                    trans = conn.BeginTransaction();

                    sb.Length = 0;
                    DataSet dsDeletePictureData = null;
                    DbCommand cmd = null;
                    // File names of the rows about to be replaced are read before the delete; they
                    // are needed afterwards to clean up the disk.
                    if (!String.IsNullOrWhiteSpace(tmpTableName))
                    {
                        sb.Length = 0;
                        sb.AppendLine("SELECT A.[FileName]");
                        sb.AppendLine("FROM GoodsPicture A");
                        sb.AppendLine(string.Format("    INNER JOIN [{0}] B ON A.Goods_No = B.Goods_No",
                            tmpTableName));
                        // ISNULL makes NULL and '' equal on both sides; for example, an existing
                        // row with ColorID NULL matches an incoming row with ColorID ''.
                        sb.AppendFormat(
                            "       AND ISNULL(A.ColorID,'') = ISNULL(B.ColorID,'') AND ISNULL(A.Description,'') = ISNULL(B.Description,'')");

                        cmd = db.GetSqlStringCommand(sb.ToString());
                        cmd.CommandText = sb.ToString();
                        cmd.Connection = conn;
                        dsDeletePictureData = db.ExecuteDataSet(cmd);
                    }

                    sb.Length = 0;
                    // Delete and insert run as one batch. Every existing row matching an incoming
                    // key is removed. For example, three stored pictures for G1/red/"front" and
                    // one incoming row leave one row. Two incoming rows with the same key are both
                    // inserted.
                    sb.AppendLine("    DELETE A FROM [GoodsPicture] A");
                    sb.AppendLine(string.Format("    INNER JOIN [{0}] B ON A.Goods_No = B.Goods_No", tmpTableName));
                    sb.AppendFormat(
                        "       AND ISNULL(A.ColorID,'') = ISNULL(B.ColorID,'') AND ISNULL(A.Description,'') = ISNULL(B.Description,'')");
                    sb.AppendLine("");

                    sb.AppendLine("     INSERT INTO [GoodsPicture]");
                    sb.AppendLine("     (ID, Goods_no, ColorID, OrderIndex, Description, FilePath, FileName, SourceFileName)");
                    // NEWID gives each inserted row a fresh ID; IDs from the input are not carried
                    // over.
                    sb.AppendLine(
                        "     SELECT NEWID(), Goods_no, ColorID, OrderIndex, Description, FilePath, FileName, SourceFileName");
                    sb.AppendLine(string.Format("    FROM [{0}]", tmpTableName));

                    cmd= db.GetSqlStringCommand(sb.ToString());
                    cmd.Connection = conn;
                    cmd.Transaction = trans;
                    cmd.ExecuteNonQuery();

                    // The commit comes before any file is deleted, so files disappear only once
                    // the database change has been made permanent.
                    trans.Commit();
                    trans = null;

                    // The file clean-up resolves the directory through HttpContext, so this step
                    // needs a current request.
                    DeleteGoodsPicture(dsDeletePictureData);
                }
                catch (Exception ex)
                {
                    // Rolls back only if the commit has not already run, then rethrows the
                    // exception.
                    if (trans != null)
                        trans.Rollback();
                    throw ex;
                }
            }
        }

        /// <summary>
        /// 连码设置启用尺码时转换，创建web上传的资料表
        /// </summary>
        /// <returns>返回创建失败或则成功的记录</returns>
        public static DataSet BatchSizeEnable(DataSet GoodsSize)
        {
            // A leftover 错误信息 column from an earlier run is dropped. Otherwise the "A.*, message"
            // selects below would produce column lists that no longer line up with the error table
            // in the UNIONs.
            if (GoodsSize.Tables[0].Columns.Contains("错误信息"))
            {
                GoodsSize.Tables[0].Columns.Remove("错误信息");
            }
            // Sets how many S1..Sn columns are placed in GoodsSizeCancelDetail further down.
            int fMaxSizeCount = Generic.GetMaxSizeCount();

            Database db = DatabaseService.NewDatabase();
            StringBuilder sb = new StringBuilder();
            DataSet ds = null;
            DbCommand cmd = null;
            DbTransaction trans = null;
            using (DbConnection conn = db.CreateConnection())
            {
                //打开DB连接
                conn.Open();

                //导入数据到临时表
                string tmpTable = DatabaseService.DataTableToSqlTmpTable(db, conn, GoodsSize.Tables[0]);
                string tmp1 = DatabaseService.NewTempTableName();
                string tmp2 = "";

                // Validation runs in three passes: colour, then inner length, then size. Each pass
                // moves failing rows, with a message, into the error table and keeps passing rows
                // for the next check. This pass finds rows whose 颜色编号 has no GoodsColor entry for
                // the 货号.
                string sql = "select A.*,'颜色编号不存在' AS [错误信息] into " + tmp1 + " from " + tmpTable 
                    + " A LEFT JOIN GoodsColor B ON (A.货号=B.Goods_No AND B.ColorID=A.[颜色编号]) WHERE B.Goods_No Is Null";

                cmd = db.GetSqlStringCommand(sql);
                cmd.Connection = conn;
                cmd.ExecuteNonQuery();

                tmp2 = DatabaseService.NewTempTableName();
                // Rows that passed the colour check; from here on the staging name points at this
                // reduced set.
                sql = "select A.* into " + tmp2 + " from " + tmpTable + " A LEFT JOIN GoodsColor B ON (A.货号=B.Goods_No AND B.ColorID=A.[颜色编号]) WHERE B.Goods_No Is NOT  Null" ;

                cmd = db.GetSqlStringCommand(sql);
                cmd.Connection = conn;
                cmd.ExecuteNonQuery();


                tmpTable=tmp2;

                //tmp1>>tmp2
                tmp2 = DatabaseService.NewTempTableName();
                // The error table is rebuilt as the old errors UNIONed with rows whose 内长 has no
                // GoodsLong entry; UNION also drops rows that are exact duplicates.
                sql = "select * into " + tmp2 + " from  (select * from  " + tmp1 
                    + " union select A.*,'内长不存在' AS [错误信息]  from " + tmpTable + " A LEFT JOIN GoodsLong B ON (A.货号=B.Goods_No AND B.Long=A.[内长]) WHERE B.Goods_No Is Null) A";

                cmd = db.GetSqlStringCommand(sql);
                cmd.Connection = conn;
                cmd.ExecuteNonQuery();

                tmp1 = tmp2;
                tmp2 = DatabaseService.NewTempTableName();
                sql = "select A.* into " + tmp2 + " from " + tmpTable + " A LEFT JOIN GoodsLong B ON (A.货号=B.Goods_No AND B.Long=A.[内长]) WHERE B.Goods_No Is NOT  Null";

                cmd = db.GetSqlStringCommand(sql);
                cmd.Connection = conn;
                cmd.ExecuteNonQuery();


                tmpTable = tmp2;

                //tmp1>>tmp2
                tmp2 = DatabaseService.NewTempTableName();
                // Same step for the size check, matching 启用尺码 against vGoodsSize.Size.
                sql = "select * into " + tmp2 + " from  (select * from  " + tmp1
                    + " union select A.*,'尺码不存在' AS [错误信息]  from " + tmpTable + " A LEFT JOIN vGoodsSize B ON (A.货号=B.Goods_No AND B.Size=A.[启用尺码]) WHERE B.Goods_No Is Null) A";

                cmd = db.GetSqlStringCommand(sql);
                cmd.Connection = conn;
                cmd.ExecuteNonQuery();

                tmp1 = tmp2;
                tmp2 = DatabaseService.NewTempTableName();
                sql = "select A.* into " + tmp2 + " from " + tmpTable + " A LEFT JOIN vGoodsSize B ON (A.货号=B.Goods_No AND B.Size=A.[启用尺码]) WHERE B.Goods_No Is NOT  Null";

                cmd = db.GetSqlStringCommand(sql);
                cmd.Connection = conn;
                cmd.ExecuteNonQuery();

                tmpTable = tmp2;

                //获取 错误信息表

                cmd = db.GetSqlStringCommand("select * from " + tmp1 + " ");
                cmd.Connection = conn;
               
                ds = db.ExecuteDataSet(cmd);


                // Nothing is written when the error rows are at least as many as the input rows.
                // For example, 10 rows with 10 errors return at once, while 10 rows with 3 errors
                // go on to apply the other 7.
                if (ds.Tables[0].Rows.Count >=GoodsSize.Tables[0].Rows.Count )
                {
                    return ds;
                }
            

                //获取正确的 数据记录
                string tmp3 = DatabaseService.NewTempTableName();
                // One row is built per valid input. No joins goods number, colour and long as
                // text. Size is the vGoodsSize FieldName that holds the enabled size. Tmp is 0.
                sb.AppendLine("SELECT distinct B.Goods_no+A.[颜色编号]+A.[内长] AS No ,B.Goods_no AS Goods_no,A.[颜色编号] AS ColorID,A.[内长] AS Long,B.FieldName AS Size,0 AS Tmp into " + tmp3 + " FROM " + tmpTable + " A LEFT JOIN vGoodsSize B ON (A.[货号]=B.Goods_no AND A.[启用尺码]=B.Size) ");
                cmd = db.GetSqlStringCommand(sb.ToString());
                cmd.Connection = conn;
                cmd.ExecuteNonQuery();


                string fielName = "";
                sb.Clear();
           

                // One blank row is added per size column, so the pivot yields every S column even
                // when no row uses it. With a maximum of 3, this adds S1, S2 and S3 rows and
                // fielName becomes ",S1,S2,S3".
                sb.Append("insert into " + tmp3 + " (NO,Goods_no,ColorID,Long,Size,tmp) values ");
                
                for (int i = 1; i <= fMaxSizeCount; i++)
                {
                    sb.Append(string.Format("('','','','','S{0}',0),", i));

                    fielName += string.Format(",S{0}", i);
                }
                // Trims the trailing comma left after the last VALUES tuple.
                cmd= db.GetSqlStringCommand(sb.ToString().Trim().Trim(new char[] { ',' }));
                cmd.Connection = conn;
                cmd.ExecuteNonQuery();

                Dictionary<string, string> values = new Dictionary<string, string>() { { "", "Tmp" } };
                // Pivots the staging table on its Size column into tmp4; the statements below read
                // tmp4 as having Goods_No, ColorID, Long and the S columns.
                string tmp4 = Torvoza.Common.Dal.Commons.VerticalTohorizontal(db, conn, tmp3, "Size", values, null, new List<string>() { "NO", "TMP" },false,false,"1","min");

                try
                {
                    trans = conn.BeginTransaction();
                    // Existing detail rows for the same goods, colour and long are deleted first,
                    // so the insert replaces them instead of adding a second copy.
                    sql = "delete GoodsSizeCancelDetail from " + tmp4 + " a inner join GoodsSizeCancelDetail b \r\n" +
                          "                      on(a.Goods_No = b.Goods_No and a.ColorID = b.ColorID and a.Long = b.Long)";
                    cmd = db.GetSqlStringCommand(sql);
                    cmd.Connection = conn;
                    cmd.Transaction = trans;
                    cmd.ExecuteNonQuery();

                    // The padding rows have an empty goods number and are filtered out here, so
                    // only real goods reach GoodsSizeCancelDetail.
                    sql = "insert into GoodsSizeCancelDetail(Goods_No,ColorID,Long " + fielName + ") select Goods_No,ColorID,Long " + fielName + " from " + tmp4 + " where goods_no is not null and goods_no !=''";
                    cmd = db.GetSqlStringCommand(sql);
                    cmd.Connection = conn;
                    cmd.Transaction = trans;
                    cmd.ExecuteNonQuery();

                    trans.Commit();
                }
                catch (Exception)
                {
                    if (trans!=null)
                    {
                        trans.Rollback();
                    }
                    throw;
                }
                finally
                {
                    // Disposal runs after both commit and rollback.
                    trans.Dispose();
                }
            }


            return ds;
        }

        /// <summary>
        /// 删除不可用的 硬盘文件
        /// </summary>
        static void DeleteGoodsPicture(DataSet dsDeletePictureData)
        {
            // Nothing to delete when the query was skipped or returned no table.
            if (dsDeletePictureData == null || dsDeletePictureData.Tables.Count == 0)
                return;

            string file;
            // Resolved through HttpContext, so this needs a current web request.
            string fGoodsPictureDir = GetFullPictureDir();
            foreach (DataRow row in dsDeletePictureData.Tables[0].Rows)
            {
                file = fGoodsPictureDir + Torvoza.Core.ConvertService.ConvertToString(row["FileName"]);
                // Missing files are skipped, and errors from File.Delete are swallowed. A file
                // that cannot be removed does not turn an already committed save into a failure.
                if (File.Exists(file))
                {
                    try
                    {
                        File.Delete(file);
                    }
                    catch
                    {
                    }
                }


            }
        }

        /// <summary>
        /// 获取 绝对目录 
        /// </summary>
        static string GetFullPictureDir()
        {
            // Uses the same setting and default as UploadGoodsPicture, so uploaded files and
            // deleted files resolve to the same folder.
            var fTmpGoodsPictureDir = System.Configuration.ConfigurationManager.AppSettings["GoodsPictureDir"] ?? "GoodsPicture";
            // Mapped relative to the current request, with a trailing separator so callers can
            // append a file name directly; the default setting gives the mapped path ending in
            // GoodsPicture\.
            return HttpContext.Current.Server.MapPath(string.Format(@".\{0}\", fTmpGoodsPictureDir));

        }
        #endregion

        #region 资料方案
        /// <summary>
        /// 保存晒选方案
        /// </summary>
        public static string SaveGoodsScheme(DataSet ds, bool isModify, string schemeID, string userNo)
        {


            // Marks every row unchanged before the three tables are staged.
            ds.AcceptChanges();


            DbTransaction trans = null;

            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                //打开DB连接
                conn.Open();

                //导入数据到临时表
                string tmpGoodsSchemeTableName = DatabaseService.DataTableToSqlTmpTable(db, conn, ds.Tables["GoodsScheme"]);
                // The DataSet must provide tables named GoodsScheme, GoodsSchemeField and
                // GoodsSchemeReplace, which are staged side by side on this connection.
                string tmpGoodsSchemeFieldTableName = DatabaseService.DataTableToSqlTmpTable(db, conn, ds.Tables["GoodsSchemeField"]);
                string tmpGoodsSchemeReplaceTableName = DatabaseService.DataTableToSqlTmpTable(db, conn, ds.Tables["GoodsSchemeReplace"]);


                StringBuilder sb = new StringBuilder();
                // Modify mode updates the scheme header, clears its fields and replacements, and
                // re-inserts them from the staged tables. All these statements and the reorder
                // below run as one batch inside one transaction.
                if (isModify)
                {
                    sb.AppendLine("UPDATE  A");
                    sb.AppendLine("SET SchemeName = B.SchemeName, IsDefault = b.IsDefault");
                    sb.AppendLine("FROM    GoodsScheme A");
                    sb.AppendFormat("        INNER JOIN [{0}] b ON A.SchemeID = B.SchemeID \n", tmpGoodsSchemeTableName);
                    sb.AppendLine("WHERE   A.SchemeID=@SchemeID");

                    sb.AppendLine("");
                    sb.AppendLine("DELETE FROM GoodsSchemeField WHERE SchemeID = @SchemeID");
                    sb.AppendLine("DELETE FROM GoodsSchemeReplace WHERE SchemeID = @SchemeID");



                    sb.AppendLine("");
                    // Every staged field and replacement row is stamped with @SchemeID, so the
                    // re-inserted rows attach to this scheme and the SchemeID join below lines up
                    // whatever IDs the client sent.
                    sb.AppendLine("UPDATE A SET SchemeID = @SchemeID");
                    sb.AppendFormat("FROM {0} A \n", tmpGoodsSchemeFieldTableName);

                    sb.AppendLine("");
                    sb.AppendLine("UPDATE A SET SchemeID = @SchemeID");
                    sb.AppendFormat("FROM {0} A \n", tmpGoodsSchemeReplaceTableName);
                    sb.AppendLine("");


                    sb.AppendLine("INSERT INTO GoodsSchemeField ( SchemeID, FieldID,  FieldValue, StartIndex, EndIndex, OrderIndex)");
                    sb.AppendLine("     SELECT SchemeID, FieldID, FieldValue, StartIndex, EndIndex, OrderIndex");
                    sb.AppendLine("     FROM " + tmpGoodsSchemeFieldTableName);
                    // Only fields with Selected = 1 are stored; unselected dictionary fields are
                    // dropped.
                    sb.AppendLine("     WHERE Selected = 1");


                    sb.AppendLine("");
                    sb.AppendLine("INSERT INTO GoodsSchemeReplace ( SchemeID, FieldID,  OldValue, NewValue)");
                    sb.AppendLine("     SELECT A.SchemeID, A.FieldID,  OldValue, NewValue");
                    sb.AppendLine("     FROM [" + tmpGoodsSchemeReplaceTableName + "] A");
                    sb.AppendFormat("        INNER JOIN [{0}] B ON A.SchemeID = B.SchemeID AND A.FieldID = B.FieldID \n",
                                    tmpGoodsSchemeFieldTableName);
                    // A replacement is kept only when its field is selected; for example, a
                    // replacement for F3 is dropped if F3's staged row has Selected = 0.
                    sb.AppendLine("     WHERE B.Selected = 1");

                }
                else
                {
                    //保存方案名称
                    sb.AppendLine("INSERT INTO GoodsScheme ( SchemeID, SchemeName, IsDefault)");
                    // Insert mode writes each staged GoodsScheme row under the caller's @SchemeID.
                    sb.AppendLine("        SELECT  @SchemeID, SchemeName, IsDefault");
                    sb.AppendLine("        FROM " + tmpGoodsSchemeTableName);


                    sb.AppendLine("");
                    sb.AppendLine("INSERT INTO GoodsSchemeField ( SchemeID, FieldID,  FieldValue, StartIndex, EndIndex, OrderIndex)");
                    sb.AppendLine("     SELECT @SchemeID, FieldID, FieldValue, StartIndex, EndIndex, OrderIndex");
                    sb.AppendLine("     FROM " + tmpGoodsSchemeFieldTableName);
                    sb.AppendLine("     WHERE Selected = 1");

                    sb.AppendLine("");
                    sb.AppendLine("INSERT INTO GoodsSchemeReplace ( SchemeID, FieldID,  OldValue, NewValue)");
                    sb.AppendLine("     SELECT @SchemeID, A.FieldID,  OldValue, NewValue");
                    sb.AppendLine("     FROM [" + tmpGoodsSchemeReplaceTableName + "] A");
                    // Joined on FieldID alone, because the staged SchemeID values are not used in
                    // this branch.
                    sb.AppendFormat("        INNER JOIN [{0}] B ON A.FieldID = B.FieldID \n", tmpGoodsSchemeFieldTableName);
                    sb.AppendLine("     WHERE B.Selected = 1");
                }




                sb.AppendLine("");
                // OrderIndex is renumbered from 1 with NULL sorted as 999. For example, stored
                // indexes 5, NULL and 2 become 2, 3 and 1.
                sb.AppendLine("UPDATE A SET A.OrderIndex = B.OrderIndex");
                sb.AppendLine("     FROM GoodsSchemeField A INNER JOIN (");
                sb.AppendLine("     SELECT FieldID, ROW_NUMBER() OVER(ORDER BY ISNULL(OrderIndex, 999) ASC) AS OrderIndex");
                sb.AppendLine("     FROM GoodsSchemeField");
                sb.AppendLine("     WHERE SchemeID = @SchemeID ) B ON A.FieldID = B.FieldID AND A.SchemeID = @SchemeID");


                // The whole batch, including the reorder, commits or rolls back as one unit.
                trans = conn.BeginTransaction();
                try
                {
                    DbCommand cmd = db.GetSqlStringCommand(sb.ToString());
                    db.AddInParameter(cmd, "SchemeID", DbType.AnsiString, schemeID);
                    db.AddInParameter(cmd, "UserNo", DbType.AnsiString, userNo);

                    cmd.Connection = conn;
                    cmd.Transaction = trans;
                    cmd.ExecuteNonQuery();


                    trans.Commit();
                    trans = null;

                }
                catch (Exception ex)
                {
                    if (trans != null)
                        trans.Rollback();
                    trans = null;
                    throw ex;
                }

            }

            // Returns the ID the caller supplied; no ID is generated here.
            return schemeID;
        }

        /// <summary>
        /// 根据资料方案ID获得资料方案
        /// </summary>
        public static DataSet GetGoodsSchemeByID(string schemeID)
        {
            Database db = DatabaseService.NewDatabase();

            int fMaxSizeCount = Generic.GetMaxSizeCount();

            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();

                StringBuilder sb = new StringBuilder();

                sb.Length = 0;
                // One batch returns three result sets, which are renamed by position after
                // execution, so their order here must not change.
                sb.AppendLine("SELECT * FROM GoodsScheme WHERE SchemeID = @SchemeID");
                // Every dictionary field is listed. Selected is true when the scheme stores the
                // field. OrderIndex puts selected fields first, because a NULL SchemeID sorts last
                // under DESC, and then orders them by their stored index.
                sb.AppendLine(" SELECT CAST(CASE WHEN B.SchemeID IS NULL THEN 0 ELSE 1 END AS BIT) AS Selected, A.*, B.SchemeID, B.FieldValue, B.StartIndex, B.EndIndex");
                sb.AppendLine("     , ROW_NUMBER() OVER (ORDER BY B.SchemeID DESC, B.OrderIndex ASC) AS OrderIndex");
                sb.AppendLine(" FROM DictGoodsSchemeField A ");
                sb.AppendLine("     LEFT JOIN GoodsSchemeField B ON A.FieldID = B.FieldID AND B.SchemeID = @SchemeID");
                sb.AppendFormat("WHERE 1 = 1 \n");
                // "Definition" is 10 characters, so the number starts at position 11. For example,
                // Definition11 gives 11 and is excluded, while Definition3 gives 3 and is kept.
                sb.AppendFormat(
                    "   AND NOT (a.FieldNo like 'Definition%' and CONVERT(INT, SUBSTRING(a.FieldNo, 11, LEN(a.FieldNo))) >10) \n");


                //向启用的表单 替换方案    含有  替换的启用方案
                sb.AppendLine(" SELECT * FROM GoodsSchemeReplace WHERE SchemeID = @SchemeID");

                DbCommand cmd = db.GetSqlStringCommand(sb.ToString());
                cmd.Connection = conn;
                db.AddInParameter(cmd, "SchemeID", DbType.AnsiString, schemeID);

                DataSet ds = DatabaseService.ExecuteDataSetWithKey(cmd);

                ds.Tables[0].TableName = "GoodsScheme";
                ds.Tables[1].TableName = "GoodsSchemeField";
                ds.Tables[2].TableName = "GoodsSchemeReplace";

                sb.Clear();
                // Custom captions are read for goods Definition1 to Definition10, skipping rows
                // with an empty Caption or OldCaption.
                sb.AppendLine("SELECT FieldName, OldCaption, Caption");
                sb.AppendLine(" FROM ReportOutputItemCustomize a");
                sb.AppendFormat("   WHERE 1 = 1");
                sb.AppendFormat("       AND Upper(LEFT(FieldName, 10)) = Upper('Definition') \n");
                sb.AppendFormat("       AND (ModuleType = 'goods') AND (Caption <> '') AND (OldCaption <> '') \n");
                sb.AppendFormat("       AND CONVERT(INT, SUBSTRING(a.FieldName, 11, LEN(a.FieldName))) < 11 \n");

                cmd = db.GetSqlStringCommand(sb.ToString());
                cmd.CommandText = sb.ToString();
                cmd.Connection = conn;


                DataTable dtCaption = db.ExecuteDataSet(cmd).Tables[0];

                //将 DictGoodsSchemeField 中的 自定义字段  Caption 替换成  为 Goods.xml 中 对应的资料说明。
                if (dtCaption!=null && dtCaption.Rows.Count > 0)
                {
                    // A field whose FieldNo matches a caption's FieldName takes that Caption as
                    // its FieldName; the first match wins, and unmatched fields keep their
                    // dictionary name.
                    foreach (DataRow row in ds.Tables["GoodsSchemeField"].Rows)
                    {
                        DataRow[] replace = dtCaption.Select(string.Format("FieldName = '{0}'", Torvoza.Core.ConvertService.ConvertToString(row["FieldNo"]).Trim()));
                        if (replace.Length != 0)
                            row["FieldName"] = replace[0]["Caption"].ToString().Trim();
                    }
                }


                return ds;
            }
        }

        /// <summary>
        /// 删除明细
        /// </summary>
        public static int DeleteGoodsSchemeBySchemeID(string schemeID)
        {
            int affectRowCount = 0;
            DbTransaction trans = null;
            StringBuilder sb = new StringBuilder();
            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                try
                {
                    trans = conn.BeginTransaction();

                    // The scheme and its fields and replacements are deleted in one batch under
                    // one transaction.
                    sb.AppendLine("DELETE FROM GoodsScheme WHERE SchemeID = @SchemeID");
                    sb.AppendLine("DELETE FROM GoodsSchemeField WHERE SchemeID = @SchemeID");
                    sb.AppendLine("DELETE FROM GoodsSchemeReplace WHERE SchemeID = @SchemeID");

                    DbCommand cmd = db.GetSqlStringCommand(sb.ToString());
                    db.AddInParameter(cmd, "SchemeID", DbType.AnsiString, schemeID);
                    cmd.Connection = conn;
                    cmd.Transaction = trans;
                    // For a batch, ExecuteNonQuery reports the rows affected by all three deletes
                    // together; for example, 1 scheme, 5 fields and 2 replacements give 8.
                    affectRowCount = cmd.ExecuteNonQuery();
                    trans.Commit();
                    trans = null;
                }
                catch (Exception ex)
                {
                    // Rolls back if the commit has not run, then rethrows, so the caller gets the
                    // exception instead of a count.
                    if (trans != null)
                    {
                        affectRowCount = 0;
                        trans.Rollback();
                    }
                    throw ex;
                }
            }
            return affectRowCount;
        }

        #endregion
    }
}
