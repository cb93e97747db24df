/*
 * Serialises SubmitFlowResponse to and from the SDK Protocol by field name. Read loops until
 * ReadFieldBegin returns null, matches seven trimmed names, reads the list of differences through
 * DifferenceItemHelper, and skips unknown fields. It throws OspException when ReadStructBegin
 * returns null. Write treats is_succeed as its only required field and writes every other field
 * only when it is not null.
 */
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;


namespace com.vip.xstore.pda.order.common{
public class SubmitFlowResponseHelper : TBeanSerializer<SubmitFlowResponse>
{
  public static SubmitFlowResponseHelper OBJ = new SubmitFlowResponseHelper();
	
  public static SubmitFlowResponseHelper getInstance(){
    return OBJ;
  }

  /// <summary>
  /// Updates structs in place, so fields missing from the stream keep their existing values.
  /// </summary>
  public void Read(SubmitFlowResponse structs, Protocol iprot)
  {		
    string field = iprot.ReadStructBegin();
		
    if(field != null)
    {
      while (true)
      {
				
        field = iprot.ReadFieldBegin();			
        if (field == null) 
        {	
          break;
        }				
				
        bool bSkip = true;
				
					if("is_succeed".Equals(field.Trim()))
					{			
						bSkip = false;
						// The value is read as a plain int and wrapped into Nullable<int> by the
						// setter, so a response that carried this field never ends up with a null
						// is_succeed.
						int Is_succeedValue = iprot.ReadI32();
						structs.SetIs_succeed(Is_succeedValue);
					}
							
					if("total_expect_quantity".Equals(field.Trim()))
					{			
						bSkip = false;
						Nullable<int> Total_expect_quantityValue = iprot.ReadI32();
						structs.SetTotal_expect_quantity(Total_expect_quantityValue);
					}
							
					if("total_submit_quantity".Equals(field.Trim()))
					{			
						bSkip = false;
						Nullable<int> Total_submit_quantityValue = iprot.ReadI32();
						structs.SetTotal_submit_quantity(Total_submit_quantityValue);
					}
							
					if("total_confirmed_quantity".Equals(field.Trim()))
					{			
						bSkip = false;
						Nullable<int> Total_confirmed_quantityValue = iprot.ReadI32();
						structs.SetTotal_confirmed_quantity(Total_confirmed_quantityValue);
					}
							
					if("leaving_quantity".Equals(field.Trim()))
					{			
						bSkip = false;
						Nullable<int> Leaving_quantityValue = iprot.ReadI32();
						structs.SetLeaving_quantity(Leaving_quantityValue);
					}
							
					if("diffs".Equals(field.Trim()))
					{			
						bSkip = false;
						// A new list is created for each diffs field, so a repeated field replaces
						// the earlier list rather than adding to it.
						List<DifferenceItem> DiffsValue = new List<DifferenceItem>();
						iprot.ReadListBegin();
						// Elements are read until any exception is thrown inside the try. The
						// exception is swallowed and ends the list, the partially read element is
						// dropped, and ReadListEnd follows.
						while(true)
						{ 
						try 
						{
							DifferenceItem _DifferenceItemItemValue = new DifferenceItem();								
							DifferenceItemHelper.getInstance().Read(_DifferenceItemItemValue,iprot);
							DiffsValue.Add(_DifferenceItemItemValue);
							}
						catch(Exception e)
						{
							break;
						}
						}
						iprot.ReadListEnd();

						structs.SetDiffs(DiffsValue);
					}
							
					if("tx_id".Equals(field.Trim()))
					{			
						bSkip = false;
						String Tx_idValue = iprot.ReadString();
						structs.SetTx_id(Tx_idValue);
					}
				
        if(bSkip)
        {					
          ProtocolUtil.skip(iprot);
        }			
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
      this.Validate(structs);
    } 
		else
		{
      throw new OspException();
    }		
  }


  /// <summary>
  /// Only is_succeed throws when null. The counts, diffs and tx_id are omitted when null, so a
  /// reply with just is_succeed set, for example to 1, writes a single field before the stop.
  /// </summary>
  public void Write(SubmitFlowResponse structs, Protocol oprot)
  {
    this.Validate(structs);
		
    oprot.WriteStructBegin();
		

		
		if(structs.GetIs_succeed() != null) 
		{   
      oprot.WriteFieldBegin("is_succeed");
      oprot.WriteI32((int)structs.GetIs_succeed());
      oprot.WriteFieldEnd();
    }
    else
    {
      throw new System.ArgumentException("is_succeed can not be null!");
    }

		
		if(structs.GetTotal_expect_quantity() != null) 
		{   
      oprot.WriteFieldBegin("total_expect_quantity");
      oprot.WriteI32((int)structs.GetTotal_expect_quantity());
      oprot.WriteFieldEnd();
    }

		
		if(structs.GetTotal_submit_quantity() != null) 
		{   
      oprot.WriteFieldBegin("total_submit_quantity");
      oprot.WriteI32((int)structs.GetTotal_submit_quantity());
      oprot.WriteFieldEnd();
    }

		
		if(structs.GetTotal_confirmed_quantity() != null) 
		{   
      oprot.WriteFieldBegin("total_confirmed_quantity");
      oprot.WriteI32((int)structs.GetTotal_confirmed_quantity());
      oprot.WriteFieldEnd();
    }

		
		if(structs.GetLeaving_quantity() != null) 
		{   
      oprot.WriteFieldBegin("leaving_quantity");
      oprot.WriteI32((int)structs.GetLeaving_quantity());
      oprot.WriteFieldEnd();
    }

		
		// An empty diffs list is written as a list with no elements, while null leaves the field
		// out entirely. A reader therefore gets an empty list in the first case and keeps its
		// prior value in the second.
		if(structs.GetDiffs() != null) 
		{   
      oprot.WriteFieldBegin("diffs");
      oprot.WriteListBegin();			
      foreach (DifferenceItem _item0 in structs.GetDiffs())
      {				
        DifferenceItemHelper.getInstance().Write(_item0,oprot);
      }
      oprot.WriteListEnd();
      oprot.WriteFieldEnd();
    }

		
		if(structs.GetTx_id() != null) 
		{   
      oprot.WriteFieldBegin("tx_id");
      oprot.WriteString(structs.GetTx_id());
      oprot.WriteFieldEnd();
    }

		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}

  /// <summary>
  /// This is an empty hook, run before Write and after Read, and it enforces nothing.
  /// </summary>
  public  void Validate(SubmitFlowResponse bean)
  {

  }
}
}
