using System;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;

namespace com.vip.top.fbs.vop.service 
{
	///<summary>
	/// vendor_fee:item_details
	///</summary>
	[Serializable]
   	public class BillVendorFeeItemDetail {

   	
   		/// <summary>
		/// (字段名：vendor_name 字段描述：供应商名称 空值标识：is_null=0)
		/// </summary>
   		private String vendor_name_;
   		
   		
		/// <summary>
		/// (字段名：vendor_code 字段描述：供应商编码 空值标识：is_null=0)
		/// </summary>
   		private String vendor_code_;
   		
   		
		/// <summary>
		/// (字段名：brand_name 字段描述：品牌名 空值标识：is_null=0)
		/// </summary>
   		private String brand_name_;
   		
   		
		/// <summary>
		/// (字段名：brand_code 字段描述：品牌编码 空值标识：is_null=0)
		/// </summary>
   		private String brand_code_;
   		
   		
		/// <summary>
		/// (字段名：article_no 字段描述：货号 空值标识：is_null=0)
		/// </summary>
   		private String article_no_;
   		
   		
		/// <summary>
		/// (字段名：color 字段描述：颜色 空值标识：is_null=0)
		/// </summary>
   		private String color_;
   		
   		
		/// <summary>
		/// (字段名：size 字段描述：尺码 空值标识：is_null=0)
		/// </summary>
   		private String size_;
   		
   		
		/// <summary>
		/// (字段名：bar_code 字段描述：条码 空值标识：is_null=0)
		/// </summary>
   		private String bar_code_;
   		
   		
		/// <summary>
		/// (字段名：count 字段描述：数量 空值标识：Nullable)
		/// </summary>
   		private Nullable<Int32> count_;
   		

		/// <summary>
		/// Every string field of this item line starts as null, and the helper's Write leaves null
		/// fields out of the wire form entirely.
		/// </summary>
		public String GetVendor_name()
		{
			return vendor_name_;
		}
		

		public void SetVendor_name(String value)
		{
			this.vendor_name_ = value;
		}

		public String GetVendor_code()
		{
			return vendor_code_;
		}
		

		public void SetVendor_code(String value)
		{
			this.vendor_code_ = value;
		}

		public String GetBrand_name()
		{
			return brand_name_;
		}
		

		public void SetBrand_name(String value)
		{
			this.brand_name_ = value;
		}

		public String GetBrand_code()
		{
			return brand_code_;
		}
		

		public void SetBrand_code(String value)
		{
			this.brand_code_ = value;
		}

		public String GetArticle_no()
		{
			return article_no_;
		}
		

		public void SetArticle_no(String value)
		{
			this.article_no_ = value;
		}

		public String GetColor()
		{
			return color_;
		}
		

		public void SetColor(String value)
		{
			this.color_ = value;
		}

		public String GetSize()
		{
			return size_;
		}
		

		public void SetSize(String value)
		{
			this.size_ = value;
		}

		public String GetBar_code()
		{
			return bar_code_;
		}
		

		public void SetBar_code(String value)
		{
			this.bar_code_ = value;
		}

		/// <summary>
		/// Count is nullable so that a quantity the sender never sent stays distinct from a
		/// quantity of zero; Write omits it only when it is null.
		/// </summary>
		public Nullable<Int32> GetCount()
		{
			return count_;
		}
		

		/// <summary>
		/// Passing null clears the quantity, so the next Write sends no count field at all.
		/// </summary>
		public void SetCount(Nullable<Int32> value)
		{
			this.count_ = value;
		}

	}
}
