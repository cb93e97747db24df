/*
 * Holds the five values of a store performance request as plain private fields behind get and set
 * pairs, with no checks of its own. StorePerformanceReqHelper reads and writes it, and that helper
 * enforces the required fields by throwing on any null when writing.
 */
using System;  
using System.Collections.Generic;


namespace com.vip.fcs.vpos.service.guide  
{  
    public class StorePerformanceReq    
    {        
        private String companyCode_;
        /// <summary>
        /// Nullable so an unset id can be told apart from zero. The helper refuses to write the
        /// request while this is null.
        /// </summary>
        private System.Nullable<long> userId_;
        /// <summary>
        /// Elements are nullable ints, but StorePerformanceReqHelper casts each one to int when
        /// writing, so a null element throws InvalidOperationException there.
        /// </summary>
        private List<System.Nullable<int>> performanceTypes_;
        private String xstoreId_;
        private String dateDimension_;
        
        /**
        * 请求编号
        */
        public String GetCompanyCode()
        {
            return companyCode_;
        }
        
        /**
        * 请求编号
        */
        public void SetCompanyCode(String value)
        {
            companyCode_ = value;
        }
        /**
        * 用户ID, 必填
        */
        public System.Nullable<long> GetUserId()
        {
            return userId_;
        }
        
        /**
        * 用户ID, 必填
        */
        public void SetUserId(System.Nullable<long> value)
        {
            userId_ = value;
        }
        /**
        * 业绩类型  0:公共 1:单店任务 2:全部  必填
        */
        public List<System.Nullable<int>> GetPerformanceTypes()
        {
            return performanceTypes_;
        }
        
        /**
        * 业绩类型  0:公共 1:单店任务 2:全部  必填
        */
        public void SetPerformanceTypes(List<System.Nullable<int>> value)
        {
            performanceTypes_ = value;
        }
        /**
        * 用户门店 必填
        */
        public String GetXstoreId()
        {
            return xstoreId_;
        }
        
        /**
        * 用户门店 必填
        */
        public void SetXstoreId(String value)
        {
            xstoreId_ = value;
        }
        /**
        * 日期接收值: 日,周,月 必填
        */
        public String GetDateDimension()
        {
            return dateDimension_;
        }
        
        /**
        * 日期接收值: 日,周,月 必填
        */
        public void SetDateDimension(String value)
        {
            dateDimension_ = value;
        }
    }
}  
