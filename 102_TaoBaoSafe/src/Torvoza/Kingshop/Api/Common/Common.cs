using System;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Torvoza.Common.Dal;
using Torvoza.Core;

namespace Torvoza.Kingshop.Api.Common
{
    /// <summary>
    /// A shop's seller name and session key on its platform.
    /// </summary>
    public class ApiInfo
    {
        public string SellerNo { get; set; }

        public string SessionKey { get; set; }
    }

    public class Common
    {
        /// <summary>
        /// The seller and session key of the shop KS2_Customer.KSCustomer_ID; empty when the shop is not there.
        /// </summary>
        public ApiInfo GetApiInfo(string kSCustomer_ID)
        {
            Database db = DatabaseService.NewDatabase();
            DbCommand cmd = db.GetSqlStringCommand("SELECT SellerNo, SessionKey FROM KS2_Customer WHERE KSCustomer_ID = @KSCustomer_ID");
            db.AddInParameter(cmd, "KSCustomer_ID", DbType.String, kSCustomer_ID);
            DataTable dt = db.ExecuteDataSet(cmd).Tables[0];
            ApiInfo apiInfo = new ApiInfo();
            if (dt.Rows.Count > 0)
            {
                apiInfo.SellerNo = ConvertService.ConvertToString(dt.Rows[0]["SellerNo"]);
                apiInfo.SessionKey = ConvertService.ConvertToString(dt.Rows[0]["SessionKey"]);
            }
            return apiInfo;
        }

        /// <summary>
        /// The time that a call to the RDS service sends and signs.
        /// </summary>
        public static string GetRequestTime()
        {
            return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }

        /// <summary>
        /// Records a call of the platform's API for the seller in the log.
        /// </summary>
        public static void CallApiSuccess(string sellerNo, string platform, string url)
        {
            Log.Instance.SaveLog("Torvoza.Kingshop.Api.Common.CallApiSuccess", platform + " " + sellerNo + " " + url);
        }
    }
}
