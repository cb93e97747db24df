/*
 * Maps GetSvipGoodsInfoForOspRequest to and from the Osp protocol by field name. Read accepts any
 * of the four names in any order and skips the rest. Write requires userId, writes the three
 * strings only when they are set, and closes with a field stop and struct end. Validate runs after
 * Read and before Write.
 */
namespace com.vip.svip.osp.service{  
	public class GetSvipGoodsInfoForOspRequestHelper : Osp.Sdk.Base.TBeanSerializer<GetSvipGoodsInfoForOspRequest>
	{
		public static GetSvipGoodsInfoForOspRequestHelper OBJ = new GetSvipGoodsInfoForOspRequestHelper();

		public static GetSvipGoodsInfoForOspRequestHelper getInstance(){return OBJ;}

		public void Read(GetSvipGoodsInfoForOspRequest structs, Osp.Sdk.Protocol.Protocol iprot)
		{
			string _tStruct=iprot.ReadStructBegin();
			if (_tStruct!=null){
				while (true){
					string _field = iprot.ReadFieldBegin();
					if (_field == null) break;
					bool isSkip = true;
					if("userId".Equals(_field.Trim())){
						isSkip=false;
						// The wire value is a plain long, which becomes a non-null long? in the
						// setter, so a decoded request has userId set whenever the field was
						// present.
						long userId=iprot.ReadI64();
						structs.SetUserId(userId);
					}
					if("vPidBizType".Equals(_field.Trim())){
						isSkip=false;
						string vPidBizType=iprot.ReadString();
						structs.SetVPidBizType(vPidBizType);
					}
					if("appName".Equals(_field.Trim())){
						isSkip=false;
						string appName=iprot.ReadString();
						structs.SetAppName(appName);
					}
					if("ip".Equals(_field.Trim())){
						isSkip=false;
						string ip=iprot.ReadString();
						structs.SetIp(ip);
					}
					if (isSkip){
						Osp.Sdk.Protocol.ProtocolUtil.skip(iprot);
					}
					iprot.ReadFieldEnd();
				}
				iprot.ReadStructEnd();
				this.Validate(structs);
			}
			else{
				throw new Osp.Sdk.Exception.OspException();
			}
		}

		public void Write(GetSvipGoodsInfoForOspRequest structs, Osp.Sdk.Protocol.Protocol oprot)
		{
			this.Validate(structs);
			oprot.WriteStructBegin();
			// The null check happens after WriteStructBegin, so when it throws, the struct start
			// is already on oprot. The cast below cannot fail because null was ruled out.
			if (structs.GetUserId()!=null) {
				oprot.WriteFieldBegin("userId");
				oprot.WriteI64((long)structs.GetUserId());
				oprot.WriteFieldEnd();
			}else{
				throw new System.ArgumentException("userId can not be null!");
			}
			if (structs.GetVPidBizType() != null) {
				oprot.WriteFieldBegin("vPidBizType");
				oprot.WriteString(structs.GetVPidBizType());
				oprot.WriteFieldEnd();
			}
			if (structs.GetAppName() != null) {
				oprot.WriteFieldBegin("appName");
				oprot.WriteString(structs.GetAppName());
				oprot.WriteFieldEnd();
			}
			if (structs.GetIp() != null) {
				oprot.WriteFieldBegin("ip");
				oprot.WriteString(structs.GetIp());
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

		public void Validate(GetSvipGoodsInfoForOspRequest bean)
		{
		}
	}

}
