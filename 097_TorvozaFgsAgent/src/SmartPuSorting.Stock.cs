using System;
using System.Data;

namespace Torvoza.Fgs.Agent
{
    public partial class SmartPuSorting
    {
        /// <summary>
        /// 获取入配分货数据集合, 只取该仓库有库存的货品 (stockWarehouse_no 为空时不限)
        /// </summary>
        public static DataSet SelectSortingData(DataSet data, string type, bool isOut, string stockWarehouse_no)
        {
            Byte[] retrunByte = Service.GetFgsService().SmartPuSortingSelectSortingDataByStock(RegentZip.ZIP.CompressDS(data), type, isOut, stockWarehouse_no);
            return retrunByte == null ? null : RegentZip.ZIP.DecompressDS(retrunByte);
        }

        /// <summary>
        /// 横排客户入配分货获取入配数据集合, hasStock 时只取缺货地点有库存的货品
        /// </summary>
        public static DataSet SelectSortingDataForCustomerHorizontal(string warehouse_no, DataSet data, bool hasStock)
        {
            Byte[] retrunByte = Service.GetFgsService().SmartPuSortingSelectSortingDataForCustomerHorizontalByStock(warehouse_no, RegentZip.ZIP.CompressDS(data), hasStock);
            return retrunByte == null ? null : RegentZip.ZIP.DecompressDS(retrunByte);
        }
    }
}
