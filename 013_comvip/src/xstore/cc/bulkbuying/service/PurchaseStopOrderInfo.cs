/*
 * Holds one purchase order's fields as a plain mutable bean: company code, order number, crossdock
 * flag, create and update times, distribute status, and creator and buyer ids and names. Every
 * field starts unset (null) and changes only through its setter. PurchaseStopOrderInfoHelper fills
 * it on Read and writes only the fields that are set on Write, so a null field was either absent
 * from the stream or will be left out.
 */
namespace com.vip.xstore.cc.bulkbuying.service{
	/// <summary>
	///采购订单状态
	///</summary>
	public class PurchaseStopOrderInfo {
		
		/// <summary>
		///公司code
		///</summary>
		private string companyCode_;
		public string GetCompanyCode(){
			return companyCode_;
		}
		public void SetCompanyCode(string value){
			companyCode_ = value;
		}
		
		/// <summary>
		///采购订单号
		///</summary>
		private string purchaseNo_;
		public string GetPurchaseNo(){
			return purchaseNo_;
		}
		public void SetPurchaseNo(string value){
			purchaseNo_ = value;
		}
		
		/// <summary>
		///1-直发 0-非直发
		///</summary>
		private System.Nullable<byte> crossdock_ = null;
		public System.Nullable<byte> GetCrossdock(){
			return crossdock_;
		}
		public void SetCrossdock(System.Nullable<byte> value){
			crossdock_ = value;
		}
		
		/// <summary>
		///创建时间
		///</summary>
		private System.Nullable<System.DateTime> createTime_;
		public System.Nullable<System.DateTime> GetCreateTime(){
			return createTime_;
		}
		public void SetCreateTime(System.Nullable<System.DateTime> value){
			createTime_ = value;
		}
		
		/// <summary>
		///更新时间
		///</summary>
		private System.Nullable<System.DateTime> updateTime_;
		public System.Nullable<System.DateTime> GetUpdateTime(){
			return updateTime_;
		}
		public void SetUpdateTime(System.Nullable<System.DateTime> value){
			updateTime_ = value;
		}
		
		/// <summary>
		///分货状态(0:未下发，1：已下发，2：下发中，3：下发失败；4：全部装箱；5：完成)
		///</summary>
		private System.Nullable<byte> distributeStatus_;
		/// <summary>
		/// PurchaseStopOrderInfoHelper.Write throws ArgumentException while this is null, so set it
		/// before serializing; Read leaves it null when the field is not received.
		/// </summary>
		public System.Nullable<byte> GetDistributeStatus(){
			return distributeStatus_;
		}
		public void SetDistributeStatus(System.Nullable<byte> value){
			distributeStatus_ = value;
		}
		
		/// <summary>
		///创建者id
		///</summary>
		private string creator_;
		public string GetCreator(){
			return creator_;
		}
		public void SetCreator(string value){
			creator_ = value;
		}
		
		/// <summary>
		///创建者姓名
		///</summary>
		private string creatorName_;
		public string GetCreatorName(){
			return creatorName_;
		}
		public void SetCreatorName(string value){
			creatorName_ = value;
		}
		
		/// <summary>
		///采购员ID
		///</summary>
		private string buyerId_;
		public string GetBuyerId(){
			return buyerId_;
		}
		public void SetBuyerId(string value){
			buyerId_ = value;
		}
		
		/// <summary>
		///采购员姓名
		///</summary>
		private string buyerName_;
		public string GetBuyerName(){
			return buyerName_;
		}
		public void SetBuyerName(string value){
			buyerName_ = value;
		}
	}
}
