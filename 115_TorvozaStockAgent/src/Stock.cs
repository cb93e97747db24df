/*
 * Wraps stock queries and stock-history maintenance as static calls. Each method packs its DataSet
 * or DataTable filters into compressed byte arrays. It then calls one remote operation, either on
 * the object from Service.GetService() or by assembly, type and method name through
 * General.InvokeMember or InvokeMemberZip, and turns the byte reply back into a DataSet or its
 * first table. Three sets of compression helpers appear (ZIP.CompressDS/DecompressDS,
 * ZipService.CompressFromDataSet/Decompress2DataSet, and ZipService.CompressBigData with
 * InvokeMemberZip), and each method fixes which ones it uses. The class has no fields, so calls
 * share no state and need no order; overloads differ in the extra ids they forward and the
 * operation they reach.
 */
using System;
using System.Data;
using System.Web.Services;
using Torvoza.Core;
using Torvoza.General.Agent;
using RegentZip;

namespace Torvoza.Stock.Agent
{
    /// <summary>
    /// Stock服务类。
    /// </summary>
    public class Stock
    {
        /// <summary>
        /// 取得指定仓库可用库存
        /// </summary>
        /// <param name="userNo">用户号</param>
        /// <param name="warehouse_No">仓库号</param>
        /// <param name="dsWarehouse">仓库的DataSet</param>
        /// <param name="goods_No">商品号</param>
        /// <param name="dsGoods">商品的DataSet</param>
        /// <param name="sortingID">拣货单主键</param>
        /// <param name="applyOutID">配货申请单主键</param>
        /// <param name="wareLoadOutID">装车单主键</param>
        public static DataTable GetUsableStock(string userNo, string warehouse_No, DataSet dsWarehouse, string goods_No, DataSet dsGoods, string sortingID, string applyOutID, string wareLoadOutID)
        {
            // The goods filter is optional. A null DataSet is sent as a null byte array instead of
            // being compressed, so the service gets null for that argument.
            byte[] bGoods;
            if (dsGoods == null)
                bGoods = null;
            else
                bGoods = ZIP.CompressDS(dsGoods);

            // The warehouse filter follows the same rule and is packed on its own. Each filter
            // then travels as a separate compressed blob placed next to its plain number argument.
            byte[] bWarehouse;
            if (dsWarehouse == null)
                bWarehouse = null;
            else
                bWarehouse = ZIP.CompressDS(dsWarehouse);

            // All eight values go to StockGetUsableStock in the order it takes them, with each
            // number just before its matching packed DataSet. Swapping two of the many string
            // arguments would still compile but would send the wrong ids.
            byte[] bUsableStock = Service.GetService().StockGetUsableStock(
                userNo,
                warehouse_No, bWarehouse,
                goods_No, bGoods,
                sortingID,
                applyOutID,
                wareLoadOutID);

            // A null reply is passed back as null, so callers must test the returned table before
            // reading rows.
            if (bUsableStock == null)
                return null;
            // The reply is unpacked with the same ZIP helper that packed the filters.
            DataSet ds = ZIP.DecompressDS(bUsableStock);
            // Only the first table of the reply is handed back; any further tables the service
            // sends are dropped here.
            return ds.Tables[0];
        }
        /// <summary>
        /// 取得指定仓库可用库存
        /// </summary>
        /// <param name="userNo">用户号</param>
        /// <param name="warehouse_No">仓库号</param>
        /// <param name="dsWarehouse">仓库的DataSet</param>
        /// <param name="goods_No">商品号</param>
        /// <param name="dsGoods">商品的DataSet</param>
        /// <param name="sortingID">拣货单主键</param>
        /// <param name="applyOutID">配货申请单主键</param>
        /// <param name="wareLoadOutID">装车单主键</param>
        /// <param name="registerKey">MRP注册码</param>
        public static DataTable GetUsableStock(string userNo, string warehouse_No, DataSet dsWarehouse, string goods_No, DataSet dsGoods, string sortingID, string applyOutID, string wareLoadOutID, string registerKey)
        {
            // Packing is the same as in the eight-argument overload. Only the service operation
            // and the trailing registerKey differ.
            byte[] bGoods;
            if (dsGoods == null)
                bGoods = null;
            else
                bGoods = ZIP.CompressDS(dsGoods);

            // As above, a null warehouse DataSet stays a null array and is not compressed.
            byte[] bWarehouse;
            if (dsWarehouse == null)
                bWarehouse = null;
            else
                bWarehouse = ZIP.CompressDS(dsWarehouse);

            // registerKey is appended as the ninth argument of StockGetUsableStock3, after
            // wareLoadOutID.
            byte[] bUsableStock = Service.GetService().StockGetUsableStock3(
                userNo,
                warehouse_No, bWarehouse,
                goods_No, bGoods,
                sortingID,
                applyOutID,
                wareLoadOutID,
                registerKey);

            // A null reply again gives a null table instead of an empty one.
            if (bUsableStock == null)
                return null;
            // As in the other DataTable overloads, the reply is unpacked with ZIP and only its
            // first table is kept.
            DataSet ds = ZIP.DecompressDS(bUsableStock);
            return ds.Tables[0];
        }
        /// <summary>
        /// 取得指定仓库可用库存
        /// </summary>
        /// <param name="userNo">用户号</param>
        /// <param name="warehouse_No">仓库号</param>
        /// <param name="dsWarehouse">仓库的DataSet</param>
        /// <param name="goods_No">商品号</param>
        /// <param name="dsGoods">商品的DataSet</param>
        /// <param name="sortingID">拣货单主键</param>
        /// <param name="applyOutID">配货申请单主键</param>
        /// <param name="wareLoadOutID">装车单主键</param>
        /// <param name="puRenoticeID">采购通知单主键</param>
        /// <param name="registerKey">MRP注册码</param>
        public static DataTable GetUsableStock(string userNo, string warehouse_No, DataSet dsWarehouse, string goods_No, DataSet dsGoods, string sortingID, string applyOutID, string wareLoadOutID, string puRenoticeID, string registerKey)
        {
            // The packing steps repeat those of the shorter overloads, so a change to how filters
            // are packed has to be made in each copy.
            byte[] bGoods;
            if (dsGoods == null)
                bGoods = null;
            else
                bGoods = ZIP.CompressDS(dsGoods);

            byte[] bWarehouse;
            if (dsWarehouse == null)
                bWarehouse = null;
            else
                bWarehouse = ZIP.CompressDS(dsWarehouse);

            // StockGetUsableStock4 takes puRenoticeID before registerKey. For example, a call
            // ending ("P1", "K") sends P1 as puRenoticeID and K as registerKey, so registerKey is
            // no longer last as it was in the nine-argument form.
            byte[] bUsableStock = Service.GetService().StockGetUsableStock4(
                userNo,
                warehouse_No, bWarehouse,
                goods_No, bGoods,
                sortingID,
                applyOutID,
                wareLoadOutID,
                puRenoticeID,
                registerKey);

            // A null reply maps to a null table.
            if (bUsableStock == null)
                return null;
            DataSet ds = ZIP.DecompressDS(bUsableStock);
            return ds.Tables[0];
        }
        /// <summary>
        /// 取得指定仓库可用库存
        /// </summary>
        /// <param name="userNo">用户号</param>
        /// <param name="warehouse_No">仓库号</param>
        /// <param name="dsWarehouse">仓库的DataSet</param>
        /// <param name="goods_No">商品号</param>
        /// <param name="dsGoods">商品的DataSet</param>
        /// <param name="sortingID">拣货单主键</param>
        /// <param name="applyOutID">配货申请单主键</param>
        /// <param name="wareLoadOutID">装车单主键</param>
        /// <param name="puRenoticeID">采购通知单主键</param>
        /// <param name="registerKey">MRP注册码</param>
        /// <param name="deliveryId">发货通知单主键</param>
        public static DataTable GetUsableStock(string userNo, string warehouse_No, DataSet dsWarehouse, string goods_No, DataSet dsGoods, string sortingID, string applyOutID, string wareLoadOutID, string puRenoticeID, string registerKey, string deliveryId)
        {
            // Goods and warehouse filters are packed exactly as in the other DataTable overloads
            // of GetUsableStock.
            byte[] bGoods;
            if (dsGoods == null)
                bGoods = null;
            else
                bGoods = ZIP.CompressDS(dsGoods);

            byte[] bWarehouse;
            if (dsWarehouse == null)
                bWarehouse = null;
            else
                bWarehouse = ZIP.CompressDS(dsWarehouse);

            // In StockGetUsableStock5, deliveryId comes after registerKey rather than with the
            // other document ids. The C# signature keeps the same order, so every argument passes
            // through in place.
            byte[] bUsableStock = Service.GetService().StockGetUsableStock5(
                userNo,
                warehouse_No, bWarehouse,
                goods_No, bGoods,
                sortingID,
                applyOutID,
                wareLoadOutID,
                puRenoticeID,
                registerKey,
                deliveryId);

            // A null reply from StockGetUsableStock5 gives a null table.
            if (bUsableStock == null)
                return null;
            DataSet ds = ZIP.DecompressDS(bUsableStock);
            return ds.Tables[0];
        }
        /// <summary>
        /// 取得指定仓库可用库存
        /// </summary>
        /// <param name="userNo">用户号</param>
        /// <param name="warehouse_No">仓库号</param>
        /// <param name="dsWarehouse">仓库的DataSet</param>
        /// <param name="goods_No">商品号</param>
        /// <param name="dsGoods">商品的DataSet</param>
        /// <param name="sortingID">拣货单主键</param>
        /// <param name="applyOutID">配货申请单主键</param>
        /// <param name="wareLoadOutID">装车单主键</param>
        /// <param name="puRenoticeID">采购通知单主键</param>
        /// <param name="registerKey">MRP注册码</param>
        /// <param name="deliveryId">发货通知单主键</param>
        /// <param name="puReturnId">采购退货通知单主键</param>
        public static DataTable GetUsableStock(string userNo, string warehouse_No, DataSet dsWarehouse, string goods_No, DataSet dsGoods, string sortingID, string applyOutID, string wareLoadOutID, string puRenoticeID, string registerKey, string deliveryId, string puReturnId)
        {
            // Packing is unchanged from the shorter overloads; only the number of forwarded ids
            // grows.
            byte[] bGoods;
            if (dsGoods == null)
                bGoods = null;
            else
                bGoods = ZIP.CompressDS(dsGoods);

            byte[] bWarehouse;
            if (dsWarehouse == null)
                bWarehouse = null;
            else
                bWarehouse = ZIP.CompressDS(dsWarehouse);

            // StockGetUsableStock6 adds puReturnId last. Across the chain, the 8-, 9-, 10-, 11-
            // and 12-parameter overloads reach StockGetUsableStock, 3, 4, 5 and 6 respectively.
            byte[] bUsableStock = Service.GetService().StockGetUsableStock6(
                userNo,
                warehouse_No, bWarehouse,
                goods_No, bGoods,
                sortingID,
                applyOutID,
                wareLoadOutID,
                puRenoticeID,
                registerKey,
                deliveryId,
                puReturnId);

            // A null reply gives a null table.
            if (bUsableStock == null)
                return null;
            // Only the first table of the unpacked reply is returned.
            DataSet ds = ZIP.DecompressDS(bUsableStock);
            return ds.Tables[0];
        }
        /// <summary>
        /// 取得指定仓库可用库存
        /// </summary>
        /// <param name="warehouse_No">仓库号</param>
        /// <param name="goods_No">商品号</param>
        /// <param name="colorID">颜色主键</param>
        /// <param name="glong">长度</param>
        /// <param name="sizeFieldName">尺码栏位名称</param>
        public static int GetUsableStock(string warehouse_No, string goods_No, string colorID, string glong, string sizeFieldName)
        {
            // Returns a single count from StockGetUsableStock2 for one warehouse and one item,
            // chosen by goods, color, length and size field name. Every argument and the result
            // are plain values, so nothing is compressed.
            return Service.GetService().StockGetUsableStock2(warehouse_No, goods_No, colorID, glong, sizeFieldName);
        }
        /// <summary>
        /// 取得指定仓库库存量
        /// </summary>
        /// <param name="warehouse_No">仓库号</param>
        /// <param name="dsGoods">商品DataSet,需返回的字段为库存服务定义的固定字段</param>
        public static DataTable GetWarehouseStock(string warehouse_No, DataSet dsGoods)
        {
            // Here the goods DataSet is required. A null one returns null at once and the service
            // is never called, unlike the GetUsableStock overloads, which forward a null filter.
            byte[] bGoods;
            if (dsGoods == null)
                return null;
            else
                bGoods = ZIP.CompressDS(dsGoods);
            // The warehouse is sent as a plain number; only the goods filter is packed.
            byte[] bStock = Service.GetService().GetWarehouseStock(warehouse_No, bGoods);

            // A null reply gives a null table.
            if (bStock == null)
                return null;
            // The first table of the unpacked reply is the result.
            DataSet ds = ZIP.DecompressDS(bStock);
            return ds.Tables[0];
        }
        /// <summary>
        /// 取得指定客户库存量
        /// </summary>
        /// <param name="customer_id">客户主键</param>
        /// <param name="dsGoods">商品DataSet,需返回的字段为库存服务定义的固定字段</param>
        public static DataTable GetCustomerStock(string customer_id, DataSet dsGoods)
        {

            // As in GetWarehouseStock, a missing goods DataSet returns null without any service
            // call.
            byte[] bGoods;
            if (dsGoods == null)
                return null;
            else
                bGoods = ZIP.CompressDS(dsGoods);
            // GetCustomerStockByID takes the customer as a plain id, followed by the packed goods
            // filter.
            byte[] bStock = Service.GetService().GetCustomerStockByID(customer_id, bGoods);

            if (bStock == null)
                return null;
            DataSet ds = ZIP.DecompressDS(bStock);
            return ds.Tables[0];
        }
        /// <summary>
        /// 取得指定客户库存量
        /// </summary>
        /// <param name="dsCust">客户DataSet</param>
        /// <param name="dsGoods">商品DataSet,需返回的字段为库存服务定义的固定字段</param>
        public static DataTable GetCustomerStock(DataSet dsCust, DataSet dsGoods)
        {

            // The goods filter is checked and packed first, then the customer filter. A null in
            // either returns null and no service call is made.
            byte[] bGoods;
            if (dsGoods == null)
                return null;
            else
                bGoods = ZIP.CompressDS(dsGoods);

            // The customer DataSet is required too, so both filters must be present for the query
            // to run.
            byte[] bCust;
            if (dsCust == null)
                return null;
            else
                bCust = ZIP.CompressDS(dsCust);

            // Both filters reach GetCustomerStock as packed blobs, customer first. A call written
            // as GetCustomerStock(null, null) does not compile: the (string, DataSet), (DataSet,
            // DataSet) and (string, string) overloads fit two null literals equally well, so a
            // cast is needed to pick one.
            byte[] bStock = Service.GetService().GetCustomerStock(bCust, bGoods);

            // A null reply gives a null table.
            if (bStock == null)
                return null;
            // The first table of the reply is returned.
            DataSet ds = ZIP.DecompressDS(bStock);
            return ds.Tables[0];
        }
        #region 微商城取得客户库存
        /// <summary>
        /// 取得指定用户授权的所有客户库存量
        /// 【注意】带前缀“微商城”的接口方法，是专供微商城调用的。
        /// </summary>
        /// <param name="userNo">用户号</param>
        /// <param name="isAgent">是否是代理商</param>
        /// <param name="goods_No">商品号,为空查询所有，不为空则查询此商品号，此时dtGoods参数无效</param>
        /// <param name="dtGoods">商品DataTable,需返回的字段为库存服务定义的固定字段,当goods_No为空时此字段才有效；若用户要查询某单据明细的，则传进User.WriteCustomerStock(userNo)方法返回的客户库存DataSet的指定客户库存DataTable</param>
        public static DataSet GetCustomerStockByUserNo(string userNo, bool isAgent, string goods_No, DataTable dtGoods)
        {
            // dsResult stays null when the service answers with null.
            DataSet dsResult = null;
            byte[] bGoods = null;
            // goods_No decides which filter is used. When it is null or empty, the rows of dtGoods
            // are packed and sent. Otherwise bGoods stays null and dtGoods is never read, so it
            // may be null. For example, goods_No "" sends dtGoods, while goods_No "G1" sends "G1"
            // with a null goods blob.
            if (string.IsNullOrEmpty(goods_No))
            {
                // dtGoods must not be null on this path, because Copy is called on it. The copy is
                // needed because a DataTable that already belongs to a DataSet cannot be added to
                // another one; adding the original would throw.
                DataSet dsGoodsBuffer = new DataSet();
                dsGoodsBuffer.Tables.Add(dtGoods.Copy());
                bGoods = ZIP.CompressDS(dsGoodsBuffer);
            }

            // isAgent and goods_No are forwarded unchanged together with the optional packed goods
            // table.
            byte[] bStock = Service.GetService().GetCustomerStockByUserNo(userNo, isAgent, goods_No, bGoods);

            // Unlike the DataTable methods, the whole unpacked DataSet is returned, with every
            // table the reply holds.
            if (bStock != null)
                dsResult = ZIP.DecompressDS(bStock);
            return dsResult;
        }
        /// <summary>
        /// 取得指定用户授权的所有仓库库存量
        /// 【注意】带前缀“微商城”的接口方法，是专供微商城调用的。
        /// </summary>
        /// <param name="userNo">用户号</param>
        /// <param name="isAgent">是否是代理商</param>
        /// <param name="goods_No">商品号,为空查询所有，不为空则查询此商品号，此时dtGoods参数无效</param>
        /// <param name="dtGoods">商品DataTable,需返回的字段为库存服务定义的固定字段,当goods_No为空时此字段才有效；若用户要查询某单据明细的，则传进User.WriteWarehouseStock(userNo)方法返回的客户库存DataSet的指定客户库存DataTable</param>
        public static DataSet GetWarehouseStockByUserNo(string userNo, bool isAgent, string goods_No, DataTable dtGoods)
        {
            // Mirrors GetCustomerStockByUserNo for warehouses; the result stays null on a null
            // reply.
            DataSet dsResult = null;
            byte[] bGoods = null;
            // An empty goods_No sends the rows of dtGoods. A non-empty one leaves bGoods null and
            // ignores dtGoods.
            if (string.IsNullOrEmpty(goods_No))
            {
                // dtGoods must be non-null here. It is copied because a table owned by a DataSet
                // cannot join a second one.
                DataSet dsGoodsBuffer = new DataSet();
                dsGoodsBuffer.Tables.Add(dtGoods.Copy());
                bGoods = ZIP.CompressDS(dsGoodsBuffer);
            }

            // The call reaches GetWarehouseStockByUserNo with the same argument shape as the
            // customer variant.
            byte[] bStock = Service.GetService().GetWarehouseStockByUserNo(userNo, isAgent, goods_No, bGoods);

            // The full reply DataSet is returned, not just one table.
            if (bStock != null)
                dsResult = ZIP.DecompressDS(bStock);
            return dsResult;
        }
        #endregion
        /// <summary>
        /// 取得指定仓库可用库存
        /// <para>包括所有可用库存：配货中、装车中、成品检验等</para>
        /// <para>以及所有采购、销售（代理除外）、代理销售、代理销退、调拨未发货/退货量</para>
        /// </summary>
        /// <param name="userNo">用户号</param>
        /// <param name="warehouse_No">仓库号</param>
        /// <param name="customer_ID">客户号</param>
        /// <param name="goods_No">商品号</param>
        /// <param name="sortingID">拣货单主键</param>
        /// <param name="applyOutID">配货申请单主键</param>
        /// <param name="wareLoadOutID">装车单主键</param>
        /// <returns></returns>
        public static DataTable GetUsableStockIncludeFuturesNotFinishTable(string userNo, string warehouse_No, string customer_ID, string goods_No, string sortingID, string applyOutID, string wareLoadOutID)
        {
            // No filters are packed here; all seven arguments are plain strings passed through in
            // the order the operation takes them.
            byte[] bResult = Service.GetService().StockGetUsableStockIncludeFuturesNotFinishTable(
                userNo,
                warehouse_No, customer_ID,
                goods_No, sortingID,
                applyOutID, wareLoadOutID);
            // A null reply gives a null table.
            if (bResult == null)
                return null;
            // Only the first table of the unpacked reply is returned.
            DataSet ds = ZIP.DecompressDS(bResult);
            return ds.Tables[0];
        }
        /// <summary>
        /// 取得指定仓库可用库存
        /// <para>包括所有可用库存：配货中、装车中、成品检验等</para>
        /// <para>以及所有采购、销售（代理除外）、代理销售、代理销退、调拨未发货/退货量</para>
        /// </summary>
        /// <param name="userNo">用户号</param>
        /// <param name="warehouse_No">仓库号</param>
        /// <param name="customer_ID">客户号</param>
        /// <param name="goods_No">商品号</param>
        /// <param name="sortingID">拣货单主键</param>
        /// <param name="applyOutID">配货申请单主键</param>
        /// <param name="wareLoadOutID">装车单主键</param>
        /// <param name="registerKey">MRP注册码</param>
        /// <returns></returns>
        public static DataTable GetUsableStockIncludeFuturesNotFinishTable(string userNo, string warehouse_No, string customer_ID, string goods_No, string sortingID, string applyOutID, string wareLoadOutID, string registerKey)
        {
            // This variant calls StockGetUsableStockIncludeFuturesNotFinishTable2 with registerKey
            // appended after wareLoadOutID.
            byte[] bResult = Service.GetService().StockGetUsableStockIncludeFuturesNotFinishTable2(
                userNo,
                warehouse_No, customer_ID,
                goods_No, sortingID,
                applyOutID, wareLoadOutID,
                registerKey);
            // A null reply gives a null table.
            if (bResult == null)
                return null;
            // The first table of the reply is the result.
            DataSet ds = ZIP.DecompressDS(bResult);
            return ds.Tables[0];
        }
        /// <summary>
        /// 按指定款号、颜色、长度、尺码、仓库、客户、入库日期及拣货单号的组合查询名可用库存量
        /// <para>包括所有可用库存：配货中、装车中、成品检验等</para>
        /// <para>以及所有采购、销售（代理除外）、代理销售、代理销退、调拨未发货/退货量</para>
        /// </summary>
        /// <param name="userNo">用户号</param>
        /// <param name="mode">模式C/warehouse</param>
        /// <param name="warehouse_No">仓库号</param>
        /// <param name="customer_ID">客户号</param>
        /// <param name="goods_No">款号</param>
        /// <param name="sortingID">拣货单号</param>
        /// <returns>指定条件的IO库存</returns>
        public static DataTable GetUsableStockScalarIncludeFuturesNotFinishTable(string userNo, string mode, string warehouse_No, string customer_ID, string goods_No, string sortingID)
        {
            // mode and the other strings are forwarded unchecked, so any value the caller passes
            // reaches the service.
            byte[] bResult = Service.GetService().StockGetUsableStockScalarIncludeFuturesNotFinishTable(userNo, mode, warehouse_No, customer_ID, goods_No, sortingID);
            // A null reply returns null; otherwise the reply is unpacked and its first table
            // returned in one expression.
            if (bResult == null)
                return null;
            else
                return ZIP.DecompressDS(bResult).Tables[0];
        }
        /// <summary>
        /// 按指定款号、颜色、长度、尺码、仓库、客户、入库日期的组合查询名可用库存量
        /// <para>包括所有可用库存：配货中、装车中、成品检验等</para>
        /// <para>以及所有采购、销售（代理除外）、代理销售、代理销退、调拨未发货/退货量</para>
        /// </summary>
        /// <param name="userNo">用户号</param>
        /// <param name="mode">模式C/warehouse</param>
        /// <param name="warehouse_No">仓库号</param>
        /// <param name="customer_ID">客户号</param>
        /// <param name="goods_No">款号</param>
        /// <param name="sortingID">拣货单号</param>
        /// <param name="registerKey">MRP注册码</param>
        /// <returns></returns>
        public static DataTable GetUsableStockScalarIncludeFuturesNotFinishTable(string userNo, string mode, string warehouse_No, string customer_ID, string goods_No, string sortingID, string registerKey)
        {
            // Same as the six-argument form, with registerKey added after sortingID and sent to
            // the operation numbered 2.
            byte[] bResult = Service.GetService().StockGetUsableStockScalarIncludeFuturesNotFinishTable2(userNo, mode, warehouse_No, customer_ID, goods_No, sortingID, registerKey);
            // A null reply gives null; any other reply yields the first table.
            if (bResult == null)
                return null;
            else
                return ZIP.DecompressDS(bResult).Tables[0];
        }
        /// <summary>
        /// 删除指定仓库和日期的历史库存数据
        /// </summary>
        /// <param name="warehouse_No">仓库号</param>
        /// <param name="date">日期，为空则清空其之后的所有日期库存</param>
        public static void DeleteHStockByWarehouseForWay(string warehouse_No, DateTime date)
        {
            // Nothing comes back from this call, so a caller learns of a failure only if the
            // service call throws.
            Service.GetService().DeleteHStockByWarehouseForWay(warehouse_No, date);
        }
        /// <summary>
        /// 删除指定客户和日期的历史库存数据
        /// </summary>
        /// <param name="customer_ID">客户号</param>
        /// <param name="date">日期，为空则清空其之后的所有日期库存</param>
        public static void DeleteHStockByCustomerForWay(string customer_ID, DateTime date)
        {
            // The customer variant forwards id and date in the same way and returns nothing.
            Service.GetService().DeleteHStockByCustomerForWay(customer_ID, date);
        }

