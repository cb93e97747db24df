namespace Torvoza.Integrated.Agent.RegentIntegrated {
    
    public partial class RegentIntegrated {
        
        /// <remarks/>
        public event CustomerGetCustomerListByCustomerGroupForMoveIOCompletedEventHandler CustomerGetCustomerListByCustomerGroupForMoveIOCompleted;
        
        /// <remarks/>
        public void CustomerGetCustomerListByCustomerGroupForMoveIOAsync(string customer_ID, string userNo, object userState) {
            if ((this.CustomerGetCustomerListByCustomerGroupForMoveIOOperationCompleted == null)) {
                this.CustomerGetCustomerListByCustomerGroupForMoveIOOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomerGetCustomerListByCustomerGroupForMoveIOOperationCompleted);
            }
            this.InvokeAsync("CustomerGetCustomerListByCustomerGroupForMoveIO", new object[] {
                        customer_ID,
                        userNo}, this.CustomerGetCustomerListByCustomerGroupForMoveIOOperationCompleted, userState);
        }
        
        private void OnCustomerGetCustomerListByCustomerGroupForMoveIOOperationCompleted(object arg) {
            if ((this.CustomerGetCustomerListByCustomerGroupForMoveIOCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CustomerGetCustomerListByCustomerGroupForMoveIOCompleted(this, new CustomerGetCustomerListByCustomerGroupForMoveIOCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
    
    /// <remarks/>
    public delegate void CustomerGetCustomerListByCustomerGroupForMoveIOCompletedEventHandler(object sender, CustomerGetCustomerListByCustomerGroupForMoveIOCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CustomerGetCustomerListByCustomerGroupForMoveIOCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CustomerGetCustomerListByCustomerGroupForMoveIOCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
}
