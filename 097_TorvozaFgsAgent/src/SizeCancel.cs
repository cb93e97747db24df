/*
 * Saves and reads cancelled-size data through the Fgs service, compressing outgoing sets with
 * RegentZip.ZIP. Both readers return null when the service replies with null and otherwise return
 * the decompressed DataSet.
 */
using System.Data;
using Torvoza.Core;

namespace Torvoza.Fgs.Agent
{
	/// <summary>
	/// 尺码取消
	/// </summary>
	public class SizeCancel
	{
		/// <summary>
		/// 保存尺码,fgsSizeCancel表
		/// </summary>
		/// <param name="ds"></param>
		public static void Save(DataSet ds)
		{
            byte[] bigData = RegentZip.ZIP.CompressDS(ds);
            Service.GetFgsService().SizeCancelSave(bigData);
		}

		/// <summary>
		/// 获取取消的尺码数据,返回fgsSizeCancel
		/// </summary>
		/// <returns></returns>
		public static DataSet GetSizeCancelData()
		{
			byte[] dsData = Service.GetFgsService().SizeCacnelSelectSizeCancel();
            if (dsData == null)
                return null;
            else
                return RegentZip.ZIP.DecompressDS(dsData);
		}
		/// <summary>
		/// 获取商品取消尺码的数据,返回fgsSizeCancel
		/// </summary>
		/// <param name="Goods_No"></param>
		/// <returns></returns>
		public static DataSet GetGoodsSizeCancelData(string Goods_No)
		{
			// Same as GetSizeCancelData, but limited to the given goods number, which is passed
			// through unchanged.
			byte[] dsData = Service.GetFgsService().GetGoodsSizeCancelData(Goods_No);
            if (dsData == null)
                return null;
            else
                return RegentZip.ZIP.DecompressDS(dsData);
		}
	}
}
