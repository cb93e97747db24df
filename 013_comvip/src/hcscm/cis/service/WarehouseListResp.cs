/*
 * Holds a list response: a nullable status code, a message and a list of WarehouseInfo. Each is
 * exposed through a Get/Set pair that stores and returns the value as given, so the list is shared
 * by reference.
 */
namespace com.vip.hcscm.cis.service
{	
 	using System.Collections.Generic;
	using Osp.Sdk.Exception;	

	/// <summary>
	/// WarehouseListResp.
	/// </summary>
	public class WarehouseListResp
	{
			  	/// <summary>
	    /// code
	    /// </summary>
        private int? code_;
	    				
										
        public int? GetCode()
		{
		   		return this.code_;
		}

        /// <summary>
        /// code stays nullable here, but WarehouseListRespHelper.Write throws if it is still null
        /// when serializing.
        /// </summary>
        public void SetCode(int? value)
        {
            this.code_ = value;
        }
        	  	/// <summary>
	    /// msg
	    /// </summary>
        private string msg_;
	    				
										
        public string GetMsg()
		{
		   		return this.msg_;
		}

        public void SetMsg(string value)
        {
            this.msg_ = value;
        }
        	  	/// <summary>
	    /// data列表
	    /// </summary>
        private List<WarehouseInfo> dataList_;
	    				
								  	/// <summary>
		/// getter dataList
		/// </summary>
		public List<WarehouseInfo> GetDataList() {
   			return this.dataList_;
		}
		
		/// <summary>
		/// setter dataList
		/// </summary>
		public void SetDataList(List<WarehouseInfo> value) {
			this.dataList_ = value;
		}
					
							
	}
}
