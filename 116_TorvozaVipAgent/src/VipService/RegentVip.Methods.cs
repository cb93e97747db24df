namespace Torvoza.Vip.Agent.VipService {
    
    public partial class RegentVip {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IsLocalFileSystemWebService", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsLocalFileSystemWebService(string url) {
            object[] results = this.Invoke("IsLocalFileSystemWebService", new object[] {
                        url});
            return ((bool)(results[0]));
        }
        
    }
}
namespace Torvoza.Vip.Agent.VipService {
    
    public partial class RegentVip {
        
        private void OnCustomerVipNewDataForOfflineOperationCompleted(object arg) {
            if ((this.CustomerVipNewDataForOfflineCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CustomerVipNewDataForOfflineCompleted(this, new CustomerVipNewDataForOfflineCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
    }
}

namespace Torvoza.Vip.Agent.VipService {
    
    public partial class RegentVip {
        
        /// <remarks/>
        public void CustomerVipGetOccupyIntegralByVipAsync(string vip, object userState) {
            if ((this.CustomerVipGetOccupyIntegralByVipOperationCompleted == null)) {
                this.CustomerVipGetOccupyIntegralByVipOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomerVipGetOccupyIntegralByVipOperationCompleted);
            }
            this.InvokeAsync("CustomerVipGetOccupyIntegralByVip", new object[] {
                        vip}, this.CustomerVipGetOccupyIntegralByVipOperationCompleted, userState);
        }
    }
}

namespace Torvoza.Vip.Agent.VipService {
    
    public partial class RegentVip {
        
        private void OnCustomerVipGetOccupyIntegralByVipOperationCompleted(object arg) {
            if ((this.CustomerVipGetOccupyIntegralByVipCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CustomerVipGetOccupyIntegralByVipCompleted(this, new CustomerVipGetOccupyIntegralByVipCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
    }
}
