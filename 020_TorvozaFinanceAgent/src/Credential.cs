using Torvoza.Finance.Agent.FinanceWebService;

namespace Torvoza.Finance.Agent
{
    /// <summary>
    /// 财务服务的凭证头
    /// </summary>
    public class Credential
    {
        public static CredentialSoapHeader GetCrtCode()
        {
            CredentialSoapHeader header = new CredentialSoapHeader();
            header.UserName = "001";
            header.Password = "<service-password>";
            return header;
        }
    }
}
