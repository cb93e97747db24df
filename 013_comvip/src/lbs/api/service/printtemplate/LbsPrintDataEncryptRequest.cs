namespace com.vip.lbs.api.service.printtemplate{	  	public class LbsPrintDataEncryptRequest	{  
									
    			/// <summary>
    			/// Request header; it is optional when writing.
    			/// </summary>
    			private com.vip.lbs.api.service.common.LbsApiRequestHeader header_;					 
		
			/// <summary>
						/// getter method for header_
						///</summary>
						public com.vip.lbs.api.service.common.LbsApiRequestHeader GetHeader()
						{
							return this.header_;
						}

			/// <summary>
						/// setter method for header_
						///</summary>
						public void SetHeader(com.vip.lbs.api.service.common.LbsApiRequestHeader value)
						{
							this.header_ = value;
						}
  	  			/** 
						
						*  渠道code 
						*/
									
    			private string channel_;					 
		
			/// <summary>
						///  渠道code 
						/// getter method for channel_
						///</summary>
						public string GetChannel()
						{
							// Channel code; Write refuses null.
							return this.channel_;
						}

			/// <summary>
						///  渠道code 
						/// setter method for channel_
						///</summary>
						public void SetChannel(string value)
						{
							this.channel_ = value;
						}
  	  			/** 
						
						*  店铺id 
						*/
									
    			private string ownerId_;					 
		
			/// <summary>
						///  店铺id 
						/// getter method for ownerId_
						///</summary>
						public string GetOwnerId()
						{
							// Store id; Write refuses null.
							return this.ownerId_;
						}

			/// <summary>
						///  店铺id 
						/// setter method for ownerId_
						///</summary>
						public void SetOwnerId(string value)
						{
							this.ownerId_ = value;
						}
  	  			/** 
						
						*  承运商code 
						*/
									
    			private string carrierCode_;					 
		
			/// <summary>
						///  承运商code 
						/// getter method for carrierCode_
						///</summary>
						public string GetCarrierCode()
						{
							// Carrier code; Write refuses null.
							return this.carrierCode_;
						}

			/// <summary>
						///  承运商code 
						/// setter method for carrierCode_
						///</summary>
						public void SetCarrierCode(string value)
						{
							this.carrierCode_ = value;
						}
  	  			/** 
						
						*  模板id 
						*/
									
    			private long? templateId_;					 
		
			/// <summary>
						///  模板id 
						/// getter method for templateId_
						///</summary>
						public long? GetTemplateId()
						{
							// Template id as a 64-bit nullable; it is the only optional body field
							// and is omitted when null.
							return this.templateId_;
						}

			/// <summary>
						///  模板id 
						/// setter method for templateId_
						///</summary>
						public void SetTemplateId(long? value)
						{
							this.templateId_ = value;
						}
  	  			/** 
						
						*  打印数据 
						*/
									
    			private string printData_;					 
		
			/// <summary>
						///  打印数据 
						/// getter method for printData_
						///</summary>
						public string GetPrintData()
						{
							// Print data to be encrypted; Write refuses null, but an empty string
							// is allowed.
							return this.printData_;
						}

			/// <summary>
						///  打印数据 
						/// setter method for printData_
						///</summary>
						public void SetPrintData(string value)
						{
							this.printData_ = value;
						}
	}}
