/*
 * Holds the settings that describe one bill: its DataSet, the names of its main, goods-detail and
 * size-detail tables and their key fields. It also carries a parallel set of SS-prefixed table and
 * field names beside the IsHasSS flag, plus flags and extra column lists for callers to read. It
 * has no behaviour of its own beyond defaulting CustomerID.
 */
using System.Data;
using System.Collections.Generic;
using Torvoza.Core;

namespace Torvoza.Eip
{
    public class BillInfo
    {
        private string customerID = null;
        public DataSet DsMain { get; set; }
        public string MainTableName { get; set; }
        public string GoodsDetailTableName { get; set; }
        public string SizeDetailTableName { get; set; }
        public string BillIDFieldName { get; set; }
        public string BillDateFieldName { get; set; }
        public string GoodsDetailIDFieldName { get; set; }
        public string BillCaption { get; set; }
        public string BillID { get; set; }
        public bool HasLocation { get; set; }
        public string SSGoodsDetailTableName { get; set; }
        public string SSSizeDetailTableName { get; set; }
        public string SSGoodsDetailIDFieldName { get; set; }
        public bool IsHasSS { get; set; }
        public bool IsAllowMinusNumber { get; set; }
        public Dictionary<string, string> AddDisplayColumns { get; set; }
        public string BillPriceFieldName { get; set; }
        /// <summary>
        /// Reads as an empty string when unset or set to null, though the backing field itself
        /// stays null.
        /// </summary>
        public string CustomerID { get { return customerID == null ? "" : customerID; } set { customerID = value; } }
        public bool IsCheckBuyoutDelivery { get; set; }
        public bool IsCheckNotCalcStockGoods { get; set; }
        public bool IsHideBalancePrice { get; set; }
        public List<HiddenColumns> AddHiddenColumns { get; set; }
        /// <summary>
        /// A struct, so elements read from AddHiddenColumns are copies; changing one means writing
        /// a new value back into the list.
        /// </summary>
        public struct HiddenColumns
        {
            public string Caption { get; set; }
            public string Caption2 { get; set; }
            public string Name { get; set; }
        }
    }
}
