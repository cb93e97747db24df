/*
 * Client-side stock queries and stock-balance upkeep, exposed as static methods with no shared
 * state and no required call order. Most methods call one operation on the object from
 * Service.GetFgsService(). Optional DataSet arguments are packed into byte arrays with
 * ZIP.CompressDS or sent as null, and the byte reply is unpacked into a DataSet, often cut to its
 * first table, with null returned for a null reply where the method tests for it. The
 * unposted-bill, balance-date and long GetCustomerStock methods unpack with
 * Torvoza.Core.ZipService instead. Methods returning int, bool or DateTime, and the void delete
 * and recalculation calls, pass the service result through unchanged.
 */
using RegentZip;

namespace Torvoza.Fgs.Agent
{
	public partial class Stock
	{
        /// <summary>
        /// Stock ī方法返回DataTable数据集
        /// </summary>
        /// <param name="userNo">用户编码</param>
        /// <param name="warehouse_No">仓库编码</param>
        /// <param name="dsWarehouse">仓库数据集</param>
        /// <param name="goods_No">商品编码</param>
        /// <param name="dsGoods">商品数据集</param>
        /// <param name="sortingID">分选单号</param>
        /// <param name="applyOutID">备货申请单号</param>
        /// <param name="wareLoadOutID">出库装箱单号</param>
        /// <returns>DataTable</returns>
        public static System.Data.DataTable GetUsableStock(string userNo, string warehouse_No, System.Data.DataSet dsWarehouse, string goods_No, System.Data.DataSet dsGoods, string sortingID, string applyOutID, string wareLoadOutID)
        {
            // Each optional set is packed only when it is given. A null set becomes a null array
            // and the service call still goes ahead, so a null set does not end the method early.
            byte[] bDsGoods = null;
            if (dsGoods == null) //此时返回Null
                bDsGoods = null;
            else
                bDsGoods = ZIP.CompressDS(dsGoods);

            byte[] bDsWarehouse = null;
            if (dsWarehouse == null) //此时返回Null
                bDsWarehouse = null;
            else
            {
                bDsWarehouse = ZIP.CompressDS(dsWarehouse);
            }

            // This eight-argument form maps to StockGetUsableStock. The longer overloads below
            // keep the same leading arguments, add registerKey, then puRenoticeID, deliveryId and
            // puReturnId, and call StockGetUsableStock3 to StockGetUsableStock6 in turn.
            byte[] b = Service.GetFgsService().StockGetUsableStock(userNo, warehouse_No, bDsWarehouse,goods_No, bDsGoods,
                sortingID, applyOutID, wareLoadOutID);
            if (b == null)
                return null;
            else
            {
                // Only the first table of the unpacked reply is returned and other tables are
                // dropped; a reply with no tables makes Tables[0] throw, while a null reply has
                // already given null.
                System.Data.DataSet Ds = ZIP.DecompressDS(b);
                return Ds.Tables[0];
            }
        }
        /// <summary>
        /// Same packing and reply handling as the eight-argument form, with registerKey appended as
        /// the last argument of StockGetUsableStock3.
        /// </summary>
        public static System.Data.DataTable GetUsableStock(string userNo, string warehouse_No, System.Data.DataSet dsWarehouse, string goods_No, System.Data.DataSet dsGoods, string sortingID, string applyOutID, string wareLoadOutID, string registerKey)
        {
            byte[] bDsGoods = null;
            if (dsGoods == null) //此时返回Null
                bDsGoods = null;
            else
                bDsGoods = ZIP.CompressDS(dsGoods);

            byte[] bDsWarehouse = null;
            if (dsWarehouse == null) //此时返回Null
                bDsWarehouse = null;
            else
            {
                bDsWarehouse = ZIP.CompressDS(dsWarehouse);
            }

            byte[] b = Service.GetFgsService().StockGetUsableStock3(userNo, warehouse_No, bDsWarehouse, goods_No, bDsGoods,
                sortingID, applyOutID, wareLoadOutID, registerKey);
            if (b == null)
                return null;
            else
            {
                System.Data.DataSet Ds = ZIP.DecompressDS(b);
                return Ds.Tables[0];
            }
        }
        /// <summary>
        /// Adds puRenoticeID ahead of registerKey; StockGetUsableStock4 receives both after
        /// wareLoadOutID, so the two strings must not be swapped.
        /// </summary>
        public static System.Data.DataTable GetUsableStock(string userNo, string warehouse_No, System.Data.DataSet dsWarehouse, string goods_No, System.Data.DataSet dsGoods, string sortingID, string applyOutID, string wareLoadOutID, string puRenoticeID, string registerKey)
        {
            byte[] bDsGoods = null;
            if (dsGoods == null) //此时返回Null
                bDsGoods = null;
            else
                bDsGoods = ZIP.CompressDS(dsGoods);

            byte[] bDsWarehouse = null;
            if (dsWarehouse == null) //此时返回Null
                bDsWarehouse = null;
            else
            {
                bDsWarehouse = ZIP.CompressDS(dsWarehouse);
            }

            byte[] b = Service.GetFgsService().StockGetUsableStock4(userNo, warehouse_No, bDsWarehouse, goods_No, bDsGoods,
                sortingID, applyOutID, wareLoadOutID, puRenoticeID, registerKey);
            if (b == null)
                return null;
            else
            {
                System.Data.DataSet Ds = ZIP.DecompressDS(b);
                return Ds.Tables[0];
            }
        }
        /// <summary>
        /// Adds deliveryId after registerKey and calls StockGetUsableStock5; the goods and
        /// warehouse sets are still packed only when non-null.
        /// </summary>
        public static System.Data.DataTable GetUsableStock(string userNo, string warehouse_No, System.Data.DataSet dsWarehouse, string goods_No, System.Data.DataSet dsGoods, string sortingID, string applyOutID, string wareLoadOutID,
            string puRenoticeID, string registerKey, string deliveryId)
        {
            byte[] bDsGoods = null;
            if (dsGoods == null) //此时返回Null
                bDsGoods = null;
            else
                bDsGoods = ZIP.CompressDS(dsGoods);

            byte[] bDsWarehouse = null;
            if (dsWarehouse == null) //此时返回Null
                bDsWarehouse = null;
            else
            {
                bDsWarehouse = ZIP.CompressDS(dsWarehouse);
            }

            byte[] b = Service.GetFgsService().StockGetUsableStock5(userNo, warehouse_No, bDsWarehouse, goods_No, bDsGoods,
                sortingID, applyOutID, wareLoadOutID, puRenoticeID, registerKey, deliveryId);
            if (b == null)
                return null;
            else
            {
                System.Data.DataSet Ds = ZIP.DecompressDS(b);
                return Ds.Tables[0];
            }
        }

