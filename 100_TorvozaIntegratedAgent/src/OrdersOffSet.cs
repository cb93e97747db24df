/*
 * Forwards allocation calls to the service, packing input DataSets with ZIP.CompressDS only when
 * they are not null. The dtGoods parameters are DataSets despite their names.
 */
using System.Data;
using RegentZip;
using Torvoza.Core;

namespace Torvoza.Integrated.Agent
{
    /// <summary>
    /// 色码分配率
    /// </summary>
   public class OrdersOffSet
    {
        /// <summary>
        /// Returns null when the service sends no bytes, and otherwise the unpacked set. The
        /// customer, size count, user, auto-all flag and order type pass through unchanged.
        /// </summary>
        public static DataSet Find(string Customer, DataSet dtGoods, int sizeCount, string userno, bool isAutoAll, string OrderType)
        {
            byte[] dtByte = null;
            if (dtGoods != null)
                dtByte = ZIP.CompressDS(dtGoods);
            byte[] resultByte = Service.GetService().OrdersOffSetFind(Customer, dtByte, sizeCount, userno, isAutoAll, OrderType);
            if (resultByte == null)
                return null;
            else
                return ZIP.DecompressDS(resultByte);
        }

        /// <summary>
        /// Packs two sets, the extra set ds and the goods set, and returns the service's string as
        /// given, including null.
        /// </summary>
        public static string Save(DataSet dtGoods, bool isAutoAll, string userNo, string customerid, string goods_No, string OrderType, DataSet ds)
        {
            byte[] ExDataSetByte = null;
            if (ds != null)
                ExDataSetByte = ZIP.CompressDS(ds);
            byte[] dtByte = null;            
            if (dtGoods != null)
                dtByte = ZIP.CompressDS(dtGoods);
            string resultbyte = Service.GetService().OrdersOffSetSave(dtByte, isAutoAll, userNo, customerid, goods_No, OrderType, ExDataSetByte);
            if (resultbyte == null)
                return null;
            else
                return resultbyte;
        }

        public static bool Complete(string userno,DataSet ExDataSet)
        {
            byte[] dtExData = null;
            if (ExDataSet != null)
                dtExData = ZIP.CompressDS(ExDataSet);
            return Service.GetService().OrdersOffSetComplete(userno,dtExData);
        }

        /// <summary>
        /// Unlike Find, this reply is unpacked without a null check.
        /// </summary>
        public static DataSet RemainderFind(DataSet _dsMain)
        {
            byte[] _dsMainByte = null;
            if (_dsMain != null)
                _dsMainByte = ZIP.CompressDS(_dsMain);
            byte[] dsRemainderByte = Service.GetService().OrdersOffSetRemainderFind(_dsMainByte);
            return ZIP.DecompressDS(dsRemainderByte);
        }

    }
}
