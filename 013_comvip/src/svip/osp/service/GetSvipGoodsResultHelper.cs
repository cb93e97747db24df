/*
 * Converts GetSvipGoodsResult to and from the Osp protocol, handing the nested data struct to
 * SvipGoodsBPInfoHelper in both directions. Read sets code, msg and data from whichever fields
 * appear and skips unknown names. Write requires code and writes msg and data only when present.
 */
namespace com.vip.svip.osp.service{  
	public class GetSvipGoodsResultHelper : Osp.Sdk.Base.TBeanSerializer<GetSvipGoodsResult>
	{
		public static GetSvipGoodsResultHelper OBJ = new GetSvipGoodsResultHelper();

		public static GetSvipGoodsResultHelper getInstance(){return OBJ;}

		public void Read(GetSvipGoodsResult structs, Osp.Sdk.Protocol.Protocol iprot)
		{
			string _tStruct=iprot.ReadStructBegin();
			if (_tStruct!=null){
				while (true){
					string _field = iprot.ReadFieldBegin();
					if (_field == null) break;
					bool isSkip = true;
					if("code".Equals(_field.Trim())){
						isSkip=false;
						int code=iprot.ReadI32();
						structs.SetCode(code);
					}
					if("msg".Equals(_field.Trim())){
						isSkip=false;
						string msg=iprot.ReadString();
						structs.SetMsg(msg);
					}
					if("data".Equals(_field.Trim())){
						isSkip=false;
						// A new SvipGoodsBPInfo is created for each data field and filled in place
						// by the nested helper before it is stored, so a repeated data field
						// replaces the earlier one rather than merging with it.
						SvipGoodsBPInfo data= new SvipGoodsBPInfo();
						SvipGoodsBPInfoHelper.getInstance().Read(data, iprot);
						structs.SetData(data);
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

		public void Write(GetSvipGoodsResult structs, Osp.Sdk.Protocol.Protocol oprot)
		{
			this.Validate(structs);
			oprot.WriteStructBegin();
			// Code is checked first, so a missing code aborts before msg or data are written.
			if (structs.GetCode()!=null) {
				oprot.WriteFieldBegin("code");
				oprot.WriteI32((int)structs.GetCode());
				oprot.WriteFieldEnd();
			}else{
				throw new System.ArgumentException("code can not be null!");
			}
			if (structs.GetMsg() != null) {
				oprot.WriteFieldBegin("msg");
				oprot.WriteString(structs.GetMsg());
				oprot.WriteFieldEnd();
			}
			if (structs.GetData() != null) {
				oprot.WriteFieldBegin("data");
				SvipGoodsBPInfoHelper.getInstance().Write(structs.GetData(), oprot);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

		public void Validate(GetSvipGoodsResult bean)
		{
		}
	}

}