        /// <summary>
        /// 指定仓库和日期的历史数据重算并保存，会重算指定日期以后每天的库存
        /// </summary>
        /// <param name="warehouse_No">仓库号</param>
        /// <param name="date">日期，为空则重算并保存所有日期库存</param>
        public static void ReCalcAndSaveHStockByWarehouseForWay(string warehouse_No, DateTime date)
        {
            // The recalculation and save happen in the service. This method forwards the warehouse
            // and date and returns nothing.
            Service.GetService().ReCalcAndSaveHStockByWarehouseForWay(warehouse_No, date);
        }
        /// <summary>
        /// 指定客户和日期的历史数据重算并保存，会重算指定日期以后每天的库存
        /// </summary>
        /// <param name="customer_No">客户号</param>
        /// <param name="date">日期，为空则重算并保存所有日期库存</param>
        public static void ReCalcAndSaveHStockByCustomerForWay(string customer_No, DateTime date)
        {
            // The customer recalculation is forwarded the same way; customer_No is sent as given.
            Service.GetService().ReCalcAndSaveHStockByCustomerForWay(customer_No, date);
        }
        /// <summary>
        /// 取得每月仓库历史库存截至日当天未审核单
        /// </summary>
        /// <param name="dtWarehouse">仓库条件的dt</param>
        /// <param name="date">日期</param>
        /// <returns></returns>
        public static DataTable GetUnPostedBillByWarehouseStockForWay(DataTable dtWarehouse, DateTime date)
        {
            // dtWarehouse must not be null, because its DataSet property is read first. When the
            // table already belongs to a DataSet, that whole DataSet is packed and sent, so any
            // other tables it holds travel with it.
            DataSet dsWarehouse = dtWarehouse.DataSet;
            if (dsWarehouse == null)
            {
                // A table with no owner is sent as a copy in a new DataSet, so the caller's table
                // stays free.
                dsWarehouse = new DataSet();
                dsWarehouse.Tables.Add(dtWarehouse.Copy());
            }

            // This method packs and unpacks with ZipService rather than ZIP. The reply goes
            // straight to Decompress2DataSet with no separate null branch, and the first table of
            // the result is returned.
            return ZipService.Decompress2DataSet(Service.GetService().GetUnPostedBillByWarehouseStockForWay(ZipService.CompressFromDataSet(dsWarehouse), date)).Tables[0];
        }
        /// <summary>
        /// 取得每月客库历史库存截至日当天未审核单
        /// </summary>
        /// <param name="dtCustomer">客户条件的dt</param>
        /// <param name="date">日期</param>
        /// <returns></returns>
        public static DataTable GetUnPostedBillByCustomerStockForWay(DataTable dtCustomer, DateTime date)
        {
            // dtCustomer must be non-null. An owning DataSet is sent whole, sibling tables
            // included.
            DataSet dsCustomer = dtCustomer.DataSet;
            if (dsCustomer == null)
            {
                // An unowned table is sent as a copy in a new DataSet.
                dsCustomer = new DataSet();
                dsCustomer.Tables.Add(dtCustomer.Copy());
            }

            // The same ZipService pairing as the warehouse variant is used, and the first table of
            // the unpacked reply is returned.
            return ZipService.Decompress2DataSet(Service.GetService().GetUnPostedBillByCustomerStockForWay(ZipService.CompressFromDataSet(dsCustomer), date)).Tables[0];
        }
        /// <summary>
        /// 查询仓库历史库存中指定仓库的所有日期
        /// </summary>
        /// <param name="warehouse_No">仓库号</param>
        public static DataTable GetHStockDateListByWarehouseForWay(string warehouse_No)
        {
            // Only the warehouse number is sent. The date list comes back packed, is unpacked with
            // ZipService, and its first table is returned.
            return ZipService.Decompress2DataSet(Service.GetService().GetHStockDateListByWarehouseForWay(warehouse_No)).Tables[0];
        }
        /// <summary>
        /// 查询客户历史库存中指定客户的所有日期
        /// <para>当客户为空时为销售客户商品</para>
        /// </summary>
        /// <param name="customer_ID">客户号</param>
        public static DataTable GetHStockDateListByCustomerForWay(string customer_ID)
        {
            // An empty customer_ID is forwarded as is; the method neither replaces nor rejects it.
            return ZipService.Decompress2DataSet(Service.GetService().GetHStockDateListByCustomerForWay(customer_ID)).Tables[0];
        }
        /// <summary>
        /// 款色尺码查询
        /// </summary>
        public static DataTable GetCustomerStock(string userNo, string customer_ID, string barcode, string goods_No, string colorID, string goodsLong, string goodsSize, DataTable dtGoods, bool showGoodsAll, bool showGroupStock, bool useTempTable, bool useCountryGroup, bool showDpPrice, bool showRetailPrice, bool likeGoodsNo)
        {
            // dtGoods is optional. When given, it is copied into a fresh DataSet, because a table
            // owned by another DataSet cannot be added to a second one, and then packed with ZIP.
            byte[] bGoods = null;
            if (dtGoods != null)
            {
                DataSet dsBuffer = new DataSet();
                dsBuffer.Tables.Add(dtGoods.Copy());
                bGoods = ZIP.CompressDS(dsBuffer);
            }
            // The fifteen values go to StockGetCustomerStock in signature order, with the table
            // swapped for its packed bytes. The upload uses ZIP.CompressDS but the reply is
            // unpacked with ZipService.Decompress2DataSet, and its first table is returned.
            return ZipService.Decompress2DataSet(Service.GetService().StockGetCustomerStock(userNo, customer_ID, barcode, goods_No, colorID, goodsLong, goodsSize, bGoods, showGoodsAll, showGroupStock, useTempTable, useCountryGroup, showDpPrice, showRetailPrice, likeGoodsNo)).Tables[0];
        }
        /// <summary>
        /// 款色尺码查询
        /// </summary>
        public static DataTable GetCustomerStock(string userNo, string customer_ID, string barcode, string goods_No, string colorID, string goodsLong, string goodsSize, DataTable dtGoods, bool showGoodsAll, bool showGroupStock, bool useTempTable, bool useCountryGroup, bool showDpPrice, bool showRetailPrice, bool likeGoodsNo, bool showZeroData, DataTable dtCustomer)
        {
            // Goods are handled exactly as in the fifteen-argument overload.
            byte[] bGoods = null;
            if (dtGoods != null)
            {
                DataSet dsBuffer = new DataSet();
                dsBuffer.Tables.Add(dtGoods.Copy());
                bGoods = ZIP.CompressDS(dsBuffer);
            }
            // A second buffer is built for dtCustomer, so the customer filter is packed as its own
            // blob separate from the goods blob; either blob may be null on its own.
            byte[] bCustomer = null;
            if (dtCustomer != null)
            {
                DataSet dsBuffer = new DataSet();
                dsBuffer.Tables.Add(dtCustomer.Copy());
                bCustomer = ZIP.CompressDS(dsBuffer);
            }
            // StockGetCustomerStockEx receives the fifteen arguments of the shorter overload,
            // followed by showZeroData and the packed customer table.
            return ZipService.Decompress2DataSet(Service.GetService().StockGetCustomerStockEx(userNo, customer_ID, barcode, goods_No, colorID, goodsLong, goodsSize, bGoods, showGoodsAll, showGroupStock, useTempTable, useCountryGroup, showDpPrice, showRetailPrice, likeGoodsNo, showZeroData, bCustomer)).Tables[0];
        }
        /// <summary>
        /// 按日期修改网店当天盘点表变为库存表
        /// </summary>
        /// <param name="customerId">店铺id</param>
        /// <param name="date">业务日期</param>
        /// <param name="isSample">是否试销品</param>
        /// <param name="dsGoods">具体的明细数据集，包括款色尺码条码及数量，tablename随便定，字段必须为":ColorID,GoodsID,Long,Size:varchar:BarCode,Qty"</param>
        /// <param name="user">用户id</param>
        /// <param name="createBalance">是否更新结存</param>
        /// <param name="createHisCStock">是否更新客户历史库存</param>
        public static void UpdateShopStocktakeToStockEx(string customerId, string date, bool isSample, DataSet dsGoods, string user, bool createBalance, bool createHisCStock)
        {
            // A null dsGoods is forwarded as a null byte array. Otherwise the given DataSet is
            // packed as is, with no copy, since it is already a DataSet.
            byte[] bGoods = null;
            if (dsGoods != null)
                bGoods = ZIP.CompressDS(dsGoods);
            // date travels as a string, not a DateTime, so its text reaches the service unchanged.
            // The method returns nothing.
            Service.GetService().UpdateShopStocktakeToStockEx(customerId, date, isSample, bGoods, user, createBalance, createHisCStock);
        }

