/*
 * Carries the answer to a store performance query: a code, a message and four performance blocks,
 * all typed as CommonPerformance. Each value sits in a private field behind a get and set pair
 * with no checks. StorePerformanceRespHelper converts the object to and from the protocol and
 * treats every member as optional.
 */
using System;  


namespace com.vip.fcs.vpos.service.guide  
{  
    public class StorePerformanceResp    
    {        
        private String code_;
        private String msg_;
        /// <summary>
        /// Setters store the reference they are given, so the response and the caller share the
        /// same CommonPerformance object.
        /// </summary>
        private CommonPerformance performance_;
        private CommonPerformance commonPerformance_;
        /// <summary>
        /// Typed as CommonPerformance here, whereas PersonalPerformanceRespHelper reads its
        /// taskPerformance with TaskPerformanceHelper. The task blocks of the two responses
        /// therefore do not share a shape.
        /// </summary>
        private CommonPerformance taskPerformance_;
        private CommonPerformance scanBuyPerformance_;
        
        /**
        * 请求编号
        */
        public String GetCode()
        {
            return code_;
        }
        
        /**
        * 请求编号
        */
        public void SetCode(String value)
        {
            code_ = value;
        }
        /**
        * 消息
        */
        public String GetMsg()
        {
            return msg_;
        }
        
        /**
        * 消息
        */
        public void SetMsg(String value)
        {
            msg_ = value;
        }
        /**
        * 业绩统计
        */
        public CommonPerformance GetPerformance()
        {
            return performance_;
        }
        
        /**
        * 业绩统计
        */
        public void SetPerformance(CommonPerformance value)
        {
            performance_ = value;
        }
        /**
        * 公共业绩
        */
        public CommonPerformance GetCommonPerformance()
        {
            return commonPerformance_;
        }
        
        /**
        * 公共业绩
        */
        public void SetCommonPerformance(CommonPerformance value)
        {
            commonPerformance_ = value;
        }
        /**
        * 任务业绩
        */
        public CommonPerformance GetTaskPerformance()
        {
            return taskPerformance_;
        }
        
        /**
        * 任务业绩
        */
        public void SetTaskPerformance(CommonPerformance value)
        {
            taskPerformance_ = value;
        }
        /**
        * 扫码购业绩
        */
        public CommonPerformance GetScanBuyPerformance()
        {
            return scanBuyPerformance_;
        }
        
        /**
        * 扫码购业绩
        */
        public void SetScanBuyPerformance(CommonPerformance value)
        {
            scanBuyPerformance_ = value;
        }
    }
}  
