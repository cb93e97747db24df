/*
 * Reads and saves size-cancel data through the shared client from Service.GetService, moving
 * DataSets as ZIP-packed byte arrays. Both read methods return null when the service sends no
 * bytes, instead of passing null on to ZIP.DecompressDS.
 */
using System.Data;
using RegentZip;
namespace Torvoza.Integrated.Agent
{
    public class SizeCancel
    {
        #region public static void Save(DataSet ds)
        public static void Save(DataSet ds)
        {
            byte[] b = ZIP.CompressDS(ds);
            // The packed bytes are sent without a check and nothing comes back, so the caller gets
            // no result to inspect.
            Service.GetService().SizeCancelSave(b);
        }
        #endregion

        #region public static DataSet GetSizeCancelData()
        public static DataSet GetSizeCancelData()
        {
            byte[] b = Service.GetService().SizeCacnelSelectSizeCancel();
            if (b == null)
                return null;
            else
                return ZIP.DecompressDS(b);
        }
        #endregion
 

        #region public static DataSet GetGoodsSizeCancelData(string Goods_No)
        /// <summary>
        /// 生产商品尺码数量
        /// </summary>
        /// <param name="Goods_No"></param>
        /// <returns></returns>
        public static DataSet GetGoodsSizeCancelData(string Goods_No)
        {
            // Fetched per goods number; a null reply ends the call early with null, as in
            // GetSizeCancelData.
            byte[] b = Service.GetService().GetGoodsSizeCancelData(Goods_No);
            if (b == null) return null;
            return ZIP.DecompressDS(b);
        }

        #endregion
   }
}