        /// <summary>
        /// Adds puReturnId as the final argument for StockGetUsableStock6; null handling for both
        /// sets and the first-table result are unchanged.
        /// </summary>
        public static System.Data.DataTable GetUsableStock(string userNo, string warehouse_No, System.Data.DataSet dsWarehouse, string goods_No, System.Data.DataSet dsGoods, string sortingID, string applyOutID, string wareLoadOutID,
            string puRenoticeID, string registerKey, string deliveryId, string puReturnId)
        {
            byte[] bDsGoods = null;
            if (dsGoods == null) //此时返回Null
                bDsGoods = null;
            else
                bDsGoods = ZIP.CompressDS(dsGoods);

            byte[] bDsWarehouse = null;
            if (dsWarehouse == null) //此时返回Null
                bDsWarehouse = null;
            else
            {
                bDsWarehouse = ZIP.CompressDS(dsWarehouse);
            }

            byte[] b = Service.GetFgsService().StockGetUsableStock6(userNo, warehouse_No, bDsWarehouse, goods_No, bDsGoods,
                sortingID, applyOutID, wareLoadOutID, puRenoticeID, registerKey, deliveryId, puReturnId);
            if (b == null)
                return null;
            else
            {
                System.Data.DataSet Ds = ZIP.DecompressDS(b);
                return Ds.Tables[0];
            }
        }
        /// <summary>
        /// Stock ī方法返回Int 数据集
        /// </summary>
        /// <param name="warehouse_No">仓库编码</param>
        /// <param name="goods_No">商品编码</param>
        /// <param name="colorID">颜色编码</param>
        /// <param name="glong">长度</param>
        /// <param name="sizeFieldName">尺码字段名</param>
        /// <returns>Int</returns>
        public static int GetUsableStock(string warehouse_No, string goods_No, string colorID, string glong, string sizeFieldName)
        {
            // The int from StockGetUsableStock2 is returned as is. The warehouse is named by
            // number here, while the next overload passes a whole warehouse set.
            return Service.GetFgsService().StockGetUsableStock2(warehouse_No, goods_No, colorID, glong, sizeFieldName);
        }
        /// <summary>
        /// Stock ī方法重载返回Int 数据集
        /// </summary>
        /// <param name="dsWarehouse">仓库数据集</param>
        /// <param name="goods_No">商品编码</param>
        /// <param name="colorID">颜色编码</param>
        /// <param name="glong">长度</param>
        /// <param name="sizeFieldName">尺码字段名</param>
        /// <returns>Int</returns>
        public static int GetUsableStock(System.Data.DataSet dsWarehouse, string goods_No, string colorID, string glong, string sizeFieldName)
        {
            // dsWarehouse is packed with no null test, so this overload expects a set. The count
            // comes straight from StockGetUsableStockByWarehouseTable.
            byte[] bDsWarehouse = ZIP.CompressDS(dsWarehouse);
            return Service.GetFgsService().StockGetUsableStockByWarehouseTable(bDsWarehouse, goods_No, colorID, glong, sizeFieldName);
        }
        /// <summary>
        /// 获取仓存可用库存
        /// </summary>
        /// <returns></returns>
        public static System.Data.DataTable GetWarehouseStock(string warehouse_No, System.Data.DataSet dsGoods)
        {
            // Here a null goods set ends the call with null before any service call is made,
            // unlike GetUsableStock, which sends null on.
            byte[] bDsGoods = null;
            if (dsGoods == null) //此时返回Null
            {
                return null;
            }
            bDsGoods = ZIP.CompressDS(dsGoods);
            byte[] b = Service.GetFgsService().GetWarehouseStock(warehouse_No, bDsGoods);
            if (b == null)
                return null;
            else
            {
                System.Data.DataSet Ds = ZIP.DecompressDS(b);
                return Ds.Tables[0];
            }
        }
        /// <summary>
        /// 获取客户可用库存
        /// </summary>
        /// <returns></returns>
        public static System.Data.DataTable GetCustomerStock(string customer_id, System.Data.DataSet dsGoods)
        {
            // Same rule as GetWarehouseStock: without a goods set no service call is made;
            // otherwise the goods are packed and sent with the customer id.
            byte[] bDsGoods = null;
            if (dsGoods == null) //此时返回Null
            {
                return null;
            }
            bDsGoods = ZIP.CompressDS(dsGoods);
            byte[] b = Service.GetFgsService().GetCustomerStockByID(customer_id, bDsGoods);
            if (b == null)
                return null;
            else
            {
                System.Data.DataSet Ds = ZIP.DecompressDS(b);
                return Ds.Tables[0];
            }
        }
        /// <summary>
        /// 获取客户可用库存
        /// </summary>
        /// <returns></returns>
        public static System.Data.DataTable GetCustomerStock(System.Data.DataSet dsCust, System.Data.DataSet dsGoods)
        {
            // The goods set is checked and packed first, then the customer set. If dsCust is null,
            // the method returns null after packing the goods and the service is never called.
            byte[] bDsGoods = null;
            if (dsGoods == null) //此时返回Null
            {
                return null;
            }
            bDsGoods = ZIP.CompressDS(dsGoods);
            byte[] bDsCust = null;
            if (dsCust == null) //此时返回Null
            {
                return null;
            }
            bDsCust = ZIP.CompressDS(dsCust);
            byte[] b = Service.GetFgsService().GetCustomerStock(bDsCust, bDsGoods);
            if (b == null)
                return null;
            else
            {
                System.Data.DataSet Ds = ZIP.DecompressDS(b);
                return Ds.Tables[0];
            }
        }
        /// <summary>
        /// 获取经销商或直营库存
        /// </summary>
        /// <param name="userNo"></param>
        /// <param name="goods_No"></param>
        /// <param name="isAgent"></param>
        /// <param name="dtGoods"></param>
        /// <returns></returns>
        public static System.Data.DataSet GetCustomerStockByUserNo(string userNo, bool isAgent, string goods_No, System.Data.DataTable dtGoods)
        {
            // dsReturn stays null when the service replies with null, so callers receive null
            // rather than an empty set.
            System.Data.DataSet dsReturn = null;

            byte[] bGoods = null;
            // The goods table is sent only when goods_No is null or empty. With a goods number
            // given, dtGoods is ignored and bGoods stays null. In the empty case dtGoods must be
            // non-null, since Copy is called on it.
            if (string.IsNullOrEmpty(goods_No))
            {
                System.Data.DataSet dsGoods = new System.Data.DataSet();
                // A copy is added because a DataTable that already belongs to a DataSet cannot be
                // added to a second one; the copy also leaves the caller's table untouched.
                dsGoods.Tables.Add(dtGoods.Copy());
                bGoods = ZIP.CompressDS(dsGoods);
            }

            byte[] b = Service.GetFgsService().GetCustomerStockByUserNo(userNo, isAgent, goods_No, bGoods);
            if (b != null)
            {
                dsReturn = ZIP.DecompressDS(b);
            }
            return dsReturn;
        }
        /// <summary>
        /// 获取仓存可用库存
        /// </summary>
        /// <returns></returns>
        public static System.Data.DataSet GetWarehouseStockByUserNo(string userNo, bool isAgent, string goods_No, System.Data.DataTable dtGoods)
        {
            // Same goods rule as GetCustomerStockByUserNo: dtGoods is copied and packed only when
            // goods_No is null or empty, and must then be non-null.
            System.Data.DataSet dsReturn = null;

            byte[] bGoods = null;
            if (string.IsNullOrEmpty(goods_No))
            {
                System.Data.DataSet dsGoods = new System.Data.DataSet();
                dsGoods.Tables.Add(dtGoods.Copy());
                bGoods = ZIP.CompressDS(dsGoods);
            }

            byte[] b = Service.GetFgsService().GetWarehouseStockByUserNo(userNo, isAgent, goods_No, bGoods);
            if (b != null)
            {
                dsReturn = ZIP.DecompressDS(b);
            }
            return dsReturn;
        }

