using System.Data;
using RegentZip;

namespace Torvoza.Pos.Agent
{
	/// <summary>
	/// 月销售维护业务对象
	/// </summary>
	public class MonthSale
	{
		/// <summary>
		/// 查询, 返回的内容已经是按格式转换后的对象
		/// </summary>
		/// <returns></returns>
		public static DataTable SelectAll()
		{
			// The server returns already formatted data. Only the first table is used.
			byte[] buff = Service.GetService().MonthSaleSelectAll();
			DataSet ds = RegentZip.ZIP.DecompressDS(buff);
			return ds.Tables[0];
		}

        /// <summary>
        /// 保存, 如果已存在ID相同的记录则更新
        /// </summary>
        /// <param name="ds">包含数据的数据集</param>
        /// <param name="userNo"></param>
        public static void Save(DataSet ds, string userNo)
        {
            //把数据集压缩为传输的格式,然后保存
            Service.GetService().MonthSaleSave(Torvoza.Core.ZipService.CompressFromDataSet(ds), userNo);
        }
    } // MonthSale
}
