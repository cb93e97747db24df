namespace Torvoza.Vip.Agent.RegentModule {
    /// <remarks/>
    public partial class RegentModule : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        
        
        
        

        
        
        
        


        
        
        
        
        
        
        
        
        
        
        
        
        
    }
}
