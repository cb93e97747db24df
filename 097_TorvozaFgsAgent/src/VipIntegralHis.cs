using System;
using System.Data;
using RegentZip;

namespace Torvoza.Fgs.Agent
{
	/// <summary>
	/// 会员积分历史
	/// </summary>
	public class VipIntegralHis
	{
		/// <summary>
		/// 根据单据编号查询
		/// </summary>
		/// <param name="vip">会员编号</param>
		/// <returns></returns>
		public static DataSet SelectByID(string vip)
		{
			byte[] outData=  Service.GetFgsService().VipIntegralHisSelectByID(vip);
			return ZIP.DecompressDS(outData);
		}

		/// <summary>
		/// 根据会员编号日期区间查询
		/// </summary>
		/// <returns></returns>
		public static DataSet SelectCheckDataByID(string vip,DateTime beginDate,DateTime endDate)
		{
			byte[] outData=  Service.GetFgsService().VipIntegralHisSelectCheckDataByID(vip,beginDate,endDate);
			return ZIP.DecompressDS(outData);
		}

		/// <summary>
		/// 删除会员积分历史
		/// </summary>
		/// <param name="vip">会员卡号</param>
		/// <param name="date">作废时间点</param>
		/// <returns>删除条数</returns>
		public static int Delete(string vip,DateTime date)
		{
			return Service.GetFgsService().VipIntegralHisDelete(vip,date);
		}

		/// <summary>
		/// 会员积分对盘-写入数据
		/// </summary>
		/// <param name="dsVip">会员编号，如果null则更新所有会员的积分</param>
		/// <param name="date">写入时间</param>
		/// <param name="zeroIntegral">是否置空所有小于date的积分</param>
		/// <returns>写入记录数</returns>
		public static int Save(DataSet dsVip,DateTime date,bool zeroIntegral)
		{
			// Null dsVip is sent as a null array. Per the parameter note, the service then
			// recomputes points for every member.
			byte[] Vip=null;
			if( dsVip!=null )Vip = ZIP.CompressDS(dsVip);
			return Service.GetFgsService().VipIntegralHisSave(Vip,date,zeroIntegral);
		}
	}

}
