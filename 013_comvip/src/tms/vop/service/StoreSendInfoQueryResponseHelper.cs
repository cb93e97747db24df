/*
 * Reads and writes a StoreSendInfoQueryResponse on an Osp protocol stream, matching fields by
 * name. Read loops over named fields until ReadFieldBegin returns null. It hands the nested header
 * to TmsResponseHeaderHelper and each list element to StoreSendInfoHelper, and skips names it does
 * not know. Write emits only the fields that are not null, then a field stop and the struct end.
 * Validate is empty, so neither direction rejects any state.
 */
using System.Collections.Generic;
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Util;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
namespace com.vip.tms.vop.service{
	public class StoreSendInfoQueryResponseHelper :TBeanSerializer<StoreSendInfoQueryResponse>
	{
		
		
		
		/// <summary>
		/// Shared instance returned by getInstance; the helper keeps no instance fields, so one
		/// object can serve every caller.
		/// </summary>
		public static StoreSendInfoQueryResponseHelper OBJ=new StoreSendInfoQueryResponseHelper();
		
		public static StoreSendInfoQueryResponseHelper getInstance(){return OBJ;}
		
		public void Read(StoreSendInfoQueryResponse structs,Osp.Sdk.Protocol.Protocol iprot){
			string structName=iprot.ReadStructBegin();
			if (structName != null)
			{
				while (true)
				{
					string field=iprot.ReadFieldBegin();
					if (field == null)
					{
						break;
					}
					bool isSkip=true;
					// Names are compared after trimming, and each check runs on its own; isSkip
					// stays true only if no name matched.
					if ("tms_response_header".Equals(field.Trim()))
					{
						isSkip = false;
						TmsResponseHeader	_tms_response_header = new TmsResponseHeader();
						TmsResponseHeaderHelper.getInstance().Read(_tms_response_header,iprot);
						structs.SetTms_response_header(_tms_response_header);
						
					}
				
					if ("store_send_info_list".Equals(field.Trim()))
					{
						isSkip = false;
						List<StoreSendInfo> _store_send_info_list = new List<StoreSendInfo>();
						iprot.ReadListBegin();
						// The list carries no element count here, so elements are read until
						// StoreSendInfoHelper.Read throws. Any exception from an element read ends
						// the list, and that partly read element is dropped before ReadListEnd.
						while(true){
							try{ 
								StoreSendInfo _store_send_info_list_item = new StoreSendInfo();
								
								StoreSendInfoHelper.getInstance().Read(_store_send_info_list_item,iprot);
								
								
								
								_store_send_info_list.Add(_store_send_info_list_item);
							}
							catch (Exception e)
							 {
							 break;
							 }
						}
						iprot.ReadListEnd();
						
						structs.SetStore_send_info_list(_store_send_info_list);
						
					}
				
					// Skipping consumes the value of an unmatched field, so the next
					// ReadFieldBegin starts at the following field name.
					if (isSkip)
					{
						ProtocolUtil.skip(iprot);
					}
					iprot.ReadFieldEnd();
				}
				iprot.ReadStructEnd();
				Validate(structs);
			}
			else
			{
				// A null struct name means no struct could be read, and this is reported as an
				// OspException.
				throw new OspException();
			}
		}
		
		public void Write(StoreSendInfoQueryResponse structs, Osp.Sdk.Protocol.Protocol oprot){
			Validate(structs);
			oprot.WriteStructBegin();
            if (structs.GetTms_response_header()!= null){
				oprot.WriteFieldBegin("tms_response_header");
				TmsResponseHeaderHelper.getInstance().Write(structs.GetTms_response_header(),oprot);
				
				oprot.WriteFieldEnd();
            }
            if (structs.GetStore_send_info_list()!= null){
				oprot.WriteFieldBegin("store_send_info_list");
				oprot.WriteListBegin();foreach (StoreSendInfo _store_send_info_list_item in structs.GetStore_send_info_list())
				{
				  
				StoreSendInfoHelper.getInstance().Write(_store_send_info_list_item,oprot);
				}
				
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
            }
			
			
			
			// The field stop closes the field sequence that Read walks through.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
			
		}
		
		public void Validate(StoreSendInfoQueryResponse bean){
			
		}
		
	}
}