        /// <summary>
        /// 取得仓库|经销商某段时间可用库存（含未结调拨单）
        /// </summary>
        public static System.Data.DataTable GetUsableStockIncludeFuturesNotFinishTable(string userNo, string warehouse_No, string customer_ID, string goods_No, string sortingID, string applyOutID, string wareLoadOutID)
        {
            // Warehouse and customer are both passed as plain ids, so nothing is packed on the way
            // out; only the reply is unpacked and cut to its first table.
            byte[] b = Service.GetFgsService().StockGetUsableStockIncludeFuturesNotFinishTable(userNo, warehouse_No, customer_ID, goods_No, sortingID, applyOutID, wareLoadOutID);
            if (b == null)
                return null;
            else
            {
                System.Data.DataSet Ds = ZIP.DecompressDS(b);
                return Ds.Tables[0];
            }
        }

        public static System.Data.DataTable GetUsableStockIncludeFuturesNotFinishTable(string userNo, string warehouse_No, string customer_ID, string goods_No, string sortingID, string applyOutID, string wareLoadOutID, string registerKey)
        {
            // Same as the seven-argument form, with registerKey passed last to the Table2
            // operation.
            byte[] b = Service.GetFgsService().StockGetUsableStockIncludeFuturesNotFinishTable2(userNo, warehouse_No, customer_ID, goods_No, sortingID, applyOutID, wareLoadOutID, registerKey);
            if (b == null)
                return null;
            else
            {
                System.Data.DataSet Ds = ZIP.DecompressDS(b);
                return Ds.Tables[0];
            }
        }

