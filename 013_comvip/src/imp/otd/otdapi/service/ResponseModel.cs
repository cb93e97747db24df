/*
 * Holds the reply of the contentRelate and taskCreate calls: a nullable int code and a message
 * string.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;


namespace com.vip.imp.otd.otdapi.service{
    public class ResponseModel
    {
			private Nullable<int> code_;
			private String msg_;
			public Nullable<int> GetCode(){
				return code_;
			}
			public void SetCode(Nullable<int> value){
				this.code_=value;
			}
			public String GetMsg(){
				return msg_;
			}
			public void SetMsg(String value){
				this.msg_=value;
			}
    }
}
