/*
 * Holds the result of a take-prize call: a required integer code, an optional message and an
 * optional SvipTakePrizeModel payload. All fields start null. SvipTakePrizeBaseResultHelper.Write
 * enforces code and leaves out the other two when they are null.
 */
using System;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;
using Osp.Sdk.Util;
namespace com.vip.svip.osp.service
{
    /**
	* **
	***领取会员基类返回
	**/
    public class SvipTakePrizeBaseResult 
    {
        
        
        
        /**
		* 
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
		* 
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
		* 
		**参数说明:
		*参数类型:Object
		*获取方法:GetData()
		*设置方法:SetData()		**默认值:null
		*是否必须:false
		*字段类型:com.vip.svip.osp.service.SvipTakePrizeModel
		*/
        
        private SvipTakePrizeModel data_;
        /// <summary>
        /// Returns the stored payload object itself. When it is null, the helper writes no data
        /// field.
        /// </summary>
        public SvipTakePrizeModel GetData()
        {
            return data_;
        }

        public void SetData(SvipTakePrizeModel value)
        {
            this.data_ = value;
        }

        
    }
}