        /// <summary>
        /// 判断仓库的历史库存中是否存在指定日期
        /// </summary>
        /// <param name="warehouse_No">仓库号</param>
        /// <param name="date">业务日期</param>
        /// <returns>true/false</returns>
        public static bool HStockIsExists(string warehouse_No, DateTime date)
        {
            // The service's answer is returned unchanged; nothing is packed either way.
            return Service.GetService().HStockIsExists(warehouse_No, date);
        }
        /// <summary>
        /// 判断客户的历史库存中是否存在指定日期
        /// <para>当客户为空时为销售客户商品</para>
        /// </summary>
        /// <param name="customer_ID">客户号</param>
        /// <param name="date">日期</param>
        /// <returns>true/false</returns>
        public static bool HCStockIsExists(string customer_ID, DateTime date)
        {
            // An empty customer_ID is forwarded as given, and the service's boolean is returned.
            return Service.GetService().HCStockIsExists(customer_ID, date);
        }
        /// <summary>
        /// 查询指定仓库指定SKU的现有量
        /// </summary>
        /// <param name="warehouseId">仓库主键</param>
        /// <param name="goodsId">款号</param>
        /// <param name="colorId">颜色</param>
        /// <param name="longId">长度</param>
        /// <param name="sizeColumn">尺码</param>
        /// <returns></returns>
        public static int GetWarehouseStockByGoods(string warehouseId, string goodsId, string colorId, string longId, string sizeColumn)
        {
            // Returns the service's count for one SKU in one warehouse. All values are plain, so
            // no compression is involved.
            return Service.GetService().StockGetWarehouseStockByGoods(warehouseId, goodsId, colorId, longId, sizeColumn);
        }
        /// <summary>
        /// 查询指定客户指定SKU的现有量
        /// </summary>
        /// <param name="customerId">客户主键</param>
        /// <param name="goodsId">款号</param>
        /// <param name="colorId">颜色</param>
        /// <param name="longId">长度</param>
        /// <param name="sizeColumn">尺码</param>
        public static int GetCustomerStockByGoods(string customerId, string goodsId, string colorId, string longId, string sizeColumn)
        {
            // The customer count for one SKU comes straight from StockGetCustomerStockByGoods.
            return Service.GetService().StockGetCustomerStockByGoods(customerId, goodsId, colorId, longId, sizeColumn);
        }
        /// <summary>
        /// 查询指定客户指定SKU的现有量
        /// </summary>
        /// <param name="customerId">客户主键</param>
        /// <param name="goodsId">款号</param>
        /// <param name="colorId">颜色</param>
        /// <param name="longId">长度</param>
        /// <param name="sizeColumn">尺码</param>
        public static int GetCustomerStockByGoodsEx(string customerId, string goodsId, string colorId, string longId, string sizeColumn)
        {
            // Takes the same arguments as GetCustomerStockByGoods and differs only in the service
            // operation it reaches.
            return Service.GetService().StockGetCustomerStockByGoodsEx(customerId, goodsId, colorId, longId, sizeColumn);
        }
        /// <summary>
        /// 查询指定客户的历史库存中最大的那个日期
        /// </summary>
        /// <param name="customer_ID">客户号</param>
        public static DateTime GetHStockMaxDateByCustomer(string customer_ID)
        {
            // The latest date is returned as the service gives it; the method does no conversion.
            return Service.GetService().GetHStockMaxDateByCustomer(customer_ID);
        }
        /// <summary>
        /// 查询指定仓库的历史库存中最大的那个日期
        /// </summary>
        /// <param name="warehouse_No">仓库号</param>
        public static DateTime GetHStockMaxDateByWarehouse(string warehouse_No)
        {
            // The warehouse variant passes the number through and returns the service's DateTime.
            return Service.GetService().GetHStockMaxDateByWarehouse(warehouse_No);
        }
        /// <summary>
        /// 查询指定客户的历史在途库存中最大的那个日期
        /// </summary>
        /// <param name="customer_ID">客户号</param>
        public static DateTime GetHCStockForWayMaxDateByCustomer(string customer_ID)
        {
            // The customer id goes into an object array for General.InvokeMember, which is given
            // the assembly file name, the full type name and the method name as strings, instead
            // of a call through Service.GetService().
            object[] parms = { customer_ID };
            // The returned object is unboxed to DateTime. If the call returns null or a value of
            // another type, the cast throws rather than giving a default date.
            return (DateTime)(Torvoza.General.Agent.General.InvokeMember("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.Stock", "GetHCStockForWayMaxDateByCustomer", parms));
        }
        /// <summary>
        /// 查询指定仓库的历史在途库存中最大的那个日期
        /// </summary>
        /// <param name="warehouse_No">仓库号</param>
        public static DateTime GetHStockForWayMaxDateByWarehouse(string warehouse_No)
        {
            // The warehouse number is wrapped in a one-element argument array for the named
            // method.
            object[] parms = { warehouse_No };
            // The result is unboxed to DateTime as in the customer variant, so anything but a
            // boxed DateTime throws here.
            return (DateTime)(Torvoza.General.Agent.General.InvokeMember("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.Stock", "GetHStockForWayMaxDateByWarehouse", parms));
        }
        /// <summary>
        /// 按客户取得负库存
        /// </summary>
        /// <param name="customer_ID">客户主键,为空查询所有</param>
        public static DataSet GetNegativeCStock(string customer_ID)
        {
            // The customer id, possibly empty, is sent as is. The whole reply DataSet is returned
            // after ZIP unpacking, with no null branch in this method.
            return ZIP.DecompressDS(Service.GetService().GetNegativeCStock(customer_ID));
        }
        #region 仓库库存查询
        /// <summary>
        /// 按条件取得仓库库存
        /// </summary>
        /// <param name="userNo">用户号</param>
        /// <param name="warehouse_no">仓库号</param>
        /// <param name="dsWarehouse">仓库条件</param>
        /// <param name="barcode">条码</param>
        /// <param name="customer_id">客户</param>
        /// <param name="exportRetailPrice">是否有零售价出货权限</param>
        /// <param name="verticalSize">竖排尺码</param>
        /// <param name="showByGoods_No">按款号显示</param>
        /// <param name="likeGoodsNo">按款号模糊匹配</param>
        /// <returns></returns>
        public static DataSet GetWarehouseUsableStock(string userNo, string warehouse_no, DataSet dsWarehouse, string barcode, string customer_id, bool exportRetailPrice, bool verticalSize, bool showByGoods_No, bool likeGoodsNo)
        {
            // The warehouse filter is optional and is packed with ZIP only when present.
            byte[] bWarehouse = null;
            if (dsWarehouse != null)
                bWarehouse = ZIP.CompressDS(dsWarehouse);
            // Nine arguments go to StockGetWarehouseUsableStockByBarcode in signature order, and
            // the full unpacked reply DataSet is returned.
            return ZIP.DecompressDS(Service.GetService().StockGetWarehouseUsableStockByBarcode(userNo, warehouse_no, bWarehouse, barcode, customer_id, exportRetailPrice, verticalSize, showByGoods_No, likeGoodsNo));
        }
        /// <summary>
        /// 按条件取得仓库库存
        /// </summary>
        /// <param name="userNo">用户号</param>
        /// <param name="warehouse_no">仓库号</param>
        /// <param name="dsWarehouse">仓库条件</param>
        /// <param name="goods_no">款号</param>
        /// <param name="dsGoods">商品</param>
        /// <param name="colorid">颜色ID</param>
        /// <param name="glong">长度</param>
        /// <param name="gsize">尺码</param>
        /// <param name="customer_id">客户</param>
        /// <param name="exportRetailPrice">是否有零售价出货权限</param>
        /// <param name="verticalSize">竖排尺码</param>
        /// <param name="likeGoodsNo">按款号模糊匹配</param>
        public static DataSet GetWarehouseUsableStock(string userNo, string warehouse_no, DataSet dsWarehouse, string goods_no, DataSet dsGoods, string colorid, string glong, string gsize, string customer_id, bool exportRetailPrice, bool verticalSize, bool likeGoodsNo)
        {
            // Both filters are optional. Each is packed only when non-null, so the service may
            // receive null for either.
            byte[] bGoods = null;
            if (dsGoods != null)
                bGoods = ZIP.CompressDS(dsGoods);
            byte[] bWarehouse = null;
            if (dsWarehouse != null)
                bWarehouse = ZIP.CompressDS(dsWarehouse);
            // The twelve values reach StockGetWarehouseUsableStock in signature order, and the
            // whole reply DataSet is returned.
            return ZIP.DecompressDS(Service.GetService().StockGetWarehouseUsableStock(userNo, warehouse_no, bWarehouse, goods_no, bGoods, colorid, glong, gsize, customer_id, exportRetailPrice, verticalSize, likeGoodsNo));
        }
        /// <summary>
        /// 按条件取得仓库可用库存
        /// </summary>
        /// <param name="userNo">用户号</param>
        /// <param name="warehouse_No">仓库号</param>
        /// <param name="customer_ID">客户号</param>
        /// <param name="goods_No">款号</param>
        /// <param name="colorID">颜色ID</param>
        /// <param name="glong">长</param>
        /// <param name="size">尺码</param>
        /// <returns></returns>
        public static DataSet GetUsableStock(string userNo, string warehouse_No, string customer_ID, string goods_No, string colorID, string glong, string size)
        {
            // This routes to the 12-argument overload with no DataSet filters, the given customer,
            // verticalSize set to true and the other flags false.
            return GetWarehouseUsableStock(userNo, warehouse_No, null, goods_No, null, colorID, glong, size, customer_ID, false, true, false);
        }
        /// <summary>
        /// 按款号取得客库可用库存
        /// </summary>
        /// <param name="customer_id">客户id</param>
        /// <param name="goods_no">款号</param>
        public static DataSet GetCustomerUsableStock(string customer_id, string goods_no)
        {
            // Both arguments are plain strings; only the reply needs unpacking.
            byte[] bStock = Service.GetService().StockGetCustomerUsableStock(customer_id, goods_no);
            // A null reply gives null; otherwise the whole DataSet is returned.
            if (bStock == null) return null;
            else return ZIP.DecompressDS(bStock);
        }
        /// <summary>
        /// 取得电子商务指定客户可用库存
        /// </summary>
        /// <param name="userNo">用户号</param>
        /// <param name="customer_id">客户号</param>
        /// <param name="dsCustomer">客户的DataSet</param>
        /// <param name="goods_No">商品号</param>
        /// <param name="dsGoods">商品的DataSet</param>
        /// <param name="renoticeID">电子商务派单主键</param>
        /// <param name="shopApplyOutID">店铺调拨需求单主键</param>
        public static DataTable GetCustomerUsableStock(string userNo, string customer_id, DataSet dsCustomer, string goods_No, DataSet dsGoods, string renoticeID, string shopApplyOutID)
        {
            // The goods filter is optional and stays a null array when absent.
            byte[] bGoods;
            if (dsGoods == null)
                bGoods = null;
            else
                bGoods = ZIP.CompressDS(dsGoods);

            // The customer filter is packed separately in the same way.
            byte[] bCustomer;
            if (dsCustomer == null)
                bCustomer = null;
            else
                bCustomer = ZIP.CompressDS(dsCustomer);

            // StockGetCustomerUsableStock2 takes each plain id before its packed DataSet, then
            // renoticeID and shopApplyOutID.
            byte[] bUsableStock = Service.GetService().StockGetCustomerUsableStock2(
                userNo,
                customer_id, bCustomer,
                goods_No, bGoods,
                renoticeID,
                shopApplyOutID);

            // A null reply gives a null table.
            if (bUsableStock == null)
                return null;
            // Only the first table of the reply is returned, unlike the two-argument
            // GetCustomerUsableStock, which returns the whole DataSet.
            DataSet ds = ZIP.DecompressDS(bUsableStock);
            return ds.Tables[0];
        }
        /// <summary>
        /// 查询按款颜色尺码显示的客库商品的库存
        /// </summary>
        /// <param name="customer_id">客户id</param>
        /// <param name="goods_no">款号</param>
        public static DataSet GetCustomerStock(string customer_id, string goods_no)
        {
            // The operation is called by its name StockGetCustomerStockBySingleGooods with two
            // plain strings; a null reply gives null.
            byte[] bStock = Service.GetService().StockGetCustomerStockBySingleGooods(customer_id, goods_no);
            if (bStock == null) return null;
            else return ZIP.DecompressDS(bStock);
        }
        /// <summary>
        /// 【高级功能】【5-2-1】查询批发订货表及进销存主档无数据无效单的过滤
        /// </summary>
        /// <param name="warehouse_no">仓库号</param>
        public static DataSet GetWarehouseStockByNoZero(string warehouse_no)
        {
            // Only the warehouse number is sent. A null reply gives null, otherwise the unpacked
            // DataSet is returned.
            byte[] bStock = Service.GetService().StockGetWarehouseStockByNoZero(warehouse_no);
            if (bStock == null) return null;
            else return ZIP.DecompressDS(bStock);
        }
        #endregion
        /// <summary>
        /// 电商发货申请查询库存
        /// </summary>
        /// <param name="userNo">用户号</param>
        /// <param name="warehouse_No">仓库号</param>
        /// <param name="goods_No">款号</param>
        /// <param name="deliveryAdviceID">发货通知单主键</param>
        /// <param name="dsGoods">商品DataSet</param>
        /// <param name="registerKey">MRP注册码</param>
        public static DataSet GetUsableStock(string userNo, string warehouse_No, string goods_No, DataSet dsGoods, string deliveryAdviceID, string registerKey)
        {
            // Only a goods filter is packed here; the warehouse is given by number alone.
            byte[] bGoods;
            if (dsGoods == null)
                bGoods = null;
            else
                bGoods = ZIP.CompressDS(dsGoods);

            // StockGetUsableStock7 takes its arguments in this overload's parameter order, one for
            // one, with dsGoods replaced by its packed bytes.
            byte[] bUsableStock = Service.GetService().StockGetUsableStock7(
                userNo,
                warehouse_No, goods_No,
                bGoods,
                deliveryAdviceID,
                registerKey);

            // A null reply gives null.
            if (bUsableStock == null)
                return null;
            // The whole DataSet is returned, not its first table, unlike the DataTable overloads
            // of GetUsableStock.
            return ZIP.DecompressDS(bUsableStock);
        }

