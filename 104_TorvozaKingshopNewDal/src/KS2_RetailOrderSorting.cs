/*
 * Works out which stores (StockType 1) and warehouses (StockType 2) ship each retail order in a
 * batch, and returns one AllocateSolution per order. GetSortingSolutions drives the run: it loads
 * refusal history and the sorting options, then FillStockAndOrderInfo uses one database connection
 * to load the orders, the stock IDs each shop may use, per-SKU available quantities and several
 * lookup tables. Orders are ranked by the configured order modes. Each order first looks for a
 * single stock that covers every SKU, and orders left unfilled are retried under the configured
 * split mode across several stocks. Stock quantities and each store's daily surplus order count
 * are shared by all orders in the run and are reduced after every allocation, so higher-ranked
 * orders use stock first. The quantities taken are written at the end to a sorting-stock table
 * whose name is kept in SoringStockTable.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Torvoza.Common.Dal;
using Torvoza.Core;
using Torvoza.EIP.Business;
using System.Web;
using Torvoza.Kingshop.Commons;
using Torvoza.Fgs.DAL;
using System.Data.SqlClient;
using PluginManager;

namespace Torvoza.Kingshop.NewDal
{
    /// <summary>
    /// 订单配货类(根据设置的配货参数，对订单、订单商品、店铺或配货单位库存商品、配货单位库存信息进行处理)
    /// </summary>
    public class KS2_RetailOrderSorting
    {
        /// <summary>
        /// Order ranking keys. FillSortingSetting reads them with Enum.Parse from the
        /// comma-separated KS2_RetailOrderSortingMode option, which accepts either a member name or
        /// its number, so renaming or renumbering a member changes how stored settings are read.
        /// SortRetailOrderList applies them in the configured order, each as a further tie-breaker.
        /// </summary>
        public enum RetailOrderSortingMode
        {
            /// <summary>
            /// Orders whose goods quantities add up to exactly 1 rank ahead of the others.
            /// </summary>
            SingleQuantity = 0,
            /// <summary>
            /// Orders with exactly one goods row rank ahead of orders with several rows.
            /// </summary>
            SingleGoods = 1,

            RetailOrderDate = 2,
            PayTime = 3,
            Priority = 4,
            /// <summary>
            /// NoPresell and Presell both set RetailOrder.IsPresell to 0 when any goods row is
            /// flagged presell and to 1 otherwise. NoPresell sorts that value ascending, so orders
            /// with presell goods come first; Presell sorts it descending, so orders without
            /// presell goods come first.
            /// </summary>
            NoPresell = 5,
            Presell = 6,
            /// <summary>
            /// Sorts ascending on GeneratePurchaseDateTime. The order query puts a far-future
            /// default on orders with no generated purchase, so those orders rank after every order
            /// that has one.
            /// </summary>
            SortingRetailOrderGeneratePurchaseFirst = 7,
        }

        /// <summary>
        /// Only the first configured value is used. NoSplit skips the second pass, ByStockPriority
        /// walks the ranked stocks greedily, and BySplitTimes searches stock combinations, smallest
        /// size first.
        /// </summary>
        public enum RetailOrderSplitMode
        {
            NoSplit = 0,
            ByStockPriority = 1,
            BySplitTimes = 2,
        }

        /// <summary>
        /// Stock ranking keys. SortStockList appends each one after its fixed first key,
        /// RefuseQuantity. MinDistancePriority also turns on coordinate loading and distance
        /// calculation. CustomerLevelAndDailyOrderQtyPriority also turns on the daily cap check in
        /// GetOrderStockList. JuridicalPersonPriority also turns on the related-stock queries in
        /// GetRetailOrderList.
        /// </summary>
        public enum StockSortingMode
        {
            JuridicalPersonPriority = 0,
            WarehousePriority = 1,
            MinDistancePriority = 2,
            CustomerLevelAndDailyOrderQtyPriority = 3,
            WarehouseLevelPriority = 4,
            StockQuantityPriority = 5,
            DefaultWarehousePriority = 6,
            DistancePriorityBySameArea = 7,
        }

        /// <summary>
        /// Outcome of one order. 一次配齐, 拆单配齐, 缺货 and 无货 are set by FillAllocateSolution from the
        /// quantities left over. Other values are set by the split-count check, the gift rule and
        /// the self-pick handling.
        /// </summary>
        public enum AllocateSolutionState
        {
            /// <summary>
            /// The default value. A solution that is still in this state after the single-stock
            /// pass is the only kind the split pass picks up; one the split pass skips is returned
            /// in this state.
            /// </summary>
            未处理 = 0,
            一次配齐 = 1,
            拆单配齐 = 2,
            缺货 = 3,
            无货 = 4,
            /// <summary>
            /// Set in GetSortingSolutions when IsStockCountLtSplitNum rejects the plan. Its stocks
            /// are not consumed.
            /// </summary>
            拆分次数超过限制 = 5,
            /// <summary>
            /// Set by FillAllocateSolution when KS_GiftGoodsAllowAloneDelivery is off and a plan
            /// leaves some detail holding only gift goods.
            /// </summary>
            赠品不能单独配货 = 6,
            已超过店铺派单上限不能继续配货 = 7,
            /// <summary>
            /// Set for self-pick orders whose pick-up customer is blank or differs from the order's
            /// Customer_ID.
            /// </summary>
            自提渠道为空或自提渠道与发货单位不一致不能继续配货 = 8,
            该平台缺货订单不允许拆单 = 9,
        }

        /// <summary>
        /// One order being allocated. FillRetailOrderList fills it from the order query and
        /// FillRetailOrderGoodsList adds its goods. SortRetailOrderList writes the ranking helpers
        /// SingleQuantity, SingleGoods, IsPresell and SortingNum.
        /// </summary>
        public class RetailOrder
        {
            public string RetailOrderID { get; set; }
            public DateTime RetailOrderDate { get; set; }
            public DateTime PayTime { get; set; }
            public string ReceiverState { get; set; }
            public string ReceiverCity { get; set; }
            public string ReceiverDistrict { get; set; }
            public string KSCustomer_ID { get; set; }
            /// <summary>
            /// When MinDistancePriority is on, the order query fills these from KS2_Area by
            /// district, then city, then state. A value of 0 makes FillDistance geocode the
            /// receiver address and store the result back here.
            /// </summary>
            public double Longitude { get; set; }
            public double Latitude { get; set; }
            public int SingleQuantity { get; set; }
            public int SingleGoods { get; set; }
            /// <summary>
            /// 1-based position after SortRetailOrderList.
            /// </summary>
            public int SortingNum { get; set; }
            public int Priority { get; set; }
            public int IsPresell { get; set; }
            public int SaleTypeID { get; set; }
            /// <summary>
            /// True for SaleTypeID 1 or 2. When PreSaleCustomer_ID is set as well,
            /// GetOrderStockList leaves out the store with that ID.
            /// </summary>
            public bool IsCheckPreSale { get { return this.SaleTypeID == 1 || this.SaleTypeID == 2; } }
            public string PreSaleCustomer_ID { get; set; }
            public string OnlineArea_ID { get; set; }
            /// <summary>
            /// 1 when the order query's CASE matched the listed platform IDs with OrderType not 2
            /// and a non-empty OnlineArea_ID. Such orders take their candidate stock IDs from the
            /// per-shop nested dictionaries, keyed by OnlineArea_ID.
            /// </summary>
            public int IsMultiStoreOrder { get; set; }

            public List<RetailOrderGoods> RetailOrderGoodsList { get; set; }
            /// <summary>
            /// (stock type, stock ID) pairs from the related-stock queries. GetOrderStockList sets
            /// Stock.IsJuridicalPerson from them.
            /// </summary>
            public List<KeyValuePair<int, string>> JuridicalPerson { get; set; }
            public int PlatformID { get; set; }
            /// <summary>
            /// True when another order's MergeRetailOrderID points at this one. Such orders skip
            /// the split pass unless the KS_MergeSortingSplitByStock option is "1".
            /// </summary>
            public bool IsMerge { get; set; }
            /// <summary>
            /// Goods rows of this order from the refunded result set. It is set only when the order
            /// still has at least one usable goods row.
            /// </summary>
            public System.Data.DataTable CullingRefundGoodsTable { get; set; }
            public string VIPCustomer_ID { get; set; }
            /// <summary>
            /// Orders that keep their own Customer_id or Warehouse_No. GetOrderStockList offers at
            /// most that one stock, and the split pass skips these orders.
            /// </summary>
            public bool NoSource { get; set; }
            /// <summary>
            /// From the shop's KS2_NoValidateStock option. It lets a NoSource order take its fixed
            /// stock, with goods built from the order's own quantities rather than from real stock.
            /// </summary>
            public bool NoValidateStock { get; set; }
            public string Warehouse_No { get; set; }
            public string Customer_id { get; set; }
            public DateTime GeneratePurchaseDateTime { get; set; }
            /// <summary>
            /// Region of the order's check customer. It is compared with Stock.Region when
            /// DistancePriorityBySameArea is set.
            /// </summary>
            public string Region { get; set; }
        }

        /// <summary>
        /// One goods row of an order. IsEqual matches a row to stock by the four strings Goods_No,
        /// ColorID, Long and Size, ignoring case.
        /// </summary>
        public class RetailOrderGoods
        {
            public string AutoID { get; set; }
            public string Goods_No { get; set; }
            public string ColorID { get; set; }
            public string Long { get; set; }
            public string Size { get; set; }
            public string BarCode { get; set; }
            public int Quantity { get; set; }
            public int IsPresell { get; set; }
            public bool IsGiftGoods { get; set; }

            /// <summary>
            /// The copy carries AutoID, the four SKU strings, Quantity and IsGiftGoods. BarCode and
            /// IsPresell keep their default values on the copy. Callers use copies so they can
            /// lower Quantity without touching the order itself.
            /// </summary>
            public RetailOrderGoods CopyNew()
            {
                RetailOrderGoods rog = new RetailOrderGoods();
                rog.AutoID = this.AutoID;
                rog.Goods_No = this.Goods_No;
                rog.ColorID = this.ColorID;
                rog.Long = this.Long;
                rog.Size = this.Size;
                rog.Quantity = this.Quantity;
                rog.IsGiftGoods = this.IsGiftGoods;
                return rog;
            }
        }

        /// <summary>
        /// One store (StockType 1) or warehouse (StockType 2) with its per-SKU stock. The master
        /// objects in stockList are shared by every order in the run. GetOrderStockList hands out
        /// copies whose goods lists point at the master StockGoods objects, so quantities taken
        /// through a copy are also taken from the master.
        /// </summary>
        public class Stock
        {
            public Stock()
            {
                this.RefuseQuantity = 0;
            }
            public int StockType { get; set; }
            public string StockID { get; set; }
            public int IsJuridicalPerson { get; set; }
            public double Distance { get; set; }
            public double Longitude { get; set; }
            public double Latitude { get; set; }
            public string Address { get; set; }

            /// <summary>
            /// Rank written by SortStockList on the per-order copies. FillAllocateSolution keeps
            /// the lowest rank of a plan, and BySplitTimes ranks plans by it.
            /// </summary>
            public int SortingNum { get; set; }
            public int Level { get; set; }
            /// <summary>
            /// 1 when this warehouse is the default warehouse of the order's shop. It is reset for
            /// each order on the master before the copy is made.
            /// </summary>
            public int DefauleWarehouse { get; set; }
            /// <summary>
            /// Number of times this order was refused by this stock without a permanent refusal.
            /// SortStockList uses it as its first key, so stocks that refused less rank higher.
            /// </summary>
            public int RefuseQuantity { get; set; }
            /// <summary>
            /// For stores, the level setting's DailyOrderQty minus the orders dispatched to the
            /// store today; warehouses keep 0. RemoveDailyOrderQty lowers it by one each time the
            /// store is used in this run.
            /// </summary>
            public int DailySurplusOrderQty { get; set; }

            public string Region { get; set; }

            /// <summary>
            /// 1 when Region equals the order's Region. GetOrderStockList sets it on the copies.
            /// </summary>
            public int DistancePriorityBySameArea { get; set; }

            public List<StockGoods> StockGoodsList { get; set; }

            /// <summary>
            /// Copies every field except DistancePriorityBySameArea and clones each StockGoods.
            /// GetOrderStockList then replaces the cloned list with its filtered list of master
            /// goods.
            /// </summary>
            public Stock CopyNew()
            {
                Stock stock = new Stock();
                stock.StockType = this.StockType;
                stock.StockID = this.StockID;
                stock.IsJuridicalPerson = this.IsJuridicalPerson;
                stock.Address = this.Address;
                stock.Longitude = this.Longitude;
                stock.Latitude = this.Latitude;
                stock.Distance = this.Distance;
                stock.SortingNum = this.SortingNum;
                stock.Level = this.Level;
                stock.DefauleWarehouse = this.DefauleWarehouse;
                stock.DailySurplusOrderQty = this.DailySurplusOrderQty;
                stock.RefuseQuantity = this.RefuseQuantity;
                stock.Region = this.Region;

                // A null goods list stays null on the copy.
                if (this.StockGoodsList != null)
                {
                    stock.StockGoodsList = new List<StockGoods>();
                    this.StockGoodsList.ForEach(m => stock.StockGoodsList.Add(m.CopyNew()));
                }

                return stock;
            }
        }

        /// <summary>
        /// Available quantity of one SKU at one stock. The Fill*StockList methods only add rows
        /// with a positive quantity.
        /// </summary>
        public class StockGoods
        {
            public string Goods_No { get; set; }
            public string ColorID { get; set; }
            public string Long { get; set; }
            public string Size { get; set; }
            public int Quantity { get; set; }

            public StockGoods CopyNew()
            {
                StockGoods stockGoods = new StockGoods();
                stockGoods.Goods_No = this.Goods_No;
                stockGoods.ColorID = this.ColorID;
                stockGoods.Long = this.Long;
                stockGoods.Size = this.Size;
                stockGoods.Quantity = this.Quantity;
                return stockGoods;
            }

        }

        /// <summary>
        /// Plan for one order. GetAllocateSolutions also builds these as throw-away candidates that
        /// it scores.
        /// </summary>
        public class AllocateSolution
        {
            /// <summary>
            /// Number of order goods rows that have no positive stock match in any stock of the
            /// plan.
            /// </summary>
            public int RecordCountLeft { get; set; }
            /// <summary>
            /// Units still unassigned, summed over merged SKUs. For each SKU this is demand minus
            /// the supply of all plan stocks, floored at 0.
            /// </summary>
            public int QuantityLeft { get; set; }
            /// <summary>
            /// Lowest stock rank in the plan; it is the third key when BySplitTimes ranks plans.
            /// </summary>
            public int SortingNum { get; set; }
            public AllocateSolutionState State { get; set; }
            public string Msg { get; set; }

            public RetailOrder RetailOrder { get; set; }
            public List<Stock> Stocks { get; set; }
            public List<AllocateSolutionDetail> AllocateSolutionDetailList { get; set; }

            /// <summary>
            /// True when a leveled store was skipped because its daily surplus had reached 0. It
            /// lets callers tell a capacity refusal from a plain lack of stock.
            /// </summary>
            public bool hasUpperLimit { get; set; }
            public bool isAutoCreateSorting { get; set; }


            /// <summary>
            /// Copies references, not clones, into an object that already exists. This lets the
            /// split pass update the instance held in allocateSolutions while that list is being
            /// iterated. isAutoCreateSorting keeps the target's own value.
            /// </summary>
            public void CopyTo(AllocateSolution sol)
            {
                sol.RecordCountLeft = this.RecordCountLeft;
                sol.QuantityLeft = this.QuantityLeft;
                sol.SortingNum = this.SortingNum;
                sol.State = this.State;
                sol.RetailOrder = this.RetailOrder;
                sol.Stocks = this.Stocks;
                sol.Msg = this.Msg;
                sol.AllocateSolutionDetailList = this.AllocateSolutionDetailList;
                sol.hasUpperLimit = this.hasUpperLimit;
            }

        }

        public class AllocateSolutionDetail
        {
            /// <summary>
            /// null 表示缺货
            /// </summary>
            public Stock Stock { get; set; }
            /// <summary>
            /// Copies of order goods with the quantity assigned to this stock. On the shortage
            /// entry they hold the quantity still missing.
            /// </summary>
            public List<RetailOrderGoods> RetailOrderGoodsList { get; set; }
        }

        /// <summary>
        /// One quantity taken from one stock for one SKU. RemoveUsedQuantity collects these and
        /// SaveSoringStock stores them.
        /// </summary>
        public class SortingStockGoods
        {
            public int StockType { get; set; }
            public string StockID { get; set; }
            public string Goods_No { get; set; }
            public string ColorID { get; set; }
            public string Long { get; set; }
            public string Size { get; set; }
            public int Quantity { get; set; }
        }

        /// <summary>
        /// Order IDs to allocate. Each query method uploads this table to its own temporary table.
        /// DeleteExclude removes rows from that temporary table, not from this DataTable.
        /// </summary>
        private DataTable _dtRetailOrderID;
        /// <summary>
        /// Permanent store refusals per order. This and the three refusal tables below are loaded
        /// only when KS2_ProcessOrder and the ForEverRefuse column exist; otherwise they stay null
        /// and GetOrderStockList skips the refusal checks.
        /// </summary>
        private DataTable _dtRefuseCustomerID;
        private DataTable _dtRefuseWarehouseNo;
        /// <summary>
        /// Counts of non-permanent store refusals, which become Stock.RefuseQuantity.
        /// </summary>
        private DataTable _dtOnceRefuseCustomerID;
        /// <summary>
        /// Counts of non-permanent warehouse refusals, readable from outside through the public
        /// getter.
        /// </summary>
        public DataTable _dtOnceRefuseWarehouseNo { get; private set; }
        /// <summary>
        /// These four settings are set by FillSortingSetting. Any of them stays at its default
        /// (null or 0) when its option is missing or blank.
        /// </summary>
        private RetailOrderSortingMode[] _retailOrderSortingModes;
        private StockSortingMode[] _stockSortingModes;
        private RetailOrderSplitMode[] _retailOrderSplitModes;
        /// <summary>
        /// Split-count limit. 0 turns off both the split-quantity query and the
        /// IsStockCountLtSplitNum check.
        /// </summary>
        private int _retailOrderSplitNum;
        /// <summary>
        /// Split allowance left per order. It is loaded only when _retailOrderSplitNum is above 0,
        /// and IsStockCountLtSplitNum updates it in memory as orders are split.
        /// </summary>
        private DataTable _dtRetailOrderSplitQuantity;
        /// <summary>
        /// Shop, stock and SKU rows that must not be allocated. It stays null when the
        /// KS2_StockOutOfSyncGoods table does not exist.
        /// </summary>
        private DataTable _dtStockOutOfSyncGoods;
        /// <summary>
        /// Bound and priority stocks per shop and online store, sorted bound first, then priority.
        /// SortStockListForMultiStore uses it.
        /// </summary>
        private DataTable _dtStoreStockRangePriorityDelivery;
        /// <summary>
        /// Default warehouse of each shop, read from KS2_Customer.
        /// </summary>
        private DataTable _dtDefaultWarehouse;
        /// <summary>
        /// Area tables used to turn names into coordinates. They stay null when the tables do not
        /// exist.
        /// </summary>
        private DataTable _dtKS2_Area;
        private DataTable _dtKS2_Area_Exception;
        /// <summary>
        /// Name of the table that receives the quantities taken. GetStockList passes it to the
        /// KS2_StockSync stock queries. When it is blank, SaveSoringStock creates a new table and
        /// stores its name here.
        /// </summary>
        public string SoringStockTable { get; set; }
        /// <summary>
        /// Chooses per-shop KS2_Options and the per-shop exclusion tables instead of the global
        /// Options table and the global exclusion table.
        /// </summary>
        private bool _kS2_EnablePlatformSetForAutoPost = false;//是否启动平台设置为自动派单的配货参数
        bool KS_MergeSortingSplitByStock = false;
        string _kS_CustomerID = "";
        /// <summary>
        /// Starts true; the constructor overwrites it from the option. When it is false,
        /// FillAllocateSolution rejects any plan that leaves a stock holding only gift goods.
        /// </summary>
        bool KS_GiftGoodsAllowAloneDelivery = true;
        KS2_Commons ks2_Commons = new KS2_Commons();

        /// <summary>
        /// 订单配货构造函数
        /// </summary>
        /// <param name="dtRetailOrderID">零售单号[一列RetailOrderID],用于配货的订单</param>
        /// <param name="strKSCustomerID">钥商数据库ID</param>
        /// <param name="isEnablePlatformSetForAutoPost">是否启动平台设置为自动派单的配货参数</param>
        public KS2_RetailOrderSorting(DataTable dtRetailOrderID, string strKSCustomerID, bool isEnablePlatformSetForAutoPost)
        {
            // Both options are read once per instance. Only the exact value "1" turns one on; any
            // other value, or no value, leaves it off.
            _dtRetailOrderID = dtRetailOrderID;
            _kS2_EnablePlatformSetForAutoPost = isEnablePlatformSetForAutoPost;
            this._kS_CustomerID = strKSCustomerID;
            this.KS_GiftGoodsAllowAloneDelivery = ks2_Commons.GetOptionsData("KS_GiftGoodsAllowAloneDelivery") == "1" ? true : false;
            this.KS_MergeSortingSplitByStock = ks2_Commons.GetOptionsData("KS_MergeSortingSplitByStock") == "1" ? true : false;
        }

        /// <summary>
        /// 根据配货参数顺序依次处理可以配齐所有商品的店铺或配货单位库存，生成配货方案：
        /// 先单件订单；
        /// 再单货号订单；
        /// 然后配货优先级从高到低；
        /// 然后订单日期从前到后；
        /// 将订单商品扣减配齐该订单的所有商品的店铺或配货单位的数量；
        /// 继续配货零售单，直到所有的订单商品数量为0；
        /// 若零售单配齐所有商品，生成配货方案，该订单配货结束；
        /// 若零售单剩余商品，则剩余商品继续按照配货参数顺序依次处理所有的店铺或配货单位的库存，生成配货方案，直到所有的订单商品数量为0；
        /// 配货结束
        /// </summary>
        public List<AllocateSolution> GetSortingSolutions()
        {
            #region >>>>> 获取配货参数、订单、店铺和配货单位库存信息

            // Refusal data needs both the log table and its ForEverRefuse column. If either is
            // missing, all four refusal tables stay null and every permitted stock is offered
            // regardless of earlier refusals.
            bool TableExists = Generic.ExistsTable("KS2_ProcessOrder");
            bool ColumnExists = Generic.ExistColumn("KS2_ProcessOrderLog", "ForEverRefuse");
            if (TableExists && ColumnExists)
            {
                _dtRefuseCustomerID = GetRefuseCustomerID();
                _dtRefuseWarehouseNo = GetRefuseWarehouseNo();
                _dtOnceRefuseCustomerID = GetOnceRefuseCustomerID();
                _dtOnceRefuseWarehouseNo = GetOnceRefuseWarehouseNo();
            }

            // Must run before FillStockAndOrderInfo. GetRetailOrderList and GetStockList read
            // _stockSortingModes, and _retailOrderSplitNum decides whether split quantities are
            // loaded at all.
            FillSortingSetting();

            List<RetailOrder> orderList;
            List<Stock> stockList;
            IDictionary<string, List<string>> dicKSCustomerID, dicKSWarehouseNO;
            IDictionary<string, IDictionary<string, List<string>>> dicKSCustomerIDForMultiStore, dicKSWarehouseNOForMultiStore;
            DataTable dtopOrder;
            // Fills the ranked inputs: orders with goods, master stocks that have at least one
            // positive SKU, allowed stock IDs per shop (flat, plus nested per online store) and
            // the self-pick orders as a table.
            FillStockAndOrderInfo(this._dtRetailOrderID, out orderList, out stockList,
                out dicKSCustomerID, out dicKSWarehouseNO, out dicKSCustomerIDForMultiStore, out dicKSWarehouseNOForMultiStore, out dtopOrder);
            // Returns a new list in ranked order and writes SortingNum on each order.
            orderList = SortRetailOrderList(orderList);

            List<AllocateSolution> allocateSolutions = new List<AllocateSolution>();
            List<Stock> orderStockList;
            // Reused for every order and cleared at the start of each one. FillAllocateSolution
            // builds its own Stocks list, so clearing this one does not change solutions already
            // stored.
            List<Stock> useStockList = new List<Stock>();
            Stock stockTemping; AllocateSolution solution;
            // Every quantity taken during the run; it is saved once, after both passes.
            List<SortingStockGoods> lstSoringStock = new List<SortingStockGoods>();

            // Self-pick orders get a fixed answer with no stock check. GetRetailOrderList filters
            // out the same platform and OrderType rows, so these orders never reach the allocation
            // loops below.
            if (dtopOrder != null && dtopOrder.Rows.Count > 0)
            {
                foreach (DataRow dr in dtopOrder.Rows)
                {
                    string strRetailOrderID = ConvertService.ConvertToString(dr["RetailOrderID"]);
                    string strOwnPickCustomer_ID = ConvertService.ConvertToString(dr["OwnPickCustomer_ID"]).Trim();
                    string strCustomer_ID = ConvertService.ConvertToString(dr["Customer_ID"]).Trim();
                    // The IDs are trimmed but compared case-sensitively. A blank pick-up customer,
                    // or one that differs from Customer_ID, locks the order with a message.
                    if (string.IsNullOrEmpty(strOwnPickCustomer_ID) || !strOwnPickCustomer_ID.Equals(strCustomer_ID))
                    {
                        solution = new AllocateSolution();
                        solution.RetailOrder = new RetailOrder() { RetailOrderID = strRetailOrderID };
                        solution.State = AllocateSolutionState.自提渠道为空或自提渠道与发货单位不一致不能继续配货;
                        if (string.IsNullOrEmpty(strOwnPickCustomer_ID))
                            solution.Msg = "自提渠道为空不能继续配货并锁单";
                        else
                            solution.Msg = "自提渠道与发货单位不一致不能继续配货并锁单";
                        allocateSolutions.Add(solution);
                    }
                    else
                    {
                        // A match gives 一次配齐 with one store stock. That stock has no goods list,
                        // no details are built, and no quantity or daily count is consumed for it.
                        solution = new AllocateSolution();
                        solution.RetailOrder = new RetailOrder() { RetailOrderID = strRetailOrderID };
                        solution.State = AllocateSolutionState.一次配齐;
                        solution.Msg = "配货派单到店铺[" + strOwnPickCustomer_ID + "]";
                        solution.Stocks = new List<Stock>();
                        Stock stock = new Stock() { StockType = 1, StockID = strOwnPickCustomer_ID };
                        solution.Stocks.Add(stock);
                        allocateSolutions.Add(solution);
                    }

                }
            }

            #endregion

            #region >>>>> 无需拆单处理
            // First pass: try to ship each order, in ranked order, from one stock that holds all
            // of its SKUs.
            foreach (RetailOrder order in orderList)
            {
                useStockList.Clear();
                bool hasUpperLimit = false;
                // A multi-store order uses the nested dictionaries for its shop. If the shop has
                // no entry, the dictionaries passed down are null and GetOrderStockList then finds
                // no candidates.
                if (order.IsMultiStoreOrder == 1)
                {
                    IDictionary<string, List<string>> dicKSCustomerIDTemp, dicKSWarehouseNOTemp;
                    dicKSCustomerIDForMultiStore.TryGetValue(order.KSCustomer_ID, out dicKSCustomerIDTemp);
                    dicKSWarehouseNOForMultiStore.TryGetValue(order.KSCustomer_ID, out dicKSWarehouseNOTemp);
                    orderStockList = GetOrderStockList(stockList, order, dicKSCustomerIDTemp, dicKSWarehouseNOTemp, out hasUpperLimit, true);
                }
                else
                {
                    orderStockList = GetOrderStockList(stockList, order, dicKSCustomerID, dicKSWarehouseNO, out hasUpperLimit, true);
                }
                // No candidate at all. FillAllocateSolution with an empty list returns 无货 with
                // every row and unit left, and hasUpperLimit records whether a capped store was
                // the reason.
                if (orderStockList.Count == 0)
                {
                    solution = FillAllocateSolution(useStockList, order, false);
                    solution.hasUpperLimit = hasUpperLimit;
                    allocateSolutions.Add(solution);
                    continue;
                }
                // Configured ranking first. For multi-store orders, bound and priority stocks are
                // then moved to the front, ahead of the configured keys.
                orderStockList = SortStockList(orderStockList, order);
                if (order.IsMultiStoreOrder == 1)
                {
                    orderStockList = SortStockListForMultiStore(orderStockList, order);
                }
                // Returns the first stock in rank order that covers every merged SKU in full, or
                // null.
                stockTemping = AllocateStockByNoSplit(orderStockList, order);
                if (stockTemping != null)
                {
                    // The solution is built before the quantities are taken, because
                    // FillAllocateSolution clones the stocks with their quantities at that moment.
                    // RemoveUsedQuantity then lowers the shared master goods, and the store's
                    // daily surplus drops by one.
                    useStockList.Add(stockTemping);
                    solution = FillAllocateSolution(useStockList, order, true);
                    allocateSolutions.Add(solution);
                    RemoveUsedQuantity(useStockList, order.RetailOrderGoodsList, lstSoringStock);
                    RemoveDailyOrderQty(stockList, useStockList);
                }
                else
                {
                    // A placeholder left in 未处理 so that the split pass can fill it in place. If
                    // splitting is off it is returned as it is, with no stocks and no message.
                    solution = new AllocateSolution();
                    solution.RetailOrder = order;
                    allocateSolutions.Add(solution);
                }
            }
            #endregion

            // Only the first configured split mode matters. With none configured, the split pass
            // is skipped.
            RetailOrderSplitMode splitMode = RetailOrderSplitMode.NoSplit;
            if (_retailOrderSplitModes != null && _retailOrderSplitModes.Length > 0) splitMode = _retailOrderSplitModes[0];
            if (splitMode != RetailOrderSplitMode.NoSplit)
            {
                #region >>>>> 处理需要拆单处理
                bool hasUpperLimit = false;
                foreach (AllocateSolution sol in allocateSolutions)
                {
                    // Only placeholders from the first pass are retried; every other state is
                    // final.
                    if (sol.State != AllocateSolutionState.未处理) continue;
                    // Orders from platforms on this list are never split and keep 未处理.
                    if (KS2_RetailOrderProcess.lstNoSplitByPlatformID.Contains(sol.RetailOrder.PlatformID)) continue;
                    if (sol.RetailOrder.IsMerge && this.KS_MergeSortingSplitByStock == false)
                    {
                        Log.Instance.SaveLog("KS2_RetailOrderSorting(GetSortingSolutions)", "[" + sol.RetailOrder.RetailOrderID + "]合并订单不允许拆分");
                        continue;
                    }
                    // NoSource orders were offered only their own stock in the first pass, so
                    // there is nothing to split.
                    if (sol.RetailOrder.NoSource)
                    {
                        Log.Instance.SaveLog("KS2_RetailOrderSorting(GetSortingSolutions)", "[" + sol.RetailOrder.RetailOrderID + "]不参与寻源订单不允许拆分");
                        continue;
                    }
                    // Candidate stocks are gathered again, because the orders handled before this
                    // one may have used up stock or daily capacity.
                    useStockList.Clear();
                    hasUpperLimit = false;
                    if (sol.RetailOrder.IsMultiStoreOrder == 1)
                    {
                        IDictionary<string, List<string>> dicKSCustomerIDTemp, dicKSWarehouseNOTemp;
                        dicKSCustomerIDForMultiStore.TryGetValue(sol.RetailOrder.KSCustomer_ID, out dicKSCustomerIDTemp);
                        dicKSWarehouseNOForMultiStore.TryGetValue(sol.RetailOrder.KSCustomer_ID, out dicKSWarehouseNOTemp);
                        orderStockList = GetOrderStockList(stockList, sol.RetailOrder, dicKSCustomerIDTemp, dicKSWarehouseNOTemp, out hasUpperLimit, true);
                    }
                    else
                    {
                        orderStockList = GetOrderStockList(stockList, sol.RetailOrder, dicKSCustomerID, dicKSWarehouseNO, out hasUpperLimit, true);
                    }
                    // Same no-candidate handling as the first pass, written into the existing
                    // solution object.
                    if (orderStockList.Count == 0)
                    {
                        solution = FillAllocateSolution(useStockList, sol.RetailOrder, false);
                        solution.hasUpperLimit = hasUpperLimit;
                        solution.CopyTo(sol);
                        continue;
                    }
                    orderStockList = SortStockList(orderStockList, sol.RetailOrder);
                    if (sol.RetailOrder.IsMultiStoreOrder == 1)
                    {
                        orderStockList = SortStockListForMultiStore(orderStockList, sol.RetailOrder);
                    }
                    // ByStockPriority fills greedily in rank order. BySplitTimes chooses the best
                    // plan among combinations of the fewest stocks. Either may return stocks that
                    // cover only part of the order.
                    useStockList = (splitMode == RetailOrderSplitMode.ByStockPriority ?
                        AllocateStockByStockPriority(orderStockList, sol.RetailOrder) :
                        AllocateStockBySplitTimes(orderStockList, sol.RetailOrder));
                    // An empty stock list gives 无货, which is the only state that needs the
                    // upper-limit flag.
                    solution = FillAllocateSolution(useStockList, sol.RetailOrder, true);
                    if (solution.State == AllocateSolutionState.无货)
                    {
                        solution.hasUpperLimit = hasUpperLimit;
                    }
                    // With a split limit, a plan that uses more parts than the order may still
                    // create is rejected. Clearing useStockList keeps stock and daily counts from
                    // being consumed, while the solution keeps its stocks and details but gets
                    // full counts and the 拆分次数超过限制 state.
                    if (_retailOrderSplitNum > 0)
                    {
                        if (!IsStockCountLtSplitNum(useStockList, sol.RetailOrder))
                        {
                            useStockList.Clear();
                            solution.RecordCountLeft = sol.RetailOrder.RetailOrderGoodsList.Count;
                            solution.QuantityLeft = sol.RetailOrder.RetailOrderGoodsList.Sum(m => m.Quantity);
                            solution.State = AllocateSolutionState.拆分次数超过限制;
                        }
                    }
                    solution.CopyTo(sol);
                    // With details, each stock gives up only what its detail assigned to it.
                    // Without details, the order's goods are taken across useStockList in list
                    // order.
                    if (useStockList.Count > 0 && sol.AllocateSolutionDetailList != null)
                    {
                        foreach (AllocateSolutionDetail detail in sol.AllocateSolutionDetailList)
                        {
                            if (detail.Stock == null) continue;
                            // The detail holds a clone, so the matching per-order copy is found by
                            // type and ID. Its goods list points at the master StockGoods, so the
                            // shared quantities go down.
                            Stock planStock = useStockList.Find(m => m.StockType == detail.Stock.StockType && m.StockID == detail.Stock.StockID);
                            if (planStock != null) RemoveUsedQuantity(new List<Stock>() { planStock }, detail.RetailOrderGoodsList, lstSoringStock);
                        }
                    }
                    else
                    {
                        RemoveUsedQuantity(useStockList, sol.RetailOrder.RetailOrderGoodsList, lstSoringStock);
                    }
                    // Every store in the plan loses one unit of daily surplus, even if it filled
                    // only part of the order.
                    RemoveDailyOrderQty(stockList, useStockList);
                }
                #endregion
            }

            // Writes the recorded quantities, in the order they were taken, to the sorting-stock
            // table.
            SaveSoringStock(lstSoringStock);

            return allocateSolutions;
        }

        /// <summary>
        /// 获取订单可用库存列表
        /// </summary>
        private List<Stock> GetOrderStockList(List<Stock> stockList, RetailOrder order,
            IDictionary<string, List<string>> dicKSCustomerID, IDictionary<string, List<string>> dicKSWarehouseNO,
            out bool hasUpperLimit,
            bool isCLevel = false)
        {
            // Builds this order's candidates. Each candidate is a copy of a master stock whose
            // goods list holds only the positive, matching, in-sync master StockGoods for this
            // order. hasUpperLimit turns true when a leveled store is left out for having no daily
            // surplus.
            hasUpperLimit = false;
            List<Stock> list = new List<Stock>();

            // These modes change the work done here. Distance is calculated only for
            // MinDistancePriority, and the daily cap applies only with
            // CustomerLevelAndDailyOrderQtyPriority when isCLevel is true.
            bool isMinDistancePriority = false;
            bool isCustomerLevelAndDailyOrderQtyPriority = false;
            if (_stockSortingModes != null)
            {
                isMinDistancePriority = _stockSortingModes.Contains(StockSortingMode.MinDistancePriority);
                isCustomerLevelAndDailyOrderQtyPriority = _stockSortingModes.Contains(StockSortingMode.CustomerLevelAndDailyOrderQtyPriority);
            }

            List<string> orderCustomerIDList = null;
            List<string> orderWarehouseNoList = null;
            // Multi-store orders look up their online store within the shop's nested dictionary;
            // other orders look up their shop. A missing key leaves the list null, and every stock
            // of that type is then left out.
            if (order.IsMultiStoreOrder == 1)
            {
                if (dicKSCustomerID != null)
                {
                    dicKSCustomerID.TryGetValue(order.OnlineArea_ID, out orderCustomerIDList);
                }
                if (dicKSWarehouseNO != null)
                {
                    dicKSWarehouseNO.TryGetValue(order.OnlineArea_ID, out orderWarehouseNoList);
                }
            }
            else
            {
                // These dictionaries are created in FillStockAndOrderInfo and are never null on
                // this path.
                dicKSCustomerID.TryGetValue(order.KSCustomer_ID, out orderCustomerIDList);
                dicKSWarehouseNO.TryGetValue(order.KSCustomer_ID, out orderWarehouseNoList);
            }

            // NoSource orders may only use their own Warehouse_No or, failing that, their own
            // Customer_id, and only when the shop's allowed list contains it (ignoring case).
            // Refusals, the daily cap and ranking data do not apply here.
            if (order.NoSource)
            {
                Stock stock = null;
                if (!string.IsNullOrWhiteSpace(order.Warehouse_No)
                    && orderWarehouseNoList != null
                    && orderWarehouseNoList.Exists(m => m.Equals(order.Warehouse_No, StringComparison.OrdinalIgnoreCase))
                   )
                {
                    stock = stockList.Find(x => x.StockType == 2 && string.Equals(x.StockID, order.Warehouse_No, StringComparison.OrdinalIgnoreCase));
                }
                else if (!string.IsNullOrWhiteSpace(order.Customer_id)
                         && orderCustomerIDList != null
                         && orderCustomerIDList.Exists(m => m.Equals(order.Customer_id, StringComparison.OrdinalIgnoreCase))
                        )
                {
                    stock = stockList.Find(x => x.StockType == 1 && string.Equals(x.StockID, order.Customer_id, StringComparison.OrdinalIgnoreCase));
                }
                // Without a matching master stock, a NoValidateStock order with a fixed ID gets a
                // made-up stock whose goods equal the order's own quantities, so it always covers
                // the order. Otherwise the list is empty and the order ends as 无货.
                if (stock == null)
                {
                    if (order.NoValidateStock && (!string.IsNullOrWhiteSpace(order.Warehouse_No) || !string.IsNullOrWhiteSpace(order.Customer_id)))
                    {
                        List<StockGoods> stockGoodsList = GetStockGoodsByOrderGoods(order);
                        list.Add(new Stock()
                        {
                            StockID = !string.IsNullOrWhiteSpace(order.Warehouse_No) ? order.Warehouse_No : order.Customer_id,
                            StockType = !string.IsNullOrWhiteSpace(order.Warehouse_No) ? 2 : 1,
                            StockGoodsList = stockGoodsList
                        });
                    }
                    return list;
                }
                else
                {
                    // Without NoValidateStock, only positive, in-sync goods that match the order
                    // are kept, and an empty result leaves no candidate. With it, the goods are
                    // built from the order, so the stock always looks sufficient.
                    List<StockGoods> stockGoodsList = new List<StockGoods>();
                    if (!order.NoValidateStock)
                    {
                        stockGoodsList = stock.StockGoodsList.Where(sg => sg.Quantity > 0
                                                                          && order.RetailOrderGoodsList.Exists(og => IsEqual(og, sg)
                                                                                                                     && IsStockOutOfSyncGoods(order, stock, og)
                                                                          )).ToList();
                        if (stockGoodsList.Count == 0)
                        {
                            return list;
                        }
                    }
                    else
                    {
                        stockGoodsList = GetStockGoodsByOrderGoods(order);
                    }
                    // Copying keeps the per-order goods list off the master. The filtered list
                    // holds master objects, so allocation still lowers the shared quantities.
                    Stock stockCopy = stock.CopyNew();
                    stockCopy.StockGoodsList = stockGoodsList;
                    list.Add(stockCopy);
                    return list;
                }
            }
            else
            {
                // Refusal rows for this order: rows holds permanent store refusals, rows2 counted
                // store refusals, rows3 counted warehouse refusals and rows4 permanent warehouse
                // refusals.
                DataRow[] rows = null;
                DataRow[] rows2 = null;
                DataRow[] rows3 = null;
                DataRow[] rows4 = null;
                if (_dtRefuseCustomerID != null)
                {
                    rows = _dtRefuseCustomerID.Select("RetailOrderID = '" + order.RetailOrderID + "'");
                }
                if (_dtOnceRefuseCustomerID != null)
                {
                    rows2 = _dtOnceRefuseCustomerID.Select("RetailOrderID = '" + order.RetailOrderID + "'");
                }
                if (_dtOnceRefuseWarehouseNo != null)
                {
                    rows3 = _dtOnceRefuseWarehouseNo.Select("RetailOrderID = '" + order.RetailOrderID + "'");
                }
                if (_dtRefuseWarehouseNo != null)
                {
                    rows4 = _dtRefuseWarehouseNo.Select("RetailOrderID = '" + order.RetailOrderID + "'");
                }
                foreach (Stock stock in stockList)
                {
                    // For presale orders, the store recorded in PreSaleCustomer_ID is never
                    // offered.
                    if (order.IsCheckPreSale && !string.IsNullOrEmpty(order.PreSaleCustomer_ID))
                    {
                        if (stock.StockType == 1 && string.Equals(stock.StockID, order.PreSaleCustomer_ID, StringComparison.CurrentCultureIgnoreCase))
                            continue;
                    }

                    // A store permanently refused by this order is left out; matching ignores
                    // case.
                    if (rows != null && rows.Length > 0)
                    {
                        bool isRefuse = false;
                        foreach (DataRow r in rows)
                        {
                            if (stock.StockType == 1 && string.Equals(stock.StockID, ConvertService.ConvertToString(r["Customer_ID"]), StringComparison.CurrentCultureIgnoreCase))
                            {
                                isRefuse = true;
                                break;
                            }
                        }
                        if (isRefuse) continue;
                    }
                    // Same rule for permanently refused warehouses.
                    if (rows4 != null && rows4.Length > 0)
                    {
                        bool isRefuse = false;
                        foreach (DataRow r in rows4)
                        {
                            if (stock.StockType == 2 && string.Equals(stock.StockID, ConvertService.ConvertToString(r["Warehouse_No"]), StringComparison.CurrentCultureIgnoreCase))
                            {
                                isRefuse = true;
                                break;
                            }
                        }
                        if (isRefuse) continue;
                    }
                    // A stock must appear in the order's allowed list for its type; a null list
                    // leaves out every stock of that type.
                    if (stock.StockType == 1 && (orderCustomerIDList == null || !orderCustomerIDList.Exists(m => m.Equals(stock.StockID, StringComparison.OrdinalIgnoreCase)))) continue;
                    if (stock.StockType == 2 && (orderWarehouseNoList == null || !orderWarehouseNoList.Exists(m => m.Equals(stock.StockID, StringComparison.OrdinalIgnoreCase)))) continue;


                    //店铺层级以及没超过当天派单上限判断
                    if (isCustomerLevelAndDailyOrderQtyPriority && isCLevel)
                    {
                        if (stock.StockType == 1 && stock.Level > 0)
                        {
                            // A leveled store is skipped once its daily surplus, which is reduced
                            // for each order dispatched in this run, reaches 0. hasUpperLimit then lets
                            // the caller tell a capacity refusal apart from a plain lack of stock.
                            if (stock.DailySurplusOrderQty <= 0)
                            {
                                hasUpperLimit = true;
                                continue;
                            }
                        }
                    }
                    // Keeps only stock goods with a positive quantity that match an order row and
                    // are not marked out of sync for this shop and stock. The objects are the
                    // master ones, not clones.
                    List<StockGoods> stockGoodsList = stock.StockGoodsList.Where(sg => sg.Quantity > 0
                                                                                       && order.RetailOrderGoodsList.Exists(og => IsEqual(og, sg)
                                                                                                                                  && IsStockOutOfSyncGoods(order, stock, og)
                                                                                       )).ToList();

                    // A stock holding none of the order's SKUs is never offered, however high it
                    // would rank.
                    if (stockGoodsList.Count == 0) continue;
                    // These per-order fields are reset and set on the master before copying,
                    // because each order can give them different values.
                    stock.DefauleWarehouse = 0;
                    if (_dtDefaultWarehouse != null && _dtDefaultWarehouse.Rows.Count > 0 && stock.StockType == 2)
                    {
                        // The default warehouse comes from the order shop's KS2_Customer row.
                        // Stores never get the flag.
                        if (_dtDefaultWarehouse.Select("KSCustomer_ID='" + order.KSCustomer_ID + "' AND Warehouse_No='" + stock.StockID + "'").Length != 0)
                        {
                            stock.DefauleWarehouse = 1;
                        }
                    }
                    // RefuseQuantity is rebuilt for every order. Store rows can set it only for
                    // stores and warehouse rows only for warehouses; when no row matches it stays
                    // 0.
                    stock.RefuseQuantity = 0;
                    if (rows2 != null && rows2.Length > 0)
                    {
                        foreach (DataRow r in rows2)
                        {
                            if (stock.StockType == 1 && string.Equals(stock.StockID, ConvertService.ConvertToString(r["Customer_ID"]), StringComparison.CurrentCultureIgnoreCase))
                            {
                                stock.RefuseQuantity = ConvertService.ConvertToInt(r["RefuseQuantity"]);
                                break;
                            }
                        }
                    }
                    if (stock.StockType == 2 && rows3 != null && rows3.Length > 0)
                    {
                        foreach (DataRow r in rows3)
                        {
                            if (string.Equals(stock.StockID, ConvertService.ConvertToString(r["Warehouse_No"]), StringComparison.CurrentCultureIgnoreCase))
                            {
                                stock.RefuseQuantity = ConvertService.ConvertToInt(r["RefuseQuantity"]);
                                break;
                            }
                        }
                    }
                    // The copy takes the fields just set, and then gets the filtered goods list.
                    Stock stockCopy = stock.CopyNew();
                    stockCopy.StockGoodsList = stockGoodsList;
                    list.Add(stockCopy);
                }

                // 2 for the VIP's own store, 1 for any other related stock in the list, 0 for the
                // rest; the descending sort puts the VIP store first. Example: pairs (1,"S01") and
                // (2,"W01") with VIPCustomer_ID "S01" give S01 2, W01 1 and an unrelated store 0.
                if (order.JuridicalPerson != null && order.JuridicalPerson.Count > 0)
                {
                    list.ForEach(m =>
                    {
                        m.IsJuridicalPerson = order.JuridicalPerson.Exists(sm => sm.Key == m.StockType && sm.Value.TrimEnd() == m.StockID.TrimEnd())
                            ? ((order.VIPCustomer_ID.TrimEnd() == m.StockID.TrimEnd() && m.StockType == 1) ? 2 : 1) : 0;
                    });
                }

                // Marks stocks in the same region as the order's check customer, ignoring case.
                // When the order has no Region, every candidate keeps 0.
                if (!string.IsNullOrWhiteSpace(order.Region))
                {
                    list.ForEach(m =>
                    {
                        m.DistancePriorityBySameArea = ConvertService.ConvertToString(order.Region).Equals(m.Region, StringComparison.InvariantCultureIgnoreCase) ? 1 : 0;
                    });
                }

                // Distances go on the per-order copies only, since they depend on this order's
                // address.
                if (isMinDistancePriority)
                {
                    FillDistance(list, order);
                }

                return list;
            }
        }

        /// <summary>
        /// Builds made-up stock goods for NoValidateStock orders. Rows with the same four SKU
        /// strings, compared exactly and case-sensitively, are merged by adding their quantities.
        /// Example: two rows of one SKU with 1 and 2 become one entry of 3.
        /// </summary>
        private static List<StockGoods> GetStockGoodsByOrderGoods(RetailOrder order)
        {
            List<StockGoods> stockGoodsList = new List<StockGoods>();
            StockGoods sg;
            foreach (RetailOrderGoods item in order.RetailOrderGoodsList)
            {
                sg = stockGoodsList.FirstOrDefault(a => a.Goods_No == item.Goods_No && a.ColorID == item.ColorID && a.Long == item.Long && a.Size == item.Size);
                if (sg == null)
                {
                    stockGoodsList.Add(new StockGoods() { Goods_No = item.Goods_No, ColorID = item.ColorID, Long = item.Long, Size = item.Size, Quantity = item.Quantity });
                }
                else
                {
                    sg.Quantity += item.Quantity;
                }
            }
            return stockGoodsList;
        }

        /// <summary>
        /// Returns true when the goods may be allocated, that is when no out-of-sync table is
        /// loaded or no row lists this shop, stock type, stock ID and SKU. It returns false when
        /// such a row exists.
        /// </summary>
        private bool IsStockOutOfSyncGoods(RetailOrder order, Stock currStock, RetailOrderGoods currGoods)
        {
            if (_dtStockOutOfSyncGoods == null || _dtStockOutOfSyncGoods.Rows.Count <= 0) return true;
            // DataTable.Select filter string with the values placed inline. Type is compared
            // against the numeric StockType written out as text.
            string expression = string.Format("KSCustomer_ID='{0}' AND Type='{1}' AND StockID='{2}' AND Goods_no='{3}' AND ColorID='{4}' AND Long='{5}' AND Size='{6}'",
                                              order.KSCustomer_ID, currStock.StockType, currStock.StockID, currGoods.Goods_No, currGoods.ColorID, currGoods.Long, currGoods.Size);
            var rows = _dtStockOutOfSyncGoods.Select(expression);
            //不是缺货状态都可以继续配货
            if (rows.Length > 0) return false;
            else return true;
        }

        /// <summary>
        /// 获取拒单客服号
        /// </summary>
        /// <returns></returns>
        private DataTable GetRefuseCustomerID()
        {
            // Opens its own connection and uploads _dtRetailOrderID to a temporary table on it. It
            // returns distinct order and store pairs from log rows of type '拒单' that carry
            // ForEverRefuse = 1.
            Database db = DatabaseService.NewDatabase();
            StringBuilder sb = new StringBuilder();
            try
            {
                using (DbConnection dbc = db.CreateConnection())
                {
                    dbc.Open();
                    string tbRetailOrderID = DatabaseService.DataTableToSqlTmpTable(db, dbc, this._dtRetailOrderID);
                    sb.Length = 0;
                    sb.AppendLine("SELECT DISTINCT A.RetailOrderID, A.Customer_ID ");
                    sb.AppendLine("FROM KS2_ProcessOrderLog A");
                    sb.AppendLine("WHERE A.[TYPE] = '拒单' AND ISNULL(A.ForEverRefuse,0) = 1");
                    sb.AppendLine("AND EXISTS (SELECT 1 FROM  [" + tbRetailOrderID + "] T WHERE T.RetailOrderID = A.RetailOrderID)");
                    using (DbCommand dbCmd = db.GetSqlStringCommand(sb.ToString()))
                    {
                        dbCmd.Connection = dbc;
                        return db.ExecuteDataSet(dbCmd).Tables[0];
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Instance.SaveLog("KS2_RetailOrderSorting(GetRefuseCustomerID)", ex, sb.ToString());
                // The SQL text is logged with the exception before it is thrown again.
                throw ex;
            }
        }

        /// <summary>
        /// 获取一次拒单客服号
        /// </summary>
        /// <returns></returns>
        private DataTable GetOnceRefuseCustomerID()
        {
            // Counts '拒单' log rows per order and store where ForEverRefuse is not set, and leaves
            // out pairs that also have a permanent refusal, since those stores are already
            // removed. Example: two such rows give RefuseQuantity 2, so that store ranks after one
            // with no refusals.
            Database db = DatabaseService.NewDatabase();
            StringBuilder sb = new StringBuilder();
            try
            {
                using (DbConnection dbc = db.CreateConnection())
                {
                    dbc.Open();
                    string tbRetailOrderID = DatabaseService.DataTableToSqlTmpTable(db, dbc, this._dtRetailOrderID);
                    sb.Length = 0;
                    sb.AppendLine("SELECT A.RetailOrderID, A.Customer_ID, COUNT(1) AS RefuseQuantity ");
                    sb.AppendLine("FROM KS2_ProcessOrderLog A");
                    sb.AppendLine("WHERE A.[Type] = '拒单' AND ISNULL(A.ForEverRefuse,0) = 0");
                    sb.AppendLine("  AND EXISTS (SELECT 1 FROM  [" + tbRetailOrderID + "] T WHERE T.RetailOrderID = A.RetailOrderID)");
                    sb.AppendLine("  AND NOT EXISTS ( SELECT 1 FROM KS2_ProcessOrderLog L ");
                    sb.AppendLine("                   WHERE ForEverRefuse = 1 AND A.RetailOrderID = L.RetailOrderID ");
                    sb.AppendLine("                     AND A.Customer_ID = L.Customer_ID )");
                    sb.AppendLine("GROUP BY A.RetailOrderID, A.Customer_ID");
                    using (DbCommand dbCmd = db.GetSqlStringCommand(sb.ToString()))
                    {
                        dbCmd.Connection = dbc;
                        return db.ExecuteDataSet(dbCmd).Tables[0];
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Instance.SaveLog("KS2_RetailOrderSorting(GetOnceRefuseCustomerID)", ex, sb.ToString());
                throw ex;
            }
        }
        /// <summary>
        /// 获取一次拒单的仓库编号
        /// </summary>
        private DataTable GetOnceRefuseWarehouseNo()
        {
            // Same count as GetOnceRefuseCustomerID, per order and warehouse; it becomes the
            // warehouse's RefuseQuantity.
            Database db = DatabaseService.NewDatabase();
            StringBuilder sb = new StringBuilder();
            try
            {
                using (DbConnection dbc = db.CreateConnection())
                {
                    dbc.Open();
                    string tbRetailOrderID = DatabaseService.DataTableToSqlTmpTable(db, dbc, this._dtRetailOrderID);
                    sb.Length = 0;
                    sb.AppendLine("SELECT A.RetailOrderID, A.Warehouse_No, COUNT(1) AS RefuseQuantity ");
                    sb.AppendLine("FROM KS2_ProcessOrderLog A");
                    sb.AppendLine("WHERE A.[Type] = '拒单' AND ISNULL(A.ForEverRefuse,0) = 0");
                    sb.AppendLine("  AND EXISTS (SELECT 1 FROM  [" + tbRetailOrderID + "] T WHERE T.RetailOrderID = A.RetailOrderID)");
                    sb.AppendLine("  AND NOT EXISTS ( SELECT 1 FROM KS2_ProcessOrderLog L ");
                    sb.AppendLine("                   WHERE ForEverRefuse = 1 AND A.RetailOrderID = L.RetailOrderID ");
                    sb.AppendLine("                     AND A.Warehouse_No = L.Warehouse_No )");
                    sb.AppendLine("GROUP BY A.RetailOrderID, A.Warehouse_No");
                    using (DbCommand dbCmd = db.GetSqlStringCommand(sb.ToString()))
                    {
                        dbCmd.Connection = dbc;
                        return db.ExecuteDataSet(dbCmd).Tables[0];
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Instance.SaveLog("KS2_RetailOrderSorting(GetOnceRefuseWarehouseNo)", ex, sb.ToString());
                throw ex;
            }
        }
        /// <summary>
        /// 获取被拒单的仓库编码
        /// </summary>
        /// <returns></returns>
        private DataTable GetRefuseWarehouseNo()
        {
            // Distinct order and warehouse pairs with a permanent refusal. Rows whose Warehouse_No
            // is blank are left out.
            Database db = DatabaseService.NewDatabase();
            StringBuilder sb = new StringBuilder();
            try
            {
                using (DbConnection dbc = db.CreateConnection())
                {
                    dbc.Open();
                    string tbRetailOrderID = DatabaseService.DataTableToSqlTmpTable(db, dbc, this._dtRetailOrderID);
                    sb.Length = 0;
                    sb.AppendLine("SELECT DISTINCT A.RetailOrderID, A.Warehouse_No ");
                    sb.AppendLine("FROM KS2_ProcessOrderLog A");
                    sb.AppendLine("WHERE A.[TYPE] = '拒单' AND ISNULL(A.ForEverRefuse,0) = 1 AND ISNULL(A.Warehouse_No,'') <> ''");
                    sb.AppendLine("AND EXISTS (SELECT 1 FROM  [" + tbRetailOrderID + "] T WHERE T.RetailOrderID = A.RetailOrderID)");
                    using (DbCommand dbCmd = db.GetSqlStringCommand(sb.ToString()))
                    {
                        dbCmd.Connection = dbc;
                        return db.ExecuteDataSet(dbCmd).Tables[0];
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Instance.SaveLog("KS2_RetailOrderSorting(GetRefuseWarehouseNo)", ex, sb.ToString());
                throw ex;
            }
        }

        /// <summary>
        /// Fills Stock.Distance for this order's candidates. If the order has no coordinates yet,
        /// they are looked up from its receiver address and stored on the order, so the split pass
        /// does not look them up again.
        /// </summary>
        private void FillDistance(List<Stock> stockList, RetailOrder order)
        {
            // Longitude 0 means the order query found no KS2_Area match, or distance mode was off
            // when the order was loaded.
            if (stockList.Count > 0 && order.Longitude == 0)
            {
                double lon, lat;
                string fullAddress = order.ReceiverState + " " + order.ReceiverCity + " " + order.ReceiverDistrict;
                Torvoza.Kingshop.Commons.Common.AddressInfo addInfo = Torvoza.Kingshop.Commons.Common.AddressDetailParse(fullAddress, this._dtKS2_Area);
                // The main area table is parsed first, then the exception table. A parse without a
                // district from both tables still goes ahead with the main result, at city level,
                // when it found state and city.
                if (string.IsNullOrWhiteSpace(addInfo.State) || string.IsNullOrWhiteSpace(addInfo.City) || string.IsNullOrWhiteSpace(addInfo.District))
                {
                    Torvoza.Kingshop.Commons.Common.AddressInfo addInfoException = Torvoza.Kingshop.Commons.Common.AddressDetailParse(fullAddress, this._dtKS2_Area_Exception);
                    if (string.IsNullOrWhiteSpace(addInfoException.State) || string.IsNullOrWhiteSpace(addInfoException.City) || string.IsNullOrWhiteSpace(addInfoException.District))
                    {
                        // Without a state and city nothing can be looked up. The failure is logged
                        // and no Distance is set, so every candidate keeps the Distance copied
                        // from its master.
                        if (string.IsNullOrWhiteSpace(addInfo.State) || string.IsNullOrWhiteSpace(addInfo.City))
                        {
                            Log.Instance.SaveLog("KS2_RetailOrderSorting.SaveLog", "订单匹配地址失败：单号【" + order.RetailOrderID + "】,地址【" + fullAddress + "】,解析【" + addInfo.State + "】省【" + addInfo.City + "】市");
                            return;
                        }
                    }
                    else
                    {
                        addInfo = addInfoException;
                    }
                }
                // GetPosition falls back to city or province coordinates and fails when it finds
                // none.
                if (!GetPosition(addInfo.State, addInfo.City, addInfo.District, out lon, out lat)) return;
                order.Longitude = lon;
                order.Latitude = lat;
            }
            // Distance in kilometres from GetDistance. A stock with no coordinates is measured
            // from 0,0.
            foreach (Stock stock in stockList)
            {
                stock.Distance = GetDistance(stock.Longitude, stock.Latitude, order.Longitude, order.Latitude);
            }
        }

        /// <summary>
        /// Takes each order row's quantity from the stocks in list order, as much as each stock
        /// holds, and records every take. The rows are copied first so the order's own quantities
        /// stay whole. Example: need 3, stock A has 2 and B has 5; A goes to 0 and leaves the list,
        /// B goes to 4, and takes of 2 and 1 are recorded.
        /// </summary>
        private void RemoveUsedQuantity(List<Stock> stockList, List<RetailOrderGoods> orderGoodsList, List<SortingStockGoods> lstSoringStock)
        {
            List<RetailOrderGoods> orderGoodsListTemp = new List<RetailOrderGoods>();
            // Copies are used because a later FillAllocateSolution or split check still reads the
            // order's full quantities.
            orderGoodsList.ForEach(m => orderGoodsListTemp.Add(m.CopyNew()));
            foreach (RetailOrderGoods orderGoods in orderGoodsListTemp)
            {
                if (orderGoods.Quantity <= 0) continue;
                foreach (Stock stock in stockList)
                {
                    // Only the first matching entry of each stock is used for a row.
                    StockGoods stockGoods = stock.StockGoodsList.FirstOrDefault(sg => IsEqual(orderGoods, sg));
                    if (stockGoods == null) continue;
                    SortingStockGoods ssg = new SortingStockGoods() { StockID = stock.StockID, StockType = stock.StockType, Goods_No = orderGoods.Goods_No, ColorID = orderGoods.ColorID, Long = orderGoods.Long, Size = orderGoods.Size };
                    int orderGoodsQuantity = orderGoods.Quantity;
                    int stockGoodsQuantity = stockGoods.Quantity;
                    if (stockGoodsQuantity >= orderGoodsQuantity)
                    {
                        stockGoods.Quantity -= orderGoodsQuantity;
                        orderGoods.Quantity = 0;
                        ssg.Quantity = orderGoodsQuantity;
                    }
                    else
                    {
                        stockGoods.Quantity = 0;
                        orderGoods.Quantity -= stockGoodsQuantity;
                        ssg.Quantity = stockGoodsQuantity;
                    }
                    // An emptied entry is removed from the per-order list. The master keeps the
                    // object at 0, and GetOrderStockList skips it through its Quantity > 0 filter.
                    if (stockGoods.Quantity <= 0)
                    {
                        stock.StockGoodsList.Remove(stockGoods);
                    }
                    // Each take is recorded against the stock's type and ID for the sorting-stock
                    // table.
                    lstSoringStock.Add(ssg);
                }
            }

        }
        /// <summary>
        /// Lowers the shared daily surplus by one for each store used by an order, whatever
        /// quantity the store shipped. The store is matched by StockID alone, taking the first
        /// master with that ID.
        /// </summary>
        private void RemoveDailyOrderQty(List<Stock> allStockList, List<Stock> orderStockList)
        {
            foreach (Stock os in orderStockList)
            {
                if (os.StockType == 1)
                {
                    // Only stores count against the daily cap.
                    Stock allStock = allStockList.FirstOrDefault(m => m.StockID == os.StockID);
                    if (allStock != null) allStock.DailySurplusOrderQty--;
                }
            }
        }

        /// <summary>
        /// 填充配货估参数
        /// </summary>
        private void FillSortingSetting()
        {
            // Reads the four sorting options. Each mode option is split on commas into an enum
            // array, and the split number is read as an int. A missing or blank option leaves its
            // field at null or 0.
            DataRow[] drs;
            DataTable dt = GetSortingSetting();

            // Records which settings source is in use, per-shop or global.
            Log.Instance.SaveLog("选项", "单独配货: " + this._kS2_EnablePlatformSetForAutoPost);
            drs = dt.Select("Name='KS2_RetailOrderSortingMode'");
            // An entry that Enum.Parse cannot read throws and stops the whole run; there is no
            // fallback to defaults.
            if (drs.Length > 0)
            {
                string xmlValue = ConvertService.ConvertToString(drs[0]["Data"]);
                if (xmlValue.Length > 0)
                {
                    string[] array = xmlValue.Split(',');
                    Log.Instance.SaveLog("选项KS2_RetailOrderSortingMode", xmlValue);
                    _retailOrderSortingModes = GetEnumArr<RetailOrderSortingMode>(array);
                }
            }
            drs = dt.Select("Name='KS2_StockSortingMode'");
            if (drs.Length > 0)
            {
                string xmlValue = ConvertService.ConvertToString(drs[0]["Data"]);
                if (xmlValue.Length > 0)
                {
                    string[] array = xmlValue.Split(',');
                    Log.Instance.SaveLog("选项KS2_StockSortingMode", xmlValue);

                    _stockSortingModes = GetEnumArr<StockSortingMode>(array);
                }
            }
            drs = dt.Select("Name='KS2_RetailOrderSplitMode'");
            if (drs.Length > 0)
            {
                string xmlValue = ConvertService.ConvertToString(drs[0]["Data"]);
                if (xmlValue.Length > 0)
                {
                    string[] array = xmlValue.Split(',');
                    Log.Instance.SaveLog("选项KS2_RetailOrderSplitMode", xmlValue);
                    _retailOrderSplitModes = GetEnumArr<RetailOrderSplitMode>(array);
                }
            }
            drs = dt.Select("Name='KS2_RetailOrderSplitNum'");
            // A value that cannot be read as a number comes back from ConvertToInt, and only a
            // value above 0 turns on the split limit.
            if (drs.Length > 0)
            {
                string splitNum = ConvertService.ConvertToString(drs[0]["Data"]);
                if (splitNum.Length > 0)
                {
                    Log.Instance.SaveLog("选项KS2_RetailOrderSplitNum", splitNum);
                    _retailOrderSplitNum = ConvertService.ConvertToInt(splitNum);
                }
            }
        }

        /// <summary>
        /// Parses each entry into T, keeping the configured order, since that order sets the sort
        /// priority. Example for RetailOrderSortingMode: "2,0" gives RetailOrderDate, then
        /// SingleQuantity.
        /// </summary>
        private T[] GetEnumArr<T>(string[] values)
        {
            T[] arr = new T[values.Length];
            int i = 0;
            foreach (string item in values)
            {
                arr[i] = (T)Enum.Parse(typeof(T), item);
                i++;
            }
            return arr;
        }

        /// <summary>
        /// 获取配货参数
        /// </summary>
        private DataTable GetSortingSetting()
        {
            // Returns Name and Data rows for the four sorting keys, on a connection of its own.
            StringBuilder sb = new StringBuilder();
            Database db = DatabaseService.NewDatabase();
            try
            {
                using (DbConnection dbc = db.CreateConnection())
                {
                    dbc.Open();
                    sb.Length = 0;
                    // Per-shop settings come from KS2_Options, filtered by the shop ID given to
                    // the constructor. Otherwise the global Options table is used.
                    if (_kS2_EnablePlatformSetForAutoPost)
                    {
                        sb.AppendLine("SELECT A.[Key] AS [Name]");
                        sb.AppendLine("     , A.Data");
                        sb.AppendLine("  FROM KS2_Options A");
                        sb.AppendLine(" WHERE 1=1 ");
                        sb.AppendLine(" AND A.KSCustomer_ID=@KSCustomer_ID");
                        sb.AppendLine(" AND A.[Key] IN('KS2_RetailOrderSortingMode','KS2_StockSortingMode','KS2_RetailOrderSplitMode','KS2_RetailOrderSplitNum')");
                    }
                    else
                    {
                        sb.AppendLine("SELECT A.Name");
                        sb.AppendLine("     , A.Data");
                        sb.AppendLine("  FROM Options A");
                        sb.AppendLine(" WHERE A.Name IN('KS2_RetailOrderSortingMode','KS2_StockSortingMode','KS2_RetailOrderSplitMode','KS2_RetailOrderSplitNum')");
                    }
                    using (DbCommand dbCmd = db.GetSqlStringCommand(sb.ToString()))
                    {
                        dbCmd.Connection = dbc;
                        // The parameter is added in both branches; only the per-shop query uses
                        // it.
                        db.AddInParameter(dbCmd, "KSCustomer_ID", DbType.AnsiString, _kS_CustomerID);
                        DataSet dt = db.ExecuteDataSet(dbCmd);
                        return dt.Tables[0];
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Instance.SaveLog("KS2_RetailOrderSorting(GetSortingSetting)", ex, sb.ToString());
                // throw; keeps the original stack trace after the SQL is logged.
                throw;
            }
        }

        private void FillStockAndOrderInfo(DataTable dtRetailOrderID,
            out List<RetailOrder> orderList, out List<Stock> stockList,
            out IDictionary<string, List<string>> dicKSCustomerID,
            out IDictionary<string, List<string>> dicKSWarehouseNO,
            out IDictionary<string, IDictionary<string, List<string>>> dicKSCustomerIDForMultiStore,
            out IDictionary<string, IDictionary<string, List<string>>> dicKSWarehouseNOForMultiStore,
            out DataTable dtopOrder)
        {
            // Every output starts as a new empty collection before any query runs.
            orderList = new List<RetailOrder>();
            stockList = new List<Stock>();
            dicKSCustomerID = new Dictionary<string, List<string>>();
            dicKSWarehouseNO = new Dictionary<string, List<string>>();
            dicKSCustomerIDForMultiStore = new Dictionary<string, IDictionary<string, List<string>>>();
            dicKSWarehouseNOForMultiStore = new Dictionary<string, IDictionary<string, List<string>>>();

            StringBuilder sb = new StringBuilder();
            Database db = DatabaseService.NewDatabase();
            // This first name is replaced by the table GetKSCustomer_ID creates.
            string tbKSCustomer_ID = DatabaseService.NewTempTableName();
            try
            {
                using (DbConnection dbc = db.CreateConnection())
                {
                    dbc.Open();
                    // Every later query in this method runs on this one open connection, because
                    // each step reads temporary tables created by the steps before it.
                    string tbRetailOrderID = DatabaseService.DataTableToSqlTmpTable(db, dbc, dtRetailOrderID);
                    Tool.CreateClusteredIndex(db, dbc, sb, tbRetailOrderID, "RetailOrderID");
                    // When manual auto-post control is on, excluded orders are deleted from the
                    // temporary ID table. They then have no order row, self-pick row or stock
                    // data, and receive no solution at all.
                    bool manualAutoPostControl = ConvertService.ConvertToBool(ks2_Commons.GetOptionsData("KS2_ManualAutoPostControl"));
                    if (manualAutoPostControl)
                    {
                        DeleteExclude(db, dbc, sb, tbRetailOrderID);
                    }
                    // Reads orders and goods, and the related-stock pairs when that mode is on.
                    orderList = GetRetailOrderList(db, dbc, sb, tbRetailOrderID);
                    // Also updates pick-up customers on the stored orders before reading them.
                    dtopOrder = GetOwnPickRetailOrder(db, dbc, sb, tbRetailOrderID);
                    // Split allowances are needed only when a split limit is configured.
                    if (_retailOrderSplitNum > 0)
                    {
                        _dtRetailOrderSplitQuantity = GetRetailOrderSplitQty(db, dbc, sb, tbRetailOrderID);
                    }
                    // Builds the shop, store, warehouse and SKU temporary tables that the stock
                    // queries below filter by.
                    tbKSCustomer_ID = GetKSCustomer_ID(db, dbc, sb, tbRetailOrderID);
                    string tbCustomer_ID = GetCustomer_ID(db, dbc, sb, tbKSCustomer_ID);
                    string tbWarehouse_No = GetWarehouse_No(db, dbc, sb, tbKSCustomer_ID);
                    string tbRetailOrderGoods = GetRetailOrderGoods(db, dbc, sb, tbRetailOrderID);

                    // Flat allowed stock IDs per shop, after the exclusion tables are applied.
                    DataTable dt = GetKSStockID(db, dbc, sb, tbKSCustomer_ID);
                    FillStockID(dicKSCustomerID, dicKSWarehouseNO, dt);

                    // These two calls fill fields rather than return values.
                    GetStockOutOfSyncGoods(db, dbc, sb, tbKSCustomer_ID);
                    GetKS2_Area(db, dbc, sb);
                    // Multi-store and chain mappings go into the same nested dictionaries, so
                    // stock IDs for the same shop and online store are appended together.
                    DataTable dtStockIDForMultiStore = GetKSStockIDForMultiStore(db, dbc, sb, tbKSCustomer_ID);
                    FillStockIDForMultiStore(dicKSCustomerIDForMultiStore, dicKSWarehouseNOForMultiStore, dtStockIDForMultiStore);

                    DataTable dtStockIDForChain = GetKSStockIDForChain(db, dbc, sb, tbKSCustomer_ID);
                    FillStockIDForMultiStore(dicKSCustomerIDForMultiStore, dicKSWarehouseNOForMultiStore, dtStockIDForChain);

                    // Both tables are kept in fields for the per-order ranking steps.
                    _dtStoreStockRangePriorityDelivery = GetStoreStockRangePriorityDelivery(db, dbc, sb, tbKSCustomer_ID);
                    _dtDefaultWarehouse = GetDefaultWarehouse(db, dbc, sb, tbKSCustomer_ID);

                    // An IRefreshStock plugin found in bin\Enhancement gets the order IDs and the
                    // distinct trimmed barcodes before stock is read, so GetStockList reads stock
                    // after the plugin has run.
                    PluginManager.PluginManager pm = new PluginManager.PluginManager();
                    // Reads HttpContext.Current, so this method expects to run inside a web
                    // request.
                    pm.PluginPath = HttpContext.Current.Request.PhysicalApplicationPath + "bin\\Enhancement";
                    IRefreshStock irs = (IRefreshStock)pm.GetPluginFunction(typeof(IRefreshStock).Name);
                    if (irs != null)
                    {
                        List<string> barcodes = new List<string>();
                        foreach (RetailOrder ro in orderList)
                        {
                            if (ro.RetailOrderGoodsList == null)
                                continue;
                            foreach (RetailOrderGoods rog in ro.RetailOrderGoodsList)
                            {
                                if (!barcodes.Contains(ConvertService.ConvertToString(rog.BarCode).Trim()))
                                    barcodes.Add(rog.BarCode.Trim());
                            }
                        }
                        irs.RefreshStockByAutoPost(dtRetailOrderID, barcodes);
                    }

                    // Read last, after the plugin call, with the store, warehouse, SKU and order
                    // temporary tables.
                    stockList = GetStockList(db, dbc, sb, tbCustomer_ID, tbWarehouse_No, tbRetailOrderGoods, tbRetailOrderID);
                }
            }
            catch (Exception ex)
            {
                Log.Instance.SaveLog("KS2_RetailOrderSorting(FillStockAndOrderInfo)", ex, sb.ToString());
                throw;
            }
        }

        /// <summary>
        /// 删除单据（）
        /// </summary>
        /// <param name="db"></param>
        /// <param name="conn"></param>
        /// <param name="sb"></param>
        /// <param name="tbRetailOrderID"></param>
        private void DeleteExclude(Database db, DbConnection conn, StringBuilder sb, string tbRetailOrderID)
        {
            // Each option adds one exclusion reason to the DELETE below; the discount check also
            // reads its amount.
            bool KS2_NotAutoPostExchange = ConvertService.ConvertToBool(ks2_Commons.GetOptionsData("KS2_NotAutoPostExchange"));
            bool KS2_NotAutoPostRestore = ConvertService.ConvertToBool(ks2_Commons.GetOptionsData("KS2_NotAutoPostRestore"));
            bool KS2_NotAutoPostLackStock = ConvertService.ConvertToBool(ks2_Commons.GetOptionsData("KS2_NotAutoPostLackStock"));
            bool KS2_NotAutoPostBuyerRemark = ConvertService.ConvertToBool(ks2_Commons.GetOptionsData("KS2_NotAutoPostBuyerRemark"));
            bool KS2_NotAutoPostSellerRemark = ConvertService.ConvertToBool(ks2_Commons.GetOptionsData("KS2_NotAutoPostSellerRemark"));
            bool KS2_NotAutoPostOperatorRemark = ConvertService.ConvertToBool(ks2_Commons.GetOptionsData("KS2_NotAutoPostOperatorRemark"));

            bool KS2_NotAutoPostDiscountPriceCheck = ConvertService.ConvertToBool(ks2_Commons.GetOptionsData("KS2_NotAutoPostDiscountPriceCheck"));
            decimal KS2_NotAutoPostDiscountPriceAmount = ConvertService.ConvertToDecimal(ks2_Commons.GetOptionsData("KS2_NotAutoPostDiscountPriceAmount"));
            // Deletes matching IDs from the temporary order table only; the orders themselves are
            // untouched.
            sb.Clear();
            sb.AppendLine("DELETE T FROM [" + tbRetailOrderID + "] T");
            sb.AppendLine("INNER JOIN KS2_RetailOrder A ON T.RetailOrderID=A.RetailOrderID");
            // 1=2 is always false, so each condition appended afterwards is a plain OR. With no
            // option on, only the presale-keyword rule can delete rows.
            sb.AppendLine("WHERE 1=2");
            // Shops whose KS2_IncludePreSoldItemNoAutoSorting option is '1' lose orders that have
            // any goods whose web name or SKU properties contain '预售'.
            sb.AppendLine("OR EXISTS(SELECT 1 FROM KS2_Options CA");
            sb.AppendLine("						   WHERE CA.[Key] = 'KS2_IncludePreSoldItemNoAutoSorting' AND [Data] = '1' AND A.KSCustomer_ID=CA.KSCustomer_ID");
            sb.AppendLine("						   AND EXISTS(SELECT 1 FROM KS2_RetailOrderGoods CB WHERE CB.RetailOrderID=A.RetailOrderID");
            sb.AppendLine("															AND CHARINDEX('预售',ISNULL(CB.WebGoodsName,'') + ISNULL(CB.SkuPropertiesName,'')) > 0))");

            if (KS2_NotAutoPostBuyerRemark)
            {
                sb.AppendLine("   OR A.BuyerRemark <> ''");
            }
            if (KS2_NotAutoPostSellerRemark)
            {
                sb.AppendLine("   OR A.SellerRemark <> ''");
            }
            if (KS2_NotAutoPostOperatorRemark)
            {
                sb.AppendLine("  OR A.OperatorRemark <> ''");
            }
            if (KS2_NotAutoPostDiscountPriceCheck)
            {
                // Orders whose PaymentAmount is at or above the configured amount are removed; a
                // NULL amount counts as 0.
                sb.AppendLine(" OR ISNULL(A.PaymentAmount,0) >= @DiscountPriceAmount");
            }
            if (KS2_NotAutoPostExchange)
            {
                sb.AppendLine(" OR EXISTS (SELECT 1 FROM KS2_RetailExchange CA WHERE CA.NewRetailOrderID = A.RetailOrderID )");                
            }
            if (KS2_NotAutoPostRestore)
            {
                sb.AppendLine(" OR EXISTS (SELECT 1 FROM KS2_RetailOrderRemarkLog CA ");
                sb.AppendLine("                 WHERE CA.RetailOrderID = A.RetailOrderID AND CA.Remark = '订单还原')");
            }

            if (KS2_NotAutoPostLackStock)
            {
                sb.AppendLine("  OR ISNULL(A.isLackStock,0) = 1");
            }

            using (DbCommand dbcmd = db.GetSqlStringCommand(sb.ToString()))
            {
                dbcmd.Connection = conn;
                if (KS2_NotAutoPostDiscountPriceCheck)
                {
                    // The parameter is added only when its condition is in the SQL.
                    db.AddInParameter(dbcmd, "DiscountPriceAmount", DbType.AnsiString, KS2_NotAutoPostDiscountPriceAmount);
                }
                dbcmd.ExecuteNonQuery();
            }
        }

        private List<RetailOrder> GetRetailOrderList(Database db, DbConnection conn, StringBuilder sb, string tbRetailOrderID)
        {
            // Builds the orders in a temporary table, adds coordinates, the presale store and the
            // merge flag, then reads the orders and their goods. With JuridicalPersonPriority on,
            // it also reads the related stock pairs.
            List<RetailOrder> orderList = new List<RetailOrder>();

            bool isMinDistancePriority = false;
            bool isJuridicalPersonPriority = false;
            if (_stockSortingModes != null)
            {
                isMinDistancePriority = _stockSortingModes.Contains(StockSortingMode.MinDistancePriority);
                isJuridicalPersonPriority = _stockSortingModes.Contains(StockSortingMode.JuridicalPersonPriority);
            }

            // DISTINCT over the joined check, shop, VIP and option rows gives the order rows.
            string tbRetailOrder = DatabaseService.NewTempTableName();
            sb.Length = 0;
            sb.AppendLine("SELECT DISTINCT A.RetailOrderID");
            sb.AppendLine("     , A.RetailOrderDate");
            sb.AppendLine("     , A.ReceiverState");
            sb.AppendLine("     , A.ReceiverCity");
            sb.AppendLine("     , A.ReceiverDistrict");
            sb.AppendLine("     , ISNULL(A.PayTime,A.RetailOrderDate) PayTime");
            sb.AppendLine("     , CONVERT(NUMERIC(9,6),NULL) Longitude");
            sb.AppendLine("     , CONVERT(NUMERIC(9,6),NULL) Latitude");
            sb.AppendLine("     , A.KSCustomer_ID");
            sb.AppendLine("     , ISNULL(A.SaleTypeID,0) As SaleTypeID");
            sb.AppendLine("     , ISNULL(CK.Customer_ID,'') AS PreSaleCustomer_ID");
            sb.AppendLine("     , A.OnlineArea_ID");
            // Multi-store rule: one of the listed platform IDs, an OrderType other than 2, and a
            // non-empty OnlineArea_ID.
            sb.AppendLine("     , CASE WHEN (A.PlatformID=18 OR A.PlatformID=20 OR A.PlatformID=37) AND ISNULL(A.OrderType,0) <> 2 AND ISNULL(A.OnlineArea_ID,'') <> '' THEN 1 ELSE 0 END IsMultiStoreOrder");
            sb.AppendLine("     , C.PlatformID");
            sb.AppendLine("     ,0 IsMerge");
            sb.AppendLine("     , CV.Customer_ID AS VIPCustomer_ID");
            sb.AppendLine("     , ISNULL(A.NoSource,0) NoSource");
            // NoValidateStock is 1 only when the shop's KS2_NoValidateStock option is '1'.
            sb.AppendLine("     , CASE WHEN ISNULL(OCA.Data,'0')='1' THEN 1 ELSE 0 END NoValidateStock ");
            sb.AppendLine("     , A.Customer_id");
            sb.AppendLine("     , A.Warehouse_No");
            // The posted date of the order's first generated purchase, or a far-future default
            // when there is none.
            sb.AppendLine("     , ISNULL((SELECT TOP 1 y.PostedDate FROM KS2_RetailOrderGeneratePurchase x INNER JOIN Purchase y ON x.Purchase_ID = y.Purchase_ID WHERE a.RetailOrderID = x.RetailOrderID), '2099-12-30 00:00:01') GeneratePurchaseDateTime");
            sb.AppendLine("     , ISNULL(ct.Region, '') Region");
            sb.AppendLine("  INTO [" + tbRetailOrder + "]");
            sb.AppendLine("  FROM KS2_RetailOrder A");
            sb.AppendLine("       LEFT JOIN vn_CheckGoods CKG ON A.RetailOrderID = CKG.RetailOrderID ");
            sb.AppendLine("       LEFT JOIN vn_Check CK ON CKG.CheckID = CK.CheckID");
            sb.AppendLine("       LEFT JOIN KS2_Customer C ON A.KSCustomer_ID = C.KSCustomer_ID");
            sb.AppendLine("       LEFT JOIN CustomerVIP CV ON A.VIP = CV.VIP");
            sb.AppendLine("       LEFT JOIN KS2_Options OCA ON A.KSCustomer_ID = OCA.KSCustomer_ID AND OCA.[Key] = 'KS2_NoValidateStock' ");
            sb.AppendLine("       LEFT JOIN Customer ct ON A.CheckCustomer_ID = ct.Customer_ID");
            sb.AppendLine(" WHERE EXISTS(SELECT 1 FROM [" + tbRetailOrderID + "] CA WHERE CA.RetailOrderID = A.RetailOrderID)");
            // These self-pick orders are read separately by GetOwnPickRetailOrder.
            sb.AppendLine("       AND NOT ((A.PlatformID=18 OR A.PlatformID=20 OR A.PlatformID=50 OR A.PlatformID=37) AND A.OrderType=2)"); //过滤自提订单
            Tool.ExecuteNonQuery(db, conn, sb.ToString());
            Tool.CreateClusteredIndex(db, conn, sb, tbRetailOrder, "RetailOrderID");

            // Coordinates come from matching state, city and district names through KS2_Area's
            // parent links; COALESCE prefers the district, then the city, then the state. Orders
            // that do not match keep NULL, and FillDistance geocodes them later.
            if (isMinDistancePriority)
            {
                sb.Length = 0;
                sb.AppendLine("UPDATE CA");
                sb.AppendLine("   SET CA.Longitude = COALESCE(C.Longitude,B.Longitude,A.Longitude)");
                sb.AppendLine("     , CA.Latitude = COALESCE(C.Latitude,B.Latitude,A.Latitude)");
                sb.AppendLine("  FROM [" + tbRetailOrder + "] AS CA");
                sb.AppendLine(" INNER JOIN KS2_Area A ON A.[Type] = 3 AND A.Name = CA.ReceiverState");
                sb.AppendLine(" INNER JOIN KS2_Area B ON B.ParentID = A.ID AND B.Name = CA.ReceiverCity");
                sb.AppendLine(" INNER JOIN KS2_Area C ON C.ParentID = B.ID AND C.Name = CA.ReceiverDistrict");
                sb.AppendLine(" WHERE LEN(CA.ReceiverState) > 1");
                sb.AppendLine("   AND LEN(CA.ReceiverCity) > 1");
                Tool.ExecuteNonQuery(db, conn, sb.ToString()); //"LEN(CA.ReceiverState) > 1 AND LEN(CA.ReceiverCity) > 1" 条件减少不必要的操作 
            }
            #region 处理预售订单按照拆分后的订单进行派单

            // Presale orders that were split from another order take their presale store from the
            // check of the original order they descend from.
            string nTbRetailOrderProSplitID = DatabaseService.NewTempTableName();
            sb.Length = 0;
            //预售订单且被拆分过，需要补充拆分订单PreSaleCustomer_ID
            sb.AppendLine("SELECT B.RetailOrderID, A.SplitRetailOrderID");
            sb.AppendLine("INTO " + nTbRetailOrderProSplitID);
            sb.AppendLine("FROM KS2_RetailOrder A");
            sb.AppendLine("    INNER JOIN [" + tbRetailOrder + "] B ON A.RetailOrderID  = B.RetailOrderID ");
            sb.AppendLine("WHERE B.SaleTypeID IN (1,2) AND ISNULL(A.SplitRetailOrderID,'') <> '' ");
            Tool.ExecuteNonQuery(db, conn, sb.ToString());
            Tool.CreateClusteredIndex(db, conn, sb, nTbRetailOrderProSplitID, "SplitRetailOrderID");
            Tool.CreateIndex(db, conn, sb, nTbRetailOrderProSplitID, "RetailOrderID");
            // Each pass moves every link one step back along SplitRetailOrderID, for at most 10
            // passes, and stops early when a pass changes no row. Example: C split from B, B split
            // from A. The row starts as C→B, the first pass makes it C→A, and the second pass
            // changes nothing.
            for (int i = 0; i < 10; i++)//找到最原始的订单ID
            {
                sb.Length = 0;
                sb.AppendLine("UPDATE A SET A.SplitRetailOrderID = B.SplitRetailOrderID");
                sb.AppendLine("FROM [" + nTbRetailOrderProSplitID + "] A");
                sb.AppendLine("     INNER JOIN KS2_RetailOrder B ON A.SplitRetailOrderID  = B.RetailOrderID");
                sb.AppendLine("WHERE ISNULL(A.SplitRetailOrderID,'') <> '' AND ISNULL(B.SplitRetailOrderID,'') <> ''");
                int iResult = Tool.ExecuteNonQuery(db, conn, sb.ToString());
                if (iResult == 0) { break; }
            }
            sb.Length = 0;
            // The INNER JOINs mean an ancestor with no check row leaves the value from the first
            // query as it was.
            sb.AppendLine("UPDATE A SET PreSaleCustomer_ID = ISNULL(CK.Customer_ID,'')");
            sb.AppendLine("FROM [" + tbRetailOrder + "] A");
            sb.AppendLine("     INNER JOIN [" + nTbRetailOrderProSplitID + "] B ON A.RetailOrderID = B.RetailOrderID");
            sb.AppendLine("     INNER JOIN vn_CheckGoods CKG ON B.SplitRetailOrderID = CKG.RetailOrderID");
            sb.AppendLine("     INNER JOIN vn_Check CK ON CKG.CheckID = CK.CheckID");
            Tool.ExecuteNonQuery(db, conn, sb.ToString());
            #endregion

            sb.Length = 0;
            // An order is a merged order when another order points at it through
            // MergeRetailOrderID.
            sb.AppendLine("UPDATE A SET IsMerge = 1 ");
            sb.AppendLine("FROM [" + tbRetailOrder + "] A");
            sb.AppendLine(" INNER JOIN KS2_RetailOrder B ON A.RetailOrderID=B.MergeRetailOrderID");
            Tool.ExecuteNonQuery(db, conn, sb.ToString());

            sb.Length = 0;
            sb.AppendLine("SELECT A.RetailOrderID");
            sb.AppendLine("     , A.RetailOrderDate");
            sb.AppendLine("     , A.ReceiverState");
            sb.AppendLine("     , A.ReceiverCity");
            sb.AppendLine("     , A.ReceiverDistrict");
            sb.AppendLine("     , A.PayTime");
            sb.AppendLine("     , A.Longitude");
            sb.AppendLine("     , A.Latitude");
            sb.AppendLine("     , A.KSCustomer_ID");
            sb.AppendLine("     , A.SaleTypeID");
            sb.AppendLine("     , A.PreSaleCustomer_ID");
            sb.AppendLine("     , A.OnlineArea_ID");
            sb.AppendLine("     , A.IsMultiStoreOrder");
            sb.AppendLine("     , A.PlatformID");
            sb.AppendLine("     , A.IsMerge");
            sb.AppendLine("     , A.VIPCustomer_ID");
            sb.AppendLine("     , A.NoSource");
            sb.AppendLine("     , A.NoValidateStock");
            sb.AppendLine("     , A.Customer_id");
            sb.AppendLine("     , A.Warehouse_No");
            sb.AppendLine("     , A.GeneratePurchaseDateTime");
            sb.AppendLine("     , A.Region");
            sb.AppendLine(" FROM [" + tbRetailOrder + "] A");
            using (DbCommand dbcmd = db.GetSqlStringCommand(sb.ToString()))
            {
                dbcmd.Connection = conn;
                DataSet dt = db.ExecuteDataSet(dbcmd);
                FillRetailOrderList(orderList, dt.Tables[0]);
            }
            Tool.DropTable(db, conn, tbRetailOrder);

            // Two result sets. The first holds the goods that may be allocated: rows refunded as
            // SUCCESS are left out, and WAIT_SELLER_AGREE rows are left out unless the shop's
            // KS2_RefundGoodsCanSorting option is '1' or 'TRUE'. The second holds the rows the
            // first one left out, with MappingData.
            sb.Length = 0;
            sb.AppendLine("SELECT A.RetailOrderID");
            sb.AppendLine("     , A.AutoID");
            sb.AppendLine("     , A.Goods_No");
            sb.AppendLine("     , A.ColorID");
            sb.AppendLine("     , A.Long");
            sb.AppendLine("     , A.Size");
            sb.AppendLine("     , A.Quantity");
            sb.AppendLine("     ,A.BarCode");
            // Marked presell when the web name plus SKU properties contain '预售'. If either is NULL
            // the joined text is NULL under the default SQL Server setting, and the row gets 0.
            sb.AppendLine("     , CASE WHEN CHARINDEX('预售',A.WebGoodsName + A.SkuPropertiesName) > 0 THEN 1 ELSE 0 END IsPresell");
            sb.AppendLine("     , ISNULL(A.IsGiftGoods,0) As IsGiftGoods");
            sb.AppendLine("  FROM KS2_RetailOrderGoods A");
            sb.AppendLine(" INNER JOIN KS2_RetailOrder B ON A.RetailOrderID = B.RetailOrderID");
            sb.AppendLine(" WHERE EXISTS(SELECT 1 FROM [" + tbRetailOrderID + "] CA WHERE CA.RetailOrderID = B.RetailOrderID)");
            sb.AppendLine(" AND ISNULL(A.RefundStatus, '') <> 'SUCCESS'");
            sb.AppendLine("      AND (ISNULL(A.RefundStatus, '') <> 'WAIT_SELLER_AGREE'");
            sb.AppendLine("             OR EXISTS(SELECT 1 FROM KS2_Options CA");
            sb.AppendLine("						 WHERE CA.KSCustomer_ID = B.KSCustomer_ID");
            sb.AppendLine("						 AND CA.[Key] = 'KS2_RefundGoodsCanSorting'");
            sb.AppendLine("						 AND (CA.[Data] = '1' OR CA.[Data] = 'TRUE'))  ");
            sb.AppendLine("		   )");
            sb.AppendLine("");
            sb.AppendLine("----查询订单退款的商品记录");
            sb.AppendLine(" SELECT A.*,ISNULL(C.MappingData,A.RefundStatus) MappingData FROM KS2_RetailOrderGoods A");
            sb.AppendLine(" INNER JOIN KS2_RetailOrder B ON A.RetailOrderID = B.RetailOrderID");
            sb.AppendLine(" INNER JOIN " + tbRetailOrderID + " tmpRO ON tmpRO.RetailOrderID = B.RetailOrderID");
            sb.AppendLine(" LEFT JOIN KS2_OrderGoodsRefundStatus C ON ISNULL(A.RefundStatus,'') = C.MappingID");
            sb.AppendLine("  WHERE (ISNULL(A.RefundStatus, '') = 'SUCCESS' OR ");
            sb.AppendLine("       (ISNULL(A.RefundStatus, '') = 'WAIT_SELLER_AGREE'");
            sb.AppendLine("             AND NOT EXISTS(SELECT 1 FROM KS2_Options CA");
            sb.AppendLine("						 WHERE CA.KSCustomer_ID = B.KSCustomer_ID");
            sb.AppendLine("						 AND CA.[Key] = 'KS2_RefundGoodsCanSorting'");
            sb.AppendLine("						 AND (CA.[Data] = '1' OR CA.[Data] = 'TRUE')))  ");
            sb.AppendLine("		   )");
            using (DbCommand dbcmd = db.GetSqlStringCommand(sb.ToString()))
            {
                dbcmd.Connection = conn;
                DataSet dt = db.ExecuteDataSet(dbcmd);
                FillRetailOrderGoodsList(orderList, dt.Tables[0], dt.Tables[1]);
            }

            #region >>>>> 合并所有法人信息

            // Builds the related stocks of each order. It starts from the VIP's customer, adds
            // that customer's account customer, then every store and warehouse under any of these
            // as account customer. For stand-alone customers it also adds stores sharing their
            // Mathod group and warehouses with no account customer.
            if (isJuridicalPersonPriority)
            {
                string tbJuridicalPerson = DatabaseService.NewTempTableName();
                string tbCustomerWarehouse = DatabaseService.NewTempTableName();
                string tbWarehouse = DatabaseService.NewTempTableName();
                sb.Length = 0;
                sb.AppendLine("SELECT A.RetailOrderID");
                sb.AppendLine("     , B.Customer_ID");
                sb.AppendLine("  INTO [" + tbJuridicalPerson + "]");
                sb.AppendLine("  FROM KS2_RetailOrder A");
                sb.AppendLine(" INNER JOIN CustomerVIP B ON A.VIP = B.VIP");
                sb.AppendLine(" WHERE EXISTS(SELECT 1 FROM [" + tbRetailOrderID + "] CA WHERE CA.RetailOrderID = A.RetailOrderID)");
                sb.AppendLine("   AND A.VIP > ''");

                // This SELECT INTO runs in the same batch as the one above and seeds the list with
                // the VIP customers, as type 1.
                sb.AppendLine("SELECT A.RetailOrderID");
                sb.AppendLine("     , A.Customer_ID");
                sb.AppendLine("     , 1 AS Type");
                sb.AppendLine("  INTO [" + tbWarehouse + "]");
                sb.AppendLine("  FROM [" + tbJuridicalPerson + "] A");
                Tool.ExecuteNonQuery(db, conn, sb.ToString());

                sb.Length = 0;
                // Adds the VIP customer's account customer when it has one.
                sb.AppendLine("INSERT INTO [" + tbWarehouse + "](RetailOrderID, Customer_ID, Type)");
                sb.AppendLine("SELECT A.RetailOrderID");
                sb.AppendLine("     , B.AccountCustomer_ID");
                sb.AppendLine("     , 1");
                sb.AppendLine("  FROM [" + tbJuridicalPerson + "] A");
                sb.AppendLine(" INNER JOIN Customer B ON A.Customer_ID = B.Customer_ID");
                sb.AppendLine(" WHERE B.AccountCustomer_ID > ''");
                Tool.ExecuteNonQuery(db, conn, sb.ToString());

                sb.Length = 0;
                // Adds the stores (type 1) and warehouses (type 2) whose account customer is any
                // ID collected so far.
                sb.AppendLine("INSERT INTO [" + tbWarehouse + "](RetailOrderID, Customer_ID, Type)");
                sb.AppendLine("SELECT CA.RetailOrderID, CA.Customer_ID, CA.Type");
                sb.AppendLine("FROM");
                sb.AppendLine("(");
                sb.AppendLine(" SELECT A.RetailOrderID");
                sb.AppendLine("      , B.Customer_ID AS Customer_ID");
                sb.AppendLine("      , 1 AS Type"); //以上都是加盟，自营，专柜 的关系,AccountCustomer_ID
                sb.AppendLine("   FROM [" + tbWarehouse + "] A");
                sb.AppendLine("  INNER JOIN Customer B ON A.Customer_ID = B.AccountCustomer_ID");
                sb.AppendLine(" UNION ALL");
                sb.AppendLine(" SELECT A.RetailOrderID");
                sb.AppendLine("      , B.Warehouse_No AS Customer_ID");
                sb.AppendLine("      , 2 AS Type");
                sb.AppendLine("   FROM [" + tbWarehouse + "] A");
                sb.AppendLine("  INNER JOIN Warehouse B ON A.Customer_ID = B.AccountCustomer_ID");
                sb.AppendLine(") CA");
                Tool.ExecuteNonQuery(db, conn, sb.ToString());

                sb.Length = 0;
                // VIP customers with no account customer and no customer under them, with their
                // Mathod, feed the group rules below.
                sb.AppendLine("SELECT A.RetailOrderID");
                sb.AppendLine("     , B.Customer_ID");
                sb.AppendLine("     , B.Mathod");
                sb.AppendLine("  INTO [" + tbCustomerWarehouse + "]");//加盟，自营，专柜下面的关系
                sb.AppendLine("  FROM [" + tbJuridicalPerson + "] A");
                sb.AppendLine(" INNER JOIN Customer B ON A.Customer_ID = B.Customer_ID");
                sb.AppendLine(" LEFT JOIN Customer C ON C.AccountCustomer_ID = B.Customer_ID");
                sb.AppendLine(" WHERE LTRIM(ISNULL(B.AccountCustomer_ID,'')) = ''");
                sb.AppendLine("     AND C.Customer_ID IS NULL ");
                Tool.ExecuteNonQuery(db, conn, sb.ToString());

                sb.Length = 0;
                // For Mathod '加盟', '代理' or '批发', every stand-alone customer with the same Mathod
                // is added.
                sb.AppendLine("INSERT INTO [" + tbWarehouse + "](RetailOrderID, Customer_ID, Type)");
                sb.AppendLine("SELECT A.RetailOrderID");
                sb.AppendLine("     , B.Customer_ID");
                sb.AppendLine("     , 1");
                sb.AppendLine(" FROM [" + tbCustomerWarehouse + "] A");
                sb.AppendLine(" INNER JOIN Customer B ON A.Mathod = B.Mathod ");
                sb.AppendLine(" LEFT JOIN Customer C ON C.AccountCustomer_ID = B.Customer_ID");
                sb.AppendLine("WHERE LTRIM(ISNULL(B.AccountCustomer_ID,'')) = '' ");
                sb.AppendLine(" AND C.Customer_ID IS NULL");
                sb.AppendLine(" AND B.Mathod IN ('加盟','代理','批发') ");
                Tool.ExecuteNonQuery(db, conn, sb.ToString());

                sb.Length = 0;
                // For '自营' or '专柜', every stand-alone customer in either of those two groups is
                // added.
                sb.AppendLine("INSERT INTO [" + tbWarehouse + "](RetailOrderID, Customer_ID, Type)");
                sb.AppendLine("SELECT A.RetailOrderID");
                sb.AppendLine("     , B.Customer_ID");
                sb.AppendLine("     , 1");
                sb.AppendLine(" FROM [" + tbCustomerWarehouse + "] A, Customer B");
                sb.AppendLine(" LEFT JOIN Customer C ON C.AccountCustomer_ID = B.Customer_ID");
                sb.AppendLine("WHERE LTRIM(ISNULL(B.AccountCustomer_ID,'')) = '' ");
                sb.AppendLine(" AND C.Customer_ID IS NULL");
                sb.AppendLine(" AND A.Mathod IN ('自营','专柜')");
                sb.AppendLine(" AND B.Mathod IN ('自营','专柜')");
                Tool.ExecuteNonQuery(db, conn, sb.ToString());

                sb.Length = 0;
                // For '自营' or '专柜', every warehouse without an account customer is added as type
                // 2.
                sb.AppendLine("INSERT INTO [" + tbWarehouse + "](RetailOrderID, Customer_ID, Type)");
                sb.AppendLine("SELECT A.RetailOrderID");
                sb.AppendLine("     , B.Warehouse_No AS Customer_ID");
                sb.AppendLine("     , 2");
                sb.AppendLine(" FROM [" + tbCustomerWarehouse + "] A, Warehouse B");
                sb.AppendLine("WHERE LTRIM(ISNULL(B.AccountCustomer_ID,'')) = '' ");
                sb.AppendLine(" AND A.Mathod IN ('自营','专柜')");
                Tool.ExecuteNonQuery(db, conn, sb.ToString());

                sb.Length = 0;
                // DISTINCT removes pairs collected by more than one rule before
                // FillJuridicalPerson reads them.
                sb.AppendLine("SELECT DISTINCT A.RetailOrderID");
                sb.AppendLine("     , A.Customer_ID AS ID");
                sb.AppendLine("     , A.Type");
                sb.AppendLine("  FROM [" + tbWarehouse + "] A");
                using (DbCommand dbcmd = db.GetSqlStringCommand(sb.ToString()))
                {
                    dbcmd.Connection = conn;
                    DataSet dt = db.ExecuteDataSet(dbcmd);
                    FillJuridicalPerson(orderList, dt.Tables[0]);
                }
                Tool.DropTable(db, conn, tbJuridicalPerson);
                Tool.DropTable(db, conn, tbCustomerWarehouse);
                Tool.DropTable(db, conn, tbWarehouse);
            }

            #endregion
            return orderList;
        }

        private DataTable GetOwnPickRetailOrder(Database db, DbConnection conn, StringBuilder sb, string tbRetailOrderID)
        {
            // This temporary name is not used by any statement below.
            string tbOwnPickRetailOrder = DatabaseService.NewTempTableName();
            sb.Length = 0;
            // These UPDATEs write to KS2_RetailOrder itself. For self-pick orders on platforms 20
            // and 37, both pick-up customer and Customer_ID are set from the pick-up station whose
            // name equals the order's site name.
            sb.AppendLine("UPDATE N SET N.OwnPickCustomer_ID=B.Customer_ID,N.Customer_ID=B.Customer_ID");
            sb.AppendLine("     FROM KS2_RetailOrder N");
            sb.AppendLine("     LEFT JOIN KS2_PickUpStationSetting B ON N.KSCustomer_ID=B.KSCustomer_ID");
            sb.AppendLine("     WHERE (ISNULL(N.OwnPickCustomer_ID,'')='' OR ISNULL(N.Customer_ID,'')='' OR ISNULL(N.OwnPickCustomer_ID,'') <> ISNULL(N.Customer_ID,'')) AND ISNULL(N.OwnPickSiteName,'') <> '' AND ISNULL(B.PickUpStationName,'') <> '' AND N.OwnPickSiteName = B.PickUpStationName");
            sb.AppendLine("       AND EXISTS(SELECT 1 FROM [" + tbRetailOrderID + "] CA WHERE CA.RetailOrderID = N.RetailOrderID)");
            sb.AppendLine("       AND N.PlatformID IN (20,37) AND N.OrderType=2");
            Tool.ExecuteNonQuery(db, conn, sb.ToString());

            sb.Length = 0;
            // For platform 18 self-pick orders, both IDs are set from the store bound to the
            // order's online store.
            sb.AppendLine("UPDATE N SET N.OwnPickCustomer_ID=B.StockID,N.Customer_ID=B.StockID");
            sb.AppendLine("     FROM KS2_RetailOrder N");
            sb.AppendLine("     INNER JOIN KS2_StoreStockRange B ON N.KSCustomer_ID=B.KSCustomer_ID AND N.OnlineArea_ID=B.StoreID AND ISNULL(B.IsBind,0) = 1 AND B.[Type]=1");
            sb.AppendLine("     WHERE (ISNULL(N.OwnPickCustomer_ID,'')='' OR ISNULL(N.Customer_ID,'')='' OR ISNULL(N.OwnPickCustomer_ID,'') <> ISNULL(N.Customer_ID,''))");
            sb.AppendLine("       AND EXISTS(SELECT 1 FROM [" + tbRetailOrderID + "] CA WHERE CA.RetailOrderID = N.RetailOrderID)");
            sb.AppendLine("       AND N.PlatformID=18 AND N.OrderType=2");
            Tool.ExecuteNonQuery(db, conn, sb.ToString());

            sb.Length = 0;
            // For platform 50 self-pick orders, the pick-up customer is copied from Customer_ID,
            // so the two IDs agree.
            sb.AppendLine("UPDATE N SET N.OwnPickCustomer_ID=N.Customer_ID");
            sb.AppendLine("     FROM KS2_RetailOrder N");
            sb.AppendLine("     WHERE (ISNULL(N.OwnPickCustomer_ID,'')='' OR ISNULL(N.OwnPickCustomer_ID,'') <> ISNULL(N.Customer_ID,''))");
            sb.AppendLine("       AND EXISTS(SELECT 1 FROM [" + tbRetailOrderID + "] CA WHERE CA.RetailOrderID = N.RetailOrderID)");
            sb.AppendLine("       AND N.PlatformID=50 AND N.OrderType=2");
            Tool.ExecuteNonQuery(db, conn, sb.ToString());

            sb.Length = 0;
            // Returns every self-pick order in the batch; GetSortingSolutions then compares the
            // two IDs.
            sb.AppendLine("SELECT DISTINCT A.RetailOrderID");
            sb.AppendLine("     , A.OwnPickCustomer_ID");
            sb.AppendLine("     , A.Customer_ID");
            sb.AppendLine("  FROM KS2_RetailOrder A");
            sb.AppendLine(" WHERE EXISTS(SELECT 1 FROM [" + tbRetailOrderID + "] CA WHERE CA.RetailOrderID = A.RetailOrderID)");
            sb.AppendLine("       AND (A.PlatformID=18 OR A.PlatformID=20 OR A.PlatformID=50 OR A.PlatformID=37) AND A.OrderType=2");
            using (DbCommand dbcmd = db.GetSqlStringCommand(sb.ToString()))
            {
                dbcmd.Connection = conn;
                DataSet dt = db.ExecuteDataSet(dbcmd);
                return dt.Tables[0];
            }
        }

        private List<Stock> GetStockList(Database db, DbConnection conn, StringBuilder sb, string tbCustomer_ID, string tbWarehouse_No, string tbRetailOrderGoods, string tbRetailOrderID)
        {
            // Builds master stocks: store and warehouse info, optional coordinates, then per-SKU
            // quantities. Stocks left without goods are dropped.
            List<Stock> stockList = new List<Stock>();

            bool isMinDistancePriority = false;
            if (_stockSortingModes != null) isMinDistancePriority = _stockSortingModes.Contains(StockSortingMode.MinDistancePriority);

            string nTbRetailOrderID = tbRetailOrderID;
            // A fresh table listing orders in OrderStatusID 2 or 3, plus status 1 for shops with
            // KS2_NotPayOrderOccupyStock, all with OperatorStatusID 0 and neither merged nor
            // split. It is passed to the stock queries below.
            nTbRetailOrderID = DatabaseService.NewTempTableName();
            sb.Length = 0;
            sb.AppendLine(" SELECT DISTINCT a.RetailOrderID");
            sb.AppendLine(" INTO [" + nTbRetailOrderID + "]");
            sb.AppendLine(" FROM KS2_RetailOrder A");
            sb.AppendLine(" WHERE A.OrderStatusID IN (2,3) AND A.OperatorStatusID = 0");
            sb.AppendLine("  AND ISNULL(A.IsMerge,0) = 0 AND ISNULL(A.IsSplit,0) = 0 ");
            sb.AppendLine(" UNION ALL ");
            sb.AppendLine(" SELECT DISTINCT a.RetailOrderID ");
            sb.AppendLine(" FROM KS2_RetailOrder A ");
            sb.AppendLine(" WHERE A.OrderStatusID = 1 AND A.OperatorStatusID = 0 ");
            sb.AppendLine("  AND ISNULL(A.IsMerge,0) = 0 AND ISNULL(A.IsSplit,0) = 0 ");
            sb.AppendLine("  AND EXISTS(SELECT 1 FROM KS2_Options CA WHERE CA.KSCustomer_ID=A.KSCustomer_ID AND CA.[Key]='KS2_NotPayOrderOccupyStock' AND (CA.[Data]='TRUE' OR CA.[Data]='1')) ");
            using (DbCommand dbcmd = db.GetSqlStringCommand(sb.ToString()))
            {
                dbcmd.Connection = conn;
                int result = dbcmd.ExecuteNonQuery();
            }


            #region >>>>> 获取商品安全库存占用（注单个客服或者仓库进行处理）
            sb.Length = 0;
            Tool.CreateClusteredIndex(db, conn, sb, nTbRetailOrderID, "RetailOrderID");
            // Per-SKU quantities for the candidate stores and warehouses come from KS2_StockSync.
            // It receives the SKU table, the order list built above and SoringStockTable.
            DataTable dtCustomerStock = KS2_StockSync.GetCustomerStockTable(tbCustomer_ID, tbRetailOrderGoods, nTbRetailOrderID, this.SoringStockTable);
            DataTable dtWarehouseStock = KS2_StockSync.GetWarehouseStockTable(tbWarehouse_No, tbRetailOrderGoods, nTbRetailOrderID, this.SoringStockTable);

            // When the KS2WCSEnable setting is true, both stock tables are logged as JSON.
            if (UstomConvert.ToBool(Torvoza.Kingshop.Commons.Common.GetSettingsValue(ConfigSettingsEnums.KS2WCSEnable, ""), false))
            {
                Log.Instance.SaveLog("KSAutoSortingGetCustomerStock", UstomConvert.DataTableToJson(dtCustomerStock, ""));
                Log.Instance.SaveLog("KSAutoSortingGetWarehouseStock", UstomConvert.DataTableToJson(dtWarehouseStock, ""));
            }
            #endregion
            // Info is filled before goods, because the goods loaders attach rows only to stocks
            // that already exist in the list.
            DataTable dtCustomer = GetCustomerTable(db, conn, sb, tbCustomer_ID);
            DataTable dtWarehouse = GetWarehouseTable(db, conn, sb, tbWarehouse_No);
            FillCustomerInfo(stockList, dtCustomer);
            FillWarehouseInfo(stockList, dtWarehouse);
            // Geocoding runs before the goods are attached, so it also covers stocks that are
            // dropped below for having no goods.
            if (isMinDistancePriority)
            {
                FillPositionInfo(stockList);
            }

            FillCustomerStockList(stockList, dtCustomerStock);
            FillWarehouseStockList(stockList, dtWarehouseStock);

            // Walks backwards so RemoveAt does not shift entries that are still to be checked.
            // Every remaining stock has at least one positive SKU.
            for (int i = stockList.Count - 1; i >= 0; i--)
            {
                if (stockList[i].StockGoodsList == null || stockList[i].StockGoodsList.Count == 0)
                    stockList.RemoveAt(i);
            }

            return stockList;
        }


        private DataTable GetKSStockID(Database db, DbConnection conn, StringBuilder sb, string tbKSCustomer_ID)
        {
            // Stock IDs each shop may use. In platform mode, stocks listed for that shop in
            // KS2_PlatformAutoSortingExcludeStock are removed; otherwise stocks listed in the
            // global exclusion table are removed.
            string tbStockIDAndKSID = KS2_StockSync.GetStockIDAndKSID(db, conn, sb, tbKSCustomer_ID, "");
            sb.Length = 0;
            sb.AppendLine("SELECT A.[Type]");
            sb.AppendLine("     , A.StockID");
            sb.AppendLine("     , A.KSCustomer_ID");
            sb.AppendLine("  FROM [" + tbStockIDAndKSID + "] A");
            sb.AppendLine(" WHERE EXISTS(SELECT 1 FROM [" + tbKSCustomer_ID + "] CA WHERE CA.KSCustomer_ID = A.KSCustomer_ID)");
            if (_kS2_EnablePlatformSetForAutoPost)
            {
                sb.AppendLine(" AND NOT EXISTS(SELECT 1 FROM KS2_PlatformAutoSortingExcludeStock ES WHERE A.KSCustomer_ID = ES.KSCustomer_ID AND ES.StockID=A.StockID AND ES.StockType=A.[Type])");
            }
            else
            {
                sb.AppendLine(" AND NOT EXISTS(SELECT 1 FROM KS2_AutoSortingExcludeStock ES WHERE ES.StockID=A.StockID AND ES.StockType=A.[Type])");
            }
            using (DbCommand dbcmd = db.GetSqlStringCommand(sb.ToString()))
            {
                dbcmd.Connection = conn;
                DataSet dt = db.ExecuteDataSet(dbcmd);
                return dt.Tables[0];
            }
        }

        private string GetKSCustomer_ID(Database db, DbConnection conn, StringBuilder sb, string tbRetailOrderID)
        {
            string tbKSCustomer_ID;
            // Distinct shops of the batch, with a clustered index for the EXISTS filters that
            // follow.
            tbKSCustomer_ID = DatabaseService.NewTempTableName();
            sb.Length = 0;
            sb.AppendLine("SELECT DISTINCT A.KSCustomer_ID");
            sb.AppendLine("  INTO [" + tbKSCustomer_ID + "]");
            sb.AppendLine("  FROM KS2_RetailOrder A");
            sb.AppendLine(" WHERE EXISTS(SELECT 1 FROM [" + tbRetailOrderID + "] CA WHERE CA.RetailOrderID = A.RetailOrderID)");
            Tool.ExecuteNonQuery(db, conn, sb.ToString());
            Tool.CreateClusteredIndex(db, conn, sb, tbKSCustomer_ID, "KSCustomer_ID");
            return tbKSCustomer_ID;
        }

        private void GetStockOutOfSyncGoods(Database db, DbConnection conn, StringBuilder sb, string tbKSCustomer_ID)
        {
            // Without the table, the field stays null and IsStockOutOfSyncGoods allows every SKU.
            bool tbExists = Generic.ExistsTable("KS2_StockOutOfSyncGoods");
            if (tbExists)
            {
                sb.Clear();
                sb.AppendLine(" SELECT A.KSCustomer_ID,A.StockID,A.[Type],B.Goods_no,B.ColorID,B.Long,B.Size FROM [KS2_StockOutOfSyncGoods] A ");
                sb.AppendLine("         INNER JOIN BarCode B ON A.BarCode=B.BarCode ");
                sb.AppendLine("         WHERE 1=1");
                sb.AppendLine("         AND EXISTS(SELECT 1 FROM [" + tbKSCustomer_ID + "] CA WHERE A.KSCustomer_ID=CA.KSCustomer_ID)");
                using (DbCommand dbcmd = db.GetSqlStringCommand(sb.ToString()))
                {
                    dbcmd.Connection = conn;
                    DataSet dt = db.ExecuteDataSet(dbcmd);
                    _dtStockOutOfSyncGoods = dt.Tables[0];
                }
            }
        }

        private void GetKS2_Area(Database db, DbConnection conn, StringBuilder sb)
        {
            // Both area tables are loaded in full; each one is loaded only if it exists.
            bool tbExists = Generic.ExistsTable("KS2_Area");
            if (tbExists)
            {
                sb.Clear();
                sb.AppendLine(" SELECT A.* FROM [KS2_Area] A ");
                using (DbCommand dbcmd = db.GetSqlStringCommand(sb.ToString()))
                {
                    dbcmd.Connection = conn;
                    DataSet dt = db.ExecuteDataSet(dbcmd);
                    _dtKS2_Area = dt.Tables[0];
                }
            }

            bool tbExistsException = Generic.ExistsTable("KS2_Area_Exception");
            if (tbExistsException)
            {
                sb.Clear();
                sb.AppendLine(" SELECT A.* FROM [KS2_Area_Exception] A ");
                using (DbCommand dbcmd = db.GetSqlStringCommand(sb.ToString()))
                {
                    dbcmd.Connection = conn;
                    DataSet dt = db.ExecuteDataSet(dbcmd);
                    _dtKS2_Area_Exception = dt.Tables[0];
                }
            }
        }

        private string GetCustomer_ID(Database db, DbConnection conn, StringBuilder sb, string tbKSCustomer_ID)
        {
            // Stores whose business-hours row does not contain the database server's current time
            // are removed. Stores with no row are kept.
            string tbCustomer_ID = KS2_StockSync.GetStockCustomerID(db, conn, sb, tbKSCustomer_ID, "");

            #region >>>>> 过滤o2o商户营业时间

            bool tbExists = Generic.ExistsTable("KS2_O2oCustomerBusinessHours");
            if (tbExists)
            {
                sb.Length = 0;
                sb.AppendLine("DELETE [" + tbCustomer_ID + "]");
                sb.AppendLine("FROM [" + tbCustomer_ID + "] A");
                sb.AppendLine("INNER JOIN KS2_O2oCustomerBusinessHours B ON A.Customer_ID = B.Customer_ID");
                sb.AppendLine("WHERE NOT CONVERT(time,getdate()) BETWEEN B.BusinessHoursBegin AND B.BusinessHoursEnd");
                Tool.ExecuteNonQuery(db, conn, sb.ToString());
            }

            #endregion

            return tbCustomer_ID;
        }

        private string GetWarehouse_No(Database db, DbConnection conn, StringBuilder sb, string tbKSCustomer_ID)
        {
            string tbWarehouse_No = KS2_StockSync.GetStockWarehouseNo(db, conn, sb, tbKSCustomer_ID, "");

            #region >>>>> 过滤o2o仓库的营业时间

            // Warehouses get the same business-hours filter unless KS2_Commons.IsVersion30()
            // returns true.
            if (!KS2_Commons.IsVersion30())
            {
                sb.Length = 0;
                sb.AppendLine("DELETE [" + tbWarehouse_No + "]");
                sb.AppendLine("FROM [" + tbWarehouse_No + "] A");
                sb.AppendLine("INNER JOIN KS2_O2oWarehouseBusinessHours B ON A.Warehouse_No = B.Warehouse_No");
                sb.AppendLine("WHERE NOT CONVERT(time,getdate()) BETWEEN B.BusinessHoursBegin AND B.BusinessHoursEnd");
                Tool.ExecuteNonQuery(db, conn, sb.ToString());
            }

            #endregion

            return tbWarehouse_No;
        }

        private string GetRetailOrderGoods(Database db, DbConnection conn, StringBuilder sb, string tbRetailOrderID)
        {
            string tbRetailOrderGoods;
            // Distinct SKUs of the batch, indexed on all four key columns.
            tbRetailOrderGoods = DatabaseService.NewTempTableName();
            sb.Length = 0;
            sb.AppendLine("SELECT DISTINCT A.Goods_No");
            sb.AppendLine("     , A.ColorID");
            sb.AppendLine("     , A.Long");
            sb.AppendLine("     , A.Size");
            sb.AppendLine("  INTO [" + tbRetailOrderGoods + "]");
            sb.AppendLine("  FROM KS2_RetailOrderGoods A");
            sb.AppendLine(" WHERE EXISTS(SELECT 1 FROM [" + tbRetailOrderID + "] CA WHERE CA.RetailOrderID = A.RetailOrderID)");
            Tool.ExecuteNonQuery(db, conn, sb.ToString());
            Tool.CreateClusteredIndex(db, conn, sb, tbRetailOrderGoods, "IX_Goods_No", "Goods_No,ColorID,Long,Size");
            return tbRetailOrderGoods;
        }

        private int UpdateKS2_Stock(int type, string stockID, string address, double longitude, double latitude)
        {
            // Stores geocoded coordinates with the address they came from. It only updates
            // existing KS2_Stock rows, so when none matches it returns 0 and nothing is stored.
            StringBuilder sb = new StringBuilder();
            Database db = DatabaseService.NewDatabase();
            try
            {
                using (DbConnection dbc = db.CreateConnection())
                {
                    dbc.Open();
                    sb.Length = 0;
                    sb.AppendLine("UPDATE KS2_Stock");
                    sb.AppendLine("   SET [Address] = @Address");
                    sb.AppendLine("     , Longitude = @Longitude");
                    sb.AppendLine("     , Latitude = @Latitude");
                    sb.AppendLine(" WHERE StockID = @StockID");
                    sb.AppendLine("   AND [Type] = @Type");
                    using (DbCommand dbCmd = db.GetSqlStringCommand(sb.ToString()))
                    {

                        dbCmd.Connection = dbc;
                        db.AddInParameter(dbCmd, "StockID", DbType.AnsiString, stockID);
                        db.AddInParameter(dbCmd, "Type", DbType.Int32, type);
                        db.AddInParameter(dbCmd, "Address", DbType.AnsiString, address);
                        db.AddInParameter(dbCmd, "Longitude", DbType.Double, longitude);
                        db.AddInParameter(dbCmd, "Latitude", DbType.Double, latitude);
                        return dbCmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Instance.SaveLog("KS2_RetailOrderSorting(UpdateKS2_Stock)", ex, sb.ToString());
                throw;
            }
        }

        private DataTable GetCustomerTable(Database db, DbConnection conn, StringBuilder sb, string tbCustomer_ID)
        {
            sb.Length = 0;
            sb.AppendLine("SELECT A.Customer_id");
            sb.AppendLine("     , A.Address");
            // Stored coordinates are used only while KS2_Stock's Address still equals the store's
            // current address. A changed address gives NULL, so the store is geocoded again.
            sb.AppendLine("     , (SELECT TOP(1) CA.Longitude FROM KS2_Stock CA WHERE A.Customer_id = CA.StockID AND CA.[Type] = 1 AND A.Address = CA.Address) Longitude");
            sb.AppendLine("     , (SELECT TOP(1) CA.Latitude FROM KS2_Stock CA WHERE A.Customer_id = CA.StockID AND CA.[Type] = 1 AND A.Address = CA.Address) Latitude");
            sb.AppendLine("     , B.[Level]");
            // DailyOrderQty minus the distinct orders dispatched to this store since midnight
            // today ('店铺配货' remarks, LogType 1, operator status 1 to 5). Example: a limit of 20
            // with 18 already dispatched gives 2, so two orders in this run use it up.
            sb.AppendLine("     , B.DailyOrderQty - (SELECT COUNT(1) ");
            sb.AppendLine("                           FROM (SELECT DISTINCT DA.RetailOrderID");
            sb.AppendLine("                                   FROM KS2_RetailOrderRemarkLog DA");
            sb.AppendLine("                                  INNER JOIN KS2_RetailOrder DB ON DA.RetailOrderID = DB.RetailOrderID");
            sb.AppendLine("				                    WHERE ModifyTime >=convert(char(10),GetDate(),120) AND LogType = 1");
            sb.AppendLine("                                   AND DB.OperatorStatusID BETWEEN 1 AND 5");
            sb.AppendLine("			                          AND DB.Customer_id = A.Customer_ID");
            sb.AppendLine("			                          AND DA.Remark = '店铺配货'");
            sb.AppendLine("			                        ) CA");
            sb.AppendLine("                         ) AS DailySurplusOrderQty");
            sb.AppendLine("     , A.Region "); // 为了实现距离优先
            sb.AppendLine("  FROM Customer A");
            sb.AppendLine(" LEFT JOIN KS2_O2oCustomerLevelSetting B ON A.Customer_id = B.Customer_ID");
            sb.AppendLine(" WHERE EXISTS(SELECT 1 FROM [" + tbCustomer_ID + "] CA WHERE CA.Customer_id = A.Customer_id)");


            using (DbCommand dbcmd = db.GetSqlStringCommand(sb.ToString()))
            {
                dbcmd.Connection = conn;

                DataSet dt = db.ExecuteDataSet(dbcmd);
                return dt.Tables[0];
            }
        }

        /// <summary>
        /// Same shape as GetCustomerTable for warehouses, with Level from the warehouse level
        /// setting and no daily count.
        /// </summary>
        private DataTable GetWarehouseTable(Database db, DbConnection conn, StringBuilder sb, string tbWarehouse_No)
        {
            sb.Length = 0;
            sb.AppendLine("SELECT A.Warehouse_No");
            sb.AppendLine("     , A.Address");
            sb.AppendLine("     , (SELECT TOP(1) CA.Longitude FROM KS2_Stock CA WHERE A.Warehouse_No = CA.StockID AND CA.[Type] = 2 AND A.Address = CA.Address) Longitude");
            sb.AppendLine("     , (SELECT TOP(1) CA.Latitude FROM KS2_Stock CA WHERE A.Warehouse_No = CA.StockID AND CA.[Type] = 2 AND A.Address = CA.Address) Latitude");
            sb.AppendLine("     , B.[Level]");
            sb.AppendLine("  FROM Warehouse A");
            sb.AppendLine(" LEFT JOIN KS2_O2oWarehouseLevelSetting B ON A.Warehouse_No= B.Warehouse_No");
            sb.AppendLine(" WHERE EXISTS(SELECT 1 FROM [" + tbWarehouse_No + "] CA WHERE CA.Warehouse_No = A.Warehouse_No)");
            using (DbCommand dbcmd = db.GetSqlStringCommand(sb.ToString()))
            {
                dbcmd.Connection = conn;

                DataSet dt = db.ExecuteDataSet(dbcmd);
                return dt.Tables[0];
            }
        }

        private DataTable GetRetailOrderSplitQty(Database db, DbConnection conn, StringBuilder sb, string tbRetailOrderID)
        {
            // For each order, the database functions give its original order ID and a count for
            // that original. The final SELECT returns _retailOrderSplitNum minus that count as the
            // allowance left.
            string tbRetailOrderSplitQty = DatabaseService.NewTempTableName();
            sb.Length = 0;
            sb.AppendLine("SELECT DBO.GetOldRetailOrderIDBySplitRetailOrderID(A.RetailOrderID) OldRetailOrderID");
            sb.AppendLine(" ,A.RetailOrderID ,CAST(0 AS INT) Quantity");
            sb.AppendLine("INTO [" + tbRetailOrderSplitQty + "]");
            sb.AppendLine(" FROM KS2_RetailOrder A ");
            sb.AppendLine("INNER JOIN [" + tbRetailOrderID + "] B ON A.RetailOrderID = B.RetailOrderID");
            using (DbCommand dbcmd = db.GetSqlStringCommand(sb.ToString()))
            {
                dbcmd.Connection = conn;
                dbcmd.ExecuteNonQuery();
            }
            sb.Length = 0;
            // Orders sharing one original get the same count.
            sb.AppendLine("UPDATE [" + tbRetailOrderSplitQty + "] SET Quantity =dbo.GetSplitQtyByOldRetailOrderID(OldRetailOrderID)");
            using (DbCommand dbcmd = db.GetSqlStringCommand(sb.ToString()))
            {
                dbcmd.Connection = conn;
                dbcmd.ExecuteNonQuery();
            }
            sb.Length = 0;
            sb.AppendLine("SELECT A.OldRetailOrderID ,A.RetailOrderID ,(@RetailOrderSplitNum - A.Quantity) AS Quantity");
            sb.AppendLine(" FROM [" + tbRetailOrderSplitQty + "] A ");
            using (DbCommand dbcmd = db.GetSqlStringCommand(sb.ToString()))
            {
                dbcmd.Connection = conn;
                db.AddInParameter(dbcmd, "RetailOrderSplitNum", DbType.AnsiString, _retailOrderSplitNum);
                DataSet dt = db.ExecuteDataSet(dbcmd);
                return dt.Tables[0];
            }
        }

        private void FillRetailOrderList(List<RetailOrder> orderList, DataTable dt)
        {
            // Maps the order query rows into RetailOrder objects in query order;
            // SortRetailOrderList ranks them afterwards.
            foreach (DataRow dr in dt.Rows)
            {
                RetailOrder order = new RetailOrder();
                order.RetailOrderID = ConvertService.ConvertToString(dr["RetailOrderID"]);
                order.RetailOrderDate = ConvertService.ConvertToDateTime(dr["RetailOrderDate"]);
                order.PayTime = ConvertService.ConvertToDateTime(dr["PayTime"]);
                order.ReceiverState = ConvertService.ConvertToString(dr["ReceiverState"]);
                order.ReceiverCity = ConvertService.ConvertToString(dr["ReceiverCity"]);
                order.ReceiverDistrict = ConvertService.ConvertToString(dr["ReceiverDistrict"]);
                order.KSCustomer_ID = ConvertService.ConvertToString(dr["KSCustomer_ID"]);
                order.Longitude = (double)ConvertService.ConvertToDecimal(dr["Longitude"]);
                order.Latitude = (double)ConvertService.ConvertToDecimal(dr["Latitude"]);
                order.SaleTypeID = ConvertService.ConvertToInt(dr["SaleTypeID"]);
                // Trimmed so the presale comparison in GetOrderStockList is not affected by
                // trailing spaces.
                order.PreSaleCustomer_ID = ConvertService.ConvertToString(dr["PreSaleCustomer_ID"]).Trim();
                order.OnlineArea_ID = ConvertService.ConvertToString(dr["OnlineArea_ID"]);
                order.IsMultiStoreOrder = ConvertService.ConvertToInt(dr["IsMultiStoreOrder"]);
                order.PlatformID = ConvertService.ConvertToInt(dr["PlatformID"]);
                order.IsMerge = ConvertService.ConvertToBool(dr["IsMerge"]);
                order.VIPCustomer_ID = ConvertService.ConvertToString(dr["VIPCustomer_ID"]);
                order.NoSource = ConvertService.ConvertToBool(dr["NoSource"]);
                order.NoValidateStock = ConvertService.ConvertToBool(dr["NoValidateStock"]);
                order.Customer_id = ConvertService.ConvertToString(dr["Customer_id"]);
                order.Warehouse_No = ConvertService.ConvertToString(dr["Warehouse_No"]);
                order.GeneratePurchaseDateTime = ConvertService.ConvertToDateTime(dr["GeneratePurchaseDateTime"]);
                order.Region = ConvertService.ConvertToString(dr["Region"]);
                orderList.Add(order);
            }
        }

        private void FillRetailOrderGoodsList(List<RetailOrder> orderList, DataTable dt, DataTable cullingRefundGoodsTable)
        {
            DataRow[] drs;
            foreach (RetailOrder order in orderList)
            {
                // Every order gets a goods list, possibly empty. An empty order finds no candidate
                // in GetOrderStockList, because no stock goods can match it, and ends as 无货 with
                // zero counts.
                drs = dt.Select(string.Format("RetailOrderID='{0}'", order.RetailOrderID));

                order.RetailOrderGoodsList = new List<RetailOrderGoods>();
                if (drs.Length == 0) continue;
                // Refunded rows are attached only to orders that have at least one usable row.
                order.CullingRefundGoodsTable = cullingRefundGoodsTable.Select(string.Format("RetailOrderID='{0}'", order.RetailOrderID)).DataRowsToDataTable();
                foreach (DataRow dr in drs)
                {
                    RetailOrderGoods retailOrderGoods = new RetailOrderGoods();
                    retailOrderGoods.AutoID = ConvertService.ConvertToString(dr["AutoID"]).Trim();
                    retailOrderGoods.Goods_No = ConvertService.ConvertToString(dr["Goods_No"]).Trim();
                    retailOrderGoods.ColorID = ConvertService.ConvertToString(dr["ColorID"]).Trim();
                    retailOrderGoods.Long = ConvertService.ConvertToString(dr["Long"]).Trim();
                    retailOrderGoods.Size = ConvertService.ConvertToString(dr["Size"]).Trim();
                    retailOrderGoods.Quantity = ConvertService.ConvertToInt(dr["Quantity"]);
                    retailOrderGoods.IsPresell = ConvertService.ConvertToInt(dr["IsPresell"]);
                    retailOrderGoods.IsGiftGoods = ConvertService.ConvertToBool(dr["IsGiftGoods"]);
                    retailOrderGoods.BarCode = ConvertService.ConvertToString(dr["BarCode"]).Trim();
                    order.RetailOrderGoodsList.Add(retailOrderGoods);
                }
            }
        }

        private void FillJuridicalPerson(List<RetailOrder> orderList, DataTable dt)
        {
            // With no related pairs, every order keeps a null JuridicalPerson and every stock gets
            // IsJuridicalPerson 0.
            if (dt.Rows.Count == 0) return;
            DataRow[] drs;
            foreach (RetailOrder order in orderList)
            {
                drs = dt.Select(string.Format("RetailOrderID='{0}'", order.RetailOrderID));
                if (drs.Length == 0) continue;
                order.JuridicalPerson = new List<KeyValuePair<int, string>>();
                foreach (DataRow dr in drs)
                {
                    // Key is the stock type (1 store, 2 warehouse) and Value the stock ID, as
                    // GetOrderStockList compares them.
                    KeyValuePair<int, string> kvp = new KeyValuePair<int, string>(ConvertService.ConvertToInt(dr["Type"]), ConvertService.ConvertToString(dr["ID"]));
                    order.JuridicalPerson.Add(kvp);
                }
            }
        }

        private void FillCustomerInfo(List<Stock> stockList, DataTable dt)
        {
            // Creates one store stock for each row. Goods are attached later by
            // FillCustomerStockList.
            if (dt == null || dt.Rows.Count == 0) return;
            string Customer_id;
            string address;
            double longitude;
            double latitude;
            int Level;
            int dailyOrderQty;
            string Region = string.Empty;
            foreach (DataRow dr in dt.Rows)
            {
                Customer_id = ConvertService.ConvertToString(dr["Customer_id"]).Trim();
                address = ConvertService.ConvertToString(dr["Address"]).Trim();
                longitude = (double)ConvertService.ConvertToDecimal(dr["Longitude"]);
                latitude = (double)ConvertService.ConvertToDecimal(dr["Latitude"]);
                Level = ConvertService.ConvertToInt(dr["Level"]);
                // Stores without a level setting row get whatever ConvertToInt returns for the
                // missing value.
                dailyOrderQty = ConvertService.ConvertToInt(dr["DailySurplusOrderQty"]);
                Region = ConvertService.ConvertToString(dr["Region"]);
                stockList.Add(new Stock() { StockType = 1, StockID = Customer_id, Longitude = longitude, Latitude = latitude, Address = address, Level = Level, DailySurplusOrderQty = dailyOrderQty, Region = Region });
            }
        }

        private void FillWarehouseInfo(List<Stock> stockList, DataTable dt)
        {
            // Creates one warehouse stock for each row. DailySurplusOrderQty stays 0, and only
            // stores are checked against it.
            if (dt == null || dt.Rows.Count == 0) return;
            string Warehouse_No;
            string address;
            double longitude;
            double latitude;
            int level = 0;
            foreach (DataRow dr in dt.Rows)
            {
                Warehouse_No = ConvertService.ConvertToString(dr["Warehouse_No"]).Trim();
                address = ConvertService.ConvertToString(dr["Address"]).Trim();
                longitude = (double)ConvertService.ConvertToDecimal(dr["Longitude"]);
                latitude = (double)ConvertService.ConvertToDecimal(dr["Latitude"]);
                level = ConvertService.ConvertToInt(dr["Level"]);
                stockList.Add(new Stock() { StockType = 2, StockID = Warehouse_No, Longitude = longitude, Latitude = latitude, Address = address, Level = level });
            }
        }

        private void FillPositionInfo(List<Stock> stockList)
        {
            // Distance mode needs at least one area table with rows, otherwise the run stops with
            // an exception.
            if ((_dtKS2_Area == null || _dtKS2_Area.Rows.Count <= 0) && (_dtKS2_Area_Exception == null || _dtKS2_Area_Exception.Rows.Count <= 0))
            {
                throw new Exception("未配置KS2_Area表");
            }
            // Only stocks with no stored longitude and a non-empty address are geocoded; the
            // result is saved through UpdateKS2_Stock for later runs.
            foreach (Stock stock in stockList.Where(m => m.Longitude == 0 && !string.IsNullOrEmpty(m.Address)))
            {
                Torvoza.Kingshop.Commons.Common.AddressInfo addInfo = Torvoza.Kingshop.Commons.Common.AddressDetailParse(stock.Address, this._dtKS2_Area);
                if (string.IsNullOrWhiteSpace(addInfo.State) || string.IsNullOrWhiteSpace(addInfo.City) || string.IsNullOrWhiteSpace(addInfo.District))
                {
                    Torvoza.Kingshop.Commons.Common.AddressInfo addInfoException = Torvoza.Kingshop.Commons.Common.AddressDetailParse(stock.Address, this._dtKS2_Area_Exception);
                    if (string.IsNullOrWhiteSpace(addInfoException.State) || string.IsNullOrWhiteSpace(addInfoException.City) || string.IsNullOrWhiteSpace(addInfoException.District))
                    {
                        // Same fallback rule as FillDistance. A failed parse is logged, and the
                        // stock keeps 0 coordinates for this run.
                        if (string.IsNullOrWhiteSpace(addInfo.State) || string.IsNullOrWhiteSpace(addInfo.City))
                        {
                            Log.Instance.SaveLog("KS2_RetailOrderSorting.SaveLog", "配货单位匹配地址失败：配货单位【" + stock.StockID + "】,地址【" + stock.Address + "】,解析【" + addInfo.State + "】省【" + addInfo.City + "】市");
                            continue;
                        }
                    }
                    else
                    {
                        addInfo = addInfoException;
                    }
                }
                double lon, lat;
                if (!GetPosition(addInfo.State, addInfo.City, addInfo.District, out lon, out lat)) continue;
                stock.Longitude = lon;
                stock.Latitude = lat;
                UpdateKS2_Stock(stock.StockType, stock.StockID, stock.Address, stock.Longitude, stock.Latitude);
            }
        }

        private void FillCustomerStockList(List<Stock> stockList, DataTable dt)
        {
            // Attaches positive quantities to the matching store by trimmed ID. Rows for stores
            // that are not in the list are ignored.
            if (dt == null || dt.Rows.Count == 0) return;
            string Customer_ID;
            string Goods_No, ColorID, Long, Size;
            int quantity;
            Stock stock;
            foreach (DataRow dr in dt.Rows)
            {
                Customer_ID = ConvertService.ConvertToString(dr["Customer_ID"]).Trim();
                Goods_No = ConvertService.ConvertToString(dr["Goods_No"]).Trim();
                ColorID = ConvertService.ConvertToString(dr["ColorID"]).Trim();
                Long = ConvertService.ConvertToString(dr["Long"]).Trim();
                Size = ConvertService.ConvertToString(dr["Size"]).Trim();
                quantity = ConvertService.ConvertToInt(dr["Quantity"]);
                if (quantity <= 0) continue;
                stock = stockList.FirstOrDefault(m => m.StockType == 1 && m.StockID == Customer_ID);
                if (stock == null) continue;
                if (stock.StockGoodsList == null) stock.StockGoodsList = new List<StockGoods>();
                // Rows are appended, so the same SKU may appear more than once in a goods list.
                stock.StockGoodsList.Add(new StockGoods() { Goods_No = Goods_No, ColorID = ColorID, Long = Long, Size = Size, Quantity = quantity });
            }
        }

        private void FillWarehouseStockList(List<Stock> stockList, DataTable dt)
        {
            if (dt == null || dt.Rows.Count == 0) return;
            string Warehouse_No;
            string Goods_No, ColorID, Long, Size;
            int quantity;
            Stock stock;
            foreach (DataRow dr in dt.Rows)
            {
                Warehouse_No = ConvertService.ConvertToString(dr["Warehouse_No"]).Trim();
                Goods_No = ConvertService.ConvertToString(dr["Goods_No"]).Trim();
                ColorID = ConvertService.ConvertToString(dr["ColorID"]).Trim();
                Long = ConvertService.ConvertToString(dr["Long"]).Trim();
                Size = ConvertService.ConvertToString(dr["Size"]).Trim();
                quantity = ConvertService.ConvertToInt(dr["Quantity"]);
                if (quantity <= 0) continue;
                stock = stockList.FirstOrDefault(m => m.StockType == 2 && m.StockID == Warehouse_No);
                if (stock == null) continue;
                if (stock.StockGoodsList == null) stock.StockGoodsList = new List<StockGoods>();
                stock.StockGoodsList.Add(new StockGoods() { Goods_No = Goods_No, ColorID = ColorID, Long = Long, Size = Size, Quantity = quantity });
            }
        }

        /// <summary>
        /// Type 1 IDs go to the store dictionary and every other type to the warehouse dictionary,
        /// keyed by trimmed shop ID. Duplicates are appended.
        /// </summary>
        private void FillStockID(IDictionary<string, List<string>> dicKSCustomerID, IDictionary<string, List<string>> dicKSWarehouseNO, DataTable dt)
        {
            string KSCustomer_ID;
            int Type;
            string StockID;
            foreach (DataRow dr in dt.Rows)
            {
                KSCustomer_ID = ConvertService.ConvertToString(dr["KSCustomer_ID"]).Trim();
                Type = ConvertService.ConvertToInt(dr["Type"]);
                StockID = ConvertService.ConvertToString(dr["StockID"]).Trim();
                if (Type == 1)//1：配货单位,2：仓库
                {
                    if (!dicKSCustomerID.ContainsKey(KSCustomer_ID))
                        dicKSCustomerID.Add(KSCustomer_ID, new List<string>());
                    dicKSCustomerID[KSCustomer_ID].Add(StockID);
                }
                else
                {
                    if (!dicKSWarehouseNO.ContainsKey(KSCustomer_ID))
                        dicKSWarehouseNO.Add(KSCustomer_ID, new List<string>());
                    dicKSWarehouseNO[KSCustomer_ID].Add(StockID);
                }
            }
        }

        private DataTable GetKSStockIDForChain(Database db, DbConnection conn, StringBuilder sb, string tbKSCustomer_ID)
        {
            // Same exclusion rules as GetKSStockID, applied to the chain mapping rows, each with
            // its StoreID.
            string tbStockIDAndKSIDForChain = KS2_StockSync.GetStockIDAndKSIDForChain(db, conn, sb, tbKSCustomer_ID, "");
            sb.Length = 0;
            sb.AppendLine("SELECT DISTINCT A.[Type]");
            sb.AppendLine("     , A.StockID");
            sb.AppendLine("     , A.KSCustomer_ID");
            sb.AppendLine("     , A.StoreID");
            sb.AppendLine("  FROM [" + tbStockIDAndKSIDForChain + "] A");
            sb.AppendLine(" WHERE EXISTS(SELECT 1 FROM [" + tbKSCustomer_ID + "] CA WHERE CA.KSCustomer_ID = A.KSCustomer_ID)");
            if (_kS2_EnablePlatformSetForAutoPost)
            {
                sb.AppendLine(" AND NOT EXISTS(SELECT 1 FROM KS2_PlatformAutoSortingExcludeStock ES WHERE A.KSCustomer_ID = ES.KSCustomer_ID AND ES.StockID=A.StockID AND ES.StockType=A.[Type])");
            }
            else
            {
                sb.AppendLine(" AND NOT EXISTS(SELECT 1 FROM KS2_AutoSortingExcludeStock ES WHERE ES.StockID=A.StockID AND ES.StockType=A.[Type])");
            }
            using (DbCommand dbcmd = db.GetSqlStringCommand(sb.ToString()))
            {
                dbcmd.Connection = conn;
                DataSet dt = db.ExecuteDataSet(dbcmd);
                return dt.Tables[0];
            }
        }

        private Stock AllocateStockByNoSplit(List<Stock> stockList, RetailOrder retailOrder)
        {
            // Merges order rows that share exact SKU strings, so a SKU split over several rows
            // must be met by one stock in full.
            List<RetailOrderGoods> orderGoodsList = new List<RetailOrderGoods>();

            RetailOrderGoods existsOrderGoods;
            foreach (RetailOrderGoods retailOrderGoods in retailOrder.RetailOrderGoodsList)
            {
                existsOrderGoods = orderGoodsList.FirstOrDefault(a => a.Goods_No == retailOrderGoods.Goods_No && a.ColorID == retailOrderGoods.ColorID
                                              && a.Long == retailOrderGoods.Long && a.Size == retailOrderGoods.Size);
                if (existsOrderGoods == null)
                {
                    orderGoodsList.Add(retailOrderGoods.CopyNew());
                }
                else
                {
                    existsOrderGoods.Quantity += retailOrderGoods.Quantity;
                }
            }

            foreach (Stock stock in stockList)
            {
                // A stock qualifies when, for every merged SKU, one of its entries alone holds at
                // least the needed quantity. Example: A×2 and B×1; a stock with A:3 and no B
                // fails, and one with A:2 and B:1 is returned.
                if (orderGoodsList.All(g => stock.StockGoodsList.Exists(s => s.Quantity >= g.Quantity && IsEqual(g, s)))) return stock;
            }
            return null;
        }

        private List<Stock> AllocateStockByStockPriority(List<Stock> stockList, RetailOrder retailOrder)
        {
            // Greedy split. Each ranked stock takes the merged SKUs it can, and is kept when it
            // takes at least one. The walk stops once nothing is left, so the result can still
            // leave units missing.
            int goodsStockQuantity;
            bool isStockContainsOrderGoods;
            List<Stock> allocateStockList = new List<Stock>();
            List<RetailOrderGoods> orderGoodsList = new List<RetailOrderGoods>();
            RetailOrderGoods existsOrderGoods;
            foreach (RetailOrderGoods retailOrderGoods in retailOrder.RetailOrderGoodsList)
            {
                existsOrderGoods = orderGoodsList.FirstOrDefault(a => a.Goods_No == retailOrderGoods.Goods_No && a.ColorID == retailOrderGoods.ColorID
                                              && a.Long == retailOrderGoods.Long && a.Size == retailOrderGoods.Size);
                if (existsOrderGoods == null)
                {
                    orderGoodsList.Add(retailOrderGoods.CopyNew());
                }
                else
                {
                    existsOrderGoods.Quantity += retailOrderGoods.Quantity;
                }
            }
            // Read for each order. When it is off, a stock may take a SKU only if it covers the
            // whole remaining quantity; when it is on, partial amounts are allowed.
            bool IsIdenticalSKUSplit = UstomConvert.ToBool(KS2_Commons.GetKSCustomerOptions(retailOrder.RetailOrderID, "IsIdenticalSKUSplit"), false);//相同SKU拆分所有配货参数

            foreach (Stock stock in stockList)
            {
                isStockContainsOrderGoods = false;
                orderGoodsList.ForEach(m =>
                {
                    if (m.Quantity > 0)
                    {
                        // Adds up every positive entry of the SKU at this stock.
                        goodsStockQuantity = stock.StockGoodsList.Where(s => s.Quantity > 0 && IsEqual(m, s)).Sum(s => s.Quantity);
                        if (goodsStockQuantity > 0)
                        {
                            // Inside the lambda, return moves on to the next SKU. Example: need
                            // A:3 and the stock holds 2. With the option off, A is skipped here;
                            // with it on, A drops to 1.
                            if (!IsIdenticalSKUSplit && goodsStockQuantity < m.Quantity) return;

                            m.Quantity = goodsStockQuantity >= m.Quantity ? 0 : m.Quantity - goodsStockQuantity;
                            isStockContainsOrderGoods = true;
                        }
                    }
                }
                );
                if (!isStockContainsOrderGoods) continue;
                allocateStockList.Add(stock);
                // Stops after the first stock that leaves every merged SKU at 0.
                if (!orderGoodsList.Exists(m => m.Quantity > 0)) break;
            }

            return allocateStockList;
        }

        private List<Stock> AllocateStockBySplitTimes(List<Stock> stockList, RetailOrder retailOrder)
        {
            List<Stock> allocateStockList = new List<Stock>();
            List<AllocateSolution> allocateSolutions = GetAllocateSolutions(stockList, retailOrder);
            // Ranks candidates by fewest units left, then fewest unmatched rows, then best stock
            // rank, then fewest stocks, and takes the first; no candidates gives an empty list.
            allocateSolutions = allocateSolutions.OrderBy(m => m.QuantityLeft).ThenBy(m => m.RecordCountLeft).ThenBy(m => m.SortingNum).ThenBy(m => m.Stocks.Count).ToList();
            if (allocateSolutions.Count > 0)
            {
                allocateStockList = allocateSolutions[0].Stocks;
            }

            return allocateStockList;
        }

        private List<AllocateSolution> GetAllocateSolutions(List<Stock> stockList, RetailOrder retailOrder)
        {
            // Scores combinations of the ranked stocks, size 1 first. It stops at the first
            // combination that leaves no units, so that plan uses the fewest stocks, with the
            // higher-ranked ones preferred within that size.
            List<AllocateSolution> allocateSolutions = new List<AllocateSolution>();
            List<RetailOrderGoods> orderGoodsList = retailOrder.RetailOrderGoodsList;
            int orderGoodsQuantity = orderGoodsList.Sum(m => m.Quantity);
            int n = 1;
            List<Stock> combinationStocks = new List<Stock>();
            bool bCanSplited = false;//是否可以拆单;
            AllocateSolution allocateSolution;
            // Sizes never exceed the stock count or the order's total units, since each stock in a
            // full plan supplies at least one unit. The number of combinations grows quickly; for
            // example 20 stocks at size 3 give 1140.
            while (n <= stockList.Count && n <= orderGoodsQuantity)
            {
                List<int[]> combinations = GetCombinations(stockList.Count, n);

                foreach (int[] stockRange in combinations)
                {
                    // Reused buffer. FillAllocateSolution without details copies the references
                    // into its own list, so clearing the buffer does not change stored candidates.
                    combinationStocks.Clear();
                    foreach (int i in stockRange)
                    {
                        combinationStocks.Add(stockList[i]);
                    }
                    allocateSolution = FillAllocateSolution(combinationStocks, retailOrder);
                    allocateSolutions.Add(allocateSolution);
                    // Coverage here is judged on summed supply, whatever IsIdenticalSKUSplit is
                    // set to.
                    bCanSplited = allocateSolution.QuantityLeft == 0;//可以拆单
                    if (bCanSplited) break;
                }
                if (bCanSplited) break;
                n++;
            }

            return allocateSolutions;
        }

        private List<int[]> GetCombinations(int n, int m)
        {
            // Returns every m-element set of indexes from 0 to n-1 in lexicographic order.
            // Example: n=4, m=2 gives [0,1],[0,2],[0,3],[1,2],[1,3],[2,3].
            List<int[]> list = new List<int[]>();
            // Out-of-range input gives an empty list. m=0 also gives an empty list, since
            // FillCombinations returns at once for an empty array.
            if (n <= 0 || m < 0 || m > n) return list;
            int[] arr = new int[m];
            FillCombinations(n, 0, 0, arr, ref list);
            return list;
        }

        private void FillCombinations(int n, int nIndex, int mIndex, int[] combination, ref List<int[]> combinations)
        {
            // Fills slot mIndex with each allowed index, recursing into the next slot, and records
            // a copy when the last slot is filled.
            if (mIndex >= combination.Length) return;
            bool saveCombination = mIndex == (combination.Length - 1);
            // The upper bound leaves room for the slots still to fill. Example: n=4 and length 2
            // allow slot 0 values 0 to 2 only.
            for (int i = nIndex; i <= n - (combination.Length - mIndex); i++)
            {
                combination[mIndex] = i;
                if (saveCombination)
                {
                    // The working array is overwritten by later iterations, so every finished
                    // combination is copied.
                    int[] newCombination = new int[combination.Length];
                    for (int j = 0; j < combination.Length; j++) newCombination[j] = combination[j];
                    combinations.Add(newCombination);
                }
                else
                {
                    FillCombinations(n, i + 1, mIndex + 1, combination, ref combinations);
                }
            }
        }
        private AllocateSolution FillAllocateSolution(List<Stock> stockList, RetailOrder retailOrder, bool fillSolutionDetail = false)
        {
            // Merges order rows with exact SKU strings to compute QuantityLeft per SKU rather than
            // per row.
            List<RetailOrderGoods> orderGoodsList = new List<RetailOrderGoods>();

            RetailOrderGoods existsOrderGoods;
            foreach (RetailOrderGoods retailOrderGoods in retailOrder.RetailOrderGoodsList)
            {
                existsOrderGoods = orderGoodsList.FirstOrDefault(a => a.Goods_No == retailOrderGoods.Goods_No && a.ColorID == retailOrderGoods.ColorID
                                              && a.Long == retailOrderGoods.Long && a.Size == retailOrderGoods.Size);
                if (existsOrderGoods == null)
                {
                    orderGoodsList.Add(retailOrderGoods.CopyNew());
                }
                else
                {
                    existsOrderGoods.Quantity += retailOrderGoods.Quantity;
                }
            }

            AllocateSolution solution = new AllocateSolution();
            solution.RetailOrder = retailOrder;
            // No stocks: 无货 with every row and unit left, and no Stocks list.
            if (stockList == null || stockList.Count == 0)
            {
                solution.RecordCountLeft = retailOrder.RetailOrderGoodsList.Count;
                solution.QuantityLeft = retailOrder.RetailOrderGoodsList.Sum(m => m.Quantity);
                solution.State = AllocateSolutionState.无货;
                return solution;
            }
            // With details, the stocks are cloned, so the plan keeps the quantities from before
            // this order's goods are taken from the shared masters.
            solution.Stocks = new List<Stock>();
            if (fillSolutionDetail)
            {
                stockList.ForEach(m => solution.Stocks.Add(m.CopyNew()));
            }
            else
            {
                stockList.ForEach(m => solution.Stocks.Add(m));
            }

            bool IsIdenticalSKUSplit = UstomConvert.ToBool(KS2_Commons.GetKSCustomerOptions(retailOrder.RetailOrderID, "IsIdenticalSKUSplit"), false);//相同SKU拆分所有配货参数

            // Counts original rows, not merged SKUs, that no plan stock holds at any positive
            // quantity.
            solution.RecordCountLeft = retailOrder.RetailOrderGoodsList.Count(m => !solution.Stocks.Exists(s => s.StockGoodsList.Exists(g => g.Quantity > 0 && IsEqual(m, g))));
            int matchQuantity;
            // Example: A needs 3 and the stocks hold 1 and 1, leaving 1; B needs 2 with none held,
            // leaving 2; QuantityLeft is 3.
            orderGoodsList.ForEach(m =>
            {
                matchQuantity = solution.Stocks.Sum(s => s.StockGoodsList.Where(g => g.Quantity > 0 && IsEqual(m, g)).Sum(g => g.Quantity));
                solution.QuantityLeft += matchQuantity >= m.Quantity ? 0 : m.Quantity - matchQuantity;
            });
            // Stocks is not empty here, so Min always has a value.
            solution.SortingNum = solution.Stocks.Min(m => m.SortingNum);
            if (solution.QuantityLeft == 0)
            {
                // One stock gives 一次配齐. Several stocks give 拆单配齐, even when one of them alone
                // would have covered the order.
                solution.State = stockList.Count == 1 ? AllocateSolutionState.一次配齐 : AllocateSolutionState.拆单配齐;
            }
            else
            {
                solution.State = AllocateSolutionState.缺货;
            }

            if (fillSolutionDetail)
            {
                // Assigns original rows to stocks in plan order, using copies of the rows and of
                // each stock, so neither the order nor the plan's stocks are lowered.
                solution.AllocateSolutionDetailList = new List<AllocateSolutionDetail>();
                List<RetailOrderGoods> tmpOrderGoodsList = new List<RetailOrderGoods>();
                retailOrder.RetailOrderGoodsList.ForEach(og => tmpOrderGoodsList.Add(og.CopyNew()));
                foreach (Stock stock in solution.Stocks)
                {
                    Stock tmpStock = stock.CopyNew();//有可能配货单位下的一个SKU在一个组合中配货分成2个订单，故另外克隆一个配货单位信息
                    AllocateSolutionDetail detail = new AllocateSolutionDetail();
                    detail.Stock = stock;
                    detail.RetailOrderGoodsList = new List<RetailOrderGoods>();
                    // A row's remaining quantity carries on to the next stock, so with partial
                    // takes allowed one row can be spread over several stocks.
                    foreach (RetailOrderGoods orderGoods in tmpOrderGoodsList)
                    {
                        if (orderGoods.Quantity == 0) continue;
                        StockGoods stockGoods = tmpStock.StockGoodsList.FirstOrDefault(sg => sg.Quantity > 0 && IsEqual(orderGoods, sg));
                        if (stockGoods == null) continue;
                        RetailOrderGoods tmpOrderGoods = orderGoods.CopyNew();
                        // With partial takes off, such a row takes nothing here and stays for a
                        // later stock or for the shortage entry.
                        if (IsIdenticalSKUSplit == false && stockGoods.Quantity < orderGoods.Quantity) continue;//相同SKU拆分，启用配货库存大于等于订单数量；单个配货单位库存不够则不满足条件
                        tmpOrderGoods.Quantity = stockGoods.Quantity >= orderGoods.Quantity ? orderGoods.Quantity : stockGoods.Quantity;
                        orderGoods.Quantity -= tmpOrderGoods.Quantity;
                        stockGoods.Quantity -= tmpOrderGoods.Quantity;
                        detail.RetailOrderGoodsList.Add(tmpOrderGoods);
                    }
                    solution.AllocateSolutionDetailList.Add(detail);
                }
                // Only 缺货 plans get the null-stock entry holding whatever is still unassigned.
                if (solution.State == AllocateSolutionState.缺货)
                {
                    AllocateSolutionDetail detail = new AllocateSolutionDetail();
                    detail.Stock = null;
                    detail.RetailOrderGoodsList = tmpOrderGoodsList.Where(og => og.Quantity > 0).ToList();
                    solution.AllocateSolutionDetailList.Add(detail);
                }
                // When gifts may not ship alone and the order has gifts, a detail holding only
                // gift goods, the shortage entry included, rejects the whole plan.
                if (!this.KS_GiftGoodsAllowAloneDelivery)
                {
                    if (retailOrder.RetailOrderGoodsList.Exists(rg => rg.IsGiftGoods))
                    {
                        bool IsGiftAloneSorting = false;
                        // The first detail found holding only gift goods writes its rows into Msg
                        // and ends the search.
                        foreach (AllocateSolutionDetail detail in solution.AllocateSolutionDetailList)
                        {
                            var tmpNoGiftsGoodsList = detail.RetailOrderGoodsList.Where(rg => rg.IsGiftGoods).ToList();
                            if (tmpNoGiftsGoodsList.Count > 0)
                            {
                                if (!detail.RetailOrderGoodsList.Exists(rg => !rg.IsGiftGoods))//在AllocateSolutionDetailList里根据配货信息查找，是全部的淘宝组合都是赠品，证明被单独配货了
                                {
                                    tmpNoGiftsGoodsList.ForEach(og => solution.Msg += string.Format("[货号({0}),颜色({1}),内长({2}),尺码({3}),数量({4}),属于赠品，被单独拆分成一单，不能单独发货]", og.Goods_No, og.ColorID, og.Long, og.Size, og.Quantity.ToString()));
                                    IsGiftAloneSorting = true;
                                    break;
                                }
                            }
                        }
                        // Rejection resets the details to null and the counts to the full order,
                        // so GetSortingSolutions takes this order's goods without a per-stock
                        // detail.
                        if (IsGiftAloneSorting)//如果赠品被单独配货，清除现有的配货方案
                        {
                            solution.AllocateSolutionDetailList.Clear();
                            solution.AllocateSolutionDetailList = null;
                            solution.RecordCountLeft = retailOrder.RetailOrderGoodsList.Count;
                            solution.QuantityLeft = retailOrder.RetailOrderGoodsList.Sum(m => m.Quantity);
                            solution.State = AllocateSolutionState.赠品不能单独配货;
                            return solution;
                        }
                    }
                }
                // Builds the readable plan: 店 or 仓 with the stock ID for each stock, the assigned
                // rows for each, then the shortage rows, with segments joined by ；.
                solution.Msg = string.Empty;
                solution.AllocateSolutionDetailList.ForEach(sd =>
                {
                    if (sd.Stock != null)
                    {
                        solution.Msg += string.Format("{2}{0}({1})：", sd.Stock.StockType == 1 ? "店" : "仓", sd.Stock.StockID, solution.Msg.Length > 0 ? "；" : "");
                        sd.RetailOrderGoodsList.ForEach(og =>
                        {
                            solution.Msg += string.Format("[货号({0}),颜色({1}),内长({2}),尺码({3}),配货数量({4})]", og.Goods_No, og.ColorID, og.Long, og.Size, og.Quantity.ToString());
                        });
                    }
                    else
                    {
                        solution.Msg += solution.Msg.Length > 0 ? "；缺货信息：" : "缺货信息：";
                        sd.RetailOrderGoodsList.ForEach(og =>
                        {
                            solution.Msg += string.Format("[货号({0}),颜色({1}),内长({2}),尺码({3}),缺货数量({4})]", og.Goods_No, og.ColorID, og.Long, og.Size, og.Quantity.ToString());
                        });
                    }
                }
                );
            }
            return solution;
        }

        private bool IsEqual(RetailOrderGoods orderGoods, StockGoods stockGoods)
        {
            // Ordinal comparison that ignores case on all four SKU strings; both sides were
            // trimmed when loaded.
            return orderGoods.Goods_No.Equals(stockGoods.Goods_No, StringComparison.OrdinalIgnoreCase)
                && orderGoods.ColorID.Equals(stockGoods.ColorID, StringComparison.OrdinalIgnoreCase)
                && orderGoods.Long.Equals(stockGoods.Long, StringComparison.OrdinalIgnoreCase)
                && orderGoods.Size.Equals(stockGoods.Size, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// 根据配货参数要求查检单是否满足拆单次数的要求
        /// </summary>
        /// <param name="stockList"></param>
        /// <param name="retailOrder"></param>
        /// <returns></returns>
        private bool IsStockCountLtSplitNum(List<Stock> stockList, RetailOrder retailOrder)
        {
            // A plan creates one part per stock, plus one for the remainder when any row has no
            // stock match. An original order is compared with the configured limit; a split order
            // with its remaining allowance plus one.
            int unAllocatedRecordCount = retailOrder.RetailOrderGoodsList.Count(m => !stockList.Exists(s => s.StockGoodsList.Exists(g => g.Quantity > 0 && IsEqual(m, g))));
            // A split order is one whose OldRetailOrderID differs from its own ID. Rows where the
            // two are equal count as original orders.
            DataRow[] drs = _dtRetailOrderSplitQuantity.Select(string.Format("RetailOrderID = '{0}' AND RetailOrderID <> OldRetailOrderID", retailOrder.RetailOrderID));
            int retailOrderStockCount = stockList.Count;
            // Example: 2 stocks plus an unmatched row make 3 parts.
            if (unAllocatedRecordCount > 0)
            {
                retailOrderStockCount++;
            }
            // Example: a limit of 3 with 3 stocks and an unmatched row gives 4 parts, so the plan
            // is rejected.
            if (drs.Length == 0)
            {
                if (retailOrderStockCount > _retailOrderSplitNum) return false;
            }
            else
            {
                // Example: allowance 1 gives left 2. A plan of 2 parts passes, and every order
                // sharing the original then gets allowance 0.
                int left = ConvertService.ConvertToInt(drs[0]["Quantity"]) + 1;
                if (retailOrderStockCount > left) return false;
                string oldRetailOrderID = ConvertService.ConvertToString(drs[0]["OldRetailOrderID"]);
                // The new allowance is written to all siblings, so later split orders from the
                // same original in this run see the reduced figure. Original orders never update
                // the table.
                DataRow[] arrDrs = _dtRetailOrderSplitQuantity.Select(string.Format("OldRetailOrderID = '{0}'", oldRetailOrderID));
                foreach (DataRow dr in arrDrs)
                {
                    dr["Quantity"] = left - retailOrderStockCount;
                }
            }
            return true;
        }

        private DataTable GetKSStockIDForMultiStore(Database db, DbConnection conn, StringBuilder sb, string tbKSCustomer_ID)
        {
            // Same exclusion rules as GetKSStockID, applied to the multi-store mapping rows, each
            // with its StoreID.
            string tbStockIDAndKSIDForMultiStore = KS2_StockSync.GetStockIDAndKSIDForMultiStore(db, conn, sb, tbKSCustomer_ID, "");
            sb.Length = 0;
            sb.AppendLine("SELECT A.[Type]");
            sb.AppendLine("     , A.StockID");
            sb.AppendLine("     , A.KSCustomer_ID");
            sb.AppendLine("     , A.StoreID");
            sb.AppendLine("  FROM [" + tbStockIDAndKSIDForMultiStore + "] A");
            sb.AppendLine(" WHERE EXISTS(SELECT 1 FROM [" + tbKSCustomer_ID + "] CA WHERE CA.KSCustomer_ID = A.KSCustomer_ID)");
            if (_kS2_EnablePlatformSetForAutoPost)
            {
                sb.AppendLine(" AND NOT EXISTS(SELECT 1 FROM KS2_PlatformAutoSortingExcludeStock ES WHERE A.KSCustomer_ID = ES.KSCustomer_ID AND ES.StockID=A.StockID AND ES.StockType=A.[Type])");
            }
            else
            {
                sb.AppendLine(" AND NOT EXISTS(SELECT 1 FROM KS2_AutoSortingExcludeStock ES WHERE ES.StockID=A.StockID AND ES.StockType=A.[Type])");
            }
            using (DbCommand dbcmd = db.GetSqlStringCommand(sb.ToString()))
            {
                dbcmd.Connection = conn;
                DataSet dt = db.ExecuteDataSet(dbcmd);
                return dt.Tables[0];
            }
        }

        private DataTable GetStoreStockRangePriorityDelivery(Database db, DbConnection conn, StringBuilder sb, string tbKSCustomer)
        {
            // Four sources: bound or priority store ranges and chain priority warehouses for shops
            // with the matching options on and a platform other than 45, then the same two sources
            // without option checks for platform 45 shops.
            sb.Length = 0;
            sb.AppendLine("SELECT Distinct A.KSCustomer_ID,A.StoreID,A.[Type],A.StockID,A.IsBind,A.IsPriorityDelivery");
            sb.AppendLine(" FROM KS2_StoreStockRange A ");
            sb.AppendLine(" WHERE (ISNULL(A.IsBind,0)=1 OR ISNULL(A.IsPriorityDelivery,0)=1) AND EXISTS(SELECT 1 FROM [" + tbKSCustomer + "] B WHERE A.KSCustomer_ID=B.KSCustomer_ID)");
            sb.AppendLine("     AND EXISTS(SELECT 1 FROM KS2_Options CB");
            sb.AppendLine("         WHERE CB.KSCustomer_ID = A.KSCustomer_ID");
            sb.AppendLine("         AND CB.[Key] = 'KS2_OpenMultipleStores'");
            sb.AppendLine("         AND CB.[Data] = '1')");
            sb.AppendLine("     AND EXISTS(SELECT 1 FROM KS2_Customer kc WHERE A.KSCustomer_ID = kc.KSCustomer_ID AND kc.PlatformID <> 45) ");
            sb.AppendLine(" UNION ALL");
            sb.AppendLine(" SELECT Distinct A.KSCustomer_ID,A.ShopNo AS StoreID, D.UnitType [Type], D.ID AS StockID, 0, D.IsPriorityDelivery");
            sb.AppendLine(" FROM KS2_RetailChainShop A");
            sb.AppendLine(" INNER JOIN KS2_WarehouseShopConfig B ON A.ShopNo = B.MainID AND A.KSCustomer_ID = B.KSCustomer_ID");
            sb.AppendLine(" INNER JOIN KS2_RetailChainWarehouse C ON B.ID = C.WarehouseID AND B.KSCustomer_ID = C.KSCustomer_ID");
            sb.AppendLine(" INNER JOIN KS2_WarehouseShopConfig D ON C.WarehouseID = D.MainID AND C.KSCustomer_ID = D.KSCustomer_ID");
            sb.AppendLine(" WHERE ISNULL(D.IsPriorityDelivery,0)=1");
            sb.AppendLine("     AND EXISTS(SELECT 1 FROM [" + tbKSCustomer + "] B WHERE A.KSCustomer_ID=B.KSCustomer_ID)");
            sb.AppendLine("     AND EXISTS(SELECT 1 FROM KS2_Options CB");
            sb.AppendLine("         WHERE CB.KSCustomer_ID = A.KSCustomer_ID");
            sb.AppendLine("         AND CB.[Key] IN ('KS2_OpenYouZanChain', 'KS2_OpenYikeMultipleStores')");
            sb.AppendLine("         AND CB.[Data] = '1')");
            sb.AppendLine("     AND EXISTS(SELECT 1 FROM KS2_Customer kc WHERE A.KSCustomer_ID = kc.KSCustomer_ID AND kc.PlatformID <> 45) ");
            sb.AppendLine(" UNION ALL");
            sb.AppendLine("     SELECT A.KSCustomer_ID,A.StoreID,A.[Type],A.StockID,A.IsBind,A.IsPriorityDelivery");
            sb.AppendLine("         FROM KS2_StoreStockRange A ");
            sb.AppendLine("         WHERE (ISNULL(A.IsBind,0)=1 OR ISNULL(A.IsPriorityDelivery,0)=1) AND EXISTS(SELECT 1 FROM [" + tbKSCustomer + "] B WHERE A.KSCustomer_ID=B.KSCustomer_ID)");
            sb.AppendLine("             AND EXISTS(SELECT 1 FROM KS2_Customer kc WHERE A.KSCustomer_ID = kc.KSCustomer_ID AND kc.PlatformID = 45) ");
            sb.AppendLine(" UNION ALL");
            sb.AppendLine("     SELECT Distinct b.KSCustomer_ID,b.MainID AS StoreID, D.UnitType [Type], D.ID AS StockID, 0, D.IsPriorityDelivery");
            sb.AppendLine("         FROM KS2_WarehouseShopConfig B");
            sb.AppendLine("             INNER JOIN KS2_RetailChainWarehouse C ON B.ID = C.WarehouseID AND B.KSCustomer_ID = C.KSCustomer_ID");
            sb.AppendLine("             INNER JOIN KS2_WarehouseShopConfig D ON C.WarehouseID = D.MainID AND C.KSCustomer_ID = D.KSCustomer_ID");
            sb.AppendLine("         WHERE ISNULL(D.IsPriorityDelivery,0)=1");
            sb.AppendLine("             AND EXISTS(SELECT 1 FROM [" + tbKSCustomer + "] WHERE KSCustomer_ID=B.KSCustomer_ID)");
            sb.AppendLine("             AND EXISTS(SELECT 1 FROM KS2_Customer kc WHERE b.KSCustomer_ID = kc.KSCustomer_ID AND kc.PlatformID = 45) ");

            // This ORDER BY sorts the whole union, bound rows first and then priority rows.
            // SortStockListForMultiStore depends on that order.
            sb.AppendLine(" Order By A.IsBind Desc,A.IsPriorityDelivery Desc");
            using (DbCommand dbcmd = db.GetSqlStringCommand(sb.ToString()))
            {
                dbcmd.Connection = conn;
                DataSet dt = db.ExecuteDataSet(dbcmd);
                return dt.Tables[0];
            }
        }

        /// <summary>
        /// 自动派单获取客户默认的仓库
        /// </summary>
        /// <param name="db"></param>
        /// <param name="conn"></param>
        /// <param name="sb"></param>
        /// <param name="tbKSCustomer"></param>
        /// <returns></returns>
        private DataTable GetDefaultWarehouse(Database db, DbConnection conn, StringBuilder sb, string tbKSCustomer)
        {
            // One row per shop with its default warehouse, matched against warehouse stocks in
            // GetOrderStockList.
            sb.Length = 0;
            sb.AppendLine("SELECT A.KSCustomer_ID,A.Warehouse_No");
            sb.AppendLine(" FROM KS2_Customer A ");
            sb.AppendLine(" WHERE EXISTS(SELECT 1 FROM [" + tbKSCustomer + "] B WHERE A.KSCustomer_ID=B.KSCustomer_ID)");
            using (DbCommand dbcmd = db.GetSqlStringCommand(sb.ToString()))
            {
                dbcmd.Connection = conn;
                DataSet dt = db.ExecuteDataSet(dbcmd);
                return dt.Tables[0];
            }
        }

        private void FillStockIDForMultiStore(IDictionary<string, IDictionary<string, List<string>>> dicKSCustomerID, IDictionary<string, IDictionary<string, List<string>>> dicKSWarehouseNO, DataTable dt)
        {
            // Builds shop, then online store, then stock ID lists. Called once for multi-store
            // rows and once for chain rows, so entries from both add to the same lists.
            string KSCustomer_ID;
            int Type;
            string StockID;
            string StoreID;
            var query = from r in dt.AsEnumerable()
                        group r by ConvertService.ConvertToString(r["KSCustomer_ID"]) into g
                        select g;
            if (query == null) return;
            foreach (var rg in query)
            {
                KSCustomer_ID = rg.Key;
                // Rows with no shop ID are skipped.
                if (string.IsNullOrEmpty(KSCustomer_ID)) continue;

                DataTable dtTemp = rg.CopyToDataTable();
                foreach (DataRow dr in dtTemp.Rows)
                {
                    Type = ConvertService.ConvertToInt(dr["Type"]);
                    StockID = ConvertService.ConvertToString(dr["StockID"]).Trim();
                    StoreID = ConvertService.ConvertToString(dr["StoreID"]).Trim();
                    // Type 1 goes to the store dictionary and any other type to the warehouse
                    // dictionary.
                    if (Type == 1)//1：配货单位,2：仓库
                    {
                        if (!dicKSCustomerID.ContainsKey(KSCustomer_ID))
                            dicKSCustomerID.Add(KSCustomer_ID, new Dictionary<string, List<string>>());

                        if (!dicKSCustomerID[KSCustomer_ID].ContainsKey(StoreID))
                        {
                            dicKSCustomerID[KSCustomer_ID].Add(StoreID, new List<string>());
                            dicKSCustomerID[KSCustomer_ID][StoreID].Add(StockID);
                        }
                        else
                            dicKSCustomerID[KSCustomer_ID][StoreID].Add(StockID);
                    }
                    else
                    {
                        if (!dicKSWarehouseNO.ContainsKey(KSCustomer_ID))
                            dicKSWarehouseNO.Add(KSCustomer_ID, new Dictionary<string, List<string>>());
                        if (!dicKSWarehouseNO[KSCustomer_ID].ContainsKey(StoreID))
                        {
                            dicKSWarehouseNO[KSCustomer_ID].Add(StoreID, new List<string>());
                            dicKSWarehouseNO[KSCustomer_ID][StoreID].Add(StockID);
                        }
                        else
                            dicKSWarehouseNO[KSCustomer_ID][StoreID].Add(StockID);

                    }
                }
            }
        }

        private List<Stock> SortStockListForMultiStore(List<Stock> orderStockList, RetailOrder order)
        {
            // Changes the given list and returns it. Only stocks already among the candidates can
            // move, so a bound stock without the needed goods stays out. SortingNum is not
            // renumbered, so plans still report the configured rank.
            if (_dtStoreStockRangePriorityDelivery != null && _dtStoreStockRangePriorityDelivery.Rows.Count > 0)
            {
                var drs = _dtStoreStockRangePriorityDelivery.Select("KSCustomer_ID='" + order.KSCustomer_ID + "' AND StoreID='" + order.OnlineArea_ID + "'");
                if (drs != null && drs.Length > 0)
                {
                    string stockid = "";
                    int stocktype = 0;
                    foreach (DataRow dr in Enumerable.Reverse(drs))
                    {
                        stockid = ConvertService.ConvertToString(dr["StockID"]);
                        stocktype = ConvertService.ConvertToInt(dr["Type"]);
                        // Each matching bound or priority stock moves to the front. The rows are
                        // walked in reverse, so the SQL sort order of the rows (bind, then
                        // priority, descending) is kept here.
                        Stock stockC = orderStockList.Find(a => a.StockID == stockid && a.StockType == stocktype);
                        if (stockC == null) continue;
                        orderStockList.Remove(stockC);
                        orderStockList.Insert(0, stockC);
                    }

                }
            }
            return orderStockList;
        }


        private void SaveSoringStock(List<SortingStockGoods> lstSoringStock)
        {
            // Nothing is written when no quantity was taken.
            if (lstSoringStock == null || lstSoringStock.Count <= 0) return;
            StringBuilder sb = new StringBuilder();
            Database db = DatabaseService.NewDatabase();
            try
            {
                using (DbConnection dbc = db.CreateConnection())
                {
                    dbc.Open();
                    string _tableName = "";
                    // The records are turned into a DataTable and uploaded to a temporary table on
                    // this connection.
                    object[] objs = lstSoringStock.ToArray();
                    DataTable dt = UstomConvert.ObjsToDateTable(objs);
                    _tableName = Tool.DataTableToSqlTmpTable(db, dbc, dt);
                    sb.Length = 0;
                    // The first save creates a table with a new GUID-based name and keeps that
                    // name on this instance, so a later save from the same instance appends to it.
                    if (string.IsNullOrWhiteSpace(this.SoringStockTable))
                    {
                        this.SoringStockTable = "KsSoringStock" + Guid.NewGuid().ToString().Replace("-", "");
                        sb.AppendLine(" SELECT A.StockType, A.StockID, A.Goods_No, A.ColorID, A.Long, A.Size, A.Quantity ");
                        sb.AppendLine(" INTO [" + this.SoringStockTable + "] ");
                        sb.AppendLine(" FROM [" + _tableName + "] A");
                    }
                    else
                    {
                        // The column list matches the SELECT INTO above, so appended rows line up.
                        sb.AppendLine(" INSERT INTO [" + this.SoringStockTable + "] (StockType, StockID, Goods_No, ColorID, Long, Size, Quantity) ");
                        sb.AppendLine(" SELECT A.StockType, A.StockID, A.Goods_No, A.ColorID, A.Long, A.Size, A.Quantity ");
                        sb.AppendLine(" FROM [" + _tableName + "] A");
                    }
                    using (DbCommand dbc1 = db.GetSqlStringCommand(sb.ToString()))
                    {
                        dbc1.Connection = dbc;
                        db.AddInParameter(dbc1, "KSCustomer_ID", DbType.AnsiString, this._kS_CustomerID);
                        Tool.ExecuteNonQueryForLog(dbc1);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Instance.SaveLog("KS2_RetailOrderSorting(SaveSoringStock)", ex, sb.ToString());
                throw;
            }

        }

        private List<RetailOrder> SortRetailOrderList(List<RetailOrder> retailOrderList)
        {
            // No modes configured: the orders keep their query order, and SortingNum is not set.
            if (_retailOrderSortingModes == null || _retailOrderSortingModes.Length == 0) return retailOrderList;
            // A constant first key, so every configured mode can be added with ThenBy. The sort is
            // stable, so ties keep their query order.
            IOrderedEnumerable<RetailOrder> orderedEnumerable = retailOrderList.OrderBy(m => 0);
            foreach (RetailOrderSortingMode sortingMode in _retailOrderSortingModes)
            {
                switch (sortingMode)
                {
                    case RetailOrderSortingMode.SingleQuantity:
                        // Helper fields are set at once by ForEach, before the ordered enumerable
                        // is run below.
                        retailOrderList.ForEach(m => m.SingleQuantity = m.RetailOrderGoodsList.Sum(g => g.Quantity) == 1 ? 1 : 0);
                        orderedEnumerable = orderedEnumerable.ThenByDescending(m => m.SingleQuantity);
                        break;
                    case RetailOrderSortingMode.SingleGoods:
                        retailOrderList.ForEach(m => m.SingleGoods = m.RetailOrderGoodsList.Count == 1 ? 1 : 0);
                        orderedEnumerable = orderedEnumerable.ThenByDescending(m => m.SingleGoods);
                        break;
                    case RetailOrderSortingMode.RetailOrderDate:
                        orderedEnumerable = orderedEnumerable.ThenBy(m => m.RetailOrderDate);
                        break;
                    case RetailOrderSortingMode.PayTime:
                        orderedEnumerable = orderedEnumerable.ThenBy(m => m.PayTime);
                        break;
                    case RetailOrderSortingMode.Priority:
                        orderedEnumerable = orderedEnumerable.ThenByDescending(m => m.Priority);
                        break;
                    case RetailOrderSortingMode.Presell:
                        // The same 0/1 flag is set for Presell and NoPresell; only the sort
                        // direction differs.
                        retailOrderList.ForEach(m => m.IsPresell = m.RetailOrderGoodsList.Exists(g => g.IsPresell == 1) ? 0 : 1);
                        orderedEnumerable = orderedEnumerable.ThenByDescending(m => m.IsPresell);
                        break;
                    case RetailOrderSortingMode.NoPresell:
                        retailOrderList.ForEach(m => m.IsPresell = m.RetailOrderGoodsList.Exists(g => g.IsPresell == 1) ? 0 : 1);
                        orderedEnumerable = orderedEnumerable.ThenBy(m => m.IsPresell);
                        break;
                    case RetailOrderSortingMode.SortingRetailOrderGeneratePurchaseFirst:
                        orderedEnumerable = orderedEnumerable.ThenBy(m => m.GeneratePurchaseDateTime);
                        break;
                }
            }
            // Numbers the orders 1, 2, 3 and so on in their final order.
            int sortingNum = 1;
            foreach (RetailOrder retailOrder in orderedEnumerable)
            {
                retailOrder.SortingNum = sortingNum;
                sortingNum++;
            }
            // Runs the sort again to build the list; it holds the same objects, already numbered.
            return orderedEnumerable.ToList();
        }

        private List<Stock> SortStockList(List<Stock> stockList, RetailOrder order)
        {
            // No modes configured: the candidates keep their list order and their SortingNum stays
            // as copied.
            if (_stockSortingModes == null || _stockSortingModes.Length == 0) return stockList;
            // Fewer non-permanent refusals always come first, ahead of every configured key.
            IOrderedEnumerable<Stock> orderedEnumerable = stockList.OrderBy(m => m.RefuseQuantity);
            foreach (StockSortingMode sortingMode in _stockSortingModes)
            {
                switch (sortingMode)
                {
                    case StockSortingMode.JuridicalPersonPriority:
                        orderedEnumerable = orderedEnumerable.ThenByDescending(m => m.IsJuridicalPerson);
                        break;
                    case StockSortingMode.WarehousePriority:
                        // Descending StockType puts warehouses (2) ahead of stores (1).
                        orderedEnumerable = orderedEnumerable.ThenByDescending(m => m.StockType);
                        break;
                    case StockSortingMode.MinDistancePriority:
                        orderedEnumerable = orderedEnumerable.ThenBy(m => m.Distance);
                        break;
                    case StockSortingMode.CustomerLevelAndDailyOrderQtyPriority:
                        // Leveled stores rank by Level ascending, and everything else gets 999 and
                        // falls after them; ties go to the larger daily surplus. Example: store
                        // level 1, store level 2, then a warehouse.
                        orderedEnumerable = orderedEnumerable.ThenBy(m => (m.Level > 0 && m.StockType == 1) ? m.Level : 999);
                        orderedEnumerable = orderedEnumerable.ThenByDescending(m => m.DailySurplusOrderQty);
                        break;
                    case StockSortingMode.WarehouseLevelPriority:
                        orderedEnumerable = orderedEnumerable.ThenBy(m => (m.Level > 0 && m.StockType == 2) ? m.Level : 999);
                        break;
                    case StockSortingMode.StockQuantityPriority:
                        // Total stock of the order's SKUs at this stock, largest first. The match
                        // here compares the SKU strings exactly, with case.
                        orderedEnumerable = orderedEnumerable.ThenByDescending(
                            m => m.StockGoodsList.Where(g => order.RetailOrderGoodsList.Exists(
                                og => og.Goods_No == g.Goods_No && og.ColorID == g.ColorID && og.Long == g.Long && og.Size == g.Size)).ToList().Sum(gs => gs.Quantity)
                        );
                        break;
                    case StockSortingMode.DefaultWarehousePriority:
                        orderedEnumerable = orderedEnumerable.ThenByDescending(m => m.DefauleWarehouse);
                        break;
                    case StockSortingMode.DistancePriorityBySameArea:
                        orderedEnumerable = orderedEnumerable.ThenByDescending(m => m.DistancePriorityBySameArea);
                        break;
                }
            }
            // Writes each copy's rank, which becomes AllocateSolution.SortingNum through
            // FillAllocateSolution.
            int sortingNum = 1;
            foreach (Stock stock in orderedEnumerable)
            {
                stock.SortingNum = sortingNum;
                sortingNum++;
            }
            return orderedEnumerable.ToList();
        }





        /// <summary>
        /// 根据省市区获取经纬度,返回值 true:成功，false:失败
        /// </summary>
        public bool GetPosition(string strProvince, string strCity, string strDistrict, out double lon, out double lat)
        {
            // Both outputs start at 0 and stay 0 on failure.
            lon = 0;
            lat = 0;
            // The main area table is tried first; the exception table is tried only when the main
            // one finds no row.
            DataRow drFind = GetPositionDataRow(strProvince, strCity, strDistrict, this._dtKS2_Area);
            if (drFind == null)
            {
                if (this._dtKS2_Area_Exception != null)
                {
                    drFind = GetPositionDataRow(strProvince, strCity, strDistrict, this._dtKS2_Area_Exception);
                }
                if (drFind == null)
                {
                    return false;
                }
            }
            // A blank or NULL coordinate reads as 0.
            lon = (drFind["Longitude"] != DBNull.Value && !string.IsNullOrWhiteSpace(drFind["Longitude"].ToString())) ? Convert.ToDouble(drFind["Longitude"]) : 0;
            lat = (drFind["Latitude"] != DBNull.Value && !string.IsNullOrWhiteSpace(drFind["Latitude"].ToString())) ? Convert.ToDouble(drFind["Latitude"]) : 0;

            // 0 counts as missing, so a row without coordinates fails the lookup rather than
            // placing the stock at 0.
            if (lon == 0 || lat == 0)
            {
                return false;
            }
            return true;
        }
        private DataRow GetPositionDataRow(string strProvince, string strCity, string strDistrict, DataTable dtArea)
        {
            // Matches by names: a Type 3 row named as the province, its Type 4 child named as the
            // city, and that city's Type 5 child named as the district.
            var query = dtArea.AsEnumerable();
            // A blank district accepts any district of the city and takes the first one found, so
            // the coordinates are district-level but arbitrary.
            DataRow drFind = query
                            .Join(query, Province => new { ID = Province["ID"].ToString(), Type = "4" },
                            City => new { ID = City["ParentID"].ToString(), Type = City["Type"].ToString() },
                            (Province, City) => new { Province = Province, City = City })
                            .Join(query, a => new { ID = a.City["ID"].ToString(), Type = "5" },
                            District => new { ID = District["ParentID"].ToString(), Type = District["Type"].ToString() },
                            (a, District) => new { Province = a.Province, City = a.City, District = District })
                            .Where(a => a.Province["Name"].ToString() == strProvince && Torvoza.Core.ConvertService.ConvertToInt(a.Province["Type"]) == 3
                                && a.City["Name"].ToString() == strCity && (a.District["Name"].ToString() == strDistrict || string.IsNullOrWhiteSpace(strDistrict)))
                            .Select(a => a.District)
                            .FirstOrDefault();

            // No district match: the city row is used, if a city was given.
            if (drFind == null && !string.IsNullOrWhiteSpace(strCity))//地址匹配不到先城市级别
            {
                drFind = query
                            .Join(query, Province => new { ID = Province["ID"].ToString(), Type = "4" },
                            City => new { ID = City["ParentID"].ToString(), Type = City["Type"].ToString() },
                            (Province, City) => new { Province = Province, City = City })
                            .Where(a => a.Province["Name"].ToString() == strProvince && Torvoza.Core.ConvertService.ConvertToInt(a.Province["Type"]) == 3
                                && a.City["Name"].ToString() == strCity)
                            .Select(a => a.City)
                            .FirstOrDefault();

            }
            // Still nothing: the province row is used, so coordinates may be only province-level.
            if (drFind == null)//如果还是匹配不到的话匹配省级地址
            {
                drFind = query.Where(Province => Province["Name"].ToString() == strProvince && Torvoza.Core.ConvertService.ConvertToInt(Province["Type"]) == 3).FirstOrDefault();
            }
            return drFind;

        }

        /// <summary>
        /// 角度换算弧度
        /// </summary>
        private double Rad(double d)
        {
            // Converts degrees to radians for the trigonometric functions.
            return d * Math.PI / 180.0;
        }

        /// <summary>
        /// 两地距离换算
        /// </summary>
        public double GetDistance(double lonA, double latA, double lonB, double latB)
        {
            // Great-circle distance by the spherical law of cosines, in kilometres given the
            // radius below. Example: two equator points 1 degree of longitude apart give about
            // 111.3195.
            double radLat1 = Rad(latA);
            double radLat2 = Rad(latB);
            double a = Rad(lonA - lonB);
            double b = Math.Sin(radLat1) * Math.Sin(radLat2) + Math.Cos(radLat1) * Math.Cos(radLat2) * Math.Cos(a);
            // Rounded to 4 decimals with banker's rounding.
            return Math.Round(_earthRadius * Math.Acos(b), 4, MidpointRounding.ToEven);  //保留小数点后4位

        }
        //地球半径
        private readonly double _earthRadius = 6378.137;
    }
}
