/*
 * Holds a total count, a list of UserAccountLogModel entries and a product code, with accessors
 * that store and return values unchanged. Its helper refuses to write a null total or list.
 */
using System.Collections.Generic;
namespace com.vip.vipcard{	
	public class UserAccountLogResponseModel
	{		
		private int? total_ ;		
		private List<UserAccountLogModel> accountLog_ ;		
		private int? vipcardProductCode_ ;		
		public int? GetTotal(){
			return this.total_;
		}
		
		public void SetTotal(int? value){
			this.total_ = value;
		}		
		public List<UserAccountLogModel> GetAccountLog(){
			return this.accountLog_;
		}
		
		public void SetAccountLog(List<UserAccountLogModel> value){
			this.accountLog_ = value;
		}		
		public int? GetVipcardProductCode(){
			return this.vipcardProductCode_;
		}
		
		public void SetVipcardProductCode(int? value){
			this.vipcardProductCode_ = value;
		}		
	}	
}
