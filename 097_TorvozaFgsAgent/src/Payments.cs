/*
 * Wraps payment-record operations on the FGS service. Replies are decompressed directly.
 * SelectAll, SelectAllByRight and Find return only the first table of the decompressed DataSet,
 * while SelectByID and GetPrintDataByID return the whole DataSet. Save and Find compress their
 * DataSet argument inline. DeleteByID and Post return the service's int unchanged.
 */
using System.Data;
using Torvoza.Fgs.Agent.FgsService;
using RegentZip;

namespace Torvoza.Fgs.Agent
{
	public class Payments
	{
		//Function 查询全部
		public static DataTable SelectAll()
		{
			byte[] returnBuf = Service.GetFgsService().PaymentsSelectAll();
			DataSet ds = ZIP.DecompressDS(returnBuf);

			// Only Tables[0] is returned, so any further tables in the reply are dropped.
			return ds.Tables[0];		
		}

		//Function 按权限查询全部
		public static DataTable SelectAllByRight(string userNo, bool editRight)
		{
			// userNo and editRight are sent as they are; this method does no filtering of its own.
			byte[] returnBuf = Service.GetFgsService().PaymentsSelectAllByRight(userNo, editRight);
			DataSet ds = ZIP.DecompressDS(returnBuf);

			return ds.Tables[0];		
		}

		//Function 按ID查数据
		public static DataSet SelectByID(string payment_No)
		{
			byte[] returnBuf = Service.GetFgsService().PaymentsSelectByID(payment_No);

			return ZIP.DecompressDS(returnBuf);
		}

		//Function 判断是否存在
		public static bool ExistsByID(string payment_No)
		{
			return Service.GetFgsService().PaymentsExistsByID(payment_No);
		}



		//Function 按ID删除
		public static int DeleteByID(string payment_No, string userNo)
		{
			return Service.GetFgsService().PaymentsDeleteByID(payment_No, userNo);
		}

		//Function 保存收款资料
		public static string Save(DataSet ds, bool isModify, string payment_No, string userNo)
		{
			// The DataSet is compressed in the argument list, and isModify and payment_No are sent
			// alongside it; the returned string comes straight from the service.
			return Service.GetFgsService().PaymentsSave(ZIP.CompressDS(ds), isModify, payment_No, userNo);
		}

		//Function 查询收款单
		public static DataTable Find(DataSet dsFindCondition)
		{
			byte[] returnBuf = Service.GetFgsService().PaymentsFind( ZIP.CompressDS(dsFindCondition) );
			DataSet ds = ZIP.DecompressDS(returnBuf);

			return ds.Tables[0];		
		}

		//Function 收款单记账
		public static int Post(string payment_No, string userNo)
		{
			return Service.GetFgsService().PaymentsPost(payment_No, userNo);
		}

        //Function 取得打印数据
        public static DataSet GetPrintDataByID(string payment_No)
        {
            byte[] returnBuf = Service.GetFgsService().PaymentsGetPrintDataByID(payment_No);

            DataSet ds = ZIP.DecompressDS(returnBuf);

            return ds;
        }
	}
}
