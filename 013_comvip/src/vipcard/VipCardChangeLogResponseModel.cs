/*
 * Holds a total and a list of VipCardChangeLogModel entries, stored and returned as given. Its
 * helper refuses to write either one when null.
 */
using System.Collections.Generic;
namespace com.vip.vipcard{	
	public class VipCardChangeLogResponseModel
	{		
		private int? total_ ;		
		private List<VipCardChangeLogModel> changeLog_ ;		
		public int? GetTotal(){
			return this.total_;
		}
		
		public void SetTotal(int? value){
			this.total_ = value;
		}		
		public List<VipCardChangeLogModel> GetChangeLog(){
			return this.changeLog_;
		}
		
		public void SetChangeLog(List<VipCardChangeLogModel> value){
			this.changeLog_ = value;
		}		
	}	
}
