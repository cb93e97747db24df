/*
 * Checks, finds, saves and imports storage location data through the service. Each DataSet
 * argument is packed with RegentZip.ZIP.CompressDS when it is not null and sent as null otherwise.
 * CheckData and Find unpack the reply and give null for a null reply; Save and ImportData return
 * nothing. CheckData returns the service's check result, and no call here requires it to run
 * before Save or ImportData.
 */
using System.Data;
using RegentZip;

namespace Torvoza.Fgs.Agent
{
    public class Location
    {
        /// <summary>
        /// 数据检查
        /// </summary>
        /// <param name="dsLocation">数据集</param>
        /// <returns>
        /// table[0]   库位表检查异常数据
        /// columns:Warehouse_No:仓库编号,Area_No:区域编号,Row_No:横架编号,Col_No:纵架编号,
        ///         Level_No:层编号,Location_KeyWord:线索地址,Location_No:完整库位编号,
        ///         Operate:操作方法.
        /// table[1]   重复的主键库存数据,已经存在的库存数据，操作方法可以使用修改实现。
        /// colums:Warehouse_No:仓库编号,Location_KeyWord:库位线索地址,Region_ID:货品编号,
        ///        PatchNo【”非空“】:批次,IndependentCode【”非空“】:独立码,Supply_No【”非空“】:供应商,
        ///        CountFrom:当前物品库位的起始数量,CountTo:当前货物需要处理的数量,
        ///        location_No修改后的库位编号,location_NoChanged:现实存的库位编号</returns>
        public static DataSet CheckData(DataSet dsLocation)
        {
            byte[] zippedRetailShippingBoxesReqStream = null;
            if (dsLocation != null)
                zippedRetailShippingBoxesReqStream = ZIP.CompressDS(dsLocation);
            // The packed location set goes to LocationCheckData, and the check output comes back
            // as the reply.
            byte[] returnValue = Service.GetFgsService().LocationCheckData(zippedRetailShippingBoxesReqStream);
            // A null reply returns null; any other reply is unpacked into the result set.
            if (returnValue == null)
                return null;
            else
                return RegentZip.ZIP.DecompressDS(returnValue);
        }

        /// <summary>
        /// 根据条件，查询库位
        /// </summary>
        /// <param name="dsFindCondition">条件</param>
        /// <returns>库位数据</returns>
        public static DataSet Find(DataSet dsFindCondition)
        {
            // The fully qualified RegentZip.ZIP.CompressDS is the same method that other lines
            // reach as ZIP.CompressDS through the using directive.
            byte[] zippedReqStream = null;
            if (dsFindCondition != null)
                zippedReqStream = RegentZip.ZIP.CompressDS(dsFindCondition);
            byte[] zippedAckStream = Service.GetFgsService().LocationFind(zippedReqStream);
            if (zippedAckStream == null)
                return null;
            else
                return RegentZip.ZIP.DecompressDS(zippedAckStream);
        }

        /// <summary>
        /// 保存库位主数据
        /// </summary>
        /// <param name="dsData">数据集</param>

        public static void Save(DataSet dsData)
        {
            byte[] zippedRetailShippingBoxesReqStream = null;
            if (dsData != null)
                zippedRetailShippingBoxesReqStream = ZIP.CompressDS(dsData);
            // Save sends only the packed data, with no user or flags.
            Service.GetFgsService().LocationSave(zippedRetailShippingBoxesReqStream);
        }

        /// <summary>
        /// 导入库位信息
        /// </summary>
        /// <param name="dsData">导入库位信息</param>
        /// <param name="IsDeleteAll">当为True时，删除以前所有库位信息</param>
        /// <param name="IsDeletePrimary">当为True时,删除以前库存信息</param>
        public static void ImportData(DataSet dsData, bool IsDeleteAll, bool IsDeletePrimary)
        {
            byte[] zippedRetailShippingBoxesReqStream = null;
            if (dsData != null)
                zippedRetailShippingBoxesReqStream = ZIP.CompressDS(dsData);
            // The two delete flags go as plain booleans after the packed data, and this wrapper
            // applies neither of them itself.
            Service.GetFgsService().LocationImportData(zippedRetailShippingBoxesReqStream, IsDeleteAll, IsDeletePrimary);
        }
    }
}
