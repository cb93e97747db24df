/*
 * Mutable holder of twenty nullable properties, each with a getter and setter that store and
 * return the value unchanged. Every property starts null. VipCardChangeLogModelHelper writes only
 * the non-null properties, and after a read a property that is still null shows that its field
 * never arrived.
 */
using System;
namespace com.vip.vipcard{	
	public class VipCardChangeLogModel
	{		
		private long? userId_ ;		
		private long? userVipCardId_ ;		
		/// <summary>
		/// Stored as a double. The string property changeMoneyNew_ is separate, and neither setter
		/// touches the other.
		/// </summary>
		private double? changeMoney_ ;		
		private double? vipcardValidMoney_ ;		
		private int? changeFlag_ ;		
		private string orderSn_ ;		
		private string fromChannel_ ;		
		private string clientIp_ ;		
		private string clientEquipment_ ;		
		private string adminOperator_ ;		
		private string traceId_ ;		
		private string remark_ ;		
		/// <summary>
		/// Held as a DateTime here; the helper converts it with TimeUtil to a 64-bit integer for
		/// the wire.
		/// </summary>
		private DateTime? createTime_ ;		
		private DateTime? updateTime_ ;		
		/// <summary>
		/// Present in this model only; UserAccountLogModelHelper has no branch for this name.
		/// VipCardChangeLogModelHelper handles it as a 64-bit integer.
		/// </summary>
		private long? userCheckingId_ ;		
		private int? systemSource_ ;		
		/// <summary>
		/// String counterpart kept independently of changeMoney_; nothing in this class keeps the
		/// two in step.
		/// </summary>
		private string changeMoneyNew_ ;		
		private string vipcardValidMoneyNew_ ;		
		private string changeFlagDesc_ ;		
		private int? vipcardProductCode_ ;		
		public long? GetUserId(){
			return this.userId_;
		}
		
		/// <summary>
		/// Setters accept null, which clears the property so the helper omits the field on write.
		/// </summary>
		public void SetUserId(long? value){
			this.userId_ = value;
		}		
		public long? GetUserVipCardId(){
			return this.userVipCardId_;
		}
		
		public void SetUserVipCardId(long? value){
			this.userVipCardId_ = value;
		}		
		public double? GetChangeMoney(){
			return this.changeMoney_;
		}
		
		public void SetChangeMoney(double? value){
			this.changeMoney_ = value;
		}		
		public double? GetVipcardValidMoney(){
			return this.vipcardValidMoney_;
		}
		
		public void SetVipcardValidMoney(double? value){
			this.vipcardValidMoney_ = value;
		}		
		public int? GetChangeFlag(){
			return this.changeFlag_;
		}
		
		public void SetChangeFlag(int? value){
			this.changeFlag_ = value;
		}		
		public string GetOrderSn(){
			return this.orderSn_;
		}
		
		public void SetOrderSn(string value){
			this.orderSn_ = value;
		}		
		public string GetFromChannel(){
			return this.fromChannel_;
		}
		
		public void SetFromChannel(string value){
			this.fromChannel_ = value;
		}		
		public string GetClientIp(){
			return this.clientIp_;
		}
		
		public void SetClientIp(string value){
			this.clientIp_ = value;
		}		
		public string GetClientEquipment(){
			return this.clientEquipment_;
		}
		
		public void SetClientEquipment(string value){
			this.clientEquipment_ = value;
		}		
		public string GetAdminOperator(){
			return this.adminOperator_;
		}
		
		public void SetAdminOperator(string value){
			this.adminOperator_ = value;
		}		
		public string GetTraceId(){
			return this.traceId_;
		}
		
		public void SetTraceId(string value){
			this.traceId_ = value;
		}		
		public string GetRemark(){
			return this.remark_;
		}
		
		public void SetRemark(string value){
			this.remark_ = value;
		}		
		public DateTime? GetCreateTime(){
			return this.createTime_;
		}
		
		public void SetCreateTime(DateTime? value){
			this.createTime_ = value;
		}		
		public DateTime? GetUpdateTime(){
			return this.updateTime_;
		}
		
		public void SetUpdateTime(DateTime? value){
			this.updateTime_ = value;
		}		
		public long? GetUserCheckingId(){
			return this.userCheckingId_;
		}
		
		public void SetUserCheckingId(long? value){
			this.userCheckingId_ = value;
		}		
		public int? GetSystemSource(){
			return this.systemSource_;
		}
		
		public void SetSystemSource(int? value){
			this.systemSource_ = value;
		}		
		public string GetChangeMoneyNew(){
			return this.changeMoneyNew_;
		}
		
		public void SetChangeMoneyNew(string value){
			this.changeMoneyNew_ = value;
		}		
		public string GetVipcardValidMoneyNew(){
			return this.vipcardValidMoneyNew_;
		}
		
		public void SetVipcardValidMoneyNew(string value){
			this.vipcardValidMoneyNew_ = value;
		}		
		public string GetChangeFlagDesc(){
			return this.changeFlagDesc_;
		}
		
		public void SetChangeFlagDesc(string value){
			this.changeFlagDesc_ = value;
		}		
		public int? GetVipcardProductCode(){
			return this.vipcardProductCode_;
		}
		
		public void SetVipcardProductCode(int? value){
			this.vipcardProductCode_ = value;
		}		
	}	
}
