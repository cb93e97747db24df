/*
 * Holds the result of a query as a nullable code, a message string and a list of
 * SearchSvipHistoryResult items, with plain getters and setters. UserSvipStatusQueryResultHelper
 * moves it to and from a Protocol stream and leaves out null fields.
 */
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Vipapis.Exception;
using Osp.Sdk.Exception;
using Osp.Sdk.Util;

namespace com.vip.svip.osp.service{
	public class UserSvipStatusQueryResult {
		
		private int? code_;
		
		private string msg_;
		
		private List<SearchSvipHistoryResult> searchSvipHistoryResults_;
		

		public int? GetCode(){
			return this.code_;
		}
		
		public void SetCode(int? value){
			this.code_ = value;
		}
		public string GetMsg(){
			return this.msg_;
		}
		
		public void SetMsg(string value){
			this.msg_ = value;
		}
		public List<SearchSvipHistoryResult> GetSearchSvipHistoryResults(){
			return this.searchSvipHistoryResults_;
		}
		
		public void SetSearchSvipHistoryResults(List<SearchSvipHistoryResult> value){
			this.searchSvipHistoryResults_ = value;
		}
		}
}
