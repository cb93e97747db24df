/*
 * Forwards group-buy coupon operations (prepare, verify, cancel, fetch, query and after-sale
 * lookup) to Torvoza.Fgs.BLL.DouYinCoupon, and each returns the target's result as a string. No
 * state is kept between calls, so any sequence, such as preparing before verifying, is up to the
 * caller. Only CertificateVerify carries a DataSet, compressed with ZipService.CompressBigData.
 */
using System.Data;
using Torvoza.Core;
using Torvoza.General.Agent;

namespace Torvoza.Fgs.Agent
{
    public class DouYinCoupon
    {
        /// <summary>
        /// 团购券扫码准备
        /// </summary>
        /// <param name="customer_ID"></param>
        /// <param name="encrypted_Data"></param>
        /// <param name="code"></param>
        /// <returns></returns>
        public static string CertificatePrepare(string customer_ID, string encrypted_Data, string code)
        {
            // Three strings in the order customer ID, encrypted data, code. Because they share a
            // type, a swapped pair still compiles, so keep this order in step with the target
            // method.
            object[] parameters = { customer_ID, encrypted_Data, code };
            // The cast returns null for a null result and throws InvalidCastException if the call
            // yields any non-string value; the same holds for every method below.
            return (string)Torvoza.General.Agent.General.InvokeMember("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.DouYinCoupon", "CertificatePrepare", parameters);
        }

        /// <summary>
        /// 团购券扫码核销
        /// </summary>
        /// <param name="customer_ID"></param>
        /// <param name="verify_token"></param>
        /// <param name="dsEncryptedCode"></param>
        /// <returns></returns>
        public static string CertificateVerify(string customer_ID, string verify_token, DataSet dsEncryptedCode)
        {
            // The encrypted codes travel as a compressed DataSet instead of a string, so one
            // verify call can hold several rows. The two strings before it are sent unchanged.
            object[] parameters = { customer_ID, verify_token, ZipService.CompressBigData(dsEncryptedCode) };
            return (string)Torvoza.General.Agent.General.InvokeMember("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.DouYinCoupon", "CertificateVerify", parameters);
        }

        /// <summary>
        /// 团购券扫码撤销
        /// </summary>
        /// <param name="customer_ID"></param>
        /// <param name="verify_id"></param>
        /// <param name="certificate_id"></param>
        /// <param name="encrypted_code"></param>
        /// <returns></returns>
        public static string CertificateCancel(string customer_ID, string verify_id, string certificate_id, string encrypted_code)
        {
            object[] parameters = { customer_ID, verify_id, certificate_id, encrypted_code };
            return (string)Torvoza.General.Agent.General.InvokeMember("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.DouYinCoupon", "CertificateCancel", parameters);
        }

        /// <summary>
        /// 获取团购券详情
        /// </summary>
        /// <param name="customer_ID"></param>
        /// <param name="encrypted_code"></param>
        /// <returns></returns>
        public static string CertificateGet(string customer_ID, string encrypted_code)
        {
            object[] parameters = { customer_ID, encrypted_code };
            // CertificateGet and CertificateQuery share the same summary. The query variant adds
            // order_id as a third argument and calls a separate target method.
            return (string)Torvoza.General.Agent.General.InvokeMember("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.DouYinCoupon", "CertificateGet", parameters);
        }

        /// <summary>
        /// 获取团购券详情
        /// </summary>
        /// <param name="customer_ID"></param>
        /// <param name="encrypted_code"></param>
        /// <param name="order_id"></param>
        /// <returns></returns>
        public static string CertificateQuery(string customer_ID, string encrypted_code, string order_id)
        {
            object[] parameters = { customer_ID, encrypted_code, order_id };
            return (string)Torvoza.General.Agent.General.InvokeMember("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.DouYinCoupon", "CertificateQuery", parameters);
        }

        /// <summary>
        /// Takes four strings, customer ID, order ID, certificate ID and account ID, in that order,
        /// and relays them unchanged.
        /// </summary>
        public static string AfterSaleOrderDetailGet(string customer_ID, string order_id, string certificate_id, string account_id)
        {
            object[] parameters = { customer_ID, order_id, certificate_id, account_id };
            return (string)Torvoza.General.Agent.General.InvokeMember("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.DouYinCoupon", "AfterSaleOrderDetailGet", parameters);
        }
    }
}
