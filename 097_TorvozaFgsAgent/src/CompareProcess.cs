/*
 * Client-side wrappers for comparison-progress calls. Each method compresses its DataSet argument
 * with ZIP and calls the matching Fgs service method. Where a result is expected, the returned
 * bytes are decompressed back into a DataSet. The class keeps no state between calls.
 */
using System.Data;
using RegentZip;

namespace Torvoza.Fgs.Agent
{
	public class CompareProcess
	{
		/// <summary>
		/// 比较进度查询
		/// </summary>
		/// <param name="dsFindCondition">查询条件</param>
		/// <returns>比较进度数据集</returns>
		public static DataTable GetCompareProcessData(DataSet dsFindCondition)
		{
			// A null condition is not compressed; it is sent as a null frame, so the service
			// receives no filter data.
			byte[] inDataFrame = null;
			if (dsFindCondition != null)
			{
				inDataFrame = ZIP.CompressDS(dsFindCondition);
			}
			
			byte[] outDataFrame = Service.GetFgsService().CompareProcessGetCompareProcessData(inDataFrame);

			DataSet ds = ZIP.DecompressDS(outDataFrame);
				
			// Only the first table of the reply is returned.
			return ds.Tables[0];
		}

		/// <summary>
		/// 调整进度
		/// </summary>
		/// <param name="dsProcess">调整进度数据集</param>
		/// <param name="userNo">操作人员</param>
		public static void ChangeProcess(DataSet dsProcess, string userNo)
		{
			byte[] inData = ZIP.CompressDS(dsProcess);

			Service.GetFgsService().CompareProcessChangeProcess(inData, userNo);
		}

		/// <summary>
		/// 查询仓库货品库存和锁存数
		/// </summary>
		/// <param name="dsProcess">调整进度数据集</param>
		/// <param name="userNo">操作人员</param>
		public static DataSet CheckOverStock(DataSet dsProcess, string userNo)
		{
			byte[] inData = null;
			if (dsProcess != null)
			{
				inData = ZIP.CompressDS(dsProcess);
			}

			byte[] outData = Service.GetFgsService(). CompareProcessCheckOverStock(inData, userNo);

			return ZIP.DecompressDS(outData);
		
		}
	}
}
