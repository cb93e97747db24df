/*
 * Mirrors PrepayCharge step for step, but calls the PrepayChargeCF service operations and keys
 * bills by prepayChargeCF_ID. Query replies become a DataSet, or null when the service sends null.
 * DataSet arguments to Find and Save are compressed, or sent as null when absent. Save returns a
 * string, and DeleteByID and Post return the service's int.
 */
using System.Data;
using Torvoza.Fgs.Agent.FgsService;
using RegentZip;

namespace Torvoza.Fgs.Agent
{
	public class PrepayChargeCF
	{
		//Function 按ID查预付款单单数据
		public static DataSet SelectByID(string prepayChargeCF_ID)
		{
			byte[] returnBuf = Service.GetFgsService().PrepayChargeCFSelectByID(prepayChargeCF_ID);

			if(returnBuf == null)
				return null;
			else
				return ZIP.DecompressDS(returnBuf);
		}

		//Function 按权限查询全部预付款单
		public static DataSet SelectAllByRight(string userNo, bool editRight)
		{
			// The user and edit flag are forwarded unchanged; this method does no filtering
			// itself.
			byte[] returnBuf = Service.GetFgsService().PrepayChargeCFSelectAllByRight(userNo, editRight);

			if(returnBuf == null)
				return null;
			else
				return ZIP.DecompressDS(returnBuf);
		}

		//Function 查询全部预付款
		public static DataSet SelectAll()
		{
			byte[] returnBuf = Service.GetFgsService().PrepayChargeCFSelectAll();

			if(returnBuf == null)
				return null;
			else
				return ZIP.DecompressDS(returnBuf);
		}

		//Function 按ID删除
		public static int DeleteByID(string prepayChargeCF_ID, string userNo)
		{
			return Service.GetFgsService().PrepayChargeCFDeleteByID(prepayChargeCF_ID, userNo);
		}
		

		//Function 查询单据
		public static DataSet Find(DataSet dsFindCondition)
		{
			byte[] buf = null;

			if(dsFindCondition != null)
				buf = ZIP.CompressDS(dsFindCondition);

			byte[] returnBuf = Service.GetFgsService().PrepayChargeCFFind(buf);

			if(returnBuf == null)
				return null;

			return ZIP.DecompressDS(returnBuf);
		}


		//Function 保存预付款单资料
		public static string Save(DataSet dsPrepayChargeCF, bool isModify, string prepayChargeCF_ID, string userNo)
		{
			byte[] buf = null;

			if(dsPrepayChargeCF != null)
				buf = ZIP.CompressDS(dsPrepayChargeCF);

			// isModify and prepayChargeCF_ID go with the compressed bill, and the returned string
			// comes straight from the service.
			return Service.GetFgsService().PrepayChargeCFSave(buf, isModify, prepayChargeCF_ID, userNo);
		}

		//Function 预付款单记账
		public static int Post(string prepayChargeCF_ID, string userNo)
		{
			// The int from the posting call is returned unchanged.
			return Service.GetFgsService().PrepayChargeCFPost(prepayChargeCF_ID, userNo);
		}
	}
}
