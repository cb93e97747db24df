/*
 * Response bean with a nullable int code, a msg string and a
 * CupDnyShopPreHoldForOrderBySkuDataForVop data object whose map holds the per-key results.
 * Accessors store and return references as given. Null in any field means
 * CupDnyShopPreHoldForOrderBySkuForVopResponseHelper leaves that field out when it writes.
 */
using System;
using Osp.Sdk.Base;

namespace com.vip.cup.sal.vop{
	public class CupDnyShopPreHoldForOrderBySkuForVopResponse 	{
				
		/**
		 * 返回一般为200
		 */
		private int? code_;
		
		
		/**
		 * code为200时，不显示或者字段值为空，否则需要显示指定的内容
		 */
		private String msg_;
		
		
		
		private CupDnyShopPreHoldForOrderBySkuDataForVop data_;
		
		
		
		
		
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
		
		public CupDnyShopPreHoldForOrderBySkuDataForVop GetData(){
			return this.data_;
		}

		public void SetData(CupDnyShopPreHoldForOrderBySkuDataForVop value){
			this.data_ = value;
		}
		
		
	}
	
}
