/*
 * Holds a take-prize payload: actId, actName and actCode, a days count, beforeSvipStatus, svipType
 * and two times. Every field is nullable and starts null. SvipTakePrizeModelHelper.Write requires
 * days, beforeSvipStatus and svipType and leaves the others out when they are null. The two times
 * are held as DateTime? here even though they cross the wire as 64-bit integers; the helper
 * converts them with TimeUtil.
 */
using System;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;
using Osp.Sdk.Util;
namespace com.vip.svip.osp.service
{
    /**
	***
	***领取会员dto
	**/
    public class SvipTakePrizeModel 
    {
        
        
        
        /**
		* 
		**参数说明:
		*参数类型:Long
		*获取方法:GetActId()
		*设置方法:SetActId()		**默认值:null
		*是否必须:false
		*字段类型:long
		*/
        
        private long? actId_;
        public long? GetActId()
        {
            return actId_;
        }

        public void SetActId(long? value)
        {
            this.actId_ = value;
        }

        
        
        /**
		* 
		**参数说明:
		*参数类型:String
		*获取方法:GetActName()
		*设置方法:SetActName()		**默认值:null
		*是否必须:false
		*字段类型:java.lang.String
		*/
        
        private string actName_;
        public string GetActName()
        {
            return actName_;
        }

        public void SetActName(string value)
        {
            this.actName_ = value;
        }

        
        
        /**
		* 
		**参数说明:
		*参数类型:String
		*获取方法:GetActCode()
		*设置方法:SetActCode()		**默认值:null
		*是否必须:false
		*字段类型:java.lang.String
		*/
        
        private string actCode_;
        public string GetActCode()
        {
            return actCode_;
        }

        public void SetActCode(string value)
        {
            this.actCode_ = value;
        }

        
        
        /**
		* 
		**参数说明:
		*参数类型:Integer
		*获取方法:GetDays()
		*设置方法:SetDays()		**默认值:null
		*是否必须:true
		*字段类型:java.lang.Integer
		*/
        
        private int? days_;
        public int? GetDays()
        {
            return days_;
        }

        public void SetDays(int? value)
        {
            this.days_ = value;
        }

        
        
        /**
		* 领取前会员状态
		0:非会员 1:会员
		**参数说明:
		*参数类型:Integer
		*获取方法:GetBeforeSvipStatus()
		*设置方法:SetBeforeSvipStatus()		**默认值:null
		*是否必须:true
		*字段类型:java.lang.Integer
		*/
        
        private int? beforeSvipStatus_;
        /// <summary>
        /// Nothing in this class or its helper restricts the value, so any int is stored and
        /// written as given.
        /// </summary>
        public int? GetBeforeSvipStatus()
        {
            return beforeSvipStatus_;
        }

        public void SetBeforeSvipStatus(int? value)
        {
            this.beforeSvipStatus_ = value;
        }

        
        
        /**
		* 
		**参数说明:
		*参数类型:Integer
		*获取方法:GetSvipType()
		*设置方法:SetSvipType()		**默认值:null
		*是否必须:true
		*字段类型:java.lang.Integer
		*/
        
        private int? svipType_;
        public int? GetSvipType()
        {
            return svipType_;
        }

        public void SetSvipType(int? value)
        {
            this.svipType_ = value;
        }

        
        
        /**
		* 
		**参数说明:
		*参数类型:Long
		*获取方法:GetBeforeTime()
		*设置方法:SetBeforeTime()		**默认值:null
		*是否必须:false
		*字段类型:long
		*/
        
        private System.DateTime? beforeTime_;
        /// <summary>
        /// The Long type in the comment above describes the wire form; in memory the value is a
        /// DateTime?. A null value means beforeTime is omitted when the model is written.
        /// </summary>
        public System.DateTime? GetBeforeTime()
        {
            return beforeTime_;
        }

        public void SetBeforeTime(System.DateTime? value)
        {
            this.beforeTime_ = value;
        }

        
        
        /**
		* 
		**参数说明:
		*参数类型:Long
		*获取方法:GetExpireTime()
		*设置方法:SetExpireTime()		**默认值:null
		*是否必须:false
		*字段类型:long
		*/
        
        private System.DateTime? expireTime_;
        /// <summary>
        /// Shares its name with SvipStateDto's expireTime, but that one stays a raw long, while
        /// this one is converted to DateTime? on read.
        /// </summary>
        public System.DateTime? GetExpireTime()
        {
            return expireTime_;
        }

        public void SetExpireTime(System.DateTime? value)
        {
            this.expireTime_ = value;
        }

        
    }
}
