/*
 * Plain data holder for one content-relate request, which is sent as the argument of the
 * contentRelate call. Each field is read and written only through its Get/Set pair, and there are
 * no checks, so any value, null included, is stored unchanged.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;


namespace com.vip.imp.otd.otdapi.service{
    public class ContentRelateRequest
    {
			/// <summary>
			/// 任务编号
			/// </summary>
			private String taskId_;
			/// <summary>
			/// 内容编号
			/// </summary>
			private String contentId_;
			/// <summary>
			/// 蒲公英值
			/// </summary>
			private Nullable<int> pgyNote_;
			/// <summary>
			/// kol昵称
			/// </summary>
			private String kolName_;
			/// <summary>
			/// 内容链接
			/// </summary>
			private String contentLink_;
			/// <summary>
			/// 内容发布时间
			/// </summary>
			private Nullable<long> contentPublishTime_;
			/// <summary>
			/// 媒体类型
			/// </summary>
			private String platformType_;
			public String GetTaskId(){
				return taskId_;
			}
			public void SetTaskId(String value){
				this.taskId_=value;
			}
			public String GetContentId(){
				return contentId_;
			}
			public void SetContentId(String value){
				this.contentId_=value;
			}
			/// <summary>
			/// A null value here means the pgyNote field is left out when the request is written. A
			/// read always fills it from ReadI32.
			/// </summary>
			public Nullable<int> GetPgyNote(){
				return pgyNote_;
			}
			public void SetPgyNote(Nullable<int> value){
				this.pgyNote_=value;
			}
			public String GetKolName(){
				return kolName_;
			}
			public void SetKolName(String value){
				this.kolName_=value;
			}
			public String GetContentLink(){
				return contentLink_;
			}
			public void SetContentLink(String value){
				this.contentLink_=value;
			}
			/// <summary>
			/// A null publish time is accepted here, but ContentRelateRequestHelper.Write throws
			/// ArgumentException for it, so set it before the request is sent.
			/// </summary>
			public Nullable<long> GetContentPublishTime(){
				return contentPublishTime_;
			}
			public void SetContentPublishTime(Nullable<long> value){
				this.contentPublishTime_=value;
			}
			public String GetPlatformType(){
				return platformType_;
			}
			public void SetPlatformType(String value){
				this.platformType_=value;
			}
    }
}
