/*
 * Maps GetSvipInfo4AppClubRequest onto the Osp protocol by field name. Read consumes fields until
 * ReadFieldBegin yields null, storing userId and userIp and skipping anything else, and throws
 * OspException when ReadStructBegin returns null. Write requires userId and includes userIp only
 * when it is set.
 */
namespace com.vip.svip.osp.service{  
	public class GetSvipInfo4AppClubRequestHelper : Osp.Sdk.Base.TBeanSerializer<GetSvipInfo4AppClubRequest>
	{
		public static GetSvipInfo4AppClubRequestHelper OBJ = new GetSvipInfo4AppClubRequestHelper();

		public static GetSvipInfo4AppClubRequestHelper getInstance(){return OBJ;}

		public void Read(GetSvipInfo4AppClubRequest structs, Osp.Sdk.Protocol.Protocol iprot)
		{
			string _tStruct=iprot.ReadStructBegin();
			if (_tStruct!=null){
				while (true){
					string _field = iprot.ReadFieldBegin();
					if (_field == null) break;
					bool isSkip = true;
					if("userId".Equals(_field.Trim())){
						isSkip=false;
						// ReadI64 yields a plain long, so once this field is seen GetUserId is
						// non-null, even if the value is 0.
						long userId=iprot.ReadI64();
						structs.SetUserId(userId);
					}
					if("userIp".Equals(_field.Trim())){
						isSkip=false;
						string userIp=iprot.ReadString();
						structs.SetUserIp(userIp);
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

		public void Write(GetSvipInfo4AppClubRequest structs, Osp.Sdk.Protocol.Protocol oprot)
		{
			this.Validate(structs);
			oprot.WriteStructBegin();
			// Because userId is written before userIp, a null userId throws before userIp reaches
			// the stream.
			if (structs.GetUserId()!=null) {
				oprot.WriteFieldBegin("userId");
				oprot.WriteI64((long)structs.GetUserId());
				oprot.WriteFieldEnd();
			}else{
				throw new System.ArgumentException("userId can not be null!");
			}
			if (structs.GetUserIp() != null) {
				oprot.WriteFieldBegin("userIp");
				oprot.WriteString(structs.GetUserIp());
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

		public void Validate(GetSvipInfo4AppClubRequest bean)
		{
		}
	}

}
