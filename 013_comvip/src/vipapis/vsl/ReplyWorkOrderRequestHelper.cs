/*
 * Serializes a ReplyWorkOrderRequest to an Osp protocol stream and reads one back, matching fields
 * by name. Read accepts fields in any order, sets only those it sees, passes attachment and
 * addition elements to their element helpers, and skips unknown names. A request read this way can
 * therefore lack fields that Write demands. Write emits members in a fixed order and throws
 * ArgumentException for a null wo_no, scene_code, type, content, vendor_id or warehouse_code. The
 * two lists, the assistant members, is_our_duty and verification_results are written only when
 * set.
 */
using System;
using System.Collections.Generic;
using Osp.Sdk.Protocol;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
namespace vipapis.vsl{
    public class ReplyWorkOrderRequestHelper : Osp.Sdk.Base.TBeanSerializer<ReplyWorkOrderRequest>
    {

        /// <summary>
        /// Single shared serializer returned by getInstance. It holds no per-call state, so one
        /// instance serves all callers.
        /// </summary>
        public static ReplyWorkOrderRequestHelper OBJ = new ReplyWorkOrderRequestHelper();

        public static ReplyWorkOrderRequestHelper getInstance()
        {
            return OBJ;
        }

        /// <summary>
        /// Fills the given object in place. A field name repeated in the stream is read again, and
        /// the later value wins.
        /// </summary>
        public void Read(ReplyWorkOrderRequest structs, Osp.Sdk.Protocol.Protocol iprot)
        {
            string schemeField;
            schemeField = iprot.ReadStructBegin();
            // A null struct start leads to the OspException in the else branch, and nothing is set
            // on structs in that case.
            if (schemeField != null)
            {
                while (true)
                {
                    string field = iprot.ReadFieldBegin();
                    // A null field name ends the field loop.
                    if (field == null)
                    {
                        break;
                    }
                    // Only a name matching none of the checks below leaves this true, so that
                    // value gets skipped instead of being misread as the next field.
                    bool isOptional = true;

                    // Wire names are compared after Trim, so " wo_no " matches as well as "wo_no".
                    if ("wo_no".Equals(field.Trim()))
                    {
                        isOptional = false;
                    string wo_no = iprot.ReadString();
                        structs.SetWo_no((string)wo_no);
							
                    }

                    if ("scene_code".Equals(field.Trim()))
                    {
                        isOptional = false;
                    string scene_code = iprot.ReadString();
                        structs.SetScene_code((string)scene_code);
							
                    }

                    if ("type".Equals(field.Trim()))
                    {
                        isOptional = false;
                    // The value is read as a plain int and widened to int?, so a received 0
                    // becomes a set value of 0, not null.
                    int type = iprot.ReadI32();
                        structs.SetType((int?)type);
						
                    }

                    if ("content".Equals(field.Trim()))
                    {
                        isOptional = false;
                    string content = iprot.ReadString();
                        structs.SetContent((string)content);
							
                    }

                    if ("work_attachments".Equals(field.Trim()))
                    {
                        isOptional = false;
                        // A fresh list is created even if no element follows, so a received but
                        // empty list sets an empty list rather than null.
                        List<WorkOrderInputAttachment> work_attachments = new List<WorkOrderInputAttachment>();
						iprot.ReadListBegin();
                        // No element count is read. Elements are read until the element helper
                        // throws, and that exception ends the loop so that ReadListEnd can close
                        // the list. Elements read before that point are kept.
                        while (true)
                        {
                            try{
									WorkOrderInputAttachment _item8 = new WorkOrderInputAttachment();
                        			WorkOrderInputAttachmentHelper.getInstance().Read(_item8, iprot);

                                    work_attachments.Add(_item8);
                            }
                            catch (Exception e)
                            {
                                break;
                            }
                        }
                        iprot.ReadListEnd();

                        structs.SetWork_attachments(work_attachments);
                    }

                    if ("additions".Equals(field.Trim()))
                    {
                        isOptional = false;
                        // Same list pattern as work_attachments, with addition elements read by
                        // their own helper.
                        List<WorkOrderInputAddition> additions = new List<WorkOrderInputAddition>();
						iprot.ReadListBegin();
                        while (true)
                        {
                            try{
									WorkOrderInputAddition _item9 = new WorkOrderInputAddition();
                        			WorkOrderInputAdditionHelper.getInstance().Read(_item9, iprot);

                                    additions.Add(_item9);
                            }
                            catch (Exception e)
                            {
                                break;
                            }
                        }
                        iprot.ReadListEnd();

                        structs.SetAdditions(additions);
                    }

                    if ("assistant_id".Equals(field.Trim()))
                    {
                        isOptional = false;
                    string assistant_id = iprot.ReadString();
                        structs.SetAssistant_id((string)assistant_id);
							
                    }

                    if ("assistant_name".Equals(field.Trim()))
                    {
                        isOptional = false;
                    string assistant_name = iprot.ReadString();
                        structs.SetAssistant_name((string)assistant_name);
							
                    }

                    if ("vendor_id".Equals(field.Trim()))
                    {
                        isOptional = false;
                    // Read as a plain int like type, so a received 0 is stored as a set value and
                    // later passes Write's HasValue check.
                    int vendor_id = iprot.ReadI32();
                        structs.SetVendor_id((int?)vendor_id);
						
                    }

                    if ("warehouse_code".Equals(field.Trim()))
                    {
                        isOptional = false;
                    string warehouse_code = iprot.ReadString();
                        structs.SetWarehouse_code((string)warehouse_code);
							
                    }

                    if ("is_our_duty".Equals(field.Trim()))
                    {
                        isOptional = false;
                    int? is_our_duty = iprot.ReadI32();
                        structs.SetIs_our_duty((int?)is_our_duty);
							
                    }

                    if ("verification_results".Equals(field.Trim()))
                    {
                        isOptional = false;
                    string verification_results = iprot.ReadString();
                        structs.SetVerification_results((string)verification_results);
							
                    }

                    // Skipping the unknown value keeps the stream aligned, so the next
                    // ReadFieldBegin sees a field name.
                    if (isOptional)
                    {
                        ProtocolUtil.skip(iprot);
                    }
                    iprot.ReadFieldEnd();
                }
                iprot.ReadStructEnd();

                // Runs once the whole struct is consumed. Required fields are not enforced on this
                // path, since Read sets only what arrives.
                Validate(structs);
            }
            else
            {
                throw new OspException();
            }
        }

