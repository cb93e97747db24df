/*
 * Client-side calls for stored-value bills, forwarded to the shared proxies in Service. Bill
 * numbers come from the warehouse proxy, and every other call goes to the module proxy. DataSets
 * are compressed on the way out and inflated on the way back, except where a call takes or returns
 * plain values. Find and SelectCanCancel return only the first table of the reply, and Import
 * returns null when the service sends nothing back.
 */
using System.Data;
using Torvoza.Core;
using Torvoza.Vip.Agent.RegentWarehouse;

namespace Torvoza.Vip.Agent
{
    /// <summary>
    /// 储值
    /// </summary>
    public class VipAddValue
    {
        /// <summary>
        /// Get a NewBillNo
        /// </summary>
        public static string GetNewBillNo()
        {
            return Service.GetWarehouseService().GetNewBillNo("V", "VipAddValue", "VipAddValueID", "");
        }

        /// <summary>
        /// 取数据
        /// </summary>
        public static DataSet SelectByID(string vipAddValueID)
        {
            // The compressed reply is inflated into a full DataSet, so all of its tables reach the
            // caller.
            byte[] bytTable = Service.GetService().VipAddValueExSelectByID(vipAddValueID);
            return ZipService.Decompress2DataSet(bytTable);
        }

        /// <summary>
        /// 删除未过帐单据
        /// </summary>
        public static void DeleteByID(string vipAddValueID, string userNo)
        {
            Service.GetService().VipAddValueExDeleteByID(vipAddValueID, userNo);
        }

        /// <summary>
        /// 保存单据
        /// </summary>
        /// <returns>出错时返回错误信息，否则为空</returns>
        public static string Save(DataSet ds, bool isModify, string vipAddValueID, string userNo)
        {
            return Service.GetService().VipAddValueExSave(ZipService.CompressFromDataSet(ds), isModify, vipAddValueID, userNo);
        }

        /// <summary>
        /// 查找
        /// </summary>
        public static DataTable Find(DataTable dtCondition)
        {
            DataSet dsCondition = null;
            // A null table is sent as a null set. A table in a DataSet sends its whole set. A
            // detached table is copied into a new set, so the caller's table stays unattached.
            if (dtCondition != null)
            {
                dsCondition = dtCondition.DataSet;
                if (dsCondition == null)
                {
                    dsCondition = new DataSet();
                    dsCondition.Tables.Add(dtCondition.Copy());
                }
            }
            // Both overloads meet here, so the search call to the service exists only once.
            return Find(dsCondition);
        }

        /// <summary>
        /// 查找
        /// </summary>
        public static DataTable Find(DataSet dsCondition)
        {
            byte[] bytTable = Service.GetService().VipAddValueExFind(ZipService.CompressFromDataSet(dsCondition));
            DataSet ds = ZipService.Decompress2DataSet(bytTable);
            // Only the first table of the reply is returned. An empty reply set throws.
            return ds.Tables[0];
        }
        /// <summary>
        /// 单据过帐
        /// </summary>
        public static void Post(string vipAddValueID, string userNo, byte[] photo)
        {
            // The photo bytes are passed as given, with no compression and no null check.
            Service.GetService().VipAddValueExPost(vipAddValueID, userNo, photo);
        }

        /// <summary>
        /// SelectCanCancel
        /// </summary>
        public static DataTable SelectCanCancel(string vip, string vipAddValueID)
        {
            byte[] bytTable = Service.GetService().VipAddValueExSelectCanCancel(vip, vipAddValueID);
            // Only the first table of the inflated reply is returned.
            return ZipService.Decompress2DataSet(bytTable).Tables[0];
        }

        /// <summary>
        /// 导入储值单
        /// </summary>
        public static DataSet Import(DataSet dsBill, string userNo)
        {
            byte[] bytBill = null;
            // A null bill is sent as a null byte array rather than being compressed.
            if (dsBill != null) bytBill = ZipService.CompressFromDataSet(dsBill);
            byte[] bytTable = Service.GetService().VipAddValueImport(bytBill, userNo);
            // A null reply yields null instead of being passed to the decompressor.
            if (bytTable == null) return null;
            return ZipService.Decompress2DataSet(bytTable);
        }
    }
}
