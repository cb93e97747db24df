/*
 * Serializes SiInvInfoPageModel over the Osp protocol and hands each list element to
 * SiInvInfoModelHelper. Read matches the trimmed field names "total" and "Inventory_list", skips
 * any other field, and throws OspException when no struct begins. Write emits only the non-null
 * fields, then a field-stop marker.
 */
using System;

using System.Collections.Generic;



using Osp.Sdk.Base;
using Osp.Sdk.Context;
using Osp.Sdk.Client;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
using Osp.Sdk.Logger;

namespace com.vip.vis.analysis.api.service.model {

	public  class SiInvInfoPageModelHelper : TBeanSerializer<SiInvInfoPageModel>
	{
		
		public static  SiInvInfoPageModelHelper OBJ = new SiInvInfoPageModelHelper();
		

		public static SiInvInfoPageModelHelper getInstance(){
			return OBJ;
		}

		public void Read(SiInvInfoPageModel structs,Protocol iprot)
		{
			
			String field = iprot.ReadStructBegin();
			if(field!=null){
			while(true)
			{
				
				String field_info  = iprot.ReadFieldBegin();
				if(field_info==null){
					break;
				}
				bool isSkip  = true;
				
				if("total".Equals(field_info.Trim()))
				{
					isSkip = false;
					System.Nullable<long> total = new System.Nullable<long>(iprot.ReadI64());
					structs.SetTotal(total);
				}
				
				if("Inventory_list".Equals(field_info.Trim()))
				{
					isSkip = false;
					List<SiInvInfoModel> Inventory_list = new List<SiInvInfoModel>();
					iprot.ReadListBegin();
					// The element count is never read. The loop keeps reading records until any
					// exception is thrown, normally the OspException from an element whose struct
					// does not begin. An exception thrown partway through an element also ends the
					// list, and that partial element is not added.
					while(true){
						try {
							SiInvInfoModel _element_list = new SiInvInfoModel();
							SiInvInfoModelHelper.getInstance().Read(_element_list,iprot);
							Inventory_list.Add(_element_list);
						}catch(System.Exception){
							break;
						}
					}
					iprot.ReadListEnd();
					structs.SetInventory_list(Inventory_list);
				}
				if(isSkip){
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

		public void Write(SiInvInfoPageModel structs, Protocol oprot){
			Validate(structs);

			oprot.WriteStructBegin();
			
			if(structs.GetTotal()!=null){
			oprot.WriteFieldBegin("total");
				oprot.WriteI64(structs.GetTotal().Value);
				oprot.WriteFieldEnd();
			}
			if(structs.GetInventory_list()!=null){
				oprot.WriteFieldBegin("Inventory_list");
				oprot.WriteListBegin();
				// Each element is written as a full struct with its own field-stop marker. An
				// empty list still writes the field, with only list begin and end.
				foreach (SiInvInfoModel _element0 in structs.GetInventory_list()){
					SiInvInfoModelHelper.getInstance().Write(_element0,oprot);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

		public void Validate(SiInvInfoPageModel bean){
		}

	}

}