        /// <summary>
        /// Checks are interleaved with writing, in field order, so a null required member throws
        /// only when its turn comes, after earlier fields have already gone to oprot. For example,
        /// with wo_no set and scene_code null, wo_no is written and then "scene_code can not be
        /// null!" is thrown.
        /// </summary>
        public void Write(ReplyWorkOrderRequest structs, Protocol oprot)
        {
            Validate(structs);
            oprot.WriteStructBegin();
            if (structs.GetWo_no() !=null){
                oprot.WriteFieldBegin("wo_no");
                oprot.WriteString(structs.GetWo_no());
                oprot.WriteFieldEnd();
            }
            else
            {
                throw new System.ArgumentException("wo_no can not be null!");
            }

            if (structs.GetScene_code() !=null){
                oprot.WriteFieldBegin("scene_code");
                oprot.WriteString(structs.GetScene_code());
                oprot.WriteFieldEnd();
            }
            else
            {
                throw new System.ArgumentException("scene_code can not be null!");
            }

            // HasValue separates an unset type from 0, and 0 is written as a real value.
            if (structs.GetType().HasValue){
                oprot.WriteFieldBegin("type");
                oprot.WriteI32(((int)structs.GetType()));
                oprot.WriteFieldEnd();
            }
            else
            {
                throw new System.ArgumentException("type can not be null!");
            }

            if (structs.GetContent() !=null){
                oprot.WriteFieldBegin("content");
                oprot.WriteString(structs.GetContent());
                oprot.WriteFieldEnd();
            }
            else
            {
                throw new System.ArgumentException("content can not be null!");
            }

            // Optional: null omits the field, while an empty list writes the field with no
            // elements. No element count is written, which matches Read.
            if (structs.GetWork_attachments() !=null){
                oprot.WriteFieldBegin("work_attachments");
                oprot.WriteListBegin();
                foreach (WorkOrderInputAttachment _item8 in structs.GetWork_attachments())
                {
                    WorkOrderInputAttachmentHelper.getInstance().Write(_item8, oprot);
                }
                oprot.WriteListEnd();
                oprot.WriteFieldEnd();
            }

            if (structs.GetAdditions() !=null){
                oprot.WriteFieldBegin("additions");
                oprot.WriteListBegin();
                foreach (WorkOrderInputAddition _item9 in structs.GetAdditions())
                {
                    WorkOrderInputAdditionHelper.getInstance().Write(_item9, oprot);
                }
                oprot.WriteListEnd();
                oprot.WriteFieldEnd();
            }

            // assistant_id and assistant_name are optional and are written only when non-null.
            if (structs.GetAssistant_id() !=null){
                oprot.WriteFieldBegin("assistant_id");
                oprot.WriteString(structs.GetAssistant_id());
                oprot.WriteFieldEnd();
            }

            if (structs.GetAssistant_name() !=null){
                oprot.WriteFieldBegin("assistant_name");
                oprot.WriteString(structs.GetAssistant_name());
                oprot.WriteFieldEnd();
            }

            // vendor_id is required. A null value throws here, after every field from wo_no
            // through assistant_name has already been written.
            if (structs.GetVendor_id().HasValue){
                oprot.WriteFieldBegin("vendor_id");
                oprot.WriteI32(((int)structs.GetVendor_id()));
                oprot.WriteFieldEnd();
            }
            else
            {
                throw new System.ArgumentException("vendor_id can not be null!");
            }

            if (structs.GetWarehouse_code() !=null){
                oprot.WriteFieldBegin("warehouse_code");
                oprot.WriteString(structs.GetWarehouse_code());
                oprot.WriteFieldEnd();
            }
            else
            {
                throw new System.ArgumentException("warehouse_code can not be null!");
            }

            // Optional on write: null leaves the field out, and 0 is sent as a value.
            if (structs.GetIs_our_duty().HasValue){
                oprot.WriteFieldBegin("is_our_duty");
                oprot.WriteI32(((int)structs.GetIs_our_duty()));
                oprot.WriteFieldEnd();
            }

            if (structs.GetVerification_results() !=null){
                oprot.WriteFieldBegin("verification_results");
                oprot.WriteString(structs.GetVerification_results());
                oprot.WriteFieldEnd();
            }
            // Closes the field list and then the struct. This point is reached only if every
            // required member was present.
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

        /// <summary>
        /// Hook run after Read and before Write. Its body adds no checks, so Write's null tests are
        /// the only required-field rules.
        /// </summary>
        public void Validate(ReplyWorkOrderRequest bean)
        {

        }

    }
}
