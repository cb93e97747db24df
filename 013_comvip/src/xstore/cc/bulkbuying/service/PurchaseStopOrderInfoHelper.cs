/*
 * Converts PurchaseStopOrderInfo to and from the Osp protocol as a struct of named fields. Read
 * loops over fields until ReadFieldBegin returns null, matches each trimmed name against the ten
 * known names and calls the matching setter, and skips unknown names. Write emits the set fields
 * in a fixed order and closes with a field stop. PurchaseStopOrderRespHelper calls the shared
 * instance once for each list element, and both directions call Validate on the object.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
using Osp.Sdk.Util;

namespace com.vip.xstore.cc.bulkbuying.service{
	/// <summary>
	///采购订单状态
	///</summary>
	public class PurchaseStopOrderInfoHelper : TBeanSerializer<PurchaseStopOrderInfo>{
	
		public static PurchaseStopOrderInfoHelper OBJ = new PurchaseStopOrderInfoHelper();
		
		/// <summary>
		/// The helper has no instance fields, so this one shared object can serve every call.
		/// </summary>
		public static PurchaseStopOrderInfoHelper getInstance() {
			return OBJ;
		}
		
		/// <summary>
		/// Fills the given object in place. Fields absent from the stream keep whatever value
		/// structs already had, and when a name arrives twice the later value wins.
		/// </summary>
		public void Read(PurchaseStopOrderInfo structs, Protocol iprot){
			string field = iprot.ReadStructBegin();
			// A null struct start sends control to the else branch, which throws OspException
			// before any field is touched.
			if (field != null) {
				while (true) {
					field = iprot.ReadFieldBegin();
					if (field == null)
						break;
					// Stays true only when none of the names below matched, so that
					// ProtocolUtil.skip consumes the unknown field's value before ReadFieldEnd.
					bool handle = true;
					// Names are compared after Trim, so surrounding whitespace in a field name
					// still matches. The checks are separate ifs rather than else-ifs, but the
					// names differ, so at most one matches.
					if("companyCode".Equals(field.Trim())){
						handle = false;
						string companyCode = iprot.ReadString();
						structs.SetCompanyCode(companyCode);
						
					}
					if("purchaseNo".Equals(field.Trim())){
						handle = false;
						string purchaseNo = iprot.ReadString();
						structs.SetPurchaseNo(purchaseNo);
						
					}
					if("crossdock".Equals(field.Trim())){
						handle = false;
						// The byte that is read is wrapped in a one-element array, and element 0,
						// the same value ReadByte returned, is stored.
						byte[] crossdock = new byte[]{(byte)iprot.ReadByte()};
						structs.SetCrossdock(new System.Nullable<byte>(crossdock[0]));
						
					}
					if("createTime".Equals(field.Trim())){
						handle = false;
						// TimeUtil.FromUnixTime turns the I64 into a DateTime; Write uses
						// TimeUtil.ToUnixTime, so these two calls must stay paired for round trips
						// to keep the same time.
						System.Nullable<DateTime> createTime = new System.Nullable<DateTime>(TimeUtil.FromUnixTime(iprot.ReadI64()));
						structs.SetCreateTime(createTime);
						
					}
					if("updateTime".Equals(field.Trim())){
						handle = false;
						System.Nullable<DateTime> updateTime = new System.Nullable<DateTime>(TimeUtil.FromUnixTime(iprot.ReadI64()));
						structs.SetUpdateTime(updateTime);
						
					}
					if("distributeStatus".Equals(field.Trim())){
						handle = false;
						byte distributeStatus = iprot.ReadByte();
						structs.SetDistributeStatus(new System.Nullable<byte>(distributeStatus));
						
					}
					if("creator".Equals(field.Trim())){
						handle = false;
						string creator = iprot.ReadString();
						structs.SetCreator(creator);
						
					}
					if("creatorName".Equals(field.Trim())){
						handle = false;
						string creatorName = iprot.ReadString();
						structs.SetCreatorName(creatorName);
						
					}
					if("buyerId".Equals(field.Trim())){
						handle = false;
						string buyerId = iprot.ReadString();
						structs.SetBuyerId(buyerId);
						
					}
					if("buyerName".Equals(field.Trim())){
						handle = false;
						string buyerName = iprot.ReadString();
						structs.SetBuyerName(buyerName);
						
					}
					if (handle) {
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
		
		/// <summary>
		/// Null strings and nullables without a value are left out rather than written, except for
		/// distributeStatus, which is required.
		/// </summary>
		public void Write(PurchaseStopOrderInfo structs, Protocol oprot){
			Validate(structs);
			
			oprot.WriteStructBegin();
			if(structs.GetCompanyCode() != null){
			
				oprot.WriteFieldBegin("companyCode");
				oprot.WriteString(structs.GetCompanyCode());
				oprot.WriteFieldEnd();
			}
			if(structs.GetPurchaseNo() != null){
			
				oprot.WriteFieldBegin("purchaseNo");
				oprot.WriteString(structs.GetPurchaseNo());
				oprot.WriteFieldEnd();
			}
			if(structs.GetCrossdock().HasValue){
			
				oprot.WriteFieldBegin("crossdock");
				oprot.WriteByte(structs.GetCrossdock().Value);
				oprot.WriteFieldEnd();
			}
			if(structs.GetCreateTime().HasValue){
			
				oprot.WriteFieldBegin("createTime");
				oprot.WriteI64(TimeUtil.ToUnixTime(structs.GetCreateTime().Value));
				oprot.WriteFieldEnd();
			}
			if(structs.GetUpdateTime().HasValue){
			
				oprot.WriteFieldBegin("updateTime");
				oprot.WriteI64(TimeUtil.ToUnixTime(structs.GetUpdateTime().Value));
				oprot.WriteFieldEnd();
			}
			if(structs.GetDistributeStatus().HasValue){
			
				oprot.WriteFieldBegin("distributeStatus");
				oprot.WriteByte(structs.GetDistributeStatus().Value);
				oprot.WriteFieldEnd();
			}else{
				// When this throws, companyCode through updateTime may already have been written
				// to oprot, and no field stop or struct end follows; Read does not require this
				// field.
				throw new System.ArgumentException("distributeStatus can not be null!");
			}
			if(structs.GetCreator() != null){
			
				oprot.WriteFieldBegin("creator");
				oprot.WriteString(structs.GetCreator());
				oprot.WriteFieldEnd();
			}
			if(structs.GetCreatorName() != null){
			
				oprot.WriteFieldBegin("creatorName");
				oprot.WriteString(structs.GetCreatorName());
				oprot.WriteFieldEnd();
			}
			if(structs.GetBuyerId() != null){
			
				oprot.WriteFieldBegin("buyerId");
				oprot.WriteString(structs.GetBuyerId());
				oprot.WriteFieldEnd();
			}
			if(structs.GetBuyerName() != null){
			
				oprot.WriteFieldBegin("buyerName");
				oprot.WriteString(structs.GetBuyerName());
				oprot.WriteFieldEnd();
			}	
			// Marks the end of the field list before the struct end, so the reader's
			// ReadFieldBegin loop knows where to stop.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

		public void Validate(PurchaseStopOrderInfo bean){
		}

	}
}
