/*
 * Finds, saves and deletes default logistics settings per warehouse through the Kingshop proxy.
 * Find and Save compress their DataSet with ZipService before sending, and Find decompresses the
 * byte reply into a DataSet; DeleteByID sends only the warehouse number.
 */
using System.Data;
using Torvoza.Kingshop.Agent.RegentKingshop;
using Torvoza.Core;

namespace Torvoza.Kingshop.Agent
{
    public class KS2_WarehouseDefaultLogistics
    {
        /// <summary>
        /// 根据WarehouseNo查找
        /// </summary>
        public static DataSet Find(DataSet dsFind)
        {
            byte[] data_C = ZipService.CompressFromDataSet(dsFind);
            byte[] data = Service.GetKingshopService().KS2_WarehouseDefaultLogisticsFind(data_C);
            return ZipService.Decompress2DataSet(data);
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        public static void Save(DataSet dsData, string UserNo)
        {
            byte[] data_C = ZipService.CompressFromDataSet(dsData);
            // Void; any value the proxy call returns is not passed on.
            Service.GetKingshopService().KS2_WarehouseDefaultLogisticsSave(data_C, UserNo);
        }

        /// <summary>
        /// 根据仓库编号删除
        /// </summary>
        /// <param name="Warehouse_No">仓库编号</param>
        public static void DeleteByID(string Warehouse_No)
        {
            Service.GetKingshopService().KS2_WarehouseDefaultLogisticsDeleteByID(Warehouse_No);
        }
    }
}
