using System.Security.Cryptography;
using Torvoza.Kingshop.Api.Interface;

namespace Torvoza.Kingshop.Api.TaoBaoSafe
{
    /// <summary>
    /// Supplies the SOAP credentials that CallRdsAction attaches to every RegentRDSService call.
    /// </summary>
    public class RDSSoapHeader
    {
        public static MySoapHeader GetHeader()
        {
            // A new header is built on every call, so no instance is shared across requests.
            MySoapHeader soapHeader = new MySoapHeader();
            soapHeader.UserNo = "YOUR_RDS_USER";
            soapHeader.PassWord = "YOUR_RDS_PASSWORD";

            return soapHeader;
        }
    }
}
