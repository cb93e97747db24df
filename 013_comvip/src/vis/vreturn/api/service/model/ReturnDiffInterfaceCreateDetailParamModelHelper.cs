/*
 * Converts a ReturnDiffInterfaceCreateDetailParamModel to and from a field-named Osp protocol
 * stream. Read walks the fields until ReadFieldBegin returns null, matches each trimmed name
 * against the model's properties, calls the matching setter, and skips any unknown field. Write
 * emits the properties in a fixed order and throws ArgumentException when a required one is null
 * or has no value. The helper holds no instance state, so callers share the single OBJ from
 * getInstance; the create-request helper uses it for every entry of its returnDetails list.
 * Validate runs after a successful Read and before Write.
 */
using System;
using Osp.Sdk.Protocol;

namespace com.vip.vis.vreturn.api.service.model{

    public class ReturnDiffInterfaceCreateDetailParamModelHelper : Osp.Sdk.Base.TBeanSerializer<ReturnDiffInterfaceCreateDetailParamModel>
	{
		/// <summary>
		/// Shared instance handed out by getInstance. Read and Write keep everything in locals, so
		/// one object serves all callers.
		/// </summary>
		public static ReturnDiffInterfaceCreateDetailParamModelHelper OBJ=new ReturnDiffInterfaceCreateDetailParamModelHelper();

		public static ReturnDiffInterfaceCreateDetailParamModelHelper getInstance(){
			return OBJ;
		}

		/// <summary>
		/// Fills an existing model rather than creating one. Properties whose fields are absent
		/// from the stream keep their previous values, which for a freshly constructed model means
		/// null. Read checks no required fields; only Write does.
		/// </summary>
		public void Read(ReturnDiffInterfaceCreateDetailParamModel structs, Osp.Sdk.Protocol.Protocol iprot)
		{
			
			string  __fieldName__;
			String temp= iprot.ReadStructBegin();
            // A null from ReadStructBegin means no struct starts here. That case falls to the else
            // branch and throws OspException, which is also what ends the element loop in callers
            // that read a list of these models.
            if(temp!=null){
				while (true)
	            {
		            // A null name marks the end of the struct's fields, so the loop runs until the
		            // stream says so rather than for a fixed count.
		            __fieldName__ =iprot.ReadFieldBegin();
		            if (__fieldName__ == null)
		            {
		              break;
		            }
					// Stays true unless some name below matches. Names are compared
					// case-sensitively after trimming, so " poNo " matches poNo but "PoNo" does
					// not. The checks are separate ifs, but all the names differ, so at most one
					// runs per field.
					bool isSkip=true;
		            			if(("poNo").Equals(__fieldName__.Trim()))
			{
								isSkip=false;
								 string poNo;
																poNo=iprot.ReadString();
																							
				 structs.SetPoNo(poNo);
							}
						if(("itemCode").Equals(__fieldName__.Trim()))
			{
								isSkip=false;
								 string itemCode;
																itemCode=iprot.ReadString();
																							
				 structs.SetItemCode(itemCode);
							}
						if(("boxId").Equals(__fieldName__.Trim()))
			{
								isSkip=false;
								 string boxId;
																boxId=iprot.ReadString();
																							
				 structs.SetBoxId(boxId);
							}
						if(("payQuantity").Equals(__fieldName__.Trim()))
			{
								isSkip=false;
								 System.Nullable<int> payQuantity;
																	// Integer fields read a 32-bit value and wrap it, so
																	// a field that is present always yields a value;
																	// only a missing field leaves the property null.
																	payQuantity = new System.Nullable<int>(iprot.ReadI32());
																							 structs.SetPayQuantity(payQuantity );
							}
						if(("vendorFeedback").Equals(__fieldName__.Trim()))
			{
								isSkip=false;
								 string vendorFeedback;
																vendorFeedback=iprot.ReadString();
																							
				 structs.SetVendorFeedback(vendorFeedback);
							}
						if(("secondVendorFeedback").Equals(__fieldName__.Trim()))
			{
								isSkip=false;
								 string secondVendorFeedback;
																secondVendorFeedback=iprot.ReadString();
																							
				 structs.SetSecondVendorFeedback(secondVendorFeedback);
							}
						if(("vendorNote").Equals(__fieldName__.Trim()))
			{
								isSkip=false;
								 string vendorNote;
																vendorNote=iprot.ReadString();
																							
				 structs.SetVendorNote(vendorNote);
							}
						if(("isComplete").Equals(__fieldName__.Trim()))
			{
								isSkip=false;
								 System.Nullable<int> isComplete;
																	isComplete = new System.Nullable<int>(iprot.ReadI32());
																							 structs.SetIsComplete(isComplete );
							}
						if(("isReturn").Equals(__fieldName__.Trim()))
			{
								isSkip=false;
								 System.Nullable<int> isReturn;
																	isReturn = new System.Nullable<int>(iprot.ReadI32());
																							 structs.SetIsReturn(isReturn );
							}
						if(("skuImg").Equals(__fieldName__.Trim()))
			{
								isSkip=false;
								 string skuImg;
																skuImg=iprot.ReadString();
																							
				 structs.SetSkuImg(skuImg);
							}
						if(("antiTheftCode").Equals(__fieldName__.Trim()))
			{
								isSkip=false;
								 string antiTheftCode;
																antiTheftCode=iprot.ReadString();
																							
				 structs.SetAntiTheftCode(antiTheftCode);
							}
						if(("orderSn").Equals(__fieldName__.Trim()))
			{
								isSkip=false;
								 string orderSn;
																orderSn=iprot.ReadString();
																							
				 structs.SetOrderSn(orderSn);
							}
						if(("videoUrl").Equals(__fieldName__.Trim()))
			{
								isSkip=false;
								 string videoUrl;
																videoUrl=iprot.ReadString();
																							
				 structs.SetVideoUrl(videoUrl);
							}
						if(("noUniqueCodeReason").Equals(__fieldName__.Trim()))
			{
								isSkip=false;
								 string noUniqueCodeReason;
																noUniqueCodeReason=iprot.ReadString();
																							
				 structs.SetNoUniqueCodeReason(noUniqueCodeReason);
							}
						if(("transportBoxId").Equals(__fieldName__.Trim()))
			{
								isSkip=false;
								 string transportBoxId;
																transportBoxId=iprot.ReadString();
																							
				 structs.SetTransportBoxId(transportBoxId);
							}
						if(("transDetailId").Equals(__fieldName__.Trim()))
			{
								isSkip=false;
								 string transDetailId;
																transDetailId=iprot.ReadString();
																							
				 structs.SetTransDetailId(transDetailId);
							}
						if(("opType").Equals(__fieldName__.Trim()))
			{
								isSkip=false;
								 System.Nullable<int> opType;
																	opType = new System.Nullable<int>(iprot.ReadI32());
																							 structs.SetOpType(opType );
							}
						if(("originOrderSn").Equals(__fieldName__.Trim()))
			{
								isSkip=false;
								 string originOrderSn;
																originOrderSn=iprot.ReadString();
																							
				 structs.SetOriginOrderSn(originOrderSn);
							}
						// A name that matches none of the properties has its value passed to
						// ProtocolUtil.skip instead of a setter, so extra fields in the stream are
						// ignored rather than rejected.
						if(isSkip){
							ProtocolUtil.skip(iprot);
						}
					iprot.ReadFieldEnd();
				}
				iprot.ReadStructEnd();


				
				

				
				
				// Runs only after the whole struct, including ReadStructEnd, has been consumed.
				Validate(structs);
			}else
			{
			  throw new Osp.Sdk.Exception.OspException();
			}
		}

