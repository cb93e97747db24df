/*
 * Serialises an InfOutletsOrderInfoVO by delegating each part to its own helper: the header goes
 * to InfOutletsOrdersVOHelper, and each list element goes to the goods or the pay helper. Read
 * recognises three field names, builds a new object or list for each and skips any other field.
 * Write emits only the parts that are not null, and frames each list with list begin and end
 * markers.
 */
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Utils;

namespace com.vip.xstore.order.common.pojo.vo{
	public class InfOutletsOrderInfoVOHelper : TBeanSerializer<InfOutletsOrderInfoVO>
	{
        public static InfOutletsOrderInfoVOHelper OBJ = new InfOutletsOrderInfoVOHelper();

        public static InfOutletsOrderInfoVOHelper getInstance() {
            return OBJ;
        }
        public void Read(InfOutletsOrderInfoVO structs, Protocol iprot)
        {
            string field;
            string structName = iprot.ReadStructBegin();
            if (structName == null)
            {
                throw new Osp.Sdk.Exception.OspException();
            }

            while(true)
            {
                field = iprot.ReadFieldBegin();
                if (field == null)
                {
                    break;
                }
                bool isset = true;

                if ("infOutletsOrdersVO".Equals(field.Trim())) { 
                    isset = false;
                    // A fresh header object is created and filled by the nested helper, which
                    // consumes the whole nested struct before this loop reads the next field.
                    InfOutletsOrdersVO value = new InfOutletsOrdersVO();
                    InfOutletsOrdersVOHelper.getInstance().Read(value, iprot);
                    structs.SetInfOutletsOrdersVO(value);
                }
                if ("infOutletsOrderGoodsVOList".Equals(field.Trim())) { 
                    isset = false;
                    List<InfOutletsOrderGoodsVO> value = new List<InfOutletsOrderGoodsVO>();
                    iprot.ReadListBegin();
                    // The list carries no element count here. Elements are read until the element
                    // helper throws, for example the OspException it raises when ReadStructBegin
                    // yields null, and the catch turns that throw into the end of the list. An
                    // element whose read throws is not added, and an empty list on the wire
                    // produces an empty list, not null.
                    while(true) {
                        try{
                            InfOutletsOrderGoodsVO elem0 = new InfOutletsOrderGoodsVO();
                            InfOutletsOrderGoodsVOHelper.getInstance().Read(elem0, iprot);
                            value.Add(elem0); 
                        } catch(Exception) {
                            break;
                        }
                    }
                    iprot.ReadListEnd();
                    // The new list replaces any list the object held before, so a repeated field
                    // replaces the earlier elements rather than adding to them.
                    structs.SetInfOutletsOrderGoodsVOList(value);
                }
                if ("infOutletsOrderPayVOList".Equals(field.Trim())) { 
                    isset = false;
                    List<InfOutletsOrderPayVO> value = new List<InfOutletsOrderPayVO>();
                    iprot.ReadListBegin();
                    while(true) {
                        try{
                            InfOutletsOrderPayVO elem1 = new InfOutletsOrderPayVO();
                            InfOutletsOrderPayVOHelper.getInstance().Read(elem1, iprot);
                            value.Add(elem1); 
                        } catch(Exception) {
                            break;
                        }
                    }
                    iprot.ReadListEnd();
                    structs.SetInfOutletsOrderPayVOList(value);
                }
				if(isset)
				{  
				    ProtocolUtil.skip(iprot);
				}
				iprot.ReadFieldEnd();
			}

			iprot.ReadStructEnd();
			Validate(structs);

		}

		public void Write(InfOutletsOrderInfoVO structs, Protocol oprot)
		{
			Validate(structs);

			oprot.WriteStructBegin();
			if (structs.GetInfOutletsOrdersVO() != null) {
				oprot.WriteFieldBegin("infOutletsOrdersVO");
				InfOutletsOrdersVOHelper.getInstance().Write(structs.GetInfOutletsOrdersVO(), oprot);
				oprot.WriteFieldEnd();
			} 
			if (structs.GetInfOutletsOrderGoodsVOList() != null) {
				// An empty list still writes the field with only list begin and end, which Read
				// turns back into an empty list. A null list writes nothing and reads back as
				// unset.
				oprot.WriteFieldBegin("infOutletsOrderGoodsVOList");
				 {
					oprot.WriteListBegin();
					foreach(InfOutletsOrderGoodsVO _item0 in structs.GetInfOutletsOrderGoodsVOList()) {
						InfOutletsOrderGoodsVOHelper.getInstance().Write(_item0, oprot);
					}
					oprot.WriteListEnd();
				}
				oprot.WriteFieldEnd();
			} 
			if (structs.GetInfOutletsOrderPayVOList() != null) {
				oprot.WriteFieldBegin("infOutletsOrderPayVOList");
				 {
					oprot.WriteListBegin();
					foreach(InfOutletsOrderPayVO _item1 in structs.GetInfOutletsOrderPayVOList()) {
						InfOutletsOrderPayVOHelper.getInstance().Write(_item1, oprot);
					}
					oprot.WriteListEnd();
				}
				oprot.WriteFieldEnd();
			} 
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}


		public void Validate(InfOutletsOrderInfoVO bean)
		{
		}

	}
}
