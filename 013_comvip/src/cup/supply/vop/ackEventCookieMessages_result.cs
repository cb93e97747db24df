/*
 * Carries the reply of the acknowledge call, an AckMessageResponse held in success, together with
 * its serializer. Read decodes field id 0 when it holds a struct and skips every other field.
 * Write emits success only when it is set, so an unset result serializes as a struct holding just
 * the stop marker. The client's receive step reads this bean and returns its success value.
 */
using com.vip.cup.supply.vop;

using Osp.Sdk.Protocol;
using Osp.Sdk.Base;
using com.vip.cup.supply.vop;  
using com.vip.cup.supply.vop;  

namespace com.vip.cup.supply.vop
{
#region ackEventCookieMessages_result
    public partial class CupSupplyMessagePullServiceHelper 
    {
    public class ackEventCookieMessages_result
    {
        private AckMessageResponse success_ ;
        public AckMessageResponse GetSuccess()
        {
            return this.success_;
        }

        public void SetSuccess(AckMessageResponse value)
        {
            this.success_  = value;
        }

    }
    }
#endregion
#region ackEventCookieMessages_resultHelper
    public partial class CupSupplyMessagePullServiceHelper 
    {
     public class ackEventCookieMessages_resultHelper : TBeanSerializer<ackEventCookieMessages_result>
    {
      /// <summary>
      /// Stateless shared instance handed out by getInstance.
      /// </summary>
      public static ackEventCookieMessages_resultHelper OBJ = new ackEventCookieMessages_resultHelper();

      public static ackEventCookieMessages_resultHelper getInstance()
      {
        return OBJ;
      }

      public  void Read(ackEventCookieMessages_result structs, Protocol iprot)
      {
      
       
        bool isset_success = false;
      
      
      

      Field field = new Field();
      iprot.ReadStructBegin();
      while (true)
      {
        iprot.ReadFieldBegin(field);
        if (field.type_ == Protocol.T_STOP) 
        { 
          break;
        }
        switch (field.id_)
        {
    	// Field 0 is the success slot. Example: a reply with a struct in field 0 yields a filled
    	// AckMessageResponse. A reply whose only field is id 5 is skipped entirely and leaves
    	// success null.
    	case 0:
    	  if (field.type_ == Protocol.T_STRUCT)
          {
            AckMessageResponse info =new AckMessageResponse();
              
              AckMessageResponseHelper.getInstance().Read(info,iprot);
              
            structs.SetSuccess(info) ;
            isset_success = true;
          }
          else
          { 
            TProtocolUtil.Skip(iprot, field.type_);
          }
          break;
        default: 
          TProtocolUtil.Skip(iprot, field.type_);
          break;
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
      // Called only after the closing ReadStructEnd, so it sees the fully read bean.
      Validate(structs);
      }

			public  void Write(ackEventCookieMessages_result structs, Protocol oprot)
      {
      	Validate(structs);
      	
      	oprot.WriteStructBegin();
        // Unlike the args writer, this one does not throw on null; an unset success is simply left
        // out.
        if (structs.GetSuccess() != null)
      	{
        	oprot.WriteFieldBegin("success");
          
              AckMessageResponseHelper.getInstance().Write(structs.GetSuccess(),oprot);
              
          oprot.WriteFieldEnd();
        }

        // The stop marker is written even when no field was, so the reader can find the struct's
        // end.
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      }

      public  void Validate(ackEventCookieMessages_result bean)
      {
      	
            
      }

    }

    }
    #endregion

}
