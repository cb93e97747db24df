/*
 * Covers arrival-notice bills on the FGS service: lookup, search, save, delete, posting, the
 * latest bill number, and views of deliveries, returns, storage verification and quality checks.
 * Every query decompresses the reply into a DataSet and returns null when the service sends null.
 * Find and Save compress their DataSet first and pass null when none is given. Verification and
 * quality-check results come as header and detail pairs by PreReceiptID, plus a lookup by the
 * verification or check id itself.
 */
using System.Data;
using Torvoza.Fgs.Agent.FgsService;
using RegentZip;

namespace Torvoza.Fgs.Agent
{
	public class PreReceipt
	{
		//Function 按ID查数据
		public static DataSet SelectByID(string PreReceiptID)
		{
			byte[] returnBuf = Service.GetFgsService().PreReceiptSelectByID(PreReceiptID);

			if(returnBuf == null)
				return null;
			else
				return ZIP.DecompressDS(returnBuf);
		}

		//Function 按ID删除
		public static int DeleteByID(string PreReceiptID, string userNo)
		{
			// The int from the service is returned unchanged.
			return Service.GetFgsService().PreReceiptDeleteByID(PreReceiptID, userNo);
		}

		//Function : 取得打印数据
		public static DataSet GetPrintDataByID(string PreReceiptID)
		{
			byte[] returnBuf = Service.GetFgsService().PreReceiptGetPrintDataByID(PreReceiptID);

			if(returnBuf == null)
				return null;	
	
			return ZIP.DecompressDS(returnBuf);
		}

		//Function 查询单据
		public static DataSet Find(DataSet dsFindCondition)
		{
			byte[] buf = null;

			if(dsFindCondition != null)
				buf = ZIP.CompressDS(dsFindCondition);

			byte[] returnBuf = Service.GetFgsService().PreReceiptFind(buf);

			if(returnBuf == null)
				return null;

			return ZIP.DecompressDS(returnBuf);
		}


		//Function 保存到货预知资料
		public static string Save(DataSet dsPreReceipt, bool isModify, string PreReceiptID, string userNo)
		{
			byte[] buf = null;

			if(dsPreReceipt != null)
				buf = ZIP.CompressDS(dsPreReceipt);

			// isModify and PreReceiptID go with the compressed bill; the returned string comes
			// straight from the service.
			return Service.GetFgsService().PreReceiptSave(buf, isModify, PreReceiptID, userNo);
		}

		//Function 到货预知记账
		public static int Post(string PreReceiptID, string userNo)
		{
			// Posting is a single call by bill id and user, and its int result is passed back as
			// is.
			return Service.GetFgsService().PreReceiptPost(PreReceiptID, userNo);
		}


		//Function 取得最大到货预知单据号码
		public static string GetMaxBillID()
		{
			// No arguments are sent; the bill number is whatever string the service returns.
			return Service.GetFgsService().PreReceiptGetMaxBillID();
		}

		//Function 取得到货预知联络资料
		public static DataSet GetPreReceiptNotifyList()
		{
			// No arguments are sent, so any selection of rows happens on the service side.
			byte[] returnBuf = Service.GetFgsService().PreReceiptGetPreReceiptNotifyList();

			if(returnBuf == null)
				return null;

			return ZIP.DecompressDS(returnBuf);
		}
		//Function 取得出货明细资料
		public static DataSet GetDeliveryList()
		{
			byte[] returnBuf = Service.GetFgsService().PreReceiptGetDeliveryList();

			if(returnBuf == null)
				return null;

			return ZIP.DecompressDS(returnBuf);
		}

		//Function 取得客户退仓明细资料
		public static DataSet GetDealereturnList()
		{
			// The method name keeps the service operation's spelling.
			byte[] returnBuf = Service.GetFgsService().PreReceiptGetDealereturnList();

			if(returnBuf == null)
				return null;

			return ZIP.DecompressDS(returnBuf);
		}
		

		//Function 查询指定到货预知已到情况 - 主表
		public static DataSet GetVerifyStrorageDetailByPreReceipt(string PreReceiptID)
		{
			// This returns the header rows for the arrival notice; the method below returns the
			// matching detail rows.
			byte[] returnBuf = Service.GetFgsService().PreReceiptGetVerifyStrorageDetailByPreReceipt(PreReceiptID);

			if(returnBuf == null)
				return null;

			return ZIP.DecompressDS(returnBuf);
		}

		//Function 查询指定到货预知已到情况 - 明细
		public static DataSet GetVerifyStrorageListByPreReceipt(string PreReceiptID)
		{
			byte[] returnBuf = Service.GetFgsService().PreReceiptGetVerifyStrorageListByPreReceipt(PreReceiptID);

			if(returnBuf == null)
				return null;

			return ZIP.DecompressDS(returnBuf);
		}

		//Function 查询指定入库验证情况
		public static DataSet GetVerifyStrorageDetail(string VerifyStorageID)
		{
			// This looks up by VerifyStorageID rather than PreReceiptID, so it reads a single
			// verification directly.
			byte[] returnBuf = Service.GetFgsService().PreReceiptGetVerifyStrorageDetail(VerifyStorageID);

			if(returnBuf == null)
				return null;

			return ZIP.DecompressDS(returnBuf);
		}


		//Function 查询指定到货预知的质检情况 - 主表
		public static DataSet GetQcDetailByPreReceipt(string PreReceiptID)
		{
			// This returns the quality-check header for the arrival notice; GetQcListByPreReceipt
			// returns the detail.
			byte[] returnBuf = Service.GetFgsService().PreReceiptGetQcDetailByPreReceipt(PreReceiptID);

			if(returnBuf == null)
				return null;

			return ZIP.DecompressDS(returnBuf);
		}

		//Function 查询指定到货预知的质检情况 - 明细
		public static DataSet GetQcListByPreReceipt(string PreReceiptID)
		{
			byte[] returnBuf = Service.GetFgsService().PreReceiptGetQcListByPreReceipt(PreReceiptID);

			if(returnBuf == null)
				return null;

			return ZIP.DecompressDS(returnBuf);
		}

		//Function 查询指定质检情况
		public static DataSet GetQcDetail(string QualityCheckID)
		{
			// This is keyed by QualityCheckID, not PreReceiptID.
			byte[] returnBuf = Service.GetFgsService().PreReceiptGetQcDetail(QualityCheckID);

			if(returnBuf == null)
				return null;

			return ZIP.DecompressDS(returnBuf);
		}
	}
}
