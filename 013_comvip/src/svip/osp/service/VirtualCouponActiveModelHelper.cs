/*
 * Serializes VirtualCouponActiveModel by field name over an Osp Protocol. Read trims each field
 * name and reads the two times as raw 64-bit integers. It reads the two lists through
 * BindCouponRespModelHelper and UnBindCouponRespModelHelper, skips unknown names, and stops at a
 * null name. Write emits the non-null fields in declaration order and ends with a field stop. No
 * field is required, and Validate performs no checks.
 */
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Vipapis.Exception;
using Osp.Sdk.Exception;
using Osp.Sdk.Util;

namespace com.vip.svip.osp.service{
	public class VirtualCouponActiveModelHelper : TBeanSerializer<VirtualCouponActiveModel> {
		
		public static VirtualCouponActiveModelHelper OBJ = new VirtualCouponActiveModelHelper();
		
		public static VirtualCouponActiveModelHelper getInstance(){
			return OBJ;
		}

		public  void Read(VirtualCouponActiveModel structs, Protocol iprot){
			 
			// A stream that does not begin a struct yields a null name and an OspException.
			string ___name = iprot.ReadStructBegin();
			if (___name != null){
				while (true)
				{
					string __field = iprot.ReadFieldBegin();
					if (__field == null){
						break;
					}
					bool isSkip = true;
					if( "activeBeginTime".Equals(__field.Trim()) ){
						 isSkip = false;
						 // Stored as read, with no TimeUtil conversion, so the long round-trips
						 // unchanged.
						 long? ___activeBeginTime  = iprot.ReadI64();
						structs.SetActiveBeginTime(___activeBeginTime);
					}
					if( "activeEndTime".Equals(__field.Trim()) ){
						 isSkip = false;
						 long? ___activeEndTime  = iprot.ReadI64();
						structs.SetActiveEndTime(___activeEndTime);
					}
					if( "bindCouponRespModelList".Equals(__field.Trim()) ){
						 isSkip = false;
						List<BindCouponRespModel> ___bindCouponRespModelList = new List<BindCouponRespModel>();
						iprot.ReadListBegin();
						// Bound entries are read until BindCouponRespModelHelper.Read throws. That
						// exception is treated as the end of the list, and ReadListEnd follows.
						while(true){
							try{
								BindCouponRespModel _bindCouponRespModelList;
								_bindCouponRespModelList = new BindCouponRespModel();
								BindCouponRespModelHelper.getInstance().Read(_bindCouponRespModelList, iprot);
								___bindCouponRespModelList.Add(_bindCouponRespModelList);
							}catch(Exception e){
								break;
							}
						}
						iprot.ReadListEnd();
						structs.SetBindCouponRespModelList(___bindCouponRespModelList);
					}
					if( "unBindCouponRespModelList".Equals(__field.Trim()) ){
						 isSkip = false;
						List<UnBindCouponRespModel> ___unBindCouponRespModelList = new List<UnBindCouponRespModel>();
						iprot.ReadListBegin();
						// Unbound entries follow the same pattern: a throwing element read ends
						// the loop, and that element is not added.
						while(true){
							try{
								UnBindCouponRespModel _unBindCouponRespModelList;
								_unBindCouponRespModelList = new UnBindCouponRespModel();
								UnBindCouponRespModelHelper.getInstance().Read(_unBindCouponRespModelList, iprot);
								___unBindCouponRespModelList.Add(_unBindCouponRespModelList);
							}catch(Exception e){
								break;
							}
						}
						iprot.ReadListEnd();
						structs.SetUnBindCouponRespModelList(___unBindCouponRespModelList);
					}
					// Unknown names are skipped whole so the loop stays aligned on field
					// boundaries.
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
		

		public  void Write(VirtualCouponActiveModel structs, Protocol oprot){
			 
			Validate(structs);
			oprot.WriteStructBegin();
			if (structs.GetActiveBeginTime() != null) {
				oprot.WriteFieldBegin("activeBeginTime");
				
				oprot.WriteI64((long)structs.GetActiveBeginTime());
				
				oprot.WriteFieldEnd();
			}
			if (structs.GetActiveEndTime() != null) {
				oprot.WriteFieldBegin("activeEndTime");
				
				oprot.WriteI64((long)structs.GetActiveEndTime());
				
				oprot.WriteFieldEnd();
			}
			// A null list omits the field; an empty one still writes a list begin and end with no
			// elements.
			if (structs.GetBindCouponRespModelList() != null) {
				oprot.WriteFieldBegin("bindCouponRespModelList");
				oprot.WriteListBegin();
				foreach (BindCouponRespModel _iter524 in structs.GetBindCouponRespModelList()){
					BindCouponRespModelHelper.getInstance().Write(_iter524, oprot);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			if (structs.GetUnBindCouponRespModelList() != null) {
				oprot.WriteFieldBegin("unBindCouponRespModelList");
				oprot.WriteListBegin();
				// Each unbound entry is written by UnBindCouponRespModelHelper in list order,
				// which is the order Read rebuilds.
				foreach (UnBindCouponRespModel _iter525 in structs.GetUnBindCouponRespModelList()){
					UnBindCouponRespModelHelper.getInstance().Write(_iter525, oprot);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();

		}
		
		public void Validate(VirtualCouponActiveModel bean){
		}
    }
}
