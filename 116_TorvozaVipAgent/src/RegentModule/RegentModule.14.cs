namespace Torvoza.Vip.Agent.RegentModule {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class RegentModule : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        
        
        
        
















        

        


    }
}
