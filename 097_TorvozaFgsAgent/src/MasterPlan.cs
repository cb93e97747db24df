using System;
using System.Data;
using Torvoza.Core;

namespace Torvoza.Fgs.Agent
{
	/// <summary>
	/// 综合计划
	/// </summary>
	public class MasterPlan
	{
		/// <summary>
		/// 根据ID查询综合计划
		/// </summary>
		/// <param name="masterPlanID">综合计划ID</param>
		/// <returns></returns>
		public static DataSet SelectByID(string masterPlanID)
		{
			byte[] dsData = Service.GetFgsService().MPlanSelectByID(masterPlanID);
			return RegentZip.ZIP.DecompressDS(dsData);
		}

		/// <summary>
		/// 根据ID删除
		/// </summary>
		/// <param name="MasterPlanID">综合计划ID</param>
		/// <param name="userNo">用户编号</param>
		/// <returns></returns>
		public static int DeleteByID(string MasterPlanID, string userNo)
		{
			return Service.GetFgsService().MPlanDeleteByID(MasterPlanID, userNo);
		}

		/// <summary>
		/// 增加/修改
		/// </summary>
		/// <param name="dsMasterPlan">要保存的数据集（该数据集必须含3张表：综合计划表(FgsMasterPlan)、明细表(FgsMasterPlanDetail)、颜色表(FgsMasterPlanColorDetail)）</param>
		/// <param name="isModify">是否更改(True－更改,False－新增)</param>
		/// <param name="MasterPlanID"></param>
		/// <param name="userNo">要保存的用户编号</param>
		/// <returns> 成功返回单据号,失败返回string.Empty</returns>
		public static string Save(DataSet dsMasterPlan, bool isModify, string MasterPlanID, string userNo)
		{
			byte[] bigData = RegentZip.ZIP.CompressDS(dsMasterPlan);
            return Service.GetFgsService().MPlanSave(bigData, isModify, MasterPlanID, userNo);
		}

		/// <summary>
		/// 按指定条件查询
		/// </summary>
		/// <param name="dsFindCondition">查询条件</param>
		/// <returns></returns>
		public static DataTable Find(DataSet dsFindCondition)
		{
			byte[] bigData = RegentZip.ZIP.CompressDS(dsFindCondition);
			byte[] dsData = Service.GetFgsService().MPlanFind(bigData);
			DataSet ds = RegentZip.ZIP.DecompressDS(dsData);
			return ds.Tables[0];
		}

		/// <summary>
		/// 过账
		/// </summary>
		/// <param name="masterPlanID">综合计划ID</param>
		/// <param name="userNo">用户</param>
		/// <returns></returns>
        public static int Post(string masterPlanID, string userNo)
        {
            return Service.GetFgsService().MPlanPost(masterPlanID, userNo);
        }

		/// <summary>
		/// 获取打印数据
		/// </summary>
		/// <param name="masterPlanID">综合计划ID</param>
		/// <returns></returns>
		public static DataSet GetPrintDataByID(string masterPlanID)
		{
		    byte[] dsData = Service.GetFgsService().MPlanGetPrintDataByID(masterPlanID);
		    return RegentZip.ZIP.DecompressDS(dsData);
		}

		/// <summary>
		/// 选择计划单
		/// </summary>
		/// <param name="dsGoods">商品数据集</param>
		/// <param name="PlanBeginDate">起始日期</param>
		/// <param name="PlanEndDate">截止日期</param>
		/// <returns></returns>
        public static DataTable SelectMasterPlanList(DataSet dsGoods, DateTime PlanBeginDate, DateTime PlanEndDate)
        {
            byte[] bigData = RegentZip.ZIP.CompressDS(dsGoods);
            byte[] dsData = Service.GetFgsService().MPlanSelectMasterPlanList(bigData, PlanBeginDate, PlanEndDate);
            return RegentZip.ZIP.DecompressDS(dsData).Tables[0];
        }

		/// <summary>
		/// 根据综合计划及商品数据集循环计算
		/// </summary>
		/// <param name="dsMasterPlan">综合计划数据集</param>
		/// <param name="dsGoods">商品数据集</param>
		/// <param name="delivery_date">交货日期</param>
		/// <param name="supply_No">供应商</param>
		/// <param name="discount">折扣</param>
		/// <param name="datePurBegin">计划单选择起始日期</param>
		/// <param name="datePurEnd">计划单选择截止日期</param>
		/// <returns></returns>
		public static DataSet Calculate(DataSet dsMasterPlan, DataSet dsGoods, DateTime delivery_date, string supply_No, decimal discount, DateTime datePurBegin, DateTime datePurEnd)
		{
		    byte[] bigData = RegentZip.ZIP.CompressDS(dsMasterPlan);
		    byte[] bigGoods = RegentZip.ZIP.CompressDS(dsGoods);
            byte[] dsData = Service.GetFgsService().MPlanCalculate(bigData, bigGoods, delivery_date, supply_No, discount, datePurBegin, datePurEnd);
            return RegentZip.ZIP.DecompressDS(dsData);
        }

		/// <summary>
		/// 生成采购单
		/// </summary>
		/// <param name="dsData">要保存的数据集</param>
		/// <param name="dsMasterPlan">综合计划数据集</param>
		/// <param name="purch_date">采购日期</param>
		/// <param name="delivery_date">交货日期</param>
		/// <param name="manual_id">自编号</param>
		/// <param name="supply_no">供应商代码</param>
		/// <param name="kind">计划单选择方法</param>
		/// <param name="remark">备注</param>
		/// <param name="userNo">员工账户</param>
		/// <returns></returns>
        public static string BuildPurchase(DataSet dsData, DataSet dsMasterPlan, DateTime purch_date, DateTime delivery_date, string manual_id, string supply_no, string kind, string remark, string userNo)
        {
            byte[] bigData = RegentZip.ZIP.CompressDS(dsData);
            byte[] bigMasterPlan = RegentZip.ZIP.CompressDS(dsMasterPlan);
            return Service.GetFgsService().MPlanBuildPurchase(bigData, bigMasterPlan, purch_date, delivery_date, manual_id, supply_no, kind, remark, userNo);
        }
	}
}
