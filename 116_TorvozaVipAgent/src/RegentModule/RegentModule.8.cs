#pragma warning disable 1591

namespace Torvoza.Vip.Agent.RegentModule {
    public partial class RegentModule : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
    }
}

#pragma warning restore 1591
