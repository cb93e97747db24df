/*
 * Client-side gateway for goods data: look-ups by number, user, customer, barcode or help code,
 * plus standard prices, sizes, picture URLs, saving, deleting, paged finds and bulk imports.
 * Nearly every method packs any DataSet or DataTable argument into bytes, calls the matching
 * method on the object from Service.GetService(), then unpacks the reply into a DataSet, often
 * returning only its first table. Two methods instead build SQL condition text for
 * Torvoza.Com.Agent.Generic.GetTableData. The picture URL methods re-base returned URLs on
 * Service.ServiceUrl. No state is kept between calls.
 */
using System;
using System.Data;
using Torvoza.Core;

namespace Torvoza.Integrated.Agent
{
    public class Goods
    {
        /// <summary>
        /// 商品信息导出。
        /// </summary>
        /// <param name="dsCondition">导出条件,为null则查询全部</param>
        /// <returns>返回商品信息</returns>
        public static DataSet ExportBarCodeDetail(DataSet dsCondition)
        {
            // A null dsCondition is sent as a null byte array rather than as an empty DataSet.
            byte[] zipBytes = null;
            if (dsCondition != null)
                zipBytes = RegentZip.ZIP.CompressDS(dsCondition);
            byte[] bytes = Service.GetService().GoodsExportBarCodeDetail(zipBytes);
            // The whole unpacked DataSet is returned, not just its first table.
            return RegentZip.ZIP.DecompressDS(bytes);
        }

        /// <summary>
        /// 取商品标准零售价。
        /// </summary>
        /// <param name="dtGoods">商品无</param>
        /// <returns>商品标准零售价。</returns>
        public static DataTable GetGoodsStandardPrice(DataTable dtGoods)
        {
            // The table is wrapped in a new DataSet named "Goods" because CompressDS takes a
            // DataSet. A copy is added because a DataTable that already belongs to another DataSet
            // cannot be added to a second one; DataTableCollection.Add throws ArgumentException in
            // that case.
            DataSet dsGoods = new DataSet("Goods");
            // dtGoods must be non-null, since Copy is called on it without a check.
            dsGoods.Tables.Add(dtGoods.Copy());
            byte[] buf = Service.GetService().GoodsGetGoodsStandardPrice(RegentZip.ZIP.CompressDS(dsGoods));
            DataSet ds = RegentZip.ZIP.DecompressDS(buf);
            return ds.Tables[0];
        }

        /// <summary>
        /// Uses the same wrapping as the single-table overload, but customers and goods travel as
        /// two separately packed DataSets named "Customer" and "Goods" to
        /// GoodsGetGoodsStandardPriceEx.
        /// </summary>
        public static DataTable GetGoodsStandardPrice(DataTable dtCustomer, DataTable dtGoods)
        {
            DataSet dsCustomer = new DataSet("Customer");
            DataSet dsGoods = new DataSet("Goods");
            dsCustomer.Tables.Add(dtCustomer.Copy());
            dsGoods.Tables.Add(dtGoods.Copy());
            byte[] buf = Service.GetService().GoodsGetGoodsStandardPriceEx(RegentZip.ZIP.CompressDS(dsCustomer), RegentZip.ZIP.CompressDS(dsGoods));
            DataSet ds = RegentZip.ZIP.DecompressDS(buf);
            return ds.Tables[0];
        }

        /// <summary>
        /// 通过编号查询商品。
        /// </summary>
        /// <param name="goods_No">编号。</param>
        /// <returns>查询出来的信息。</returns>
        public static DataTable SelectByUser(string user, string goods_no)
        {
            // The reply is unpacked and only its first table is returned.
            byte[] buf = Service.GetService().GoodsSelectByUser(user, goods_no);
            DataSet dsResult = RegentZip.ZIP.DecompressDS(buf);
            return dsResult.Tables[0];
        }

