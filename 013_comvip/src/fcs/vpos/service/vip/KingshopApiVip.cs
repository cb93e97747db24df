/*
 * Defines two message types and a serializer helper for each, built on a protocol that reads and
 * writes fields by name. TicketDetail has no fields, so its helper skips every incoming field and
 * writes an empty struct. VposAccessTokenResponse holds a code, a message, an access token and a
 * nullable expiry. Its helper matches incoming fields by trimmed name and skips unknown ones. On
 * write it leaves out null strings but throws when the expiry is missing. Each helper is reached
 * through a shared static instance, and Read throws OspException when ReadStructBegin returns
 * null.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
using com.vip.fcs.vpos.service.vip;

namespace com.vip.fcs.vpos.service.vip
{
	public class TicketDetail
	{

		public TicketDetail() {
		}

		
	}
}

namespace com.vip.fcs.vpos.service.vip
{

	/// <summary>
	/// 结构体TicketDetail辅助类
	/// </summary>
	public class TicketDetailHelper : TBeanSerializer<TicketDetail>
	{
		/// <summary>
		/// 序列化与反序列化辅助类静态方法
		/// </summary>
		public static TicketDetailHelper getInstance(){
			// Returns the instance made by the static initializer below; OBJ is public and not
			// readonly, so assigning it changes what every caller gets here.
			return OBJ;
		}

		/// <summary>
		/// 序列化与反序列化辅助类静态变量
		/// </summary>
		public static TicketDetailHelper OBJ=new TicketDetailHelper();
		/// <summary>
		/// 读取结构体
		/// </summary>
		public void Read(TicketDetail structs, Protocol iprot){
			

			// A null result means no struct is present, which ends in the OspException in the else
			// branch.
			String field = iprot.ReadStructBegin();
			if (field != null){
				while (true){
					// A null field name ends the loop, so it marks the end of the struct's fields.
					String __fieldName = iprot.ReadFieldBegin();
					if (__fieldName == null){
						break;
					}
					bool __isset_flag = false;
                    

					if(__isset_flag){
					}else{
						// TicketDetail has no members, so the flag stays false and every field is
						// skipped, keeping the stream aligned for ReadFieldEnd.
						ProtocolUtil.skip(iprot);
					}
					iprot.ReadFieldEnd();
				}
				iprot.ReadStructEnd();

				// Validate runs only after the whole struct has been read, and it does nothing
				// here.
				Validate(structs);
			}	else {
				throw new OspException();
			}

		}

		/// <summary>
		/// 写入结构体
		/// </summary>
		public void Write(TicketDetail structs, Protocol oprot){
			Validate(structs);
			oprot.WriteStructBegin();			
			// Only the stop marker is written, so the struct goes out with no fields.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
		public void Validate(TicketDetail bean){
		}
	}

}
    

namespace com.vip.fcs.vpos.service.vip
{

	public class VposAccessTokenResponse
	{
		
		private string code_;
		
		private string msg_;
		
		private string access_token_;
		
		/// <summary>
		/// Nullable so a missing expiry can be told apart from zero; Write refuses to send it
		/// unset.
		/// </summary>
		private int? expires_in_;
		
		
		public string GetCode()
		{
			return code_;
		}
		public void SetCode(string value)
		{
			this. code_ = value;
		}
		
		public string GetMsg()
		{
			return msg_;
		}
		public void SetMsg(string value)
		{
			this. msg_ = value;
		}
		
		public string GetAccess_token()
		{
			return access_token_;
		}
		public void SetAccess_token(string value)
		{
			this. access_token_ = value;
		}
		
		public int? GetExpires_in()
		{
			return expires_in_;
		}
		public void SetExpires_in(int? value)
		{
			this. expires_in_ = value;
		}
		
		public VposAccessTokenResponse() {
		}

		
	}
}

namespace com.vip.fcs.vpos.service.vip
{

	/// <summary>
	/// 结构体VposAccessTokenResponse辅助类
	/// </summary>
	public class VposAccessTokenResponseHelper : TBeanSerializer<VposAccessTokenResponse>
	{
		/// <summary>
		/// 序列化与反序列化辅助类静态方法
		/// </summary>
		public static VposAccessTokenResponseHelper getInstance(){
			return OBJ;
		}

		/// <summary>
		/// 序列化与反序列化辅助类静态变量
		/// </summary>
		public static VposAccessTokenResponseHelper OBJ=new VposAccessTokenResponseHelper();
		/// <summary>
		/// 读取结构体
		/// </summary>
		public void Read(VposAccessTokenResponse structs, Protocol iprot){
			

			String field = iprot.ReadStructBegin();
			if (field != null){
				while (true){
					String __fieldName = iprot.ReadFieldBegin();
					if (__fieldName == null){
						break;
					}
					bool __isset_flag = false;
                    
					// Names are compared after Trim, so " code " also matches; the flag stops a
					// field from being handled by more than one branch.
					if (!__isset_flag && "code".Equals(__fieldName.Trim())) {
						__isset_flag = true;
						string code = iprot.ReadString();
						structs.SetCode(code);
					}
					if (!__isset_flag && "msg".Equals(__fieldName.Trim())) {
						__isset_flag = true;
						string msg = iprot.ReadString();
						structs.SetMsg(msg);
					}
					if (!__isset_flag && "access_token".Equals(__fieldName.Trim())) {
						__isset_flag = true;
						string access_token = iprot.ReadString();
						structs.SetAccess_token(access_token);
					}
					if (!__isset_flag && "expires_in".Equals(__fieldName.Trim())) {
						__isset_flag = true;
						int expires_in = iprot.ReadI32();
						structs.SetExpires_in(expires_in);
					}
					if(__isset_flag){
					}else{
						// An unknown field name is skipped, not rejected, so extra fields from the
						// sender are ignored.
						ProtocolUtil.skip(iprot);
					}
					iprot.ReadFieldEnd();
				}
				iprot.ReadStructEnd();

				Validate(structs);
			}	else {
				throw new OspException();
			}

		}

		/// <summary>
		/// 写入结构体
		/// </summary>
		public void Write(VposAccessTokenResponse structs, Protocol oprot){
			Validate(structs);
			oprot.WriteStructBegin();			

			// A null string is left out entirely, so reading the data back leaves that property
			// null.
			if(structs.GetCode()!=null){
			oprot.WriteFieldBegin("code");
			oprot.WriteString(structs.GetCode());
			oprot.WriteFieldEnd();					
			}
			

			if(structs.GetMsg()!=null){
			oprot.WriteFieldBegin("msg");
			oprot.WriteString(structs.GetMsg());
			oprot.WriteFieldEnd();					
			}
			

			if(structs.GetAccess_token()!=null){
			oprot.WriteFieldBegin("access_token");
			oprot.WriteString(structs.GetAccess_token());
			oprot.WriteFieldEnd();					
			}
			

			// The expiry must be set; by the time the exception is thrown, any non-null code, msg
			// and access_token have already been written to oprot.
			if ( structs.GetExpires_in().HasValue ) {
			oprot.WriteFieldBegin("expires_in");
			oprot.WriteI32(structs.GetExpires_in().Value);
			oprot.WriteFieldEnd();					
			}else {
			throw new ArgumentException("expires_in can not be null!");
			}
			

			// The stop marker closes the field list.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
		public void Validate(VposAccessTokenResponse bean){
		}
	}

}
