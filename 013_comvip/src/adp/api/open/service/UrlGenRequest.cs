/*
 * Defines a URL generation request bean with a target type, a list of target values, two switches
 * and the same openId, realCall, platform and adCode values as UrlGenByGoodsIdRequest. A singleton
 * serializer writes each set value as a named field and reads named fields back in any order.
 * Nullable types and a null list mean "not set", and Write leaves such fields out.
 */
using System;
using System.Runtime.Remoting;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;
namespace com.vip.adp.api.open.service
{
	public class UrlGenRequest 
	{
		private string targetType_;
		/// <summary>
		/// Null and empty are distinct states. A null list is not written at all, while an empty
		/// list is written and reads back as an empty list.
		/// </summary>
		private List<string> targetValueList_;
		private bool? evokeQuickApp_;
		private bool? genShortUrl_;
		private string openId_;
		private bool? realCall_;
		private int? platform_;
		private string adCode_;
		/// <summary>
		/// 获取 targetType 的值
		/// </summary>
		public string GetTargetType()
		{
			return this.targetType_;
		}
		/// <summary>
		/// 设置 targetType的值
		/// </summary>
		public void SetTargetType(string value)
		{
			this.targetType_=value;
		}
		/// <summary>
		/// 获取 targetValueList 的值
		/// </summary>
		public List<string> GetTargetValueList()
		{
			return this.targetValueList_;
		}
		/// <summary>
		/// 设置 targetValueList的值
		/// </summary>
		public void SetTargetValueList(List<string> value)
		{
			this.targetValueList_=value;
		}
		/// <summary>
		/// 获取 evokeQuickApp 的值
		/// </summary>
		public bool? GetEvokeQuickApp()
		{
			return this.evokeQuickApp_;
		}
		/// <summary>
		/// 设置 evokeQuickApp的值
		/// </summary>
		public void SetEvokeQuickApp(bool? value)
		{
			this.evokeQuickApp_=value;
		}
		/// <summary>
		/// 获取 genShortUrl 的值
		/// </summary>
		public bool? GetGenShortUrl()
		{
			return this.genShortUrl_;
		}
		/// <summary>
		/// 设置 genShortUrl的值
		/// </summary>
		public void SetGenShortUrl(bool? value)
		{
			this.genShortUrl_=value;
		}
		/// <summary>
		/// 获取 openId 的值
		/// </summary>
		public string GetOpenId()
		{
			return this.openId_;
		}
		/// <summary>
		/// 设置 openId的值
		/// </summary>
		public void SetOpenId(string value)
		{
			this.openId_=value;
		}
		/// <summary>
		/// 获取 realCall 的值
		/// </summary>
		public bool? GetRealCall()
		{
			return this.realCall_;
		}
		/// <summary>
		/// 设置 realCall的值
		/// </summary>
		public void SetRealCall(bool? value)
		{
			this.realCall_=value;
		}
		/// <summary>
		/// 获取 platform 的值
		/// </summary>
		public int? GetPlatform()
		{
			return this.platform_;
		}
		/// <summary>
		/// 设置 platform的值
		/// </summary>
		public void SetPlatform(int? value)
		{
			this.platform_=value;
		}
		/// <summary>
		/// 获取 adCode 的值
		/// </summary>
		public string GetAdCode()
		{
			return this.adCode_;
		}
		/// <summary>
		/// 设置 adCode的值
		/// </summary>
		public void SetAdCode(string value)
		{
			this.adCode_=value;
		}
		
	}

	public class UrlGenRequestHelper : TBeanSerializer<UrlGenRequest>
	{
		public static UrlGenRequestHelper getInstance(){
			return OBJ;
		}
		
