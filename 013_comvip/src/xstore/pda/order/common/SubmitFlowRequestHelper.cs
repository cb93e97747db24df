/*
 * Serialises SubmitFlowRequest to and from the SDK Protocol by field name, delegating each element
 * of the items list to SubmitFlowItemHelper. Read matches trimmed names against six fields and
 * skips the rest. Write requires source, client_id, transferring_no and items, and omits
 * pda_version and box_no when they are null.
 */
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;


namespace com.vip.xstore.pda.order.common{
public class SubmitFlowRequestHelper : TBeanSerializer<SubmitFlowRequest>
{
  public static SubmitFlowRequestHelper OBJ = new SubmitFlowRequestHelper();
	
  public static SubmitFlowRequestHelper getInstance(){
    return OBJ;
  }

  /// <summary>
  /// Fills structs in place. Absent fields keep their prior values, and an items field always
  /// replaces the list with a new one.
  /// </summary>
  public void Read(SubmitFlowRequest structs, Protocol iprot)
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
				
					if("source".Equals(field.Trim()))
					{			
						bSkip = false;
						String SourceValue = iprot.ReadString();
						structs.SetSource(SourceValue);
					}
							
					if("client_id".Equals(field.Trim()))
					{			
						bSkip = false;
						String Client_idValue = iprot.ReadString();
						structs.SetClient_id(Client_idValue);
					}
							
					if("pda_version".Equals(field.Trim()))
					{			
						bSkip = false;
						String Pda_versionValue = iprot.ReadString();
						structs.SetPda_version(Pda_versionValue);
					}
							
					if("transferring_no".Equals(field.Trim()))
					{			
						bSkip = false;
						String Transferring_noValue = iprot.ReadString();
						structs.SetTransferring_no(Transferring_noValue);
					}
							
					if("box_no".Equals(field.Trim()))
					{			
						bSkip = false;
						String Box_noValue = iprot.ReadString();
						structs.SetBox_no(Box_noValue);
					}
							
					if("items".Equals(field.Trim()))
					{			
						bSkip = false;
						// A fresh list is built for each items field, so a repeated items field
						// replaces the list rather than appending to it.
						List<SubmitFlowItem> ItemsValue = new List<SubmitFlowItem>();
						iprot.ReadListBegin();
						// No element count is used. The loop reads SubmitFlowItem values until
						// SubmitFlowItemHelper.Read or anything else in the try throws, then
						// breaks. The element whose read failed is discarded, and any exception
						// type ends the list the same way.
						while(true)
						{ 
						try 
						{
							SubmitFlowItem _SubmitFlowItemItemValue = new SubmitFlowItem();								
							SubmitFlowItemHelper.getInstance().Read(_SubmitFlowItemItemValue,iprot);
							ItemsValue.Add(_SubmitFlowItemItemValue);
							}
						catch(Exception e)
						{
							break;
						}
						}
						// ReadListEnd runs only after the loop has stopped on an exception, so an
						// empty items field still yields an empty, non-null list.
						iprot.ReadListEnd();

						structs.SetItems(ItemsValue);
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
  /// Required fields throw ArgumentException as they are reached, after earlier fields have been
  /// written. For example, a null transferring_no throws after source, client_id and any
  /// pda_version are already in oprot.
  /// </summary>
  public void Write(SubmitFlowRequest structs, Protocol oprot)
  {
    this.Validate(structs);
		
    oprot.WriteStructBegin();
		


		
		if(structs.GetSource() != null) 
		{   
      oprot.WriteFieldBegin("source");
      oprot.WriteString(structs.GetSource());
      oprot.WriteFieldEnd();
    }
    else
    {
      throw new System.ArgumentException("source can not be null!");
    }

		
		if(structs.GetClient_id() != null) 
		{   
      oprot.WriteFieldBegin("client_id");
      oprot.WriteString(structs.GetClient_id());
      oprot.WriteFieldEnd();
    }
    else
    {
      throw new System.ArgumentException("client_id can not be null!");
    }

		
		if(structs.GetPda_version() != null) 
		{   
      oprot.WriteFieldBegin("pda_version");
      oprot.WriteString(structs.GetPda_version());
      oprot.WriteFieldEnd();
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

		
		if(structs.GetBox_no() != null) 
		{   
      oprot.WriteFieldBegin("box_no");
      oprot.WriteString(structs.GetBox_no());
      oprot.WriteFieldEnd();
    }

		
		// An empty items list is allowed and writes a list begin and end with no elements; only
		// null is rejected.
		if(structs.GetItems() != null) 
		{   
      oprot.WriteFieldBegin("items");
      oprot.WriteListBegin();			
      foreach (SubmitFlowItem _item0 in structs.GetItems())
      {				
        SubmitFlowItemHelper.getInstance().Write(_item0,oprot);
      }
      oprot.WriteListEnd();
      oprot.WriteFieldEnd();
    }
    else
    {
      throw new System.ArgumentException("items can not be null!");
    }

		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}

  public  void Validate(SubmitFlowRequest bean)
  {

  }
}
}