        /// <summary>
        /// 取得仓库|经销商某段时间可用库存（含未结调拨单）
        /// </summary>
        public static System.Data.DataTable GetUsableStockScalarIncludeFuturesNotFinishTable(string userNo, string mode, string warehouse_No, string customer_ID, string goods_No, string sortingID)
        {
            // mode is passed through unread; this method does not check or map its value.
            byte[] b = Service.GetFgsService().StockGetUsableStockScalarIncludeFuturesNotFinishTable(userNo, mode, warehouse_No, customer_ID, goods_No, sortingID);
            if (b == null)
                return null;

            // After the null test, the first table is taken straight from the unpacked set.
            return ZIP.DecompressDS(b).Tables[0];
        }

        public static System.Data.DataTable GetUsableStockScalarIncludeFuturesNotFinishTable(string userNo, string mode, string warehouse_No, string customer_ID, string goods_No, string sortingID, string registerKey)
        {
            // registerKey is appended after sortingID for the Table2 operation; reply handling
            // matches the overload above.
            byte[] b = Service.GetFgsService().StockGetUsableStockScalarIncludeFuturesNotFinishTable2(userNo, mode, warehouse_No, customer_ID, goods_No, sortingID, registerKey);
            if (b == null)
                return null;

            return ZIP.DecompressDS(b).Tables[0];
        }

        /// <summary>
        /// 按仓库做库存余额表的结存重算
        /// </summary>
        public static void DeleteHStockByWarehouseForWay(string warehouse_No, System.DateTime date)
        {
            // No result comes back to the caller. Whether a balance exists for a warehouse and
            // date can be asked separately through HStockIsExists with the same two values.
            Service.GetFgsService().DeleteHStockByWarehouseForWay(warehouse_No, date);
        }

        /// <summary>
        /// 按客户做库存余额表的结存重算
        /// </summary>
        public static void DeleteHStockByCustomerForWay(string customer_ID, System.DateTime date)
        {
            // Customer counterpart of the warehouse delete; HCStockIsExists takes the same id and
            // date and can be used to check the outcome.
            Service.GetFgsService().DeleteHStockByCustomerForWay(customer_ID, date);
        }

        public static void ReCalcAndSaveHStockByWarehouseForWay(string warehouse_No, System.DateTime date)
        {
            // Takes the same warehouse and date as DeleteHStockByWarehouseForWay. This class does
            // not call the two in any order itself, so any sequence between them is up to the
            // caller.
            Service.GetFgsService().ReCalcAndSaveHStockByWarehouseForWay(warehouse_No, date);
        }

        /// <summary>
        /// 按客户做库存余额表的结存重算
        /// </summary>
        public static void ReCalcAndSaveHStockByCustomerForWay(string customer_No, System.DateTime date)
        {
            // Customer form of the recalculation; the id is named customer_No here but fills the
            // same role as customer_ID in the delete call.
            Service.GetFgsService().ReCalcAndSaveHStockByCustomerForWay(customer_No, date);
        }

        /// <summary>
        ///  获取来自单据的有余额的仓库
        /// </summary>
        /// <param name="dtWarehouse">仓库不为空增加where 条件</param>
        public static System.Data.DataTable GetUnPostedBillByWarehouseStockForWay(System.Data.DataTable dtWarehouse, System.DateTime date)
        {
            // If the table already belongs to a DataSet, that whole set is sent, including any
            // other tables it holds; only a standalone table is wrapped in a new set. dtWarehouse
            // must be non-null, since its DataSet property is read first.
            System.Data.DataSet dsWarehouse = dtWarehouse.DataSet;
            if (dsWarehouse == null)
            {
                dsWarehouse = new System.Data.DataSet();
                // A copy is added, so the caller's table stays free of this new DataSet.
                dsWarehouse.Tables.Add(dtWarehouse.Copy());
            }

            // This path uses Torvoza.Core.ZipService rather than ZIP on both sides. The request
            // and reply have to use the same packer as the service method expects, so the two must
            // not be mixed.
            return Torvoza.Core.ZipService.Decompress2DataSet(
                Service.GetFgsService().GetUnPostedBillByWarehouseStockForWay(
                Torvoza.Core.ZipService.CompressFromDataSet(dsWarehouse), date)).Tables[0];
        }

        /// <summary>
        ///  获取来自单据的有余额的客户
        /// </summary>
        /// <param name="dtCustomer">客户不为空则增加where 客户条件</param>
        public static System.Data.DataTable GetUnPostedBillByCustomerStockForWay(System.Data.DataTable dtCustomer, System.DateTime date)
        {
            // Same wrapping as the warehouse form: the table's own DataSet is sent whole when
            // there is one, otherwise a copy is placed in a new set. dtCustomer must be non-null.
            System.Data.DataSet dsCustomer = dtCustomer.DataSet;
            if (dsCustomer == null)
            {
                dsCustomer = new System.Data.DataSet();
                dsCustomer.Tables.Add(dtCustomer.Copy());
            }
            return Torvoza.Core.ZipService.Decompress2DataSet(
              Service.GetFgsService().GetUnPostedBillByCustomerStockForWay(
              Torvoza.Core.ZipService.CompressFromDataSet(dsCustomer), date)).Tables[0];
        }

        /// <summary>
        /// 查询库存余额日期
        /// </summary>
        public static System.Data.DataTable GetHStockDateListByWarehouseForWay(string warehouse_No)
        {
            // The reply is passed to Decompress2DataSet with no null test, and the first table of
            // the result is returned.
            return Torvoza.Core.ZipService.Decompress2DataSet(
             Service.GetFgsService().GetHStockDateListByWarehouseForWay(warehouse_No)).Tables[0];
        }

