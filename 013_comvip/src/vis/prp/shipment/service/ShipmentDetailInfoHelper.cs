/*
 * Converts ShipmentDetailInfo objects to and from a Protocol stream, and
 * ShipmentDetailPageResponseHelper also uses it for each entry of detailList. Read loops over
 * field headers and compares each trimmed name with nineteen known keys. It reads the value with
 * the reader for its type: string, double, i32, or an i64 turned into a DateTime by TimeUtil. It
 * then stores the value through the setter, and unknown keys are skipped. Write emits each
 * non-null member in declaration order and has no required fields. Both paths call Validate, which
 * holds no checks.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;
using Osp.Sdk.Util;

namespace com.vip.vis.prp.shipment.service
{
	public class ShipmentDetailInfoHelper : TBeanSerializer<ShipmentDetailInfo>
	{
		/// <summary>
		/// Shared instance; the helper has no fields of its own, so list readers and writers can
		/// call it for every element.
		/// </summary>
		public static ShipmentDetailInfoHelper OBJ = new ShipmentDetailInfoHelper();
		
		public static ShipmentDetailInfoHelper getInstance(){
			return OBJ;
		}
		
		/// <summary>
		/// Fills the passed object in place and returns nothing. Members whose keys are absent keep
		/// their current values, and a repeated key ends with the last value read.
		/// </summary>
		public void Read(ShipmentDetailInfo structs, Protocol iprot)
		{
			
				// This exception also matters inside list reading, because
				// ShipmentDetailPageResponseHelper catches any exception from an element read and
				// takes it as the end of detailList.
				string msg = iprot.ReadStructBegin();
				if(msg == null){
					throw new OspException();
				}
			
			
				while (true)
				{
				    // A null name ends the field loop, and the struct end is read after it.
				    string field = iprot.ReadFieldBegin();
				    if(field == null){
				    	break;
				    }
				    // Cleared by whichever branch matches. If it stays true, the key is unknown
				    // and its value must be skipped to keep the stream aligned.
				    bool isSetValue = true;
				    
				    
				    // Keys are compared after Trim and case-sensitively, so " shipMentNo " matches
				    // but "shipmentNo" does not and is skipped.
				    if ("shipMentNo".Equals(field.Trim())) {
				    	isSetValue = false;
				    	
				    	string shipMentNo;
				    	
				        shipMentNo = iprot.ReadString();
				        
				        
				        structs.SetShipMentNo(shipMentNo);
				    }
				    
				    
				    if ("barcode".Equals(field.Trim())) {
				    	isSetValue = false;
				    	
				    	string barcode;
				    	
				        barcode = iprot.ReadString();
				        
				        
				        structs.SetBarcode(barcode);
				    }
				    
				    
				    if ("goodsNo".Equals(field.Trim())) {
				    	isSetValue = false;
				    	
				    	string goodsNo;
				    	
				        goodsNo = iprot.ReadString();
				        
				        
				        structs.SetGoodsNo(goodsNo);
				    }
				    
				    
				    if ("goodsName".Equals(field.Trim())) {
				    	isSetValue = false;
				    	
				    	string goodsName;
				    	
				        goodsName = iprot.ReadString();
				        
				        
				        structs.SetGoodsName(goodsName);
				    }
				    
				    
				    if ("brandName".Equals(field.Trim())) {
				    	isSetValue = false;
				    	
				    	string brandName;
				    	
				        brandName = iprot.ReadString();
				        
				        
				        structs.SetBrandName(brandName);
				    }
				    
				    
				    if ("thirdCategoryName".Equals(field.Trim())) {
				    	isSetValue = false;
				    	
				    	string thirdCategoryName;
				    	
				        thirdCategoryName = iprot.ReadString();
				        
				        
				        structs.SetThirdCategoryName(thirdCategoryName);
				    }
				    
				    
				    if ("defectiveLevel".Equals(field.Trim())) {
				    	isSetValue = false;
				    	
				    	string defectiveLevel;
				    	
				        defectiveLevel = iprot.ReadString();
				        
				        
				        structs.SetDefectiveLevel(defectiveLevel);
				    }
				    
				    
				    if ("color".Equals(field.Trim())) {
				    	isSetValue = false;
				    	
				    	string color;
				    	
				        color = iprot.ReadString();
				        
				        
				        structs.SetColor(color);
				    }
				    
				    
				    if ("size".Equals(field.Trim())) {
				    	isSetValue = false;
				    	
				    	string size;
				    	
				        size = iprot.ReadString();
				        
				        
				        structs.SetSize(size);
				    }
				    
				    
				    // Read as a double. A null volume can arise only from the key being absent,
				    // never from the wire value.
				    if ("volume".Equals(field.Trim())) {
				    	isSetValue = false;
				    	
				    	double? volume;
				    	
				        volume = iprot.ReadDouble();
				        
				        
				        structs.SetVolume(volume);
				    }
				    
				    
				    if ("grossWeight".Equals(field.Trim())) {
				    	isSetValue = false;
				    	
				    	double? grossWeight;
				    	
				        grossWeight = iprot.ReadDouble();
				        
				        
				        structs.SetGrossWeight(grossWeight);
				    }
				    
				    
				    // Read as a 32-bit integer, so values beyond the i32 range cannot be carried
				    // in this member.
				    if ("quantity".Equals(field.Trim())) {
				    	isSetValue = false;
				    	
				    	int? quantity;
				    	
				        quantity = iprot.ReadI32();
				        
				        
				        structs.SetQuantity(quantity);
				    }
				    
				    
				    if ("caseQuantity".Equals(field.Trim())) {
				    	isSetValue = false;
				    	
				    	int? caseQuantity;
				    	
				        caseQuantity = iprot.ReadI32();
				        
				        
				        structs.SetCaseQuantity(caseQuantity);
				    }
				    
				    
				    if ("shopCode".Equals(field.Trim())) {
				    	isSetValue = false;
				    	
				    	string shopCode;
				    	
				        shopCode = iprot.ReadString();
				        
				        
				        structs.SetShopCode(shopCode);
				    }
				    
				    
				    if ("actualReceivedQuantity".Equals(field.Trim())) {
				    	isSetValue = false;
				    	
				    	int? actualReceivedQuantity;
				    	
				        actualReceivedQuantity = iprot.ReadI32();
				        
				        
				        structs.SetActualReceivedQuantity(actualReceivedQuantity);
				    }
				    
				    
				    if ("createBy".Equals(field.Trim())) {
				    	isSetValue = false;
				    	
				    	string createBy;
				    	
				        createBy = iprot.ReadString();
				        
				        
				        structs.SetCreateBy(createBy);
				    }
				    
				    
				    if ("updateBy".Equals(field.Trim())) {
				    	isSetValue = false;
				    	
				    	string updateBy;
				    	
				        updateBy = iprot.ReadString();
				        
				        
				        structs.SetUpdateBy(updateBy);
				    }
				    
				    
				    if ("createTime".Equals(field.Trim())) {
				    	isSetValue = false;
				    	
				    	DateTime? createTime;
				    	
				        // The wire value is a 64-bit Unix time, and TimeUtil.FromUnixTime turns it
				        // into the DateTime stored in the object. Write uses ToUnixTime for the
				        // reverse step.
				        createTime = TimeUtil.FromUnixTime(iprot.ReadI64());
				        
				        
				        structs.SetCreateTime(createTime);
				    }
				    
				    
				    if ("updateTime".Equals(field.Trim())) {
				    	isSetValue = false;
				    	
				    	DateTime? updateTime;
				    	
				        // Same conversion as createTime, applied to the update timestamp.
				        updateTime = TimeUtil.FromUnixTime(iprot.ReadI64());
				        
				        
				        structs.SetUpdateTime(updateTime);
				    }
				    
				    
				    // Runs only for keys matched by none of the branches above.
				    if(isSetValue){
				    	ProtocolUtil.skip(iprot);
				    }
				    
				    // Called for every field, whether known or skipped, to close the header opened
				    // by ReadFieldBegin.
				    iprot.ReadFieldEnd();
				}
				iprot.ReadStructEnd();
				
				
				// Validate holds no checks, so an object with every member null is accepted.
				Validate(structs);
			
		}

		/// <summary>
		/// Runs Validate, then emits every non-null member in declared order with its name as the
		/// key. Null members are left out, and Read then leaves those members of its target object
		/// untouched.
		/// </summary>
		public void Write(ShipmentDetailInfo structs, Protocol oprot)
		{
			Validate(structs);
			
			oprot.WriteStructBegin();
			
			
			
			if(structs.GetShipMentNo() != null){
				
				oprot.WriteFieldBegin("shipMentNo");
				
				String shipMentNo = structs.GetShipMentNo();
				oprot.WriteString(shipMentNo);
				
				oprot.WriteFieldEnd();
			}
			
			
			
			if(structs.GetBarcode() != null){
				
				oprot.WriteFieldBegin("barcode");
				
				String barcode = structs.GetBarcode();
				oprot.WriteString(barcode);
				
				oprot.WriteFieldEnd();
			}
			
			
			
			if(structs.GetGoodsNo() != null){
				
				oprot.WriteFieldBegin("goodsNo");
				
				String goodsNo = structs.GetGoodsNo();
				oprot.WriteString(goodsNo);
				
				oprot.WriteFieldEnd();
			}
			
			
			
			if(structs.GetGoodsName() != null){
				
				oprot.WriteFieldBegin("goodsName");
				
				String goodsName = structs.GetGoodsName();
				oprot.WriteString(goodsName);
				
				oprot.WriteFieldEnd();
			}
			
			
			
			if(structs.GetBrandName() != null){
				
				oprot.WriteFieldBegin("brandName");
				
				String brandName = structs.GetBrandName();
				oprot.WriteString(brandName);
				
				oprot.WriteFieldEnd();
			}
			
			
			
			if(structs.GetThirdCategoryName() != null){
				
				oprot.WriteFieldBegin("thirdCategoryName");
				
				String thirdCategoryName = structs.GetThirdCategoryName();
				oprot.WriteString(thirdCategoryName);
				
				oprot.WriteFieldEnd();
			}
			
			
			
			if(structs.GetDefectiveLevel() != null){
				
				oprot.WriteFieldBegin("defectiveLevel");
				
				String defectiveLevel = structs.GetDefectiveLevel();
				oprot.WriteString(defectiveLevel);
				
				oprot.WriteFieldEnd();
			}
			
			
			
			if(structs.GetColor() != null){
				
				oprot.WriteFieldBegin("color");
				
				String color = structs.GetColor();
				oprot.WriteString(color);
				
				oprot.WriteFieldEnd();
			}
			
			
			
			if(structs.GetSize() != null){
				
				oprot.WriteFieldBegin("size");
				
				String size = structs.GetSize();
				oprot.WriteString(size);
				
				oprot.WriteFieldEnd();
			}
			
			
			
			// Nullable numbers are omitted only when null, so 0 or 0.0 is written like any other
			// value.
			if(structs.GetVolume() != null){
				
				oprot.WriteFieldBegin("volume");
				
				// The cast unwraps the nullable value and is reached only after the null check.
				double volume = (double)structs.GetVolume();
				oprot.WriteDouble(volume);
				
				oprot.WriteFieldEnd();
			}
			
			
			
			if(structs.GetGrossWeight() != null){
				
				oprot.WriteFieldBegin("grossWeight");
				
				double grossWeight = (double)structs.GetGrossWeight();
				oprot.WriteDouble(grossWeight);
				
				oprot.WriteFieldEnd();
			}
			
			
			
			if(structs.GetQuantity() != null){
				
				oprot.WriteFieldBegin("quantity");
				
				int quantity = (int)structs.GetQuantity();
				oprot.WriteI32(quantity);
				
				oprot.WriteFieldEnd();
			}
			
			
			
			if(structs.GetCaseQuantity() != null){
				
				oprot.WriteFieldBegin("caseQuantity");
				
				int caseQuantity = (int)structs.GetCaseQuantity();
				oprot.WriteI32(caseQuantity);
				
				oprot.WriteFieldEnd();
			}
			
			
			
			if(structs.GetShopCode() != null){
				
				oprot.WriteFieldBegin("shopCode");
				
				String shopCode = structs.GetShopCode();
				oprot.WriteString(shopCode);
				
				oprot.WriteFieldEnd();
			}
			
			
			
			if(structs.GetActualReceivedQuantity() != null){
				
				oprot.WriteFieldBegin("actualReceivedQuantity");
				
				int actualReceivedQuantity = (int)structs.GetActualReceivedQuantity();
				oprot.WriteI32(actualReceivedQuantity);
				
				oprot.WriteFieldEnd();
			}
			
			
			
			if(structs.GetCreateBy() != null){
				
				oprot.WriteFieldBegin("createBy");
				
				String createBy = structs.GetCreateBy();
				oprot.WriteString(createBy);
				
				oprot.WriteFieldEnd();
			}
			
			
			
			if(structs.GetUpdateBy() != null){
				
				oprot.WriteFieldBegin("updateBy");
				
				String updateBy = structs.GetUpdateBy();
				oprot.WriteString(updateBy);
				
				oprot.WriteFieldEnd();
			}
			
			
			
			if(structs.GetCreateTime() != null){
				
				oprot.WriteFieldBegin("createTime");
				
				// The DateTime is unwrapped and sent as a 64-bit Unix time through
				// TimeUtil.ToUnixTime, the counterpart of the conversion in Read.
				DateTime createTime = (DateTime)structs.GetCreateTime();
				oprot.WriteI64(TimeUtil.ToUnixTime(createTime));
				
				oprot.WriteFieldEnd();
			}
			
			
			
			if(structs.GetUpdateTime() != null){
				
				oprot.WriteFieldBegin("updateTime");
				
				DateTime updateTime = (DateTime)structs.GetUpdateTime();
				oprot.WriteI64(TimeUtil.ToUnixTime(updateTime));
				
				oprot.WriteFieldEnd();
			}
			
			// The stop marker closes the field sequence before the struct end.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

		/// <summary>
		/// Has no checks. Both Read and Write call it, so any rule added here applies in both
		/// directions.
		/// </summary>
		public void Validate(ShipmentDetailInfo bean)
		{
			
			
		}
	}
}
