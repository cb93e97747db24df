/*
 * Holds a member's state as three nullable values: userStatus, expireTime and remainingDays. All
 * start null. SvipStateDtoHelper.Write refuses to serialize the object unless all three are set.
 */
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;
using Osp.Sdk.Util;
namespace com.vip.svip.osp.service
{
    /**
	***
	**返回体
	***/
    public class SvipStateDto 
    {
        
        
        
        /**
		* 用户在svip该状态
		**参数说明:
		*参数类型:Integer
		*获取方法:GetUserStatus()
		*设置方法:SetUserStatus()		**默认值:null
		*是否必须:true
		*字段类型:java.lang.Integer
		*/
        
        private int? userStatus_;
        public int? GetUserStatus()
        {
            return userStatus_;
        }

        public void SetUserStatus(int? value)
        {
            this.userStatus_ = value;
        }

        
        
        /**
		* 会员过期时间
		**参数说明:
		*参数类型:Long
		*获取方法:GetExpireTime()
		*设置方法:SetExpireTime()		**默认值:null
		*是否必须:true
		*字段类型:long
		*/
        
        private long? expireTime_;
        /// <summary>
        /// Kept as a raw long, unlike the DateTime? time fields in the other models, so its helper
        /// passes it through without any TimeUtil conversion.
        /// </summary>
        public long? GetExpireTime()
        {
            return expireTime_;
        }

        public void SetExpireTime(long? value)
        {
            this.expireTime_ = value;
        }

        
        
        /**
		* svip会员剩余天数
		**参数说明:
		*参数类型:Integer
		*获取方法:GetRemainingDays()
		*设置方法:SetRemainingDays()		**默认值:null
		*是否必须:true
		*字段类型:int
		*/
        
        private int? remainingDays_;
        public int? GetRemainingDays()
        {
            return remainingDays_;
        }

        public void SetRemainingDays(int? value)
        {
            this.remainingDays_ = value;
        }

        
    }
}