        /// <summary>
        /// 查询客户库存日期
        /// </summary>
        public static System.Data.DataTable GetHStockDateListByCustomerForWay(string customer_ID)
        {
            // Same handling as the warehouse date list, keyed by customer id instead.
            return Torvoza.Core.ZipService.Decompress2DataSet(
           Service.GetFgsService().GetHStockDateListByCustomerForWay(customer_ID)).Tables[0];
        }

        /// <summary>
        /// 获取客户库存
        /// </summary>
        public static System.Data.DataTable GetCustomerStock(string userNo, string customer_ID, string barcode, string goods_No, string colorID, string goodsLong, string goodsSize,
        System.Data.DataTable dtGoods, bool showGoodsAll, bool showGroupStock, bool useTempTable, bool useCountryGroup, bool showDpPrice, bool showRetailPrice, bool likeGoodsNo)
        {
            // A null dtGoods is sent as a null array. Otherwise a copy is wrapped in a new set, so
            // the caller's table is not tied to it, and then packed with ZIP.
            byte[] bGoods = null;
            if (dtGoods != null)
            {
                System.Data.DataSet ds = new System.Data.DataSet();
                ds.Tables.Add(dtGoods.Copy());
                bGoods = ZIP.CompressDS(ds);       //压缩数据集
            }

            // The reply is unpacked with ZipService and cut to its first table, with no null test
            // in between.
            return Torvoza.Core.ZipService.Decompress2DataSet(
                 Service.GetFgsService().StockGetCustomerStock(userNo, customer_ID, barcode, goods_No, colorID,goodsLong, goodsSize,
                 bGoods, showGoodsAll, showGroupStock, useTempTable, useCountryGroup, showDpPrice, showRetailPrice, likeGoodsNo)).Tables[0];
        }

        /// <summary>
        /// 获取客户可用库存
        /// </summary>
        public static System.Data.DataTable GetCustomerStock(string userNo, string customer_ID, string barcode, string goods_No, string colorID, string goodsLong, string goodsSize,
          System.Data.DataTable dtGoods, bool showGoodsAll, bool showGroupStock, bool useTempTable, bool useCountryGroup, bool showDpPrice, bool showRetailPrice, bool likeGoodsNo,
          bool showZeroData, System.Data.DataTable dtCustomer)
        {
            // Goods and customer tables are each copied into a separate new set and packed only
            // when given; a missing table is sent as a null array.
            byte[] bGoods = null;
            if (dtGoods != null)
            {
                System.Data.DataSet ds = new System.Data.DataSet();
                ds.Tables.Add(dtGoods.Copy());
                bGoods = ZIP.CompressDS(ds);
            }

            byte[] bDtCustomer = null;
            if (dtCustomer != null)
            {
                System.Data.DataSet dsCustomer = new System.Data.DataSet();
                dsCustomer.Tables.Add(dtCustomer.Copy());
                bDtCustomer = ZIP.CompressDS(dsCustomer);
            }

            // StockGetCustomerStockEx takes the same fifteen arguments as StockGetCustomerStock,
            // followed by showZeroData and the customer bytes.
            return Torvoza.Core.ZipService.Decompress2DataSet(
              Service.GetFgsService().StockGetCustomerStockEx(userNo, customer_ID, barcode, goods_No, colorID, goodsLong, goodsSize,
              bGoods, showGoodsAll, showGroupStock, useTempTable, useCountryGroup, showDpPrice, showRetailPrice, likeGoodsNo, showZeroData, bDtCustomer)).Tables[0];
        }


        public static void UpdateShopStocktakeToStockEx(string customerId, string date, bool isSample, System.Data.DataSet dsGoods, string user, bool createBalance, bool createHisCStock)
        {
            // A null goods set is sent as a null array. date is passed on as a string, so its
            // format is whatever the caller supplies.
            byte[] goodsByte = null;       //压缩数据集
            if (dsGoods != null)
                goodsByte = ZIP.CompressDS(dsGoods);
            Service.GetFgsService().UpdateShopStocktakeToStockEx(customerId, date, isSample, goodsByte, user, createBalance, createHisCStock);
        }
        /// <summary>
        /// 库存余额是否已经保存
        /// </summary>
        public static bool HStockIsExists(string warehouse_No, System.DateTime date)
        {
            // The bool from the service is returned as is and nothing is cached here, so each call
            // asks again.
            return Service.GetFgsService().HStockIsExists(warehouse_No, date);
        }

        /// <summary>
        /// 客户库存余额是否已经保存
        /// </summary>
        public static bool HCStockIsExists(string customer_ID, System.DateTime date)
        {
            return Service.GetFgsService().HCStockIsExists(customer_ID, date);
        }


        /// <summary>
        /// 获取仓库可用库存(通过条形码)
        /// </summary>
        public static int GetWarehouseStockByGoods(string warehouseId, string goodsId, string colorId, string longId, string sizeColumn)
        {
            // The warehouse count is returned as the service gives it; sizeColumn is passed
            // through unchanged.
            return Service.GetFgsService().StockGetWarehouseStockByGoods(warehouseId, goodsId, colorId, longId, sizeColumn);
        }

        /// <summary>
        /// 获取客户可用库存(通过条形码)
        /// </summary>
        public static int GetCustomerStockByGoods(string customerId, string goodsId, string colorId, string longId, string sizeColumn)
        {
            // Customer counterpart of GetWarehouseStockByGoods, with the same five arguments in
            // the same order.
            return Service.GetFgsService().StockGetCustomerStockByGoods(customerId, goodsId, colorId, longId, sizeColumn);
        }

