using System;
using System.Collections.Generic;

namespace com.vip.svip.osp.service
{
    /// <summary>
    ///MonthCardUserJoinedResult
    ///</summary>
	public class MonthCardUserJoinedResult
	{
        
        
        private System.Nullable<long> userId_;
		
		/// <summary>
        ///getter userId
        ///</summary>
		public System.Nullable<long> GetUserId(){
			return this.userId_;
		}

        /// <summary>
        ///setter userId        ///
        ///</summary>		
		public void SetUserId(System.Nullable<long> value){
			this.userId_ = value;
		}
        
        /// <summary>
        /// Required: the helper's Write throws ArgumentException when status is null. A null userId
        /// is simply left off the wire.
        /// </summary>
        private System.Nullable<int> status_;
		
		/// <summary>
        ///getter status
        ///</summary>
		public System.Nullable<int> GetStatus(){
			return this.status_;
		}

        /// <summary>
        ///setter status        ///
        ///</summary>		
		public void SetStatus(System.Nullable<int> value){
			this.status_ = value;
		}
        
        /// <summary>
        /// Each record goes through its own helper. One record missing activeType, bindType or
        /// continuousActFlag makes the whole result's Write throw.
        /// </summary>
        private List<MonthCardUserJoinedInfoToCustomer> monthCardUserRecordList_;
		
		/// <summary>
        ///getter monthCardUserRecordList
        ///</summary>
		public List<MonthCardUserJoinedInfoToCustomer> GetMonthCardUserRecordList(){
			return this.monthCardUserRecordList_;
		}

        /// <summary>
        ///setter monthCardUserRecordList        ///
        ///</summary>		
		public void SetMonthCardUserRecordList(List<MonthCardUserJoinedInfoToCustomer> value){
			this.monthCardUserRecordList_ = value;
		}
	}
}
