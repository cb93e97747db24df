/*
 * Holds one per-entry result of a return-difference call: an id, a return number, and result and
 * error messages as plain strings. Its helper treats every property as optional when serialising,
 * so any of them may stay null.
 */
namespace com.vip.vis.vreturn.api.service.model{
    public class ReturnDiffInterfaceDetailModel
	{
		public ReturnDiffInterfaceDetailModel(){
		}
		        private string transId_; 
				
		public string GetTransId(){
		return this.transId_;
		}

		public void SetTransId(string value) {
		this.transId_=value;
		}
		
		
				
						
		        private string returnNo_; 
				
		public string GetReturnNo(){
		return this.returnNo_;
		}

		public void SetReturnNo(string value) {
		this.returnNo_=value;
		}
		
		
				
						
		        private string resultMsg_; 
				
		public string GetResultMsg(){
		return this.resultMsg_;
		}

		public void SetResultMsg(string value) {
		this.resultMsg_=value;
		}
		
		
				
						
		        private string errMsg_; 
				
		public string GetErrMsg(){
		return this.errMsg_;
		}

		public void SetErrMsg(string value) {
		this.errMsg_=value;
		}
		
		
				}
	
}
