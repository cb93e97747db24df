/*
 * Builds and hands out one shared SOAP proxy for each of five remote services. Each getter creates
 * its proxy on first use while holding one common lock and attaches a credential header to it.
 * Then, on every call, it resets the proxy's Url through CommonService.GetServerUrl from the
 * current Url and ServiceUrl before returning it. Because the Url is applied again on each call, a
 * change to ServiceUrl takes effect on the next getter call, even for proxies built earlier. The
 * agent classes in this code reach the server only through these getters.
 */
using Torvoza.Core;
using Torvoza.Vip.Agent.RegentModule;
using Torvoza.Vip.Agent.RegentGeneric;
using Torvoza.Vip.Agent.RegentWarehouse;
using Torvoza.Vip.Agent.RegentCommon;

namespace Torvoza.Vip.Agent
{
	/// <summary>
	/// Service
	/// </summary>
    public class Service
    {
        /// <summary>
        /// ServiceUrl
        /// </summary>
        public static string ServiceUrl = string.Empty;
        /// <summary>
        /// One shared proxy per service for the whole process; the fields are static and created
        /// lazily.
        /// </summary>
        private static RegentModule.RegentModule service;
        private static RegentGeneric.RegentGeneric genericService;
        private static RegentWarehouse.RegentWarehouse warehouseService;
        private static RegentCommon.RegentCommon commonService;
        private static VipService.RegentVip vipService;

        // Held while a proxy is built, so no other thread gets it before its header is set.
        private static readonly object serviceLock = new object();

        /// <summary>
        /// GetService
        /// </summary>
        public static RegentModule.RegentModule GetService()
        {
            // The lock covers only the null check and construction, so two threads cannot build
            // two proxies. The Url update and the return run after the lock is released.
            lock (serviceLock)
            if (service == null)
            {
                service = new RegentModule.RegentModule();

                // The header type is found by reflection from the type of the proxy's
                // CredentialSoapHeaderValue property, so these steps do not name a header class.
                System.Type typCredentialSoapHeader = System.Type.GetType(service.GetType().GetProperty("CredentialSoapHeaderValue").PropertyType.FullName);
                object objCredentialSoapHeader = System.Activator.CreateInstance(typCredentialSoapHeader);

                // The credentials are set on the new header object by property name before the
                // header is attached.
                typCredentialSoapHeader.GetProperty("UserName").SetValue(objCredentialSoapHeader, "001", null);
                typCredentialSoapHeader.GetProperty("Password").SetValue(objCredentialSoapHeader, "PASSWORD_PLACEHOLDER", null);

                // The header is attached once, when the proxy is created. Later calls reuse the
                // same proxy and the same header.
                service.GetType().GetProperty("CredentialSoapHeaderValue").SetValue(service, objCredentialSoapHeader, null);
            }
            // This runs on every call, outside the lock, and reassigns the Url of the shared proxy
            // instance.
            service.Url = CommonService.GetServerUrl(service.Url, ServiceUrl);
            return service;
        }

        /// <summary>
        /// GetGenericService
        /// </summary>
        public static RegentGeneric.RegentGeneric GetGenericService()
        {
            // Same steps as GetService. Because serviceLock is shared, building any one proxy
            // blocks the building of the others.
            lock (serviceLock)
            if (genericService == null)
            {
                genericService = new RegentGeneric.RegentGeneric();

                System.Type typCredentialSoapHeader = System.Type.GetType(genericService.GetType().GetProperty("CredentialSoapHeaderValue").PropertyType.FullName);
                object objCredentialSoapHeader = System.Activator.CreateInstance(typCredentialSoapHeader);

                typCredentialSoapHeader.GetProperty("UserName").SetValue(objCredentialSoapHeader, "001", null);
                typCredentialSoapHeader.GetProperty("Password").SetValue(objCredentialSoapHeader, "PASSWORD_PLACEHOLDER", null);

                genericService.GetType().GetProperty("CredentialSoapHeaderValue").SetValue(genericService, objCredentialSoapHeader, null);
            }
            genericService.Url = CommonService.GetServerUrl(genericService.Url, ServiceUrl);
            return genericService;
        }

        /// <summary>
        /// GetWarehouseService
        /// </summary>
        public static RegentWarehouse.RegentWarehouse GetWarehouseService()
        {
            // Same steps for the warehouse proxy, which the bill classes use for new bill numbers.
            lock (serviceLock)
            if (warehouseService == null)
            {
                warehouseService = new RegentWarehouse.RegentWarehouse();

                System.Type typCredentialSoapHeader = System.Type.GetType(warehouseService.GetType().GetProperty("CredentialSoapHeaderValue").PropertyType.FullName);
                object objCredentialSoapHeader = System.Activator.CreateInstance(typCredentialSoapHeader);

                typCredentialSoapHeader.GetProperty("UserName").SetValue(objCredentialSoapHeader, "001", null);
                typCredentialSoapHeader.GetProperty("Password").SetValue(objCredentialSoapHeader, "PASSWORD_PLACEHOLDER", null);

                warehouseService.GetType().GetProperty("CredentialSoapHeaderValue").SetValue(warehouseService, objCredentialSoapHeader, null);
            }
            warehouseService.Url = CommonService.GetServerUrl(warehouseService.Url, ServiceUrl);
            return warehouseService;
        }

        /// <summary>
        /// GetCommonService
        /// </summary>
        public static RegentCommon.RegentCommon GetCommonService()
        {
            // Same steps for the common proxy, which VipGrade uses to read tables by name.
            lock (serviceLock)
            if (commonService == null)
            {
                commonService = new RegentCommon.RegentCommon();

                System.Type typCredentialSoapHeader = System.Type.GetType(commonService.GetType().GetProperty("CredentialSoapHeaderValue").PropertyType.FullName);
                object objCredentialSoapHeader = System.Activator.CreateInstance(typCredentialSoapHeader);

                typCredentialSoapHeader.GetProperty("UserName").SetValue(objCredentialSoapHeader, "001", null);
                typCredentialSoapHeader.GetProperty("Password").SetValue(objCredentialSoapHeader, "PASSWORD_PLACEHOLDER", null);

                commonService.GetType().GetProperty("CredentialSoapHeaderValue").SetValue(commonService, objCredentialSoapHeader, null);
            }
            commonService.Url = CommonService.GetServerUrl(commonService.Url, ServiceUrl);
            return commonService;
        }

        /// <summary>
        /// GetVipService
        /// </summary>
        public static VipService.RegentVip GetVipService()
        {
            lock (serviceLock)
            if (vipService == null)
            {
                vipService = new VipService.RegentVip();
                // This proxy's header type is known at compile time, so it is set directly instead
                // of through reflection.
                vipService.CredentialSoapHeaderValue = new VipService.CredentialSoapHeader { UserName = "001", Password = "PASSWORD_PLACEHOLDER" };
            }
            vipService.Url = CommonService.GetServerUrl(vipService.Url, ServiceUrl);
            return vipService;
        }
    }
}
