/*
 * Queries and saves order-based purchase adjustments through the Torvoza.Fgs.BLL type of the same
 * name, naming assembly, type and member on each call. Query methods get a DataSet back through
 * InvokeMemberZip. Save uses plain InvokeMember and converts its reply with
 * ConvertService.ConvertToString. DataSets are compressed with ZIP.CompressDS, and
 * SelectDetailByGoodsNo first wraps its DataTable in a new DataSet so that it can be compressed
 * the same way.
 */
using System.Data;
using Torvoza.General.Agent;


namespace Torvoza.Fgs.Agent
{
	public class PurchaseAdjustByOrder
	{
        /// <summary>
        /// 根据订单外键查询对应的采购调整单
        /// </summary>
        /// <param name="dsParam"></param>
        /// <returns></returns>
        public static DataSet GetPurchaseList(DataSet dsParam)
        {
            object[] parameters = new object[] { RegentZip.ZIP.CompressDS(dsParam) };
            return Torvoza.General.Agent.General.InvokeMemberZip("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.PurchaseAdjustByOrder", "GetPurchaseList", parameters);
        }

        /// <summary>
        /// 查找
        /// </summary>
        /// <param name="dsFindCondition"></param>
        /// <returns></returns>
        public static DataSet Find(DataSet dsFindCondition)
        {
            object[] parameters = new object[] { RegentZip.ZIP.CompressDS(dsFindCondition) };
            return Torvoza.General.Agent.General.InvokeMemberZip("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.PurchaseAdjustByOrder", "Find", parameters);
        }

		/// <summary>
		/// 根据编号查询
		/// </summary>
		/// <param name="PurchaseAdjustID">编号</param>
		/// <returns></returns>
        public static DataSet SelectByID(string PurchaseAdjustID)
		{
            // SelectByID sends only the ID string without compression, because it has no DataSet
            // to pack.
            object[] parameters = new object[] { PurchaseAdjustID };
            return Torvoza.General.Agent.General.InvokeMemberZip("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.PurchaseAdjustByOrder", "SelectByID", parameters);
		}
		/// <summary>
        /// 根据采购单号查询其对应的采购调整单信息
		/// </summary>
		/// <param name="Purchase_ID">采购单号</param>
		/// <param name="PurchaseAdjustID">当前采购调整单号</param>
        /// <param name="dtGoodsNo">货号列表</param>
		/// <returns>采购调整单明细</returns>
        public static DataSet SelectDetailByGoodsNo(string Purchase_ID, string PurchaseAdjustID, DataTable dtGoodsNo)
		{
            // A null goods table leaves this byte array null, and null is sent in its place.
            byte[] byteDtGoodsNo = null;
            if (dtGoodsNo != null)
            {
                // The table is copied before it is added because a DataTable can belong to only
                // one DataSet. Adding the caller's table directly would throw if it already
                // belongs to another DataSet, and would otherwise attach the caller's table to
                // this temporary set.
                DataSet ds = new DataSet();
                ds.Tables.Add(dtGoodsNo.Copy());
                byteDtGoodsNo = RegentZip.ZIP.CompressDS(ds);
            }
            object[] parameters = new object[] { Purchase_ID, PurchaseAdjustID,byteDtGoodsNo };
            return Torvoza.General.Agent.General.InvokeMemberZip("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.PurchaseAdjustByOrder", "SelectDetailByGoodsNo", parameters);
		}

		/// <summary>
		/// 保存
		/// </summary>
        /// <param name="dsPurchaseAdjust">订单对象</param>
		/// <param name="isModify">是否为编辑</param>
		/// <param name="PurchaseAdjustID">订单编号</param>
		/// <param name="userNo">操作员</param>
		/// <returns>新订单编号</returns>
        public static string Save(DataSet dsPurchaseAdjust, bool isModify, string PurchaseAdjustID, string userNo)
		{
            // The compressed adjustment DataSet comes first, followed by the modify flag, the
            // adjustment ID and the user number.
            object[] parameters = new object[] {  RegentZip.ZIP.CompressDS(dsPurchaseAdjust), isModify, PurchaseAdjustID, userNo };
            object result = Torvoza.General.Agent.General.InvokeMember("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.PurchaseAdjustByOrder", "Save", parameters);
            return Torvoza.Core.ConvertService.ConvertToString(result);
		}

        /// <summary>
        /// 查询数据
        /// </summary>
        /// <param name="dsCondition"></param>
        /// <returns></returns>
        public static DataSet SearchData(DataSet dsCondition)
        {
            object[] parameters = new object[] { RegentZip.ZIP.CompressDS(dsCondition) };
            return Torvoza.General.Agent.General.InvokeMemberZip("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.PurchaseAdjustByOrder", "SearchData", parameters);
        }
	}
}
