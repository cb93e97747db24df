/*
 * Settings, category levels, goods and warehouses for the JingDong cloud link are moved through
 * stateless wrappers around service operations prefixed KS2_JingDongCloud. Outgoing DataSets are
 * compressed with ZipService.CompressFromDataSet, while Save sends a DataTable through
 * CompressFromDataTable instead. Every DataSet reply is decompressed before it is returned.
 * SaveJDSetting, DeleteJDGoods and SaveJDIsvWarehouseNo hand back the service's int unchanged,
 * while the download, upload, Save and DeleteByID calls return nothing to the caller.
 */
using System.Data;
using Torvoza.Core;
using Torvoza.Common.Dal;

namespace Torvoza.Brineren.Agent
{
    /// <summary>
    /// 功能描述:京东云访问类
    /// 创建日期：2014-11-28 19:50:01
    /// </summary>
    public class KS2_JingDongCloud
    {
        /// <summary>
        /// The int reply is passed back unchanged, and its meaning is set by the service.
        /// </summary>
        public static int SaveJDSetting(DataSet dsKS2_JDSetting)
        {
            var data1 = ZipService.CompressFromDataSet(dsKS2_JDSetting);

            return Kingshop.Agent.Service.GetKingshopService().KS2_JingDongCloudSaveJDSetting(data1);
        }
        public static DataSet GetJDSetting()
        {
            var data1 = Kingshop.Agent.Service.GetKingshopService().KS2_JingDongCloudGetJDSetting();

            return ZipService.Decompress2DataSet(data1);
        }
        public static DataSet GetJDSettingByKey(string Key)
        {
            var data1 = Kingshop.Agent.Service.GetKingshopService().KS2_JingDongCloudGetJDSettingByKey(Key);

            return ZipService.Decompress2DataSet(data1);
        }
        /// <summary>
        /// Takes no arguments and returns nothing. Reading categories needs a separate call to one
        /// of the three Get...LevelCategories methods, each a round trip of its own.
        /// </summary>
        public static void DownloadJDLevelCategories()
        {
            Kingshop.Agent.Service.GetKingshopService().KS2_JingDongCloudDownloadJDLevelCategories();
        }
        public static DataSet GetJDFirstLevelCategories()
        {
            var data1 = Kingshop.Agent.Service.GetKingshopService().KS2_JingDongCloudGetJDFirstLevelCategories();

            return ZipService.Decompress2DataSet(data1);
        }
        public static DataSet GetJDSecondLevelCategories()
        {
            var data1 = Kingshop.Agent.Service.GetKingshopService().KS2_JingDongCloudGetJDSecondLevelCategories();

            return ZipService.Decompress2DataSet(data1);
        }
        public static DataSet GetJDThirdLevelCategories()
        {
            var data1 = Kingshop.Agent.Service.GetKingshopService().KS2_JingDongCloudGetJDThirdLevelCategories();

            return ZipService.Decompress2DataSet(data1);
        }
        /// <summary>
        /// Barcodes go out compressed and the service's DataSet reply is unpacked, so this save
        /// also yields rows for the caller.
        /// </summary>
        public static DataSet SaveJDGoodsByBarCodes(DataSet dsBarCode)
        {
            var data1 = ZipService.CompressFromDataSet(dsBarCode);

            var data2 = Kingshop.Agent.Service.GetKingshopService().KS2_JingDongCloudSaveJDGoodsByBarCodes(data1);

            return ZipService.Decompress2DataSet(data2);
        }
        public static int DeleteJDGoods(DataSet dsKS2_JDGoods)
        {
            var data1 = ZipService.CompressFromDataSet(dsKS2_JDGoods);

            return Kingshop.Agent.Service.GetKingshopService().KS2_JingDongCloudDeleteJDGoods(data1);
        }
        /// <summary>
        /// Only the compressed goods numbers are sent, and no reply is read.
        /// </summary>
        public static void UploadJDGoods(DataSet dsIsvGoodsNo)
        {
            var data1 = ZipService.CompressFromDataSet(dsIsvGoodsNo);

            Kingshop.Agent.Service.GetKingshopService().KS2_JingDongCloudUploadJDGoods(data1);
        }
        /// <summary>
        /// Both filters are sent as plain strings, category first and goods number second, to match
        /// the service signature.
        /// </summary>
        public static DataSet GetJDGoods(string ThirdCategoryNo, string IsvGoodsNo)
        {
            var data1 = Kingshop.Agent.Service.GetKingshopService().KS2_JingDongCloudGetJDGoods(ThirdCategoryNo, IsvGoodsNo);

            return ZipService.Decompress2DataSet(data1);
        }
        /// <summary>
        /// Takes no arguments and returns nothing, as DownloadJDLevelCategories does.
        /// </summary>
        public static void DownloadJDWarehouse()
        {
            Kingshop.Agent.Service.GetKingshopService().KS2_JingDongCloudDownloadJDWarehouse();
        }
        public static int SaveJDIsvWarehouseNo(DataSet dsKS2_JDWarehouse)
        {
            var data1 = ZipService.CompressFromDataSet(dsKS2_JDWarehouse);

            return Kingshop.Agent.Service.GetKingshopService().KS2_JingDongCloudSaveJDIsvWarehouseNo(data1);
        }
        public static DataSet GetJDWarehouse()
        {
            var data1 = Kingshop.Agent.Service.GetKingshopService().KS2_JingDongCloudGetJDWarehouse();

            return ZipService.Decompress2DataSet(data1);
        }
        /// <summary>
        /// The customer upload and the retail order upload below both take a whole DataSet,
        /// compress it and return nothing.
        /// </summary>
        public static void UploadKS2_Customer(DataSet dsKS2_Customer)
        {
            var data1 = ZipService.CompressFromDataSet(dsKS2_Customer);

            Kingshop.Agent.Service.GetKingshopService().KS2_JingDongCloudUploadKS2_Customer(data1);
        }
        public static void UploadKS2_RetailOrder(DataSet dsKS2_RetailOrder)
        {
            var data1 = ZipService.CompressFromDataSet(dsKS2_RetailOrder);

            Kingshop.Agent.Service.GetKingshopService().KS2_JingDongCloudUploadKS2_RetailOrder(data1);
        }
        public static DataSet Find(DataSet dsCondition)
        {
            var data1 = ZipService.CompressFromDataSet(dsCondition);

            var data2 = Kingshop.Agent.Service.GetKingshopService().KS2_JingDongCloudFind(data1);

            return ZipService.Decompress2DataSet(data2);
        }

        /// <summary>
        /// This is the only method here that takes a DataTable. It is compressed with
        /// CompressFromDataTable, so the caller need not wrap it in a DataSet.
        /// </summary>
        public static void Save(DataTable dt)
        {
            var data1 = ZipService.CompressFromDataTable(dt);

            Kingshop.Agent.Service.GetKingshopService().KS2_JingDongCloudSave(data1);
        }

        /// <summary>
        /// The ID is sent as a plain string, and nothing comes back.
        /// </summary>
        public static void DeleteByID(string Id)
        {
            Kingshop.Agent.Service.GetKingshopService().KS2_JingDongCloudDeleteById(Id);
        }

        /// <summary>
        /// Takes no filter, and the whole reply is decompressed into one DataSet.
        /// </summary>
        public static DataSet Select()
        {
            var data1 = Kingshop.Agent.Service.GetKingshopService().KS2_JingDongCloudSelect();

            return ZipService.Decompress2DataSet(data1);
        }
    }//end class
}
