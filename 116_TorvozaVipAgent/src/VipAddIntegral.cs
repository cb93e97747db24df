/*
 * Forwards VipAddIntegral bill operations to remote services: numbering, select, save, delete,
 * find, post and import. DataSets are compressed with ZipService before sending, and replies are
 * unpacked, mostly to their first table. No state is kept between calls.
 */
using System.Data;

namespace Torvoza.Vip.Agent
{
    public class VipAddIntegral
    {
        public static string GetNewBillNo()
        {
            // Requests a new bill number from the warehouse service, giving "V", the table
            // VipAddIntegral, its VipAddIntegralID column and an empty fourth argument.
            return Service.GetWarehouseService().GetNewBillNo("V", "VipAddIntegral", "VipAddIntegralID", "");
        }
        public static DataTable SelectByID(string vipAddIntegralID)
        {
            return Torvoza.Core.ZipService.Decompress2DataSet(Service.GetService().VipAddIntegralExSelectByID(vipAddIntegralID)).Tables[0];
        }
        public static void DeleteByID(string vipAddIntegralID, string userNo)
        {
             Service.GetService().VipAddIntegralExDeleteByID(vipAddIntegralID, userNo);
        }
        public static string Save(DataSet ds, bool isModify, string vipAddIntegralID, string userNo)
        {
            return  Service.GetService().VipAddIntegralExSave(Torvoza.Core.ZipService.CompressFromDataSet(ds), isModify, vipAddIntegralID, userNo);
        }
        public static DataTable Find(DataTable dtCondition)
        {
            // With a null dtCondition, ds stays null and null is handed to compression.
            DataSet ds = null;
            if (dtCondition != null)
            {
                // An owned table is sent with its whole set; a loose one is copied into a new
                // set.
                ds = dtCondition.DataSet;
                if (ds == null)
                {
                    ds = new DataSet();
                    ds.Tables.Add(dtCondition.Copy());
                }
            }

            byte[] buff = Service.GetService().VipAddIntegralExFind(Core.ZipService.CompressFromDataSet(ds));
            return Core.ZipService.Decompress2DataSet(buff).Tables[0];

        }
        /// <summary>
        /// 过帐
        /// </summary>
        public static void Post(string vipAddIntegralID, string userNo)
        {
            Service.GetService().VipAddIntegralExPost(vipAddIntegralID, userNo);
        }
       /// <summary>
        /// 导入批量增加积分数据
       /// </summary>
        public static DataSet Import(DataSet dsBill, string userNo)
        {
            byte[] buff = null;
            // With a null dsBill, compression is skipped and a null buffer is sent along with
            // userNo.
            if (dsBill != null) buff = Torvoza.Core.ZipService.CompressFromDataSet(dsBill);
            byte[] rebuff = Service.GetService().VipAddIntegralImport(buff, userNo);
            // A null reply is returned as null without being unpacked.
            if (rebuff == null) return null;
            return Torvoza.Core.ZipService.Decompress2DataSet(rebuff);
        }
    }
}
