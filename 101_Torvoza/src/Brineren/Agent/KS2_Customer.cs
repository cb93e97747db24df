/*
 * Customer records are read, saved, searched and deleted through static pass-through methods that
 * hold no state, so they can be called in any order. Outgoing DataSets are packed into bytes with
 * ZipService.CompressFromDataSet, and byte replies are unpacked with Decompress2DataSet before
 * they reach the caller. Every method except IsExistsCustomerID calls the service object obtained
 * from Kingshop.Agent.Service.GetKingshopService. That check goes to the common service instead.
 */
using System.Data;
using Torvoza.Core;
using Torvoza.Common.Dal;

namespace Torvoza.Brineren.Agent
{
    /// <summary>
    /// 客户资料管理
    /// </summary>
    public class KS2_Customer
    {
        /// <summary>
        /// Every call here goes through the Brineren web service; row data travels as compressed
        /// bytes and is unpacked back into a DataSet on return.
        /// </summary>
        public static DataSet SelectByID(string ksCustomer_ID)
        {
            var data1 = Kingshop.Agent.Service.GetKingshopService().KS2_CustomerSelectByID(ksCustomer_ID);

            return ZipService.Decompress2DataSet(data1);
        }
        public static void DeleteByID(string ksCustomer_ID, string userNo)
        {
            Kingshop.Agent.Service.GetKingshopService().KS2_CustomerDeleteByID(ksCustomer_ID, userNo);
        }

        public static void Save(DataSet ds, bool isModify, string ksCustomer_ID, string userNo)
        {
            var data1 = ZipService.CompressFromDataSet(ds);

            Kingshop.Agent.Service.GetKingshopService().KS2_CustomerSave(data1, isModify, ksCustomer_ID, userNo);
        }
        public static DataSet Find(DataSet dsCondition)
        {
            var data1 = ZipService.CompressFromDataSet(dsCondition);

            var data2 = Kingshop.Agent.Service.GetKingshopService().KS2_CustomerFind(data1);

            return ZipService.Decompress2DataSet(data2);
        }

        /// <summary>
        /// Sends the same compressed request as Find(DataSet), but adds the user number and calls
        /// the separate access-control operation, so the service decides which rows this user gets.
        /// </summary>
        public static DataSet Find(DataSet dsCondition,string UserNo)
        {
            var data1 = ZipService.CompressFromDataSet(dsCondition);

            var data2 = Kingshop.Agent.Service.GetKingshopService().KS2_CustomerFindAccessControl(data1,UserNo);

            return ZipService.Decompress2DataSet(data2);
        }

        public static bool IsExistsCustomerID(string ksCustomer_ID)
        {
            ICommon client = Kingshop.Agent.Service.GetCommonService();

            // Asks the common service whether ksCustomer_ID already occurs in the KSCustomer_ID
            // column of the KS2_Customer table.
            return client.IsExistsValue("KS2_Customer", "KSCustomer_ID", ksCustomer_ID);
        }
               
        public static DataSet GetRightCustomer(string UserNo)
        {
            var data1 = Kingshop.Agent.Service.GetKingshopService().KS2_CustomerGetRightCustomer(UserNo);

            return ZipService.Decompress2DataSet(data1);
        }
        

    }
}