        /// <summary>
        /// 获取客户可用库存(通过条形码)
        /// </summary>
        public static int GetCustomerStockByGoodsEx(string customerId, string goodsId, string colorId, string longId, string sizeColumn)
        {
            // Takes the same arguments as GetCustomerStockByGoods but calls
            // StockGetCustomerStockByGoodsEx.
            return Service.GetFgsService().StockGetCustomerStockByGoodsEx(customerId, goodsId, colorId, longId, sizeColumn);
        }

        /// <summary>
        /// 得到客户库存余额的结果控制日期
        /// </summary>
        public static System.DateTime GetHStockMaxDateByCustomer(string customer_ID)
        {
            // The DateTime from the service is returned unchanged; this class does not interpret
            // it.
            return Service.GetFgsService().GetHStockMaxDateByCustomer(customer_ID);
        }

        public static System.DateTime GetHStockMaxDateByWarehouse(string warehouse_No)
        {
            return Service.GetFgsService().GetHStockMaxDateByWarehouse(warehouse_No);
        }

        /// <summary>
        /// 取得客户负库存信息
        /// </summary>
        public static System.Data.DataSet GetNegativeCStock(string customer_ID)
        {
            // The reply goes to DecompressDS with no null test, and the whole set is returned, not
            // just its first table.
            return ZIP.DecompressDS(Service.GetFgsService().GetNegativeCStock(customer_ID));
        }

        /// <summary>
        /// 取得仓库可用库存
        /// </summary>
        /// <param name="userNo"></param>
        /// <param name="warehouse_no"></param>
        /// <param name="dsWarehouse"></param>
        /// <param name="barcode"></param>
        /// <param name="customer_id"></param>
        /// <param name="exportRetailPrice"></param>
        /// <param name="verticalSize"></param>
        /// <param name="showByGoods_No"></param>
        /// <param name="likeGoodsNo"></param>
        public static System.Data.DataSet GetWarehouseUsableStock(string userNo, string warehouse_no, System.Data.DataSet dsWarehouse, string barcode, string customer_id, bool exportRetailPrice, bool verticalSize, bool showByGoods_No, bool likeGoodsNo)
        {
            // Only the warehouse set is optional here. The barcode form calls
            // StockGetWarehouseUsableStockByBarcode and returns the full unpacked reply with no
            // null test.
            byte[] bWarehouse = null;
            if (dsWarehouse != null)
            {
                bWarehouse = ZIP.CompressDS(dsWarehouse);
            }
            byte[] b = Service.GetFgsService().StockGetWarehouseUsableStockByBarcode(userNo, warehouse_no, bWarehouse, barcode, customer_id, exportRetailPrice, verticalSize, showByGoods_No, likeGoodsNo);

            return ZIP.DecompressDS(b);
        }

        /// <summary>
        /// 取得仓库可用库存
        /// </summary>
        public static System.Data.DataSet GetWarehouseUsableStock(string userNo, string warehouse_no, System.Data.DataSet dsWarehouse, string goods_no, System.Data.DataSet dsGoods, string colorid, string glong, string gsize, string customer_id, bool exportRetailPrice, bool verticalSize, bool likeGoodsNo)
        {
            // Goods and warehouse sets are each packed only when given. The reply goes to
            // DecompressDS with no null test and is returned whole.
            byte[] bGoods = null;
            if (dsGoods != null)
            {
                bGoods = ZIP.CompressDS(dsGoods);
            }

            byte[] bWarehouse = null;
            if (dsWarehouse != null)
            {
                bWarehouse = ZIP.CompressDS(dsWarehouse);
            }

            return ZIP.DecompressDS(Service.GetFgsService().StockGetWarehouseUsableStock(userNo, warehouse_no, bWarehouse, goods_no, bGoods, colorid, glong, gsize, customer_id, exportRetailPrice, verticalSize, likeGoodsNo));
        }

        /// <summary>
        /// 获取仓库,经销商直营店可用库存
        /// </summary>
        public static System.Data.DataSet GetUsableStock(string userNo, string warehouse_No, string customer_ID, string goods_No, string colorID, string glong, string size)
        {
            // Delegates with no warehouse or goods sets, the given customer id, verticalSize true,
            // and exportRetailPrice and likeGoodsNo false.
            return GetWarehouseUsableStock(userNo, warehouse_No, null, goods_No, null, colorID, glong, size, customer_ID, false, true, false);
        }

        /// <summary>
        ///  取得客户可用库存
        /// </summary>
        public static System.Data.DataSet GetCustomerUsableStock(string customer_id, string goods_no)
        {
            byte[] b = Service.GetFgsService().StockGetCustomerUsableStock(customer_id, goods_no);
            if (b == null)
                return null;
            return ZIP.DecompressDS(b);
        }

        /// <summary>
        /// 获取客户库存
        /// </summary>
        public static System.Data.DataSet GetCustomerStock(string customer_id, string goods_no)
        {

            byte[] b = Service.GetFgsService().StockGetCustomerStockBySingleGooods(customer_id, goods_no);

            if (b == null)
                return null;
            return ZIP.DecompressDS(b);
        }

        /// <summary>
        /// 获取仓库的非0库存
        /// </summary>
        public static System.Data.DataSet GetWarehouseStockByNoZero(string warehouse_no)
        {
            byte[] b = Service.GetFgsService().StockGetWarehouseStockByNoZero(warehouse_no);

            if (b == null)
                return null;
            return ZIP.DecompressDS(b);
        }

