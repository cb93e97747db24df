/*
 * Wrappers that reach business-man fingerprint records through the object returned by
 * Service.GetFgsService(). Each static method makes one service call. Where a DataSet crosses the
 * boundary, the method packs it with ZIP.CompressDS or unpacks the byte-array reply with
 * ZIP.DecompressDS. No state is kept between calls, so the methods can be called in any order.
 */
using System.Data;
using Torvoza.Core;
using System.Collections;//引用非泛型集合要加上
using System.Collections.Generic;//引用泛型集合要加上
using RegentZip;
namespace Torvoza.Fgs.Agent
{
    /// <summary>
    /// BuisnessManFingerprint 的摘要描述
    /// </summary>
    public class BuisnessManFingerprint
    {
        public static DataSet SelectData(string buisnessManID, string buisnessManName, DataSet dsCustomer)
        {
            // baCustomerData starts as null, so a null dsCustomer reaches the service as a null
            // byte array and is never passed to CompressDS.
            byte[] baCustomerData = null;
            if (dsCustomer != null)
                baCustomerData = ZIP.CompressDS(dsCustomer);
            // The customer filter travels compressed beside the plain ID and name strings.
            byte[] baOutputData = Service.GetFgsService()
                .BuisnessManFingerprintSelectData(buisnessManID, buisnessManName, baCustomerData);
            // The reply is unpacked into a DataSet without first checking it for null.
            return ZIP.DecompressDS(baOutputData);
        }

        public static DataSet SelectByID(string buisnessManID)
        {
            return ZIP.DecompressDS(Service.GetFgsService().
                BuisnessManFingerprintSelectByID(buisnessManID));
        }
        public static DataSet SelectByFingerprint(string fingerprint)
        {
            return ZIP.DecompressDS(Service.GetFgsService().
                BuisnessManFingerprintSelectByFingerprint(fingerprint));
        }
        public static string Save(DataSet ds, bool isModify, string buisnessManID, string userNo)
        {
            // The whole DataSet is compressed into one payload and sent with isModify, the ID and
            // the user number.
            byte[] abRequestData = ZIP.CompressDS(ds);
            // The service's string result is handed back unchanged.
            return Service.GetFgsService().
                BuisnessManFingerprintSave(abRequestData, isModify, buisnessManID, userNo);
        }
        /// <summary>
        /// 由指纹取相应的业务员对象
        /// </summary>
        /// <param name="fingerprint"></param>
        /// <returns></returns>
        public static string GetBuisnessManIDByFingerprint(string fingerprint)
        {
            // This call carries no DataSet, so the ID string comes straight from the service with
            // nothing to decompress.
            return Service.GetFgsService()
                .BuisnessManFingerprintGetBuisnessManIDByFingerprint(fingerprint);
        }
        /// <summary>
        /// 依客户取相应的业务员对象
        /// </summary>
        /// <param name="customer_ID"></param>
        /// <returns></returns>
        public static DataSet SelectByCustomerID(string customer_ID)
        {
            return ZIP.DecompressDS(Service.GetFgsService().
                BuisnessManFingerprintSelectByCustomerID(customer_ID));
        }
        public static DataSet Verify(string customer_ID, string f1)
        {
            // The customer ID and the fingerprint value f1 go to the service as given, and the
            // compressed reply is unpacked.
            return ZIP.DecompressDS(Service.GetFgsService().
                BuisnessManFingerprintVerify(customer_ID, f1));
        }
    }
}
