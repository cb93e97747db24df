namespace com.vip.lbs.api.service.printtemplate{	  	public class LbsParseTemplateUrlResponse	{  
									
    			/// <summary>
    			/// Response header; the serializer refuses to write a response without one.
    			/// </summary>
    			private com.vip.lbs.api.service.common.LbsApiResponseHeader header_;					 
		
			/// <summary>
						/// getter method for header_
						///</summary>
						public com.vip.lbs.api.service.common.LbsApiResponseHeader GetHeader()
						{
							return this.header_;
						}

			/// <summary>
						/// setter method for header_
						///</summary>
						public void SetHeader(com.vip.lbs.api.service.common.LbsApiResponseHeader value)
						{
							this.header_ = value;
						}
  	  			/** 
						
						*  店铺模板ID 
						*/
									
    			private string storeTmplId_;					 
		
			/// <summary>
						///  店铺模板ID 
						/// getter method for storeTmplId_
						///</summary>
						public string GetStoreTmplId()
						{
							// Store template identifier; it may be null, and is then left off the
							// wire.
							return this.storeTmplId_;
						}

			/// <summary>
						///  店铺模板ID 
						/// setter method for storeTmplId_
						///</summary>
						public void SetStoreTmplId(string value)
						{
							this.storeTmplId_ = value;
						}
  	  			/** 
						
						*  店铺模板名称 
						*/
									
    			private string storeTmplName_;					 
		
			/// <summary>
						///  店铺模板名称 
						/// getter method for storeTmplName_
						///</summary>
						public string GetStoreTmplName()
						{
							return this.storeTmplName_;
						}

			/// <summary>
						///  店铺模板名称 
						/// setter method for storeTmplName_
						///</summary>
						public void SetStoreTmplName(string value)
						{
							this.storeTmplName_ = value;
						}
  	  			/** 
						
						*  店铺模板版本 
						*/
									
    			private int? storeTmplVersion_;					 
		
			/// <summary>
						///  店铺模板版本 
						/// getter method for storeTmplVersion_
						///</summary>
						public int? GetStoreTmplVersion()
						{
							// Nullable so that an absent version can be told apart from a version
							// of zero.
							return this.storeTmplVersion_;
						}

			/// <summary>
						///  店铺模板版本 
						/// setter method for storeTmplVersion_
						///</summary>
						public void SetStoreTmplVersion(int? value)
						{
							this.storeTmplVersion_ = value;
						}
  	  			/** 
						
						*  系统模板ID 
						*/
									
    			private string sysTmplId_;					 
		
			/// <summary>
						///  系统模板ID 
						/// getter method for sysTmplId_
						///</summary>
						public string GetSysTmplId()
						{
							return this.sysTmplId_;
						}

			/// <summary>
						///  系统模板ID 
						/// setter method for sysTmplId_
						///</summary>
						public void SetSysTmplId(string value)
						{
							this.sysTmplId_ = value;
						}
  	  			/** 
						
						*  系统模板版本 
						*/
									
    			private int? sysTmplVersion_;					 
		
			/// <summary>
						///  系统模板版本 
						/// getter method for sysTmplVersion_
						///</summary>
						public int? GetSysTmplVersion()
						{
							// Nullable like the store version; null means the field was not sent.
							return this.sysTmplVersion_;
						}

			/// <summary>
						///  系统模板版本 
						/// setter method for sysTmplVersion_
						///</summary>
						public void SetSysTmplVersion(int? value)
						{
							this.sysTmplVersion_ = value;
						}
  	  			/** 
						
						*  解析结果json 
						*/
									
    			private string hiprintJson_;					 
		
			/// <summary>
						///  解析结果json 
						/// getter method for hiprintJson_
						///</summary>
						public string GetHiprintJson()
						{
							// Parsed result as a JSON string; it is passed through without parsing
							// here.
							return this.hiprintJson_;
						}

			/// <summary>
						///  解析结果json 
						/// setter method for hiprintJson_
						///</summary>
						public void SetHiprintJson(string value)
						{
							this.hiprintJson_ = value;
						}
  	  			/** 
						
						*  通用模板json 
						*/
									
    			private string regJson_;					 
		
			/// <summary>
						///  通用模板json 
						/// getter method for regJson_
						///</summary>
						public string GetRegJson()
						{
							// General template JSON, carried as an opaque string.
							return this.regJson_;
						}

			/// <summary>
						///  通用模板json 
						/// setter method for regJson_
						///</summary>
						public void SetRegJson(string value)
						{
							this.regJson_ = value;
						}
  	  			/** 
						
						*  敏感字符处理结果json 
						*/
									
    			private string decryJson_;					 
		
			/// <summary>
						///  敏感字符处理结果json 
						/// getter method for decryJson_
						///</summary>
						public string GetDecryJson()
						{
							// JSON of the sensitive-character handling result, carried as an
							// opaque string.
							return this.decryJson_;
						}

			/// <summary>
						///  敏感字符处理结果json 
						/// setter method for decryJson_
						///</summary>
						public void SetDecryJson(string value)
						{
							this.decryJson_ = value;
						}
	}}
