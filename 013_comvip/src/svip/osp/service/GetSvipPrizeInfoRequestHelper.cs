/*
 * Serializes GetSvipPrizeInfoRequest over the Osp protocol. Read stores actCode, ip and userId
 * from whatever fields arrive, in any order, and skips unknown ones without checking that any are
 * present. Write insists on all three and emits them as actCode, ip, userId before the field stop.
 */
namespace com.vip.svip.osp.service{  
	public class GetSvipPrizeInfoRequestHelper : Osp.Sdk.Base.TBeanSerializer<GetSvipPrizeInfoRequest>
	{
		public static GetSvipPrizeInfoRequestHelper OBJ = new GetSvipPrizeInfoRequestHelper();

		public static GetSvipPrizeInfoRequestHelper getInstance(){return OBJ;}

		public void Read(GetSvipPrizeInfoRequest structs, Osp.Sdk.Protocol.Protocol iprot)
		{
			// A null struct start means no struct can be read, and Read throws OspException
			// without touching the target object.
			string _tStruct=iprot.ReadStructBegin();
			if (_tStruct!=null){
				while (true){
					string _field = iprot.ReadFieldBegin();
					if (_field == null) break;
					bool isSkip = true;
					if("actCode".Equals(_field.Trim())){
						isSkip=false;
						string actCode=iprot.ReadString();
						structs.SetActCode(actCode);
					}
					if("ip".Equals(_field.Trim())){
						isSkip=false;
						string ip=iprot.ReadString();
						structs.SetIp(ip);
					}
					if("userId".Equals(_field.Trim())){
						isSkip=false;
						long userId=iprot.ReadI64();
						structs.SetUserId(userId);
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

		public void Write(GetSvipPrizeInfoRequest structs, Osp.Sdk.Protocol.Protocol oprot)
		{
			this.Validate(structs);
			oprot.WriteStructBegin();
			// Each required field is checked just before it is written, so a failure leaves
			// earlier fields on oprot. With actCode and ip set but userId null, both strings are
			// written and then ArgumentException is thrown.
			if (structs.GetActCode() != null) {
				oprot.WriteFieldBegin("actCode");
				oprot.WriteString(structs.GetActCode());
				oprot.WriteFieldEnd();
			}else{
				throw new System.ArgumentException("actCode can not be null!");
			}
			if (structs.GetIp() != null) {
				oprot.WriteFieldBegin("ip");
				oprot.WriteString(structs.GetIp());
				oprot.WriteFieldEnd();
			}else{
				throw new System.ArgumentException("ip can not be null!");
			}
			if (structs.GetUserId()!=null) {
				oprot.WriteFieldBegin("userId");
				oprot.WriteI64((long)structs.GetUserId());
				oprot.WriteFieldEnd();
			}else{
				throw new System.ArgumentException("userId can not be null!");
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

		public void Validate(GetSvipPrizeInfoRequest bean)
		{
		}
	}

}