		public void Read(UrlGenRequest structs, Protocol iprot)
		{
			
			// A null struct name ends the read with OspException before any field is read.
			string structName = iprot.ReadStructBegin();
			if (structName == null)
			{
				throw new OspException();
			}
			
			while (true)
			{
				string field = iprot.ReadFieldBegin();
				// ReadFieldBegin returning null is the only exit from the field loop.
				if (field == null)  break;
				bool handle = true; 
		
				// Names are trimmed and then compared exactly. Each of the eight checks trims
				// again, and at most one matches.
				if ("targetType".Equals(field.Trim())) {
					handle = false;
					string  varTargetType = iprot.ReadString();
					structs.SetTargetType(varTargetType);
				}
				if ("targetValueList".Equals(field.Trim())) {
					handle = false;
					// The list is created before any element is read, so a list field with no
					// elements is stored as an empty list, not null.
					List<string>  varTargetValueList = new List<string>();
					iprot.ReadListBegin();
					// Reads no element count. It keeps calling ReadString until it throws, and any
					// exception type ends the list the same way before ReadListEnd is called.
					while (true){
						try{
							string _elem1;
							_elem1 = iprot.ReadString();
							varTargetValueList.Add(_elem1);
						}
						catch(Exception){
							break;
						}
					};
					iprot.ReadListEnd();
					structs.SetTargetValueList(varTargetValueList);
				}
				if ("evokeQuickApp".Equals(field.Trim())) {
					handle = false;
					bool?  varEvokeQuickApp = iprot.ReadBool();
					structs.SetEvokeQuickApp(varEvokeQuickApp);
				}
				if ("genShortUrl".Equals(field.Trim())) {
					handle = false;
					bool?  varGenShortUrl = iprot.ReadBool();
					structs.SetGenShortUrl(varGenShortUrl);
				}
				if ("openId".Equals(field.Trim())) {
					handle = false;
					string  varOpenId = iprot.ReadString();
					structs.SetOpenId(varOpenId);
				}
				if ("realCall".Equals(field.Trim())) {
					handle = false;
					bool?  varRealCall = iprot.ReadBool();
					structs.SetRealCall(varRealCall);
				}
				if ("platform".Equals(field.Trim())) {
					handle = false;
					int?  varPlatform = iprot.ReadI32();
					structs.SetPlatform(varPlatform);
				}
				if ("adCode".Equals(field.Trim())) {
					handle = false;
					string  varAdCode = iprot.ReadString();
					structs.SetAdCode(varAdCode);
				}
				// An unknown name is skipped with ProtocolUtil.skip, so it does not stop the read.
				if (handle) {
		        	ProtocolUtil.skip(iprot);
				}
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
			Validate(structs);
		}
		
		/// <summary>
		/// Validate runs before output, and each null value is left out. Fields are written in
		/// declaration order, while Read accepts any order.
		/// </summary>
		public void Write(UrlGenRequest structs, Protocol oprot)
		{
			Validate(structs);
			oprot.WriteStructBegin();
			
			if(structs.GetTargetType()!=null){
				oprot.WriteFieldBegin("targetType");
				oprot.WriteString(structs.GetTargetType());
	            oprot.WriteFieldEnd();
			}
			// A null list writes nothing. An empty list still writes list begin and list end with
			// no items in between.
			if(structs.GetTargetValueList()!=null){
				oprot.WriteFieldBegin("targetValueList");
				oprot.WriteListBegin();
				// For example, ["a","b"] writes list begin, "a", "b", list end, and reading it
				// back adds "a" then "b" in that order.
				foreach (string _item18 in structs.GetTargetValueList())
				{
					oprot.WriteString(_item18);
				}
				oprot.WriteListEnd();
	            oprot.WriteFieldEnd();
			}
			if(structs.GetEvokeQuickApp()!=null){
				oprot.WriteFieldBegin("evokeQuickApp");
				// The cast runs only after the null check. Unlike a missing field, false is sent
				// explicitly.
				oprot.WriteBool((bool)structs.GetEvokeQuickApp());
	            oprot.WriteFieldEnd();
			}
			if(structs.GetGenShortUrl()!=null){
				oprot.WriteFieldBegin("genShortUrl");
				oprot.WriteBool((bool)structs.GetGenShortUrl());
	            oprot.WriteFieldEnd();
			}
			if(structs.GetOpenId()!=null){
				oprot.WriteFieldBegin("openId");
				oprot.WriteString(structs.GetOpenId());
	            oprot.WriteFieldEnd();
			}
			if(structs.GetRealCall()!=null){
				oprot.WriteFieldBegin("realCall");
				oprot.WriteBool((bool)structs.GetRealCall());
	            oprot.WriteFieldEnd();
			}
			// platform is sent as a 32-bit integer, matching the ReadI32 used when reading.
			if(structs.GetPlatform()!=null){
				oprot.WriteFieldBegin("platform");
				oprot.WriteI32((int)structs.GetPlatform());
	            oprot.WriteFieldEnd();
			}
			if(structs.GetAdCode()!=null){
				oprot.WriteFieldBegin("adCode");
				oprot.WriteString(structs.GetAdCode());
	            oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
	        oprot.WriteStructEnd();
		}
		
		/// <summary>
		/// Has no checks, but both Read and Write call it, so a rule placed here applies in both
		/// directions.
		/// </summary>
		public void Validate(UrlGenRequest bean)
		{
		}
		
		public static UrlGenRequestHelper OBJ = new UrlGenRequestHelper();
	}
}
