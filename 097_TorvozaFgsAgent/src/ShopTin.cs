/*
 * Forwards ShopTin bill operations to the FGS service, compressing DataSet arguments with
 * RegentZip and decompressing byte replies. List and search calls return the first table, and
 * lookup and print calls return the whole DataSet. A ShopTinBillType travels with the list, save,
 * delete and post calls, while lookup, search and print identify a bill by ID or condition alone.
 * The reference checks answer whether a delivery, arrival or ShopTout ID is already quoted, and
 * the ShopTout check goes through Generic.BillIsExists instead of the service.
 */
using System.Data;
using Torvoza.Core;
using Torvoza.Fgs.Agent.FgsService;

namespace Torvoza.Fgs.Agent
{
	/// <summary>
	/// 店面进货
	/// </summary>
	public class ShopTin 
	{
		public static DataTable SelectAll(ShopTinBillType billType)
		{
            byte[] bytes = Service.GetFgsService().ShopTinSelectAll(billType);
			DataSet ds = RegentZip.ZIP.DecompressDS(bytes);
			return ds.Tables[0];
		}

		public static DataTable SelectAllByRight(string userNo, bool editRight, ShopTinBillType billType)
		{
			byte[] bytes = Service.GetFgsService().ShopTinSelectAllByRight(userNo, editRight, billType);
			DataSet ds = RegentZip.ZIP.DecompressDS(bytes);
			return ds.Tables[0];
		}

		public static DataSet SelectByID(string shopTinID)
		{
            byte[] bytes = Service.GetFgsService().ShopTinSelectByID(shopTinID);
			return RegentZip.ZIP.DecompressDS(bytes);
		}

        public static int DeleteByID(string shopTinID, string userNo, ShopTinBillType billType)
        {
            return Service.GetFgsService().ShopTinDeleteByID(shopTinID, userNo, billType);
        }

        public static string Save(DataSet ds, bool isModify, string shopTinID, string userNo
            , ShopTinBillType billType
            )
        {
			return Service.GetFgsService().ShopTinSave(RegentZip.ZIP.CompressDS(ds), isModify, shopTinID, userNo, billType);
		}

		public static DataTable Find(System.Data.DataSet dsFindCondition)
		{
			byte[] bytes = Service.GetFgsService().ShopTinFind(RegentZip.ZIP.CompressDS(dsFindCondition));
			System.Data.DataSet ds = RegentZip.ZIP.DecompressDS(bytes);
			return ds.Tables[0];
		}

		public static int Post(string shopTinID, string userNo, ShopTinBillType billType)
		{
            return Service.GetFgsService().ShopTinPost(shopTinID, userNo, billType);
        }

		public static DataSet GetPrintDataByID(string shopTinID)
		{
			byte[] bytes = Service.GetFgsService().ShopTinGetPrintDataByID(shopTinID);
			return RegentZip.ZIP.DecompressDS(bytes);
		}

		public static DataSet GetPrintSizeVerticalDataByID(string shopTinID)
		{
			byte[] bytes = Service.GetFgsService().ShopTinGetPrintSizeVerticalDataByID(shopTinID);
			return RegentZip.ZIP.DecompressDS(bytes);
		}

		/// <summary>
		/// 店面送货id是否被引用
		/// </summary>
		/// <param name="deliveryID"></param>
		/// <returns></returns>
		public static bool DeliveryIDIsBeQuoted(string deliveryID)
		{
			return Service.GetFgsService().ShopTinDeliveryIDIsBeQuoted(deliveryID);
		}

		/// <summary>
		/// 主部门到货id是否被引用
		/// </summary>
		/// <param name="arrivalID"></param>
		/// <returns></returns>
		public bool ArrivalIDIsBeQuoted(string arrivalID)
		{
            // Unlike every other member here, this is an instance method, so callers need a
            // ShopTin object to use it.
            return Service.GetFgsService().ShopTinArrivalIDIsBeQuoted(arrivalID);
        }

		/// <summary>
		/// 店面调出单已经被店面进货引用
		/// </summary>
		/// <param name="shoptoutID"></param>
		/// <returns></returns>
		public static bool ShopToutIDIsBeQuoted(string shoptoutID)
		{
            // Looks up the ID in the ShopToutID column of the ShopTin table through
            // Generic.BillIsExists and not through the FGS service.
            return Generic.BillIsExists("ShopTin", "ShopToutID", shoptoutID, "");
        }

        public static void JiZhang(string shopTinID, string userNo)
        {
            // Sends only the bill ID and user number, and nothing is returned.
            Service.GetFgsService().ShopTinJiZhang(shopTinID, userNo);
        }

    }
}
