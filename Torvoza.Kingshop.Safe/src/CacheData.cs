using System.Collections.Generic;
using System.Data;

namespace Torvoza.Kingshop
{
    /// <summary>
    /// 网店基础资料缓存: the Kingshop tables that the order forms read often, each fetched from the
    /// server once per process (Generic.GetTableData) and shared.
    /// </summary>
    public partial class CacheData
    {
        private static readonly Dictionary<string, DataTable> tables = new Dictionary<string, DataTable>();

        private static DataTable Table(string tableName)
        {
            lock (tables)
            {
                DataTable table;
                if (!tables.TryGetValue(tableName, out table))
                    tables[tableName] = table = Torvoza.Fgs.Agent.Generic.GetTableData(tableName);
                return table;
            }
        }

        /// <summary>地区 (ID, ParentID, Name, Type: 3 省, 4 市, 5 区)</summary>
        public static DataTable DtKS2_Area { get { return Table("KS2_Area"); } }

        /// <summary>省: the areas of Type 3</summary>
        public static DataSet DSKS2_State
        {
            get
            {
                DataTable states = DtKS2_Area.Clone();
                foreach (DataRow row in DtKS2_Area.Select("Type = 3"))
                    states.ImportRow(row);
                DataSet ds = new DataSet();
                ds.Tables.Add(states);
                return ds;
            }
        }

        /// <summary>电商渠道 (KSCustomer_ID, SellerNo ...)</summary>
        public static DataTable DtKSCustomer { get { return Table("KS2_Customer"); } }

        /// <summary>电商渠道, as the channel pickers take it</summary>
        public static DataSet DsKS2_Seller { get { return DtKSCustomer.DataSet; } }

        /// <summary>订单状态 (ID, Status)</summary>
        public static DataSet DSKS2_OrderStatus { get { return Table("KS2_OrderStatus").DataSet; } }

        /// <summary>物流公司 (LogisticsID, LogisticsName)</summary>
        public static DataTable DtKS2_Logistics { get { return Table("KS2_Logistics"); } }

        /// <summary>快递产品 (ProductCode ...)</summary>
        public static DataTable DtKS2_ProductCode { get { return Table("KS2_ProductCode"); } }

        /// <summary>内部代码 (ID, Type, Data): 发票类型 (InvoiceType), 贺卡类型 (NoteType) ...</summary>
        public static DataTable DtKS2_Internal { get { return Table("KS2_Internal"); } }

        /// <summary>电子面单类型 (ID, EExpressType)</summary>
        public static DataTable DTKS2_EExpressType { get { return Table("KS2_EExpressType"); } }
    }
}

namespace Torvoza.Kingshop.Safe
{
    /// <summary>The cache under the name that the order form gives it beside the safe logs.</summary>
    public class CacheData : Torvoza.Kingshop.CacheData
    {
    }
}
