// Stand-in for Taobao's Top SDK (Top.Api.Util.TopUtils): the request signature that its callers send with
// each call, which the receiving service works out again from the same values and secret.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace Top.Api.Util
{
    public abstract class TopUtils
    {
        /// <summary>
        /// The parameters with a name and a value, sorted by name (ordinal), written name then value one after
        /// another; "md5": the MD5 of secret + that text + secret, else its HMAC-MD5 keyed with the secret; as
        /// upper-case hex of the UTF-8 bytes.
        /// </summary>
        public static string SignTopRequest(IDictionary<string, string> parameters, string secret, string signMethod)
        {
            StringBuilder query = new StringBuilder();
            foreach (KeyValuePair<string, string> parameter in parameters.OrderBy(p => p.Key, StringComparer.Ordinal))
            {
                if (!string.IsNullOrEmpty(parameter.Key) && !string.IsNullOrEmpty(parameter.Value)) query.Append(parameter.Key).Append(parameter.Value);
            }
            byte[] bytes;
            if (string.Equals(signMethod, "md5", StringComparison.OrdinalIgnoreCase))
            {
                using (MD5 md5 = MD5.Create()) bytes = md5.ComputeHash(Encoding.UTF8.GetBytes(secret + query + secret));
            }
            else
            {
                using (HMACMD5 hmac = new HMACMD5(Encoding.UTF8.GetBytes(secret))) bytes = hmac.ComputeHash(Encoding.UTF8.GetBytes(query.ToString()));
            }
            return string.Concat(bytes.Select(b => b.ToString("X2")));
        }
    }
}
