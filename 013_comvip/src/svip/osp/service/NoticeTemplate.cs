using System;
using System.Collections.Generic;

namespace com.vip.svip.osp.service
{
    /// <summary>
    ///感知指标模板
    ///</summary>
	public class NoticeTemplate
	{
        
        
        private System.Nullable<long> templateId_;
		
		/// <summary>
        ///模板ID
        ///</summary>
		public System.Nullable<long> GetTemplateId(){
			return this.templateId_;
		}

        /// <summary>
        ///模板ID
        ///</summary>		
		public void SetTemplateId(System.Nullable<long> value){
			this.templateId_ = value;
		}
        
        /// <summary>
        /// Required on write: a null showDay makes the helper throw ArgumentException. templateId,
        /// content, url and type are just omitted when null.
        /// </summary>
        private System.Nullable<int> showDay_;
		
		/// <summary>
        ///展示天数
        ///</summary>
		public System.Nullable<int> GetShowDay(){
			return this.showDay_;
		}

        /// <summary>
        ///展示天数
        ///</summary>		
		public void SetShowDay(System.Nullable<int> value){
			this.showDay_ = value;
		}
        
        private string content_;
		
		/// <summary>
        ///展示内容
        ///</summary>
		public string GetContent(){
			return this.content_;
		}

        /// <summary>
        ///展示内容
        ///</summary>		
		public void SetContent(string value){
			this.content_ = value;
		}
        
        private string url_;
		
		/// <summary>
        ///展示链接
        ///</summary>
		public string GetUrl(){
			return this.url_;
		}

        /// <summary>
        ///展示链接
        ///</summary>		
		public void SetUrl(string value){
			this.url_ = value;
		}
        
        /// <summary>
        /// Through an object-typed reference, GetType binds to object.GetType and returns the
        /// runtime type, not this field.
        /// </summary>
        private string type_;
		
		/// <summary>
        ///指标类型
        ///</summary>
		public string GetType(){
			return this.type_;
		}

        /// <summary>
        ///指标类型
        ///</summary>		
		public void SetType(string value){
			this.type_ = value;
		}
        
        /// <summary>
        /// Written as a string map in the dictionary's enumeration order. Null leaves the field
        /// off; an empty dictionary sends an empty map.
        /// </summary>
        private Dictionary<string, string> variables_;
		
		/// <summary>
        ///变量
        ///</summary>
		public Dictionary<string, string> GetVariables(){
			return this.variables_;
		}

        /// <summary>
        ///变量
        ///</summary>		
		public void SetVariables(Dictionary<string, string> value){
			this.variables_ = value;
		}
	}
}
