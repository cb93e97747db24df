/*
 * Converts RbpFnSsSpecialItemRecordModel, a thirteen-field record of strings, 64-bit integers and
 * doubles, to and from an OSP Protocol stream. Read accepts the fields in any order by trimmed
 * name, discards unknown ones and sets whatever arrives without checking for gaps. Write emits the
 * fields in a fixed order and throws ArgumentException when any of the ten required fields is
 * null. posOrderNo, posOrderTime and operatorName are optional. One shared instance, OBJ, is
 * reached through getInstance and holds no state.
 */
using System;

using Osp.Sdk.Base;
using Osp.Sdk.Container;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
using Osp.Sdk.Protocol.Tools;
using Osp.Sdk.Protocol.Json;
using Osp.Sdk.Util;



namespace com.vip.fcs.app.rbp.fin.service{
	public class RbpFnSsSpecialItemRecordModelHelper : TBeanSerializer<RbpFnSsSpecialItemRecordModel>
	{
		public static RbpFnSsSpecialItemRecordModelHelper getInstance(){
    			return OBJ;
		}

		/// <summary>
		/// Each pass of the loop reads one field header, and a null name ends the struct. The name
		/// is tested against all thirteen cases. flag stays true only when none matched, and that
		/// triggers ProtocolUtil.skip so that the stream moves past the unread value. For example,
		/// a field named "memo" is skipped, while " amount" is trimmed and read as a double.
		/// </summary>
		public void Read(RbpFnSsSpecialItemRecordModel structs, Protocol iprot) 
		{
			String temp = iprot.ReadStructBegin();
			if (temp != null) 
			{
				while (true)
				{
					String schemeField = iprot.ReadFieldBegin();
					if (schemeField == null) 
					{ 
						break;
					}	
					bool flag=true;



					if ("seqNo".Equals(schemeField.Trim())) 
					{
						flag = false;
						String finalValue = (String)iprot.ReadString();		
						structs.SetSeqNo(finalValue);				
					}
					if ("companyCode".Equals(schemeField.Trim())) 
					{
						flag = false;
						String finalValue = (String)iprot.ReadString();		
						structs.SetCompanyCode(finalValue);				
					}
					// glDate travels as a string, not as a number. posOrderTime, by contrast, is
					// read with ReadI64.
					if ("glDate".Equals(schemeField.Trim())) 
					{
						flag = false;
						String finalValue = (String)iprot.ReadString();		
						structs.SetGlDate(finalValue);				
					}
					if ("orgSegCode".Equals(schemeField.Trim())) 
					{
						flag = false;
						String finalValue = (String)iprot.ReadString();		
						structs.SetOrgSegCode(finalValue);				
					}
					if ("orgId".Equals(schemeField.Trim())) 
					{
						flag = false;
						long finalValue = (long)iprot.ReadI64();		
						structs.SetOrgId(finalValue);				
					}
					if ("itemCode".Equals(schemeField.Trim())) 
					{
						flag = false;
						String finalValue = (String)iprot.ReadString();		
						structs.SetItemCode(finalValue);				
					}
					if ("posOrderNo".Equals(schemeField.Trim())) 
					{
						flag = false;
						String finalValue = (String)iprot.ReadString();		
						structs.SetPosOrderNo(finalValue);				
					}
					if ("posOrderTime".Equals(schemeField.Trim())) 
					{
						flag = false;
						long finalValue = (long)iprot.ReadI64();		
						structs.SetPosOrderTime(finalValue);				
					}
					if ("counterpartyName".Equals(schemeField.Trim())) 
					{
						flag = false;
						String finalValue = (String)iprot.ReadString();		
						structs.SetCounterpartyName(finalValue);				
					}
					if ("goodsDetail".Equals(schemeField.Trim())) 
					{
						flag = false;
						String finalValue = (String)iprot.ReadString();		
						structs.SetGoodsDetail(finalValue);				
					}
					// goodsQuantity and amount are read with ReadDouble, so fractional quantities
					// and amounts are carried as double-precision floating point.
					if ("goodsQuantity".Equals(schemeField.Trim())) 
					{
						flag = false;
						double finalValue = (double)iprot.ReadDouble();		
						structs.SetGoodsQuantity(finalValue);				
					}
					if ("amount".Equals(schemeField.Trim())) 
					{
						flag = false;
						double finalValue = (double)iprot.ReadDouble();		
						structs.SetAmount(finalValue);				
					}
					if ("operatorName".Equals(schemeField.Trim())) 
					{
						flag = false;
						String finalValue = (String)iprot.ReadString();		
						structs.SetOperatorName(finalValue);				
					}

					if (flag)
					{
						ProtocolUtil.skip(iprot);
					}
					iprot.ReadFieldEnd();
				}
				iprot.ReadStructEnd();
                // Validate has an empty body, so a record read with required fields missing is
                // returned as it is. Only Write enforces those fields.
                this.Validate(structs);
			}
			else 
			{
    				throw new OspException();
			}
		}
		
		
		/// <summary>
		/// Fields are checked while they are written, not beforehand. A null counterpartyName
		/// therefore throws after up to eight earlier fields have already gone to oprot.
		/// </summary>
		public void Write(RbpFnSsSpecialItemRecordModel structs, Protocol oprot)
		{
			this.Validate(structs);

			oprot.WriteStructBegin();
			if (structs.GetSeqNo() != null) 
			{
				oprot.WriteFieldBegin("seqNo");
				oprot.WriteString((String)structs.GetSeqNo());
				oprot.WriteFieldEnd();
			}
			else
			{
			   throw new System.ArgumentException("seqNo can not be null!");
			}
			if (structs.GetCompanyCode() != null) 
			{
				oprot.WriteFieldBegin("companyCode");
				oprot.WriteString((String)structs.GetCompanyCode());
				oprot.WriteFieldEnd();
			}
			else
			{
			   throw new System.ArgumentException("companyCode can not be null!");
			}
			if (structs.GetGlDate() != null) 
			{
				oprot.WriteFieldBegin("glDate");
				oprot.WriteString((String)structs.GetGlDate());
				oprot.WriteFieldEnd();
			}
			else
			{
			   throw new System.ArgumentException("glDate can not be null!");
			}
			if (structs.GetOrgSegCode() != null) 
			{
				oprot.WriteFieldBegin("orgSegCode");
				oprot.WriteString((String)structs.GetOrgSegCode());
				oprot.WriteFieldEnd();
			}
			else
			{
			   throw new System.ArgumentException("orgSegCode can not be null!");
			}
			// GetOrgId is null-checked before the cast to long, so an unset orgId throws here
			// instead of being written as zero.
			if (structs.GetOrgId() != null) 
			{
				oprot.WriteFieldBegin("orgId");
				oprot.WriteI64((long)(structs.GetOrgId()));
				oprot.WriteFieldEnd();
			}
			else
			{
			   throw new System.ArgumentException("orgId can not be null!");
			}
			if (structs.GetItemCode() != null) 
			{
				oprot.WriteFieldBegin("itemCode");
				oprot.WriteString((String)structs.GetItemCode());
				oprot.WriteFieldEnd();
			}
			else
			{
			   throw new System.ArgumentException("itemCode can not be null!");
			}
			// posOrderNo and posOrderTime have no else branch. When null, they are simply left out
			// of the output.
			if (structs.GetPosOrderNo() != null) 
			{
				oprot.WriteFieldBegin("posOrderNo");
				oprot.WriteString((String)structs.GetPosOrderNo());
				oprot.WriteFieldEnd();
			}
			if (structs.GetPosOrderTime() != null) 
			{
				oprot.WriteFieldBegin("posOrderTime");
				oprot.WriteI64((long)(structs.GetPosOrderTime()));
				oprot.WriteFieldEnd();
			}
			if (structs.GetCounterpartyName() != null) 
			{
				oprot.WriteFieldBegin("counterpartyName");
				oprot.WriteString((String)structs.GetCounterpartyName());
				oprot.WriteFieldEnd();
			}
			else
			{
			   throw new System.ArgumentException("counterpartyName can not be null!");
			}
			if (structs.GetGoodsDetail() != null) 
			{
				oprot.WriteFieldBegin("goodsDetail");
				oprot.WriteString((String)structs.GetGoodsDetail());
				oprot.WriteFieldEnd();
			}
			else
			{
			   throw new System.ArgumentException("goodsDetail can not be null!");
			}
			if (structs.GetGoodsQuantity() != null) 
			{
				oprot.WriteFieldBegin("goodsQuantity");
				oprot.WriteDouble((double)(structs.GetGoodsQuantity()));
				oprot.WriteFieldEnd();
			}
			else
			{
			   throw new System.ArgumentException("goodsQuantity can not be null!");
			}
			if (structs.GetAmount() != null) 
			{
				oprot.WriteFieldBegin("amount");
				oprot.WriteDouble((double)(structs.GetAmount()));
				oprot.WriteFieldEnd();
			}
			else
			{
			   throw new System.ArgumentException("amount can not be null!");
			}
			// operatorName is the last field and is optional. After it, WriteFieldStop closes the
			// field list ahead of WriteStructEnd.
			if (structs.GetOperatorName() != null) 
			{
				oprot.WriteFieldBegin("operatorName");
				oprot.WriteString((String)structs.GetOperatorName());
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();

		}

		public void Validate(RbpFnSsSpecialItemRecordModel bean)
		{

		}

		/// <summary>
		/// OBJ is created once when the class is initialized, and every getInstance call returns
		/// it. The class has no instance fields, so this one object serves all callers.
		/// </summary>
		public static RbpFnSsSpecialItemRecordModelHelper OBJ = new RbpFnSsSpecialItemRecordModelHelper();

	}
	
}