        /// <summary>
        /// This overload returns the whole unpacked set rather than a first table; a null goods set
        /// is sent as null, and a null reply gives null.
        /// </summary>
        public static System.Data.DataSet GetUsableStock(string userNo, string warehouse_No, string goods_No, System.Data.DataSet dsGoods, string deliveryAdviceID, string registerKey)
        {
            byte[] bDsGoods = null;
            if (dsGoods != null)
                bDsGoods = ZIP.CompressDS(dsGoods);

            byte[] b = Service.GetFgsService().StockGetUsableStock7(userNo, warehouse_No, goods_No, bDsGoods, deliveryAdviceID, registerKey);
            if (b == null)
                return null;
            else
            {
                return ZIP.DecompressDS(b);
            }
        }

        public static System.Data.DataSet GetWarehouseUsableStock(string userNo, string warehouse_no, System.Data.DataSet dsWarehouse, string goods_no,
       System.Data.DataSet dsGoods, string colorid, string glong, string gsize, string customer_id, bool exportRetailPrice, bool verticalSize, bool likeGoodsNo, bool editRight, bool gt0)
        {
            // Same packing as the twelve-argument GetWarehouseUsableStock, with editRight and gt0
            // appended for StockGetWarehouseUsableStockEx.
            byte[] bGoods = null;
            if (dsGoods != null)
            {
                bGoods = ZIP.CompressDS(dsGoods);
            }

            byte[] bWarehouse = null;
            if (dsWarehouse != null)
            {
                bWarehouse = ZIP.CompressDS(dsWarehouse);
            }

            return ZIP.DecompressDS(
                Service.GetFgsService().StockGetWarehouseUsableStockEx(userNo, warehouse_no, bWarehouse, goods_no, bGoods, colorid, glong, gsize, customer_id, exportRetailPrice, verticalSize, likeGoodsNo, editRight, gt0));
        }


        /// <summary>
        /// 验证待保存的指定条码款数（销售价大于0）是否比仓库可用库存大
        /// </summary>
        public static System.Data.DataSet GetWarehouseBarcodeStockByUser2HasCustomerPrice(string userId, string barcode, System.Data.DataSet dsWarehouse, string customerId)
        {
            // The barcode and customer id go through as strings; only the optional warehouse set
            // is packed, and a null reply yields null.
            byte[] bWarehouse = null;
            if (dsWarehouse != null)
            {
                bWarehouse = ZIP.CompressDS(dsWarehouse);
            }

            byte[] b = Service.GetFgsService().StockGetWarehouseBarcodeStockByUser2HasCustomerPrice(userId, barcode, bWarehouse, customerId);
            if (b == null)
                return null;
            else
                return ZIP.DecompressDS(b);
        }
        /// <summary>
        /// Differs from the method above only by queryGoodsStockByBarcode, passed last to the
        /// AllStock operation.
        /// </summary>
        public static System.Data.DataSet GetWarehouseBarcodeAllStockByUser2HasCustomerPrice(string userId, string barcode, System.Data.DataSet dsWarehouse, string customerId, bool queryGoodsStockByBarcode)
        {
            byte[] bWarehouse = null;
            if (dsWarehouse != null)
            {
                bWarehouse = ZIP.CompressDS(dsWarehouse);
            }

            byte[] b = Service.GetFgsService().StockGetWarehouseBarcodeAllStockByUser2HasCustomerPrice(userId, barcode, bWarehouse, customerId, queryGoodsStockByBarcode);
            if (b == null)
                return null;
            else
                return ZIP.DecompressDS(b);
        }

        public static System.Data.DataSet GetWarehouseStockByUser3HasCustomerPrice(string userId, System.Data.DataSet dsGoods,
          System.Data.DataSet dsWarehouse, string customerId)
        {
            // Both the goods and warehouse sets are optional and packed independently; a null one
            // is sent as a null array.
            byte[] bGoods = null;
            if (dsGoods != null)
            {
                bGoods = ZIP.CompressDS(dsGoods);
            }

            byte[] bWarehouse = null;
            if (dsWarehouse != null)
            {
                bWarehouse = ZIP.CompressDS(dsWarehouse);
            }

            byte[] b = Service.GetFgsService().StockGetWarehouseStockByUser3HasCustomerPrice(userId, bGoods, bWarehouse, customerId);
            if (b == null)
                return null;
            else
                return ZIP.DecompressDS(b);
        }

        public static System.Data.DataSet GetWarehouseStock(string userId, string goods_no, string colorid, string glong, string gsize,
          System.Data.DataSet dsWarehouse, string customerId, bool likeGoodsNo)
        {
            // The warehouse set is the only packed argument; the goods fields and likeGoodsNo pass
            // through as given.
            byte[] bWarehouse = null;
            if (dsWarehouse != null)
            {
                bWarehouse = ZIP.CompressDS(dsWarehouse);
            }

            byte[] b = Service.GetFgsService().StockGetWarehouseStock(userId, goods_no, colorid, glong, gsize, bWarehouse, customerId, likeGoodsNo);
            if (b == null)
                return null;
            else
                return ZIP.DecompressDS(b);
        }

        public static System.Data.DataSet GetStockData(System.Data.DataSet dsFindCondition)
        {
            // A null condition set is sent as a null array rather than packed, and a null reply
            // becomes a null result.
            byte[] bFindCondition = null;
            if (dsFindCondition != null)
            {
                bFindCondition = ZIP.CompressDS(dsFindCondition);
            }

            byte[] b = Service.GetFgsService().StockGetStockData(bFindCondition);
            if (b == null)
                return null;
            else
                return ZIP.DecompressDS(b);
        }

