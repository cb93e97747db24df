/*
 * Holds the settable properties of one chart field in a report, each kept in a private field
 * behind a Get/Set pair with no checks or defaults. Every property starts null, and null means not
 * set: BipDiagramFieldModelHelper writes only non-null properties and sets a property only when
 * its field name arrives, so an absent field leaves the old value in place. The two list
 * properties hold nested BipFieldWaringModel items and string keys, which the helper reads and
 * writes element by element.
 */
using System;
using System.Collections.Generic;
using com.vip.bip.report.service;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol.Factory;
using Osp.Sdk.Protocol;

namespace com.vip.bip.report.service {	  
	/// <summary>
	/// 报表图表字段模型
	/// </summary>
	public class BipDiagramFieldModel {
		private String dfieldName_;
		private String dfieldType_;
		private String ddesc_;
		private String dformat_;
		private String daggregate_;
		/// <summary>
		/// Nullable value types let the helper tell an unset dimension type, show flag or fixed
		/// value apart from 0 or false; Write checks these against null before reading .Value.
		/// </summary>
		private Nullable<int> ddimensionType_;
		private String dpositionType_;
		private Nullable<bool> dshowValue_;
		private Nullable<int> dfixed_;
		private String dindicatorType_;
		private String dexpression_;
		private String dwarning_;
		/// <summary>
		/// Set and Get pass the list reference itself, so a caller that changes the returned list
		/// changes this model and what Write sends next.
		/// </summary>
		private List<BipFieldWaringModel> ddistinguishLists_;
		private List<String> dauthKeyList_;
		private String dsort_;
		public String GetFieldName() {
			return dfieldName_;
		}
		
		public void SetFieldName(String value) {
			this.dfieldName_ = value;
		}
		public String GetFieldType() {
			return dfieldType_;
		}
		
		public void SetFieldType(String value) {
			this.dfieldType_ = value;
		}
		public String GetDesc() {
			return ddesc_;
		}
		
		public void SetDesc(String value) {
			this.ddesc_ = value;
		}
		public String GetFormat() {
			return dformat_;
		}
		
		public void SetFormat(String value) {
			this.dformat_ = value;
		}
		public String GetAggregate() {
			return daggregate_;
		}
		
		public void SetAggregate(String value) {
			this.daggregate_ = value;
		}
		public Nullable<int> GetDimensionType() {
			return ddimensionType_;
		}
		
		public void SetDimensionType(Nullable<int> value) {
			this.ddimensionType_ = value;
		}
		public String GetPositionType() {
			return dpositionType_;
		}
		
		public void SetPositionType(String value) {
			this.dpositionType_ = value;
		}
		public Nullable<bool> GetShowValue() {
			return dshowValue_;
		}
		
		public void SetShowValue(Nullable<bool> value) {
			this.dshowValue_ = value;
		}
		public Nullable<int> GetFixed() {
			return dfixed_;
		}
		
		public void SetFixed(Nullable<int> value) {
			this.dfixed_ = value;
		}
		public String GetIndicatorType() {
			return dindicatorType_;
		}
		
		public void SetIndicatorType(String value) {
			this.dindicatorType_ = value;
		}
		public String GetExpression() {
			return dexpression_;
		}
		
		public void SetExpression(String value) {
			this.dexpression_ = value;
		}
		public String GetWarning() {
			return dwarning_;
		}
		
		public void SetWarning(String value) {
			this.dwarning_ = value;
		}
		public List<BipFieldWaringModel> GetDistinguishLists() {
			return ddistinguishLists_;
		}
		
		public void SetDistinguishLists(List<BipFieldWaringModel> value) {
			this.ddistinguishLists_ = value;
		}
		public List<String> GetAuthKeyList() {
			return dauthKeyList_;
		}
		
		public void SetAuthKeyList(List<String> value) {
			this.dauthKeyList_ = value;
		}
		public String GetSort() {
			return dsort_;
		}
		
		public void SetSort(String value) {
			this.dsort_ = value;
		}
	}
}
