/*
 * Fetches the payment lines of one receipt by check id: returns null when the service reply is
 * null, and otherwise the reply decompressed with ZIP.
 */
using System;
using System.Data;
using System.Web.Services;
using System.Security.Cryptography;
using System.Resources;
using Torvoza.General.Agent;
using RegentZip;
using Torvoza.Core;
using Torvoza.Json;

namespace Torvoza.Pos.Agent
{
	///<summary>
	/// 付款方式
	///</summary>
	public class CheckPay
	{
		public static DataSet GetCheckPayByCheckID(string checkID)
		{
            Byte[] bRes = Service.GetService().GetCheckPayByCheckID(checkID);
            if (bRes == null)
                return null;
            return ZIP.DecompressDS(bRes);			
		}
	}
}