        /// <summary>
        /// o2o比较O2o可用库存是否够,并返回成功失败的数据集
        /// </summary>
        /// <param name="ksCustomer_ID"></param>
        /// <param name="dsDetail"></param>
        /// <returns></returns>
        public static System.Data.DataSet CompareUsableStockByO2oKsCustomer(string ksCustomer_ID, System.Data.DataSet dsDetail)
        {
            // dsDetail is packed into bGoods; a null detail set is sent as a null array, and the
            // reply set is returned whole.
            byte[] bGoods = null;
            if (dsDetail != null)
            {
                bGoods = ZIP.CompressDS(dsDetail);
            }

            byte[] b = Service.GetFgsService().StockCompareUsableStockByO2oKsCustomer(ksCustomer_ID, bGoods);
            if (b == null)
                return null;
            else
                return ZIP.DecompressDS(b);
        }

        /// <summary>
        /// 检查指定款数否有库存
        /// </summary>
        /// <param name="customer_ID"></param>
        /// <param name="dsCustomer"></param>
        /// <returns></returns>
        public static System.Data.DataSet GetStockByCustomerForWayBill(string customer_ID, System.Data.DataSet dsCustomer)
        {
            // The customer set is packed into bGoods and sent beside customer_ID; a null set goes
            // as a null array.
            byte[] bGoods = null;
            if (dsCustomer != null)
            {
                bGoods = ZIP.CompressDS(dsCustomer);
            }

            byte[] b = Service.GetFgsService().StockGetStockByCustomerForWayBill(customer_ID, bGoods);
            if (b == null)
                return null;
            else
                return ZIP.DecompressDS(b);
        }

        /// <summary>
        /// 取得店可用库存，返回纵向表[前店版]
        /// </summary>
        public static System.Data.DataSet GetUsableVerticalStockByO2oKsCustomer(string userNo, string ksCustomer_ID, string barcode, string goods_No, string colorID, string goodsLong, string goodsSize,
              System.Data.DataSet dsGoods, System.DateTime date, bool likeGoodsNo, bool showZeroData, bool showDpPrice, bool isBarcodeFilterGoodsNo)
        {
            // Only the goods set is packed. The date and the four flags go through unchanged to
            // StockPosGetUsableVerticalStockByO2oKsCustomer.
            byte[] bGoods = null;
            if (dsGoods != null)
            {
                bGoods = ZIP.CompressDS(dsGoods);
            }

            byte[] b = Service.GetFgsService().StockPosGetUsableVerticalStockByO2oKsCustomer(userNo, ksCustomer_ID, barcode, goods_No, colorID, goodsLong, goodsSize,
                bGoods, date, likeGoodsNo, showZeroData, showDpPrice, isBarcodeFilterGoodsNo);
            if (b == null)
                return null;
            else
                return ZIP.DecompressDS(b);
        }

        /// <summary>
        /// 取客户库存, 扣除所给通知单、店铺申请出货单、店铺退货单、经销退货单本身占用的数量
        /// </summary>
        public static System.Data.DataTable GetCustomerStock(string customer_id, System.Data.DataSet dsGoods, string renoticeID, string shopApplyOutID, string shopToutID, string dealeReturnID)
        {
            // Without a goods set the method returns null before packing or calling the service.
            // The four bill ids are passed through as given.
            if (dsGoods == null) //此时返回Null
            {
                return null;
            }
            byte[] bDsGoods = ZIP.CompressDS(dsGoods);
            byte[] b = Service.GetFgsService().StockGetCustomerStockByBill(customer_id, bDsGoods, renoticeID, shopApplyOutID, shopToutID, dealeReturnID);
            if (b == null)
                return null;
            else
                return ZIP.DecompressDS(b).Tables[0];
        }

        /// <summary>
        /// 取客户可用库存
        /// </summary>
        public static System.Data.DataTable GetCustomerUsableStock(string userNo, string customer_ID, System.Data.DataSet dsCustomer, string goods_No, System.Data.DataSet dsGoods, string renoticeID, string registerKey)
        {
            // Customer and goods sets are both optional and each packed only when non-null; the
            // reply is cut to its first table.
            byte[] bDsCustomer = null;
            if (dsCustomer != null) bDsCustomer = ZIP.CompressDS(dsCustomer);
            byte[] bDsGoods = null;
            if (dsGoods != null) bDsGoods = ZIP.CompressDS(dsGoods);
            byte[] b = Service.GetFgsService().StockGetCustomerUsableStockByBill(userNo, customer_ID, bDsCustomer, goods_No, bDsGoods, renoticeID, registerKey);
            if (b == null)
                return null;
            else
                return ZIP.DecompressDS(b).Tables[0];
        }

        /// <summary>
        /// 按条件查询库存
        /// </summary>
        public static System.Data.DataSet QueryStock(System.Data.DataSet dsCondition)
        {
            // RegentZip.ZIP is the same ZIP type the using directive brings in, written out in
            // full. A null condition is sent as a null array.
            byte[] bCondition = null;
            if (dsCondition != null) bCondition = RegentZip.ZIP.CompressDS(dsCondition);
            byte[] buff = Service.GetFgsService().StockQueryStock(bCondition);
            if (buff == null)
                return null;
            return RegentZip.ZIP.DecompressDS(buff);
        }
    }
}
