// Generated types of the VIP open platform that the first commit lacks and that name its own types: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Util;

namespace com.vip.fcs.vpos.service.guide
{
    public class PersonalPerformanceResp
    {
        private String code_;
        public String GetCode() { return code_; }
        public void SetCode(String value) { code_ = value; }
        private String msg_;
        public String GetMsg() { return msg_; }
        public void SetMsg(String value) { msg_ = value; }
        private CommonPerformance performance_;
        public CommonPerformance GetPerformance() { return performance_; }
        public void SetPerformance(CommonPerformance value) { performance_ = value; }
        private CommonPerformance commonPerformance_;
        public CommonPerformance GetCommonPerformance() { return commonPerformance_; }
        public void SetCommonPerformance(CommonPerformance value) { commonPerformance_ = value; }
        private TaskPerformance taskPerformance_;
        public TaskPerformance GetTaskPerformance() { return taskPerformance_; }
        public void SetTaskPerformance(TaskPerformance value) { taskPerformance_ = value; }
    }
}
