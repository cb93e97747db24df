/*
 * Maintains the table of goods that must not be sent in replenishment, keyed by customer ID and
 * goods number, by forwarding every call to Service.GetFgsService(). Reads unpack the reply with
 * ZIP.DecompressDS and return null when the reply is null. Save(DataSet), SaveCustomerData and
 * SaveData share one shape: pack the set when it is not null, else send null. Each of the three
 * reaches a different service method. Both deletes return the service's integer result unchanged.
 */
using System.Data;
using RegentZip;

namespace Torvoza.Fgs.Agent
{
    /// <summary>
    /// 补货不允许发的商品表
    /// </summary>
    public class RGBlackList
    {
        /// <summary>
        /// 取得所有记录
        /// </summary>
        /// <returns></returns>
        public static DataSet SelectAll()
        {
            byte[] bt = Service.GetFgsService().RGBlackListSelectAll();
            // A null reply returns null, so callers must test the result before reading tables.
            if (bt == null) return null;
            return ZIP.DecompressDS(bt);
        }
        /// <summary>
        /// 检查记录是否存在
        /// </summary>
        /// <param name="customer_id">客户编号</param>
        /// <param name="goods_no">商品编号</param>
        /// <returns></returns>
        public static bool CheckExist(string customer_id, string goods_no)
        {
            // The service answers for a single customer and goods pair, and nothing is cached
            // here.
            return Service.GetFgsService().RGBlackListCheckExist(customer_id, goods_no);
        }
        /// <summary>
        /// 取得某个记录
        /// </summary>
        /// <param name="customer_id">客户编号</param>
        /// <param name="goods_no">商品编号</param>
        /// <returns></returns>
        public static DataSet SelectData(string customer_id, string goods_no)
        {
            byte[] bt = Service.GetFgsService().RGBlackListSelectData(customer_id, goods_no);
            if (bt == null) return null;
            return ZIP.DecompressDS(bt);
        }
        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="customer_id">客户编号</param>
        /// <param name="goods_no">商品编号</param>
        /// <param name="remark">备注</param>
        public static void Save(string customer_id, string goods_no, string remark)
        {
            // This single-row save takes plain strings, so no packing is needed.
            Service.GetFgsService().RGBlackListSave(customer_id, goods_no,remark);
        }
        /// <summary>
        /// 保存
        /// </summary>
        public static void Save(DataSet dsData)
        {
            byte[] condition = null;
            // A null dsData is still sent, as null, to RGBlackListSaveEx rather than being
            // skipped.
            if (dsData != null) condition = ZIP.CompressDS(dsData);
            Service.GetFgsService().RGBlackListSaveEx(condition);
        }
        /// <summary>
        /// 保存用户数据
        /// </summary>
        public static void SaveCustomerData(DataSet dsData)
        {
            // Packs the same way as Save(DataSet) but goes to RGBlackListSaveCustomerData.
            byte[] condition = null;
            if (dsData != null) condition = ZIP.CompressDS(dsData);
            Service.GetFgsService().RGBlackListSaveCustomerData(condition);
        }
        /// <summary>
        /// 删除某客户的所有数据
        /// </summary>
        /// <param name="customer_id">客户编号</param>
        public static int DeleteByCutomer(string customer_id)
        {
            // Removes every row for the customer in one call and passes the integer back
            // unchanged.
            return Service.GetFgsService().RGBlackListDeleteByCutomer(customer_id);
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="customer_id">客户编号</param>
        /// <param name="goods_no">商品编号</param>
        public static int Delete(string customer_id,string goods_no)
        {
            // Targets one customer and goods pair, unlike DeleteByCutomer, which removes all of a
            // customer's rows.
            return Service.GetFgsService().RGBlackListDelete(customer_id, goods_no);
        }
        /// <summary>
        /// 保存数据
        /// </summary>
        public static void SaveData(DataSet dsData)
        {
            byte[] condition = null;
            if (dsData != null) condition = ZIP.CompressDS(dsData);
            // This third DataSet save path goes to RGBlackListSaveData; choose the saver whose
            // service method matches the data being sent.
            Service.GetFgsService().RGBlackListSaveData(condition);
        }
    }
}
