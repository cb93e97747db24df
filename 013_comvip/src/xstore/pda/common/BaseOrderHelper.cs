/*
 * Serialises BaseOrder to and from the SDK Protocol by field name. Read consumes a struct: it
 * loops over fields until ReadFieldBegin returns null, matches each trimmed name against the
 * eighteen known names, calls the matching typed reader and setter, and hands unmatched fields to
 * ProtocolUtil.skip. Write emits the fields in a fixed order, throwing ArgumentException for null
 * required fields and omitting null optional ones, then ends with a field stop. Both call the
 * empty Validate hook, Write before any output and Read after the struct end.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;


namespace com.vip.xstore.pda.common{
public class BaseOrderHelper : TBeanSerializer<BaseOrder>
{
  /// <summary>
  /// This is the shared instance. The class has no instance fields, so one object can serve every
  /// caller, and getInstance simply returns it.
  /// </summary>
  public static BaseOrderHelper OBJ = new BaseOrderHelper();
	
  public static BaseOrderHelper getInstance(){
    return OBJ;
  }

  /// <summary>
  /// Fills the given BaseOrder in place. Fields missing from the stream keep whatever value structs
  /// already had, and a name seen twice leaves the last value read.
  /// </summary>
  public void Read(BaseOrder structs, Protocol iprot)
  {		
    string field = iprot.ReadStructBegin();
		
    // A null from ReadStructBegin is treated as no struct at all and ends in the OspException
    // below, before any field is touched.
    if(field != null)
    {
      while (true)
      {
				
        field = iprot.ReadFieldBegin();			
        // ReadFieldBegin returning null marks the end of the field list and is the only exit from
        // this loop.
        if (field == null) 
        {	
          break;
        }				
				
        // bSkip stays true unless one of the name checks below consumes the value. The checks are
        // separate ifs, but because the names all differ, at most one matches.
        bool bSkip = true;
				
					// Names are trimmed, so surrounding whitespace still matches. The comparison
					// is exact and case-sensitive, so "Company_code", for example, falls through
					// to skip.
					if("company_code".Equals(field.Trim()))
					{			
						bSkip = false;
						String Company_codeValue = iprot.ReadString();
						structs.SetCompany_code(Company_codeValue);
					}
							
					if("transferring_no".Equals(field.Trim()))
					{			
						bSkip = false;
						String Transferring_noValue = iprot.ReadString();
						structs.SetTransferring_no(Transferring_noValue);
					}
							
					if("delivery_warehouse_code".Equals(field.Trim()))
					{			
						bSkip = false;
						String Delivery_warehouse_codeValue = iprot.ReadString();
						structs.SetDelivery_warehouse_code(Delivery_warehouse_codeValue);
					}
							
					if("delivery_warehouse".Equals(field.Trim()))
					{			
						bSkip = false;
						String Delivery_warehouseValue = iprot.ReadString();
						structs.SetDelivery_warehouse(Delivery_warehouseValue);
					}
							
					if("receiving_warehouse_code".Equals(field.Trim()))
					{			
						bSkip = false;
						String Receiving_warehouse_codeValue = iprot.ReadString();
						structs.SetReceiving_warehouse_code(Receiving_warehouse_codeValue);
					}
							
					if("receiving_warehouse".Equals(field.Trim()))
					{			
						bSkip = false;
						String Receiving_warehouseValue = iprot.ReadString();
						structs.SetReceiving_warehouse(Receiving_warehouseValue);
					}
							
					if("transferring_type".Equals(field.Trim()))
					{			
						bSkip = false;
						// The plain byte from ReadByte converts implicitly to Nullable<byte> in
						// the setter, so a field that was present in the stream is never stored as
						// null.
						byte Transferring_typeValue = iprot.ReadByte();
						structs.SetTransferring_type(Transferring_typeValue);
					}
							
					if("planning_quantity".Equals(field.Trim()))
					{			
						bSkip = false;
						Nullable<int> Planning_quantityValue = iprot.ReadI32();
						structs.SetPlanning_quantity(Planning_quantityValue);
					}
							
					if("expect_quantity".Equals(field.Trim()))
					{			
						bSkip = false;
						Nullable<int> Expect_quantityValue = iprot.ReadI32();
						structs.SetExpect_quantity(Expect_quantityValue);
					}
							
					if("plan_arriving_date".Equals(field.Trim()))
					{			
						bSkip = false;
						String Plan_arriving_dateValue = iprot.ReadString();
						structs.SetPlan_arriving_date(Plan_arriving_dateValue);
					}
							
					if("total_item".Equals(field.Trim()))
					{			
						bSkip = false;
						Nullable<int> Total_itemValue = iprot.ReadI32();
						structs.SetTotal_item(Total_itemValue);
					}
							
					if("total_confirmed".Equals(field.Trim()))
					{			
						bSkip = false;
						Nullable<int> Total_confirmedValue = iprot.ReadI32();
						structs.SetTotal_confirmed(Total_confirmedValue);
					}
							
					if("total_diff".Equals(field.Trim()))
					{			
						bSkip = false;
						Nullable<int> Total_diffValue = iprot.ReadI32();
						structs.SetTotal_diff(Total_diffValue);
					}
							
					if("approval_user".Equals(field.Trim()))
					{			
						bSkip = false;
						String Approval_userValue = iprot.ReadString();
						structs.SetApproval_user(Approval_userValue);
					}
							
					if("goods_type".Equals(field.Trim()))
					{			
						bSkip = false;
						byte Goods_typeValue = iprot.ReadByte();
						structs.SetGoods_type(Goods_typeValue);
					}
							
					if("create_time".Equals(field.Trim()))
					{			
						bSkip = false;
						String Create_timeValue = iprot.ReadString();
						structs.SetCreate_time(Create_timeValue);
					}
							
					if("create_by".Equals(field.Trim()))
					{			
						bSkip = false;
						String Create_byValue = iprot.ReadString();
						structs.SetCreate_by(Create_byValue);
					}
							
					if("approval_source".Equals(field.Trim()))
					{			
						bSkip = false;
						String Approval_sourceValue = iprot.ReadString();
						structs.SetApproval_source(Approval_sourceValue);
					}
				
        // Unrecognised names are passed to ProtocolUtil.skip, so their value is consumed before
        // ReadFieldEnd and the next ReadFieldBegin.
        if(bSkip)
        {					
          ProtocolUtil.skip(iprot);
        }			
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
      // Validate runs only after the whole struct has been read, and its body is empty, so no
      // cross-field rule is enforced on input.
      this.Validate(structs);
    } 
		else
		{
      throw new OspException();
    }		
  }


  /// <summary>
  /// Write works in this order: Validate, struct begin, each field in declaration order, field
  /// stop, struct end. Required fields are checked one at a time as they are reached, so a null
  /// transferring_type throws only after the six string fields before it have already been written
  /// to oprot.
  /// </summary>
  public void Write(BaseOrder structs, Protocol oprot)
  {
    this.Validate(structs);
		
    oprot.WriteStructBegin();
		


		
		if(structs.GetCompany_code() != null) 
		{   
      oprot.WriteFieldBegin("company_code");
      oprot.WriteString(structs.GetCompany_code());
      oprot.WriteFieldEnd();
    }
    else
    {
      throw new System.ArgumentException("company_code can not be null!");
    }

		
		if(structs.GetTransferring_no() != null) 
		{   
      oprot.WriteFieldBegin("transferring_no");
      oprot.WriteString(structs.GetTransferring_no());
      oprot.WriteFieldEnd();
    }
    else
    {
      throw new System.ArgumentException("transferring_no can not be null!");
    }

		
		if(structs.GetDelivery_warehouse_code() != null) 
		{   
      oprot.WriteFieldBegin("delivery_warehouse_code");
      oprot.WriteString(structs.GetDelivery_warehouse_code());
      oprot.WriteFieldEnd();
    }
    else
    {
      throw new System.ArgumentException("delivery_warehouse_code can not be null!");
    }

		
		if(structs.GetDelivery_warehouse() != null) 
		{   
      oprot.WriteFieldBegin("delivery_warehouse");
      oprot.WriteString(structs.GetDelivery_warehouse());
      oprot.WriteFieldEnd();
    }
    else
    {
      throw new System.ArgumentException("delivery_warehouse can not be null!");
    }

		
		if(structs.GetReceiving_warehouse_code() != null) 
		{   
      oprot.WriteFieldBegin("receiving_warehouse_code");
      oprot.WriteString(structs.GetReceiving_warehouse_code());
      oprot.WriteFieldEnd();
    }
    else
    {
      throw new System.ArgumentException("receiving_warehouse_code can not be null!");
    }

		
		if(structs.GetReceiving_warehouse() != null) 
		{   
      oprot.WriteFieldBegin("receiving_warehouse");
      oprot.WriteString(structs.GetReceiving_warehouse());
      oprot.WriteFieldEnd();
    }
    else
    {
      throw new System.ArgumentException("receiving_warehouse can not be null!");
    }

		
		if(structs.GetTransferring_type() != null) 
		{   
      oprot.WriteFieldBegin("transferring_type");
      // The explicit cast unwraps the Nullable. It is reached only after the null check above, so
      // it cannot throw.
      oprot.WriteByte((byte)structs.GetTransferring_type());
      oprot.WriteFieldEnd();
    }
    else
    {
      throw new System.ArgumentException("transferring_type can not be null!");
    }

		
		if(structs.GetPlanning_quantity() != null) 
		{   
      oprot.WriteFieldBegin("planning_quantity");
      oprot.WriteI32((int)structs.GetPlanning_quantity());
      oprot.WriteFieldEnd();
    }
    else
    {
      throw new System.ArgumentException("planning_quantity can not be null!");
    }

		
		if(structs.GetExpect_quantity() != null) 
		{   
      oprot.WriteFieldBegin("expect_quantity");
      oprot.WriteI32((int)structs.GetExpect_quantity());
      oprot.WriteFieldEnd();
    }
    else
    {
      throw new System.ArgumentException("expect_quantity can not be null!");
    }

		
		// plan_arriving_date is optional: null simply omits the field with no exception. The same
		// holds for the five fields from approval_user on.
		if(structs.GetPlan_arriving_date() != null) 
		{   
      oprot.WriteFieldBegin("plan_arriving_date");
      oprot.WriteString(structs.GetPlan_arriving_date());
      oprot.WriteFieldEnd();
    }

		
		if(structs.GetTotal_item() != null) 
		{   
      oprot.WriteFieldBegin("total_item");
      oprot.WriteI32((int)structs.GetTotal_item());
      oprot.WriteFieldEnd();
    }
    else
    {
      throw new System.ArgumentException("total_item can not be null!");
    }

		
		if(structs.GetTotal_confirmed() != null) 
		{   
      oprot.WriteFieldBegin("total_confirmed");
      oprot.WriteI32((int)structs.GetTotal_confirmed());
      oprot.WriteFieldEnd();
    }
    else
    {
      throw new System.ArgumentException("total_confirmed can not be null!");
    }

		
		if(structs.GetTotal_diff() != null) 
		{   
      oprot.WriteFieldBegin("total_diff");
      oprot.WriteI32((int)structs.GetTotal_diff());
      oprot.WriteFieldEnd();
    }
    else
    {
      throw new System.ArgumentException("total_diff can not be null!");
    }

		
		if(structs.GetApproval_user() != null) 
		{   
      oprot.WriteFieldBegin("approval_user");
      oprot.WriteString(structs.GetApproval_user());
      oprot.WriteFieldEnd();
    }

		
		if(structs.GetGoods_type() != null) 
		{   
      oprot.WriteFieldBegin("goods_type");
      oprot.WriteByte((byte)structs.GetGoods_type());
      oprot.WriteFieldEnd();
    }

		
		if(structs.GetCreate_time() != null) 
		{   
      oprot.WriteFieldBegin("create_time");
      oprot.WriteString(structs.GetCreate_time());
      oprot.WriteFieldEnd();
    }

		
		if(structs.GetCreate_by() != null) 
		{   
      oprot.WriteFieldBegin("create_by");
      oprot.WriteString(structs.GetCreate_by());
      oprot.WriteFieldEnd();
    }

		
		if(structs.GetApproval_source() != null) 
		{   
      oprot.WriteFieldBegin("approval_source");
      oprot.WriteString(structs.GetApproval_source());
      oprot.WriteFieldEnd();
    }

		// The field stop is written after all fields, including when optional ones were omitted,
		// so the field list is always terminated.
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}

  /// <summary>
  /// Both Read and Write call this hook. Its body is empty, so it accepts every instance, including
  /// one read with null required fields.
  /// </summary>
  public  void Validate(BaseOrder bean)
  {

  }
}
}
