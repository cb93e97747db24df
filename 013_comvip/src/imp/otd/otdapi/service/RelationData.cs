/*
 * Data holder for one relation entry inside TaskCreateRequest's relations list: a relation id, an
 * advertiser id and a nullable relation type, each stored unchanged by its setter.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;


namespace com.vip.imp.otd.otdapi.service{
    public class RelationData
    {
			/// <summary>
			/// 库内的任务编号或者内容编号
			/// </summary>
			private string relationId_;
			/// <summary>
			/// 素人编号
			/// </summary>
			private string advertiserId_;
			/// <summary>
			/// 1:任务 2:内容
			/// </summary>
			private Nullable<int> relationType_;
			public string GetRelationId(){
				return relationId_;
			}
			public void SetRelationId(string value){
				this.relationId_=value;
			}
			public string GetAdvertiserId(){
				return advertiserId_;
			}
			public void SetAdvertiserId(string value){
				this.advertiserId_=value;
			}
			/// <summary>
			/// Nothing here limits the value to the two codes named in the field's comment, so any
			/// int or null is kept.
			/// </summary>
			public Nullable<int> GetRelationType(){
				return relationType_;
			}
			public void SetRelationType(Nullable<int> value){
				this.relationType_=value;
			}
    }
}
