/*
 * Passes the ScanPay and ScanPayReturn JSON strings to Torvoza.OnlinePayment.Bll.Kuaiqian.Business
 * through private helpers that fix the assembly and type names.
 */
using System.Data;
using Torvoza.Core;
using Torvoza.General.Agent;

namespace Torvoza.Fgs.Agent
{
    public class KuaiQianPayBusiness
    {
        /// <summary>
        /// 请求并返回数据
        /// </summary>
        private static DataSet InvokeMemberZip(string methodName, params object[] parameters)
        {
            return Torvoza.General.Agent.General.InvokeMemberZip("Torvoza.OnlinePayment.Bll.Kuaiqian", "Torvoza.OnlinePayment.Bll.Kuaiqian.Business", methodName, parameters);
        }
        private static object InvokeMember(string methodName, params object[] parameters)
        {
            return Torvoza.General.Agent.General.InvokeMember("Torvoza.OnlinePayment.Bll.Kuaiqian", "Torvoza.OnlinePayment.Bll.Kuaiqian.Business", methodName, parameters);
        }
        private static T InvokeMember<T>(string methodName, params object[] parameters)
        {
            // Both public methods go through this generic form, which hands back a string with no
            // cast at this level.
            return Torvoza.General.Agent.General.InvokeMember<T>("Torvoza.OnlinePayment.Bll.Kuaiqian", "Torvoza.OnlinePayment.Bll.Kuaiqian.Business", methodName, parameters);
        }

        public static string ScanPay(string paramJson)
        {
            // paramJson is not an object[], so params wraps it in a one-element array. A null
            // paramJson is sent as that single null element, not as a null array.
            return InvokeMember<string>("ScanPay", paramJson);
        }

        public static string ScanPayReturn(string paramJson)
        {
            return InvokeMember<string>("ScanPayReturn", paramJson);
        }
    }
}