		/// <summary>
		/// Writes properties in the fixed order below, not the order they were read. The required
		/// ones are poNo, itemCode, boxId, payQuantity, vendorFeedback, vendorNote, isComplete,
		/// isReturn, skuImg, transDetailId and opType; the rest are written only when non-null. A
		/// missing required property throws ArgumentException at its turn. By then the earlier
		/// fields have already gone to oprot and WriteStructEnd is never reached, so the output is
		/// left part-written.
		/// </summary>
		public void Write(ReturnDiffInterfaceCreateDetailParamModel structs, Osp.Sdk.Protocol.Protocol oprot)
		{
			Validate(structs);
				
			oprot.WriteStructBegin();
						if(structs.GetPoNo()!=null){ 
						
													oprot.WriteFieldBegin("poNo");
																		oprot.WriteString(structs.GetPoNo());
																		oprot.WriteFieldEnd(); 
													}else
					{
						throw new System.ArgumentException("poNo can not be null!");
					}
									if(structs.GetItemCode()!=null){ 
						
													oprot.WriteFieldBegin("itemCode");
																		oprot.WriteString(structs.GetItemCode());
																		oprot.WriteFieldEnd(); 
													}else
					{
						throw new System.ArgumentException("itemCode can not be null!");
					}
									if(structs.GetBoxId()!=null){ 
						
													oprot.WriteFieldBegin("boxId");
																		oprot.WriteString(structs.GetBoxId());
																		oprot.WriteFieldEnd(); 
													}else
					{
						throw new System.ArgumentException("boxId can not be null!");
					}
									// Nullable ints are checked with HasValue rather than a null
									// test, and only the unwrapped Value is written, as a 32-bit
									// integer.
									if(structs.GetPayQuantity().HasValue){ 
						
													oprot.WriteFieldBegin("payQuantity");
																		oprot.WriteI32(structs.GetPayQuantity().Value);
																		oprot.WriteFieldEnd(); 
													}else
					{
						throw new System.ArgumentException("payQuantity can not be null!");
					}
									if(structs.GetVendorFeedback()!=null){ 
						
													oprot.WriteFieldBegin("vendorFeedback");
																		oprot.WriteString(structs.GetVendorFeedback());
																		oprot.WriteFieldEnd(); 
													}else
					{
						throw new System.ArgumentException("vendorFeedback can not be null!");
					}
									// Optional: a null secondVendorFeedback simply leaves the
									// field out, so a reader sees it as absent and keeps null.
									if(structs.GetSecondVendorFeedback()!=null){ 
						
													oprot.WriteFieldBegin("secondVendorFeedback");
																		oprot.WriteString(structs.GetSecondVendorFeedback());
																		oprot.WriteFieldEnd(); 
											}
									if(structs.GetVendorNote()!=null){ 
						
													oprot.WriteFieldBegin("vendorNote");
																		oprot.WriteString(structs.GetVendorNote());
																		oprot.WriteFieldEnd(); 
													}else
					{
						throw new System.ArgumentException("vendorNote can not be null!");
					}
									if(structs.GetIsComplete().HasValue){ 
						
													oprot.WriteFieldBegin("isComplete");
																		oprot.WriteI32(structs.GetIsComplete().Value);
																		oprot.WriteFieldEnd(); 
													}else
					{
						throw new System.ArgumentException("isComplete can not be null!");
					}
									if(structs.GetIsReturn().HasValue){ 
						
													oprot.WriteFieldBegin("isReturn");
																		oprot.WriteI32(structs.GetIsReturn().Value);
																		oprot.WriteFieldEnd(); 
													}else
					{
						throw new System.ArgumentException("isReturn can not be null!");
					}
									if(structs.GetSkuImg()!=null){ 
						
													oprot.WriteFieldBegin("skuImg");
																		oprot.WriteString(structs.GetSkuImg());
																		oprot.WriteFieldEnd(); 
													}else
					{
						throw new System.ArgumentException("skuImg can not be null!");
					}
									// From here, antiTheftCode through transportBoxId are optional
									// and omitted when null. transDetailId and opType after them
									// are required again.
									if(structs.GetAntiTheftCode()!=null){ 
						
													oprot.WriteFieldBegin("antiTheftCode");
																		oprot.WriteString(structs.GetAntiTheftCode());
																		oprot.WriteFieldEnd(); 
											}
									if(structs.GetOrderSn()!=null){ 
						
													oprot.WriteFieldBegin("orderSn");
																		oprot.WriteString(structs.GetOrderSn());
																		oprot.WriteFieldEnd(); 
											}
									if(structs.GetVideoUrl()!=null){ 
						
													oprot.WriteFieldBegin("videoUrl");
																		oprot.WriteString(structs.GetVideoUrl());
																		oprot.WriteFieldEnd(); 
											}
									if(structs.GetNoUniqueCodeReason()!=null){ 
						
													oprot.WriteFieldBegin("noUniqueCodeReason");
																		oprot.WriteString(structs.GetNoUniqueCodeReason());
																		oprot.WriteFieldEnd(); 
											}
									if(structs.GetTransportBoxId()!=null){ 
						
													oprot.WriteFieldBegin("transportBoxId");
																		oprot.WriteString(structs.GetTransportBoxId());
																		oprot.WriteFieldEnd(); 
											}
									if(structs.GetTransDetailId()!=null){ 
						
													oprot.WriteFieldBegin("transDetailId");
																		oprot.WriteString(structs.GetTransDetailId());
																		oprot.WriteFieldEnd(); 
													}else
					{
						throw new System.ArgumentException("transDetailId can not be null!");
					}
									if(structs.GetOpType().HasValue){ 
						
													oprot.WriteFieldBegin("opType");
																		oprot.WriteI32(structs.GetOpType().Value);
																		oprot.WriteFieldEnd(); 
													}else
					{
						throw new System.ArgumentException("opType can not be null!");
					}
									if(structs.GetOriginOrderSn()!=null){ 
						
													oprot.WriteFieldBegin("originOrderSn");
																		oprot.WriteString(structs.GetOriginOrderSn());
																		oprot.WriteFieldEnd(); 
											}
						// Written after all fields, even when every optional one was omitted, so
						// the struct always closes with WriteFieldStop then WriteStructEnd.
						oprot.WriteFieldStop();
		        oprot.WriteStructEnd();
		}

		/// <summary>
		/// Called at the end of Read and the start of Write. Its body holds no checks, so the null
		/// checks in Write are the only enforcement of required properties.
		/// </summary>
		public void Validate(ReturnDiffInterfaceCreateDetailParamModel bean)
		{
				}
				
	}
	
}