        /// <summary>
        /// 按条件取得仓库库存
        /// </summary>
        /// <param name="userNo">用户号</param>
        /// <param name="warehouse_no">仓库号</param>
        /// <param name="dsWarehouse">仓库条件</param>
        /// <param name="goods_no">款号</param>
        /// <param name="dsGoods">商品</param>
        /// <param name="colorid">颜色ID</param>
        /// <param name="glong">长度</param>
        /// <param name="gsize">尺码</param>
        /// <param name="customer_id">客户</param>
        /// <param name="exportRetailPrice">是否有零售价出货权限</param>
        /// <param name="verticalSize">竖排尺码</param>
        /// <param name="likeGoodsNo">按款号模糊匹配</param>
        /// <param name="editRight">编辑权限</param>
        /// <param name="gt0">显示大于0的数据</param>
        public static DataSet GetWarehouseUsableStock(string userNo, string warehouse_no, DataSet dsWarehouse, string goods_no, DataSet dsGoods, string colorid, string glong, string gsize, string customer_id, bool exportRetailPrice, bool verticalSize, bool likeGoodsNo, bool editRight, bool gt0)
        {
            // Goods and warehouse filters are packed only when present, as in the twelve-argument
            // overload.
            byte[] bGoods = null;
            if (dsGoods != null)
                bGoods = ZIP.CompressDS(dsGoods);
            byte[] bWarehouse = null;
            if (dsWarehouse != null)
                bWarehouse = ZIP.CompressDS(dsWarehouse);

            // editRight and gt0 are appended to the twelve arguments of the shorter overload and
            // sent to StockGetWarehouseUsableStockEx.
            return ZIP.DecompressDS(Service.GetService().StockGetWarehouseUsableStockEx(userNo, warehouse_no, bWarehouse, goods_no, bGoods, colorid, glong, gsize, customer_id, exportRetailPrice, verticalSize, likeGoodsNo, editRight, gt0));
        }
        /// <summary>
        /// 库存控制专用，调用Service.GetService().StockGetWarehouseBarcodeStockByUser2HasCustomerPrice，带客户价格
        /// </summary>
        public static DataSet GetWarehouseBarcodeStockByUser2HasCustomerPrice(string userId, string barcode, DataSet dsWarehouse, string customerId)
        {
            // The local named bStock holds the packed warehouse filter, not stock data, and stays
            // null when dsWarehouse is null.
            byte[] bStock = null;
            if (dsWarehouse != null) bStock = ZIP.CompressDS(dsWarehouse);
            // userId, barcode, the packed warehouse filter and customerId are forwarded in that
            // order.
            byte[] bResult = Service.GetService().StockGetWarehouseBarcodeStockByUser2HasCustomerPrice(userId, barcode, bStock, customerId);
            if (bResult == null) return null;
            else return ZIP.DecompressDS(bResult);
        }
        /// <summary>
        /// 库存控制专用，调用Service.GetService().StockGetWarehouseBarcodeAllStockByUser2HasCustomerPrice，带客户价格
        /// </summary>
        public static DataSet GetWarehouseBarcodeAllStockByUser2HasCustomerPrice(string userId, string barcode, DataSet dsWarehouse, string customerId, bool queryGoodsStockByBarcode)
        {
            // As in the previous method, bStock carries the optional packed warehouse filter.
            byte[] bStock = null;
            if (dsWarehouse != null) bStock = ZIP.CompressDS(dsWarehouse);
            // queryGoodsStockByBarcode is appended as the fifth argument, and a null reply gives
            // null.
            byte[] bResult = Service.GetService().StockGetWarehouseBarcodeAllStockByUser2HasCustomerPrice(userId, barcode, bStock, customerId, queryGoodsStockByBarcode);
            if (bResult == null) return null;
            else return ZIP.DecompressDS(bResult);
        }
        /// <summary>
        /// 库存控制专用，调用Service.GetService().StockGetWarehouseStockByUser3HasCustomerPrice，带客户价格
        /// </summary>
        public static DataSet GetWarehouseStockByUser3HasCustomerPrice(string userId, DataSet dsGoods, DataSet dsWarehouse, string customerId)
        {
            // Goods and warehouse filters are each packed only when present.
            byte[] bGoods = null;
            if (dsGoods != null) bGoods = ZIP.CompressDS(dsGoods);
            byte[] bStock = null;
            if (dsWarehouse != null) bStock = ZIP.CompressDS(dsWarehouse);
            // The packed goods come before the packed warehouse filter in the call.
            byte[] bResult = Service.GetService().StockGetWarehouseStockByUser3HasCustomerPrice(userId, bGoods, bStock, customerId);
            if (bResult == null) return null;
            else return ZIP.DecompressDS(bResult);
        }
        /// <summary>
        /// 库存控制专用，调用Service.GetService().StockGetWarehouseStock
        /// </summary>
        public static DataSet GetWarehouseStock(string userId, string goods_no, string colorid, string glong, string gsize, DataSet dsWarehouse, string customerId, bool likeGoodsNo)
        {
            // This GetWarehouseStock overload differs from the two-argument one. The warehouse
            // filter is optional, and goods are given by number, color, length and size instead of
            // a DataSet.
            byte[] bStock = null;
            if (dsWarehouse != null) bStock = ZIP.CompressDS(dsWarehouse);
            // likeGoodsNo is forwarded last; a null reply gives null.
            byte[] bResult = Service.GetService().StockGetWarehouseStock(userId, goods_no, colorid, glong, gsize, bStock, customerId, likeGoodsNo);
            if (bResult == null) return null;
            else return ZIP.DecompressDS(bResult);
        }
        /// <summary>
        /// 按指定条件取得库存
        /// </summary>
        /// <param name="dsFindCondition">查询条件</param>
        public static DataSet GetStockData(DataSet dsFindCondition)
        {
            // A null condition set is forwarded as a null array rather than rejected.
            byte[] bFindCondition = null;
            if (dsFindCondition != null) bFindCondition = ZIP.CompressDS(dsFindCondition);
            // The packed conditions are the only argument; a null reply gives null.
            byte[] bStock = Service.GetService().StockGetStockData(bFindCondition);
            if (bStock == null) return null;
            else return ZIP.DecompressDS(bStock);
        }
        /// <summary>
        /// 在途模式取得客户库存
        /// </summary>
        /// <param name="customer_ID"></param>
        /// <param name="dsCustomer"></param>
        /// <returns></returns>
        public static DataSet GetStockByCustomerForWayBill(string customer_ID, DataSet dsCustomer)
        {
            // The customer DataSet is optional and packed with ZIP only when present.
            byte[] bCustomer = null;
            if (dsCustomer != null) bCustomer = ZIP.CompressDS(dsCustomer);
            // customer_ID and the packed filter reach StockGetStockByCustomerForWayBill; a null
            // reply gives null.
            byte[] bStock = Service.GetService().StockGetStockByCustomerForWayBill(customer_ID, bCustomer);
            if (bStock == null) return null;
            else return ZIP.DecompressDS(bStock);
        }
        /// <summary>
        /// 在途模式取得仓库库存
        /// </summary>
        /// <param name="warehouse_No"></param>
        /// <param name="dsWarehouse"></param>
        /// <returns></returns>
        public static DataSet GetStockByWarehouseForWayBill(string warehouse_No, DataSet dsWarehouse)
        {
            // The warehouse filter is packed with ZipService.CompressBigData rather than
            // ZIP.CompressDS.
            byte[] bWarehouse = null;
            if (dsWarehouse != null)
            {
                bWarehouse = ZipService.CompressBigData(dsWarehouse);
            }
            // The call goes through General.InvokeMemberZip with the assembly, type and method
            // names as strings. Its DataSet result is returned directly, with no null branch in
            // this method.
            return Torvoza.General.Agent.General.InvokeMemberZip("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.Stock", "GetStockByWarehouseForWayBill", new object[] { warehouse_No, bWarehouse });
        }

