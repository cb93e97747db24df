/*
 * Reads and writes VipCardChangeLogResponseModel by field name, delegating each changeLog element
 * to VipCardChangeLogModelHelper. Write needs both total and changeLog to be set. On read either
 * field may be absent, and an absent field keeps its previous value.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
using Osp.Sdk.Util;
using System.Collections.Generic;
namespace com.vip.vipcard{	
	public class VipCardChangeLogResponseModelHelper : TBeanSerializer<VipCardChangeLogResponseModel>
	{
		public static VipCardChangeLogResponseModelHelper OBJ = new VipCardChangeLogResponseModelHelper();
		public static VipCardChangeLogResponseModelHelper getInstance(){			
			return OBJ;			
		}
		public void Read(VipCardChangeLogResponseModel structs,Protocol iprot){
			string field = iprot.ReadStructBegin();
			if (field != null){
				while (true){
					field = iprot.ReadFieldBegin();
					if (field == null){
						break;
					}
					bool isSkip = true;					
					if ("total".Equals(field.Trim())){
						isSkip = false;
						// ReadI32 gives a plain int, which is stored through the int? setter.
						int value_total = iprot.ReadI32();
						structs.SetTotal(value_total);
					}
					if ("changeLog".Equals(field.Trim())){
						isSkip = false;
						var value_changeLog = new List<VipCardChangeLogModel>();
						iprot.ReadListBegin();
						// No count bounds this loop. Elements are read until
						// VipCardChangeLogModelHelper.Read throws; the catch swallows that
						// exception and breaks, and the element that failed is discarded before
						// ReadListEnd.
						while (true){
							try{
								VipCardChangeLogModel tmp_value_changeLog = new VipCardChangeLogModel();
								VipCardChangeLogModelHelper.getInstance().Read(tmp_value_changeLog, iprot);
								value_changeLog.Add(tmp_value_changeLog);
							}catch (Exception){
								break;
							}
						}
						iprot.ReadListEnd();
						structs.SetChangeLog(value_changeLog);
					}
					if (isSkip){
					ProtocolUtil.skip(iprot);
					}
					iprot.ReadFieldEnd();
				}
				iprot.ReadStructEnd();
				this.Validate(structs);
			}else{
				throw new OspException();
			}
		}
		/// <summary>
		/// A null total or changeLog raises ArgumentException after WriteStructBegin has already
		/// reached oprot, which leaves the stream in the middle of a struct.
		/// </summary>
		public void Write(VipCardChangeLogResponseModel structs,Protocol oprot){
			this.Validate(structs);
			oprot.WriteStructBegin();
			if (structs.GetTotal() != null){
				oprot.WriteFieldBegin("total");
				oprot.WriteI32(structs.GetTotal().Value);
				oprot.WriteFieldEnd();
			}else{
				throw new ArgumentException("total can not be null!");
			}
			if (structs.GetChangeLog() != null){
				oprot.WriteFieldBegin("changeLog");
				oprot.WriteListBegin();
				// Each element goes through the shared element helper, which writes nothing for
				// that element's null properties.
				foreach(var _item in structs.GetChangeLog()){					
					VipCardChangeLogModelHelper.getInstance().Write(_item, oprot);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}else{
				throw new ArgumentException("changeLog can not be null!");
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
		public void Validate(VipCardChangeLogResponseModel bean){
		}
	}	
}
