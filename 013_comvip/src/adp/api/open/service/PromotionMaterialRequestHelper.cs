/*
 * Converts PromotionMaterialRequest objects to and from an Osp protocol stream. Read loops over
 * incoming field names, routes each known one to a typed read and its setter, and skips unknown
 * ones. The commonParams field is handed to CommonParamsHelper. Write sends set fields in a fixed
 * order and throws if page has no value, which makes page the only field Write requires; Read does
 * not require it.
 */
namespace com.vip.adp.api.open.service {
	using System;
	using Osp.Sdk.Base;
	using Osp.Sdk.Exception;
	using Osp.Sdk.Protocol;

	public class PromotionMaterialRequestHelper : TBeanSerializer<PromotionMaterialRequest> {

		/// <summary>
		/// Shared instance; the helper holds no per-call state, so every getInstance caller gets
		/// the same object.
		/// </summary>
		public static PromotionMaterialRequestHelper OBJ = new PromotionMaterialRequestHelper();

		public static PromotionMaterialRequestHelper getInstance() {
			return OBJ;
		}
		
		/// <summary>
		/// Populates the passed-in request in place, so fields missing from the stream keep their
		/// earlier values.
		/// </summary>
		public void Read(PromotionMaterialRequest structs, Protocol iprot) {
			String structBegin = iprot.ReadStructBegin();
			// A null header aborts with OspException before any field is read.
			if(structBegin == null){
				throw new OspException();
			}
			while (true) {
				String schemeField = iprot.ReadFieldBegin();
				if(schemeField == null){
				    break;
				}
				
				// If no branch below matches, the value is skipped. A repeated name overwrites the
				// earlier value.
				Boolean isset = false;
				if ("module".Equals(schemeField.Trim())) {
					isset = true;
					Nullable<long> module;
					module = iprot.ReadI64(); 
					structs.SetModule(module);
				}
				if ("materialId".Equals(schemeField.Trim())) {
					isset = true;
					String materialId;
					materialId = iprot.ReadString(); 
					structs.SetMaterialId(materialId);
				}
				if ("itemId".Equals(schemeField.Trim())) {
					isset = true;
					String itemId;
					itemId = iprot.ReadString(); 
					structs.SetItemId(itemId);
				}
				if ("itemType".Equals(schemeField.Trim())) {
					isset = true;
					String itemType;
					itemType = iprot.ReadString(); 
					structs.SetItemType(itemType);
				}
				// The literal is spelled updateTiemStart, the same as the name Write sends, so
				// both must change together or the field will be skipped on read.
				if ("updateTiemStart".Equals(schemeField.Trim())) {
					isset = true;
					Nullable<long> updateTiemStart;
					updateTiemStart = iprot.ReadI64(); 
					structs.SetUpdateTiemStart(updateTiemStart);
				}
				if ("updateTimeEnd".Equals(schemeField.Trim())) {
					isset = true;
					Nullable<long> updateTimeEnd;
					updateTimeEnd = iprot.ReadI64(); 
					structs.SetUpdateTimeEnd(updateTimeEnd);
				}
				if ("page".Equals(schemeField.Trim())) {
					isset = true;
					int page;
					// page is read as int and wrapped explicitly; the result is the same as for
					// the other numeric fields, a value with HasValue true.
					page = iprot.ReadI32(); 
					structs.SetPage(new Nullable<int>(page));
				}
				if ("pageSize".Equals(schemeField.Trim())) {
					isset = true;
					Nullable<int> pageSize;
					pageSize = iprot.ReadI32(); 
					structs.SetPageSize(pageSize);
				}
				if ("commonParams".Equals(schemeField.Trim())) {
					isset = true;
					CommonParams commonParams;
					commonParams = new CommonParams(); 
					// A new CommonParams is filled by its helper from the current stream position
					// and then stored on the request.
					CommonParamsHelper.getInstance().Read(commonParams, iprot);
					structs.SetCommonParams(commonParams);
				}
				if ("requestId".Equals(schemeField.Trim())) {
					isset = true;
					String requestId;
					requestId = iprot.ReadString(); 
					structs.SetRequestId(requestId);
				}
				if ("chanTag".Equals(schemeField.Trim())) {
					isset = true;
					String chanTag;
					chanTag = iprot.ReadString(); 
					structs.SetChanTag(chanTag);
				}
				if ("openId".Equals(schemeField.Trim())) {
					isset = true;
					String openId;
					openId = iprot.ReadString(); 
					structs.SetOpenId(openId);
				}
				if ("realCall".Equals(schemeField.Trim())) {
					isset = true;
					Nullable<bool> realCall;
					// ReadBool converts into Nullable<bool>, so a realCall sent as false is kept
					// as false, not as unset.
					realCall = iprot.ReadBool(); 
					structs.SetRealCall(realCall);
				}
				if(!isset){
				    ProtocolUtil.skip(iprot);
				}
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
			Validate(structs);	
		}
		
		///<summary>
	  	/// Write with validate
	  	///</summary>
	  	public void Write(PromotionMaterialRequest structs, Protocol oprot) {
			// Validate checks nothing, so the page test below is the only check made on write.
			Validate(structs);
			
	  		oprot.WriteStructBegin();
			
			// Optional fields are written only when set; unset ones are left out of the stream.
			if(structs.GetModule().HasValue) {
				oprot.WriteFieldBegin("module");
				long _module = structs.GetModule().Value;
				oprot.WriteI64(_module);
				oprot.WriteFieldEnd();
			}
			if(structs.GetMaterialId() != null) {
				oprot.WriteFieldBegin("materialId");
				String _materialId = structs.GetMaterialId();
				oprot.WriteString(_materialId);
				oprot.WriteFieldEnd();
			}
			if(structs.GetItemId() != null) {
				oprot.WriteFieldBegin("itemId");
				String _itemId = structs.GetItemId();
				oprot.WriteString(_itemId);
				oprot.WriteFieldEnd();
			}
			if(structs.GetItemType() != null) {
				oprot.WriteFieldBegin("itemType");
				String _itemType = structs.GetItemType();
				oprot.WriteString(_itemType);
				oprot.WriteFieldEnd();
			}
			if(structs.GetUpdateTiemStart().HasValue) {
				oprot.WriteFieldBegin("updateTiemStart");
				long _updateTiemStart = structs.GetUpdateTiemStart().Value;
				oprot.WriteI64(_updateTiemStart);
				oprot.WriteFieldEnd();
			}
			if(structs.GetUpdateTimeEnd().HasValue) {
				oprot.WriteFieldBegin("updateTimeEnd");
				long _updateTimeEnd = structs.GetUpdateTimeEnd().Value;
				oprot.WriteI64(_updateTimeEnd);
				oprot.WriteFieldEnd();
			}
			if(structs.GetPage().HasValue) {
				oprot.WriteFieldBegin("page");
				int _page = structs.GetPage().Value;
				oprot.WriteI32(_page);
				oprot.WriteFieldEnd();
	  		}else{
	  			// A missing page throws ArgumentException only after module, materialId, itemId,
	  			// itemType and both update times, if set, have already been written to oprot. The
	  			// field stop and struct end are never written in that case.
	  			throw new ArgumentException("page can not be null!");
	  		}
			if(structs.GetPageSize().HasValue) {
				oprot.WriteFieldBegin("pageSize");
				int _pageSize = structs.GetPageSize().Value;
				oprot.WriteI32(_pageSize);
				oprot.WriteFieldEnd();
			}
			if(structs.GetCommonParams() != null) {
				oprot.WriteFieldBegin("commonParams");
				CommonParams _commonParams = structs.GetCommonParams();
				CommonParamsHelper.getInstance().Write(_commonParams, oprot);
				oprot.WriteFieldEnd();
			}
			if(structs.GetRequestId() != null) {
				oprot.WriteFieldBegin("requestId");
				String _requestId = structs.GetRequestId();
				oprot.WriteString(_requestId);
				oprot.WriteFieldEnd();
			}
			if(structs.GetChanTag() != null) {
				oprot.WriteFieldBegin("chanTag");
				String _chanTag = structs.GetChanTag();
				oprot.WriteString(_chanTag);
				oprot.WriteFieldEnd();
			}
			if(structs.GetOpenId() != null) {
				oprot.WriteFieldBegin("openId");
				String _openId = structs.GetOpenId();
				oprot.WriteString(_openId);
				oprot.WriteFieldEnd();
			}
			if(structs.GetRealCall().HasValue) {
				oprot.WriteFieldBegin("realCall");
				bool _realCall = structs.GetRealCall().Value;
				oprot.WriteBool(_realCall);
				oprot.WriteFieldEnd();
			}
			// Closes the field sequence and then the struct after the last optional field.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
	  	}

		public void Validate(PromotionMaterialRequest bean){
		}
		
	}
}
