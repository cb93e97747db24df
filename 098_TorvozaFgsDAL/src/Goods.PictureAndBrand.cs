/*
 * Three static data helpers for the partial Goods class. GetGoodsPictureEx gathers picture rows
 * from the GoodsPicture table and from image files in the configured picture folder. It removes
 * duplicates by FileName, sorts the rows into main (Type 1), color (Type 2) and described (Type 3)
 * pictures, and returns them ordered by Type in a one-table DataSet, or null when none are found.
 * SelectByCustBrand copies the caller's goods table to a SQL temporary table on one open
 * connection, marks the goods the operator (and, when configured, the customer) may use, fills in
 * names, and reads the table back. GetSizeFieldName looks up the field name for a size within a
 * goods' size class.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Web;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Torvoza.Core;

namespace Torvoza.Fgs.DAL
{
    /// <summary>
    /// 商品档案服务类
    /// </summary>
    public partial class Goods
    {
        #region 成员方法

        /// <summary>
        /// 获取商品图片信息（新方法）
        /// </summary>
        /// <param name="goods_No"></param>
        /// <param name="remoteMode">以网址方式显示图片</param>
        /// <returns></returns>
        public static DataSet GetGoodsPictureEx(string goods_No, bool remoteMode = true)
        {
            // GoodsNo keeps the number as given, with trailing spaces trimmed, for the database
            // query and for generated names. goods_No is stripped of characters not allowed in
            // Windows file names so it can be used in file search patterns and the color lookup.
            string GoodsNo = goods_No.TrimEnd();

            goods_No = goods_No.Replace("*", "")
                                .Replace(":", "")
                                .Replace("/", "")
                                .Replace("\\", "")
                                .Replace("?", "")
                                .Replace("<", "")
                                .Replace(">", "")
                                .Replace("|", "")
                                .Replace("\"", "")
                                .Trim();


            string GOODSPICTUREDIR = System.Configuration.ConfigurationManager.AppSettings["GoodsPictureDir"] ?? "GoodsPicture";
            // MapPath needs HttpContext.Current, so this only works inside a web request. A
            // missing GoodsPictureDir setting falls back to "GoodsPicture".
            string fullPictureDir = HttpContext.Current.Server.MapPath(string.Format(@".\{0}\", GOODSPICTUREDIR));

            // 从配置项中获取商品图片后缀名, 从参数中获取, 如果没有则使用默认值
            string pictureExtName = Generic.GetOptions("PictureExtName").ToLower();
            if (string.IsNullOrEmpty(pictureExtName))
            {
                pictureExtName = "jpg";
            }
            // Extensions are compared in lower case without the dot, so "jpg,png" allows "A01.JPG"
            // and "A01-Red.png".
            List<string> extNameList = new List<string>(pictureExtName.Split(','));

            DataSet dsReturn = new DataSet();
            DataTable dt = new DataTable();
            DataTable goodsColor = null;
            // ID stays DBNull for rows built from files on disk; the reclassification step at the
            // end relies on this to find them.
            dt.Columns.Add("ID", typeof(Guid));
            dt.Columns.Add("Type", typeof(int));
            dt.Columns.Add("FileName", typeof(string));
            dt.Columns.Add("URL", typeof(string));
            dt.Columns.Add("Description", typeof(string));
            dt.Columns.Add("Color", typeof(string));
            string url;
            // Database rows are added before the folder is scanned, so when a record and a file
            // produce the same FileName, the database row is kept.
            if (!Generic.IsVersion30())
            {
                DataTable dtRowPicture = Generic.SelectTableDataByID("GoodsPicture", "*", "Goods_No", GoodsNo);
                foreach (DataRow drRowPicture in dtRowPicture.Rows)
                {
                    string filePath = ConvertService.ConvertToString(drRowPicture["FilePath"]).Trim();
                    string fileName = ConvertService.ConvertToString(drRowPicture["FileName"]).Trim();

                    // FilePath 没有文件名，自动跳过。
                    if (string.IsNullOrWhiteSpace(filePath) && string.IsNullOrWhiteSpace(fileName)) { continue; }

                    DataRow dr;
                    string colorID = ConvertService.ConvertToString(drRowPicture["ColorID"]).Trim();
                    string description = ConvertService.ConvertToString(drRowPicture["Description"]).Trim();
                    string fileUrl;
                    if (remoteMode)
                    {
                        if (!string.IsNullOrWhiteSpace(fileName))
                        {
                            fileUrl = filePath + HttpUtility.UrlEncode(fileName).Replace("+", "%20");
                        }
                        else
                        {
                            fileUrl = filePath;
                        }
                    }
                    else
                    {
                        fileUrl = fullPictureDir + fileName;
                    }
                    // Description takes precedence over color. For GoodsNo "A01": description
                    // "Front" gives "A01-Front"; no description and color "02" gives "A01-02";
                    // neither gives "A01".
                    string newFileName = GoodsNo + (!string.IsNullOrWhiteSpace(description) ? "-" + description : (!string.IsNullOrWhiteSpace(colorID) ? "-" + colorID : ""));
                    // Single quotes are doubled so the name is valid inside the DataTable filter
                    // expression. Only the first row with a given name is kept.
                    if (dt.Select(string.Format("FileName = '{0}'", newFileName.Replace("'", "''"))).Length > 0) { continue;}
                    if (!string.IsNullOrWhiteSpace(description))
                    {
                        dr = dt.NewRow();
                        dr["ID"] = drRowPicture["ID"];
                        dr["Type"] = 3;
                        dr["FileName"] = newFileName;
                        dr["URL"] = fileUrl;
                        dr["Description"] = description;
                    }
                    else if (!string.IsNullOrWhiteSpace(colorID))
                    {
                        // The color table is loaded on first need and reused for later rows and
                        // for the final pass. Rows.Find requires that table to have a primary key.
                        // When the color ID is not found, the raw ID is shown as the color.
                        if (goodsColor == null) goodsColor = GetGoodsColor(goods_No).Tables[0];
                        DataRow drColor = goodsColor.Rows.Find(colorID);
                        dr = dt.NewRow();
                        dr["ID"] = drRowPicture["ID"];
                        dr["Type"] = 2;
                        dr["FileName"] = newFileName;
                        dr["URL"] = fileUrl;
                        if (drColor != null)
                            dr["Color"] = drColor["Color"];
                        else
                            dr["Color"] = colorID;
                        dr["Description"] = colorID;
                    }
                    else
                    {
                        dr = dt.NewRow();
                        dr["ID"] = drRowPicture["ID"];
                        dr["Type"] = 1;
                        dr["FileName"] = newFileName;
                        dr["URL"] = fileUrl;
                    }
                    dt.Rows.Add(dr);
                }
            }
            url = "";
            // The two patterns match the bare number and hyphenated variants. For "A01" they find
            // "A01.jpg" and "A01-Red.png". Directory.GetFiles throws if the folder does not exist.
            foreach (string f in (from filter in string.Format("{0}.*|{0}-*.*", goods_No).Split('|')
                                  from dddd in Directory.GetFiles(fullPictureDir, filter)
                                  select dddd).ToArray<string>())
            {
                string extName = string.Empty;
                if (f.Length > 0) { extName = Path.GetExtension(f.ToLower()).Replace(".", ""); }
                string fileName = Path.GetFileNameWithoutExtension(f);
                if (!extNameList.Contains(extName))
                {
                    continue;
                }
                else if (fileName.Trim().Length > 0 && GOODSPICTUREDIR.Trim().Length > 0)
                {
                    if (remoteMode)
                        url = string.Format("http://{0}/{1}/{2}.{3}", HttpContext.Current.Request.Url.Authority + HttpContext.Current.Request.ApplicationPath, HttpUtility.UrlEncode(GOODSPICTUREDIR).Replace("+", "%20"), HttpUtility.UrlEncode(fileName).Replace("+", "%20"), extName);
                    else
                        url = f;                    
                    // This skips names already added from the database or from an earlier file,
                    // for example the same name with another allowed extension.
                    if (dt.Select(string.Format("FileName = '{0}'", fileName.Replace("'", "''"))).Length > 0) { continue; }
                    DataRow dr = dt.NewRow();
                    // A hyphenated file becomes a described picture. Its description is the name
                    // with the goods number removed and the first character dropped: "A01-Red"
                    // becomes "-Red", then "Red". Replace removes every occurrence of the number,
                    // not only the leading one.
                    if (fileName.Contains("-"))
                    {
                        dr["Type"] = 3;
                        dr["FileName"] = fileName;
                        dr["URL"] = url;
                        if (goods_No != null && goods_No != "")
                        {
                            fileName = fileName.Replace(goods_No,"").Trim();
                        }

                        if (!String.IsNullOrEmpty(fileName)) dr["Description"] = fileName.Substring(1);

                    }
                    else
                    {
                        dr["Type"] = 1;
                        dr["FileName"] = fileName;
                        dr["URL"] = url;
                        dr["Description"] = "";
                    }
                    dt.Rows.Add(dr);
                }
            }
            // This selects hyphenated pictures that came from disk (no ID). Any whose description
            // matches a color ID are promoted to color pictures, so a file named "A01-02" is
            // treated like a database row with color 02.
            DataRow[] drs = dt.Select("Type <> 1 AND ISNULL(ID,'') = ''");
            if (drs.Length > 0)
            {
                if (goodsColor == null) goodsColor = GetGoodsColor(goods_No).Tables[0];
                foreach (DataRow dr in drs)
                {
                    DataRow drColor = goodsColor.Rows.Find(dr["Description"]);
                    if (drColor != null)
                    {
                        dr["Type"] = 2;
                        dr["Color"] = drColor["Color"];
                    }
                }
            }
            // An empty result returns null rather than an empty DataSet, so callers must check for
            // null.
            if (dt.Rows.Count == 0)
                dsReturn = null;
            else
            {
                dt.DefaultView.Sort = " Type asc ";
                // Sorting by Type puts main pictures first, then color, then described. ToTable
                // copies the rows into a new table in that order.
                dt = dt.DefaultView.ToTable();
                dsReturn.Tables.Add(dt);
            }
            return dsReturn;
        }

        /// <summary>
        /// 根据客户品牌来获取能用的商品资料(量贩系列)
        /// </summary>
        /// <param name="customer_ID">客户编码(可空)</param>
        /// <param name="userNo">操作员编码</param>
        /// <param name="dsGoods">商品资料集(必须带有商品编码字段[Goods_No])</param>
        /// <returns>商品资料集(第一个表会增加一个状态字段[Status])</returns>
        public static DataSet SelectByCustBrand(string customer_ID, string userNo, DataSet dsGoods)
        {
            #region -- 获取系统数据连接 --
            Database db = DatabaseService.NewDatabase();
            #endregion

            // The temporary table exists only in this connection's session, so every command below
            // must use DbConn.
            using (DbConnection DbConn = db.CreateConnection())
            {
                DbConn.Open();

                #region -- 先判断客户是否已设置品牌 --
                bool IsCustBrand = false;
                // Without a customer, IsCustBrand stays false and only the operator's brand rights
                // apply. A customer with at least one CustBrand row is also limited to the brands
                // listed for that customer.
                if (!string.IsNullOrEmpty(customer_ID))
                {
                    StringBuilder sbSql = new StringBuilder();
                    sbSql.AppendLine("SELECT COUNT(0) FROM CustBrand");
                    sbSql.AppendLine("WHERE Customer_ID=@Customer_ID");

                    DbCommand dbCmd = db.GetSqlStringCommand(sbSql.ToString());
                    db.AddInParameter(dbCmd, "Customer_ID", DbType.AnsiString, customer_ID);
                    dbCmd.Connection = DbConn;
                    IsCustBrand = ConvertService.ConvertToInt(dbCmd.ExecuteScalar()) >= 1;
                }
                #endregion

                #region -- 开始设置商品状态 --
                // 要插入的新字段(有些本身就已经有了,就不需要新加啦)
                dsGoods.Tables[0].Columns.Add("Status", typeof(int));
                // Status is added without a check, so an input table that already has a Status
                // column makes Add throw a DuplicateNameException.
                if (!dsGoods.Tables[0].Columns.Contains("Goods_Name"))
                    dsGoods.Tables[0].Columns.Add("Goods_Name", typeof(string));

                // 上传到SQL服务器(构造条件查询需要)
                string strTmpTable = DatabaseService.DataTableToSqlTmpTable(db, DbConn, dsGoods.Tables[0]);

                // 不需要设置客户品牌的客户,品牌满足当前操作员品牌权限
                string strSql = string.Format(@"UPDATE A SET A.Status=1
                        FROM [{0}] A
                            INNER JOIN Goods g ON a.Goods_No=g.Goods_No
                        WHERE EXISTS(SELECT 0 FROM RightBrand WHERE UserNo=@UserNo AND (Brand='全部' OR Brand=g.Brand))
                        {1}
                    ", strTmpTable, IsCustBrand ? "AND EXISTS(SELECT 0 FROM CustBrand WHERE Customer_ID=@Customer_ID AND (Brand=g.Brand))" : "");
                // Only permitted goods get Status 1; all other rows keep NULL rather than 0. A
                // "全部" entry in RightBrand grants every brand to the operator.
                DbCommand dbCommand = db.GetSqlStringCommand(strSql);
                db.AddInParameter(dbCommand, "UserNo", DbType.AnsiString, userNo);
                db.AddInParameter(dbCommand, "Customer_ID", DbType.AnsiString, customer_ID);
                dbCommand.Connection = DbConn;
                dbCommand.ExecuteNonQuery();

                // 获取商品名称(临时表不能写外连接)
                strSql = "UPDATE A SET Goods_Name = B.Goods_Name FROM [" + strTmpTable + "] A INNER JOIN Goods B ON A.Goods_No = B.Goods_No";
                // Only rows whose Goods_No exists in Goods get a name; other rows keep whatever
                // Goods_Name they already had.
                dbCommand = db.GetSqlStringCommand(strSql);
                dbCommand.Connection = DbConn;
                dbCommand.ExecuteNonQuery();

                // 筛选数据(会自动析构掉临时表)
                string sqlSelect = string.Format("SELECT * FROM [{0}]", strTmpTable);
                DbCommand dbSelect = db.GetSqlStringCommand(sqlSelect);
                dbSelect.Connection = DbConn;
                // The result is read from the temporary table. The caller's dsGoods gains the
                // Status and Goods_Name columns, but its rows are not filled in; the values appear
                // only in the returned DataSet.
                return db.ExecuteDataSet(dbSelect);
                #endregion
            }
        }

        /// <summary>
        /// 取得相关尺码对应的字段名称(返回名称为原始名称_和改名)
        /// </summary>
        /// <param name="goods_No">商品编码</param>
        /// <param name="size">尺码</param>
        /// <returns></returns>
        public static String GetSizeFieldName(string goods_No, string size)
        {
            // Size_Class links the goods to its size dictionary. If several rows match,
            // ExecuteScalar takes the first column of the first row.
            string str = @"SELECT FieldName FROM Goods g
                                INNER JOIN DictSize s ON g.Size_Class=s.Size_Class
                           WHERE g.Goods_No=@Goods_No AND s.Size=@Size
                ";
            // Unlike SelectByCustBrand, this runs a single command without managing a connection,
            // so each call opens its own.
            Database dataBase = DatabaseService.NewDatabase();
            DbCommand dbCmd = dataBase.GetSqlStringCommand(str);
            dataBase.AddInParameter(dbCmd, "Goods_No", DbType.AnsiString, goods_No);
            dataBase.AddInParameter(dbCmd, "Size", DbType.AnsiString, size);
            return ConvertService.ConvertToString(dataBase.ExecuteScalar(dbCmd));
        }

        #endregion 成员方法
    }
}
