/*
 * VIP grade wrappers that fetch and save grade data through the Fgs service. Set replies are
 * decompressed, and string results are passed through.
 */
using System;
using System.Data;
using RegentZip;

namespace Torvoza.Fgs.Agent
{
	public class VipGrade
	{
		/// <summary>
		/// 获取所有会员积分记录
		/// </summary>
		/// <returns>VipGrade表</returns>
		public static DataTable SelectAll()
		{
			byte[] outData =  Service.GetFgsService().VipGradeSelectAll();
			DataSet ds=ZIP.DecompressDS(outData);
			return ds.Tables[0];
		}

        /// <summary>
        /// 获取会员等级按门市类型分组
        /// </summary>
        /// <returns></returns>
        public static DataSet SelectVipGradeGroup()
        {
            byte[] outData = Service.GetFgsService().VipGradeSelectVipGradeGroup();

            return ZIP.DecompressDS(outData);
        }

        /// <summary>
		/// 保存会员资料
		/// </summary>
		/// <param name="ds">保存资料内容</param>
		/// <returns>是否成功</returns>
		public static string Save(DataSet ds)
		{
			// The string returned by VipGradeSave is handed back as is.
			return Service.GetFgsService().VipGradeSave(ZIP.CompressDS(ds));
		}

        /// <summary>
        /// 获取最低会员等级
        /// </summary>
        /// <returns></returns>
        public static string GetLowestVipGrade()
        {
            return Service.GetFgsService().GetLowestVipGrade();
        }

		/// <summary>
		/// 根据会员号码获取会员记录
		/// </summary>
		/// <param name="vip">会员号码</param>
		public static DataTable GetInfoByVip(string vip)
		{
			// Each guard returns null: no reply bytes, a null decompressed set, or a set with no
			// tables. Callers therefore get either a table or null, whereas SelectAll indexes
			// Tables[0] directly.
			byte[] outData=Service.GetFgsService().VipGradeGetInfoByVip(vip);
			if(outData==null)return null;
			
			DataSet ds=ZIP.DecompressDS(outData);
			if( ds==null )return null;
			if( ds.Tables.Count<=0 )return null;
			
			return ds.Tables[0];
		}
	}
}
