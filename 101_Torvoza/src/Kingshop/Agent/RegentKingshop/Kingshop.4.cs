namespace Torvoza.Kingshop.Agent.RegentKingshop {
    public partial class Kingshop : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
    }
}
