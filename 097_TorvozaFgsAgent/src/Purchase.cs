/*
 * Purchase orders are handled through static calls on the service from Service.GetFgsService(),
 * with DataSets turned into bytes by ZIP.CompressDS and rebuilt by ZIP.DecompressDS. Each
 * SelectGoodsFor… method fetches the goods of one purchase for a given follow-up bill. Each
 * SelectDetailFor… method sends a goods set back with the purchase ID and gets detail rows.
 * SelectByID, DeleteByID, Save, Find, Post and GetPrintDataByID use the shared MathodRouting calls
 * with 2 as the first argument. Every Purchase-specific read that returns data gives back null
 * when the service replies with null.
 */
using System.Data;
using RegentZip;
using Torvoza.Fgs.Agent.FgsService;

namespace Torvoza.Fgs.Agent
{
    /// <summary>
    /// 采购管理
    /// </summary>
    public class Purchase
    {
        /// <summary>
        /// 采购入库通知 - 返回商品 - 用于采购入库开单
        /// </summary>
        /// <param name="purchase_ID"></param>
        /// <returns></returns>
        public static DataTable SelectGoodsForPureceipt(string purchase_ID)
        {
            byte[] data = Service.GetFgsService().PurchaseSelectGoodsForPureceipt(purchase_ID);
            // A null reply ends the call with null, so DecompressDS never receives null here and
            // callers must handle both null and a table.
            if (data == null) return null;

            DataSet ds = ZIP.DecompressDS(data);
            // Only the first table is returned; a reply with no tables throws
            // IndexOutOfRangeException at Tables[0].
            return ds.Tables[0];
        }

        /// <summary>
        /// 返回某采购单的商品 - 用于供应商退补货开单
        /// </summary>
        /// <param name="purchase_ID"></param>
        /// <returns></returns>
        public static DataTable SelectGoodsForArrival(string purchase_ID)
        {
            byte[] data = Service.GetFgsService().PurchaseSelectGoodsForArrival(purchase_ID);
            if (data == null) return null;

            DataSet ds = ZIP.DecompressDS(data);
            return ds.Tables[0];
        }

        /// <summary>
        /// 商店采购单 - 返回商品
        /// </summary>
        /// <param name="purchase_ID"></param>
        /// <returns></returns>
        public static DataTable SelectGoodsForShopTin(string purchase_ID)
        {
            byte[] data = Service.GetFgsService().PurchaseSelectGoodsForShopTin(purchase_ID);
            if (data == null) return null;

            DataSet ds = ZIP.DecompressDS(data);
            return ds.Tables[0];
        }

        /// <summary>
        /// 商店采购单 - 返回详细信息
        /// </summary>
        /// <param name="purchase_ID"></param>
        /// <returns></returns>
        public static DataTable SelectDetailForShopTin(string purchase_ID, DataSet dsGoods)
        {
            // The goods set is packed inline and sent with the purchase ID in one request; the
            // other SelectDetailFor methods below repeat this shape with their own service call.
            byte[] data = Service.GetFgsService().PurchaseSelectDetailForShopTin(purchase_ID, ZIP.CompressDS(dsGoods));
            if (data == null) return null;

            DataSet ds = ZIP.DecompressDS(data);
            return ds.Tables[0];
        }

        /// <summary>
        /// 返回某采购单的商品
        /// </summary>
        /// <param name="purchase_ID"></param>
        /// <returns></returns>
        public static DataTable SelectGoodsForPuRenotice(string purchase_ID)
        {
            byte[] data = Service.GetFgsService().PurchaseSelectGoodsForPuRenotice(purchase_ID);
            // As in the other SelectGoodsFor methods, a null reply returns null before any
            // unpacking.
            if (data == null) return null;

            DataSet ds = ZIP.DecompressDS(data);
            return ds.Tables[0];
        }

        /// <summary>
        /// 采购入库通知单 - 返回详细信息
        /// </summary>
        /// <param name="purchase_ID"></param>
        /// <returns></returns>
        public static DataTable SelectDetailForPureceipt(string purchase_ID, DataSet dsGoods)
        {
            byte[] data = Service.GetFgsService().PurchaseSelectDetailForPureceipt(purchase_ID, ZIP.CompressDS(dsGoods));
            if (data == null) return null;

            DataSet ds = ZIP.DecompressDS(data);
            return ds.Tables[0];
        }

        /// <summary>
        /// 供应商退补货单
        /// </summary>
        /// <param name="purchase_ID"></param>
        /// <returns></returns>
        public static DataTable SelectDetailForArrival(string purchase_ID, DataSet dsGoods)
        {
            byte[] data = Service.GetFgsService().PurchaseSelectDetailForArrival(purchase_ID, ZIP.CompressDS(dsGoods));
            if (data == null) return null;

            DataSet ds = ZIP.DecompressDS(data);
            return ds.Tables[0];
        }

        /// <summary>
        /// 采购入库通知单 - 返回详细信息
        /// </summary>
        /// <param name="purchase_ID"></param>
        /// <returns></returns>
        public static DataTable SelectDetailForPuRenotice(string purchase_ID, DataSet dsGoods)
        {
            byte[] data = Service.GetFgsService().PurchaseSelectDetailForPuRenotice(purchase_ID, ZIP.CompressDS(dsGoods));
            if (data == null) return null;

            DataSet ds = ZIP.DecompressDS(data);
            return ds.Tables[0];
        }

