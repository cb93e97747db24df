/*
 * Data holder for one task-creation request, sent as the argument of the taskCreate call. It
 * carries identifiers, a brand serial, three nullable long times, a platform type, a title and a
 * list of RelationData entries, and its setters store every value unchanged, including null.
 */
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;


namespace com.vip.imp.otd.otdapi.service{
    public class TaskCreateRequest
    {
			/// <summary>
			/// 任务编号
			/// </summary>
			private String taskId_;
			/// <summary>
			/// 任务创建时间
			/// </summary>
			private Nullable<long> taskCreateTime_;
			/// <summary>
			/// 品牌sn
			/// </summary>
			private String vipBrandSn_;
			/// <summary>
			/// 任务开始时间
			/// </summary>
			private Nullable<long> taskStartTime_;
			/// <summary>
			/// 任务结束时间
			/// </summary>
			private Nullable<long> taskEndTime_;
			/// <summary>
			/// 素人编号
			/// </summary>
			private String advertiserId_;
			/// <summary>
			/// 媒体类型
			/// </summary>
			private String platformType_;
			/// <summary>
			/// 内容素材
			/// </summary>
			private List<RelationData> relations_;
			/// <summary>
			/// 任务标题
			/// </summary>
			private String taskTitle_;
			public String GetTaskId(){
				return taskId_;
			}
			public void SetTaskId(String value){
				this.taskId_=value;
			}
			/// <summary>
			/// Null is accepted here, but TaskCreateRequestHelper.Write throws ArgumentException
			/// when this value, or either the start time or the end time, is null.
			/// </summary>
			public Nullable<long> GetTaskCreateTime(){
				return taskCreateTime_;
			}
			public void SetTaskCreateTime(Nullable<long> value){
				this.taskCreateTime_=value;
			}
			public String GetVipBrandSn(){
				return vipBrandSn_;
			}
			public void SetVipBrandSn(String value){
				this.vipBrandSn_=value;
			}
			public Nullable<long> GetTaskStartTime(){
				return taskStartTime_;
			}
			public void SetTaskStartTime(Nullable<long> value){
				this.taskStartTime_=value;
			}
			public Nullable<long> GetTaskEndTime(){
				return taskEndTime_;
			}
			public void SetTaskEndTime(Nullable<long> value){
				this.taskEndTime_=value;
			}
			public String GetAdvertiserId(){
				return advertiserId_;
			}
			public void SetAdvertiserId(String value){
				this.advertiserId_=value;
			}
			public String GetPlatformType(){
				return platformType_;
			}
			public void SetPlatformType(String value){
				this.platformType_=value;
			}
			/// <summary>
			/// Returns the stored list itself, not a copy, so changes made through it show in the
			/// request. A null list is left out when written, while an empty list is written as an
			/// empty list.
			/// </summary>
			public List<RelationData> GetRelations(){
				return relations_;
			}
			public void SetRelations(List<RelationData> value){
				this.relations_=value;
			}
			public String GetTaskTitle(){
				return taskTitle_;
			}
			public void SetTaskTitle(String value){
				this.taskTitle_=value;
			}
    }
}
