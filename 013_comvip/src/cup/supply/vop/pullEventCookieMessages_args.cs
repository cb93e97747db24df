/*
 * Holds the single request argument of the pull call and moves it to and from the protocol stream
 * through a shared serializer. Read loops over the fields until the stop marker and decodes only a
 * struct in field 1, using PullMessageCookieRequestHelper. Any other field is skipped. Write needs
 * a non-null request and throws ArgumentException otherwise. The client's send step fills this
 * bean and passes it to SendBase with this serializer.
 */
using System;

using com.vip.cup.supply.vop;

using Osp.Sdk.Protocol;
using Osp.Sdk.Base;
using com.vip.cup.supply.vop;  
using com.vip.cup.supply.vop;  

namespace com.vip.cup.supply.vop
{
#region pullEventCookieMessages_args
    public partial class CupSupplyMessagePullServiceHelper 
    {
    public class pullEventCookieMessages_args
    {
        private PullMessageCookieRequest request_ ;
        public PullMessageCookieRequest GetRequest()
        {
            return this.request_;
        }

        public void SetRequest(PullMessageCookieRequest value)
        {
            this.request_  = value;
        }

    }
    }
#endregion
#region pullEventCookieMessages_argsHelper
    public partial class CupSupplyMessagePullServiceHelper 
    {
     public class pullEventCookieMessages_argsHelper : TBeanSerializer<pullEventCookieMessages_args>
    {
      /// <summary>
      /// One static, field-free helper is shared by every call through getInstance.
      /// </summary>
      public static pullEventCookieMessages_argsHelper OBJ = new pullEventCookieMessages_argsHelper();

      public static pullEventCookieMessages_argsHelper getInstance()
      {
        return OBJ;
      }

      public  void Read(pullEventCookieMessages_args structs, Protocol iprot)
      {
      
       
        bool isset_request = false;
      
      
      

      Field field = new Field();
      iprot.ReadStructBegin();
      while (true)
      {
        iprot.ReadFieldBegin(field);
        if (field.type_ == Protocol.T_STOP) 
        { 
          break;
        }
        // Example: field id 1 holding a struct is read as a PullMessageCookieRequest. Field id 1
        // of another type, or any other id, is skipped so parsing continues at the next field.
        switch (field.id_)
        {
    	case 1:
    	  if (field.type_ == Protocol.T_STRUCT)
          {
            PullMessageCookieRequest info =new PullMessageCookieRequest();
              
              PullMessageCookieRequestHelper.getInstance().Read(info,iprot);
              
            structs.SetRequest(info) ;
            isset_request = true;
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
        // Every field, decoded or skipped, is closed before the loop reads the next one.
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
      Validate(structs);
      }

			public  void Write(pullEventCookieMessages_args structs, Protocol oprot)
      {
      	Validate(structs);
      	
      	oprot.WriteStructBegin();
        // A stream with no field 1 can still be read, but writing requires the request. A null
        // value throws after WriteStructBegin has already been sent to the protocol.
        if (structs.GetRequest() != null)
      	{
        	oprot.WriteFieldBegin("request");
          
              PullMessageCookieRequestHelper.getInstance().Write(structs.GetRequest(),oprot);
              
          oprot.WriteFieldEnd();
        }else{
        	throw new System.ArgumentException("request can not be null!");

        }

        // The stop marker lets the reading side's loop find the end of the struct.
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      }

      public  void Validate(pullEventCookieMessages_args bean)
      {
      	
            
      }

    }

    }
    #endregion

}
