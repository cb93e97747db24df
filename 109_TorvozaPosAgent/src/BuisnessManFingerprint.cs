/*
 * Forwards fingerprint lookups and saves to the remote service returned by Service.GetService().
 * DataSet arguments are packed into compressed byte arrays with ZIP.CompressDS, and replies are
 * unpacked with ZIP.DecompressDS. Every method is static and stateless, so calls need no
 * particular order.
 */
using System;
using System.Data;
using RegentZip;

namespace Torvoza.Pos.Agent
{
	///	<summary>
	///	BuisnessManFingerprint
	///	</summary>
	public class BuisnessManFingerprint
	{
		///	<summary>
		///	查找BuisnessManFingerprint
		///	</summary>
		public static DataSet SelectData(string buisnessManID, string buisnessManName, DataSet dsCustomer)
		{
            // A null customer set reaches the service as a null byte array instead of being
            // compressed; otherwise the whole set is compressed first.
            Byte[] bCustomer = null;
            if (dsCustomer != null)
            {
                bCustomer = ZIP.CompressDS(dsCustomer);
            }
			byte[] buffer = Service.GetService().BuisnessManFingerprintSelectData(buisnessManID, buisnessManName, bCustomer);
			return ZIP.DecompressDS(buffer);
		}
		///	<summary>
		///	查找BuisnessManFingerprint
		///	</summary>
        public static DataSet SelectByID(string buisnessManID)
        {
            return ZIP.DecompressDS(Service.GetService().BuisnessManFingerprintSelectByID(buisnessManID));
        }
		///	<summary>
		///	查找BuisnessManFingerprint
		///	</summary>
        public static DataSet SelectByFingerprint(string fingerprint)
        {
            return ZIP.DecompressDS(Service.GetService().BuisnessManFingerprintSelectByFingerprint(fingerprint));
        }
		
		///	<summary>
		///	增加或修改保存
		///	</summary>
        public static string Save(DataSet ds, bool isModify, string buisnessManID, string userNo)
        {
            // isModify, buisnessManID and userNo pass through unchanged, and the service's string
            // reply is returned as is.
            byte[] b = ZIP.CompressDS(ds);
            return Service.GetService().BuisnessManFingerprintSave(b, isModify, buisnessManID, userNo);
        }

        /// <summary>
        /// Returns the service's string directly; no DataSet is involved, so nothing is
        /// decompressed.
        /// </summary>
        public static string GetBuisnessManIDByFingerprint(string fingerprint)
        {
            return Service.GetService().BuisnessManFingerprintGetBuisnessManIDByFingerprint(fingerprint);
        }

		public static DataSet SelectByCustomerID(string customer_ID) 
		{
            return ZIP.DecompressDS(Service.GetService().BuisnessManFingerprintSelectByCustomerID(customer_ID));
		}

        public static DataSet Verify(string customer_ID, string f1)
        {
            return ZIP.DecompressDS(Service.GetService().BuisnessManFingerprintVerify(customer_ID, f1));
        }
	}
}
