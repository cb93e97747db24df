/*
 * Fetches a message template by name from the shared service client and returns the service's
 * string unchanged.
 */
namespace Torvoza.Integrated.Agent
{
    public  class Sms_MessageTemplate
    {
        #region public static string GetMessageTemplate(string name)

        public static string GetMessageTemplate(string name)
        {
            return Service.GetService().GetMessageTemplate(name);
        }
        #endregion

    }
}
