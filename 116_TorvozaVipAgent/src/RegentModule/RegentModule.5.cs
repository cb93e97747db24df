namespace Torvoza.Vip.Agent.RegentModule {
    /// <remarks/>
    [System.Web.Services.WebServiceBindingAttribute(Name="RegentModuleSoap", Namespace="http://www.myregent.cn/")]
    public partial class RegentModule : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        
        
        
        

        
        
        
        


        
        
        
        
        
        
        
        
        
        
        
        
        
    }
}
