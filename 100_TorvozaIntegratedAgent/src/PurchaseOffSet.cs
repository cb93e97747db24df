/*
 * Purchase offset operations over the shared service. Outgoing DataSets are compressed with ZIP
 * and replies are decompressed. Null DataSets go out as null bytes and null replies come back as
 * null, except in Complete, which compresses ExDataSet without a null check.
 */
using System.Data;
using RegentZip;

namespace Torvoza.Integrated.Agent
{
    public class PurchaseOffSet
    {
        /// <summary>
        /// 取得供应商的采购帐款的数据集
        /// </summary>
        /// <returns>供应商的采购帐款的数据集</returns>
        public static DataSet SupplyDataSource()
        {
            // No decompression is attempted when the service sends null.
            byte[] bytesData = Service.GetService().PurchaseOffSetSupplyDataSource();

            if (bytesData == null)
                return null;
            else
                return ZIP.DecompressDS(bytesData);
        }

        /// <summary>
        /// 查询商品帐款
        /// </summary>
        /// <param name="SupplyNo">供应商编号</param>
        /// <param name="dsGoods">dsGoods</param>
        /// <param name="userno">用户编号</param>
        /// <returns>商品帐款</returns>
        public static DataSet Find(string SupplyNo, DataSet dsGoods, int sizeCount, string userno)
        {
            byte[] dsGoodsBytes = null;
            if (dsGoods != null)
                dsGoodsBytes = ZIP.CompressDS(dsGoods);

            // sizeCount goes between the goods bytes and userno in the service call, in the same
            // order as the signature.
            byte[] bytesData = Service.GetService().PurchaseOffSetFind(SupplyNo, dsGoodsBytes, sizeCount, userno);

            if (bytesData == null)
                return null;
            else
                return ZIP.DecompressDS(bytesData);
        }

        /// <summary>
        /// 保存商品对账单
        /// </summary>
        /// <param name="dtGoods">商品资料</param>
        /// <param name="isAutoAll">是否全部对账</param>
        /// <param name="userNo">用户编号</param>
        /// <returns>商品编号</returns>
        public static string Save(DataSet dtGoods, bool isAutoAll, string userNo, string customerid, string goods_No, DataSet ds)
        {
            // ds and dtGoods are each packed only when non-null. The service receives dtGoods
            // first and ds last, matching the signature order.
            byte[] dtBytes = null;
            if (ds != null)
                dtBytes = ZIP.CompressDS(ds);

            byte[] dtGoodsBytes = null;
            if (dtGoods != null)
                dtGoodsBytes = ZIP.CompressDS(dtGoods);

            string thisval = Service.GetService().PurchaseOffSetSave(dtGoodsBytes, isAutoAll, userNo, customerid, goods_No, dtBytes);

            // Both branches return thisval, so the service's string, null included, comes back
            // unchanged.
            if (thisval == null)
                return null;
            else
                return thisval;
        }

        /// <summary>
        /// 完成对账
        /// </summary>
        /// <param name="userno">用户编号</param>
        /// <param name="ExDataSet">数据集</param>
        /// <returns>布尔值</returns>
        public static bool Complete(string userno, DataSet ExDataSet)
        {
            // ExDataSet goes to ZIP.CompressDS without a null check, and the bool result comes
            // straight from the service.
            byte[] ExdsBytes = ZIP.CompressDS(ExDataSet);
            return Service.GetService().PurchaseOffSetComplete(userno, ExdsBytes);
        }
    }
}
