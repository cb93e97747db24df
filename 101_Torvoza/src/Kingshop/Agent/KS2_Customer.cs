namespace Torvoza.Kingshop.Agent
{
    using System.Data;
    using Torvoza.Core;

    /// <summary>
    /// 电商渠道 (网店) 的取数与保存, through the Kingshop web service's KS2_Customer methods
    /// </summary>
    public class KS2_Customer
    {
        public static DataSet Find(DataSet dsFilter)
        {
            return ZipService.Decompress2DataSet(Service.GetKingshopService().KS2_CustomerFind(ZipService.CompressFromDataSet(dsFilter)));
        }

        public static DataSet SelectByID(string ksCustomerID)
        {
            return ZipService.Decompress2DataSet(Service.GetKingshopService().KS2_CustomerSelectByID(ksCustomerID));
        }

        public static void Save(DataSet ds, bool isModify, string ksCustomerID, string userNo)
        {
            Service.GetKingshopService().KS2_CustomerSave(ZipService.CompressFromDataSet(ds), isModify, ksCustomerID, userNo);
        }

        public static void DeleteByID(string ksCustomerID, string userNo)
        {
            Service.GetKingshopService().KS2_CustomerDeleteByID(ksCustomerID, userNo);
        }

        /// <summary>
        /// 用户有权限的电商渠道 (of the shop's Kingshop version)
        /// </summary>
        public static ResultDataSet GetRightCustomerByPlatform(string userNo, int kingshopVersion, bool isAll)
        {
            return Service.GetResultDataSet("KS2_Customer.GetRightCustomerByPlatform", new { userNo = userNo, kingshopVersion = kingshopVersion, isAll = isAll });
        }

        /// <summary>
        /// 电商平台 (of the shop's Kingshop version)
        /// </summary>
        public static ResultDataSet GetPlatform(int kingshopVersion)
        {
            return Service.GetResultDataSet("KS2_Customer.GetPlatform", new { kingshopVersion = kingshopVersion });
        }
    }
}