        /// <summary>
        /// Adds customer_ID and calls GoodsSelectByCustBrandAndUser instead of GoodsSelectByUser;
        /// the reply is read the same way.
        /// </summary>
        public static DataTable SelectByUser(string user, string goods_no, string customer_ID)
        {
            byte[] buf = Service.GetService().GoodsSelectByCustBrandAndUser(user, goods_no, customer_ID);
            DataSet dsResult = RegentZip.ZIP.DecompressDS(buf);
            return dsResult.Tables[0];
        }

        /// <summary>
        /// 查询。
        /// </summary>
        /// <param name="goods_No">商品No，支持部分字符匹配。</param>
        /// <param name="customer_ID">客户ID。</param>
        /// <param name="columnNames">要查询的数据项名称。</param>
        /// <param name="dtGoods">查询列为空默认返回列。</param>
        /// <returns>符合条件的数据。</returns>
        public static DataTable Select(string goods_No, string customer_ID, DataTable dtGoods, string columnNames)
        {
            // dtGoods is optional: when it is null, no bytes are built and the service receives
            // null for the goods table.
            byte[] zipBytes = null;
            if (dtGoods != null)
            {
                // A copy is compressed, so the caller's table stays free.
                zipBytes = ZipService.CompressFromDataTable(dtGoods);
            }
            byte[] buf = Service.GetService().GoodsSelect(goods_No, customer_ID, zipBytes, columnNames);
            // A null reply is passed back as null instead of an empty table.
            if (buf == null)
                return null;
            DataSet dsResult = RegentZip.ZIP.DecompressDS(buf);
            return dsResult.Tables[0];
        }

        /// <summary>
        /// 查询。
        /// </summary>
        /// <param name="goods_No">商品No，支持部分字符匹配。</param>
        /// <param name="columnNames">要查询的数据项名称。</param>
        /// <param name="dtGoods">查询列为空默认返回列。</param>
        /// <returns>符合条件的数据。</returns>
        public static DataTable Select(string goods_No, DataTable dtGoods, string columnNames)
        {
            // Runs the same query with customer_ID set to the empty string.
            return Select(goods_No, "", dtGoods, columnNames);
        }

