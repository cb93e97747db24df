/*
 * Serializes GetSvipGoodsDetailResult, whose only field is goodsList, and hands each list element
 * to SvipGoodsDetailItemHelper for both reading and writing. Read builds a fresh list for each
 * goodsList field and sets it once the list end is read. Write emits the list only when it is
 * non-null.
 */
using System;
using System.Collections.Generic;
namespace com.vip.svip.osp.service{  
	public class GetSvipGoodsDetailResultHelper : Osp.Sdk.Base.TBeanSerializer<GetSvipGoodsDetailResult>
	{
		public static GetSvipGoodsDetailResultHelper OBJ = new GetSvipGoodsDetailResultHelper();

		public static GetSvipGoodsDetailResultHelper getInstance(){return OBJ;}

		public void Read(GetSvipGoodsDetailResult structs, Osp.Sdk.Protocol.Protocol iprot)
		{
			string _tStruct=iprot.ReadStructBegin();
			if (_tStruct!=null){
				while (true){
					string _field = iprot.ReadFieldBegin();
					if (_field == null) break;
					bool isSkip = true;
					if("goodsList".Equals(_field.Trim())){
						isSkip=false;
						List<SvipGoodsDetailItem> goodsList= new List<SvipGoodsDetailItem>();
						iprot.ReadListBegin();
						// No element count is read here: items are read until an attempt throws.
						// Any exception from the item read ends the loop and is not rethrown, and
						// the item being read at that point is not added.
						while (true){
							try{
								SvipGoodsDetailItem _item0 = new SvipGoodsDetailItem();
								SvipGoodsDetailItemHelper.getInstance().Read(_item0,iprot);
								goodsList.Add(_item0);
							}catch(Exception){
								break;
							}
						}
						iprot.ReadListEnd();
						structs.SetGoodsList(goodsList);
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

		public void Write(GetSvipGoodsDetailResult structs, Osp.Sdk.Protocol.Protocol oprot)
		{
			this.Validate(structs);
			oprot.WriteStructBegin();
			// An empty list still writes the field, with its list begin and end markers and no
			// elements between them.
			if (structs.GetGoodsList() != null) {
				oprot.WriteFieldBegin("goodsList");
				oprot.WriteListBegin();
				foreach(SvipGoodsDetailItem _item in structs.GetGoodsList()){
					SvipGoodsDetailItemHelper.getInstance().Write(_item,oprot);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

		public void Validate(GetSvipGoodsDetailResult bean)
		{
		}
	}

}
