namespace Torvoza.Vip.Agent.VipService {
    
    public partial class RegentVip {
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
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
