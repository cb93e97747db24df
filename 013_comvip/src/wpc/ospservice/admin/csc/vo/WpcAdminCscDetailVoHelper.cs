/*
 * Converts WpcAdminCscDetailVo to and from the Osp protocol stream, field by field, under fixed
 * text names. Read opens the struct, then, for each field name from ReadFieldBegin, runs a chain
 * of name checks that call the matching typed read and setter. Nested lists are read element by
 * element through WpcAdminChildCscVoHelper, WpcAdminAppendFilesRequestHelper and
 * WpcAdminCscProcessVoHelper. Fields it does not recognise are skipped, and the loop ends when
 * ReadFieldBegin returns null. Write emits each non-null property in declaration order, hands list
 * elements to the same helpers, and closes with a field stop and struct end.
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
public class WpcAdminCscDetailVoHelper : TBeanSerializer<WpcAdminCscDetailVo>
{
	/// <summary>
	/// The helper keeps no per-call state, so getInstance hands out this single shared instance for
	/// every read and write.
	/// </summary>
	public static WpcAdminCscDetailVoHelper OBJ = new WpcAdminCscDetailVoHelper();

	public static WpcAdminCscDetailVoHelper getInstance(){
		return OBJ;
	}

	public void Read(WpcAdminCscDetailVo structs, Protocol iprot){

		// The returned name is only tested for null. Its value is never compared with the expected
		// type name.
		string fullname = iprot.ReadStructBegin();


		if(fullname != null){
			while(true)
			{
				string schemeField = iprot.ReadFieldBegin();

				if (schemeField == null) {break;};

				// Each name check below is a separate if rather than an else-if. The names all
				// differ, though, so at most one matches and clears this flag. When none matches,
				// the field's value is skipped so the stream stays aligned on the next field.
				bool isset = true;				

				
				// Names are compared after Trim and case-sensitively, so "recordId" with spaces
				// around it matches but "RecordId" does not.
				if("recordId".Equals(schemeField.Trim())){
				  isset = false;
				  // The read value goes straight into the nullable property. A field missing from
				  // the stream leaves the property as it was before Read.
				  System.Nullable<Int64> tmpValue1 = iprot.ReadI64();
				  structs.SetRecordId(tmpValue1);
				}
					
				if("parentCscNo".Equals(schemeField.Trim())){
				  isset = false;
				  string tmpValue2 = iprot.ReadString();
				  structs.SetParentCscNo(tmpValue2);
				}
					
				if("childCscNo".Equals(schemeField.Trim())){
				  isset = false;
				  // A new list is made for every occurrence of the field. An empty list on the
				  // wire therefore reads back as an empty list rather than null, and a repeated
				  // field replaces the earlier one.
				  List<WpcAdminChildCscVo> _list3 = new List<WpcAdminChildCscVo>();
				  iprot.ReadListBegin();
				  // The loop has no element count: it ends at the first exception from an element
				  // read and keeps the elements added before it. An exception thrown partway
				  // through an element ends the list the same way, and ReadListEnd is still called
				  // afterwards.
				  while(true){
					try{
						WpcAdminChildCscVo _list4 = new WpcAdminChildCscVo();
						WpcAdminChildCscVoHelper.getInstance().Read(_list4,iprot);
						_list3.Add(_list4);
					}catch(Exception ){
						break;
					}					
				}
				iprot.ReadListEnd();
				structs.SetChildCscNo(_list3);
				}				
				
				if("createTIme".Equals(schemeField.Trim())){
				  isset = false;
				  string tmpValue5 = iprot.ReadString();
				  structs.SetCreateTIme(tmpValue5);
				}
					
				if("orderSn".Equals(schemeField.Trim())){
				  isset = false;
				  string tmpValue6 = iprot.ReadString();
				  structs.SetOrderSn(tmpValue6);
				}
					
				if("goodsSn".Equals(schemeField.Trim())){
				  isset = false;
				  string tmpValue7 = iprot.ReadString();
				  structs.SetGoodsSn(tmpValue7);
				}
					
				if("goodsName".Equals(schemeField.Trim())){
				  isset = false;
				  string tmpValue8 = iprot.ReadString();
				  structs.SetGoodsName(tmpValue8);
				}
					
				if("cate1Id".Equals(schemeField.Trim())){
				  isset = false;
				  string tmpValue9 = iprot.ReadString();
				  structs.SetCate1Id(tmpValue9);
				}
					
				if("cate1Name".Equals(schemeField.Trim())){
				  isset = false;
				  string tmpValue10 = iprot.ReadString();
				  structs.SetCate1Name(tmpValue10);
				}
					
				if("cate2Id".Equals(schemeField.Trim())){
				  isset = false;
				  string tmpValue11 = iprot.ReadString();
				  structs.SetCate2Id(tmpValue11);
				}
					
				if("cate2Name".Equals(schemeField.Trim())){
				  isset = false;
				  string tmpValue12 = iprot.ReadString();
				  structs.SetCate2Name(tmpValue12);
				}
					
				if("cate3Id".Equals(schemeField.Trim())){
				  isset = false;
				  string tmpValue13 = iprot.ReadString();
				  structs.SetCate3Id(tmpValue13);
				}
					
				if("cate3Name".Equals(schemeField.Trim())){
				  isset = false;
				  string tmpValue14 = iprot.ReadString();
				  structs.SetCate3Name(tmpValue14);
				}
					
				if("questionDesc".Equals(schemeField.Trim())){
				  isset = false;
				  string tmpValue15 = iprot.ReadString();
				  structs.SetQuestionDesc(tmpValue15);
				}
					
				// The attachment and process lists follow the same pattern as the child list, each
				// with its own element helper.
				if("appendFiles".Equals(schemeField.Trim())){
				  isset = false;
				  List<WpcAdminAppendFilesRequest> _list16 = new List<WpcAdminAppendFilesRequest>();
				  iprot.ReadListBegin();
				  while(true){
					try{
						WpcAdminAppendFilesRequest _list17 = new WpcAdminAppendFilesRequest();
						WpcAdminAppendFilesRequestHelper.getInstance().Read(_list17,iprot);
						_list16.Add(_list17);
					}catch(Exception ){
						break;
					}					
				}
				iprot.ReadListEnd();
				structs.SetAppendFiles(_list16);
				}				
				
				if("cscProcess".Equals(schemeField.Trim())){
				  isset = false;
				  List<WpcAdminCscProcessVo> _list18 = new List<WpcAdminCscProcessVo>();
				  iprot.ReadListBegin();
				  while(true){
					try{
						WpcAdminCscProcessVo _list19 = new WpcAdminCscProcessVo();
						WpcAdminCscProcessVoHelper.getInstance().Read(_list19,iprot);
						_list18.Add(_list19);
					}catch(Exception ){
						break;
					}					
				}
				iprot.ReadListEnd();
				structs.SetCscProcess(_list18);
				}				
				
				if("lastReplyContent".Equals(schemeField.Trim())){
				  isset = false;
				  string tmpValue20 = iprot.ReadString();
				  structs.SetLastReplyContent(tmpValue20);
				}
					
				if("status".Equals(schemeField.Trim())){
				  isset = false;
				  System.Nullable<int> tmpValue21 = iprot.ReadI32();
				  structs.SetStatus(tmpValue21);
				}
					
				if("csName".Equals(schemeField.Trim())){
				  isset = false;
				  string tmpValue22 = iprot.ReadString();
				  structs.SetCsName(tmpValue22);
				}
					
				if("cscStartStatus".Equals(schemeField.Trim())){
				  isset = false;
				  System.Nullable<int> tmpValue23 = iprot.ReadI32();
				  structs.SetCscStartStatus(tmpValue23);
				}
					
				if("thirdChannel".Equals(schemeField.Trim())){
				  isset = false;
				  System.Nullable<int> tmpValue24 = iprot.ReadI32();
				  structs.SetThirdChannel(tmpValue24);
				}
					
				if("createUserId".Equals(schemeField.Trim())){
				  isset = false;
				  System.Nullable<Int64> tmpValue25 = iprot.ReadI64();
				  structs.SetCreateUserId(tmpValue25);
				}
					
				if("createUserName".Equals(schemeField.Trim())){
				  isset = false;
				  string tmpValue26 = iprot.ReadString();
				  structs.SetCreateUserName(tmpValue26);
				}
					
				// Unknown fields are passed over by ProtocolUtil.skip and dropped, so extra fields
				// sent by the other side do not reach any property.
				if(isset){
					ProtocolUtil.skip(iprot);
				}
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();


			// Validate runs only after the whole struct has been read, so a rule added there would
			// see every field set by this call.
			Validate(structs);
		}else{
			// A null struct name makes Read throw OspException before any property is touched.
			throw new OspException();
		}
	}

	public void Write(WpcAdminCscDetailVo structs, Protocol oprot){
		// Validate runs before anything is written, so a rule added there that throws would leave
		// the stream untouched.
		Validate(structs);

		oprot.WriteStructBegin();
      // Each property is written only when it is non-null. An unset nullable number or a null
      // string is left out of the output instead of being sent as zero or empty.
      if(structs.GetRecordId() != null){
			oprot.WriteFieldBegin("recordId");


				// The null check above guarantees that .Value has a value to return.
				oprot.WriteI64(structs.GetRecordId().Value);
			oprot.WriteFieldEnd();


		}
		if(structs.GetParentCscNo() != null){
			oprot.WriteFieldBegin("parentCscNo");


				oprot.WriteString(structs.GetParentCscNo());
			oprot.WriteFieldEnd();


		}
		// A null list is left out, while an empty list is still written as a list begin and end
		// with no elements between them.
		if(structs.GetChildCscNo() != null){
			oprot.WriteFieldBegin("childCscNo");

				oprot.WriteListBegin();
				foreach (WpcAdminChildCscVo _item42 in structs.GetChildCscNo())
				{
					
					WpcAdminChildCscVoHelper.getInstance().Write(_item42,oprot);
				}
				oprot.WriteListEnd();
			oprot.WriteFieldEnd();


		}
		if(structs.GetCreateTIme() != null){
			oprot.WriteFieldBegin("createTIme");


				oprot.WriteString(structs.GetCreateTIme());
			oprot.WriteFieldEnd();


		}
		if(structs.GetOrderSn() != null){
			oprot.WriteFieldBegin("orderSn");


				oprot.WriteString(structs.GetOrderSn());
			oprot.WriteFieldEnd();


		}
		if(structs.GetGoodsSn() != null){
			oprot.WriteFieldBegin("goodsSn");


				oprot.WriteString(structs.GetGoodsSn());
			oprot.WriteFieldEnd();


		}
		if(structs.GetGoodsName() != null){
			oprot.WriteFieldBegin("goodsName");


				oprot.WriteString(structs.GetGoodsName());
			oprot.WriteFieldEnd();


		}
		if(structs.GetCate1Id() != null){
			oprot.WriteFieldBegin("cate1Id");


				oprot.WriteString(structs.GetCate1Id());
			oprot.WriteFieldEnd();


		}
		if(structs.GetCate1Name() != null){
			oprot.WriteFieldBegin("cate1Name");


				oprot.WriteString(structs.GetCate1Name());
			oprot.WriteFieldEnd();


		}
		if(structs.GetCate2Id() != null){
			oprot.WriteFieldBegin("cate2Id");


				oprot.WriteString(structs.GetCate2Id());
			oprot.WriteFieldEnd();


		}
		if(structs.GetCate2Name() != null){
			oprot.WriteFieldBegin("cate2Name");


				oprot.WriteString(structs.GetCate2Name());
			oprot.WriteFieldEnd();


		}
		if(structs.GetCate3Id() != null){
			oprot.WriteFieldBegin("cate3Id");


				oprot.WriteString(structs.GetCate3Id());
			oprot.WriteFieldEnd();


		}
		if(structs.GetCate3Name() != null){
			oprot.WriteFieldBegin("cate3Name");


				oprot.WriteString(structs.GetCate3Name());
			oprot.WriteFieldEnd();


		}
		if(structs.GetQuestionDesc() != null){
			oprot.WriteFieldBegin("questionDesc");


				oprot.WriteString(structs.GetQuestionDesc());
			oprot.WriteFieldEnd();


		}
		if(structs.GetAppendFiles() != null){
			oprot.WriteFieldBegin("appendFiles");

				oprot.WriteListBegin();
				foreach (WpcAdminAppendFilesRequest _item62 in structs.GetAppendFiles())
				{
					
					WpcAdminAppendFilesRequestHelper.getInstance().Write(_item62,oprot);
				}
				oprot.WriteListEnd();
			oprot.WriteFieldEnd();


		}
		if(structs.GetCscProcess() != null){
			oprot.WriteFieldBegin("cscProcess");

				oprot.WriteListBegin();
				foreach (WpcAdminCscProcessVo _item64 in structs.GetCscProcess())
				{
					
					WpcAdminCscProcessVoHelper.getInstance().Write(_item64,oprot);
				}
				oprot.WriteListEnd();
			oprot.WriteFieldEnd();


		}
		if(structs.GetLastReplyContent() != null){
			oprot.WriteFieldBegin("lastReplyContent");


				oprot.WriteString(structs.GetLastReplyContent());
			oprot.WriteFieldEnd();


		}
		// status, cscStartStatus and thirdChannel go out as 32-bit values, and recordId and
		// createUserId as 64-bit values, matching ReadI32 and ReadI64 on the read side.
		if(structs.GetStatus() != null){
			oprot.WriteFieldBegin("status");


				oprot.WriteI32(structs.GetStatus().Value);
			oprot.WriteFieldEnd();


		}
		if(structs.GetCsName() != null){
			oprot.WriteFieldBegin("csName");


				oprot.WriteString(structs.GetCsName());
			oprot.WriteFieldEnd();


		}
		if(structs.GetCscStartStatus() != null){
			oprot.WriteFieldBegin("cscStartStatus");


				oprot.WriteI32(structs.GetCscStartStatus().Value);
			oprot.WriteFieldEnd();


		}
		if(structs.GetThirdChannel() != null){
			oprot.WriteFieldBegin("thirdChannel");


				oprot.WriteI32(structs.GetThirdChannel().Value);
			oprot.WriteFieldEnd();


		}
		if(structs.GetCreateUserId() != null){
			oprot.WriteFieldBegin("createUserId");


				oprot.WriteI64(structs.GetCreateUserId().Value);
			oprot.WriteFieldEnd();


		}
		if(structs.GetCreateUserName() != null){
			oprot.WriteFieldBegin("createUserName");


				oprot.WriteString(structs.GetCreateUserName());
			oprot.WriteFieldEnd();


		}
		// The field stop is written even when no property is set, so an all-null object still
		// produces a struct with just a field stop.
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}

	/// <summary>
	/// Has no checks. Read calls it after reading and Write calls it before writing, so a rule
	/// added here applies in both directions.
	/// </summary>
	public void Validate(WpcAdminCscDetailVo bean){
	}
}
}