        #region O2O
        /// <summary>
        /// O2O比对指定客户的可用库存
        /// </summary>
        /// <param name="ksCustomer_ID">客户号</param>
        /// <param name="dsDetail">库存数据集（颜色主键，款号，长，尺码，条码，客户库存）</param>
        public static DataSet CompareUsableStockByO2oKsCustomer(string ksCustomer_ID, DataSet dsDetail)
        {
            // bResult is declared up front and assigned once from the service call below.
            byte[] bResult = null;

            // The detail set is optional and is packed only when present.
            byte[] bDetail = null;
            if (dsDetail != null) bDetail = ZIP.CompressDS(dsDetail);

            // The customer id and packed details are forwarded to
            // StockCompareUsableStockByO2oKsCustomer.
            bResult = Service.GetService().StockCompareUsableStockByO2oKsCustomer(ksCustomer_ID, bDetail);
            // A null reply gives null; otherwise the unpacked DataSet is returned.
            if (bResult == null) return null;
            else return ZIP.DecompressDS(bResult);
        }
        #endregion

        #region 线下仓库与客库通路库存查询

        /// <summary>
        /// 取得通路库存数量
        /// </summary>
        /// <param name="size">尺码</param>
        /// <param name="_long">长度</param>
        /// <param name="colourId">颜色</param>
        /// <param name="dsGoods">商品</param>
        /// <param name="dsWarehouse">仓库</param>
        /// <param name="dsCust">客库库存</param>
        public static DataSet GetWarehouseChannelStock(string size, string _long, string colourId, DataSet dsGoods, DataSet dsWarehouse, DataSet dsCust)
        {
            // Each of the three filters is packed with ZipService.CompressBigData only when
            // present, so any of them may be null in the argument array.
            byte[] bGoods = null;
            if (dsGoods != null)
            {
                bGoods = ZipService.CompressBigData(dsGoods);
            }
            // The warehouse filter is packed the same way.
            byte[] bWare = null;
            if (dsWarehouse != null)
            {
                bWare = ZipService.CompressBigData(dsWarehouse);
            }
            // The customer stock set is packed last, matching its place in the argument array.
            byte[] bCust = null;
            if (dsCust != null)
            {
                bCust = ZipService.CompressBigData(dsCust);
            }

            // The six values go into the array in signature order. General.InvokeMemberZip
            // receives them with the name GetWarehouseChannelStock, and its DataSet result is
            // returned as is.
            return Torvoza.General.Agent.General.InvokeMemberZip("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.Stock", "GetWarehouseChannelStock", new object[] { size, _long, colourId, bGoods, bWare, bCust });
        }

