// Stand-in for generated types of the VIP open platform that the first commit lacks: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;

namespace vipapis.log
{
    public class UploadResult
    {
        private string data_;
        public string GetData() { return data_; }
        public void SetData(string value) { data_ = value; }
        private string data_type_;
        public string GetData_type() { return data_type_; }
        public void SetData_type(string value) { data_type_ = value; }
        private long? timestamp_;
        public long? GetTimestamp() { return timestamp_; }
        public void SetTimestamp(long? value) { timestamp_ = value; }
        private int? state_;
        public int? GetState() { return state_; }
        public void SetState(int? value) { state_ = value; }
        private string msg_;
        public string GetMsg() { return msg_; }
        public void SetMsg(string value) { msg_ = value; }
    }
}
