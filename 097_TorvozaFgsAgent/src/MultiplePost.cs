using System;
using System.Data;
using System.Collections.Generic;
using Torvoza.Core;

namespace Torvoza.Fgs.Agent
{

	#region 类:MultiplePost

	/// <summary>
	/// 多级过账功能
	/// </summary>
	public class MultiplePost
	{
		#region ========公有方法========

		#region ---------查询---------

		/// <summary>
		/// 查询指定模块的过账流程流程环节设置
		/// </summary>
		/// <returns>返回指定模块的过账流程流程环节设置(三张表:fgsmoduleprocess,fgsmoduleprocessdetail,fgsOperationPostLog)</returns>
		public static DataSet ProcessSettingFind(string moduleid)
		{
			byte[] dsData = Service.GetFgsService().ProcessSettingFind(moduleid);
			if (dsData == null)
				return null;
			else
				return RegentZip.ZIP.DecompressDS(dsData);
		}

		#endregion ---------查询---------

		#region ---------保存---------

		/// <summary>
		/// 保存指定模块的过账流程流程环节设置
		/// </summary>
		/// <param name="dsSetting">要保存的数据集</param>
		/// <param name="moduleid">模块编号</param>
		public static void ProcessSettingSave(DataSet dsSetting,string moduleid)
		{
			byte[] bigData = RegentZip.ZIP.CompressDS(dsSetting);
			Service.GetFgsService().ProcessSettingSave(bigData,moduleid);
		}

		#endregion ---------保存---------


		/// <summary>
		/// 根据单据获取要处理的操作员
		/// </summary>
		/// <param name="billid">单据ID</param>
		/// <param name="moduleid">模块编号</param>
		/// <returns>操作员编码（返回空值表示该单据不是多级流程过账）</returns>
		public static string GetNextFlowUserNo(string billid,string moduleid)
		{
			return Service.GetFgsService().GetNextFlowUserNo(billid,moduleid);
		}

		/// <summary>
		/// 发布建议
		/// </summary>
		/// <param name="UserNo">发布建议的操作员</param>
		/// <param name="billid">过账单据ID</param>
		/// <param name="moduleid">模块编号</param>
		/// <param name="suggestionText">文本内容</param>
		/// <param name="type">建议处理方式：0-同意 1-不同意</param>
		/// <returns>MultiplePostApply,MultiplePostApplyDetail两个表的内容</returns>
		public static DataTable PublishSuggestion(string UserNo,string billid,string moduleid,string suggestionText,int type)
		{
			return Service.GetFgsService().PublishSuggestion(UserNo,billid,moduleid,suggestionText,type);
		}

		/// <summary>
		/// 查询指定单据已过账的记录
		/// </summary>
		/// <param name="billid">单据ID</param>
		/// <param name="moduleid">模块编号</param>
		/// <returns>fgsOperationPostLog表的内容</returns>
		public static DataTable GetPostedRecod(string billid,string moduleid)
		{
			return Service.GetFgsService().GetPostedRecod(billid,moduleid);
		}

		/// <summary>
		/// 检查操作员是否已经发布过建议
		/// </summary>
		/// <param name="userNo">操作员编码</param>
		/// <param name="billid">单据ID</param>
		/// <param name="moduleid">模块编号</param>
		/// <returns>已发布过建议返回True</returns>
		public static bool CheckAlreadyPublishSuggestion(string userNo,string billid,string moduleid)
		{
			return Service.GetFgsService().CheckAlreadyPublishSuggestion(userNo,billid,moduleid);
		}
		
		/// <summary>
		/// 查询最后一级流程要处理的操作员
		/// </summary>
		/// <param name="moduleid"></param>
		/// <param name="billid"></param>
		/// <param name="flowmodeid"></param>
		/// <returns></returns>
		public static string GetLastFlowUserNo(string moduleid,string billid,string flowmodeid)
		{
			return Service.GetFgsService().GetLastFlowUserNo(moduleid,billid,flowmodeid);
		}

		/// <summary>
		/// 检查是否存在指定单据的多级过账记录
		/// </summary>
		/// <param name="moduleid"></param>
		/// <param name="billid">单据ID</param>
		/// <returns></returns>
		public static bool ExistFlowBill(string moduleid, string billid)
		{
		    return Service.GetFgsService().ExistFlowBill(moduleid, billid);
		}

		/// <summary>
		/// 查询某张单据还未处理的下一环节操作员
		/// </summary>
		/// <param name="billid">单据ID</param>
		/// <param name="moduleid">模块ID</param>
		/// <returns>操作员列表</returns>
		public static List<string> GetAllPostUserNotProcessed(string billid,string moduleid)
		{
			List<string> users = new List<string>();

			string[] userArray = Service.GetFgsService().GetAllPostUserNotProcessed(billid, moduleid);
			if(userArray!=null)
			{
				foreach(string user in userArray)
					users.Add(user.Trim());
			}

			return users;
		}

		/// <summary>
		/// 待处理单据查询
		/// </summary>
		/// <param name="userNo">操作员编码</param>
		/// <param name="moduleid">模块编号</param>
		/// <param name="dsCondition">查询条件</param>
		/// <returns>三张表:AllFlowBillDate(单据内容)，moduleidList(模块编号列表)，moduleNameList(预留)</returns>
		public static DataSet WaitHandleBillFind(string userNo, string moduleid, DataSet dsCondition)
		{
		    byte[] bigData = RegentZip.ZIP.CompressDS(dsCondition);
            byte[] dsData = Service.GetFgsService().WaitHandleBillFind(userNo, moduleid, bigData);
            return RegentZip.ZIP.DecompressDS(dsData);
		}

		/// <summary>
		/// 查询需要弹出的待办单据
		/// </summary>
		/// <param name="userNo">操作员编码</param>
		/// <param name="hasNotPromptBill">是否还存在已设置成需要弹出，但尚未提示过的</param>
		/// <returns></returns>
		public static DataSet GetPromptInfo(string userNo, out bool hasNotPromptBill)
		{
			DataSet dsReturn = null;
			byte[] dsData = Service.GetFgsService().GetPromptInfo(userNo, out hasNotPromptBill);
			if(dsData!=null)
			{
				dsReturn = RegentZip.ZIP.DecompressDS(dsData);
			}
			return dsReturn;
		}

		/// <summary>
		/// 设置单据已弹出提示过
		/// </summary>
		/// <param name="moduleID">模块ID</param>
		/// <param name="billID">单据ID</param>
		/// <param name="userNo">弹出提示的用户</param>
		public static void UpdateIsPromptedState(string moduleID, string billID, string userNo)
		{
			Service.GetFgsService().UpdateIsPromptedState(moduleID, billID, userNo);
		}

		#endregion

	}

	#endregion 类:MultiplePost
}