        /// <summary>
        /// 取得通路库存数量
        /// </summary>
        /// <param name="size">尺码</param>
        /// <param name="_long">长度</param>
        /// <param name="colourId">颜色</param>
        /// <param name="dsGoods">商品</param>
        /// <param name="dsWarehouse">仓库</param>
        /// <param name="dsCust">客库库存</param>
        /// <param name="BarCode">条形码</param>
        public static DataSet GetWarehouseChannelStock(string size, string _long, string colourId, DataSet dsGoods, DataSet dsWarehouse, DataSet dsCust, string BarCode)
        {
            // Packing repeats the six-argument overload exactly.
            byte[] bGoods = null;
            if (dsGoods != null)
            {
                bGoods = ZipService.CompressBigData(dsGoods);
            }
            byte[] bWare = null;
            if (dsWarehouse != null)
            {
                bWare = ZipService.CompressBigData(dsWarehouse);
            }
            byte[] bCust = null;
            if (dsCust != null)
            {
                bCust = ZipService.CompressBigData(dsCust);
            }
            // Same call as the six-argument overload, with BarCode appended as the seventh array
            // element. The method name stays GetWarehouseChannelStock, so the two overloads differ
            // only in array length.
            return Torvoza.General.Agent.General.InvokeMemberZip("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.Stock", "GetWarehouseChannelStock", new object[] { size, _long, colourId, bGoods, bWare, bCust, BarCode });
        }

