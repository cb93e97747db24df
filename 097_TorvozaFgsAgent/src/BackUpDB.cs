/*
 * Static pass-throughs that hand backup requests, and the DBBackUpInfo type from the FgsService
 * namespace, straight to the service with no compression and no state.
 */
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using RegentZip;
using Torvoza.Fgs.Agent.FgsService;

namespace Torvoza.Fgs.Agent
{
	public class BackUpDB
	{
		public BackUpDB()
		{
		}

		public static void BackUpDatabase(DBBackUpInfo info)
		{
			Torvoza.Fgs.Agent.Service.GetFgsService().BackUpDatabase(info);
		}

		public static void BackUpDatabaseNow(string fileName)
		{
			Torvoza.Fgs.Agent.Service.GetFgsService().BackUpDatabaseNow(fileName);
		}
		
		/// <summary>
		/// The DBBackUpInfo overload calls BackUpDatabaseNowEx, while the string overload sends
		/// only a file name.
		/// </summary>
		public static void BackUpDatabaseNow(DBBackUpInfo info)
		{
			Torvoza.Fgs.Agent.Service.GetFgsService().BackUpDatabaseNowEx(info);
		}

		public static DBBackUpInfo GetBackupConfig()
		{
			return Torvoza.Fgs.Agent.Service.GetFgsService().GetBackupConfig();
		}
	}
}
