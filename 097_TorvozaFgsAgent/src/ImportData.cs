/*
 * Wraps four import calls of the remote warehouse service: an input DataSet is compressed to bytes
 * with ZIP.CompressDS, sent through the object from Service.GetFgsService, and the byte reply is
 * expanded back into a DataSet with ZIP.DecompressDS. Only ImportBillData checks for null bytes,
 * both before and after the call.
 */
using System.Data;
using RegentZip;
using Torvoza.Core;

namespace Torvoza.Fgs.Agent
{
	public class ImportData
	{
		public static DataSet ImportBatch(string userId, string moduleId, DataSet dsDataSource)
		{
			byte[] ds = ZIP.CompressDS(dsDataSource);

			FgsService.RegentWarehouse gClass = Service.GetFgsService();

			byte[] bs = gClass.ImportDataImportBatch(userId, moduleId, ds);
			return ZIP.DecompressDS(bs);
		}

		public static DataSet GetImportFields(string ModuleID)
		{
			FgsService.RegentWarehouse gClass = Service.GetFgsService();

			byte[] bs = gClass.ImportDataGetImportFields(ModuleID);
			return ZIP.DecompressDS(bs);
		}

		public static DataSet CheckImportData(string ModuleID, DataSet dsImport, string userNo)
		{
			byte[] ds = ZIP.CompressDS(dsImport);

			FgsService.RegentWarehouse gClass = Service.GetFgsService();

			byte[] bs = gClass.ImportDataCheckImportData(ModuleID, ds, userNo);
			return ZIP.DecompressDS(bs);
		}

		public static DataSet ImportBillData(string ModuleID, DataSet dsImport, string userNo)
		{
			DataSet getDS = null;

			byte[] ds = ZIP.CompressDS(dsImport);

			// When compression yields null, the service is never called and the method returns
			// null.
			if (ds != null)
			{
				FgsService.RegentWarehouse gClass = Service.GetFgsService();

				byte[] bs = gClass.ImportBillData(ModuleID, ds, userNo);

				if (bs != null)
					getDS = ZIP.DecompressDS(bs);
			}

			return getDS;
		}
	}
}
