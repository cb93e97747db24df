/*
 * Defines a request bean with four optional values (openId, realCall, platform and adCode) and a
 * singleton serializer for it. Write emits each set value as a named field, and Read accepts named
 * fields in any order. Nullable types let an unset flag or number stay off the wire instead of
 * being sent as false or 0.
 */
using System;
using System.Runtime.Remoting;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;
namespace com.vip.adp.api.open.service
{
	public class UrlGenByGoodsIdRequest 
	{
		/// <summary>
		/// Every field starts null. Null means Write leaves that field out, and a field missing on
		/// read stays null.
		/// </summary>
		private string openId_;
		private bool? realCall_;
		private int? platform_;
		private string adCode_;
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

	public class UrlGenByGoodsIdRequestHelper : TBeanSerializer<UrlGenByGoodsIdRequest>
	{
		public static UrlGenByGoodsIdRequestHelper getInstance(){
			return OBJ;
		}
		
		public void Read(UrlGenByGoodsIdRequest structs, Protocol iprot)
		{
			
			// A null struct name counts as malformed input, and Read throws OspException before
			// any field is touched.
			string structName = iprot.ReadStructBegin();
			if (structName == null)
			{
				throw new OspException();
			}
			
			// Runs until ReadFieldBegin returns null. If a name arrives twice, the later value
			// overwrites the earlier one.
			while (true)
			{
				string field = iprot.ReadFieldBegin();
				if (field == null)  break;
				bool handle = true; 
		
				// Names are trimmed before an exact, case-sensitive comparison, so " openId "
				// matches but "OpenId" does not.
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
				// A name matching none of the four is skipped with ProtocolUtil.skip, so an
				// unknown field is passed over rather than failing the read.
				if (handle) {
		        	ProtocolUtil.skip(iprot);
				}
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
			Validate(structs);
		}
		
		public void Write(UrlGenByGoodsIdRequest structs, Protocol oprot)
		{
			Validate(structs);
			oprot.WriteStructBegin();
			
			if(structs.GetOpenId()!=null){
				oprot.WriteFieldBegin("openId");
				oprot.WriteString(structs.GetOpenId());
	            oprot.WriteFieldEnd();
			}
			// The cast runs only after the null check. realCall true writes realCall=true, while
			// null writes nothing and reads back as null.
			if(structs.GetRealCall()!=null){
				oprot.WriteFieldBegin("realCall");
				oprot.WriteBool((bool)structs.GetRealCall());
	            oprot.WriteFieldEnd();
			}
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
		
		public void Validate(UrlGenByGoodsIdRequest bean)
		{
		}
		
		public static UrlGenByGoodsIdRequestHelper OBJ = new UrlGenByGoodsIdRequestHelper();
	}
}
