/*
 * Holds a return-difference response: a status string, a message string and two result lists, one
 * of ReturnDiffInterfaceDetailModel and one of ReturnDiffInterfaceSummitModel. The getters hand
 * back the stored lists themselves, so changes made through them alter this model.
 */
using System.Collections.Generic;

namespace com.vip.vis.vreturn.api.service.model{
    public class ReturnDiffInterfaceResponseModel
	{
		public ReturnDiffInterfaceResponseModel(){
		}
		        private string status_; 
				
		public string GetStatus(){
		return this.status_;
		}

		public void SetStatus(string value) {
		this.status_=value;
		}
		
		
				
						
		        private string msg_; 
				
		public string GetMsg(){
		return this.msg_;
		}

		public void SetMsg(string value) {
		this.msg_=value;
		}
		
		
				
						
		        private System.Collections.Generic.List<ReturnDiffInterfaceDetailModel> detailList_; 
				
		public System.Collections.Generic.List<ReturnDiffInterfaceDetailModel> GetDetailList(){
		return this.detailList_;
		}

		public void SetDetailList(System.Collections.Generic.List<ReturnDiffInterfaceDetailModel> value) {
		this.detailList_=value;
		}
		
		
				
						
		        /// <summary>
		        /// Entries are serialised through ReturnDiffInterfaceSummitModelHelper. A null list
		        /// is left out when written, and reading a present field always yields a list,
		        /// possibly empty.
		        /// </summary>
		        private System.Collections.Generic.List<ReturnDiffInterfaceSummitModel> rvDifferenceList_; 
				
		public System.Collections.Generic.List<ReturnDiffInterfaceSummitModel> GetRvDifferenceList(){
		return this.rvDifferenceList_;
		}

		public void SetRvDifferenceList(System.Collections.Generic.List<ReturnDiffInterfaceSummitModel> value) {
		this.rvDifferenceList_=value;
		}
		
		
				}
	
}
