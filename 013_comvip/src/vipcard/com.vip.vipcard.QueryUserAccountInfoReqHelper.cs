/*
 * Converts a QueryUserAccountInfoReq to and from a protocol stream in which fields are identified
 * by name. Read maps userId and reqChannel as strings and limitCardUseNumFlag as a bool, and skips
 * any other name. Write requires userId and omits the flag and reqChannel when they are null. The
 * shared OBJ instance holds no state between calls.
 */
using System;
using Osp.Sdk;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;
using Osp.Sdk.Transport;

namespace com.vip.vipcard
{
    //helper for QueryUserAccountInfoReq
    public class QueryUserAccountInfoReqHelper : TBeanSerializer<QueryUserAccountInfoReq>
    {
        /// <summary>
        /// Shared instance returned by getInstance; the helper has no instance fields.
        /// </summary>
        public static QueryUserAccountInfoReqHelper OBJ = new QueryUserAccountInfoReqHelper();

        public static QueryUserAccountInfoReqHelper getInstance()
        {
            return OBJ;
        }

        /// <summary>
        /// Populates the passed object in place; fields absent from the stream leave their
        /// properties untouched.
        /// </summary>
        public void Read(QueryUserAccountInfoReq structs, Protocol iprot)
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
                    if ("userId".Equals(_field.Trim()))
                    {
                        isSkip = false;
                        String _userId;

                        
                        _userId = iprot.ReadString();
                        
                        structs.SetUserId(_userId);
                    }
					if ("limitCardUseNumFlag".Equals(_field.Trim()))
                    {
                        isSkip = false;
                        bool? _limitCardUseNumFlag;

                        
                        // ReadBool always yields true or false, so the flag is never null after
                        // its field has been read.
                        _limitCardUseNumFlag = iprot.ReadBool();
                        
                        structs.SetLimitCardUseNumFlag(_limitCardUseNumFlag);
                    }
					if ("reqChannel".Equals(_field.Trim()))
                    {
                        isSkip = false;
                        String _reqChannel;

                        
                        _reqChannel = iprot.ReadString();
                        
                        structs.SetReqChannel(_reqChannel);
                    }
					
                    // Unrecognised names are skipped so the loop moves on to the next field.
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
        /// Writes userId, limitCardUseNumFlag and reqChannel in that order.
        /// </summary>
        public void Write(QueryUserAccountInfoReq structs, Protocol oprot)
        {
            Validate(structs);

            oprot.WriteStructBegin();
          
			// userId is required and is written as a string; a null value throws before any field
			// is written.
			if (structs.GetUserId() !=null)
            {
                oprot.WriteFieldBegin("userId");
                oprot.WriteString(structs.GetUserId());                
                oprot.WriteFieldEnd();
            }
            else
            {
                throw new ArgumentException("userId can not be null!");
            }
			// The flag is optional. A value of false is still written, and only null omits the
			// field.
			if (structs.GetLimitCardUseNumFlag().HasValue)
            {
                oprot.WriteFieldBegin("limitCardUseNumFlag");
                oprot.WriteBool(structs.GetLimitCardUseNumFlag().Value);                
                oprot.WriteFieldEnd();
            }
			// reqChannel is optional and is left out when null.
			if (structs.GetReqChannel() !=null)
            {
                oprot.WriteFieldBegin("reqChannel");
                oprot.WriteString(structs.GetReqChannel());                
                oprot.WriteFieldEnd();
            }
            // The field stop ends the field list before the struct end.
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

        public void Validate(QueryUserAccountInfoReq bean)
        {

        }
    }
}
