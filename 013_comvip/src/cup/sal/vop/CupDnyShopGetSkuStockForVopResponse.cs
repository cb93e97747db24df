/*
 * Plain holder for a response: a nullable int code, a msg string and a nested data object, each
 * behind a Get/Set pair with no checks. Null means the field is absent:
 * CupDnyShopGetSkuStockForVopResponseHelper leaves null fields out when writing, and a field that
 * is never read stays null.
 */
using System;
using Osp.Sdk.Base;

namespace com.vip.cup.sal.vop{
	public class CupDnyShopGetSkuStockForVopResponse 	{
				
		/**
		 * 返回一般为200
		 */
		private int? code_;
		
		
		/**
		 * code为200时，不显示或者字段值为空，否则需要显示指定的内容
		 */
		private String msg_;
		
		
		
		private CupDnyShopGetSkuStockDataForVop data_;
		
		
		
		
		
		/// <summary>
		/// 返回一般为200
		/// </summary>
		public int? GetCode(){
			return this.code_;
		}

		/// <summary>
		/// 返回一般为200
		/// </summary>
		public void SetCode(int? value){
			this.code_ = value;
		}
		
		
		/// <summary>
		/// code为200时，不显示或者字段值为空，否则需要显示指定的内容
		/// </summary>
		public String GetMsg(){
			return this.msg_;
		}

		/// <summary>
		/// code为200时，不显示或者字段值为空，否则需要显示指定的内容
		/// </summary>
		public void SetMsg(String value){
			this.msg_ = value;
		}
		
		public CupDnyShopGetSkuStockDataForVop GetData(){
			return this.data_;
		}

		public void SetData(CupDnyShopGetSkuStockDataForVop value){
			this.data_ = value;
		}
		
		
	}
	
}
