namespace com.vip.adp.api.open.service {

	using System;
	using System.Collections.Generic;

	///<summary>
	///查询返回结果
	///</summary>
	
	public class PromotionMaterialResponse {
		
		/// <summary>
		/// Holds one page of materials. total is a separate count and is not derived from this
		/// list.
		/// </summary>
		private List<PromotionMaterial> materials_;
		
		private Nullable<int> page_;
		
		private Nullable<int> pageSize_;
		
		private Nullable<int> total_;
		
		
		///<summary>
        /// This is materials's getter
        ///</summary>
		public List<PromotionMaterial> GetMaterials(){
			return this.materials_;
		}
		
		///<summary>
        /// This is materials's setter
        ///</summary> 
		public void SetMaterials(List<PromotionMaterial> value){
			// The list is stored by reference, not copied, so changes made to it after this call
			// are seen by Write.
			this.materials_ = value;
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
        /// This is total's getter
        ///</summary>
		public Nullable<int> GetTotal(){
			return this.total_;
		}
		
		///<summary>
        /// This is total's setter
        ///</summary> 
		public void SetTotal(Nullable<int> value){
			this.total_ = value;
		}
		
	}
	
}
