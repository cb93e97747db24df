/*
 * Creates the shared SOAP proxy once, when it is first requested, and returns it to every agent
 * call. The first call builds it under a lock and attaches a credential header through reflection.
 * Every call then sets its Url again from the current Url and ServiceUrl.
 */
using Torvoza.Core;

namespace Torvoza.Message.Agent
{
    public class Service
    {
        /// <summary>
        /// One instance for the whole process, shared by all callers.
        /// </summary>
        private static MessageWebService.Message service;
        // Held while a proxy is built, so no other thread gets it before its header is set.
        private static readonly object serviceLock = new object();
        /// <summary>
        /// Changing this affects later calls, because Url is recomputed on each GetMessageService
        /// call.
        /// </summary>
        public static string ServiceUrl=string.Empty;
        public static MessageWebService.Message GetMessageService()
        {
            lock (serviceLock)
            if (service == null)
            {
                service = new MessageWebService.Message();
                // The header type is looked up by its full name alone, so Type.GetType finds it
                // only in this assembly or mscorlib; otherwise it returns null and the next line
                // throws.
                var credentialSoapHeaderValueType = System.Type.GetType(service.GetType().GetProperty("CredentialSoapHeaderValue").PropertyType.FullName);
                var credentialService = System.Activator.CreateInstance(credentialSoapHeaderValueType);
                credentialSoapHeaderValueType.GetProperty("UserName").SetValue(credentialService,"001",null);
                credentialSoapHeaderValueType.GetProperty("Password").SetValue(credentialService,"PASSWORD_PLACEHOLDER",null);
                service.GetType().GetProperty("CredentialSoapHeaderValue").SetValue(service, credentialService, null); 
            }
            // Runs outside the lock on every call, after the proxy exists.
            service.Url = CommonService.GetServerUrl(service.Url, ServiceUrl);
            return service;
        }
    }
}
