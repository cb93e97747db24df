/*
 * Client-side calls for one kind of bill: each static method forwards to a shared web-service
 * proxy from Service. DataSets are compressed with ZipService before they are sent, and replies
 * come back as bytes that are inflated into DataSets. New bill numbers come from the warehouse
 * proxy, and every other operation goes to the module proxy. No state is kept here, so the server
 * alone decides which order of save, post and cancel is valid.
 */
using System.Data;
using Torvoza.Core;
using Torvoza.Vip.Agent.RegentWarehouse;

namespace Torvoza.Vip.Agent
{
	/// <summary>
	/// AddValuePolicy
	/// </summary>
    public class AddValuePolicy
    {
		/// <summary>
		/// 取一新单据号
        /// </summary>
        public static string GetNewBillNo()
        {
            return Service.GetWarehouseService().GetNewBillNo("A", "AddValuePolicy", "AddValuePolicyID", "");
		}

		/// <summary>
		/// 取数据
		/// </summary>
        public static DataSet SelectByID(string addValuePolicyID)
        {
            byte[] bytTable = Service.GetService().AddValuePolicySelectByID(addValuePolicyID);
            // The proxy returns compressed bytes, and the caller gets them back inflated into a
            // DataSet.
            return ZipService.Decompress2DataSet(bytTable);
		}

		/// <summary>
		/// 删除单据
		/// </summary>
        public static void DeleteByID(string addValuePolicyID, string userNo)
        {
            Service.GetService().AddValuePolicyDeleteByID(addValuePolicyID, userNo);
		}

		/// <summary>
		/// 保存
		/// </summary>
        /// <returns>出错时返回错误信息，否则为空</returns>
        public static string Save(DataSet ds, bool isModify, string addValuePolicyID, string userNo)
        {
            return Service.GetService().AddValuePolicySave(ZipService.CompressFromDataSet(ds), isModify, addValuePolicyID, userNo);
		}

		/// <summary>
		/// 查找
		/// </summary>
        public static DataTable Find(DataTable dtCondition)
        {

            DataSet dsCondition = null;
            // A null condition stays null and is passed on as null to the compressor and the
            // service.
            if (dtCondition != null)
            {
                dsCondition = dtCondition.DataSet;
                // A table that already sits in a DataSet is sent along with that whole set,
                // sibling tables included. A detached table is copied into a new set, so the
                // caller's own table stays detached.
                if (dsCondition == null)
                {
                    dsCondition = new DataSet();
                    dsCondition.Tables.Add(dtCondition.Copy());
                }
            }

            byte[] bytTable = Service.GetService().AddValuePolicyFind(ZipService.CompressFromDataSet(dsCondition));
            DataSet ds = ZipService.Decompress2DataSet(bytTable);
						
            // Only the first table of the reply is returned. An empty reply set throws here.
            return ds.Tables[0];
		}

        /// <summary>
        /// 过帐
        /// </summary>
        public static void Post(string addValuePolicyID, string userNo)
        {
            Service.GetService().AddValuePolicyPost(addValuePolicyID, userNo);
        }

        /// <summary>
        /// 取消过帐
        /// </summary>
        public static void Cancel(string addValuePolicyID, string userNo)
        {
            Service.GetService().AddValuePolicyCancel(addValuePolicyID, userNo);
        }

    }
}
