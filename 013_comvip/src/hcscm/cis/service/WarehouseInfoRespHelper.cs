/*
 * Converts WarehouseInfoResp objects to and from the Osp protocol by field name. Read fills an
 * instance the caller supplies from a struct of named fields, and Write emits the fields that are
 * set in a fixed order. Nested StoreInfo and WarehouseAddressRspInfo lists are handed element by
 * element to their own helpers' Read and Write. The two DateTime properties travel as 64-bit Unix
 * times through TimeUtil. The helper has no instance fields, so the one shared OBJ instance can
 * serve every caller, with all per-call state kept in locals and the protocol object.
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
	/// WarehouseInfoRespHelper.
	/// </summary>
    public class WarehouseInfoRespHelper : TBeanSerializer<WarehouseInfoResp>
    {

        /// <summary>
        /// Single shared instance that getInstance returns. It is a public static that is not
        /// readonly, so assigning it changes what every later getInstance call returns.
        /// </summary>
        public static WarehouseInfoRespHelper OBJ = new WarehouseInfoRespHelper();

        public static WarehouseInfoRespHelper getInstance()
        {
            return OBJ;
        }

        /// <summary>
        /// Reads into the given object rather than creating one, so any property whose field is
        /// absent from the input keeps whatever value the caller set beforehand. Fields may arrive
        /// in any order because each name is tested on its own.
        /// </summary>
        public void Read(WarehouseInfoResp structs, Protocol iprot)
        {
            string strg = iprot.ReadStructBegin();
            // A null struct start aborts the read with OspException before any property is set.
            if (strg == null)
            {
                throw new OspException();
            }

            while (true)
            {
                string field = iprot.ReadFieldBegin();
                // A null field name ends the struct's fields and is the only way out of the loop.
                if (field == null)
                {
                    break;
                }
				
                // Stays true unless one of the names below matches. An unrecognized field is then
                // consumed by ProtocolUtil.skip, so the stream is positioned at the next field.
                bool isSkip = true;

                // Names are compared after Trim, so surrounding whitespace on the wire still
                // matches, and string Equals makes the comparison case-sensitive. The int read
                // here is stored into the nullable code property, so once this field has been
                // read, code is non-null as Write requires.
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
                if ("id".Equals(field.Trim()))
                {
                    isSkip=false;                                    
					// id is read as a 64-bit integer, and Write sends it back with WriteI64.
					long info2= iprot.ReadI64();
                    structs.SetId(info2);
                }
                if ("cargoOwner".Equals(field.Trim()))
                {
                    isSkip=false;                                    
					string info3= iprot.ReadString();
                    structs.SetCargoOwner(info3);
                }
                if ("warehouseCode".Equals(field.Trim()))
                {
                    isSkip=false;                                    
					string info4= iprot.ReadString();
                    structs.SetWarehouseCode(info4);
                }
                if ("warehouseName".Equals(field.Trim()))
                {
                    isSkip=false;                                    
					string info5= iprot.ReadString();
                    structs.SetWarehouseName(info5);
                }
                if ("rdcCode".Equals(field.Trim()))
                {
                    isSkip=false;                                    
					string info6= iprot.ReadString();
                    structs.SetRdcCode(info6);
                }
                if ("rdcName".Equals(field.Trim()))
                {
                    isSkip=false;                                    
					string info7= iprot.ReadString();
                    structs.SetRdcName(info7);
                }
                if ("defectLevel".Equals(field.Trim()))
                {
                    isSkip=false;                                    
					string info8= iprot.ReadString();
                    structs.SetDefectLevel(info8);
                }
                if ("isGift".Equals(field.Trim()))
                {
                    isSkip=false;                                    
					// isGift, isOnlineSale and status are 32-bit integers, and each has a separate
					// string property (isGiftName, isOnlineSaleName, statusName) that is read and
					// written independently of it.
					int info9= iprot.ReadI32();
                    structs.SetIsGift(info9);
                }
                if ("isOnlineSale".Equals(field.Trim()))
                {
                    isSkip=false;                                    
					int info10= iprot.ReadI32();
                    structs.SetIsOnlineSale(info10);
                }
                if ("status".Equals(field.Trim()))
                {
                    isSkip=false;                                    
					int info11= iprot.ReadI32();
                    structs.SetStatus(info11);
                }
                if ("remark".Equals(field.Trim()))
                {
                    isSkip=false;                                    
					string info12= iprot.ReadString();
                    structs.SetRemark(info12);
                }
                if ("createdBy".Equals(field.Trim()))
                {
                    isSkip=false;                                    
					string info13= iprot.ReadString();
                    structs.SetCreatedBy(info13);
                }
                if ("createTime".Equals(field.Trim()))
                {
                    isSkip=false;                                    
					// createTime arrives as a 64-bit Unix time and TimeUtil.FromUnixTime turns it
					// into a DateTime. Write reverses this with ToUnixTime, so the two calls must
					// agree on the unit for a value to round-trip.
					DateTime info14= TimeUtil.FromUnixTime(iprot.ReadI64());
                    structs.SetCreateTime(info14);
                }
                if ("updatedBy".Equals(field.Trim()))
                {
                    isSkip=false;                                    
					string info15= iprot.ReadString();
                    structs.SetUpdatedBy(info15);
                }
                if ("updateTime".Equals(field.Trim()))
                {
                    isSkip=false;                                    
					DateTime info16= TimeUtil.FromUnixTime(iprot.ReadI64());
                    structs.SetUpdateTime(info16);
                }
                if ("storeList".Equals(field.Trim()))
                {
                    isSkip=false;                                    
 					// A fresh list is built each time this field appears, so a repeated storeList
 					// field replaces the earlier list rather than extending it.
 					List<StoreInfo> values17 = new List<StoreInfo>();
					iprot.ReadListBegin();
					// No element count is consulted. Elements are read until StoreInfoHelper.Read
					// throws, and any exception ends the list, keeping the elements already added
					// and dropping the one being read.
					while(true){
					try{
						StoreInfo elem17 =new StoreInfo();
						StoreInfoHelper.getInstance().Read(elem17, iprot);
						values17.Add(elem17);	
					}catch(Exception e){
						break;	
					}
					}
					// Runs once the element loop has stopped, closing the list before SetStoreList
					// stores it.
					iprot.ReadListEnd();
					structs.SetStoreList(values17);
                }
                if ("isGiftName".Equals(field.Trim()))
                {
                    isSkip=false;                                    
					string info18= iprot.ReadString();
                    structs.SetIsGiftName(info18);
                }
                if ("isOnlineSaleName".Equals(field.Trim()))
                {
                    isSkip=false;                                    
					string info19= iprot.ReadString();
                    structs.SetIsOnlineSaleName(info19);
                }
                if ("statusName".Equals(field.Trim()))
                {
                    isSkip=false;                                    
					string info20= iprot.ReadString();
                    structs.SetStatusName(info20);
                }
                if ("createTimeStr".Equals(field.Trim()))
                {
                    isSkip=false;                                    
					// createTimeStr and updateTimeStr are plain strings kept apart from the
					// DateTime fields; neither Read nor Write derives one from the other.
					string info21= iprot.ReadString();
                    structs.SetCreateTimeStr(info21);
                }
                if ("updateTimeStr".Equals(field.Trim()))
                {
                    isSkip=false;                                    
					string info22= iprot.ReadString();
                    structs.SetUpdateTimeStr(info22);
                }
                if ("warehouseAddressRspInfos".Equals(field.Trim()))
                {
                    isSkip=false;                                    
 					// Same list pattern as storeList: a new list per occurrence, filled until
 					// WarehouseAddressRspInfoHelper.Read throws.
 					List<WarehouseAddressRspInfo> values23 = new List<WarehouseAddressRspInfo>();
					iprot.ReadListBegin();
					while(true){
					try{
						WarehouseAddressRspInfo elem23 =new WarehouseAddressRspInfo();
						WarehouseAddressRspInfoHelper.getInstance().Read(elem23, iprot);
						values23.Add(elem23);	
					}catch(Exception e){
						break;	
					}
					}
					iprot.ReadListEnd();
					structs.SetWarehouseAddressRspInfos(values23);
                }
                if ("isWmsManage".Equals(field.Trim()))
                {
                    isSkip=false;                                    
					// isWmsManage is read as a 64-bit integer, unlike the 32-bit isGift and
					// isOnlineSale, and Write matches it with WriteI64.
					long info24= iprot.ReadI64();
                    structs.SetIsWmsManage(info24);
                }
                if ("wmsSystem".Equals(field.Trim()))
                {
                    isSkip=false;                                    
					string info25= iprot.ReadString();
                    structs.SetWmsSystem(info25);
                }
                if (isSkip)
                {
					ProtocolUtil.skip(iprot);
                }

                // Called for every field, whether matched or skipped, so each ReadFieldBegin is
                // paired with a ReadFieldEnd.
                iprot.ReadFieldEnd();
            }
            iprot.ReadStructEnd();

            // Validate runs only after the whole struct, including ReadStructEnd, has been
            // consumed.
            Validate(structs);
        }

        /// <summary>
        /// Writes fields in declaration order and leaves out each optional property that is null,
        /// so on the wire a null property and an absent field look the same. The while(true) body
        /// runs exactly once because the break after WriteStructEnd exits it.
        /// </summary>
        public void Write(WarehouseInfoResp structs, Protocol oprot)
		{
			Validate(structs);

			oprot.WriteStructBegin();
			while(true){
			// code is the only required field. When it is null an ArgumentException is thrown, but
			// only after WriteStructBegin has already been sent to oprot, so the output holds an
			// opened struct with no fields.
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
			
			if(structs.GetId()!=null){
				oprot.WriteFieldBegin("id");		
				
				oprot.WriteI64(structs.GetId().Value);
				
				oprot.WriteFieldEnd();
			}
			
			if(structs.GetCargoOwner()!=null){
				oprot.WriteFieldBegin("cargoOwner");		
				
				oprot.WriteString(structs.GetCargoOwner());
				
				oprot.WriteFieldEnd();
			}
			
			if(structs.GetWarehouseCode()!=null){
				oprot.WriteFieldBegin("warehouseCode");		
				
				oprot.WriteString(structs.GetWarehouseCode());
				
				oprot.WriteFieldEnd();
			}
			
			if(structs.GetWarehouseName()!=null){
				oprot.WriteFieldBegin("warehouseName");		
				
				oprot.WriteString(structs.GetWarehouseName());
				
				oprot.WriteFieldEnd();
			}
			
			if(structs.GetRdcCode()!=null){
				oprot.WriteFieldBegin("rdcCode");		
				
				oprot.WriteString(structs.GetRdcCode());
				
				oprot.WriteFieldEnd();
			}
			
			if(structs.GetRdcName()!=null){
				oprot.WriteFieldBegin("rdcName");		
				
				oprot.WriteString(structs.GetRdcName());
				
				oprot.WriteFieldEnd();
			}
			
			if(structs.GetDefectLevel()!=null){
				oprot.WriteFieldBegin("defectLevel");		
				
				oprot.WriteString(structs.GetDefectLevel());
				
				oprot.WriteFieldEnd();
			}
			
			if(structs.GetIsGift()!=null){
				oprot.WriteFieldBegin("isGift");		
				
				oprot.WriteI32(structs.GetIsGift().Value);
				
				oprot.WriteFieldEnd();
			}
			
			if(structs.GetIsOnlineSale()!=null){
				oprot.WriteFieldBegin("isOnlineSale");		
				
				oprot.WriteI32(structs.GetIsOnlineSale().Value);
				
				oprot.WriteFieldEnd();
			}
			
			if(structs.GetStatus()!=null){
				oprot.WriteFieldBegin("status");		
				
				oprot.WriteI32(structs.GetStatus().Value);
				
				oprot.WriteFieldEnd();
			}
			
			if(structs.GetRemark()!=null){
				oprot.WriteFieldBegin("remark");		
				
				oprot.WriteString(structs.GetRemark());
				
				oprot.WriteFieldEnd();
			}
			
			if(structs.GetCreatedBy()!=null){
				oprot.WriteFieldBegin("createdBy");		
				
				oprot.WriteString(structs.GetCreatedBy());
				
				oprot.WriteFieldEnd();
			}
			
			if(structs.GetCreateTime()!=null){
				oprot.WriteFieldBegin("createTime");		
				
				// DateTime values go out as Unix time via TimeUtil.ToUnixTime, the inverse of the
				// FromUnixTime call in Read.
				oprot.WriteI64(TimeUtil.ToUnixTime(structs.GetCreateTime().Value));
				
				oprot.WriteFieldEnd();
			}
			
			if(structs.GetUpdatedBy()!=null){
				oprot.WriteFieldBegin("updatedBy");		
				
				oprot.WriteString(structs.GetUpdatedBy());
				
				oprot.WriteFieldEnd();
			}
			
			if(structs.GetUpdateTime()!=null){
				oprot.WriteFieldBegin("updateTime");		
				
				oprot.WriteI64(TimeUtil.ToUnixTime(structs.GetUpdateTime().Value));
				
				oprot.WriteFieldEnd();
			}
			
			// A null list omits the field entirely, while an empty list still writes the field
			// with only the list begin and end calls.
			if(structs.GetStoreList()!=null){
				oprot.WriteFieldBegin("storeList");		
 				
 				oprot.WriteListBegin();
				// Each element is written by StoreInfoHelper in list order, with nothing written
				// between elements by this method.
				foreach(StoreInfo _item17 in structs.GetStoreList())
				{										
					StoreInfoHelper.getInstance().Write(_item17, oprot);				
				}
				oprot.WriteListEnd();
       				
				oprot.WriteFieldEnd();
			}
			
			if(structs.GetIsGiftName()!=null){
				oprot.WriteFieldBegin("isGiftName");		
				
				oprot.WriteString(structs.GetIsGiftName());
				
				oprot.WriteFieldEnd();
			}
			
			if(structs.GetIsOnlineSaleName()!=null){
				oprot.WriteFieldBegin("isOnlineSaleName");		
				
				oprot.WriteString(structs.GetIsOnlineSaleName());
				
				oprot.WriteFieldEnd();
			}
			
			if(structs.GetStatusName()!=null){
				oprot.WriteFieldBegin("statusName");		
				
				oprot.WriteString(structs.GetStatusName());
				
				oprot.WriteFieldEnd();
			}
			
			if(structs.GetCreateTimeStr()!=null){
				oprot.WriteFieldBegin("createTimeStr");		
				
				oprot.WriteString(structs.GetCreateTimeStr());
				
				oprot.WriteFieldEnd();
			}
			
			if(structs.GetUpdateTimeStr()!=null){
				oprot.WriteFieldBegin("updateTimeStr");		
				
				oprot.WriteString(structs.GetUpdateTimeStr());
				
				oprot.WriteFieldEnd();
			}
			
			if(structs.GetWarehouseAddressRspInfos()!=null){
				oprot.WriteFieldBegin("warehouseAddressRspInfos");		
 				
 				oprot.WriteListBegin();
				// Address elements follow the same pattern as storeList, each written by
				// WarehouseAddressRspInfoHelper.
				foreach(WarehouseAddressRspInfo _item23 in structs.GetWarehouseAddressRspInfos())
				{										
					WarehouseAddressRspInfoHelper.getInstance().Write(_item23, oprot);				
				}
				oprot.WriteListEnd();
       				
				oprot.WriteFieldEnd();
			}
			
			if(structs.GetIsWmsManage()!=null){
				oprot.WriteFieldBegin("isWmsManage");		
				
				oprot.WriteI64(structs.GetIsWmsManage().Value);
				
				oprot.WriteFieldEnd();
			}
			
			if(structs.GetWmsSystem()!=null){
				oprot.WriteFieldBegin("wmsSystem");		
				
				oprot.WriteString(structs.GetWmsSystem());
				
				oprot.WriteFieldEnd();
			}
			
			// WriteFieldStop closes the field sequence, and WriteStructEnd then closes the struct.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
			break;
			}
		}

        public void Validate(WarehouseInfoResp bean)
        {
        }

    }
}
