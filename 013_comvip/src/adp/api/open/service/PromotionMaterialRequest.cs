namespace com.vip.adp.api.open.service {
	using System;

	/// <summary>
	/// Query filter for promotion materials. Every field may be null, and a null field is left out
	/// when serialized, except page, whose absence makes the serializer throw.
	/// </summary>
	public class PromotionMaterialRequest {
		
		///<summary>
		///所属版位
		///</summary>
		private Nullable<long> module_;
		
		///<summary>
		///素材ID，多个用英文逗号分隔，如：812451251,512456560
		///</summary>
		private String materialId_;
		
		///<summary>
		///品牌ID或品类ID，多个用英文逗号分隔，如：12451251,56560
		///</summary>
		private String itemId_;
		
		///<summary>
		///指定传brand或category，默认为brand
		///</summary>
		private String itemType_;
		
		///<summary>
		///素材修改开始时间。如：1501120300空为左区间无穷大
		///</summary>
		private Nullable<long> updateTiemStart_;
		
		///<summary>
		///素材修改结束时间。如：1501120300空为右区间无穷大
		///</summary>
		private Nullable<long> updateTimeEnd_;
		
		/// <summary>
		/// Required when the request is written. No range is checked here, so zero or negative
		/// values pass through unchanged.
		/// </summary>
		private Nullable<int> page_;
		
		/// <summary>
		/// Optional, with no default set here; an unset page size is simply not sent.
		/// </summary>
		private Nullable<int> pageSize_;
		
		///<summary>
		///包含sessionId，userName的公参header
		///</summary>
		private CommonParams commonParams_;
		
		///<summary>
		///平台同学请求ID
		///</summary>
		private String requestId_;
		
		///<summary>
		///平台返利渠道
		///</summary>
		private String chanTag_;
		
		///<summary>
		///平台同学openId，请从平台JSSDK获取
		///</summary>
		private String openId_;
		
		///<summary>
		///是否为真实调用
		///</summary>
		private Nullable<bool> realCall_;
		
		
		///<summary>
        /// This is module's getter
        ///</summary>
		public Nullable<long> GetModule(){
			return this.module_;
		}
		
		///<summary>
        /// This is module's setter
        ///</summary> 
		public void SetModule(Nullable<long> value){
			this.module_ = value;
		}
		
		///<summary>
        /// This is materialId's getter
        ///</summary>
		public String GetMaterialId(){
			// The ids stay one comma-separated string, for example "812451251,512456560". This
			// class does not split or check them.
			return this.materialId_;
		}
		
		///<summary>
        /// This is materialId's setter
        ///</summary> 
		public void SetMaterialId(String value){
			this.materialId_ = value;
		}
		
		///<summary>
        /// This is itemId's getter
        ///</summary>
		public String GetItemId(){
			return this.itemId_;
		}
		
		///<summary>
        /// This is itemId's setter
        ///</summary> 
		public void SetItemId(String value){
			this.itemId_ = value;
		}
		
		///<summary>
        /// This is itemType's getter
        ///</summary>
		public String GetItemType(){
			return this.itemType_;
		}
		
		///<summary>
        /// This is itemType's setter
        ///</summary> 
		public void SetItemType(String value){
			this.itemType_ = value;
		}
		
		///<summary>
        /// This is updateTiemStart's getter
        ///</summary>
		public Nullable<long> GetUpdateTiemStart(){
			return this.updateTiemStart_;
		}
		
		///<summary>
        /// This is updateTiemStart's setter
        ///</summary> 
		public void SetUpdateTiemStart(Nullable<long> value){
			// The start of the edit-time window is not compared with updateTimeEnd here, so a
			// start later than the end passes through.
			this.updateTiemStart_ = value;
		}
		
		///<summary>
        /// This is updateTimeEnd's getter
        ///</summary>
		public Nullable<long> GetUpdateTimeEnd(){
			return this.updateTimeEnd_;
		}
		
		///<summary>
        /// This is updateTimeEnd's setter
        ///</summary> 
		public void SetUpdateTimeEnd(Nullable<long> value){
			this.updateTimeEnd_ = value;
		}
		
		///<summary>
        /// This is page's getter
        ///</summary>
		public Nullable<int> GetPage(){
			return this.page_;
		}
		
		///<summary>
        /// This is page's setter
        ///</summary> 
		public void SetPage(Nullable<int> value){
			this.page_ = value;
		}
		
		///<summary>
        /// This is pageSize's getter
        ///</summary>
		public Nullable<int> GetPageSize(){
			return this.pageSize_;
		}
		
		///<summary>
        /// This is pageSize's setter
        ///</summary> 
		public void SetPageSize(Nullable<int> value){
			this.pageSize_ = value;
		}
		
		///<summary>
        /// This is commonParams's getter
        ///</summary>
		public CommonParams GetCommonParams(){
			return this.commonParams_;
		}
		
		///<summary>
        /// This is commonParams's setter
        ///</summary> 
		public void SetCommonParams(CommonParams value){
			// The object is stored by reference, so later changes to it are included when the
			// request is written.
			this.commonParams_ = value;
		}
		
		///<summary>
        /// This is requestId's getter
        ///</summary>
		public String GetRequestId(){
			return this.requestId_;
		}
		
		///<summary>
        /// This is requestId's setter
        ///</summary> 
		public void SetRequestId(String value){
			this.requestId_ = value;
		}
		
		///<summary>
        /// This is chanTag's getter
        ///</summary>
		public String GetChanTag(){
			return this.chanTag_;
		}
		
		///<summary>
        /// This is chanTag's setter
        ///</summary> 
		public void SetChanTag(String value){
			this.chanTag_ = value;
		}
		
		///<summary>
        /// This is openId's getter
        ///</summary>
		public String GetOpenId(){
			return this.openId_;
		}
		
		///<summary>
        /// This is openId's setter
        ///</summary> 
		public void SetOpenId(String value){
			this.openId_ = value;
		}
		
		///<summary>
        /// This is realCall's getter
        ///</summary>
		public Nullable<bool> GetRealCall(){
			return this.realCall_;
		}
		
		///<summary>
        /// This is realCall's setter
        ///</summary> 
		public void SetRealCall(Nullable<bool> value){
			this.realCall_ = value;
		}
		
	}
	
}
