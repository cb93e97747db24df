	/*
	 * Plain holder for a service code string and a string-to-string map, stored by reference
	 * exactly as set. TransportserviceFieldVopHelper reads and writes these two values under the
	 * snake_case names service_code and service_field_map.
	 */
	using System.Collections.Generic;
	using Osp.Sdk.Base;
	using Osp.Sdk.Exception;
	using Osp.Sdk.Validation.Constraints;
	namespace com.vip.sof.sof.service {
		public class TransportserviceFieldVop
		{
			private string service_code_;
			private Dictionary<string, string>  service_field_map_;
			public string GetService_code()  
			{
				return this.service_code_;
			}
					
			public void SetService_code( string value)
			{
				this.service_code_ = value;
			}
			public Dictionary<string, string>  GetService_field_map()  
			{
				return this.service_field_map_;
			}
					
			public void SetService_field_map(Dictionary<string, string>  value)
			{
				this.service_field_map_ = value;
			}
					
		}
	}
