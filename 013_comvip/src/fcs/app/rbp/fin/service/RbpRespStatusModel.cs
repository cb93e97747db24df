/*
 * Holds a response status as two strings, code and message. RbpRespStatusModelHelper reads and
 * writes them and requires neither.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Container;



namespace com.vip.fcs.app.rbp.fin.service{
	public class RbpRespStatusModel 
	{
		private String code_;
		public String GetCode() 
		{
			return code_;
		}
		public void SetCode(String value) 
		{
			code_ = value;
		}
		private String message_;
		public String GetMessage() 
		{
			return message_;
		}
		public void SetMessage(String value) 
		{
			message_ = value;
		}

	}
}
