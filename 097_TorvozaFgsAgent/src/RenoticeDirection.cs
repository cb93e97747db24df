using System;
using System.Data;
using Torvoza.Core;

namespace Torvoza.Fgs.Agent
{
	/// <summary>
	/// 调价通知单
	/// </summary>
	public class RenoticeDirection
	{
		/// <summary>
		/// 查询所有调价形式，返回fgsRenoticePriceType表
		/// </summary>
		/// <returns></returns>
		public static DataSet FindPriceType()
		{
			byte[] dsData = Service.GetFgsService().RenoticeDirectionFindPriceType();
			return RegentZip.ZIP.DecompressDS(dsData);
		}

		/// <summary>
		/// 按指定条件查询
		/// </summary>
		/// <param name="dsCondition">查询条件</param>
		/// <returns></returns>
        public static DataSet Find(DataSet dsCondition)
        {
            byte[] bigData = RegentZip.ZIP.CompressDS(dsCondition);
            byte[] dsData = Service.GetFgsService().RenoticeDirectionFind(bigData);
            return RegentZip.ZIP.DecompressDS(dsData);
        }

		/// <summary>
		/// 保存
		/// </summary>
		/// <param name="_DsMain">主表</param>
		/// <param name="dsCustomer">明细表</param>
		/// <param name="isPosted">是否过账</param>
		/// <param name="WarehouseNo">仓位编码</param>
		/// <param name="Manual_ID">自编号</param>
		/// <param name="PriceType">调价形式</param>
		/// <param name="userno">员工号</param>
		/// <param name="Remark">备注</param>
		/// <param name="Begin">开始日期</param>
		/// <returns></returns>
		public static bool Save(DataSet _DsMain,DataSet dsCustomer,bool isPosted,
			string WarehouseNo,string Manual_ID,string PriceType,string userno,string Remark,DateTime Begin)
		{
			byte[] bigMian = RegentZip.ZIP.CompressDS(_DsMain);
			byte[] bigCustom = RegentZip.ZIP.CompressDS(dsCustomer);
            return Service.GetFgsService().RenoticeDirectionSave(bigMian, bigCustom, isPosted, WarehouseNo, Manual_ID, PriceType, userno, Remark, Begin);
		}
	}
}
