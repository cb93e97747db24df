namespace Torvoza.General.Agent {
    
    
    /// <summary>
    /// Web service proxy of RegentCommon.asmx: its call of a server business method by name.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="RegentCommonSoap", Namespace="http://tempuri.org/")]
    public partial class RegentCommon : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public RegentCommon() {
            this.Url = "http://localhost:4624/RegentCommon.asmx";
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CommonInvokeMember", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public object CommonInvokeMember(string assemblyName, string typeName, string methodName, byte[] parameters) {
            object[] results = this.Invoke("CommonInvokeMember", new object[] {
                        assemblyName,
                        typeName,
                        methodName,
                        parameters});
            return ((object)(results[0]));
        }
    }
}
