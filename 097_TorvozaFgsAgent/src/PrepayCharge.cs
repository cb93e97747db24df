/*
 * Wraps prepayment bill operations on the FGS service, keyed by prepayCharge_No. Lists, lookups
 * and searches return null when the service replies with null, and otherwise decompress the reply
 * into a DataSet. Find and Save compress their DataSet argument, sending null when none is
 * supplied. Save returns the service's string, and DeleteByID and Post return its int.
 */
using System.Data;
using Torvoza.Fgs.Agent.FgsService;
using RegentZip;

namespace Torvoza.Fgs.Agent
{
	public class PrepayCharge
	{
		//Function 按ID查预付款单单数据
		public static DataSet SelectByID(string prepayCharge_No)
		{
			byte[] returnBuf = Service.GetFgsService().PrepayChargeSelectByID(prepayCharge_No);

			if(returnBuf == null)
				return null;
			else
				return ZIP.DecompressDS(returnBuf);
		}

		//Function 按权限查询全部预付款单
		public static DataSet SelectAllByRight(string userNo, bool editRight)
		{
			// userNo and editRight are sent as they are; this method applies no filtering of its
			// own.
			byte[] returnBuf = Service.GetFgsService().PrepayChargeSelectAllByRight(userNo, editRight);

			if(returnBuf == null)
				return null;
			else
				return ZIP.DecompressDS(returnBuf);
		}

		//Function 查询全部预付款
		public static DataSet SelectAll()
		{
			byte[] returnBuf = Service.GetFgsService().PrepayChargeSelectAll();

			if(returnBuf == null)
				return null;
			else
				return ZIP.DecompressDS(returnBuf);
		}

		//Function 按ID删除
		public static int DeleteByID(string prepayCharge_No, string userNo)
		{
			return Service.GetFgsService().PrepayChargeDeleteByID(prepayCharge_No, userNo);
		}
		

		//Function 查询单据
		public static DataSet Find(DataSet dsFindCondition)
		{
			byte[] buf = null;

			if(dsFindCondition != null)
				buf = ZIP.CompressDS(dsFindCondition);

			byte[] returnBuf = Service.GetFgsService().PrepayChargeFind(buf);

			if(returnBuf == null)
				return null;

			return ZIP.DecompressDS(returnBuf);
		}


		//Function 保存预付款单资料
		public static string Save(DataSet dsPrepayCharge, bool isModify, string prepayCharge_No, string userNo)
		{
			byte[] buf = null;

			if(dsPrepayCharge != null)
				buf = ZIP.CompressDS(dsPrepayCharge);

			// isModify and prepayCharge_No travel with the compressed bill, and the string result
			// is returned unchanged.
			return Service.GetFgsService().PrepayChargeSave(buf, isModify, prepayCharge_No, userNo);
		}

		//Function 预付款单记账
		public static int Post(string prepayCharge_No, string userNo)
		{
			// Posting is one call by bill number and user, and the service's int is passed back as
			// is.
			return Service.GetFgsService().PrepayChargePost(prepayCharge_No, userNo);
		}

	}
}
