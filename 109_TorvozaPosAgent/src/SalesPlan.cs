using System.Data;
using RegentZip;

namespace Torvoza.Pos.Agent
{
	/// <summary>
	/// 销售计划业务对象
	/// </summary>
	public class SalesPlan
	{
		/// <summary>
		/// 根据ID查询
		/// </summary>
		/// <param name="SalesPlanID"></param>
		/// <returns></returns>
		public static DataSet SelectByID(string SalesPlanID)
		{
			//从服务端获得压缩后的数据集
			byte[] buff = Service.GetService().SalesPlanSelectByID(SalesPlanID);

			//解压后返回
			return ZIP.DecompressDS(buff);
		}

		/// <summary>
		/// 根据ID删除
		/// </summary>
		/// <param name="SalesPlanID"></param>
		/// <returns></returns>
		public static int DeleteByID(string SalesPlanID, string userNo)
		{
			// The server's result code is returned unchanged.
			return Service.GetService().SalesPlanDeleteByID(SalesPlanID, userNo);
		}

		/// <summary>
		/// 保存 如果已存在ID相同的记录则更新
		/// </summary>
		/// <param name="ds">包含数据的数据集</param>
		/// <param name="isModify">是否修改，true:修改，false:新增</param>
		/// <param name="SalesPlanID">修改的销售计划ID, 新增时此参数为空</param>
		/// <returns></returns>
		public static string Save(DataSet ds, bool isModify, string salesPlanID, string userNo)
		{
			//把数据集压缩为传输的格式,然后保存
			return Service.GetService().SalesPlanSave(RegentZip.ZIP.CompressDS(ds), isModify, salesPlanID, userNo);
		}

		/// <summary>
		/// 根据条件查询记录
		/// </summary>
		/// <param name="dsFindCondition">包含模糊查询的数据集</param>
		/// <returns></returns>
		public static DataTable Find(DataSet dsFindCondition)
		{
			//压缩，传过去的数据集就是包含查询条件的数据集
			byte[] buff = Service.GetService().SalesPlanFind(RegentZip.ZIP.CompressDS(dsFindCondition));

			//解压返回的值
			DataSet ds = RegentZip.ZIP.DecompressDS(buff);

			//该方法只返回一个包含数据表的数据集，所以直接返回就行了
			return ds.Tables[0];
		}

		/// <summary>
		/// 把单据过账
		/// </summary>
		/// <param name="SalesPlanID"></param>
		/// <returns></returns>
		public static int Post(string SalesPlanID, string userNo)
		{
			// SalesPlan uses its own endpoints, not the bill-type routing.
			return Service.GetService().SalesPlanPost(SalesPlanID, userNo);
		}

		/// <summary>
		/// 获取销售计划模板名称记录集
		/// </summary>
		/// <returns></returns>
		public static DataTable GetSalesPlanTempletList(string planMode)
		{
			// A null reply is not handled before the first table is read.
			byte[] buff = Service.GetService().SalesPlanGetSalesPlanTempletList(planMode);
			DataSet ds = RegentZip.ZIP.DecompressDS(buff);
			return ds.Tables[0];
		}

		/// <summary>
		/// 查询模板存在
		/// </summary>
		/// <returns></returns>
		public static DataTable SalesPlanTempletFind(DataSet dsFindCondition)
		{
			//从服务端获得压缩后的数据集
			byte[] buff = Service.GetService().SalesPlanTempletFind(RegentZip.ZIP.CompressDS(dsFindCondition));

			//解压后返回
			DataSet ds = RegentZip.ZIP.DecompressDS(buff);
			// Only the first table of the reply is used.
			return ds.Tables[0];
		}

		/// <summary>
		/// 获取销售计划模板
		/// </summary>
		/// <param name="templetName"></param>
		/// <returns></returns>
		public static DataSet SelectSalesPlanTemplet(string templetName)
		{
			byte[] buff = Service.GetService().SalesPlanSelectSalesPlanTemplet(templetName);
			DataSet ds = RegentZip.ZIP.DecompressDS(buff);
			// The whole dataset is returned because a template can span several tables.
			return ds;
		}

		/// <summary>
		/// 删除销售计划模板
		/// </summary>
		/// <param name="templetName"></param>
		/// <returns></returns>
		public static int DeleteSalesPlanTemplet(string templetName, string userNo)
		{
			// Templates are deleted by name, so names act as keys.
			return Service.GetService().SalesPlanDeleteSalesPlanTemplet(templetName, userNo);
		}

		/// <summary>
		/// 保存销售计划模板
		/// </summary>
		/// <param name="templetName"></param>
		/// <param name="ds"></param>
		/// <returns></returns>
		public static void SaveSalesPlanTemplet(DataSet ds, string templetName)
		{
			// There is no return value. The template name identifies which template is saved.
			Service.GetService().SalesPlanSaveSalesPlanTemplet(RegentZip.ZIP.CompressDS(ds),templetName); 
		}

	}// salesPlan

}
