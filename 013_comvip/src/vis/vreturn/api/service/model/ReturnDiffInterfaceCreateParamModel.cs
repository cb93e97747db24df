/*
 * Holds the parameters of a return-difference create request: header properties plus a list of
 * ReturnDiffInterfaceCreateDetailParamModel entries. Each property is a private field behind a
 * plain Get/Set pair with no checks, so any value, including null, can be stored. The
 * create-request helper decides which ones Write requires.
 */
using System;
using System.Collections.Generic;

namespace com.vip.vis.vreturn.api.service.model{

    public class ReturnDiffInterfaceCreateParamModel
	{
		public ReturnDiffInterfaceCreateParamModel(){
		}
		        /// <summary>
		        /// Nullable so an unset time stays distinct from zero. The helper writes it only
		        /// when it has a value and does not require it.
		        /// </summary>
		        private System.Nullable<long> requestTime_; 
				
		public System.Nullable<long> GetRequestTime(){
		return this.requestTime_;
		}

		public void SetRequestTime(System.Nullable<long> value) {
		this.requestTime_=value;
		}
		
		
				
						
		        /// <summary>
		        /// Write requires fromSource and every string property after it up to transId,
		        /// except transportNo, which is optional.
		        /// </summary>
		        private string fromSource_; 
				
		public string GetFromSource(){
		return this.fromSource_;
		}

		public void SetFromSource(string value) {
		this.fromSource_=value;
		}
		
		
				
						
		        private string vendorCode_; 
				
		public string GetVendorCode(){
		return this.vendorCode_;
		}

		public void SetVendorCode(string value) {
		this.vendorCode_=value;
		}
		
		
				
						
		        private string returnSn_; 
				
		public string GetReturnSn(){
		return this.returnSn_;
		}

		public void SetReturnSn(string value) {
		this.returnSn_=value;
		}
		
		
				
						
		        private string transportNo_; 
				
		public string GetTransportNo(){
		return this.transportNo_;
		}

		public void SetTransportNo(string value) {
		this.transportNo_=value;
		}
		
		
				
						
		        private string email_; 
				
		public string GetEmail(){
		return this.email_;
		}

		public void SetEmail(string value) {
		this.email_=value;
		}
		
		
				
						
		        private string contractor_; 
				
		public string GetContractor(){
		return this.contractor_;
		}

		public void SetContractor(string value) {
		this.contractor_=value;
		}
		
		
				
						
		        private string telephone_; 
				
		public string GetTelephone(){
		return this.telephone_;
		}

		public void SetTelephone(string value) {
		this.telephone_=value;
		}
		
		
				
						
		        private string followUpName_; 
				
		public string GetFollowUpName(){
		return this.followUpName_;
		}

		public void SetFollowUpName(string value) {
		this.followUpName_=value;
		}
		
		
				
						
		        private string signSheetImg_; 
				
		public string GetSignSheetImg(){
		return this.signSheetImg_;
		}

		public void SetSignSheetImg(string value) {
		this.signSheetImg_=value;
		}
		
		
				
						
		        private string transId_; 
				
		public string GetTransId(){
		return this.transId_;
		}

		public void SetTransId(string value) {
		this.transId_=value;
		}
		
		
				
						
		        /// <summary>
		        /// Required by the helper's Write, which throws ArgumentException if this has no
		        /// value when the request is serialised.
		        /// </summary>
		        private System.Nullable<int> opType_; 
				
		public System.Nullable<int> GetOpType(){
		return this.opType_;
		}

		public void SetOpType(System.Nullable<int> value) {
		this.opType_=value;
		}
		
		
				
						
		        /// <summary>
		        /// The getter returns the stored list itself, not a copy, so adding to or removing
		        /// from it changes this model. Write throws if the list is null but accepts an
		        /// empty one.
		        /// </summary>
		        private System.Collections.Generic.List<ReturnDiffInterfaceCreateDetailParamModel> returnDetails_; 
				
		public System.Collections.Generic.List<ReturnDiffInterfaceCreateDetailParamModel> GetReturnDetails(){
		return this.returnDetails_;
		}

		public void SetReturnDetails(System.Collections.Generic.List<ReturnDiffInterfaceCreateDetailParamModel> value) {
		this.returnDetails_=value;
		}
		
		
				}
	
}
