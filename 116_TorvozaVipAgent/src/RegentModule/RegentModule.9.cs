namespace Torvoza.Vip.Agent.RegentModule {
    public partial class RegentModule : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
    }
}
