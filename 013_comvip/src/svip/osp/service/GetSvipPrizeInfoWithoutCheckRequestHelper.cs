/*
 * Reads and writes GetSvipPrizeInfoWithoutCheckRequest, whose only field is actCode, over the Osp
 * protocol. Read sets actCode when a field with that trimmed name appears, skips any other field,
 * then runs Validate. Write runs Validate, throws ArgumentException on a null actCode, and
 * otherwise writes it followed by a field stop.
 */
namespace com.vip.svip.osp.service{  
	public class GetSvipPrizeInfoWithoutCheckRequestHelper : Osp.Sdk.Base.TBeanSerializer<GetSvipPrizeInfoWithoutCheckRequest>
	{
		public static GetSvipPrizeInfoWithoutCheckRequestHelper OBJ = new GetSvipPrizeInfoWithoutCheckRequestHelper();

		public static GetSvipPrizeInfoWithoutCheckRequestHelper getInstance(){return OBJ;}

		public void Read(GetSvipPrizeInfoWithoutCheckRequest structs, Osp.Sdk.Protocol.Protocol iprot)
		{
			string _tStruct=iprot.ReadStructBegin();
			if (_tStruct!=null){
				while (true){
					string _field = iprot.ReadFieldBegin();
					if (_field == null) break;
					bool isSkip = true;
					// Any name other than actCode, including one that differs only in case, falls
					// through to the skip below.
					if("actCode".Equals(_field.Trim())){
						isSkip=false;
						string actCode=iprot.ReadString();
						structs.SetActCode(actCode);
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

		public void Write(GetSvipPrizeInfoWithoutCheckRequest structs, Osp.Sdk.Protocol.Protocol oprot)
		{
			this.Validate(structs);
			oprot.WriteStructBegin();
			if (structs.GetActCode() != null) {
				oprot.WriteFieldBegin("actCode");
				oprot.WriteString(structs.GetActCode());
				oprot.WriteFieldEnd();
			}else{
				throw new System.ArgumentException("actCode can not be null!");
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

		public void Validate(GetSvipPrizeInfoWithoutCheckRequest bean)
		{
		}
	}

}
