/*
 * Carries the reply of the pull call, a PullMessageResponse held in success, and its serializer.
 * Read takes a struct in field 0 as success and skips every other field. Write includes success
 * only when it is set. The client's receive step fills this bean through ReceiveBase and returns
 * success, which is null whenever the reply held no struct in field 0.
 */
using com.vip.cup.supply.vop;

using Osp.Sdk.Protocol;
using Osp.Sdk.Base;
using com.vip.cup.supply.vop;  
using com.vip.cup.supply.vop;  

namespace com.vip.cup.supply.vop
{
#region pullEventCookieMessages_result
    public partial class CupSupplyMessagePullServiceHelper 
    {
    public class pullEventCookieMessages_result
    {
        private PullMessageResponse success_ ;
        public PullMessageResponse GetSuccess()
        {
            return this.success_;
        }

        public void SetSuccess(PullMessageResponse value)
        {
            this.success_  = value;
        }

    }
    }
#endregion
#region pullEventCookieMessages_resultHelper
    public partial class CupSupplyMessagePullServiceHelper 
    {
     public class pullEventCookieMessages_resultHelper : TBeanSerializer<pullEventCookieMessages_result>
    {
      /// <summary>
      /// Shared, field-free instance returned by getInstance.
      /// </summary>
      public static pullEventCookieMessages_resultHelper OBJ = new pullEventCookieMessages_resultHelper();

      public static pullEventCookieMessages_resultHelper getInstance()
      {
        return OBJ;
      }

      public  void Read(pullEventCookieMessages_result structs, Protocol iprot)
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
    	// Field 0 is the success slot. Example: a reply with a struct in field 0 produces a
    	// PullMessageResponse, while a reply holding only other ids leaves success null.
    	case 0:
    	  if (field.type_ == Protocol.T_STRUCT)
          {
            PullMessageResponse info =new PullMessageResponse();
              
              PullMessageResponseHelper.getInstance().Read(info,iprot);
              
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
      // Runs after ReadStructEnd, once the whole struct has been read.
      Validate(structs);
      }

			public  void Write(pullEventCookieMessages_result structs, Protocol oprot)
      {
      	Validate(structs);
      	
      	oprot.WriteStructBegin();
        // A null success is omitted without error, leaving only the stop marker in the output.
        if (structs.GetSuccess() != null)
      	{
        	oprot.WriteFieldBegin("success");
          
              PullMessageResponseHelper.getInstance().Write(structs.GetSuccess(),oprot);
              
          oprot.WriteFieldEnd();
        }

        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      }

      public  void Validate(pullEventCookieMessages_result bean)
      {
      	
            
      }

    }

    }
    #endregion

}
