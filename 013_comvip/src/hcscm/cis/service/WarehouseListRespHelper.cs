/*
 * Serializes WarehouseListResp over the Osp protocol using the same pattern as
 * WarehouseInfoRespHelper. Read fills an existing object by matching trimmed field names and skips
 * unknown ones, and Write requires code and emits msg and dataList only when they are set. Each
 * dataList element is delegated to WarehouseInfoHelper, and the single shared OBJ instance holds
 * no state between calls.
 */
namespace com.vip.hcscm.cis.service
{	
	using System;
 	using System.Collections.Generic;
 	using Osp.Sdk.Base;
 	using Osp.Sdk.Protocol;
 	using Osp.Sdk.Exception; 	
 	using Osp.Sdk.Util;

	/// <summary>
	/// WarehouseListRespHelper.
	/// </summary>
    public class WarehouseListRespHelper : TBeanSerializer<WarehouseListResp>
    {

        public static WarehouseListRespHelper OBJ = new WarehouseListRespHelper();

        public static WarehouseListRespHelper getInstance()
        {
            return OBJ;
        }

        public void Read(WarehouseListResp structs, Protocol iprot)
        {
            // A null struct start aborts with OspException before anything is set.
            string strg = iprot.ReadStructBegin();
            if (strg == null)
            {
                throw new OspException();
            }

            while (true)
            {
                string field = iprot.ReadFieldBegin();
                if (field == null)
                {
                    break;
                }
				
                // Unmatched names fall through to ProtocolUtil.skip, so the next ReadFieldBegin
                // sees the following field.
                bool isSkip = true;

                if ("code".Equals(field.Trim()))
                {
                    isSkip=false;                                   
					int info0= iprot.ReadI32();
                    structs.SetCode(info0);
                }
                if ("msg".Equals(field.Trim()))
                {
                    isSkip=false;                                    
					string info1= iprot.ReadString();
                    structs.SetMsg(info1);
                }
                if ("dataList".Equals(field.Trim()))
                {
                    isSkip=false;                                    
 					List<WarehouseInfo> values2 = new List<WarehouseInfo>();
					iprot.ReadListBegin();
					// Elements are read until WarehouseInfoHelper.Read throws. Any exception ends
					// the list and keeps the items already added, and a repeated dataList field
					// replaces the earlier list.
					while(true){
					try{
						WarehouseInfo elem2 =new WarehouseInfo();
						WarehouseInfoHelper.getInstance().Read(elem2, iprot);
						values2.Add(elem2);	
					}catch(Exception e){
						break;	
					}
					}
					iprot.ReadListEnd();
					structs.SetDataList(values2);
                }
                if (isSkip)
                {
					ProtocolUtil.skip(iprot);
                }

                iprot.ReadFieldEnd();
            }
            iprot.ReadStructEnd();

            Validate(structs);
        }

        public void Write(WarehouseListResp structs, Protocol oprot)
		{
			Validate(structs);

			oprot.WriteStructBegin();
			while(true){
			// code is required: when it is null, an ArgumentException is thrown after
			// WriteStructBegin has already been sent to oprot.
			if(structs.GetCode()!=null){
				oprot.WriteFieldBegin("code");		
				
				oprot.WriteI32(structs.GetCode().Value);
				
				oprot.WriteFieldEnd();
			} else {
				throw  new System.ArgumentException("code can not be null!");
			}
			
			if(structs.GetMsg()!=null){
				oprot.WriteFieldBegin("msg");		
				
				oprot.WriteString(structs.GetMsg());
				
				oprot.WriteFieldEnd();
			}
			
			// A null dataList omits the field, while an empty list still writes it with only the
			// list begin and end calls.
			if(structs.GetDataList()!=null){
				oprot.WriteFieldBegin("dataList");		
 				
 				oprot.WriteListBegin();
				foreach(WarehouseInfo _item2 in structs.GetDataList())
				{										
					WarehouseInfoHelper.getInstance().Write(_item2, oprot);				
				}
				oprot.WriteListEnd();
       				
				oprot.WriteFieldEnd();
			}
			
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
			break;
			}
		}

        public void Validate(WarehouseListResp bean)
        {
        }

    }
}
