namespace Torvoza.Kingshop.Agent.RegentCommon {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public delegate void GetRightAddByUserCompletedEventHandler(object sender, GetRightAddByUserCompletedEventArgs e);
}
