/*
 * Holds one chart record of a report: its id, name, type, a field-definition string, the report
 * and refresh-data ids it links to, create and update users and times, an isDeleted value and a
 * sequence. Each value sits in a private field behind a Get/Set pair with no checks, and the
 * value-typed ones are Nullable, so they start null. BipDiagramModelHelper requires every property
 * to be non-null before it writes the model, so all twelve must be set before serialization.
 */
using System;
using com.vip.bip.report.service;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol.Factory;
using Osp.Sdk.Protocol;

namespace com.vip.bip.report.service {	  
	/// <summary>
	/// 报表图表模型
	/// </summary>
	public class BipDiagramModel {
		private Nullable<long> id_;
		private String diagramName_;
		private Nullable<int> diagramType_;
		private String diagramFieldsDefine_;
		private Nullable<long> reportId_;
		private Nullable<long> refreshDataId_;
		private String createUser_;
		private String updateUser_;
		/// <summary>
		/// createTime and updateTime are plain long values; this class applies no unit or
		/// conversion to them.
		/// </summary>
		private Nullable<long> createTime_;
		private Nullable<long> updateTime_;
		private Nullable<int> isDeleted_;
		/// <summary>
		/// Stored as a short and carried over the wire as a 16-bit integer, so only values from
		/// -32768 to 32767 can be held.
		/// </summary>
		private Nullable<short> sequence_;
		public Nullable<long> GetId() {
			return id_;
		}
		
		public void SetId(Nullable<long> value) {
			this.id_ = value;
		}
		public String GetDiagramName() {
			return diagramName_;
		}
		
		public void SetDiagramName(String value) {
			this.diagramName_ = value;
		}
		public Nullable<int> GetDiagramType() {
			return diagramType_;
		}
		
		public void SetDiagramType(Nullable<int> value) {
			this.diagramType_ = value;
		}
		public String GetDiagramFieldsDefine() {
			return diagramFieldsDefine_;
		}
		
		public void SetDiagramFieldsDefine(String value) {
			this.diagramFieldsDefine_ = value;
		}
		public Nullable<long> GetReportId() {
			return reportId_;
		}
		
		public void SetReportId(Nullable<long> value) {
			this.reportId_ = value;
		}
		public Nullable<long> GetRefreshDataId() {
			return refreshDataId_;
		}
		
		public void SetRefreshDataId(Nullable<long> value) {
			this.refreshDataId_ = value;
		}
		public String GetCreateUser() {
			return createUser_;
		}
		
		public void SetCreateUser(String value) {
			this.createUser_ = value;
		}
		public String GetUpdateUser() {
			return updateUser_;
		}
		
		public void SetUpdateUser(String value) {
			this.updateUser_ = value;
		}
		public Nullable<long> GetCreateTime() {
			return createTime_;
		}
		
		public void SetCreateTime(Nullable<long> value) {
			this.createTime_ = value;
		}
		public Nullable<long> GetUpdateTime() {
			return updateTime_;
		}
		
		public void SetUpdateTime(Nullable<long> value) {
			this.updateTime_ = value;
		}
		public Nullable<int> GetIsDeleted() {
			return isDeleted_;
		}
		
		public void SetIsDeleted(Nullable<int> value) {
			this.isDeleted_ = value;
		}
		public Nullable<short> GetSequence() {
			return sequence_;
		}
		
		public void SetSequence(Nullable<short> value) {
			this.sequence_ = value;
		}
	}
}
