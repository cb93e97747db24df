/*
 * Holds the three strings that identify a return-difference submission. Its helper's Write
 * requires all three, so none may be null when it is serialised.
 */
namespace com.vip.vis.vreturn.api.service.model{
    public class ReturnDiffInterfaceSubmitParamModel
	{
		public ReturnDiffInterfaceSubmitParamModel(){
		}
		        private string vendorCode_; 
				
		public string GetVendorCode(){
		return this.vendorCode_;
		}

		public void SetVendorCode(string value) {
		this.vendorCode_=value;
		}
		
		
				
						
		        private string transId_; 
				
		public string GetTransId(){
		return this.transId_;
		}

		public void SetTransId(string value) {
		this.transId_=value;
		}
		
		
				
						
		        private string returnSn_; 
				
		public string GetReturnSn(){
		return this.returnSn_;
		}

		public void SetReturnSn(string value) {
		this.returnSn_=value;
		}
		
		
				}
	
}
