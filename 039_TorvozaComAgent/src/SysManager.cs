/*
 * Session calls to the common service. Login sends compressed login data and returns the service's
 * integer result. Logout, refresh and the existence check each identify the session by a process
 * Guid.
 */
using System;

namespace Torvoza.Com.Agent
{
    public class SysManager
    {
        public static int LoginSys(System.Data.DataSet dsLoginData)
        {
            // Null login data is forwarded as a null payload rather than being compressed.
            byte[] b = null;
            if (dsLoginData != null)
                b = RegentZip.ZIP.CompressDS(dsLoginData);
            return Service.GetCommonService().SysManagerLoginSys(b);
        }

        public static int LogOutSys(Guid processId)
        {
            return Service.GetCommonService().SysManagerLogOutSys(processId);
        }
        public static int RefreashLoginInfo(Guid processId)
        {
            return Service.GetCommonService().SysManagerRefreashLoginInfo(processId);
        }
        public static bool CheckExistLoginInfo(Guid processId)
        {
            return Service.GetCommonService().SysManagerCheckExistLoginInfo(processId); 
        }
    }
}
