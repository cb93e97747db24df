/*
 * Converts SvipStartBeforePayModel to and from the Osp protocol stream as a struct of named
 * fields. Read walks the fields by name until the protocol yields no more names, stores each known
 * value through the model's setters and skips unknown ones. Write emits the fields in a fixed
 * order, leaves out optional fields that are null and throws for required fields that are null,
 * then closes the struct. The five time fields travel as 64-bit integers and are converted to and
 * from DateTime? by TimeUtil. The class keeps no instance state, so the single OBJ instance serves
 * every caller.
 */
using System;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;
using Osp.Sdk.Util;
namespace com.vip.svip.osp.service
{
	public class SvipStartBeforePayModelHelper : Osp.Sdk.Base.TBeanSerializer<SvipStartBeforePayModel>
	{
		    
        /// <summary>
        /// Shared instance handed out by getInstance; the helper has no fields, so one instance is
        /// enough for all callers.
        /// </summary>
        public static SvipStartBeforePayModelHelper OBJ = new SvipStartBeforePayModelHelper();

        public static  SvipStartBeforePayModelHelper getInstance(){
            return OBJ;  
        }

        /// <summary>
        /// Fills an existing model in place, so fields absent from the stream keep whatever value
        /// the object already had. No required field is checked here: a model read without id or
        /// status passes Read and only fails later, in Write.
        /// </summary>
        public  void Read(SvipStartBeforePayModel structs, Protocol iprot)
        {
            // A null struct name means no struct could be opened; that path throws OspException
            // instead of returning an empty model.
            string fullname = iprot.ReadStructBegin();
			if(fullname!=null)
			{
				while (true) 
                {
                    // Fields are identified by string name, not by numeric id. A null name ends
                    // the struct and is the only exit from this loop.
                    string field = iprot.ReadFieldBegin();
                    if (field == null) 
                    {
                        break;
                    }
				
				// Stays true unless one of the name tests below matches. The tests are separate
				// ifs, but every name is different, so at most one runs. If the same name appears
				// twice in the stream, the later value overwrites the earlier one.
				bool bSkip = true;
				
				// The name is trimmed before the comparison, so " id " matches. The comparison is
				// case-sensitive, so "ID" falls through to the skip.
				if("id".Equals(field.Trim())){
					bSkip = false;
					long oi_id = iprot.ReadI64();
					structs.SetId(oi_id);
				}
				if("user_id".Equals(field.Trim())){
					bSkip = false;
					long oi_user_id = iprot.ReadI64();
					structs.SetUser_id(oi_user_id);
				}
				if("contract_sn".Equals(field.Trim())){
					bSkip = false;
					string oi_contract_sn = iprot.ReadString();
					structs.SetContract_sn(oi_contract_sn);
				}
				if("wx_order_sn".Equals(field.Trim())){
					bSkip = false;
					string oi_wx_order_sn = iprot.ReadString();
					structs.SetWx_order_sn(oi_wx_order_sn);
				}
				if("status".Equals(field.Trim())){
					bSkip = false;
					int oi_status = iprot.ReadI32();
					structs.SetStatus(oi_status);
				}
				if("openDays".Equals(field.Trim())){
					bSkip = false;
					int oi_openDays = iprot.ReadI32();
					structs.SetOpenDays(oi_openDays);
				}
				if("goods_id".Equals(field.Trim())){
					bSkip = false;
					string oi_goods_id = iprot.ReadString();
					structs.SetGoods_id(oi_goods_id);
				}
				if("remark".Equals(field.Trim())){
					bSkip = false;
					string oi_remark = iprot.ReadString();
					structs.SetRemark(oi_remark);
				}
				if("platform".Equals(field.Trim())){
					bSkip = false;
					int oi_platform = iprot.ReadI32();
					structs.SetPlatform(oi_platform);
				}
				if("goods_price".Equals(field.Trim())){
					bSkip = false;
					double oi_goods_price = iprot.ReadDouble();
					structs.SetGoods_price(oi_goods_price);
				}
				if("save_money".Equals(field.Trim())){
					bSkip = false;
					double oi_save_money = iprot.ReadDouble();
					structs.SetSave_money(oi_save_money);
				}
				// The wire value is a 64-bit integer. TimeUtil.FromUnixTime turns it into a
				// DateTime? before it is stored, and Write reverses this with ToUnixTime.
				if("close_time".Equals(field.Trim())){				
					bSkip = false;
					DateTime? info_close_time = TimeUtil.FromUnixTime(iprot.ReadI64());
					structs.SetClose_time(info_close_time);
				}
				if("start_time".Equals(field.Trim())){				
					bSkip = false;
					DateTime? info_start_time = TimeUtil.FromUnixTime(iprot.ReadI64());
					structs.SetStart_time(info_start_time);
				}
				if("end_time".Equals(field.Trim())){				
					bSkip = false;
					DateTime? info_end_time = TimeUtil.FromUnixTime(iprot.ReadI64());
					structs.SetEnd_time(info_end_time);
				}
				if("create_time".Equals(field.Trim())){				
					bSkip = false;
					DateTime? info_create_time = TimeUtil.FromUnixTime(iprot.ReadI64());
					structs.SetCreate_time(info_create_time);
				}
				if("update_time".Equals(field.Trim())){				
					bSkip = false;
					DateTime? info_update_time = TimeUtil.FromUnixTime(iprot.ReadI64());
					structs.SetUpdate_time(info_update_time);
				}
				if("order_no".Equals(field.Trim())){
					bSkip = false;
					string oi_order_no = iprot.ReadString();
					structs.SetOrder_no(oi_order_no);
				}
				if("needPay".Equals(field.Trim())){
					bSkip = false;
					double oi_needPay = iprot.ReadDouble();
					structs.SetNeedPay(oi_needPay);
				}
				// Unknown fields must still be consumed. Otherwise the next ReadFieldBegin would
				// start inside this field's value.
				if (bSkip) {
                        ProtocolUtil.skip(iprot);
                    }
	            // Runs for every field, whether matched or skipped, to close it before the next
	            // name is read.
	            iprot.ReadFieldEnd();
			}
	            iprot.ReadStructEnd();

	            Validate(structs);
			}//end of check null
			else
			{
		    	throw new OspException();
    		}
        }

