/*
 * Blacklist operations keyed by customer and goods, each a call to the shared service. Reads
 * decompress ZIP bytes and return null for a null reply; the DataSet writers compress with ZIP and
 * send null bytes for a null DataSet. Each of the four save paths calls its own endpoint:
 * Save(customer, goods, remark) calls RGBlackListSave, Save(DataSet) calls RGBlackListSaveEx,
 * SaveCustomerData calls RGBlackListSaveCustomerData, and SaveData calls RGBlackListSaveData.
 */
using System.Data;
using RegentZip;

namespace Torvoza.Integrated.Agent
{
    public class RGBlackList
    {
        /// <summary>
        /// 取得黑名单
        /// </summary>
        /// <returns>黑名单</returns>
        public static DataSet SelectAll()
        {
            byte[] bytesData = Service.GetService().RGBlackListSelectAll();
            // A null reply returns null without being decompressed.
            if (bytesData == null)
                return null;
            else
                return ZIP.DecompressDS(bytesData);
        }

        /// <summary>
        /// 检查是否存在记录
        /// </summary>
        /// <param name="customer_id">customer_id</param>
        /// <param name="goods_no">goods_no</param>
        /// <returns>布尔值</returns>
        public static bool CheckExist(string customer_id, string goods_no)
        {
            // The bool comes straight from the service. customer_id is sent before goods_no, the
            // order every customer-and-goods method here uses.
            return Service.GetService().RGBlackListCheckExist(customer_id, goods_no);
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="customer_id">客户代码</param>
        /// <param name="goods_no">商品代码</param>
        /// <returns>数据集</returns>
        public static DataSet SelectData(string customer_id, string goods_no)
        {
            byte[] bytesData = Service.GetService().RGBlackListSelectData(customer_id, goods_no);
            // Same null handling as SelectAll, but for one customer and goods pair.
            if (bytesData == null)
                return null;
            else
                return ZIP.DecompressDS(bytesData);
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="customer_id">客户代码</param>
        /// <param name="goods_no">商品代码</param>
        /// <param name="remark">备注</param>
        public static void Save(string customer_id, string goods_no, string remark)
        {
            // Sends the three strings as given; nothing is compressed or returned.
            Service.GetService().RGBlackListSave(customer_id, goods_no, remark);
        }

        /// <summary>
        /// 保存黑名单
        /// </summary>
        /// <param name="dsData">数据集</param>
        public static void Save(DataSet dsData)
        {
            byte[] dataByte = null;
            // A null dsData is forwarded as null bytes instead of being compressed.
            if (dsData != null)
                dataByte = ZIP.CompressDS(dsData);
            Service.GetService().RGBlackListSaveEx(dataByte);
        }

        /// <summary>
        /// 往客户黑名单保存数据
        /// </summary>
        /// <param name="dsData">数据集</param>
        public static void SaveCustomerData(DataSet dsData)
        {
            byte[] dataByte = null;
            if (dsData != null)
                dataByte = ZIP.CompressDS(dsData);
            // Sends the customer-level blacklist DataSet to its own endpoint and returns nothing.
            Service.GetService().RGBlackListSaveCustomerData(dataByte);
        }

        /// <summary>
        /// 删除客户黑名单
        /// </summary>
        /// <param name="customer_id">customer_id</param>
        /// <returns>删除行数</returns>
        public static int DeleteByCutomer(string customer_id)
        {
            // Deletes by customer_id alone, while Delete also takes goods_no; both return the
            // service's int unchanged.
            return Service.GetService().RGBlackListDeleteByCutomer(customer_id);
        }

        /// <summary>
        /// 删除客户商品黑名单
        /// </summary>
        /// <param name="customer_id">customer_id</param>
        /// <param name="goods_no">goods_no</param>
        /// <returns>删除行数</returns>
        public static int Delete(string customer_id, string goods_no)
        {
            return Service.GetService().RGBlackListDelete(customer_id, goods_no);
        }

        /// <summary>
        /// 保存黑名单
        /// </summary>
        /// <param name="dsData">数据集</param>
        public static void SaveData(DataSet dsData)
        {
            byte[] dataByte = null;
            // Uses the same null-to-null-bytes rule as the other DataSet writers.
            if (dsData != null)
                dataByte = ZIP.CompressDS(dsData);
            Service.GetService().RGBlackListSaveData(dataByte);
        }
    }
}
