/*
 * Hands scan-to-pay JSON strings to Torvoza.OnlinePayment.Bll.LcYunMi.Business. The private
 * helpers fix the assembly and type names, so each public method only names the target method.
 */
using System.Data;
using Torvoza.Core;
using Torvoza.General.Agent;

namespace Torvoza.Fgs.Agent
{
    public class LcYunMiPayBusiness
    {
        /// <summary>
        /// 请求并返回数据
        /// </summary>
        private static DataSet InvokeMemberZip(string methodName, params object[] parameters)
        {
            return Torvoza.General.Agent.General.InvokeMemberZip("Torvoza.OnlinePayment.Bll.LcYunMi", "Torvoza.OnlinePayment.Bll.LcYunMi.Business", methodName, parameters);
        }
        private static object InvokeMember(string methodName, params object[] parameters)
        {
            return Torvoza.General.Agent.General.InvokeMember("Torvoza.OnlinePayment.Bll.LcYunMi", "Torvoza.OnlinePayment.Bll.LcYunMi.Business", methodName, parameters);
        }
        private static T InvokeMember<T>(string methodName, params object[] parameters)
        {
            // ScanPay and ScanPayReturn both call this generic helper and receive a string with no
            // cast here.
            return Torvoza.General.Agent.General.InvokeMember<T>("Torvoza.OnlinePayment.Bll.LcYunMi", "Torvoza.OnlinePayment.Bll.LcYunMi.Business", methodName, parameters);
        }

        public static string ScanPay(string paramJson)
        {
            return InvokeMember<string>("ScanPay", paramJson);
        }
        public static string ScanPayReturn(string paramJson)
        {
            // params wraps a single string argument in a one-element array, so even a null
            // paramJson reaches the call as one null element.
            return InvokeMember<string>("ScanPayReturn", paramJson);
        }
    }
}
