/*
 * Converts a GetActivateCodeRespModel to and from a protocol stream in which fields are identified
 * by name. Read matches each field name to a setter, and builds the cards list by reading CardInfo
 * elements through CardInfoHelper. Write requires status, writes errorCode, errorMsg and cards
 * only when present, and ends with a field stop. The shared OBJ instance holds no state between
 * calls.
 */
using System;
using System.Collections.Generic;
using Osp.Sdk;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;
using Osp.Sdk.Transport;

namespace com.vip.vipcard
{
    //helper for GetActivateCodeRespModel
    public class GetActivateCodeRespModelHelper : TBeanSerializer<GetActivateCodeRespModel>
    {
        /// <summary>
        /// Single shared instance returned by getInstance; no state is kept between calls.
        /// </summary>
        public static GetActivateCodeRespModelHelper OBJ = new GetActivateCodeRespModelHelper();

        public static GetActivateCodeRespModelHelper getInstance()
        {
            return OBJ;
        }

        /// <summary>
        /// Populates the passed object in place; properties whose fields are missing from the
        /// stream keep their prior values.
        /// </summary>
        public void Read(GetActivateCodeRespModel structs, Protocol iprot)
        {


            String tStruct1 = iprot.ReadStructBegin();

            // A null struct header aborts with OspException before any field is touched.
            if (tStruct1 != null) {
                while (true) {
                    String _field = iprot.ReadFieldBegin();
                    // A null field name ends the field loop.
                    if (_field == null) {
                        break;
                    }

                    Boolean isSkip = true;
                    if ("status".Equals(_field.Trim()))
                    {
                        isSkip = false;
                        int? _status;

                        
                        // ReadI32 returns a plain int, so status always holds a value after a
                        // read, even though the property is nullable.
                        _status = iprot.ReadI32();
                        
                        structs.SetStatus(_status);
                    }
					if ("errorCode".Equals(_field.Trim()))
                    {
                        isSkip = false;
                        String _errorCode;

                        
                        _errorCode = iprot.ReadString();
                        
                        structs.SetErrorCode(_errorCode);
                    }
					if ("errorMsg".Equals(_field.Trim()))
                    {
                        isSkip = false;
                        String _errorMsg;

                        
                        _errorMsg = iprot.ReadString();
                        
                        structs.SetErrorMsg(_errorMsg);
                    }
					if ("cards".Equals(_field.Trim()))
                    {
                        isSkip = false;
                        List<CardInfo> _cards;

                        // A fresh list is built for every cards field, so a repeated cards field
                        // replaces the earlier list rather than appending to it.
                        List<CardInfo> _elem4 = new List<CardInfo>();
                        iprot.ReadListBegin();
                        // The element count is not taken from ReadListBegin. Elements are read
                        // until one read throws, and that exception is caught and ends the list.
                        // For example, with three cards on the stream, the failed fourth read ends
                        // the loop with three items.
                        while(true) {
                            try {
                                CardInfo _elem;

                                _elem = new CardInfo();
                                CardInfoHelper.getInstance().Read(_elem, iprot);
                                _elem4.Add(_elem);
                            }catch(Exception){
                                break;
                            }
                        }
                        iprot.ReadListEnd();
                        // Cards keep the order in which they appear on the stream.
                        _cards = _elem4;
                        
                        structs.SetCards(_cards);
                    }
					
                    // Fields with unknown names are skipped so the remaining fields can still be
                    // read.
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
        /// Writes status first, then the optional fields in a fixed order, and finishes with a
        /// field stop and a struct end.
        /// </summary>
        public void Write(GetActivateCodeRespModel structs, Protocol oprot)
        {
            Validate(structs);

            oprot.WriteStructBegin();
          
			// status is required; a null value throws ArgumentException before anything past the
			// struct begin is written.
			if (structs.GetStatus().HasValue)
            {
                oprot.WriteFieldBegin("status");
                oprot.WriteI32(structs.GetStatus().Value);                
                oprot.WriteFieldEnd();
            }
            else
            {
                throw new ArgumentException("status can not be null!");
            }
			// errorCode and errorMsg are optional and are omitted when null.
			if (structs.GetErrorCode() !=null)
            {
                oprot.WriteFieldBegin("errorCode");
                oprot.WriteString(structs.GetErrorCode());                
                oprot.WriteFieldEnd();
            }
			if (structs.GetErrorMsg() !=null)
            {
                oprot.WriteFieldBegin("errorMsg");
                oprot.WriteString(structs.GetErrorMsg());                
                oprot.WriteFieldEnd();
            }
			// A null cards list omits the field, while an empty list is still written as an empty
			// list.
			if (structs.GetCards() !=null)
            {
                oprot.WriteFieldBegin("cards");
                oprot.WriteListBegin();
                // Each card is written by CardInfoHelper in list order, which is the order Read
                // later restores.
                foreach(CardInfo _iter5 in structs.GetCards())                {
                    CardInfoHelper.getInstance().Write(_iter5, oprot);
                    
                }
                oprot.WriteListEnd();
                oprot.WriteFieldEnd();
            }
            // The field stop closes the field list ahead of the struct end.
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

        public void Validate(GetActivateCodeRespModel bean)
        {

        }
    }
}
