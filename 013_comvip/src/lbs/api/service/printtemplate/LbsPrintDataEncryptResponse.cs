namespace com.vip.lbs.api.service.printtemplate{	  	public class LbsPrintDataEncryptResponse	{  
									
    			private com.vip.lbs.api.service.common.LbsApiResponseHeader header_;					 
		
			/// <summary>
						/// getter method for header_
						///</summary>
						public com.vip.lbs.api.service.common.LbsApiResponseHeader GetHeader()
						{
							// Response header; Write refuses a response without one.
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
						
						*  加密后打印数据 
						*/
									
    			private string printDataEncrypt_;					 
		
			/// <summary>
						///  加密后打印数据 
						/// getter method for printDataEncrypt_
						///</summary>
						public string GetPrintDataEncrypt()
						{
							// Encrypted print data; it may be null, and is then not sent.
							return this.printDataEncrypt_;
						}

			/// <summary>
						///  加密后打印数据 
						/// setter method for printDataEncrypt_
						///</summary>
						public void SetPrintDataEncrypt(string value)
						{
							this.printDataEncrypt_ = value;
						}
	}}