        /// <summary>
        /// 按ID查询对象，如果未找到则返回空记录集
        /// </summary>
        public static DataSet SelectByID(string PurchaseID)
        {
            // 2 is passed as the routing argument here and in every other routed method of this
            // class; Carton passes 15 to the same entry points.
            byte[] data = Service.GetFgsService().MathodRoutingSelectByID(2, PurchaseID);
            // No null test here: the reply goes straight to DecompressDS, unlike the
            // Purchase-specific reads above.
            return ZIP.DecompressDS(data);
        }

        /// <summary>
        /// 按ID删除对象
        /// </summary>
        public static int DeleteByID(string PurchaseID, string userNo)
        {
            return Service.GetFgsService().MathodRoutingDeleteByID(2, PurchaseID, userNo);
        }

        /// <summary>
        /// 增加或修改对象
        ///<param name="ds">对象所在的记录集</param>
        ///<param name="isModify">修改模式还是增加模式, true - 修改; false - 增加</param>
        ///<param name="PurchaseID">采购单号</param>
        ///<param name="userNo">操作员编号</param>
        /// </summary>
        public static string Save(DataSet ds, bool isModify, string PurchaseID, string userNo)
        {
            byte[] data = ZIP.CompressDS(ds);
            // The string result comes straight from the service, and isModify is forwarded
            // unchanged to choose between adding and changing.
            return Service.GetFgsService().MathodRoutingSave(2, data, isModify, PurchaseID, userNo);
        }

        /// <summary>
        /// 对象查询
        /// </summary>
        /// <param name="dsFindCondition">搜索条件存储在记录集中，结构见SourceCode\DorneliaClient.Data\FindCondition.xml中所述</param>
        /// <returns>查询结果</returns>
        public static DataTable Find(DataSet dsFindCondition)
        {
            byte[] condition = ZIP.CompressDS(dsFindCondition);
            byte[] data = Service.GetFgsService().MathodRoutingFind(2, condition);
            DataSet ds = ZIP.DecompressDS(data);

            // Find returns only the first table of the unpacked reply, as the other
            // table-returning reads do.
            return ds.Tables[0];
        }

        /// <summary>
        /// 过帐
        /// </summary>
        /// <param name="PurchaseID">采购单ID</param>
        /// <param name="userNo">员工编号</param>
        /// <returns></returns>
        public static int Post(string PurchaseID, string userNo)
        {
            // The int result of the routed post is returned as is, with no check in this wrapper.
            return Service.GetFgsService().MathodRoutingPost(2, PurchaseID, userNo);
        }

        /// <summary>
        /// 打印前的数据加工
        /// </summary>
        /// <param name="PurchaseID">采购单ID</param>        
        /// <returns></returns>
        public static DataSet GetPrintDataByID(string PurchaseID)
        {
            byte[] data = Service.GetFgsService().MathodRoutingGetPrintDataByID(2, PurchaseID);
            DataSet ds = ZIP.DecompressDS(data);

            return ds;
        }

        /// <summary>
        /// 导出条码数据
        /// </summary>
        /// <param name="dsData">导出记录集</param>
        /// <returns></returns>
        public static DataSet ExportBarcodeDetail(DataSet dsData,string customer_id)
        {
            byte[] zipBytes = null;
            // A null dsData is not packed and travels as a null byte array; customer_id is
            // forwarded as given.
            if (dsData != null) zipBytes = ZIP.CompressDS(dsData);

            byte[] data = Service.GetFgsService().PurchaseExportBarcodeDetail(zipBytes,customer_id);
            if (data == null) return null;

            return ZIP.DecompressDS(data);
        }

        /// <summary>
        /// 采购单中商品的数量进行处理
        /// </summary>
        /// <param name="purchaseId">采购ID</param>        
        /// <returns></returns>
        public static void JiZhang(string purchaseId, string userNo)
        {
            // JiZhang returns nothing, so its only visible outcomes are its effects on the service
            // side or an exception from the call.
            Service.GetFgsService().PurchaseJiZhang(purchaseId, userNo);
        }

        /// <summary>
        /// 获取采购单某商品的条码明细
        /// </summary>
        /// <param name="purchase_id">采购单ID</param>
        /// <returns></returns>
        public static DataSet GetPurchaseGoodsLabelDetail(string purchase_id)
        {
            byte[] data = Service.GetFgsService().PurchaseGetPurchaseGoodsLabelDetail(purchase_id);
            // The whole DataSet is returned on success rather than its first table, and null on a
            // null reply.
            if (data == null) return null;

            return ZIP.DecompressDS(data);
        }

        /// <summary>
        /// 建立采购条码 
        /// </summary>          
        public static void BuildGoodsLabel(string purchase_id, string userNo)
        {
            // No result comes back from building the labels, so this call gives the caller nothing
            // to inspect.
            Service.GetFgsService().PurchaseBuildGoodsLabel(purchase_id, userNo);
        }

        /// <summary>
        /// 取采购单的拆分数据
        /// </summary>
        public static DataSet GetPurchaseSplitData(string purchaseID)
        {
            byte[] buff = Service.GetFgsService().PurchaseGetPurchaseSplitData(purchaseID);
            // A null reply returns null, so a caller must test for it before reading any table.
            if (buff == null)
                return null;
            return RegentZip.ZIP.DecompressDS(buff);
        }

        /// <summary>
        /// 拆分采购单, 返回新单号
        /// </summary>
        public static string SplitPurchase(string purchaseID, DataSet dsSplitData, string userNo)
        {
            // dsSplitData is packed inline and the new purchase number comes back as the string
            // result; no DataSet is returned.
            return Service.GetFgsService().PurchaseSplitPurchase(purchaseID, RegentZip.ZIP.CompressDS(dsSplitData), userNo);
        }
    }
}
