/*
 * Serves as the argument bean for the health check call, which has no fields, together with its
 * serializer. On writing it emits a struct that contains only the stop marker. On reading it skips
 * every field it meets until that marker.
 */
using com.vip.cup.supply.vop;

using Osp.Sdk.Protocol;
using Osp.Sdk.Base;
using com.vip.cup.supply.vop;  
using com.vip.cup.supply.vop;  

namespace com.vip.cup.supply.vop
{
#region healthCheck_args
    public partial class CupSupplyMessagePullServiceHelper 
    {
    public class healthCheck_args
    {
    }
    }
#endregion
#region healthCheck_argsHelper
    public partial class CupSupplyMessagePullServiceHelper 
    {
     public class healthCheck_argsHelper : TBeanSerializer<healthCheck_args>
    {
      public static healthCheck_argsHelper OBJ = new healthCheck_argsHelper();

      public static healthCheck_argsHelper getInstance()
      {
        return OBJ;
      }

      public  void Read(healthCheck_args structs, Protocol iprot)
      {
      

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
        // Having no known fields, it skips any incoming field, whatever its id or type.
        default: 
          TProtocolUtil.Skip(iprot, field.type_);
          break;
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
      Validate(structs);
      }

			public  void Write(healthCheck_args structs, Protocol oprot)
      {
      	Validate(structs);
      	
        oprot.WriteStructBegin();
      	// The stop marker is needed even for an empty struct, because the read loop runs until it
      	// sees T_STOP.
      	oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      }

      public  void Validate(healthCheck_args bean)
      {
      	
            
      }

    }

    }
    #endregion

}