        /// <summary>
        /// 取得通路可用数量
        /// </summary>
        /// <param name="size">尺码</param>
        /// <param name="_long">长度</param>
        /// <param name="colourId">颜色</param>
        /// <param name="dsGoods">商品</param>
        /// <param name="dsWarehouse">仓库</param>
        /// <param name="dsCust">客库库存</param>
        public static DataSet GetWarehouseChannelUsableStock(string size, string _long, string colourId, DataSet dsGoods, DataSet dsWarehouse, DataSet dsCust)
        {
            // The three filters are packed with CompressBigData only when non-null.
            byte[] bGoods = null;
            if (dsGoods != null)
            {
                bGoods = ZipService.CompressBigData(dsGoods);
            }
            byte[] bWare = null;
            if (dsWarehouse != null)
            {
                bWare = ZipService.CompressBigData(dsWarehouse);
            }
            byte[] bCust = null;
            if (dsCust != null)
            {
                bCust = ZipService.CompressBigData(dsCust);
            }
            // The six-element array goes to GetWarehouseChannelUsableStock by name, and the
            // DataSet result is returned without change.
            return Torvoza.General.Agent.General.InvokeMemberZip("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.Stock", "GetWarehouseChannelUsableStock", new object[] { size, _long, colourId, bGoods, bWare, bCust });
        }

