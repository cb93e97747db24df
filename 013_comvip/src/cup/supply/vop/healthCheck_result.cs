/*
 * Carries the reply of the health check call, a CheckResult from the hermes health namespace held
 * in success, together with its serializer. Read decodes a struct in field 0 through
 * CheckResultHelper and skips all other fields. Write adds success only when it is non-null,
 * always followed by the stop marker. The client's healthCheck returns the success value read into
 * this bean.
 */
using com.vip.cup.supply.vop;

using Osp.Sdk.Protocol;
using Osp.Sdk.Base;
using com.vip.cup.supply.vop;  
using com.vip.cup.supply.vop;  

namespace com.vip.cup.supply.vop
{
#region healthCheck_result
    public partial class CupSupplyMessagePullServiceHelper 
    {
    public class healthCheck_result
    {
        private com.vip.hermes.core.health.CheckResult success_ ;
        public com.vip.hermes.core.health.CheckResult GetSuccess()
        {
            return this.success_;
        }

        public void SetSuccess(com.vip.hermes.core.health.CheckResult value)
        {
            this.success_  = value;
        }

    }
    }
#endregion
#region healthCheck_resultHelper
    public partial class CupSupplyMessagePullServiceHelper 
    {
     public class healthCheck_resultHelper : TBeanSerializer<healthCheck_result>
    {
      /// <summary>
      /// Stateless shared serializer; getInstance always returns this same object.
      /// </summary>
      public static healthCheck_resultHelper OBJ = new healthCheck_resultHelper();

      public static healthCheck_resultHelper getInstance()
      {
        return OBJ;
      }

      public  void Read(healthCheck_result structs, Protocol iprot)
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
    	// Example: a struct in field 0 becomes a CheckResult. If field 0 carries a different type,
    	// it is skipped and success stays null.
    	case 0:
    	  if (field.type_ == Protocol.T_STRUCT)
          {
            com.vip.hermes.core.health.CheckResult info =new com.vip.hermes.core.health.CheckResult();
              
              com.vip.hermes.core.health.CheckResultHelper.getInstance().Read(info,iprot);
              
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
        // Closing each field before reading the next keeps skipped and decoded fields handled
        // alike.
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
      Validate(structs);
      }

			public  void Write(healthCheck_result structs, Protocol oprot)
      {
      	Validate(structs);
      	
      	oprot.WriteStructBegin();
        // A null success is omitted rather than rejected, so this writes an empty struct.
        if (structs.GetSuccess() != null)
      	{
        	oprot.WriteFieldBegin("success");
          
              com.vip.hermes.core.health.CheckResultHelper.getInstance().Write(structs.GetSuccess(),oprot);
              
          oprot.WriteFieldEnd();
        }

        // The stop marker ends the struct even when success was omitted.
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      }

      public  void Validate(healthCheck_result bean)
      {
      	
            
      }

    }

    }
    #endregion

}
