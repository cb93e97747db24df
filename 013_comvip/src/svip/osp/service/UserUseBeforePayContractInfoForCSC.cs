/*
 * Groups a current UseBeforePayContractInfo, a nullable limit status and a list of
 * UseBeforePayContractHistoryStatus entries behind plain getters and setters.
 * UserUseBeforePayContractInfoForCSCHelper serializes it, and its Write refuses a null
 * limitStatus, so that field must be set before sending.
 */
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Vipapis.Exception;
using Osp.Sdk.Exception;
using Osp.Sdk.Util;

namespace com.vip.svip.osp.service{
	public class UserUseBeforePayContractInfoForCSC {
		
		private UseBeforePayContractInfo currentContractStatus_;
		
		private int? limitStatus_;
		
		private List<UseBeforePayContractHistoryStatus> contractHistoryStatusList_;
		

		public UseBeforePayContractInfo GetCurrentContractStatus(){
			return this.currentContractStatus_;
		}
		
		public void SetCurrentContractStatus(UseBeforePayContractInfo value){
			this.currentContractStatus_ = value;
		}
		public int? GetLimitStatus(){
			return this.limitStatus_;
		}
		
		public void SetLimitStatus(int? value){
			this.limitStatus_ = value;
		}
		/// <summary>
		/// Returns the stored list itself, not a copy.
		/// </summary>
		public List<UseBeforePayContractHistoryStatus> GetContractHistoryStatusList(){
			return this.contractHistoryStatusList_;
		}
		
		public void SetContractHistoryStatusList(List<UseBeforePayContractHistoryStatus> value){
			this.contractHistoryStatusList_ = value;
		}
		}
}
