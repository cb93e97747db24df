/*
 * Creates a log record for the current API call, fills it from the HTTP request when one exists,
 * and adds it to SingleInstanceVariable.ApiLogs; the private constructor makes GetApiLog the only
 * way to build one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace Torvoza.Kingshop.Commons
{
    public class ApiLogModel : ApiInfoModel
    {
        private ApiLogModel(Guid guid) : base(guid)
        {
        }

        public List<ApiParameterModel> Parameter { get; set; }

        public static ApiLogModel GetApiLog(string requestParam)
        {
            var apiLog = new ApiLogModel(SingleInstanceVariable.ApiGuID);
            apiLog.RequestDateTime = DateTime.Now;
            apiLog.RequestParam = requestParam;
            if (HttpContext.Current != null)
            {
                apiLog.UserHostName = HttpContext.Current.Request.UserHostName;
                apiLog.ApiName = HttpContext.Current.Request.Url.PathAndQuery;
            }
            // Keys are matched against the end of the upper-cased path and query, e.g.
            // "/api/Push?a=1" matches key "PUSH?A=1"; with no request or no match, Describe gets
            // the default entry's Value.
            apiLog.Describe = GlobalStaticVariable.ApiLogWriteDB
                .FirstOrDefault(x => apiLog.ApiName != null && apiLog.ApiName.ToUpper().EndsWith(x.Key)).Value;
            apiLog.Parameter = new List<ApiParameterModel>();
            SingleInstanceVariable.ApiLogs.Add(apiLog);
            return apiLog;
        }
    }
}
