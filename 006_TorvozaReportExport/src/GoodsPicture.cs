/*
 * Fills the picture column of a report DataTable with image bytes, looked up per row by goods
 * number and, when a colour column exists, by colour id. WritePictureToDataTable finds the
 * goods-number and colour columns by exact name or by the last '#'-separated part of a column
 * name, then calls GetGoodsPictureData for each row. That method checks a per-instance list of
 * goods numbers known to have no pictures, then a static cache shared by all instances, and only
 * then queries Goods.GetGoodsPictureEx and converts the rows with ConvertToPictureData. When
 * downloading, bytes come from a local copy found by GetLocalPictureFile, or else from the remote
 * URL.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Data;
using Torvoza.Common;
using Torvoza.Core;
using Torvoza.Fgs.DAL;
using System.Configuration;

namespace Torvoza.Report.Export {
    /// <summary>
    /// One picture record of a goods item; Picture and IsImg are filled only on a downloading
    /// lookup.
    /// </summary>
    public class PictureData {
        public Int32 Type { get; set; }
        public String FileName { get; set; }
        public String Url { get; set; }
        public String Description { get; set; }
        public String Color { get; set; }
        public Byte[] Picture { get; set; }
        public bool IsImg { get; set; }
    }

    public class GoodsPicture {
        /// <summary>
        /// ServerAspose uses the same name to find and draw the picture column, so both classes
        /// must agree on it.
        /// </summary>
        public const string PICTURE_FIELDNAME = "图片";

        public string GoodsNoFieldName { get; set; }
        public string ColorIdFieldName { get; set; }
        /// <summary>
        /// Goods numbers whose lookup found no records; later rows with the same number skip the
        /// query. Unlike the picture cache, this list belongs to one instance.
        /// </summary>
        public List<string> lsNotExistsGoodsPicture = new List<string>();

        public GoodsPicture()
        {
            GoodsNoFieldName = "货号";
            ColorIdFieldName = "颜色编号";
        }

        /// <summary>
        /// 同时根据货号和颜色编号获取图片数据，并写入指定的DataTable
        /// </summary>
        /// <param name="data"></param>
        public void WritePictureToDataTable(DataTable data)
        {
            // With no picture column the table is left untouched.
            if (!data.Columns.Contains(PICTURE_FIELDNAME))
                return;

            // Falls back to a column such as "Detail#" followed by GoodsNoFieldName, taking the
            // first such column in column order.
            string goodsNoField = data.Columns.Contains(GoodsNoFieldName) ? GoodsNoFieldName :
                data.Columns.Cast<DataColumn>().FirstOrDefault(column => column.ColumnName.Contains("#") && column.ColumnName.Split(new[] { '#' }).LastOrDefault() == GoodsNoFieldName)?.ColumnName;

            if (string.IsNullOrWhiteSpace(goodsNoField))
                return;

            try {
                // The colour column is optional and is resolved the same way; without it every
                // lookup uses an empty colour id.
                string colorIdField = data.Columns.Contains(ColorIdFieldName) ? ColorIdFieldName :
                    data.Columns.Cast<DataColumn>().FirstOrDefault(column => column.ColumnName.Contains("#") && column.ColumnName.Split(new[] { '#' }).LastOrDefault() == ColorIdFieldName)?.ColumnName;

                // 颜色可能为空
                bool isNoColor = !string.IsNullOrWhiteSpace(colorIdField);
                // The list is a public field, so a caller may have set it to null.
                if (lsNotExistsGoodsPicture == null) {
                    lsNotExistsGoodsPicture = new List<string>();
                }

                foreach (DataRow dr in data.Rows) {
                    string goods_No = ConvertService.ConvertToString(dr[goodsNoField]).Trim();
                    string colorID = "";
                    if (isNoColor)
                        colorID = ConvertService.ConvertToString(dr[colorIdField]).Trim();

                    // download is always true here, so the file branch below runs only when a
                    // record has no bytes; a record with bytes that are not an image leaves the
                    // cell unset.
                    bool download = true;

                    // Null means the goods number has no picture records, and the row is skipped.
                    PictureData item = GetGoodsPictureData(goods_No, colorID, true, download);
                    if (item == null) {
                        continue;
                    }

                    try {
                        if (download && item.Picture != null) {
                            if (item.IsImg) {
                                dr[PICTURE_FIELDNAME] = item.Picture;
                            }
                        }
                        else {
                            using (Image image = Image.FromFile(item.Url)) {
                                dr[PICTURE_FIELDNAME] = GenericCommon.ImageToBytes(image);
                            }
                        }
                    }
                    catch (Exception ex) {
                        // A failed conversion is logged with its URL, the cell stays empty and the
                        // loop goes on to the next row.
                        LoggingService.Error("URL:" + item.Url + " ,导出转换图片失败。" + ex.ToString());
                    }
                }

            }
            catch (Exception ex) {
                // Exceptions outside the per-row try, for example from a download inside
                // GetGoodsPictureData, end processing of all remaining rows and are only logged.
                LoggingService.Error(ex.ToString());
            }

        }

        /// <summary>
        /// 获取货品的某个颜色图片记录（颜色可选，如为空则优先使用细货图片）
        /// </summary>
        /// <param name="goods_No">货号</param>
        /// <param name="colorID">颜色ID（为空则取细货图片）</param>
        /// <returns>返回符合条件的记录，如无匹配颜色则返回对应优先级最高的记录</returns>
        public PictureData GetGoodsPictureData(string goods_No, string colorID, bool isLikeMatch = true, bool download = false)
        {
            // remoteMode takes the same value as download.
            return GetGoodsPictureData(goods_No, colorID, isLikeMatch, download, download);
        }

        public PictureData GetGoodsPictureData(string goods_No, string colorID, bool isLikeMatch, bool download, bool remoteMode)
        {
            // Goods numbers already known to have no pictures return null without a query.
            if (lsNotExistsGoodsPicture.Contains(goods_No)) {
                return null;
            }

            var pic = GetGoodsPictureData(goods_No, download, remoteMode);
            if (pic == null) {
                lsNotExistsGoodsPicture.Add(goods_No);
                return null;
            }

            //找颜色对应的记录，但仍是细货图片  (货号唯一确定，则type=1|2都可以代表细货图片)
            if (!String.IsNullOrWhiteSpace(colorID)) {
                // Exact colour match: a Type 2 record whose trimmed Description equals the trimmed
                // colour id.
                var tempPic = pic.FirstOrDefault(x => x.Value.Description.Trim() == colorID.Trim()
                                                    && x.Value.Type == 2);

                if (tempPic.Value != null) {
                    return tempPic.Value;
                }
            }


            //先做模糊查询  针对没有货颜色ID  但有颜色全称 模糊查询
            if (isLikeMatch) {
                if (!String.IsNullOrWhiteSpace(colorID)) {
                    // Keeps every record whose Type is not 2, because the exact Type 2 match
                    // already failed, and returns the lowest Type. Example: records Type 1 and
                    // Type 2 with another colour, colour id not matching; the Type 1 record is
                    // returned. If only non-matching Type 2 records exist, the default pair's
                    // Value is null and null is returned.
                    return pic.Where(x => (x.Value.Description.Trim() == colorID.Trim() && x.Value.Type == 2) || x.Value.Type != 2)
                        .OrderBy(x => x.Value.Type).FirstOrDefault().Value;
                }

                // Without a colour id, the record with the lowest Type wins.
                var tempPic = pic.OrderBy(x => x.Value.Type).FirstOrDefault();

                if (tempPic.Value != null) {
                    return tempPic.Value;
                }
            }

            // 取第一条记录
            return pic.First().Value;
        }

        /// <summary>
        /// 获取货品的所有图片记录
        /// </summary>
        /// <param name="goods_No">货号</param>
        /// <returns>返回所有货图片，如无则返回null</returns>
        public Dictionary<string, PictureData> GetGoodsPictureData(string goods_No, bool download = false)
        {
            return GetGoodsPictureData(goods_No, download, download);
        }

        public Dictionary<string, PictureData> GetGoodsPictureData(string goods_No, bool download, bool remoteMode)
        {
            // A cache hit made by an earlier non-downloading call has no bytes yet; a downloading
            // call fills them in place, so the cached entries are updated.
            if (PictureCachData.ContainsKey(goods_No)) {
                if (download) {
                    Dictionary<string, PictureData> pics = PictureCachData[goods_No];
                    foreach (string key in pics.Keys) {
                        if (pics[key].Picture == null) {
                            if (!String.IsNullOrEmpty(pics[key].Url)) {
                                var localPath = GetLocalPictureFile(pics[key].Url);
                                if (!string.IsNullOrWhiteSpace(localPath)) {
                                    pics[key].Picture = File.ReadAllBytes(localPath);
                                }
                                else if (CommonService.ExistsRemoteFile(pics[key].Url)) {
                                    pics[key].Picture = new WebClient().DownloadData(pics[key].Url);
                                }
                                // Set even when no file was found, so IsImg is then computed from
                                // null.
                                pics[key].IsImg = GenericCommon.BytesToImage(pics[key].Picture) != null;
                            }
                        }
                    }
                }

                return PictureCachData[goods_No];
            }

            DataSet picSet;

            // remoteMode is passed through unchanged to the query.
            picSet = Goods.GetGoodsPictureEx(goods_No, remoteMode);

            //没有图片
            if (picSet == null || picSet.Tables[0].Rows.Count == 0)
                return null;

            // 数据转换  放入对象
            Dictionary<string, PictureData> tempSource = ConvertToPictureData(picSet.Tables[0]);

            if (download) {
                byte[] temp = null;
                // Each record gets Picture set, null when it has no URL or no local or remote file
                // was found.
                foreach (string key in tempSource.Keys) {
                    temp = null;
                    if (!String.IsNullOrEmpty(tempSource[key].Url)) {
                        var localPath = GetLocalPictureFile(tempSource[key].Url);
                        if (!string.IsNullOrWhiteSpace(localPath)) {
                            temp = File.ReadAllBytes(localPath);
                        }
                        else if (CommonService.ExistsRemoteFile(tempSource[key].Url)) {
                            temp = new WebClient().DownloadData(tempSource[key].Url);
                        }
                    }

                    tempSource[key].Picture = temp;
                    tempSource[key].IsImg = GenericCommon.BytesToImage(temp) != null;
                }
            }
            // The key is absent here because of the check above; entries stay cached for the life
            // of the process and are shared by every instance.
            PictureCachData.Add(goods_No, tempSource);

            return PictureCachData[goods_No];
        }

        static Dictionary<String, Dictionary<string, PictureData>> PictureCachData =
            new Dictionary<string, Dictionary<string, PictureData>>();

        /// <summary>
        /// 获取货号图片的本地目录(GoodsPicture)
        /// 有该文件则返回该文件路径
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        private string GetLocalPictureFile(string url)
        {
            if (!string.IsNullOrWhiteSpace(url)) {
                // The directory name comes from the GoodsPictureDir app setting and defaults to
                // GoodsPicture.
                var localStr = ConfigurationManager.AppSettings["GoodsPictureDir"] ?? "GoodsPicture";
                // Example: url "pics/GoodsPicture/a/b.jpg" splits into "pics/" and "/a/b.jpg",
                // giving the base directory plus "\GoodsPicture/a/b.jpg". Only the part after the
                // first occurrence of the name is used.
                string[] picspace = url.Split(new[] { localStr }, StringSplitOptions.RemoveEmptyEntries);
                if (picspace.Length > 1) {
                    string tempurl = AppDomain.CurrentDomain.BaseDirectory.TrimEnd().TrimEnd('\\') + "\\" + localStr.TrimEnd().TrimEnd('/').TrimEnd('\\') + picspace[1];
                    if (File.Exists(tempurl)) {
                        return tempurl;
                    }
                }
            }
            // An empty result makes the callers fall back to the remote URL.
            return String.Empty;
        }

        #region DataTable至DicPictureData转换

        /// <summary>
        /// Reads the columns Type, FileName, URL, Description and Color from each row, so a table
        /// without them throws; Picture and IsImg are left unset.
        /// </summary>
        public Dictionary<String, PictureData> ConvertToPictureData(DataTable table)
        {
            Dictionary<String, PictureData> items = new Dictionary<string, PictureData>();
            foreach (DataRow dr in table.Rows) {
                PictureData item = new PictureData();
                item.Type = ConvertService.ConvertToInt(dr["Type"]);
                item.FileName = ConvertService.ConvertToString(dr["FileName"]);
                item.Url = ConvertService.ConvertToString(dr["URL"]);
                item.Description = ConvertService.ConvertToString(dr["Description"]);
                item.Color = ConvertService.ConvertToString(dr["Color"]);
                // Keyed by Description, which the colour lookups compare against. Only the first
                // row with a given Description is kept.
                if (!items.ContainsKey(item.Description))
                    items.Add(item.Description, item);
            }
            return items;
        }
        #endregion
    }
}
