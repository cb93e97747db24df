/*
 * Serializes and deserializes two request models over the Osp protocol, matching fields by name.
 * Each helper is a stateless singleton reached through OBJ or getInstance. Read consumes a struct
 * field by field until ReadFieldBegin returns null. Known fields are stored through the model's
 * setters, unknown ones are skipped, and then Validate runs. Write calls Validate first, emits
 * required fields or throws, emits optional fields only when set, and ends with a field stop.
 * Validate is empty in both helpers, so it adds no checks.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using System.Collections.Generic;

namespace com.vip.pms.data.service{	public class ResumeUserCouponReqModelHelper : TBeanSerializer<ResumeUserCouponReqModel>
	{
		
		public static ResumeUserCouponReqModelHelper OBJ = new ResumeUserCouponReqModelHelper();
		
		public static ResumeUserCouponReqModelHelper getInstance(){
			return OBJ;
		}

		public void Read(ResumeUserCouponReqModel structs, Protocol iprot){
			
			// If ReadStructBegin returns null, the read stops with OspException before any setter
			// runs.
			if(iprot.ReadStructBegin() == null){
				throw new Osp.Sdk.Exception.OspException();
			}
			while(true){
				string field = iprot.ReadFieldBegin();
				// A null field name ends the struct's fields and is the loop's only normal exit.
				if(field == null){
					break;
				}				
				// This stays true only when no branch below matches the name. The value is then
				// skipped so the stream stays aligned for the next field.
				bool isValid = true;

				{
					// Names are compared after Trim, so a name with surrounding spaces, such as "
					// userId ", still matches.
					if("userId".Equals(field.Trim())){
						isValid = false;
						long userId = iprot.ReadI64();
						structs.SetUserId(userId);
					}
				}
					
				{
					if("couponSn".Equals(field.Trim())){
						isValid = false;
						string couponSn = iprot.ReadString();
						structs.SetCouponSn(couponSn);
					}
				}
					
				{
					if("operator".Equals(field.Trim())){
						isValid = false;
						string operator_ = iprot.ReadString();
						structs.SetOperator(operator_);
					}
				}
					
				{
					if("appId".Equals(field.Trim())){
						isValid = false;
						string appId = iprot.ReadString();
						structs.SetAppId(appId);
					}
				}
					
				{
					if("afterSaleSn".Equals(field.Trim())){
						isValid = false;
						string afterSaleSn = iprot.ReadString();
						structs.SetAfterSaleSn(afterSaleSn);
					}
				}
				if(isValid){
					ProtocolUtil.skip(iprot);
				}
				iprot.ReadFieldEnd(); 
			}
			iprot.ReadStructEnd();
			Validate(structs);
		}
		public void Write(ResumeUserCouponReqModel structs, Protocol oprot){
			Validate(structs);
			oprot.WriteStructBegin();
			
			// userId and couponSn are required, and a null value throws ArgumentException.
			// operator, appId and afterSaleSn are simply left out when null.
			if(structs.GetUserId() != null){
				oprot.WriteFieldBegin("userId");
				oprot.WriteI64((long)(structs.GetUserId()));
				oprot.WriteFieldEnd();
			}else{
				throw new ArgumentException("userId can not be null!");
			}
					
			if(structs.GetCouponSn() != null){
				oprot.WriteFieldBegin("couponSn");
				oprot.WriteString(structs.GetCouponSn());
				oprot.WriteFieldEnd();
			}else{
				throw new ArgumentException("couponSn can not be null!");
			}
					
			if(structs.GetOperator() != null){
				oprot.WriteFieldBegin("operator");
				oprot.WriteString(structs.GetOperator());
				oprot.WriteFieldEnd();
			}
			
					
			if(structs.GetAppId() != null){
				oprot.WriteFieldBegin("appId");
				oprot.WriteString(structs.GetAppId());
				oprot.WriteFieldEnd();
			}
			
					
			if(structs.GetAfterSaleSn() != null){
				oprot.WriteFieldBegin("afterSaleSn");
				oprot.WriteString(structs.GetAfterSaleSn());
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

		public void Validate(ResumeUserCouponReqModel bean){
		}

	}public class ReturnPromotionReqModelHelper : TBeanSerializer<ReturnPromotionReqModel>
	{
		
		public static ReturnPromotionReqModelHelper OBJ = new ReturnPromotionReqModelHelper();
		
		public static ReturnPromotionReqModelHelper getInstance(){
			return OBJ;
		}

		public void Read(ReturnPromotionReqModel structs, Protocol iprot){
			
			if(iprot.ReadStructBegin() == null){
				throw new Osp.Sdk.Exception.OspException();
			}
			while(true){
				string field = iprot.ReadFieldBegin();
				if(field == null){
					break;
				}				
				bool isValid = true;

				{
					if("userId".Equals(field.Trim())){
						isValid = false;
						long userId = iprot.ReadI64();
						structs.SetUserId(userId);
					}
				}
					
				{
					if("orderTicketMap".Equals(field.Trim())){
						isValid = false;
						Dictionary<string, List<string>> orderTicketMap = new Dictionary<string, List<string>>();
						iprot.ReadMapBegin();
						// No entry count is read here. Keys are taken until a read throws, and any
						// exception from the key read, the inner set or the Add ends the map.
						while(true){
							try{
								string key = iprot.ReadString();
								List<string> values = new List<string>();
								iprot.ReadSetBegin();
								// Elements are read the same way, until ReadString throws, so a
								// key with no elements gets an empty list.
								while(true){
									try{
										string element = iprot.ReadString();
										values.Add(element);
									}catch(Exception){
										break;
									}
								}
								iprot.ReadSetEnd();
								orderTicketMap.Add(key, values);
							}catch(Exception){
								break;
							}
						}
						iprot.ReadMapEnd();
						structs.SetOrderTicketMap(orderTicketMap);
					}
				}
				if(isValid){
					ProtocolUtil.skip(iprot);
				}
				iprot.ReadFieldEnd(); 
			}
			iprot.ReadStructEnd();
			Validate(structs);
		}
		public void Write(ReturnPromotionReqModel structs, Protocol oprot){
			Validate(structs);
			oprot.WriteStructBegin();
			
			if(structs.GetUserId() != null){
				oprot.WriteFieldBegin("userId");
				oprot.WriteI64((long)(structs.GetUserId()));
				oprot.WriteFieldEnd();
			}else{
				throw new ArgumentException("userId can not be null!");
			}
					
			// orderTicketMap is required and a null map throws. An empty map is written as just a
			// map begin and a map end.
			if(structs.GetOrderTicketMap() != null){
				oprot.WriteFieldBegin("orderTicketMap");
				oprot.WriteMapBegin();
				// For a map {"o1": ["t1", "t2"]}, this writes the key o1, a set begin, t1 and t2,
				// then a set end, all inside one map begin and map end.
				foreach (KeyValuePair<string, List<string>> entry_map17 in structs.GetOrderTicketMap()){
					string orderTicketMap_key17 = entry_map17.Key;
					List<string> orderTicketMap_val17 = entry_map17.Value;
					oprot.WriteString(orderTicketMap_key17);
					oprot.WriteSetBegin();
					foreach (string orderTicketMap_val18 in orderTicketMap_val17){
						oprot.WriteString(orderTicketMap_val18);
					}
					oprot.WriteSetEnd();
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}else{
				throw new ArgumentException("orderTicketMap can not be null!");
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

		public void Validate(ReturnPromotionReqModel bean){
		}

	}
}