        /// <summary>
        /// Writes the fields in declaration order, whatever order Read saw them in. The required
        /// fields are id, user_id, status, openDays, platform, goods_price, save_money and needPay,
        /// and each throws ArgumentException when null. Each check runs as its field is reached, so
        /// when one throws, the fields before it are already on oprot.
        /// </summary>
        public void Write(SvipStartBeforePayModel structs, Protocol oprot)
        {
            Validate(structs);

            oprot.WriteStructBegin();

			if (structs.GetId() != null) {
                oprot.WriteFieldBegin("id");
				oprot.WriteI64((long)structs.GetId());
                oprot.WriteFieldEnd();
            }
			else {
				throw new System.ArgumentException("id can not be null!");
			}
			if (structs.GetUser_id() != null) {
                oprot.WriteFieldBegin("user_id");
				oprot.WriteI64((long)structs.GetUser_id());
                oprot.WriteFieldEnd();
            }
			else {
				throw new System.ArgumentException("user_id can not be null!");
			}
			// Optional string field: a null value writes nothing, so a reader of this struct
			// leaves its own contract_sn unchanged.
			if (structs.GetContract_sn() != null) {
                oprot.WriteFieldBegin("contract_sn");
				oprot.WriteString(structs.GetContract_sn());
                oprot.WriteFieldEnd();
            }
			if (structs.GetWx_order_sn() != null) {
                oprot.WriteFieldBegin("wx_order_sn");
				oprot.WriteString(structs.GetWx_order_sn());
                oprot.WriteFieldEnd();
            }
			if (structs.GetStatus() != null) {
                oprot.WriteFieldBegin("status");
				oprot.WriteI32((int)structs.GetStatus());
                oprot.WriteFieldEnd();
            }
			else {
				throw new System.ArgumentException("status can not be null!");
			}
			if (structs.GetOpenDays() != null) {
                oprot.WriteFieldBegin("openDays");
				oprot.WriteI32((int)structs.GetOpenDays());
                oprot.WriteFieldEnd();
            }
			else {
				throw new System.ArgumentException("openDays can not be null!");
			}
			if (structs.GetGoods_id() != null) {
                oprot.WriteFieldBegin("goods_id");
				oprot.WriteString(structs.GetGoods_id());
                oprot.WriteFieldEnd();
            }
			if (structs.GetRemark() != null) {
                oprot.WriteFieldBegin("remark");
				oprot.WriteString(structs.GetRemark());
                oprot.WriteFieldEnd();
            }
			if (structs.GetPlatform() != null) {
                oprot.WriteFieldBegin("platform");
				oprot.WriteI32((int)structs.GetPlatform());
                oprot.WriteFieldEnd();
            }
			else {
				throw new System.ArgumentException("platform can not be null!");
			}
			if (structs.GetGoods_price() != null) {
                oprot.WriteFieldBegin("goods_price");
				oprot.WriteDouble((double)(double)structs.GetGoods_price());
                oprot.WriteFieldEnd();
            }
			else {
				throw new System.ArgumentException("goods_price can not be null!");
			}
			if (structs.GetSave_money() != null) {
                oprot.WriteFieldBegin("save_money");
				oprot.WriteDouble((double)(double)structs.GetSave_money());
                oprot.WriteFieldEnd();
            }
			else {
				throw new System.ArgumentException("save_money can not be null!");
			}
			// Optional time field, converted back to a 64-bit integer through TimeUtil.ToUnixTime
			// only when set.
			if (structs.GetClose_time() != null) {
                oprot.WriteFieldBegin("close_time");
				oprot.WriteI64(TimeUtil.ToUnixTime((DateTime)structs.GetClose_time()));
                oprot.WriteFieldEnd();
            }
			if (structs.GetStart_time() != null) {
                oprot.WriteFieldBegin("start_time");
				oprot.WriteI64(TimeUtil.ToUnixTime((DateTime)structs.GetStart_time()));
                oprot.WriteFieldEnd();
            }
			if (structs.GetEnd_time() != null) {
                oprot.WriteFieldBegin("end_time");
				oprot.WriteI64(TimeUtil.ToUnixTime((DateTime)structs.GetEnd_time()));
                oprot.WriteFieldEnd();
            }
			if (structs.GetCreate_time() != null) {
                oprot.WriteFieldBegin("create_time");
				oprot.WriteI64(TimeUtil.ToUnixTime((DateTime)structs.GetCreate_time()));
                oprot.WriteFieldEnd();
            }
			if (structs.GetUpdate_time() != null) {
                oprot.WriteFieldBegin("update_time");
				oprot.WriteI64(TimeUtil.ToUnixTime((DateTime)structs.GetUpdate_time()));
                oprot.WriteFieldEnd();
            }
			if (structs.GetOrder_no() != null) {
                oprot.WriteFieldBegin("order_no");
				oprot.WriteString(structs.GetOrder_no());
                oprot.WriteFieldEnd();
            }
			if (structs.GetNeedPay() != null) {
                oprot.WriteFieldBegin("needPay");
				oprot.WriteDouble((double)(double)structs.GetNeedPay());
                oprot.WriteFieldEnd();
            }
			else {
				throw new System.ArgumentException("needPay can not be null!");
			}
            // Ends the field list and must come before WriteStructEnd, mirroring Read, whose field
            // loop finishes before ReadStructEnd.
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

        /// <summary>
        /// The body is empty, so the null checks in Write are the only place required fields are
        /// enforced.
        /// </summary>
        public  void Validate(SvipStartBeforePayModel bean)
        {
        }
		}
}
