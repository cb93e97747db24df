/*
 * Plain data holder for a work-order reply request. Each member is a private field with a Get/Set
 * pair that stores and returns the value exactly as given, with no checks and no copying. Numeric
 * members are nullable ints, so an unset value stays distinct from zero;
 * ReplyWorkOrderRequestHelper relies on that distinction when it reads and writes the object.
 * Which members are required is decided only by that helper's Write. It rejects a null wo_no,
 * scene_code, type, content, vendor_id or warehouse_code.
 */
using System.Collections.Generic;
using Osp.Sdk.Protocol;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
namespace vipapis.vsl{
    /// <summary>
    /// 回复售后工单
    /// </summary>
    public class ReplyWorkOrderRequest
    {

        /// <summary>
        /// 工单号
        /// </summary>
        private string wo_no_;

        /// <summary>
        /// 场景
        /// </summary>
        private string scene_code_;

        /// <summary>
        /// 回复类型
        /// </summary>
        private int? type_;

        /// <summary>
        /// 回复内容
        /// </summary>
        private string content_;

        /// <summary>
        /// 回复的附件
        /// </summary>
        private List<vipapis.vsl.WorkOrderInputAttachment> work_attachments_;

        /// <summary>
        /// 回复的补充项
        /// </summary>
        private List<vipapis.vsl.WorkOrderInputAddition> additions_;

        /// <summary>
        /// 卖家核对单ID
        /// </summary>
        private string assistant_id_;

        /// <summary>
        /// 卖家核对单名称
        /// </summary>
        private string assistant_name_;

        /// <summary>
        /// 供应商ID
        /// </summary>
        private int? vendor_id_;

        /// <summary>
        /// 预约仓 WH-2,BSH-4,CSHB-5,CSH-6,WHBS-7,CDA2-8,CDA3-9,CDA6-10
        /// </summary>
        private string warehouse_code_;

        /// <summary>
        /// 是否需要商家承担(回复场景为20时，该字段需带值)
        /// </summary>
        private int? is_our_duty_;

        /// <summary>
        /// 商家核实结果
        /// </summary>
        private string verification_results_;

        public string GetWo_no()
        {
            return this.wo_no_;
             
        }

        /// <summary>
        /// No format or null check happens here. A null wo_no is rejected only later, when the
        /// helper writes the request.
        /// </summary>
        public void SetWo_no(string value)
        {
            this.wo_no_ = value;
        }

        public string GetScene_code()
        {
            return this.scene_code_;
             
        }

        public void SetScene_code(string value)
        {
            this.scene_code_ = value;
        }

        /// <summary>
        /// Shares its name with object.GetType but only returns the reply type code. Because it
        /// hides the inherited method, a call through a ReplyWorkOrderRequest reference gets this
        /// int?, while a call through object still gets the runtime Type.
        /// </summary>
        public int? GetType()
        {
            return this.type_;
             
        }

        /// <summary>
        /// Null leaves the type unset, which makes the helper's Write throw. Zero is a set value
        /// and is written.
        /// </summary>
        public void SetType(int? value)
        {
            this.type_ = value;
        }

        public string GetContent()
        {
            return this.content_;
             
        }

        public void SetContent(string value)
        {
            this.content_ = value;
        }

        public List<vipapis.vsl.WorkOrderInputAttachment> GetWork_attachments()
        {
            return this.work_attachments_;
             
        }

        /// <summary>
        /// Stores the caller's list itself, not a copy, so later changes to that list are seen here
        /// and by Write. Null leaves the field out when the request is written.
        /// </summary>
        public void SetWork_attachments(List<vipapis.vsl.WorkOrderInputAttachment> value)
        {
            this.work_attachments_ = value;
        }

        public List<vipapis.vsl.WorkOrderInputAddition> GetAdditions()
        {
            return this.additions_;
             
        }

        /// <summary>
        /// Like the attachment setter, this keeps the caller's list reference; an empty list is
        /// still written as a present field.
        /// </summary>
        public void SetAdditions(List<vipapis.vsl.WorkOrderInputAddition> value)
        {
            this.additions_ = value;
        }

        public string GetAssistant_id()
        {
            return this.assistant_id_;
             
        }

        public void SetAssistant_id(string value)
        {
            this.assistant_id_ = value;
        }

        public string GetAssistant_name()
        {
            return this.assistant_name_;
             
        }

        public void SetAssistant_name(string value)
        {
            this.assistant_name_ = value;
        }

        public int? GetVendor_id()
        {
            return this.vendor_id_;
             
        }

        /// <summary>
        /// Null here makes the helper's Write throw, while 0 counts as set and is written.
        /// </summary>
        public void SetVendor_id(int? value)
        {
            this.vendor_id_ = value;
        }

        public string GetWarehouse_code()
        {
            return this.warehouse_code_;
             
        }

        public void SetWarehouse_code(string value)
        {
            this.warehouse_code_ = value;
        }

        public int? GetIs_our_duty()
        {
            return this.is_our_duty_;
             
        }

        /// <summary>
        /// Optional when written: null leaves the field out, while any value, including 0, is sent.
        /// </summary>
        public void SetIs_our_duty(int? value)
        {
            this.is_our_duty_ = value;
        }

        public string GetVerification_results()
        {
            return this.verification_results_;
             
        }

        public void SetVerification_results(string value)
        {
            this.verification_results_ = value;
        }

    }

}