        /// <summary>
        /// 通过编号查询商品。
        /// </summary>
        /// <param name="goods_No">编号。</param>
        /// <returns>查询出来的信息。</returns>
        public static DataSet SelectByID(string goods_No)
        {
            // Returns the whole unpacked DataSet rather than a single table.
            byte[] buf = Service.GetService().GoodsSelectByID(goods_No);
            return RegentZip.ZIP.DecompressDS(buf);
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="helpRemember">助记码</param>
        /// <param name="customer_ID">客户ID</param>
        /// <param name="userNo">用户编号</param>
        /// <returns>查询出来的信息</returns>
        public static DataSet SelectByHelpRemember(string helpRemember, string customer_ID, string userNo)
        {
            // In this method the fourth service argument is the constant false, so callers cannot
            // change it from here.
            byte[] buf = Service.GetService().GoodsSelectByHelpRemember(helpRemember, customer_ID, userNo, false);
            return RegentZip.ZIP.DecompressDS(buf);
        }

        /// <summary>
        /// 保存商品信息
        /// </summary>
        /// <param name="ds">需要保存的DataSet。</param>
        /// <param name="isModify">是否修改，true=修改，false=新增。</param>
        /// <param name="goods_No">要修改或删除的Goods_No。</param>
        /// <param name="userNo">操作员工。</param>
        /// <returns>保存成功返回商品编号，否则返回空字符串。</returns>
        public static string Save(DataSet ds, bool isModify, string goods_No, string userNo)
        {
            // The whole DataSet is packed with CompressDS, and the goods number returned by
            // GoodsSave is passed back as is.
            byte[] buf = RegentZip.ZIP.CompressDS(ds);
            return Service.GetService().GoodsSave(buf, isModify, goods_No, userNo);
        }

        /// <summary>
        /// 删除商品信息
        /// </summary>
        /// <param name="goods_No">商品编号</param>
        /// <param name="usrNo">用户编号</param>
        /// <returns>总是返回0</returns>
        public static int DeleteByID(string goods_No, string usrNo)
        {
            return Service.GetService().GoodsDeleteByID(goods_No, usrNo);
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="dsFindCondition">查询条件</param>
        /// <returns>查询出来的信息</returns>
        public static DataSet Find(DataSet dsFindCondition)
        {
            // Find, FindByPageIndex and FindCount all take the same condition DataSet. Find packs
            // it with RegentZip.ZIP.CompressDS, while the paged and count calls use
            // ZipService.CompressFromDataSet.
            byte[] buf = RegentZip.ZIP.CompressDS(dsFindCondition);
            byte[] result = Service.GetService().GoodsFind(buf);
            return RegentZip.ZIP.DecompressDS(result);
        }

        /// <summary>
        /// 分页查询
        /// </summary>
        /// <param name="dsFindCondition">查询条件</param>
        /// <param name="pageIndex">页码。</param>
        /// <param name="pageSize">每页记录数。</param>
        /// <returns>查询出来的信息</returns>
        public static DataSet FindByPageIndex(DataSet dsFindCondition, int pageIndex, int pageSize)
        {
            // A caller can get the total with FindCount and then fetch each page. pageIndex and
            // pageSize go unchanged to GoodsFindByPageIndex, and the reply is unpacked with
            // ZipService.Decompress2DataSet.
            byte[] buf = ZipService.CompressFromDataSet(dsFindCondition);
            byte[] result = Service.GetService().GoodsFindByPageIndex(buf, pageIndex, pageSize);
            return ZipService.Decompress2DataSet(result);
        }

        /// <summary>
        /// 查询总记录数。
        /// </summary>
        /// <param name="dsFindCondition">查询条件</param>
        /// <returns>返回总记录数</returns>
        public static int FindCount(DataSet dsFindCondition)
        {
            byte[] buf = ZipService.CompressFromDataSet(dsFindCondition);
            // Only an int crosses back, so no reply is unpacked.
            return Service.GetService().GoodsFindCount(buf);
        }

        /// <summary>
        /// 根据客户编号、userNo以及商品编号查找商品是否已存在
        /// </summary>
        /// <param name="customer_ID">客户编号</param>
        /// <param name="userNo">用户编号</param>
        /// <param name="goods_No">商品编号</param>
        /// <returns>存在返回true，否则返回false</returns>
        public static bool IsExistByCustBrand(string customer_ID, string userNo, string goods_No)
        {
            return Service.GetService().IsExistGoodsByCustBrand(customer_ID, userNo, goods_No);
        }

        /// <summary>
        /// 根据商品编号取得尺码列表。
        /// </summary>
        /// <param name="goods_No">商品编号。</param>
        /// <returns>尺码列表。</returns>
        public static string[] GetGoodsSizeList(string goods_No)
        {
            // This overload gets a plain string array back from the service, so nothing is
            // unpacked.
            return Service.GetService().GetGoodsSizeList(goods_No);
        }

        /// <summary>
        /// 从List中获取商品尺码信息。
        /// </summary>
        /// <param name="dsGoods">多个商品尺码Ｌｉｓｔ。</param>
        /// <returns></returns>
        public static DataSet GetGoodsSizeList(DataSet dsGoods)
        {
            // The DataSet overload handles many goods in one call: a null dsGoods sends null
            // bytes, and a null reply returns null.
            byte[] zipBytes = null;
            if (dsGoods != null)
                zipBytes = RegentZip.ZIP.CompressDS(dsGoods);
            byte[] buf = Service.GetService().GetGoodsSizeListEx(zipBytes);
            if (buf == null)
                return null;
            return RegentZip.ZIP.DecompressDS(buf);
        }

        /// <summary>
        /// 补充商品的价格，颜色等资料。
        /// </summary>
        /// <param name="dsCondition"></param>
        /// <returns></returns>
        public static DataSet SearchData(DataSet dsCondition)
        {
            // Both SearchData overloads handle null the same way: a null condition becomes null
            // bytes, and a null reply becomes a null result.
            byte[] zipBytes = null;
            if (dsCondition != null)
                zipBytes = RegentZip.ZIP.CompressDS(dsCondition);
            byte[] buf = Service.GetService().GoodsSearchData(zipBytes);
            if (buf == null)
                return null;
            return RegentZip.ZIP.DecompressDS(buf);
        }

        /// <summary>
        /// 查询商品颜色编码, 颜色名称。
        /// </summary>
        /// <param name="dsCondition">查询条件。当Table中无行时，查询DictGoodsColor全部数据</param>
        /// <param name="columns">查询项字符串</param>
        /// <param name="IsDistinct">是否排除重复项</param>
        /// <returns></returns>
        public static DataSet SearchData(DataSet dsCondition, string columns, bool IsDistinct)
        {
            byte[] zipBytes = null;
            if (dsCondition != null)
                zipBytes = RegentZip.ZIP.CompressDS(dsCondition);
            // columns and IsDistinct are passed unchanged, alongside the packed condition, to
            // GoodsSearchDataEx.
            byte[] buf = Service.GetService().GoodsSearchDataEx(zipBytes, columns, IsDistinct);
            if (buf == null)
                return null;
            return RegentZip.ZIP.DecompressDS(buf);
        }

        /// <summary>
        /// 取得商品图片url。
        /// </summary>
        /// <param name="GoodsNo">商品编号</param>
        /// <returns></returns>
        public static string GetGoodsPictureUrl(string GoodsNo)
        {
            // The returned URL is re-based: the text after "/GoodsPicture/" is kept and joined to
            // Service.ServiceUrl.
            string urlPrefix = Service.GetService().GoodsGetGoodsPictureUrl(GoodsNo);
            // A null, empty or whitespace-only value is returned exactly as it came.
            if (!string.IsNullOrWhiteSpace(urlPrefix))
            {
                // Example: "base/app/GoodsPicture/A01.jpg" splits into "base/app" and "A01.jpg",
                // giving Service.ServiceUrl + "/GoodsPicture/A01.jpg". Without "/GoodsPicture/"
                // the split yields one element and the URL is returned unchanged. With two
                // occurrences, only the text between them is kept.
                string[] urlPrefixElms = urlPrefix.Split(new string[] { "/GoodsPicture/" }, StringSplitOptions.None);
                if (urlPrefixElms.Length > 1)
                    urlPrefix = Service.ServiceUrl + "/GoodsPicture/" + urlPrefixElms[1];
            }
            return urlPrefix;
        }

        /// <summary>
        /// 取得商品图片url。
        /// </summary>
        /// <param name="GoodsNo">商品编号</param>
        /// <returns></returns>
        public static DataSet GetGoodsPictureUrlEx(string GoodsNo)
        {
            // A null reply returns null. Otherwise every row's URL column is rewritten in place
            // with the same re-basing rule as GetGoodsPictureUrl.
            byte[] value = Service.GetService().GoodsGetGoodsPictureUrlEx(GoodsNo);
            if (value != null)
            {
                DataSet ds = RegentZip.ZIP.DecompressDS(value);
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // The cell is read through ConvertService.ConvertToString, and a blank result
                    // leaves the row untouched.
                    string url = ConvertService.ConvertToString(dr["URL"]);
                    if (!string.IsNullOrWhiteSpace(url))
                    {
                        string[] url_elms = url.Split(new string[] { "/GoodsPicture/" }, StringSplitOptions.None);
                        if (url_elms.Length > 1)
                        {
                            url = Service.ServiceUrl + "/GoodsPicture/" + url_elms[1];
                            // The new URL is written back into the row, so callers see the
                            // re-based value in the returned DataSet.
                            dr["URL"] = url;
                        }
                    }
                }
                return ds;
            }
            return null;
        }


        /// <summary>
        /// The three barcode overloads pack dsBarcode the same way: a null dsBarcode sends null
        /// bytes, and a null reply returns null. This one sends stock and isSaveToTemplate to
        /// GetGoodsInfoByBarcode.
        /// </summary>
        public static DataSet GetGoodsInfoByBarcode(string userNo, string customerId, DataSet dsBarcode, bool stock, bool isSaveToTemplate)
        {
            byte[] zipBytes = null;
            if (dsBarcode != null)
                zipBytes = RegentZip.ZIP.CompressDS(dsBarcode);
            byte[] buf = Service.GetService().GetGoodsInfoByBarcode(userNo, customerId, zipBytes, stock, isSaveToTemplate);
            if (buf == null)
                return null;
            return RegentZip.ZIP.DecompressDS(buf);
        }

        /// <summary>
        /// The widest overload adds warehouseNo, isCheckStock, isCheckCStock, isPriceByBatch,
        /// intType and labelstatus, and forwards all of them unchanged to
        /// GetGoodsInfoByBarcodeByMode.
        /// </summary>
        public static DataSet GetGoodsInfoByBarcode(string userNo, string customerId, string warehouseNo, DataSet dsBarcode, bool isCheckStock, bool isCheckCStock, bool isSaveToTemplate, bool isPriceByBatch, int intType, string labelstatus)
        {
            byte[] zipBytes = null;
            if (dsBarcode != null)
                zipBytes = RegentZip.ZIP.CompressDS(dsBarcode);
            byte[] buf = Service.GetService().GetGoodsInfoByBarcodeByMode(userNo, customerId, warehouseNo, zipBytes, isCheckStock, isCheckCStock, isSaveToTemplate, isPriceByBatch, intType, labelstatus);
            if (buf == null)
                return null;
            return RegentZip.ZIP.DecompressDS(buf);
        }

        /// <summary>
        /// Same as the widest overload but without intType and labelstatus, and it calls
        /// GetGoodsInfoByBarcodeEx instead.
        /// </summary>
        public static DataSet GetGoodsInfoByBarcode(string userNo, string customerId, string warehouseNo, DataSet dsBarcode, bool isCheckStock, bool isCheckCStock, bool isSaveToTemplate, bool isPriceByBatch)
        {
            byte[] zipBytes = null;
            if (dsBarcode != null)
                zipBytes = RegentZip.ZIP.CompressDS(dsBarcode);
            byte[] buf = Service.GetService().GetGoodsInfoByBarcodeEx(userNo, customerId, warehouseNo, zipBytes, isCheckStock, isCheckCStock, isSaveToTemplate, isPriceByBatch);
            if (buf == null)
                return null;
            return RegentZip.ZIP.DecompressDS(buf);
        }

        public static byte[] GetGoodsPicture(string goods_No)
        {
            // The picture comes back as raw bytes and is returned without unpacking.
            return Service.GetService().GetGoodsPicture(goods_No);
        }

        /// <summary>
        /// 商品资料查询--品牌
        /// </summary>
        /// <returns></returns>
        public static DataSet SelectBrand(string userNo)
        {
            // Reads Brand from DictBrand, keeping only brands that have a matching RightBrand row
            // for the user. A row with Brand '全部' matches every brand; otherwise the brand must be
            // equal. Single quotes in userNo are doubled so they stay inside the quoted SQL
            // literal. A null userNo throws NullReferenceException at Replace.
            return Torvoza.Com.Agent.Generic.GetTableData("DictBrand", "Brand", string.Format("AND EXISTS(SELECT 0 FROM RightBrand WHERE UserNo='{0}' AND (Brand='全部' OR Brand=DictBrand.Brand))",
                userNo.Replace("'", "''")));
        }

        /// <summary>
        /// 商品资料查询
        /// </summary>
        /// <param name="user"></param>
        /// <param name="goods_no"></param>
        /// <returns></returns>
        public static DataSet SelectDataByRight(string user, string goods_no)
        {
            // A null reply gives null.
            byte[] buf = Service.GetService().GoodsSelectDataByRight(user, goods_no);
            if (buf == null)
                return null;
            return RegentZip.ZIP.DecompressDS(buf);
        }

        public static DataSet SelectByCustBrand(string customer_ID, string userNo, DataSet dsGoods)
        {
            byte[] zipBytes = null;
            if (dsGoods != null)
                zipBytes = RegentZip.ZIP.CompressDS(dsGoods);
            // dsGoods is optional; a null value sends null bytes to GoodsSelectByCustBrand.
            byte[] buf = Service.GetService().GoodsSelectByCustBrand(customer_ID, userNo, zipBytes);
            if (buf == null)
                return null;
            return RegentZip.ZIP.DecompressDS(buf);
        }

        /// <summary>
        /// 商品选择特殊处理
        /// </summary>
        /// <param name="user"></param>
        /// <returns></returns>
        public static DataSet SelectByBrandRight(string user, string columnNames)
        {
            // Applies the same RightBrand rule as SelectBrand, but to Goods.Brand. It adds
            // ISNULL(ShutOut, 0) = 0, so goods with a non-zero ShutOut are left out. columnNames
            // is inserted as given, and a null user throws at Replace.
            return Torvoza.Com.Agent.Generic.GetTableData("Goods", columnNames, string.Format("AND EXISTS(SELECT 0 FROM RightBrand WHERE (Brand='全部' OR Brand=Goods.Brand) AND UserNo='{0}') \r\n                            AND ISNULL(ShutOut, 0) = 0",
                user.Replace("'", "''")));
        }

        /// <summary>
        /// 导入数据库中没有的商品信息。
        /// </summary>
        /// <param name="dsGoods">数据源</param>
        public static void ImportGoods(DataSet dsGoods)
        {
            // ImportGoods packs with CompressDS, while ImportNewGoods and ImportAllGoods use
            // ZipService.CompressBigData. None of the three returns anything to the caller.
            byte[] zipBytes = null;
            if (dsGoods != null)
                zipBytes = RegentZip.ZIP.CompressDS(dsGoods);
            Service.GetService().GoodsImportGoods(zipBytes);
        }

        /// <summary>
        /// 导入新数据库的商品信息。
        /// </summary>
        /// <param name="dsGoods">数据源</param>
        public static void ImportNewGoods(DataSet dsGoods)
        {
            byte[] zipBytes = null;
            if (dsGoods != null)
                zipBytes = ZipService.CompressBigData(dsGoods);
            Service.GetService().GoodsImportNewGoods(zipBytes);
        }

        /// <summary>
        /// 导入新数据库的商品信息。
        /// </summary>
        /// <param name="dsGoods">数据源</param>
        public static void ImportAllGoods(DataSet dsGoods)
        {
            byte[] zipBytes = null;
            if (dsGoods != null)
                zipBytes = ZipService.CompressBigData(dsGoods);
            Service.GetService().GoodsImportAllGoods(zipBytes);
        }

        /// <summary>
        /// 导入颜色。
        /// </summary>
        /// <param name="dsDictGoodsColor"></param>
        /// <returns></returns>
        public static DataSet ImportDictGoodsColor(DataSet dsDictGoodsColor, string userNo)
        {
            // A null dsDictGoodsColor is sent as null bytes.
            byte[] buffer = null;
            if (dsDictGoodsColor != null)
                buffer = ZipService.CompressFromDataSet(dsDictGoodsColor);

            // The service reply goes straight to ZipService.Decompress2DataSet, and the resulting
            // DataSet is returned whole.
            return ZipService.Decompress2DataSet(Service.GetService().GoodsImportDictGoodsColor(buffer, userNo));
        }
    }
}
