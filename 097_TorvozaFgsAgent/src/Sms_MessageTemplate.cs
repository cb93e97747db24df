/*
 * Fetches a named message template string directly from the service.
 */
namespace Torvoza.Fgs.Agent
{
	public class Sms_MessageTemplate
	{
		public static string GetMessageTemplate(string name)
		{
			return Service.GetFgsService().GetMessageTemplate(name);
		}
	}
}
