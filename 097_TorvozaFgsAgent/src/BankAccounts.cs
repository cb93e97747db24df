/*
 * Fetches all bank account rows from the service in one call, decompresses the reply and returns
 * its first table; the class holds no state.
 */
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Data;
using System.Xml.Serialization;
using RegentZip;

namespace Torvoza.Fgs.Agent
{
	///<summary>
	///银行帐户
	///</summary>
	public class BankAccounts
	{
		public static DataTable SelectAll()
		{
			byte[] returnData=Torvoza.Fgs.Agent.Service.GetFgsService().BankAccountsSelectAll();
			DataSet ds=ZIP.DecompressDS(returnData);

			return ds.Tables[0];
		}
	

		public BankAccounts()
		{
		}
	}
}
