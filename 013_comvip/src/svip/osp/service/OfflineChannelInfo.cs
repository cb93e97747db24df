using System;

namespace com.vip.svip.osp.service
{
    /// <summary>
    ///线下渠道信息
    ///</summary>
	public class OfflineChannelInfo
	{
        
        
        /// <summary>
        /// Nullable, so null means unset. The setter takes any int, so a value outside the listed
        /// codes is not rejected here.
        /// </summary>
        private System.Nullable<int> channelType_;
		
		/// <summary>
        ///渠道类型 0：导购渠道 1：美导渠道 2：管局内部渠道 3：授权渠道
        ///</summary>
		public System.Nullable<int> GetChannelType(){
			return this.channelType_;
		}

        /// <summary>
        ///渠道类型 0：导购渠道 1：美导渠道 2：管局内部渠道 3：授权渠道
        ///</summary>		
		public void SetChannelType(System.Nullable<int> value){
			this.channelType_ = value;
		}
        
        private string guideName_;
		
		/// <summary>
        ///导购姓名      guide_name
        ///</summary>
		public string GetGuideName(){
			return this.guideName_;
		}

        /// <summary>
        ///导购姓名      guide_name
        ///</summary>		
		public void SetGuideName(string value){
			this.guideName_ = value;
		}
	}
}
