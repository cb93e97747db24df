/*
 * Serializes UserSvipStatusQueryResult by field name over an Osp Protocol. Read matches trimmed
 * names to code, msg and searchSvipHistoryResults and skips any other name; Write emits those
 * three fields in that order when they are non-null. Each history entry is handled by
 * SearchSvipHistoryResultHelper. No field is required on Write, so an object with all fields null
 * writes an empty struct.
 */
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Vipapis.Exception;
using Osp.Sdk.Exception;
using Osp.Sdk.Util;

namespace com.vip.svip.osp.service{
	public class UserSvipStatusQueryResultHelper : TBeanSerializer<UserSvipStatusQueryResult> {
		
		/// <summary>
		/// Shared instance returned by getInstance; the helper keeps no state of its own.
		/// </summary>
		public static UserSvipStatusQueryResultHelper OBJ = new UserSvipStatusQueryResultHelper();
		
		public static UserSvipStatusQueryResultHelper getInstance(){
			return OBJ;
		}

		public  void Read(UserSvipStatusQueryResult structs, Protocol iprot){
			 
			string ___name = iprot.ReadStructBegin();
			// A null struct name is rejected with OspException. Otherwise fields are read until
			// ReadFieldBegin returns null.
			if (___name != null){
				while (true)
				{
					string __field = iprot.ReadFieldBegin();
					if (__field == null){
						break;
					}
					bool isSkip = true;
					if( "code".Equals(__field.Trim()) ){
						 isSkip = false;
						 int? ___code  = iprot.ReadI32();
						structs.SetCode(___code);
					}
					if( "msg".Equals(__field.Trim()) ){
						 isSkip = false;
						string ___msg  = iprot.ReadString();
						structs.SetMsg(___msg);
					}
					if( "searchSvipHistoryResults".Equals(__field.Trim()) ){
						 isSkip = false;
						List<SearchSvipHistoryResult> ___searchSvipHistoryResults = new List<SearchSvipHistoryResult>();
						iprot.ReadListBegin();
						// Elements are read until SearchSvipHistoryResultHelper.Read throws. That
						// exception ends the list, and the element being read is discarded before
						// ReadListEnd.
						while(true){
							try{
								SearchSvipHistoryResult _searchSvipHistoryResults;
								_searchSvipHistoryResults = new SearchSvipHistoryResult();
								SearchSvipHistoryResultHelper.getInstance().Read(_searchSvipHistoryResults, iprot);
								___searchSvipHistoryResults.Add(_searchSvipHistoryResults);
							}catch(Exception e){
								break;
							}
						}
						iprot.ReadListEnd();
						structs.SetSearchSvipHistoryResults(___searchSvipHistoryResults);
					}
					// Unmatched names are skipped so that later fields still line up.
					if (isSkip){
						ProtocolUtil.skip(iprot);
					}
					iprot.ReadFieldEnd();
				}
				iprot.ReadStructEnd();
				 
				Validate(structs);
			}else{
				throw new OspException();
			}

		}
		

		public  void Write(UserSvipStatusQueryResult structs, Protocol oprot){
			 
			Validate(structs);
			oprot.WriteStructBegin();
			if (structs.GetCode() != null) {
				oprot.WriteFieldBegin("code");
				
				oprot.WriteI32((int)structs.GetCode());
				
				oprot.WriteFieldEnd();
			}
			if (structs.GetMsg() != null) {
				oprot.WriteFieldBegin("msg");
				oprot.WriteString(structs.GetMsg());
				oprot.WriteFieldEnd();
			}

			// A null list leaves the field out, while an empty list writes an empty list body.
			if (structs.GetSearchSvipHistoryResults() != null) {
				oprot.WriteFieldBegin("searchSvipHistoryResults");
				oprot.WriteListBegin();
				foreach (SearchSvipHistoryResult _iter494 in structs.GetSearchSvipHistoryResults()){
					SearchSvipHistoryResultHelper.getInstance().Write(_iter494, oprot);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();

		}
		
		public void Validate(UserSvipStatusQueryResult bean){
		}
    }
}