        /// <summary>
        /// 取得通路可用数量
        /// </summary>
        /// <param name="size">尺码</param>
        /// <param name="_long">长度</param>
        /// <param name="colourId">颜色</param>
        /// <param name="dsGoods">商品</param>
        /// <param name="dsWarehouse">仓库</param>
        /// <param name="dsCust">客库库存</param>
        /// <param name="BarCode">条形码</param>
        public static DataSet GetWarehouseChannelUsableStock(string size, string _long, string colourId, DataSet dsGoods, DataSet dsWarehouse, DataSet dsCust, string BarCode)
        {
            // Packing matches the six-argument usable-stock overload.
            byte[] bGoods = null;
            if (dsGoods != null)
            {
                bGoods = ZipService.CompressBigData(dsGoods);
            }
            byte[] bWare = null;
            if (dsWarehouse != null)
            {
                bWare = ZipService.CompressBigData(dsWarehouse);
            }
            byte[] bCust = null;
            if (dsCust != null)
            {
                bCust = ZipService.CompressBigData(dsCust);
            }
            // BarCode becomes the seventh array element; the method name is the same as in the
            // shorter overload.
            return Torvoza.General.Agent.General.InvokeMemberZip("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.Stock", "GetWarehouseChannelUsableStock", new object[] { size, _long, colourId, bGoods, bWare, bCust, BarCode });
        }
        #endregion

        #region 线下仓库与客库通路库存查询
        /// <summary>
        /// 查询指定客户指定SKU的现有量
        /// </summary>
        /// <param name="customerId">客户主键</param>
        /// <param name="goodsId">款号</param>
        /// <param name="colorId">颜色</param>
        /// <param name="longId">长度</param>
        /// <param name="sizeColumn">尺码</param>
        /// <param name="sCalculateMethod">#||SP，相加 减</param>
        public static decimal GetCustomerStockByGoodsExByDecimal(string customerId, string goodsId, string colorId, string longId, string sizeColumn, string sCalculateMethod)
        {
            // sCalculateMethod is passed through unread, and the array order matches the
            // signature.
            object[] parms = { customerId, goodsId, colorId, longId, sizeColumn, sCalculateMethod };
            // The object returned by General.InvokeMember goes through
            // ConvertService.ConvertToDecimal rather than a direct cast, unlike the DateTime
            // methods above, which unbox.
            return ConvertService.ConvertToDecimal(Torvoza.General.Agent.General.InvokeMember("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.Stock", "GetCustomerStockByGoodsExByDecimal", parms));
        }
        #endregion
    }
}
