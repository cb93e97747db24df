/*
 * Converts a QueryBatchActivateStatusReqModel to and from a protocol stream in which fields are
 * identified by name. Read maps requestId and orderSn as strings and userId as a 64-bit integer,
 * and skips names it does not know. Write treats all three fields as required and throws
 * ArgumentException at the first one that is missing. The shared OBJ instance is stateless.
 */
using System;
using Osp.Sdk;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;
using Osp.Sdk.Transport;

namespace com.vip.vipcard
{
    //helper for QueryBatchActivateStatusReqModel
    public class QueryBatchActivateStatusReqModelHelper : TBeanSerializer<QueryBatchActivateStatusReqModel>
    {
        /// <summary>
        /// Shared instance returned by getInstance; the helper has no instance fields.
        /// </summary>
        public static QueryBatchActivateStatusReqModelHelper OBJ = new QueryBatchActivateStatusReqModelHelper();

        public static QueryBatchActivateStatusReqModelHelper getInstance()
        {
            return OBJ;
        }

        /// <summary>
        /// Populates the passed object in place; properties not present on the stream are left as
        /// they were.
        /// </summary>
        public void Read(QueryBatchActivateStatusReqModel structs, Protocol iprot)
        {


            String tStruct1 = iprot.ReadStructBegin();

            // A null struct header makes the read fail with OspException.
            if (tStruct1 != null) {
                while (true) {
                    String _field = iprot.ReadFieldBegin();
                    if (_field == null) {
                        break;
                    }

                    Boolean isSkip = true;
                    if ("requestId".Equals(_field.Trim()))
                    {
                        isSkip = false;
                        String _requestId;

                        
                        _requestId = iprot.ReadString();
                        
                        structs.SetRequestId(_requestId);
                    }
					if ("userId".Equals(_field.Trim()))
                    {
                        isSkip = false;
                        long? _userId;

                        
                        // ReadI64 returns a plain long, so userId always has a value after its
                        // field is read.
                        _userId = iprot.ReadI64();
                        
                        structs.SetUserId(_userId);
                    }
					if ("orderSn".Equals(_field.Trim()))
                    {
                        isSkip = false;
                        String _orderSn;

                        
                        _orderSn = iprot.ReadString();
                        
                        structs.SetOrderSn(_orderSn);
                    }
					
                    // Unrecognised names are skipped so the loop can continue with the next field.
                    if (isSkip)
                    {
                        ProtocolUtil.skip(iprot);
                    }
                    iprot.ReadFieldEnd();
                }
                iprot.ReadStructEnd();
                Validate(structs);
            } else {
                throw new OspException();
            }

        }

        /// <summary>
        /// Writes requestId, userId and orderSn in that fixed order, and every one of them is
        /// required.
        /// </summary>
        public void Write(QueryBatchActivateStatusReqModel structs, Protocol oprot)
        {
            Validate(structs);

            oprot.WriteStructBegin();
          
			// A null requestId throws before any field is written.
			if (structs.GetRequestId() !=null)
            {
                oprot.WriteFieldBegin("requestId");
                oprot.WriteString(structs.GetRequestId());                
                oprot.WriteFieldEnd();
            }
            else
            {
                throw new ArgumentException("requestId can not be null!");
            }
			// If requestId is set but userId is null, the requestId field is already on oprot when
			// the exception is thrown.
			if (structs.GetUserId().HasValue)
            {
                oprot.WriteFieldBegin("userId");
                oprot.WriteI64(structs.GetUserId().Value);                
                oprot.WriteFieldEnd();
            }
            else
            {
                throw new ArgumentException("userId can not be null!");
            }
			// A null orderSn throws after the other two fields have been written, leaving a
			// partial struct on the stream.
			if (structs.GetOrderSn() !=null)
            {
                oprot.WriteFieldBegin("orderSn");
                oprot.WriteString(structs.GetOrderSn());                
                oprot.WriteFieldEnd();
            }
            else
            {
                throw new ArgumentException("orderSn can not be null!");
            }
            // The field stop marks the end of the field list before the struct end.
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

        public void Validate(QueryBatchActivateStatusReqModel bean)
        {

        }
    }
}
