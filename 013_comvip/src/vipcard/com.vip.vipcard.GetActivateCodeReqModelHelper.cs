/*
 * Converts a GetActivateCodeReqModel to and from a protocol stream in which fields are identified
 * by name. Read opens a struct, pulls field names one at a time until the stream returns a null
 * name, and routes each known name to the matching setter. The nested signModel is handed to
 * SignModelHelper, and any name not listed here is skipped. Write emits the non-null fields in a
 * fixed order, requires appKey, merchantCode and cardCodes, and closes with a field stop and a
 * struct end. The class keeps no per-call state, so the single OBJ instance can serve every
 * caller.
 */
using System;
using Osp.Sdk;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;
using Osp.Sdk.Transport;

namespace com.vip.vipcard
{
    //helper for GetActivateCodeReqModel
    public class GetActivateCodeReqModelHelper : TBeanSerializer<GetActivateCodeReqModel>
    {
        /// <summary>
        /// Shared instance handed out by getInstance; the helper has no instance fields, so one
        /// object can be reused for every read and write.
        /// </summary>
        public static GetActivateCodeReqModelHelper OBJ = new GetActivateCodeReqModelHelper();

        public static GetActivateCodeReqModelHelper getInstance()
        {
            return OBJ;
        }

        /// <summary>
        /// Fills the caller's object in place rather than returning a new one. A field absent from
        /// the stream leaves that property as it was, and a name that appears twice keeps the later
        /// value.
        /// </summary>
        public void Read(GetActivateCodeReqModel structs, Protocol iprot)
        {


            String tStruct1 = iprot.ReadStructBegin();

            // A null struct header means no struct could be opened, so the method throws
            // OspException instead of reading any fields.
            if (tStruct1 != null) {
                while (true) {
                    String _field = iprot.ReadFieldBegin();
                    // A null field name marks the end of the struct and is the only way out of
                    // this loop.
                    if (_field == null) {
                        break;
                    }

                    // This stays true unless one of the name checks below matches. Names are
                    // compared after Trim, so a field sent as " appKey " still lands in SetAppKey.
                    Boolean isSkip = true;
                    if ("signModel".Equals(_field.Trim()))
                    {
                        isSkip = false;
                        SignModel _signModel;

                        // The nested model is read by its own helper from the same stream, so that
                        // helper consumes its whole sub-struct before control returns here.
                        _signModel = new SignModel();
                        SignModelHelper.getInstance().Read(_signModel, iprot);
                        
                        structs.SetSignModel(_signModel);
                    }
					if ("apiSource".Equals(_field.Trim()))
                    {
                        isSkip = false;
                        String _apiSource;

                        
                        _apiSource = iprot.ReadString();
                        
                        structs.SetApiSource(_apiSource);
                    }
					if ("appKey".Equals(_field.Trim()))
                    {
                        isSkip = false;
                        String _appKey;

                        
                        _appKey = iprot.ReadString();
                        
                        structs.SetAppKey(_appKey);
                    }
					if ("merchantCode".Equals(_field.Trim()))
                    {
                        isSkip = false;
                        String _merchantCode;

                        
                        _merchantCode = iprot.ReadString();
                        
                        structs.SetMerchantCode(_merchantCode);
                    }
					if ("cardCodes".Equals(_field.Trim()))
                    {
                        isSkip = false;
                        String _cardCodes;

                        
                        _cardCodes = iprot.ReadString();
                        
                        structs.SetCardCodes(_cardCodes);
                    }
					if ("version".Equals(_field.Trim()))
                    {
                        isSkip = false;
                        String _version;

                        
                        _version = iprot.ReadString();
                        
                        structs.SetVersion(_version);
                    }
					if ("clientJsonMsg".Equals(_field.Trim()))
                    {
                        isSkip = false;
                        String _clientJsonMsg;

                        
                        _clientJsonMsg = iprot.ReadString();
                        
                        structs.SetClientJsonMsg(_clientJsonMsg);
                    }
					
                    // Unmatched names are passed over with ProtocolUtil.skip, so fields this model
                    // does not define do not stop the rest from being read.
                    if (isSkip)
                    {
                        ProtocolUtil.skip(iprot);
                    }
                    // Every field is closed, whether it was matched or skipped, before the next
                    // name is read.
                    iprot.ReadFieldEnd();
                }
                iprot.ReadStructEnd();
                Validate(structs);
            } else {
                throw new OspException();
            }

        }

        /// <summary>
        /// Fields are written in this fixed order regardless of the order they were read in. The
        /// optional fields signModel, apiSource, version and clientJsonMsg are left out entirely
        /// when null.
        /// </summary>
        public void Write(GetActivateCodeReqModel structs, Protocol oprot)
        {
            Validate(structs);

            oprot.WriteStructBegin();
          
			if (structs.GetSignModel() !=null)
            {
                oprot.WriteFieldBegin("signModel");
                SignModelHelper.getInstance().Write(structs.GetSignModel(), oprot);
                
                oprot.WriteFieldEnd();
            }
			if (structs.GetApiSource() !=null)
            {
                oprot.WriteFieldBegin("apiSource");
                oprot.WriteString(structs.GetApiSource());                
                oprot.WriteFieldEnd();
            }
			// appKey is required, and a null value throws ArgumentException. By then signModel and
			// apiSource may already have gone to oprot, leaving a partial struct on the stream.
			if (structs.GetAppKey() !=null)
            {
                oprot.WriteFieldBegin("appKey");
                oprot.WriteString(structs.GetAppKey());                
                oprot.WriteFieldEnd();
            }
            else
            {
                throw new ArgumentException("appKey can not be null!");
            }
			// The same rule applies to merchantCode; only null is rejected, so an empty string is
			// written as is.
			if (structs.GetMerchantCode() !=null)
            {
                oprot.WriteFieldBegin("merchantCode");
                oprot.WriteString(structs.GetMerchantCode());                
                oprot.WriteFieldEnd();
            }
            else
            {
                throw new ArgumentException("merchantCode can not be null!");
            }
			// cardCodes is required and is carried as a single string, not as a list.
			if (structs.GetCardCodes() !=null)
            {
                oprot.WriteFieldBegin("cardCodes");
                oprot.WriteString(structs.GetCardCodes());                
                oprot.WriteFieldEnd();
            }
            else
            {
                throw new ArgumentException("cardCodes can not be null!");
            }
			if (structs.GetVersion() !=null)
            {
                oprot.WriteFieldBegin("version");
                oprot.WriteString(structs.GetVersion());                
                oprot.WriteFieldEnd();
            }
			if (structs.GetClientJsonMsg() !=null)
            {
                oprot.WriteFieldBegin("clientJsonMsg");
                oprot.WriteString(structs.GetClientJsonMsg());                
                oprot.WriteFieldEnd();
            }
            // The field stop marks the end of the field list for the reader and comes before the
            // struct end.
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

        public void Validate(GetActivateCodeReqModel bean)
        {

        }
    }
}
