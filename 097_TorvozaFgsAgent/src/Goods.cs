/*
 * Static wrappers for goods data, mostly on the Fgs service and in two cases on the common
 * service. Each method packs its DataSet or DataTable arguments into compressed byte frames and
 * calls one remote method obtained from Service. It then unpacks the reply into a DataSet, its
 * first table, or a plain value. The class keeps no state of its own, so methods can be called in
 * any order. Many methods turn a null input into a null frame and a null reply into a null result.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web.Services.Protocols;

using Torvoza.Core;
using RegentZip;

namespace Torvoza.Fgs.Agent
{
    /// <summary>
    /// 货品资料处理
    /// </summary>
    public partial class Goods
    {
        /// <summary>
        /// 导出未同步的条码信息
        /// </summary>
        /// <param name="dsCondition">要导出的条码，如果没有给定条码则获取服务器累计未传输的条码</param>
        /// <returns></returns>
        public static DataSet ExportBarCodeDetail(DataSet dsCondition)
        {
            // Compression is skipped for a null dsCondition, and the null frame itself is how the
            // no-condition case reaches the service.
            byte[] inData = null;
            if (dsCondition != null) inData = ZIP.CompressDS(dsCondition);

            byte[] outData = Service.GetFgsService().GoodsExportBarCodeDetail(inData);

            return ZIP.DecompressDS(outData);
        }

        /// <summary>
        /// 获取货品的标准价格 (列: Goods_No,BarCode,...,Price)
        /// </summary>
        /// <param name="dtGoods">货品表</param>
        /// <returns></returns>
        public static DataTable GetGoodsStandardPrice(DataTable dtGoods)
        {
            // The caller's table is copied before it is added, because ADO.NET throws
            // ArgumentException when a table already owned by another DataSet is added to a second
            // one. The copy also leaves dtGoods untouched. A null dtGoods throws
            // NullReferenceException at Copy.
            DataSet dsIn = new DataSet("Goods");
            dsIn.Tables.Add(dtGoods.Copy());

            byte[] outData = Service.GetFgsService().GoodsGetGoodsStandardPrice(ZIP.CompressDS(dsIn));
            DataSet ds = ZIP.DecompressDS(outData);
            return ds.Tables[0];
        }

         /// <summary>
        /// 根据客户和货品，获取货品的标准价格 (列: Goods_No,Code...,Goods_No.BarCode,...,Price)
        /// </summary>
        /// <param name="dtCustomer">客户表</param>
        /// <param name="dtGoods">货品表</param>
        /// <returns></returns>
		public static DataTable GetGoodsStandardPrice(DataTable dtCustomer,DataTable dtGoods)
		{
            // Customer and goods tables travel as two separate compressed frames, each in its own
            // set. Both inputs are copied for the same reason as in the one-table overload, and a
            // null table fails at Copy.
            DataSet dsIn1 = new DataSet("Customer");

            DataSet dsIn2 = new DataSet("Goods");
            dsIn1.Tables.Add(dtCustomer.Copy());
            dsIn2.Tables.Add(dtGoods.Copy());

			byte[] outData= Service.GetFgsService().GoodsGetGoodsStandardPriceEx(ZIP.CompressDS(dsIn1),ZIP.CompressDS(dsIn2));
            DataSet ds=ZIP.DecompressDS(outData);
			return ds.Tables[0];
		}


		/// <summary>
		/// 获取用户权限内的货品结存记录
		/// </summary>
		/// <param name="user">操作员编号</param>
		/// <param name="goods_no">货品编号</param>
		/// <returns>权限内货品记录表</returns>
		public static DataTable SelectByUser(string user, string goods_no)
		{
            // The reply is decompressed and only its first table is returned.
            byte[] outData = Service.GetFgsService().GoodsSelectByUser(user, goods_no);
            DataSet ds = ZIP.DecompressDS(outData);

            return ds.Tables[0];
		}

        /// <summary>
        /// Same shape as the two-argument overload, but it calls GoodsSelectByCustBrandAndUser,
        /// which also receives customer_ID.
        /// </summary>
        public static DataTable SelectByUser(string user, string goods_no,string customer_ID)
        {
            byte[] outData = Service.GetFgsService().GoodsSelectByCustBrandAndUser(user, goods_no, customer_ID);
            DataSet ds = ZIP.DecompressDS(outData);

            return ds.Tables[0];
        }

        /// <summary>
		/// 获取指定的货品编号的货品资料（条形码也可能是货品编号）(dtGoods为空) or (dtGoods为空,columnNames 为 Goods_No,ID,ShutOut)
		/// </summary>
		/// <param name="goods_No">货品编号,如果为空则获取所有货品.</param>
        /// <param name="customer_ID">客户代码</param>
        /// <returns></returns>
        public static DataTable Select(string goods_No, string customer_ID, DataTable dtGoods, string columnNames)
        {
            // dtGoods is optional: when it is null, no frame is sent and only goods_No,
            // customer_ID and columnNames reach the service. The table is compressed directly with
            // ZipService rather than being wrapped in a DataSet for ZIP.
            byte[] dataFrame = null;
            if (dtGoods != null)
            {
                dataFrame = ZipService.CompressFromDataTable(dtGoods);
            }

            byte[] outData = Service.GetFgsService().GoodsSelect(goods_No, customer_ID, dataFrame, columnNames);

            // A null reply is returned as null rather than decompressed, so callers must check the
            // result before use.
            if (outData == null) return null;

            DataSet dsResult = ZIP.DecompressDS(outData);
            return dsResult.Tables[0];
        }

        /// <summary>
        /// Shorthand that passes an empty customer_ID to the four-argument overload.
        /// </summary>
        public static DataTable Select(string goods_No, DataTable dtGoods, string columnNames)
        {
            return Select(goods_No, "", dtGoods, columnNames);
        }


        /// <summary>
		/// 根据编号获取货品资料
		/// </summary>
		/// <param name="goods_No">货品编号</param>
		/// <returns>货品资料</returns>
		public static DataSet SelectByID(string goods_No)
		{
			// The whole decompressed set is returned, not only its first table.
			byte[] outData = Service.GetFgsService().GoodsSelectByID(goods_No);
			return ZIP.DecompressDS(outData);
		}

		/// <summary>
		/// 保存货品资料
		/// </summary>
		/// <param name="ds">货品记录集</param>
		/// <param name="isModify">是否为修改原来货品记录？如果不是则保存新货品</param>
		/// <param name="goods_No">要保存的货品编号，要求该编号在货品表中不存在</param>
		/// <param name="userNo">保存记录的操作员</param>
        public static string Save(DataSet ds, bool isModify, string goods_No, string userNo)
        {
            byte[] inData = ZIP.CompressDS(ds);
            // The string produced by GoodsSave is handed back unchanged.
            return Service.GetFgsService().GoodsSave(inData, isModify, goods_No, userNo);
        }

		/// <summary>
		/// 根据编号删除记录
		/// </summary>
		/// <param name="goods_No">要删除的货品编号</param>
		/// <param name="usrNo">操作员编号</param>
		/// <returns>删除记录个数</returns>
		public static int DeleteByID(string goods_No, string usrNo)
		{
			return Service.GetFgsService().GoodsDeleteByID(goods_No, usrNo);
		}

		/// <summary>
		/// 按查找条件返回相应的货品记录集
		/// </summary>
		/// <param name="dsFindCondition">查找条件</param>
		/// <returns>满足查找条件的货品记录集</returns>
		public static DataSet Find(DataSet dsFindCondition)
		{
			// Find compresses with ZIP, while FindByPageIndex and FindCount use Core.ZipService.
			// Each method decompresses its reply with the same library that packed its request.
			byte[] inData = ZIP.CompressDS(dsFindCondition);
            byte[] outData = Service.GetFgsService().GoodsFind(inData);

            return ZIP.DecompressDS(outData);
		}

        /// <summary>
        /// 按查找条件返回相应的分页货品记录集 {2E96E047-5978-4cf8-9932-3754CCB9F3F2}
        /// </summary>
        /// <param name="dsFindCondition">查找条件</param>
        /// <returns>满足查找条件的货品记录集</returns>
        public static DataSet FindByPageIndex(DataSet dsFindCondition, int pageIndex, int pageSize)
        {
            byte[] inData = Core.ZipService.CompressFromDataSet(dsFindCondition);
            // pageIndex and pageSize are forwarded as given, with no range check, so a zero or
            // negative size reaches the service unchanged.
            byte[] outData = Service.GetFgsService().GoodsFindByPageIndex(inData, pageIndex, pageSize);

            return Core.ZipService.Decompress2DataSet(outData);
        }

        /// <summary>
        /// 按查找条件返回满足条件的货品记录集数量 {B4CD74A6-BDE5-458e-A38D-A7311BC0258F}
        /// </summary>
        /// <param name="dsFindCondition">查找条件</param>
        /// <returns>满足查找条件的货品记录集数量</returns>
        public static int FindCount(DataSet dsFindCondition)
        {
            byte[] inData = Core.ZipService.CompressFromDataSet(dsFindCondition);
            // The reply is already an int, so nothing is decompressed.
            return Service.GetFgsService().GoodsFindCount(inData);
        }

        /// <summary>
        /// 按客户和品牌判断货品资料是否存在
        /// </summary>
        /// <param name="customer_ID">客户代码</param>
        /// <param name="userNo">操作员编号</param>
        /// <param name="goods_No">货品编号</param>
        /// <returns>是否存在</returns>
        public static bool IsExistByCustBrand(string customer_ID, string userNo,string goods_No)
        {
            return Service.GetFgsService().IsExistGoodsByCustBrand(customer_ID, userNo, goods_No);
        }

        /// <summary>
        /// 返回指定货品的货品尺码列表对应的所有客户尺码
        /// </summary>
        /// <param name="goods_No">货品编号</param>
        /// <returns>指定货品的货品尺码列表对应的所有客户尺码</returns>
        public static string[] GetGoodsSizeList(string goods_No)
        {
            return Service.GetFgsService().GetGoodsSizeList(goods_No);
        }

       /// <summary>
        /// 返回指定货品的货品尺码列表对应的所有客户尺码
        /// </summary>
        /// <param name="dsGoods">货品编号 </param>
        /// <returns></returns>
        public static DataSet GetGoodsSizeList(DataSet dsGoods)
        {
            // Set-based variant of GetGoodsSizeList: a null dsGoods is sent as a null frame, and a
            // null reply yields null.
            byte[] inData = null;
            if (dsGoods != null) inData = ZIP.CompressDS(dsGoods);

            byte[] outData = Service.GetFgsService().GetGoodsSizeListEx(inData);

            if (outData == null) return null;

            return ZIP.DecompressDS(outData);
        }

        /// <summary>
        /// 根据事物号检索出符合条件的数据{C72812D2-FA21-4e0d-9600-38CE23ECA3F0}
        /// </summary>
        /// <param name="dsCondition">检索条件</param>
        /// <returns>输出结果,DataSet[{0},{1},{2},{3}]各表解释如下:{0}符合条件的记录,{1}符合条件的录总计,{2}分组统计数据,{3}上次操作时间.无记录返回null</returns>
        public static DataSet SearchData(System.Data.DataSet dsCondition)
        {
            // A null condition maps to a null frame and a null reply maps to null. The full set is
            // returned so callers can read every table the service supplies.
            byte[] inData = null;
            if (dsCondition != null) inData = ZIP.CompressDS(dsCondition);

            byte[] outData = Service.GetFgsService().GoodsSearchData(inData);

            if (outData == null) return null;

            return ZIP.DecompressDS(outData);
        }


        /// <summary>
        /// Also forwards a column list and a distinct flag to GoodsSearchDataEx; null handling
        /// matches the one-argument SearchData.
        /// </summary>
        public static DataSet SearchData(System.Data.DataSet dsCondition,string columns,bool IsDistinct)
        {
            byte[] inData = null;
            if (dsCondition != null) inData = ZIP.CompressDS(dsCondition);

            byte[] outData = Service.GetFgsService().GoodsSearchDataEx(inData, columns, IsDistinct);

            if (outData == null) return null;

            return ZIP.DecompressDS(outData);
        }
        /// <summary>
        /// 获取单个货品图片
        /// </summary>
        /// <param name="GoodsNo">货品编号</param>
        /// <returns>图片地址</returns>
        public static string GetGoodsPictureUrl(string GoodsNo)
        {
            // The service's URL is rebased onto this client's service address: everything before
            // /GoodsPicture/ is replaced with Service.ServiceUrl. For example,
            // host/app/GoodsPicture/a.jpg becomes Service.ServiceUrl + /GoodsPicture/a.jpg.
            string url = Service.GetFgsService().GoodsGetGoodsPictureUrl(GoodsNo);

            // Null, empty or whitespace-only replies are returned as received.
            if (!string.IsNullOrWhiteSpace(url))
            {
                // If /GoodsPicture/ occurs more than once, arr[1] holds only the text between the
                // first and second occurrence, and the rest is dropped.
                string[] arr = url.Split(new string[] { "/GoodsPicture/" }, StringSplitOptions.None);


                // A reply without the marker splits into a single element and is left unchanged.
                if (arr.Length > 1)
                    url = Service.ServiceUrl + "/GoodsPicture/" + arr[1];
            }

            return url;
        }


        /// <summary>
        /// Basic barcode lookup. The later overloads add warehouse, stock-check and pricing flags
        /// and call different service methods: ByMode, Ex and MultBox.
        /// </summary>
        public static DataSet GetGoodsInfoByBarcode(string userNo, string customerId, DataSet dsBarcode, bool stock, bool isSaveToTemplate)
        {
            byte[] inData = null;
            if (dsBarcode != null) inData = ZIP.CompressDS(dsBarcode);

            byte[] outData = Service.GetFgsService().GetGoodsInfoByBarcode(userNo, customerId, inData, stock, isSaveToTemplate);

            if (outData == null) return null;

            return ZIP.DecompressDS(outData);
        }
        /// <summary>
        /// 改变验货方式改变 {B5E39382-C57F-4c4f-A6B6-24032A63E4A8}
        /// </summary>
        /// <param name="userNo"></param>
        /// <param name="customerId"></param>
        /// <param name="warehouseNo"></param>
        /// <param name="dsBarcode"></param>
        /// <param name="isCheckStock"></param>
        /// <param name="isCheckCStock"></param>
        /// <param name="isSaveToTemplate"></param>
        /// <param name="isPriceByBatch"></param>
        /// <param name="intType"></param>
        /// <param name="labelstatus"></param>
        /// <returns></returns>
        public static DataSet GetGoodsInfoByBarcode(string userNo, string customerId,string warehouseNo, DataSet dsBarcode, bool isCheckStock, bool isCheckCStock, bool isSaveToTemplate, bool isPriceByBatch,int intType ,string labelstatus)
        {
            // intType and labelstatus are passed through uninterpreted; this overload and
            // GetGoodsInfoByBarcodeMultBox both send them.
            byte[] inData = null;
            if (dsBarcode != null) inData = ZIP.CompressDS(dsBarcode);

            byte[] outData = Service.GetFgsService().GetGoodsInfoByBarcodeByMode(userNo, customerId, warehouseNo, inData, isCheckStock, isCheckCStock, isSaveToTemplate, isPriceByBatch, intType, labelstatus);

            if (outData == null) return null;

            return ZIP.DecompressDS(outData);
        }

        /// <summary>
        /// The eight-argument form calls GetGoodsInfoByBarcodeEx, without intType and labelstatus.
        /// </summary>
        public static DataSet GetGoodsInfoByBarcode(string userNo, string customerId, string warehouseNo, DataSet dsBarcode, bool isCheckStock, bool isCheckCStock, bool isSaveToTemplate, bool isPriceByBatch)
        {
            byte[] inData = null;
            if (dsBarcode != null) inData = ZIP.CompressDS(dsBarcode);

            byte[] outData = Service.GetFgsService().GetGoodsInfoByBarcodeEx(userNo, customerId, warehouseNo, inData, isCheckStock, isCheckCStock, isSaveToTemplate, isPriceByBatch);

            if (outData == null) return null;

            return ZIP.DecompressDS(outData);
        }
        /// <summary>
        /// 取得货品图片数据 {859B394D-3816-4dc9-9193-A9C201AD2E5B}
        /// </summary>
        /// <param name="goods_No">货品编号</param>
        /// <returns>货品图片数据</returns>
        public static byte[] GetGoodsPicture(string goods_No)
        {
            // The picture bytes are returned as the service sent them, without decompression.
            return Service.GetFgsService().GetGoodsPicture(goods_No);
        }
        /// <summary>
        /// 获取品牌{37CB37C5-7D96-4839-BE32-D9472DCAF7BB}
        /// </summary>
        /// <param name="userNo">用户当前登录账号</param>
        /// <returns>返回DataSet</returns>
        public static DataSet SelectBrand(string userNo)
        {
            // Reads DictBrand through the common service, filtered by an SQL fragment built here.
            // A brand is kept when RightBrand has a row for this user whose Brand is '全部' or
            // equals that brand. Each ' in userNo is doubled before it is embedded between quotes,
            // so ab'c becomes ab''c. A null userNo throws at Replace.
            byte[] outData = Service.GetCommonService().GetTableDataEx("DictBrand", "Brand", string.Format("AND EXISTS(SELECT 0 FROM RightBrand WHERE UserNo='{0}' AND (Brand='全部' OR Brand=DictBrand.Brand))", userNo.Replace("'", "''")));

            if (outData == null) return null;

            return ZIP.DecompressDS(outData);
        }

        /// <summary>
        /// 查询货品和客户货品资料 根据别名 {52240f1d-5f66-4d1f-9134-bc40cd864fc7}
        /// </summary>
        /// <param name="user"></param>
        /// <param name="goods_no"></param>
        /// <returns></returns>
        public static DataSet SelectDataByRight(string user, string goods_no)
        {
            byte[] outData = Service.GetFgsService().GoodsSelectDataByRight(user, goods_no);

            if (outData == null) return null;

            return ZIP.DecompressDS(outData);
        }

        /// <summary>
        /// 查询货品和客户货品资料 根据别名 {97EA079B-7E1E-4089-B23C-279D557A57C6}
        /// </summary>
        /// <param name="customer_ID"></param>
        /// <param name="userNo"></param>
        /// <param name="dsGoods"></param>
        /// <returns></returns>
        public static DataSet SelectByCustBrand(string customer_ID, string userNo, DataSet dsGoods)
        {
            byte[] inData = null;
            // A null dsGoods is sent as a null frame.
            if (dsGoods != null) inData = ZIP.CompressDS(dsGoods);
            byte[] outData = Service.GetFgsService().GoodsSelectByCustBrand(customer_ID, userNo, inData);

            if (outData == null) return null;

            return ZIP.DecompressDS(outData);
        }
        /// <summary>
        /// 查询货品和客户货品资料 根据别名 {42986484-cedd-4ce8-be84-f5c829b7a19e}
        /// </summary>
        /// <param name="customer_ID"></param>
        /// <param name="userNo"></param>
        /// <param name="dsGoods"></param>
        /// <param name="dicFieldNames"></param>
        /// <returns></returns>
        public static DataSet SelectByCustBrand(string customer_ID, string userNo, DataSet dsGoods, Dictionary<string, Type> dicFieldNames)
        {
            byte[] inData = null;
            if (dsGoods != null) inData = ZIP.CompressDS(dsGoods);

            // dicFieldNames becomes a two-column table with one row per entry: fieldName holds the
            // key, and type holds the System.Type value. An empty dictionary still sends a table
            // with no rows, while a null dictionary throws in the foreach.
            DataTable dTable = new DataTable();
            dTable.Columns.Add("fieldName");
            dTable.Columns.Add("type", typeof(System.Type));
            foreach (KeyValuePair<string, Type> item in dicFieldNames)
            {
                DataRow drTable = dTable.NewRow();
                drTable["fieldName"] = item.Key;
                drTable["type"] = item.Value;
                dTable.Rows.Add(drTable);
            }

            DataSet dsTable = new DataSet();
            dsTable.Tables.Add(dTable);

            // This second frame is built and sent whether or not dsGoods was null.
            byte[] dataFrameTable = ZIP.CompressDS(dsTable);

            byte[] outData = Service.GetFgsService().GoodsSelectByCustBrandWithFildName(customer_ID, userNo, inData, dataFrameTable);

            if (outData == null) return null;

            return ZIP.DecompressDS(outData);
        }
        /// <summary>
        /// 通过指定的用户代码获取该用户有权限的货品信息 {4F4BC12F-0231-45d5-B374-039E513A9B9C} 
        /// </summary>
        /// <param name="user">用户代码</param>
        /// <param name="columnNames">返回列名,多个用,分隔,空表示全部列,格式1,3,6,7(9)</param>
        /// <returns>指定的用户代码获取该用户有权限的货品信息,返回DataSet DataSet[{0}]有权限的货品信息,DataSet.Tables == null 返回null </returns>
        public static DataSet SelectByBrandRight(string user, string columnNames)
        {
            // Builds the same brand-right filter as SelectBrand, against Goods, and adds
            // ISNULL(ShutOut, 0) = 0, which keeps goods whose ShutOut is NULL or 0. columnNames
            // goes to the service as given.
            return ZipService.Decompress2DataSet(Service.GetCommonService().GetTableDataEx("Goods", columnNames, string.Format(@"AND EXISTS(SELECT 0 FROM RightBrand WHERE (Brand='全部' OR Brand=Goods.Brand) AND UserNo='{0}') 
                            AND ISNULL(ShutOut, 0) = 0", user.Replace("'", "''"))));
        }

        /// <summary>
        /// The three import methods differ only in the service call they make; each sends a null
        /// frame for a null set and returns nothing.
        /// </summary>
        public static void ImportGoods(System.Data.DataSet dsGoods)
        {
            byte[] inData = null;
            if (dsGoods != null) inData = ZIP.CompressDS(dsGoods);

            Service.GetFgsService().GoodsImportGoods(inData);
        }

        public static void ImportNewGoods(System.Data.DataSet dsGoods)
        {
            byte[] inData = null;
            if (dsGoods != null) inData = ZIP.CompressDS(dsGoods);

            Service.GetFgsService().GoodsImportNewGoods(inData);
        }

        public static void ImportAllGoods(System.Data.DataSet dsGoods)
        {
            byte[] inData = null;
            if (dsGoods != null) inData = ZIP.CompressDS(dsGoods);

            Service.GetFgsService().GoodsImportAllGoods(inData);
        }

        /// <summary>
        /// 获取对盘数据 {D57E0D29-0709-4403-97D8-3F0780962A2D}
        /// </summary>
        /// <param name="dsDictGoodsColor">调色方案键值对调色方案数据及转换关系</param>
        /// <param name="userNo">当前用户</param>
        /// <returns></returns>
        public static DataSet ImportDictGoodsColor(DataSet dsDictGoodsColor, string userNo)
        {
            byte[] inData = null;
            // Core.ZipService is used in both directions, and the decompressed reply is the
            // result.
            if (dsDictGoodsColor != null) inData = Core.ZipService.CompressFromDataSet(dsDictGoodsColor);

            return Core.ZipService.Decompress2DataSet(Service.GetFgsService().GoodsImportDictGoodsColor(inData, userNo));
        }

        /// <summary>
        /// 按条码(多箱扫描)取货品信息
        /// </summary>
        public static DataSet GetGoodsInfoByBarcodeMultBox(string userNo, string customerId, string warehouseNo, DataSet dsBarcode, bool isCheckStock, bool isCheckCStock, bool isSaveToTemplate, bool isPriceByBatch, int intType, string labelstatus)
        {
            byte[] inData = null;
            if (dsBarcode != null) inData = ZIP.CompressDS(dsBarcode);

            byte[] outData = Service.GetFgsService().GetGoodsInfoByBarcodeMultBox(userNo, customerId, warehouseNo, inData, isCheckStock, isCheckCStock, isSaveToTemplate, isPriceByBatch, intType, labelstatus);

            if (outData == null) return null;

            return ZIP.DecompressDS(outData);
        }

        /// <summary>
        /// 按助记码查货品
        /// </summary>
        public static DataSet SelectByHelpRemember(string helpRemember, string customerId, string userNo)
        {
            // No input frame is built: the mnemonic, customer and user go as plain arguments, and
            // a null reply gives null.
            byte[] outData = Service.GetFgsService().GoodsSelectByHelpRemember(helpRemember, customerId, userNo);

            if (outData == null) return null;

            return ZIP.DecompressDS(outData);
        }

        /// <summary>
        /// 按货品批量修改资料
        /// </summary>
        public static DataSet SaveBatchModifyByGoods(string userNo, string userName, DataSet dsModifyData)
        {
            byte[] bModifyData = null;
            // RegentZip.ZIP is the same ZIP class used elsewhere in this file, written with its
            // namespace.
            if (dsModifyData != null) bModifyData = RegentZip.ZIP.CompressDS(dsModifyData);
            byte[] buff = Service.GetFgsService().GoodsSaveBatchModifyByGoods(userNo, userName, bModifyData);
            if (buff == null)
                return null;
            return RegentZip.ZIP.DecompressDS(buff);
        }
    }
}
