/*
 * Converts a GetSvipGoodsDetailReq to and from an Osp protocol stream by field name. Read walks
 * named fields until ReadFieldBegin returns null, and Write emits each non-null string field
 * followed by a stop marker. Both paths call Validate on the same shared OBJ instance.
 */
namespace com.vip.svip.osp.service{  
	public class GetSvipGoodsDetailReqHelper : Osp.Sdk.Base.TBeanSerializer<GetSvipGoodsDetailReq>
	{
		public static GetSvipGoodsDetailReqHelper OBJ = new GetSvipGoodsDetailReqHelper();

		public static GetSvipGoodsDetailReqHelper getInstance(){return OBJ;}

		/// <summary>
		/// Fields may arrive in any order. Names are trimmed before matching, a repeated name
		/// overwrites the earlier value, and an absent field leaves the property untouched.
		/// </summary>
		public void Read(GetSvipGoodsDetailReq structs, Osp.Sdk.Protocol.Protocol iprot)
		{
			string _tStruct=iprot.ReadStructBegin();
			if (_tStruct!=null){
				while (true){
					string _field = iprot.ReadFieldBegin();
					if (_field == null) break;
					bool isSkip = true;
					if("warehouse".Equals(_field.Trim())){
						isSkip=false;
						string warehouse=iprot.ReadString();
						structs.SetWarehouse(warehouse);
					}
					if("goodsIds".Equals(_field.Trim())){
						isSkip=false;
						string goodsIds=iprot.ReadString();
						structs.SetGoodsIds(goodsIds);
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

		/// <summary>
		/// Neither field is required: a null warehouse or goodsIds is simply left out of the
		/// output.
		/// </summary>
		public void Write(GetSvipGoodsDetailReq structs, Osp.Sdk.Protocol.Protocol oprot)
		{
			this.Validate(structs);
			oprot.WriteStructBegin();
			if (structs.GetWarehouse() != null) {
				oprot.WriteFieldBegin("warehouse");
				oprot.WriteString(structs.GetWarehouse());
				oprot.WriteFieldEnd();
			}
			if (structs.GetGoodsIds() != null) {
				oprot.WriteFieldBegin("goodsIds");
				oprot.WriteString(structs.GetGoodsIds());
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

		public void Validate(GetSvipGoodsDetailReq bean)
		{
		}
	}

}
