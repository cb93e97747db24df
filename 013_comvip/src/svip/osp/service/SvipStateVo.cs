/*
 * Carries a status response made of an integer code, an optional message and an optional nested
 * SvipStateDto. When SvipStateVoHelper writes it, only code is required; msg and svipStateDto are
 * left out of the stream when null.
 */
using System;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;
using Osp.Sdk.Util;
namespace com.vip.svip.osp.service
{
    /**
	* **
	***状态返回
	**/
    public class SvipStateVo 
    {
        
        
        
        /**
		* 错误码
		**参数说明:
		*参数类型:Integer
		*获取方法:GetCode()
		*设置方法:SetCode()		**默认值:null
		*是否必须:true
		*字段类型:java.lang.Integer
		*/
        
        private int? code_;
        public int? GetCode()
        {
            return code_;
        }

        public void SetCode(int? value)
        {
            this.code_ = value;
        }

        
        
        /**
		* 提示信息
		**参数说明:
		*参数类型:String
		*获取方法:GetMsg()
		*设置方法:SetMsg()		**默认值:null
		*是否必须:false
		*字段类型:java.lang.String
		*/
        
        private string msg_;
        public string GetMsg()
        {
            return msg_;
        }

        public void SetMsg(string value)
        {
            this.msg_ = value;
        }

        
        
        /**
		* svip会员状态信息
		**参数说明:
		*参数类型:Object
		*获取方法:GetSvipStateDto()
		*设置方法:SetSvipStateDto()		**默认值:null
		*是否必须:false
		*字段类型:com.vip.svip.osp.service.SvipStateDto
		*/
        
        private SvipStateDto svipStateDto_;
        /// <summary>
        /// Returns the stored object itself rather than a copy, so changes made through it show in
        /// this response.
        /// </summary>
        public SvipStateDto GetSvipStateDto()
        {
            return svipStateDto_;
        }

        public void SetSvipStateDto(SvipStateDto value)
        {
            this.svipStateDto_ = value;
        }

        
    }
}
