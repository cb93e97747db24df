/*
 * Serializes and deserializes the response model over an Osp protocol stream through one shared
 * helper instance. Read loops over the struct's fields until ReadFieldBegin returns null, decodes
 * a field named restulMesg through the BaseRetMsg helper and skips every other field. Write
 * requires that message and emits it as the struct's only field. Validate runs after reading and
 * before writing, but its body is empty.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
using Osp.Sdk.Util;
using com.vip.fcs.vei.service;

namespace com.vip.fcs.vei.service
{
    //MpInvoiceIssueResultResponseModel
    public class MpInvoiceIssueResultResponseModelHelper : TBeanSerializer<MpInvoiceIssueResultResponseModel>
    {

        public static MpInvoiceIssueResultResponseModelHelper OBJ = new MpInvoiceIssueResultResponseModelHelper();

        public static MpInvoiceIssueResultResponseModelHelper getInstance()
        {
            return OBJ;
        }
        public void Read(MpInvoiceIssueResultResponseModel structs, Osp.Sdk.Protocol.Protocol iprot)
        {
            string fieldName = iprot.ReadStructBegin();
            // A null struct name counts as malformed input and ends in an OspException.
            if (fieldName != null)
            {
                while (true)
                {
                    string field = iprot.ReadFieldBegin();
                    if (field == null)
                    {
                        break;
                    }
                    // Starts true so any unrecognised field falls through to skip, keeping the
                    // stream aligned for the next field; the name is trimmed before comparing.
                    bool isSetValue = true;
                    if("restulMesg".Equals(field.Trim())){
                        isSetValue = false;
                        BaseRetMsg _restulMesg;
                        _restulMesg=new  BaseRetMsg();
                        BaseRetMsgHelper.getInstance().Read(_restulMesg,iprot);
                        structs.SetRestulMesg(_restulMesg);
                    }
                    if(isSetValue){
                        Osp.Sdk.Protocol.ProtocolUtil.skip(iprot);
                    }
                    iprot.ReadFieldEnd();
                }
                iprot.ReadStructEnd();

                this.Validate(structs);
            }
            else
            {
                throw new Osp.Sdk.Exception.OspException();
            }
        }



        public void Write(MpInvoiceIssueResultResponseModel structs, Osp.Sdk.Protocol.Protocol oprot)
        {
            this.Validate(structs);

            oprot.WriteStructBegin();
            // A null message throws ArgumentException after WriteStructBegin has already been
            // called on oprot.
            if(structs.GetRestulMesg() !=null){
                oprot.WriteFieldBegin("restulMesg");
                BaseRetMsgHelper.getInstance().Write(structs.GetRestulMesg(),oprot);
                oprot.WriteFieldEnd();
            }else{
                   throw new System.ArgumentException("restulMesg can not be null!");
            }
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

        public void Validate(MpInvoiceIssueResultResponseModel bean)
        {
        }

    }
}
