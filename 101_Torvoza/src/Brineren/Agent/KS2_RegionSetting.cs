/*
 * Region settings and cross-region settings are read, saved and deleted through stateless service
 * wrappers. ZipService packs DataSets on the way out and unpacks them on the way back.
 */
using System.Data;
using Torvoza.Core;

namespace Torvoza.Brineren.Agent
{
    public class KS2_RegionSetting
    {
        public static DataSet GetItem()
        {
            var data1 = Kingshop.Agent.Service.GetKingshopService().KS2_RegionSettingGetItem();

            return ZipService.Decompress2DataSet(data1);
        }

        /// <summary>
        /// itemID and type together select the settings, and DeleteRegionSetting takes the same
        /// pair.
        /// </summary>
        public static DataSet GetRegionSetting(string itemID, string type)
        {
            var data1 = Kingshop.Agent.Service.GetKingshopService().KS2_RegionSettingGetRegionSetting(itemID, type);

            return ZipService.Decompress2DataSet(data1);
        }

        /// <summary>
        /// The service's bool reply is returned unchanged. SaveCrossRegionSetting follows the same
        /// shape for the cross-region operation.
        /// </summary>
        public static bool SaveRegionSetting(DataSet dsRegionSetting)
        {
            var data1 = ZipService.CompressFromDataSet(dsRegionSetting);

            return Kingshop.Agent.Service.GetKingshopService().KS2_RegionSettingSaveRegionSetting(data1);
        }


        public static DataSet GetCrossRegionSetting()
        {
            var data1 = Kingshop.Agent.Service.GetKingshopService().KS2_RegionSettingGetCrossRegionSetting();

            return ZipService.Decompress2DataSet(data1);
        }

        public static bool SaveCrossRegionSetting(DataSet dsRegionSetting)
        {
            var data1 = ZipService.CompressFromDataSet(dsRegionSetting);

            return Kingshop.Agent.Service.GetKingshopService().KS2_RegionSettingSaveCrossRegionSetting(data1);
        }

        /// <summary>
        /// Nothing is returned, so the caller sees no count or status from the delete.
        /// </summary>
        public static void DeleteRegionSetting(string itemID, string type)
        {
            Kingshop.Agent.Service.GetKingshopService().KS2_RegionSettingDeleteRegionSetting(itemID, type);
        }
    }
}
