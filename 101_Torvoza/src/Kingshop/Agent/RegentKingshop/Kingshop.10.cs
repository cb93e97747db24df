namespace Torvoza.Kingshop.Agent.RegentKingshop {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class Kingshop : System.Web.Services.Protocols.SoapHttpClientProtocol {





















    }
}
