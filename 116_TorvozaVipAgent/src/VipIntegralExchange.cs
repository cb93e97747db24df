/*
 * Wraps points-exchange operations on the warehouse web service client: lookup by tokenCoilID or
 * VIP, delete, save, find, post, coupon listing and import checks. Each method fetches the client
 * anew with Service.GetWarehouseService and passes its arguments straight through. Save, Find,
 * CheckImportData and Import compress DataSets with RegentZip CompressDS. FindByPageIndex and
 * FindCount use ZipService.CompressFromDataSet instead. Byte results are unpacked with the library
 * that packed the request.
 */
using System.Data;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

using RegentZip;

using Torvoza.Core;

using Torvoza.Com.Agent;
using Torvoza.General.Agent;

namespace Torvoza.Vip.Agent
{
    /// <summary>
    /// Calls go through the web service from GetWarehouseService rather than by name, and compression
    /// differs per method, so each must keep the format its server method decodes.
    /// </summary>
    public class VipIntegralExchange
    {
        /// <summary>
        /// 根据礼券ID查询会员积分兑换信息
        /// </summary>
        public static DataTable SelectByTokenCoilID(string tokenCoilID)
        {
            // No client is cached; each call obtains it again through GetWarehouseService.
            return Service.GetWarehouseService().VipIntegralExchangeSelectByTokenCoilID(tokenCoilID);
        }

        /// <summary>
        /// 根据VIP查询会员积分兑换信息
        /// </summary>
        public static DataTable SelectByVIP(string vip)
        {
            return Service.GetWarehouseService().VipIntegralExchangeSelectByVIP(vip);
        }

        /// <summary>
        /// 根据VIP删除会员积分兑换信息
        /// </summary>
        public static int DeleteByVIP(string vip,string userNo)
        {
            return Service.GetWarehouseService().VipIntegralExchangeDeleteByVIP(vip,userNo);
        }

        /// <summary>
        /// 根据礼券ID删除会员积分兑换信息
        /// </summary>
        public static int DeleteByTokenCoilID(string tokenCoilID, string userNo)
        {
            return Service.GetWarehouseService().VipIntegralExchangeDeleteByTokenCoilID(tokenCoilID,userNo);
        }

        /// <summary>
        /// 保存会员积分兑换信息
        /// </summary>
        public static void Save(DataSet ds, bool isModify, string userNo)
        {
            Service.GetWarehouseService().VipIntegralExchangeSave(RegentZip.ZIP.CompressDS(ds),isModify,userNo);
        }

        /// <summary>
        /// 查询符合条件的不分页列表
        /// </summary>
        public static DataTable Find(DataSet dsFindCondition)
        {
            // Find sends RegentZip-compressed conditions but gets a DataTable back directly,
            // unlike FindByPageIndex, which receives bytes.
            return Service.GetWarehouseService().VipIntegralExchangeFind(RegentZip.ZIP.CompressDS(dsFindCondition));
        }

        /// <summary>
        /// 查询符合条件的分页列表
        /// </summary>
        public static DataTable FindByPageIndex(DataSet dsFindCondition, int pageIndex, int pageSize)
        {
            // Conditions here are packed with ZipService.CompressFromDataSet, and the paged result
            // comes back as bytes decoded with ZipService.Decompress2DataSet.
            byte[] comDs = Torvoza.Core.ZipService.CompressFromDataSet(dsFindCondition);

            byte[] retDs = Service.GetWarehouseService().VipIntegralExchangeFindByPageIndex(comDs, pageIndex, pageSize);

            // Only the first table of the decoded set is returned; a set with no tables makes this
            // indexer throw.
            return ZipService.Decompress2DataSet(retDs).Tables[0];
        }

        /// <summary>
        /// 查询符合条件的记录数
        /// </summary>
        public static int FindCount(DataSet dsFindCondition)
        {
            byte[] comDs = Torvoza.Core.ZipService.CompressFromDataSet(dsFindCondition);
            // The count is returned exactly as the service gives it, with no unpacking.
            return Service.GetWarehouseService().VipIntegralExchangeFindCount(comDs);
        }


        /// <summary>
        /// 赠发礼券,同时扣除相应会员的积分
        /// </summary>
        public static int Post(string tokenCoilID, string userNo)
        {
            return Service.GetWarehouseService().VipIntegralExchangePost(tokenCoilID,userNo);
        }

        /// <summary>
        /// 查询礼券信息 
        /// </summary>
        public static DataTable GetTokenCoilList()
        {
            return Service.GetWarehouseService().VipIntegralExchangeGetTokenCoilList();
        }

        /// <summary>
        /// 判断指定礼券ID的记录 是否存在
        /// </summary>
        public static bool IsExists(string tokenCoilID)
        {
            return Service.GetWarehouseService().VipIntegralExchangeIsExists(tokenCoilID);
        }

        /// <summary>
        /// 导入前数据检查
        /// </summary>
        public static DataSet CheckImportData(DataSet ds)
        {
            // A null input is sent as a null byte array instead of being passed to CompressDS.
            byte[] comDs = null;
            if (ds != null)
                comDs = RegentZip.ZIP.CompressDS(ds);

            byte[] retDs = Service.GetWarehouseService().VipIntegralExchangeCheckImportData(comDs);

            // The checked data comes back compressed and is unpacked with RegentZip DecompressDS,
            // matching the compressor used on the way out.
            return RegentZip.ZIP.DecompressDS(retDs);
        }

        /// <summary>
        /// 导入会员积分兑换信息,保存到数据库
        /// </summary>
        public static void Import(DataSet ds, string userNo)
        {
            // Unlike CheckImportData, this passes ds to CompressDS whatever its value.
            Service.GetWarehouseService().VipIntegralExchangeImport(RegentZip.ZIP.CompressDS(ds), userNo);
        }
    }
}
