/*
 * Serializes UpdateOrderStatusReq by field name over an Osp Protocol. Read loops until
 * ReadFieldBegin returns null, matches trimmed names against orderSn, orderStatus and subStatus,
 * fills the supplied object, and skips anything else. Write emits only non-null properties in a
 * fixed order and then the field stop.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;

namespace com.vip.xstore.order.ofc.api.request
{
  /// <summary>
	/// UpdateOrderStatusReqHelper.
    /// </summary>
    public class UpdateOrderStatusReqHelper : TBeanSerializer<UpdateOrderStatusReq>
  {
    public static UpdateOrderStatusReqHelper OBJ = new UpdateOrderStatusReqHelper();

    public static UpdateOrderStatusReqHelper getInstance()
    {
      return OBJ;
    }

    public void Read(UpdateOrderStatusReq structs, Protocol iprot)
    {
      // A null struct start aborts with OspException before any field is read.
      string field = iprot.ReadStructBegin();
      if (field == null){
        throw new OspException();
      }
      while (true)
      {
        field = iprot.ReadFieldBegin();
        if (field == null) {
            break;
        }

        // validate stays true only when no branch claims the field, which routes the value to
        // ProtocolUtil.skip below.
        bool validate = true;
          
            //-------------------orderSn------------------------
            if ("orderSn".Equals(field.Trim()))
            {	
            validate = false;
            string orderSn;
            orderSn = iprot.ReadString();
            structs.SetOrderSn(orderSn);
            }
            //-------------------orderSn-end----------------------					

            //-------------------orderStatus------------------------
            if ("orderStatus".Equals(field.Trim()))
            {	
            validate = false;
            int orderStatus;
            // For example, a stream with orderSn and orderStatus but no subStatus leaves subStatus
            // as it was on the passed object, which is null for a new one.
            orderStatus = (int)iprot.ReadI32();
            structs.SetOrderStatus(orderStatus);
            }
            //-------------------orderStatus-end----------------------					

            //-------------------subStatus------------------------
            if ("subStatus".Equals(field.Trim()))
            {	
            validate = false;
            int subStatus;
            subStatus = (int)iprot.ReadI32();
            structs.SetSubStatus(subStatus);
            }
            //-------------------subStatus-end----------------------					
              if(validate){
                    	ProtocolUtil.skip(iprot);
              }
              
              // ReadFieldEnd runs for every field, matched or skipped, to close the ReadFieldBegin
              // above.
              iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();

        Validate(structs);
    }

    public void Write(UpdateOrderStatusReq structs, Protocol oprot)
    {
        // Validate has an empty body, so Write accepts a request whose properties are all null.
        // The output is then a struct containing only the stop marker.
        Validate(structs);

              oprot.WriteStructBegin();
            
      	       //---------------orderSn--------------------
              if(structs.GetOrderSn() != null){
              oprot.WriteFieldBegin("orderSn"); //Field
              oprot.WriteString(structs.GetOrderSn()); 
              oprot.WriteFieldEnd();              
              }
	       //---------------orderSn-------------end---------

      	       //---------------orderStatus--------------------
              if(structs.GetOrderStatus() != null){
              oprot.WriteFieldBegin("orderStatus"); //Field
              // The cast from int? to int relies on the null check just above.
              oprot.WriteI32((int)structs.GetOrderStatus()); 
              oprot.WriteFieldEnd();              
              }
	       //---------------orderStatus-------------end---------

      	       //---------------subStatus--------------------
              if(structs.GetSubStatus() != null){
              oprot.WriteFieldBegin("subStatus"); //Field
              oprot.WriteI32((int)structs.GetSubStatus()); 
              oprot.WriteFieldEnd();              
              }
	       //---------------subStatus-------------end---------

        oprot.WriteFieldStop();
            
        // The field stop written just before this line is what lets Read end its loop on a null
        // field name.
        oprot.WriteStructEnd();
    }

    public void Validate(UpdateOrderStatusReq bean)
    {
      }
  }
}
