/*
 * Wrappers for order decryption and safety logging. Offline-order decryption and the
 * platform-specific text calls go through Service under SafeController name strings. The XiaoDian
 * and platform-ID decryptions compress the order set with CompressBigData and call the KS2_Safe
 * type in Torvoza.Kingshop.Bll.Safe.dll through General. Both log overloads first build a
 * ksServerUrl from a new RegentKingshop.Kingshop instance and add it to what is sent under the
 * KS2_SafeLog name. No fields are kept, so each call stands alone.
 */
namespace Torvoza.Kingshop.Agent 
{ 
    using System;
    using System.Data;
    using System.Web.Services;
    using Torvoza.Core;
    using Torvoza.Common.Dal;
    
    public class KS2_Safe
    {
        
        /// <summary>
        /// 线下订单解密
        /// </summary>
        public static DataTable GetOrderEncryptInfo(int platformID, DataTable dtOrderID)
        {
            // Unlike the other methods, this one unwraps its result by reading .Result.Tables[0].
            // If the result holds no tables, the index raises an exception, and if Result is null,
            // a null-reference exception follows; in neither case is a failure object returned.
            return Service.GetResultDataSet("SafeController.GetOrderEncryptInfo", new
            {
                platformID = platformID,
                dtOrderID = dtOrderID
            }).Result.Tables[0];
        }
        
        /// <summary>
        /// 根据平台ID存储日志型
        /// </summary>
        /// <param name="ClassName">类名</param>
        /// <param name="PlatformID">平台Id</param>
        /// <param name="KSCustomer_ID">客户Id</param>
        /// <param name="user_id">日志操作人</param>
        /// <param name="user_ip">IP地址</param>
        /// <param name="OperationContent">操作内容</param>
        /// <param name="OperationTime">操作时间</param>
        /// <param name="order_ids">订单号</param>
        /// <param name="MacAddress">Mac地址</param>
        /// <returns>结果集</returns>
        public static Result SaveSafeLogByPlatformID(string ClassName, int PlatformID, string KSCustomer_ID, 
                string user_id, string user_ip, string OperationContent, string OperationTime, 
                string order_ids,string MacAddress)
        {
            // An instance is created on every call only to read its Url, which
            // CommonService.GetServerUrl turns into ksServerUrl with an empty second argument.
            RegentKingshop.Kingshop ss = new RegentKingshop.Kingshop();
            string ksServerUrl =Torvoza.Core.CommonService.GetServerUrl(ss.Url, "");
            // The parameters are renamed in the argument object, for example ClassName to
            // className and KSCustomer_ID to kSCustomerId. These property names, not the C#
            // parameter names, are what is sent.
            return Service.GetResult("KS2_SafeLog.SaveSafeLogByPlatformID", new 
            {
                className = ClassName,
                platformID = PlatformID,
                kSCustomerId = KSCustomer_ID,
                user_id = user_id,
                user_ip = user_ip,
                operationContent = OperationContent,
                operationTime = OperationTime,
                order_ids = order_ids,
                macAddress = MacAddress,
                ksServerUrl = ksServerUrl
            });
        }
        
        /// <summary>
        /// 根据平台ID存储日志型
        /// </summary>
        /// <param name="dicParam">参数字典</param>
        /// <returns>返回信息</returns>
        public static Result SaveSafeLogByPlatformID(System.Collections.Generic.Dictionary<string , string> dicParam)
        {
            RegentKingshop.Kingshop ss = new RegentKingshop.Kingshop();
            string ksServerUrl =Torvoza.Core.CommonService.GetServerUrl(ss.Url, "");
            // This writes into the caller's own dictionary. An existing ksServerUrl entry is
            // overwritten and a missing one is added, so the caller sees the change after the
            // call, and a null dictionary throws here.
            dicParam["ksServerUrl"] = ksServerUrl;
            return Service.GetResult("KS2_SafeLog.SaveSafeLogByPlatformID", new
            {
                dicParam = dicParam
            });
        }

        /// <summary>
        /// 小店单解密
        /// </summary>
        public static Torvoza.Core.ResultDataSet XiaoDianOrderDecrypt(DataSet retailOrderData, Boolean isSensitive)
        {
            byte[] data = Torvoza.Core.ZipService.CompressBigData(retailOrderData);
            // isSensitive rides next to the compressed order data in the positional array.
            // OrderDecryptByPlatformID below uses the same layout with platformID placed in the
            // middle.
            return Torvoza.General.Agent.General.InvokeMemberResultDataSet("Torvoza.Kingshop.Bll.Safe.dll", "Torvoza.Kingshop.NewBll.KS2_Safe", "XiaoDianOrderDecrypt", new object[] { data, isSensitive });
        }

        /// <summary>
        /// 根据平台ID解密指定平台订单
        /// </summary>
        public static Torvoza.Core.ResultDataSet OrderDecryptByPlatformID(DataSet retailOrderData, int platformID, Boolean isSensitive)
        {
            byte[] data = Torvoza.Core.ZipService.CompressBigData(retailOrderData);
            return Torvoza.General.Agent.General.InvokeMemberResultDataSet("Torvoza.Kingshop.Bll.Safe.dll", "Torvoza.Kingshop.NewBll.KS2_Safe", "OrderDecryptByPlatformID", new object[] { data, platformID, isSensitive });
        }

        /// <summary>
        /// 淘宝虚拟号延期: extends the order's virtual number (scene, OAID) by the given days
        /// </summary>
        public static ResultObject TaoBaoSecretExtend(string retailOrderID, long eOrderID, string oaid, string scene, int days)
        {
            // The anonymous object takes its property names from the variables, so renaming any C#
            // parameter, for example days, also renames what is sent.
            return Service.GetResultObject("SafeController.TaoBaoSecretExtend", new { retailOrderID, eOrderID, oaid, scene, days });
        }

        /// <summary>
        /// 拼多多密文解密: the plain text of one encrypted receiver field (type: ReceiverName, ReceiverMobile ...)
        /// </summary>
        public static ResultString PddDecryptText(string eOrderID, string sellerNo, string encryptText, string type)
        {
            // The same naming rule applies here, and all four parameters are sent under their own
            // names.
            return Service.GetResultString("SafeController.PddDecryptText", new { eOrderID, sellerNo, encryptText, type });
        }
    }
}
