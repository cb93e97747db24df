/*
 * Serializes GetSvipGoodsRequest over the Osp protocol by matching six named fields: userId as a
 * 64-bit integer, and userIp, tokenId, tokenSecret, mid and warehouse as strings. Read loops until
 * ReadFieldBegin returns null, setting each recognized field and skipping the others, then
 * validates. Write validates first, then emits the fields in a fixed order followed by a stop
 * marker.
 */
namespace com.vip.svip.osp.service{  
	public class GetSvipGoodsRequestHelper : Osp.Sdk.Base.TBeanSerializer<GetSvipGoodsRequest>
	{
		public static GetSvipGoodsRequestHelper OBJ = new GetSvipGoodsRequestHelper();

		public static GetSvipGoodsRequestHelper getInstance(){return OBJ;}

		public void Read(GetSvipGoodsRequest structs, Osp.Sdk.Protocol.Protocol iprot)
		{
			string _tStruct=iprot.ReadStructBegin();
			if (_tStruct!=null){
				while (true){
					string _field = iprot.ReadFieldBegin();
					// A null field name marks the end of the struct's fields; the loop has no
					// other exit.
					if (_field == null) break;
					// isSkip stays true only when no name below matches. For example, a field
					// named "extra" goes to ProtocolUtil.skip, while " mid " is trimmed and stored
					// as mid.
					bool isSkip = true;
					if("userId".Equals(_field.Trim())){
						isSkip=false;
						long userId=iprot.ReadI64();
						structs.SetUserId(userId);
					}
					if("userIp".Equals(_field.Trim())){
						isSkip=false;
						string userIp=iprot.ReadString();
						structs.SetUserIp(userIp);
					}
					if("tokenId".Equals(_field.Trim())){
						isSkip=false;
						string tokenId=iprot.ReadString();
						structs.SetTokenId(tokenId);
					}
					if("tokenSecret".Equals(_field.Trim())){
						isSkip=false;
						string tokenSecret=iprot.ReadString();
						structs.SetTokenSecret(tokenSecret);
					}
					if("mid".Equals(_field.Trim())){
						isSkip=false;
						string mid=iprot.ReadString();
						structs.SetMid(mid);
					}
					if("warehouse".Equals(_field.Trim())){
						isSkip=false;
						string warehouse=iprot.ReadString();
						structs.SetWarehouse(warehouse);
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

		public void Write(GetSvipGoodsRequest structs, Osp.Sdk.Protocol.Protocol oprot)
		{
			this.Validate(structs);
			oprot.WriteStructBegin();
			// userId is the only field Write demands, and a missing one throws ArgumentException.
			// Read never checks for it, so a request decoded without userId cannot be written back
			// out.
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
			if (structs.GetTokenId() != null) {
				oprot.WriteFieldBegin("tokenId");
				oprot.WriteString(structs.GetTokenId());
				oprot.WriteFieldEnd();
			}
			if (structs.GetTokenSecret() != null) {
				oprot.WriteFieldBegin("tokenSecret");
				oprot.WriteString(structs.GetTokenSecret());
				oprot.WriteFieldEnd();
			}
			if (structs.GetMid() != null) {
				oprot.WriteFieldBegin("mid");
				oprot.WriteString(structs.GetMid());
				oprot.WriteFieldEnd();
			}
			if (structs.GetWarehouse() != null) {
				oprot.WriteFieldBegin("warehouse");
				oprot.WriteString(structs.GetWarehouse());
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

		public void Validate(GetSvipGoodsRequest bean)
		{
		}
	}

}
