/*
 * Lists, reads and saves named options through the FGS service. The three list queries differ only
 * in the operation called, and each returns null for a null reply or otherwise the decompressed
 * DataSet. Single options travel as plain name and data strings, while the bulk save sends a
 * compressed DataSet, or null when none is given.
 */
using System.Data;
using Torvoza.Fgs.Agent.FgsService;
using RegentZip;

namespace Torvoza.Fgs.Agent
{
	public class OptionsSetNet
	{
		//Function 查询全部选项
		public static DataSet SelectAll()
		{
			byte[] returnBuf = Service.GetFgsService().OptionsSetNetSelectAll();

			if(returnBuf == null)
				return null;
			else
				return ZIP.DecompressDS(returnBuf);
		}

		//Function 查询有效,排除检查有效范围
		public static DataSet SelectOptionsComboList()
		{
			byte[] returnBuf = Service.GetFgsService().OptionsSetNetSelectOptionsComboList();

			if(returnBuf == null)
				return null;
			else
				return ZIP.DecompressDS(returnBuf);
		}

		//Function 查询有效,包含检查有效范围
		public static DataSet SelectAllOptions()
		{
			byte[] returnBuf = Service.GetFgsService().OptionsSetNetSelectAllOptions();

			if(returnBuf == null)
				return null;
			else
				return ZIP.DecompressDS(returnBuf);
		}

		//Function 获取选项数值
		public static string GetOptionDataByName(string name)
		{
			// The option value is a plain string from the service, so nothing is decompressed
			// here.
			return Service.GetFgsService().OptionsSetNetGetOptionDataByName(name);
		}

		//Function 保存选项
		public static void SaveOptions(string name, string data)
		{
			// This saves one option by name; the DataSet overload below saves several at once
			// through OptionsSetNetSaveOptionsEx.
			Service.GetFgsService().OptionsSetNetSaveOptions(name, data);
		}

		//Function 保存选项
		public static void SaveOptions(DataSet dsOptions)
		{
			byte[] bufIn = null;

			if(dsOptions != null)
				bufIn = ZIP.CompressDS(dsOptions);

			Service.GetFgsService().OptionsSetNetSaveOptionsEx(bufIn);
		}
	}
}
