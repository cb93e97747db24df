/*
 * Holds an SKU id, an integer amount and a double price as nullable fields with getter/setter
 * pairs, and OrderSkuHelper moves that object to and from a Protocol stream. Read walks named
 * fields until ReadFieldBegin returns null, assigning the three known names and skipping the rest.
 * Write emits all three in a fixed order and throws if any is null. One shared helper instance is
 * exposed through OBJ and getInstance.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;
namespace vipapis.vipmax.coupon {
    public class OrderSku   {
		private String sku_id_;
		/// <summary>
		/// Nullable lets an unset amount differ from 0; Read leaves it null when the field is
		/// absent, while Write rejects null.
		/// </summary>
		private Nullable<int> amount_;
		private Nullable<double> vip_price_;
		/// <summary>
		/// <pre/>
		/// sku_id
		/// <pre/>
		/// </summary>
		///<value>
		/// { "name" : "sku_id", "type" : "string", "optional" : false, "sortId" : 0 }
		///</value>
		public String GetSku_id() {
			return sku_id_;
		}
        public void SetSku_id(String value) {
			sku_id_ = value;
		}
		/// <summary>
		/// <pre/>
		/// vipshop推送商品数量，大于0表示单品可购买，小于0表示商品数量不可用，等于0表示库存不足
		/// <pre/>
		/// </summary>
		///<value>
		/// { "name" : "amount", "type" : "i32", "optional" : false, "sortId" : 1 }
		///</value>
		public Nullable<int> GetAmount() {
			return amount_;
		}
        public void SetAmount(Nullable<int> value) {
			amount_ = value;
		}
		/// <summary>
		/// <pre/>
		/// 唯品会价格，精确到分
		/// <pre/>
		/// </summary>
		///<value>
		/// { "name" : "vip_price", "type" : "double", "optional" : false, "sortId" : 2 }
		///</value>
		public Nullable<double> GetVip_price() {
			return vip_price_;
		}
        public void SetVip_price(Nullable<double> value) {
			vip_price_ = value;
		}
    }
    public class OrderSkuHelper : TBeanSerializer<OrderSku>  {

            /// <summary>
            /// Read and Write keep no state in the helper, working only on their arguments, so the
            /// one instance can be reused.
            /// </summary>
            public static OrderSkuHelper OBJ = new OrderSkuHelper();

            public static OrderSkuHelper getInstance() {
                return OBJ;
            }

            public void  Read(OrderSku structs, Protocol iprot) {
                String schemeStruct = iprot.ReadStructBegin();
                // A null struct name is treated as a read failure before any field is consumed.
                if (schemeStruct == null) {
                    throw new OspException();
                }
                String field;
                // Ends only when ReadFieldBegin returns null; each field seen is finished with
                // ReadFieldEnd.
                while (true)
                {
                    field = iprot.ReadFieldBegin();
                    if (field == null) {
						break;
					}
                    // Unknown names keep isSkip true so ProtocolUtil.skip consumes their value,
                    // keeping the stream aligned for the next ReadFieldBegin.
                    Boolean isSkip = true;
                    // Names match after Trim, and a repeated name overwrites the earlier value.
                    if ("sku_id".Equals(field.Trim())) {
						isSkip = false;
						String sku_id = iprot.ReadString();
						structs.SetSku_id(sku_id);
					}
					if ("amount".Equals(field.Trim())) {
						isSkip = false;
						int amount = iprot.ReadI32();
						structs.SetAmount(amount);
					}
					if ("vip_price".Equals(field.Trim())) {
						isSkip = false;
						double vip_price = iprot.ReadDouble();
						structs.SetVip_price(vip_price);
					}
                    if (isSkip) {
                    	ProtocolUtil.skip(iprot);
                	}
                    iprot.ReadFieldEnd();
                }
                iprot.ReadStructEnd();
                // Runs once every field is read, so fields missing from the input are still null
                // here.
                Validate(structs);
            }

            public void  Write(OrderSku structs, Protocol oprot)  {
                Validate(structs);
                // Fields are written in sku_id, amount, vip_price order; a null one throws
                // ArgumentException after the earlier fields have already been written.
                oprot.WriteStructBegin();
                /// <summary>
				/// <pre/>
				/// sku_id
				/// <pre/>
				/// </summary>
                    if (structs.GetSku_id() != null) {
                        oprot.WriteFieldBegin("sku_id");
                        oprot.WriteString(structs.GetSku_id());
                        oprot.WriteFieldEnd();
                    } else {
                        throw new ArgumentException("sku_id can not be null!");
                    }
                /// <summary>
				/// <pre/>
				/// vipshop推送商品数量，大于0表示单品可购买，小于0表示商品数量不可用，等于0表示库存不足
				/// <pre/>
				/// </summary>
                    if (structs.GetAmount() != null) {
                        oprot.WriteFieldBegin("amount");
                        // The cast unwraps the Nullable and is reached only after the null check.
                        oprot.WriteI32((int)structs.GetAmount());
                        oprot.WriteFieldEnd();
                    } else {
                        throw new ArgumentException("amount can not be null!");
                    }
                /// <summary>
				/// <pre/>
				/// 唯品会价格，精确到分
				/// <pre/>
				/// </summary>
                    if (structs.GetVip_price() != null) {
                        oprot.WriteFieldBegin("vip_price");
                        oprot.WriteDouble((double)structs.GetVip_price());
                        oprot.WriteFieldEnd();
                    } else {
                        throw new ArgumentException("vip_price can not be null!");
                    }
                // Closes the field list before the struct end.
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }
            public void  Validate(OrderSku bean)  {
            }
    }

}
