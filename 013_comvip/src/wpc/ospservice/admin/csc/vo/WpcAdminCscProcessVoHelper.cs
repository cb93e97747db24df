/*
 * Reads and writes WpcAdminCscProcessVo. Read matches each incoming field name against the seven
 * known names, stores the strings and the int type code through the setters, rebuilds the
 * attachment list with WpcAdminAppendFilesRequestHelper, and skips any other field until
 * ReadFieldBegin returns null. Write sends the non-null properties in declaration order, then a
 * field stop and struct end. WpcAdminCscDetailVoHelper uses this helper for each entry of a
 * detail's process list.
 */
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Common;
using Osp.Sdk.Context;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;

using com.vip.wpc.ospservice.admin.csc.request;

namespace com.vip.wpc.ospservice.admin.csc.vo{
public class WpcAdminCscProcessVoHelper : TBeanSerializer<WpcAdminCscProcessVo>
{
	public static WpcAdminCscProcessVoHelper OBJ = new WpcAdminCscProcessVoHelper();

	public static WpcAdminCscProcessVoHelper getInstance(){
		return OBJ;
	}

	public void Read(WpcAdminCscProcessVo structs, Protocol iprot){

		string fullname = iprot.ReadStructBegin();


		if(fullname != null){
			while(true)
			{
				string schemeField = iprot.ReadFieldBegin();

				if (schemeField == null) {break;};

				// Cleared by a matched name. If it stays true, the value is skipped so the next
				// ReadFieldBegin starts on a field boundary.
				bool isset = true;				

				
				if("msgId".Equals(schemeField.Trim())){
				  isset = false;
				  string tmpValue1 = iprot.ReadString();
				  structs.SetMsgId(tmpValue1);
				}
					
				if("cscNo".Equals(schemeField.Trim())){
				  isset = false;
				  string tmpValue2 = iprot.ReadString();
				  structs.SetCscNo(tmpValue2);
				}
					
				if("csName".Equals(schemeField.Trim())){
				  isset = false;
				  string tmpValue3 = iprot.ReadString();
				  structs.SetCsName(tmpValue3);
				}
					
				if("msgCreateTIme".Equals(schemeField.Trim())){
				  isset = false;
				  string tmpValue4 = iprot.ReadString();
				  structs.SetMsgCreateTIme(tmpValue4);
				}
					
				if("msgContent".Equals(schemeField.Trim())){
				  isset = false;
				  string tmpValue5 = iprot.ReadString();
				  structs.SetMsgContent(tmpValue5);
				}
					
				if("csType".Equals(schemeField.Trim())){
				  isset = false;
				  // csType is read as a 32-bit value, matching the WriteI32 used for it in Write.
				  System.Nullable<int> tmpValue6 = iprot.ReadI32();
				  structs.SetCsType(tmpValue6);
				}
					
				if("appendFiles".Equals(schemeField.Trim())){
				  isset = false;
				  List<WpcAdminAppendFilesRequest> _list7 = new List<WpcAdminAppendFilesRequest>();
				  iprot.ReadListBegin();
				  // Ends at the first exception from an element read and keeps the earlier
				  // elements. An empty attachment list on the wire still reads back as an empty
				  // list, not null.
				  while(true){
					try{
						WpcAdminAppendFilesRequest _list8 = new WpcAdminAppendFilesRequest();
						WpcAdminAppendFilesRequestHelper.getInstance().Read(_list8,iprot);
						_list7.Add(_list8);
					}catch(Exception ){
						break;
					}					
				}
				iprot.ReadListEnd();
				structs.SetAppendFiles(_list7);
				}				
				if(isset){
					ProtocolUtil.skip(iprot);
				}
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();


			Validate(structs);
		}else{
			// Thrown when ReadStructBegin returns null, before any field is read.
			throw new OspException();
		}
	}

	public void Write(WpcAdminCscProcessVo structs, Protocol oprot){
		Validate(structs);

		oprot.WriteStructBegin();
      if(structs.GetMsgId() != null){
			oprot.WriteFieldBegin("msgId");


				oprot.WriteString(structs.GetMsgId());
			oprot.WriteFieldEnd();


		}
		if(structs.GetCscNo() != null){
			oprot.WriteFieldBegin("cscNo");


				oprot.WriteString(structs.GetCscNo());
			oprot.WriteFieldEnd();


		}
		if(structs.GetCsName() != null){
			oprot.WriteFieldBegin("csName");


				oprot.WriteString(structs.GetCsName());
			oprot.WriteFieldEnd();


		}
		if(structs.GetMsgCreateTIme() != null){
			oprot.WriteFieldBegin("msgCreateTIme");


				oprot.WriteString(structs.GetMsgCreateTIme());
			oprot.WriteFieldEnd();


		}
		if(structs.GetMsgContent() != null){
			oprot.WriteFieldBegin("msgContent");


				oprot.WriteString(structs.GetMsgContent());
			oprot.WriteFieldEnd();


		}
		// An unset type code is left out rather than written as zero, so reading the output into a
		// new object leaves csType null.
		if(structs.GetCsType() != null){
			oprot.WriteFieldBegin("csType");


				oprot.WriteI32(structs.GetCsType().Value);
			oprot.WriteFieldEnd();


		}
		if(structs.GetAppendFiles() != null){
			oprot.WriteFieldBegin("appendFiles");

				oprot.WriteListBegin();
				foreach (WpcAdminAppendFilesRequest _item27 in structs.GetAppendFiles())
				{
					
					WpcAdminAppendFilesRequestHelper.getInstance().Write(_item27,oprot);
				}
				oprot.WriteListEnd();
			oprot.WriteFieldEnd();


		}
		// Written even when every property is null, giving a struct with only the field stop.
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}

	public void Validate(WpcAdminCscProcessVo bean){
	}
}
}
