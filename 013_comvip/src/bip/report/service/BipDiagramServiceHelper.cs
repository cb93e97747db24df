/*
 * Defines, for each operation of the diagram report service, a container for its input, a
 * container for its reply, and serializers that move both through an Osp protocol, plus a client
 * stub that uses them. Each _args class holds the operation's single parameter, or nothing, and
 * each _result class holds its single return value in a field named success. The matching helper
 * writes that container as a struct with one optional named field, then a stop marker. It reads
 * the field back by handing off to the nested type's own helper or by calling ReadString.
 * BipDiagramServiceClient runs every call as send then receive: it names the operation, wraps the
 * parameter in an _args object and sends it, then fills an empty _result object and returns its
 * success value.
 */
using Osp.Sdk.Base;
using com.vip.bip.report.service;
using System.Runtime.CompilerServices;
using com.vip.hermes.core.health;




namespace com.vip.bip.report.service {
	/// <summary>
	/// Serves only as an enclosing scope: the client below reaches every nested container and
	/// serializer by a qualified name such as BipDiagramServiceHelper.queryDiagram_args.
	/// </summary>
	public class BipDiagramServiceHelper
	{
		/// <summary>
		/// Has no fields because cronExportData takes no parameters, yet it still exists so the
		/// send path can pass SendBase an object and a matching serializer, as every other
		/// operation does.
		/// </summary>
		public class cronExportData_args {
			public cronExportData_args(){
			}

		}

		/// <summary>
		/// Holds the single ExportDiagramRequest for downloadDiagramData; the client sets it just
		/// before sending, and if it stays null the helper's Write leaves the field out entirely.
		/// </summary>
		public class downloadDiagramData_args {
			private ExportDiagramRequest exportDiagramRequest_;

			public ExportDiagramRequest GetExportDiagramRequest() {
				return exportDiagramRequest_;
			}

			public void SetExportDiagramRequest(ExportDiagramRequest value) {
				exportDiagramRequest_ = value;
			}

			public downloadDiagramData_args(){
			}

		}

		/// <summary>
		/// Same single-field shape as downloadDiagramData_args; the separate class lets the
		/// downloadExcelWithTemplate operation be paired with its own serializer and invocation
		/// name.
		/// </summary>
		public class downloadExcelWithTemplate_args {
			private ExportDiagramRequest exportDiagramRequest_;

			public ExportDiagramRequest GetExportDiagramRequest() {
				return exportDiagramRequest_;
			}

			public void SetExportDiagramRequest(ExportDiagramRequest value) {
				exportDiagramRequest_ = value;
			}

			public downloadExcelWithTemplate_args(){
			}

		}

		/// <summary>
		/// Carries the same ExportDiagramRequest input as the plain template download; only the
		/// reply differs, a string here rather than a DownloadResult.
		/// </summary>
		public class downloadExcelWithTemplateByEmail_args {
			private ExportDiagramRequest exportDiagramRequest_;

			public ExportDiagramRequest GetExportDiagramRequest() {
				return exportDiagramRequest_;
			}

			public void SetExportDiagramRequest(ExportDiagramRequest value) {
				exportDiagramRequest_ = value;
			}

			public downloadExcelWithTemplateByEmail_args(){
			}

		}

		/// <summary>
		/// exportDiagramByProject takes the same ExportDiagramRequest as the download operations,
		/// and its reply type is DownloadResult.
		/// </summary>
		public class exportDiagramByProject_args {
			private ExportDiagramRequest exportDiagramRequest_;

			public ExportDiagramRequest GetExportDiagramRequest() {
				return exportDiagramRequest_;
			}

			public void SetExportDiagramRequest(ExportDiagramRequest value) {
				exportDiagramRequest_ = value;
			}

			public exportDiagramByProject_args(){
			}

		}

		/// <summary>
		/// Input container for the CSV export; its reply, unlike exportDiagramByProject, comes back
		/// as a plain string.
		/// </summary>
		public class exportDiagramData2Csv_args {
			private ExportDiagramRequest exportDiagramRequest_;

			public ExportDiagramRequest GetExportDiagramRequest() {
				return exportDiagramRequest_;
			}

			public void SetExportDiagramRequest(ExportDiagramRequest value) {
				exportDiagramRequest_ = value;
			}

			public exportDiagramData2Csv_args(){
			}

		}

		/// <summary>
		/// Empty like cronExportData_args, because healthCheck takes no parameters.
		/// </summary>
		public class healthCheck_args {
			public healthCheck_args(){
			}

		}

		/// <summary>
		/// Unlike the export operations, the query operations take a DiagramRequest, and their
		/// helpers write it under the field name diagramRequest instead of exportDiagramRequest.
		/// </summary>
		public class queryDiagram_args {
			private DiagramRequest diagramRequest_;

			public DiagramRequest GetDiagramRequest() {
				return diagramRequest_;
			}

			public void SetDiagramRequest(DiagramRequest value) {
				diagramRequest_ = value;
			}

			public queryDiagram_args(){
			}

		}

		/// <summary>
		/// Same input shape as queryDiagram_args; the separate class only ties it to the
		/// queryDiagramByProject invocation.
		/// </summary>
		public class queryDiagramByProject_args {
			private DiagramRequest diagramRequest_;

			public DiagramRequest GetDiagramRequest() {
				return diagramRequest_;
			}

			public void SetDiagramRequest(DiagramRequest value) {
				diagramRequest_ = value;
			}

			public queryDiagramByProject_args(){
			}

		}

		/// <summary>
		/// Has no success field because cronExportData returns nothing; the receive path still
		/// needs an object to hand to ReceiveBase.
		/// </summary>
		public class cronExportData_result {
			public cronExportData_result(){
			}

		}

		/// <summary>
		/// Reply container whose success field holds the DownloadResult that downloadDiagramData
		/// returns to its caller.
		/// </summary>
		public class downloadDiagramData_result {
			private DownloadResult success_;

			public DownloadResult GetSuccess() {
				return success_;
			}

			public void SetSuccess(DownloadResult value) {
				success_ = value;
			}

			public downloadDiagramData_result(){
			}

		}

		public class downloadExcelWithTemplate_result {
			private DownloadResult success_;

			public DownloadResult GetSuccess() {
				return success_;
			}

			public void SetSuccess(DownloadResult value) {
				success_ = value;
			}

			public downloadExcelWithTemplate_result(){
			}

		}

		/// <summary>
		/// Here success is a string rather than a DownloadResult, so its helper reads and writes it
		/// directly with ReadString and WriteString instead of going through a nested helper.
		/// </summary>
		public class downloadExcelWithTemplateByEmail_result {
			private string success_;

			public string GetSuccess() {
				return success_;
			}

			public void SetSuccess(string value) {
				success_ = value;
			}

			public downloadExcelWithTemplateByEmail_result(){
			}

		}

		public class exportDiagramByProject_result {
			private DownloadResult success_;

			public DownloadResult GetSuccess() {
				return success_;
			}

			public void SetSuccess(DownloadResult value) {
				success_ = value;
			}

			public exportDiagramByProject_result(){
			}

		}

		/// <summary>
		/// String reply for the CSV export, handled through ReadString and WriteString in the same
		/// way as the e-mail variant.
		/// </summary>
		public class exportDiagramData2Csv_result {
			private string success_;

			public string GetSuccess() {
				return success_;
			}

			public void SetSuccess(string value) {
				success_ = value;
			}

			public exportDiagramData2Csv_result(){
			}

		}

		/// <summary>
		/// success holds a CheckResult from the hermes health namespace, which healthCheck returns
		/// to its caller unchanged.
		/// </summary>
		public class healthCheck_result {
			private com.vip.hermes.core.health.CheckResult success_;

			public com.vip.hermes.core.health.CheckResult GetSuccess() {
				return success_;
			}

			public void SetSuccess(com.vip.hermes.core.health.CheckResult value) {
				success_ = value;
			}

			public healthCheck_result(){
			}

		}

		/// <summary>
		/// The query operations reply with a plain string, held in success.
		/// </summary>
		public class queryDiagram_result {
			private string success_;

			public string GetSuccess() {
				return success_;
			}

			public void SetSuccess(string value) {
				success_ = value;
			}

			public queryDiagram_result(){
			}

		}

		public class queryDiagramByProject_result {
			private string success_;

			public string GetSuccess() {
				return success_;
			}

			public void SetSuccess(string value) {
				success_ = value;
			}

			public queryDiagramByProject_result(){
			}

		}


		/// <summary>
		/// Serializer for an operation without parameters: Read takes nothing from the protocol and
		/// only calls Validate, while Write emits an empty struct made of begin, the stop marker
		/// and end.
		/// </summary>
		public class cronExportData_argsHelper : TBeanSerializer<cronExportData_args>
		{  
			/// <summary>
			/// Every helper exposes one shared instance through getInstance; the helper keeps no
			/// per-call state, so the client reuses the same object for every call.
			/// </summary>
			public static cronExportData_argsHelper getInstance ()
			{
				return OBJ;
			}

			public void Read (cronExportData_args structs, Osp.Sdk.Protocol.Protocol iprot)
			{
				
				Validate (structs);
			}
		
			/// <summary>
			/// Validate runs before WriteStructBegin, so any check placed there can stop the write
			/// before anything reaches the protocol.
			/// </summary>
			public void Write (cronExportData_args structs, Osp.Sdk.Protocol.Protocol oprot)
			{
				Validate (structs);
				
				oprot.WriteStructBegin ();				
				// The stop marker ends the field list even when there are no fields, so the reader
				// sees a complete but empty struct.
				oprot.WriteFieldStop ();
				oprot.WriteStructEnd ();
			}

			public void Validate (cronExportData_args bean)
			{
			}
			/// <summary>
			/// Static field set once when the type is initialised, before getInstance can first
			/// return it, even though it is declared after the methods.
			/// </summary>
			public static cronExportData_argsHelper OBJ = new cronExportData_argsHelper ();
		}

		/// <summary>
		/// Serializer for downloadDiagramData_args, with one optional struct field named
		/// exportDiagramRequest.
		/// </summary>
		public class downloadDiagramData_argsHelper : TBeanSerializer<downloadDiagramData_args>
		{  
			public static downloadDiagramData_argsHelper getInstance ()
			{
				return OBJ;
			}

			public void Read (downloadDiagramData_args structs, Osp.Sdk.Protocol.Protocol iprot)
			{
				{
					// Read always builds a fresh ExportDiagramRequest and lets
					// ExportDiagramRequestHelper fill it from the stream, so after Read the getter
					// returns that new object, never null.
					com.vip.bip.report.service.ExportDiagramRequest elem0 = new com.vip.bip.report.service.ExportDiagramRequest();			
						com.vip.bip.report.service.ExportDiagramRequestHelper.getInstance().Read(elem0, iprot);
			
					// The field is stored only after the nested read returns, so it is assigned
					// once and holds the fully populated request.
					structs.SetExportDiagramRequest(elem0);
				}
				// Validate runs last, after the field has been assigned, so it sees the complete
				// object.
				Validate (structs);
			}
		
			public void Write (downloadDiagramData_args structs, Osp.Sdk.Protocol.Protocol oprot)
			{
				Validate (structs);
				
				oprot.WriteStructBegin ();
				
							// A null request writes no field at all; for example,
							// downloadDiagramData(null) produces just begin, stop marker and end.
							if (structs.GetExportDiagramRequest() != null) {
								// This string is the field name handed to the protocol, and the
								// other side matches on it, so it has to stay exactly
								// exportDiagramRequest.
								oprot.WriteFieldBegin ("exportDiagramRequest");
								// The nested request is written by its own helper between
								// WriteFieldBegin and WriteFieldEnd, and that pair must enclose
								// it.
								com.vip.bip.report.service.ExportDiagramRequestHelper.getInstance().Write(structs.GetExportDiagramRequest(), oprot);
								oprot.WriteFieldEnd ();
							}						
				// The stop marker follows the optional field whether or not that field was
				// written.
				oprot.WriteFieldStop ();
				oprot.WriteStructEnd ();
			}

			public void Validate (downloadDiagramData_args bean)
			{
			}
			public static downloadDiagramData_argsHelper OBJ = new downloadDiagramData_argsHelper ();
		}

		/// <summary>
		/// Same layout as downloadDiagramData_argsHelper: an unconditional nested read on the way
		/// in and a null-guarded exportDiagramRequest field on the way out.
		/// </summary>
		public class downloadExcelWithTemplate_argsHelper : TBeanSerializer<downloadExcelWithTemplate_args>
		{  
			public static downloadExcelWithTemplate_argsHelper getInstance ()
			{
				return OBJ;
			}

			public void Read (downloadExcelWithTemplate_args structs, Osp.Sdk.Protocol.Protocol iprot)
			{
				{
					com.vip.bip.report.service.ExportDiagramRequest elem1 = new com.vip.bip.report.service.ExportDiagramRequest();			
						// ExportDiagramRequestHelper parses the nested struct into the freshly
						// created object before it is attached to the args.
						com.vip.bip.report.service.ExportDiagramRequestHelper.getInstance().Read(elem1, iprot);
			
					structs.SetExportDiagramRequest(elem1);
				}
				Validate (structs);
			}
		
			public void Write (downloadExcelWithTemplate_args structs, Osp.Sdk.Protocol.Protocol oprot)
			{
				Validate (structs);
				
				oprot.WriteStructBegin ();
				
							// Leaving out a null request keeps the written struct to just its stop
							// marker.
							if (structs.GetExportDiagramRequest() != null) {
								oprot.WriteFieldBegin ("exportDiagramRequest");
								com.vip.bip.report.service.ExportDiagramRequestHelper.getInstance().Write(structs.GetExportDiagramRequest(), oprot);
								oprot.WriteFieldEnd ();
							}						
				oprot.WriteFieldStop ();
				oprot.WriteStructEnd ();
			}

			public void Validate (downloadExcelWithTemplate_args bean)
			{
			}
			public static downloadExcelWithTemplate_argsHelper OBJ = new downloadExcelWithTemplate_argsHelper ();
		}

		/// <summary>
		/// Serializer for the e-mail template download input; it reads and writes exactly as the
		/// other ExportDiagramRequest argument helpers do.
		/// </summary>
		public class downloadExcelWithTemplateByEmail_argsHelper : TBeanSerializer<downloadExcelWithTemplateByEmail_args>
		{  
			public static downloadExcelWithTemplateByEmail_argsHelper getInstance ()
			{
				return OBJ;
			}

			public void Read (downloadExcelWithTemplateByEmail_args structs, Osp.Sdk.Protocol.Protocol iprot)
			{
				{
					com.vip.bip.report.service.ExportDiagramRequest elem2 = new com.vip.bip.report.service.ExportDiagramRequest();			
						com.vip.bip.report.service.ExportDiagramRequestHelper.getInstance().Read(elem2, iprot);
			
					structs.SetExportDiagramRequest(elem2);
				}
				Validate (structs);
			}
		
			public void Write (downloadExcelWithTemplateByEmail_args structs, Osp.Sdk.Protocol.Protocol oprot)
			{
				Validate (structs);
				
				oprot.WriteStructBegin ();
				
							if (structs.GetExportDiagramRequest() != null) {
								oprot.WriteFieldBegin ("exportDiagramRequest");
								com.vip.bip.report.service.ExportDiagramRequestHelper.getInstance().Write(structs.GetExportDiagramRequest(), oprot);
								oprot.WriteFieldEnd ();
							}						
				oprot.WriteFieldStop ();
				oprot.WriteStructEnd ();
			}

			public void Validate (downloadExcelWithTemplateByEmail_args bean)
			{
			}
			public static downloadExcelWithTemplateByEmail_argsHelper OBJ = new downloadExcelWithTemplateByEmail_argsHelper ();
		}

		/// <summary>
		/// Serializer for exportDiagramByProject input, again one optional exportDiagramRequest
		/// field.
		/// </summary>
		public class exportDiagramByProject_argsHelper : TBeanSerializer<exportDiagramByProject_args>
		{  
			public static exportDiagramByProject_argsHelper getInstance ()
			{
				return OBJ;
			}

			public void Read (exportDiagramByProject_args structs, Osp.Sdk.Protocol.Protocol iprot)
			{
				{
					com.vip.bip.report.service.ExportDiagramRequest elem3 = new com.vip.bip.report.service.ExportDiagramRequest();			
						com.vip.bip.report.service.ExportDiagramRequestHelper.getInstance().Read(elem3, iprot);
			
					structs.SetExportDiagramRequest(elem3);
				}
				Validate (structs);
			}
		
			public void Write (exportDiagramByProject_args structs, Osp.Sdk.Protocol.Protocol oprot)
			{
				Validate (structs);
				
				oprot.WriteStructBegin ();
				
							if (structs.GetExportDiagramRequest() != null) {
								oprot.WriteFieldBegin ("exportDiagramRequest");
								com.vip.bip.report.service.ExportDiagramRequestHelper.getInstance().Write(structs.GetExportDiagramRequest(), oprot);
								oprot.WriteFieldEnd ();
							}						
				oprot.WriteFieldStop ();
				oprot.WriteStructEnd ();
			}

			public void Validate (exportDiagramByProject_args bean)
			{
			}
			public static exportDiagramByProject_argsHelper OBJ = new exportDiagramByProject_argsHelper ();
		}

		/// <summary>
		/// Serializer for the CSV export input; it is identical in wire layout to the other
		/// ExportDiagramRequest argument helpers.
		/// </summary>
		public class exportDiagramData2Csv_argsHelper : TBeanSerializer<exportDiagramData2Csv_args>
		{  
			public static exportDiagramData2Csv_argsHelper getInstance ()
			{
				return OBJ;
			}

			public void Read (exportDiagramData2Csv_args structs, Osp.Sdk.Protocol.Protocol iprot)
			{
				{
					com.vip.bip.report.service.ExportDiagramRequest elem4 = new com.vip.bip.report.service.ExportDiagramRequest();			
						com.vip.bip.report.service.ExportDiagramRequestHelper.getInstance().Read(elem4, iprot);
			
					structs.SetExportDiagramRequest(elem4);
				}
				Validate (structs);
			}
		
			public void Write (exportDiagramData2Csv_args structs, Osp.Sdk.Protocol.Protocol oprot)
			{
				Validate (structs);
				
				oprot.WriteStructBegin ();
				
							if (structs.GetExportDiagramRequest() != null) {
								oprot.WriteFieldBegin ("exportDiagramRequest");
								com.vip.bip.report.service.ExportDiagramRequestHelper.getInstance().Write(structs.GetExportDiagramRequest(), oprot);
								oprot.WriteFieldEnd ();
							}						
				oprot.WriteFieldStop ();
				oprot.WriteStructEnd ();
			}

			public void Validate (exportDiagramData2Csv_args bean)
			{
			}
			public static exportDiagramData2Csv_argsHelper OBJ = new exportDiagramData2Csv_argsHelper ();
		}

		/// <summary>
		/// Like cronExportData_argsHelper, it writes an empty struct and reads nothing before
		/// Validate.
		/// </summary>
		public class healthCheck_argsHelper : TBeanSerializer<healthCheck_args>
		{  
			public static healthCheck_argsHelper getInstance ()
			{
				return OBJ;
			}

			public void Read (healthCheck_args structs, Osp.Sdk.Protocol.Protocol iprot)
			{
				
				Validate (structs);
			}
		
			public void Write (healthCheck_args structs, Osp.Sdk.Protocol.Protocol oprot)
			{
				Validate (structs);
				
				oprot.WriteStructBegin ();				
				oprot.WriteFieldStop ();
				oprot.WriteStructEnd ();
			}

			public void Validate (healthCheck_args bean)
			{
			}
			public static healthCheck_argsHelper OBJ = new healthCheck_argsHelper ();
		}

		/// <summary>
		/// Delegates to DiagramRequestHelper rather than ExportDiagramRequestHelper, and writes its
		/// field under the name diagramRequest.
		/// </summary>
		public class queryDiagram_argsHelper : TBeanSerializer<queryDiagram_args>
		{  
			public static queryDiagram_argsHelper getInstance ()
			{
				return OBJ;
			}

			public void Read (queryDiagram_args structs, Osp.Sdk.Protocol.Protocol iprot)
			{
				{
					// A new DiagramRequest is always created and filled here, so the args hold a
					// non-null request after Read.
					com.vip.bip.report.service.DiagramRequest elem5 = new com.vip.bip.report.service.DiagramRequest();			
						com.vip.bip.report.service.DiagramRequestHelper.getInstance().Read(elem5, iprot);
			
					structs.SetDiagramRequest(elem5);
				}
				Validate (structs);
			}
		
			public void Write (queryDiagram_args structs, Osp.Sdk.Protocol.Protocol oprot)
			{
				Validate (structs);
				
				oprot.WriteStructBegin ();
				
							// When the DiagramRequest is null, the diagramRequest field is left
							// out and only the stop marker is written.
							if (structs.GetDiagramRequest() != null) {
								oprot.WriteFieldBegin ("diagramRequest");
								com.vip.bip.report.service.DiagramRequestHelper.getInstance().Write(structs.GetDiagramRequest(), oprot);
								oprot.WriteFieldEnd ();
							}						
				oprot.WriteFieldStop ();
				oprot.WriteStructEnd ();
			}

			public void Validate (queryDiagram_args bean)
			{
			}
			public static queryDiagram_argsHelper OBJ = new queryDiagram_argsHelper ();
		}

		/// <summary>
		/// Same as queryDiagram_argsHelper, for the by-project query.
		/// </summary>
		public class queryDiagramByProject_argsHelper : TBeanSerializer<queryDiagramByProject_args>
		{  
			public static queryDiagramByProject_argsHelper getInstance ()
			{
				return OBJ;
			}

			public void Read (queryDiagramByProject_args structs, Osp.Sdk.Protocol.Protocol iprot)
			{
				{
					com.vip.bip.report.service.DiagramRequest elem6 = new com.vip.bip.report.service.DiagramRequest();			
						com.vip.bip.report.service.DiagramRequestHelper.getInstance().Read(elem6, iprot);
			
					structs.SetDiagramRequest(elem6);
				}
				Validate (structs);
			}
		
			public void Write (queryDiagramByProject_args structs, Osp.Sdk.Protocol.Protocol oprot)
			{
				Validate (structs);
				
				oprot.WriteStructBegin ();
				
							if (structs.GetDiagramRequest() != null) {
								oprot.WriteFieldBegin ("diagramRequest");
								com.vip.bip.report.service.DiagramRequestHelper.getInstance().Write(structs.GetDiagramRequest(), oprot);
								oprot.WriteFieldEnd ();
							}						
				oprot.WriteFieldStop ();
				oprot.WriteStructEnd ();
			}

			public void Validate (queryDiagramByProject_args bean)
			{
			}
			public static queryDiagramByProject_argsHelper OBJ = new queryDiagramByProject_argsHelper ();
		}

		/// <summary>
		/// Result serializer for the void cronExportData: nothing to read, and an empty struct on
		/// write.
		/// </summary>
		public class cronExportData_resultHelper : TBeanSerializer<cronExportData_result>
		{  
			public static cronExportData_resultHelper getInstance ()
			{
				return OBJ;
			}

			public void Read (cronExportData_result structs, Osp.Sdk.Protocol.Protocol iprot)
			{
				
				Validate (structs);
			}
		
			public void Write (cronExportData_result structs, Osp.Sdk.Protocol.Protocol oprot)
			{
				Validate (structs);
				
				oprot.WriteStructBegin ();				
				oprot.WriteFieldStop ();
				oprot.WriteStructEnd ();
			}

			public void Validate (cronExportData_result bean)
			{
			}
			public static cronExportData_resultHelper OBJ = new cronExportData_resultHelper ();
		}

		/// <summary>
		/// Reads and writes the DownloadResult reply under the field name success by delegating to
		/// DownloadResultHelper.
		/// </summary>
		public class downloadDiagramData_resultHelper : TBeanSerializer<downloadDiagramData_result>
		{  
			public static downloadDiagramData_resultHelper getInstance ()
			{
				return OBJ;
			}

			public void Read (downloadDiagramData_result structs, Osp.Sdk.Protocol.Protocol iprot)
			{
				{
					// The result object is created before reading, so GetSuccess on a result
					// filled by Read returns that object rather than null.
					com.vip.bip.report.service.DownloadResult elem7 = new com.vip.bip.report.service.DownloadResult();			
						com.vip.bip.report.service.DownloadResultHelper.getInstance().Read(elem7, iprot);
			
					structs.SetSuccess(elem7);
				}
				Validate (structs);
			}
		
			public void Write (downloadDiagramData_result structs, Osp.Sdk.Protocol.Protocol oprot)
			{
				Validate (structs);
				
				oprot.WriteStructBegin ();
				
							// A null DownloadResult writes no success field, leaving only the stop
							// marker.
							if (structs.GetSuccess() != null) {
								oprot.WriteFieldBegin ("success");
								com.vip.bip.report.service.DownloadResultHelper.getInstance().Write(structs.GetSuccess(), oprot);
								oprot.WriteFieldEnd ();
							}						
				oprot.WriteFieldStop ();
				oprot.WriteStructEnd ();
			}

			public void Validate (downloadDiagramData_result bean)
			{
			}
			public static downloadDiagramData_resultHelper OBJ = new downloadDiagramData_resultHelper ();
		}

		/// <summary>
		/// Same success-field layout as downloadDiagramData_resultHelper, for the template
		/// download.
		/// </summary>
		public class downloadExcelWithTemplate_resultHelper : TBeanSerializer<downloadExcelWithTemplate_result>
		{  
			public static downloadExcelWithTemplate_resultHelper getInstance ()
			{
				return OBJ;
			}

			public void Read (downloadExcelWithTemplate_result structs, Osp.Sdk.Protocol.Protocol iprot)
			{
				{
					com.vip.bip.report.service.DownloadResult elem8 = new com.vip.bip.report.service.DownloadResult();			
						com.vip.bip.report.service.DownloadResultHelper.getInstance().Read(elem8, iprot);
			
					structs.SetSuccess(elem8);
				}
				Validate (structs);
			}
		
			public void Write (downloadExcelWithTemplate_result structs, Osp.Sdk.Protocol.Protocol oprot)
			{
				Validate (structs);
				
				oprot.WriteStructBegin ();
				
							if (structs.GetSuccess() != null) {
								oprot.WriteFieldBegin ("success");
								com.vip.bip.report.service.DownloadResultHelper.getInstance().Write(structs.GetSuccess(), oprot);
								oprot.WriteFieldEnd ();
							}						
				oprot.WriteFieldStop ();
				oprot.WriteStructEnd ();
			}

			public void Validate (downloadExcelWithTemplate_result bean)
			{
			}
			public static downloadExcelWithTemplate_resultHelper OBJ = new downloadExcelWithTemplate_resultHelper ();
		}

		/// <summary>
		/// String-valued reply: Read takes the value straight from ReadString, with no intermediate
		/// object or nested helper.
		/// </summary>
		public class downloadExcelWithTemplateByEmail_resultHelper : TBeanSerializer<downloadExcelWithTemplateByEmail_result>
		{  
			public static downloadExcelWithTemplateByEmail_resultHelper getInstance ()
			{
				return OBJ;
			}

			public void Read (downloadExcelWithTemplateByEmail_result structs, Osp.Sdk.Protocol.Protocol iprot)
			{
				{
					// Whatever ReadString returns is stored as is, and no check follows except the
					// call to Validate.
					string elem9 = iprot.ReadString();
			
					structs.SetSuccess(elem9);
				}
				Validate (structs);
			}
		
			public void Write (downloadExcelWithTemplateByEmail_result structs, Osp.Sdk.Protocol.Protocol oprot)
			{
				Validate (structs);
				
				oprot.WriteStructBegin ();
				
						// A null string is skipped, so no success field is written; an empty
						// string still has a reference and is written.
						if (structs.GetSuccess() != null) {
						oprot.WriteFieldBegin ("success");
            			// WriteString writes the value in place, with no nested struct begin or
            			// end around it.
            			oprot.WriteString(structs.GetSuccess());
						oprot.WriteFieldEnd ();
						}						
				oprot.WriteFieldStop ();
				oprot.WriteStructEnd ();
			}

			public void Validate (downloadExcelWithTemplateByEmail_result bean)
			{
			}
			public static downloadExcelWithTemplateByEmail_resultHelper OBJ = new downloadExcelWithTemplateByEmail_resultHelper ();
		}

		/// <summary>
		/// DownloadResult reply for exportDiagramByProject, handled exactly as in the other
		/// DownloadResult result helpers.
		/// </summary>
		public class exportDiagramByProject_resultHelper : TBeanSerializer<exportDiagramByProject_result>
		{  
			public static exportDiagramByProject_resultHelper getInstance ()
			{
				return OBJ;
			}

			public void Read (exportDiagramByProject_result structs, Osp.Sdk.Protocol.Protocol iprot)
			{
				{
					com.vip.bip.report.service.DownloadResult elem10 = new com.vip.bip.report.service.DownloadResult();			
						com.vip.bip.report.service.DownloadResultHelper.getInstance().Read(elem10, iprot);
			
					structs.SetSuccess(elem10);
				}
				Validate (structs);
			}
		
			public void Write (exportDiagramByProject_result structs, Osp.Sdk.Protocol.Protocol oprot)
			{
				Validate (structs);
				
				oprot.WriteStructBegin ();
				
							if (structs.GetSuccess() != null) {
								oprot.WriteFieldBegin ("success");
								com.vip.bip.report.service.DownloadResultHelper.getInstance().Write(structs.GetSuccess(), oprot);
								oprot.WriteFieldEnd ();
							}						
				oprot.WriteFieldStop ();
				oprot.WriteStructEnd ();
			}

			public void Validate (exportDiagramByProject_result bean)
			{
			}
			public static exportDiagramByProject_resultHelper OBJ = new exportDiagramByProject_resultHelper ();
		}

		/// <summary>
		/// String reply for the CSV export, read with ReadString and written only when non-null.
		/// </summary>
		public class exportDiagramData2Csv_resultHelper : TBeanSerializer<exportDiagramData2Csv_result>
		{  
			public static exportDiagramData2Csv_resultHelper getInstance ()
			{
				return OBJ;
			}

			public void Read (exportDiagramData2Csv_result structs, Osp.Sdk.Protocol.Protocol iprot)
			{
				{
					string elem11 = iprot.ReadString();
			
					structs.SetSuccess(elem11);
				}
				Validate (structs);
			}
		
			public void Write (exportDiagramData2Csv_result structs, Osp.Sdk.Protocol.Protocol oprot)
			{
				Validate (structs);
				
				oprot.WriteStructBegin ();
				
						if (structs.GetSuccess() != null) {
						oprot.WriteFieldBegin ("success");
            			oprot.WriteString(structs.GetSuccess());
						oprot.WriteFieldEnd ();
						}						
				oprot.WriteFieldStop ();
				oprot.WriteStructEnd ();
			}

			public void Validate (exportDiagramData2Csv_result bean)
			{
			}
			public static exportDiagramData2Csv_resultHelper OBJ = new exportDiagramData2Csv_resultHelper ();
		}

		/// <summary>
		/// Uses CheckResultHelper from the hermes health namespace to read and write the success
		/// field.
		/// </summary>
		public class healthCheck_resultHelper : TBeanSerializer<healthCheck_result>
		{  
			public static healthCheck_resultHelper getInstance ()
			{
				return OBJ;
			}

			public void Read (healthCheck_result structs, Osp.Sdk.Protocol.Protocol iprot)
			{
				{
					// A fresh CheckResult is created and filled by CheckResultHelper, so
					// healthCheck hands back that object.
					com.vip.hermes.core.health.CheckResult elem12 = new com.vip.hermes.core.health.CheckResult();			
						com.vip.hermes.core.health.CheckResultHelper.getInstance().Read(elem12, iprot);
			
					structs.SetSuccess(elem12);
				}
				Validate (structs);
			}
		
			public void Write (healthCheck_result structs, Osp.Sdk.Protocol.Protocol oprot)
			{
				Validate (structs);
				
				oprot.WriteStructBegin ();
				
							if (structs.GetSuccess() != null) {
								oprot.WriteFieldBegin ("success");
								com.vip.hermes.core.health.CheckResultHelper.getInstance().Write(structs.GetSuccess(), oprot);
								oprot.WriteFieldEnd ();
							}						
				oprot.WriteFieldStop ();
				oprot.WriteStructEnd ();
			}

			public void Validate (healthCheck_result bean)
			{
			}
			public static healthCheck_resultHelper OBJ = new healthCheck_resultHelper ();
		}

		public class queryDiagram_resultHelper : TBeanSerializer<queryDiagram_result>
		{  
			public static queryDiagram_resultHelper getInstance ()
			{
				return OBJ;
			}

			/// <summary>
			/// Reads the queryDiagram reply as a raw string through ReadString.
			/// </summary>
			public void Read (queryDiagram_result structs, Osp.Sdk.Protocol.Protocol iprot)
			{
				{
					string elem13 = iprot.ReadString();
			
					structs.SetSuccess(elem13);
				}
				Validate (structs);
			}
		
			public void Write (queryDiagram_result structs, Osp.Sdk.Protocol.Protocol oprot)
			{
				Validate (structs);
				
				oprot.WriteStructBegin ();
				
						// Writes success only when the string is non-null.
						if (structs.GetSuccess() != null) {
						oprot.WriteFieldBegin ("success");
            			oprot.WriteString(structs.GetSuccess());
						oprot.WriteFieldEnd ();
						}						
				oprot.WriteFieldStop ();
				oprot.WriteStructEnd ();
			}

			public void Validate (queryDiagram_result bean)
			{
			}
			public static queryDiagram_resultHelper OBJ = new queryDiagram_resultHelper ();
		}

		public class queryDiagramByProject_resultHelper : TBeanSerializer<queryDiagramByProject_result>
		{  
			public static queryDiagramByProject_resultHelper getInstance ()
			{
				return OBJ;
			}

			/// <summary>
			/// Same string-reply handling as queryDiagram_resultHelper.
			/// </summary>
			public void Read (queryDiagramByProject_result structs, Osp.Sdk.Protocol.Protocol iprot)
			{
				{
					string elem14 = iprot.ReadString();
			
					structs.SetSuccess(elem14);
				}
				Validate (structs);
			}
		
			public void Write (queryDiagramByProject_result structs, Osp.Sdk.Protocol.Protocol oprot)
			{
				Validate (structs);
				
				oprot.WriteStructBegin ();
				
						// A null reply string writes no success field.
						if (structs.GetSuccess() != null) {
						oprot.WriteFieldBegin ("success");
            			oprot.WriteString(structs.GetSuccess());
						oprot.WriteFieldEnd ();
						}						
				oprot.WriteFieldStop ();
				oprot.WriteStructEnd ();
			}

			public void Validate (queryDiagramByProject_result bean)
			{
			}
			public static queryDiagramByProject_resultHelper OBJ = new queryDiagramByProject_resultHelper ();
		}





		/// <summary>
		/// Client-side implementation of BipDiagramService on top of OspRestStub; each public
		/// method pairs a private send_ step with a private recv_ step.
		/// </summary>
		public class BipDiagramServiceClient : OspRestStub, BipDiagramService
		{
			/// <summary>
			/// The service name and version string go to the OspRestStub base; the name is the
			/// fully qualified name of the BipDiagramService interface this class implements.
			/// </summary>
			public BipDiagramServiceClient () : base ("com.vip.bip.report.service.BipDiagramService", "1.0.0")
			{
				
			}

				/// <summary>
				/// Returns nothing, yet still calls recv_cronExportData, so the call goes through
				/// ReceiveBase before it returns.
				/// </summary>
				public void cronExportData ()
				{
					send_cronExportData();
					recv_cronExportData();
				}

				private void send_cronExportData ()
				{
					// InitInvocation must run before SendBase, and its string is the operation
					// name, which must match the service method exactly.
					InitInvocation("cronExportData");
					com.vip.bip.report.service.BipDiagramServiceHelper.cronExportData_args args = new com.vip.bip.report.service.BipDiagramServiceHelper.cronExportData_args();
					
					// SendBase receives the args together with their helper, whose Write produces
					// the serialized struct.
					SendBase (args, com.vip.bip.report.service.BipDiagramServiceHelper.cronExportData_argsHelper.getInstance ());
				}

				private void recv_cronExportData ()
				{
					com.vip.bip.report.service.BipDiagramServiceHelper.cronExportData_result result = new com.vip.bip.report.service.BipDiagramServiceHelper.cronExportData_result();
					
					// ReceiveBase fills the empty result through the result helper's Read; with no
					// fields, nothing is returned to the caller.
					ReceiveBase (result, com.vip.bip.report.service.BipDiagramServiceHelper.cronExportData_resultHelper.getInstance ());
				}

				/// <summary>
				/// The request is passed along without checks; a null request is allowed and simply
				/// leaves out the field on the wire.
				/// </summary>
				public DownloadResult downloadDiagramData (ExportDiagramRequest exportDiagramRequest_)
				{
					send_downloadDiagramData(exportDiagramRequest_);
					return recv_downloadDiagramData();
				}

				private void send_downloadDiagramData (ExportDiagramRequest exportDiagramRequest_)
				{
					InitInvocation("downloadDiagramData");
					com.vip.bip.report.service.BipDiagramServiceHelper.downloadDiagramData_args args = new com.vip.bip.report.service.BipDiagramServiceHelper.downloadDiagramData_args();
					
					// The parameter must be set on the args before SendBase runs, since SendBase
					// is when the helper writes it.
					args.SetExportDiagramRequest(exportDiagramRequest_);
					
					SendBase (args, com.vip.bip.report.service.BipDiagramServiceHelper.downloadDiagramData_argsHelper.getInstance ());
				}

				private DownloadResult recv_downloadDiagramData ()
				{
					com.vip.bip.report.service.BipDiagramServiceHelper.downloadDiagramData_result result = new com.vip.bip.report.service.BipDiagramServiceHelper.downloadDiagramData_result();
					// Reading into a new result object means each call starts from an empty
					// success value.
					ReceiveBase (result, com.vip.bip.report.service.BipDiagramServiceHelper.downloadDiagramData_resultHelper.getInstance ());
					// Returns the DownloadResult that DownloadResultHelper filled in during
					// ReceiveBase.
					return result.GetSuccess();
				}

				/// <summary>
				/// Follows the same send-then-receive order, and its operation name is
				/// downloadExcelWithTemplate.
				/// </summary>
				public DownloadResult downloadExcelWithTemplate (ExportDiagramRequest exportDiagramRequest_)
				{
					send_downloadExcelWithTemplate(exportDiagramRequest_);
					return recv_downloadExcelWithTemplate();
				}

				private void send_downloadExcelWithTemplate (ExportDiagramRequest exportDiagramRequest_)
				{
					// The operation name here selects which method the service runs for this
					// request.
					InitInvocation("downloadExcelWithTemplate");
					com.vip.bip.report.service.BipDiagramServiceHelper.downloadExcelWithTemplate_args args = new com.vip.bip.report.service.BipDiagramServiceHelper.downloadExcelWithTemplate_args();
					
					args.SetExportDiagramRequest(exportDiagramRequest_);
					
					SendBase (args, com.vip.bip.report.service.BipDiagramServiceHelper.downloadExcelWithTemplate_argsHelper.getInstance ());
				}

				private DownloadResult recv_downloadExcelWithTemplate ()
				{
					com.vip.bip.report.service.BipDiagramServiceHelper.downloadExcelWithTemplate_result result = new com.vip.bip.report.service.BipDiagramServiceHelper.downloadExcelWithTemplate_result();
					ReceiveBase (result, com.vip.bip.report.service.BipDiagramServiceHelper.downloadExcelWithTemplate_resultHelper.getInstance ());
					return result.GetSuccess();
				}

				/// <summary>
				/// Returns a string, not a DownloadResult, because the e-mail variant's result
				/// helper reads success with ReadString.
				/// </summary>
				public string downloadExcelWithTemplateByEmail (ExportDiagramRequest exportDiagramRequest_)
				{
					send_downloadExcelWithTemplateByEmail(exportDiagramRequest_);
					return recv_downloadExcelWithTemplateByEmail();
				}

				private void send_downloadExcelWithTemplateByEmail (ExportDiagramRequest exportDiagramRequest_)
				{
					InitInvocation("downloadExcelWithTemplateByEmail");
					com.vip.bip.report.service.BipDiagramServiceHelper.downloadExcelWithTemplateByEmail_args args = new com.vip.bip.report.service.BipDiagramServiceHelper.downloadExcelWithTemplateByEmail_args();
					
					args.SetExportDiagramRequest(exportDiagramRequest_);
					
					SendBase (args, com.vip.bip.report.service.BipDiagramServiceHelper.downloadExcelWithTemplateByEmail_argsHelper.getInstance ());
				}

				private string recv_downloadExcelWithTemplateByEmail ()
				{
					com.vip.bip.report.service.BipDiagramServiceHelper.downloadExcelWithTemplateByEmail_result result = new com.vip.bip.report.service.BipDiagramServiceHelper.downloadExcelWithTemplateByEmail_result();
					ReceiveBase (result, com.vip.bip.report.service.BipDiagramServiceHelper.downloadExcelWithTemplateByEmail_resultHelper.getInstance ());
					// Returns whatever string ReceiveBase stored through the result helper.
					return result.GetSuccess();
				}

				/// <summary>
				/// Sends an ExportDiagramRequest and returns the DownloadResult read back through
				/// exportDiagramByProject_resultHelper.
				/// </summary>
				public DownloadResult exportDiagramByProject (ExportDiagramRequest exportDiagramRequest_)
				{
					send_exportDiagramByProject(exportDiagramRequest_);
					return recv_exportDiagramByProject();
				}

				private void send_exportDiagramByProject (ExportDiagramRequest exportDiagramRequest_)
				{
					InitInvocation("exportDiagramByProject");
					com.vip.bip.report.service.BipDiagramServiceHelper.exportDiagramByProject_args args = new com.vip.bip.report.service.BipDiagramServiceHelper.exportDiagramByProject_args();
					
					args.SetExportDiagramRequest(exportDiagramRequest_);
					
					SendBase (args, com.vip.bip.report.service.BipDiagramServiceHelper.exportDiagramByProject_argsHelper.getInstance ());
				}

				private DownloadResult recv_exportDiagramByProject ()
				{
					com.vip.bip.report.service.BipDiagramServiceHelper.exportDiagramByProject_result result = new com.vip.bip.report.service.BipDiagramServiceHelper.exportDiagramByProject_result();
					ReceiveBase (result, com.vip.bip.report.service.BipDiagramServiceHelper.exportDiagramByProject_resultHelper.getInstance ());
					return result.GetSuccess();
				}

				/// <summary>
				/// Same request type as the download methods, but the reply comes back as a string.
				/// </summary>
				public string exportDiagramData2Csv (ExportDiagramRequest exportDiagramRequest_)
				{
					send_exportDiagramData2Csv(exportDiagramRequest_);
					return recv_exportDiagramData2Csv();
				}

				private void send_exportDiagramData2Csv (ExportDiagramRequest exportDiagramRequest_)
				{
					// The name must match the service's CSV export method exactly for the call to
					// reach it.
					InitInvocation("exportDiagramData2Csv");
					com.vip.bip.report.service.BipDiagramServiceHelper.exportDiagramData2Csv_args args = new com.vip.bip.report.service.BipDiagramServiceHelper.exportDiagramData2Csv_args();
					
					args.SetExportDiagramRequest(exportDiagramRequest_);
					
					SendBase (args, com.vip.bip.report.service.BipDiagramServiceHelper.exportDiagramData2Csv_argsHelper.getInstance ());
				}

				private string recv_exportDiagramData2Csv ()
				{
					com.vip.bip.report.service.BipDiagramServiceHelper.exportDiagramData2Csv_result result = new com.vip.bip.report.service.BipDiagramServiceHelper.exportDiagramData2Csv_result();
					ReceiveBase (result, com.vip.bip.report.service.BipDiagramServiceHelper.exportDiagramData2Csv_resultHelper.getInstance ());
					return result.GetSuccess();
				}

				/// <summary>
				/// Takes no input; the args object is empty, and the reply is a hermes CheckResult.
				/// </summary>
				public com.vip.hermes.core.health.CheckResult healthCheck ()
				{
					send_healthCheck();
					return recv_healthCheck();
				}

				private void send_healthCheck ()
				{
					InitInvocation("healthCheck");
					com.vip.bip.report.service.BipDiagramServiceHelper.healthCheck_args args = new com.vip.bip.report.service.BipDiagramServiceHelper.healthCheck_args();
					
					SendBase (args, com.vip.bip.report.service.BipDiagramServiceHelper.healthCheck_argsHelper.getInstance ());
				}

				private com.vip.hermes.core.health.CheckResult recv_healthCheck ()
				{
					com.vip.bip.report.service.BipDiagramServiceHelper.healthCheck_result result = new com.vip.bip.report.service.BipDiagramServiceHelper.healthCheck_result();
					ReceiveBase (result, com.vip.bip.report.service.BipDiagramServiceHelper.healthCheck_resultHelper.getInstance ());
					// Hands back the CheckResult that CheckResultHelper read into the result.
					return result.GetSuccess();
				}

				/// <summary>
				/// Sends a DiagramRequest rather than an ExportDiagramRequest, and returns the
				/// reply string unchanged.
				/// </summary>
				public string queryDiagram (DiagramRequest diagramRequest_)
				{
					send_queryDiagram(diagramRequest_);
					return recv_queryDiagram();
				}

				private void send_queryDiagram (DiagramRequest diagramRequest_)
				{
					InitInvocation("queryDiagram");
					com.vip.bip.report.service.BipDiagramServiceHelper.queryDiagram_args args = new com.vip.bip.report.service.BipDiagramServiceHelper.queryDiagram_args();
					
					// A null DiagramRequest is passed through, and the helper then writes no
					// diagramRequest field.
					args.SetDiagramRequest(diagramRequest_);
					
					SendBase (args, com.vip.bip.report.service.BipDiagramServiceHelper.queryDiagram_argsHelper.getInstance ());
				}

				private string recv_queryDiagram ()
				{
					com.vip.bip.report.service.BipDiagramServiceHelper.queryDiagram_result result = new com.vip.bip.report.service.BipDiagramServiceHelper.queryDiagram_result();
					ReceiveBase (result, com.vip.bip.report.service.BipDiagramServiceHelper.queryDiagram_resultHelper.getInstance ());
					return result.GetSuccess();
				}

				/// <summary>
				/// By-project query, using the same send-then-receive order and string reply as
				/// queryDiagram.
				/// </summary>
				public string queryDiagramByProject (DiagramRequest diagramRequest_)
				{
					send_queryDiagramByProject(diagramRequest_);
					return recv_queryDiagramByProject();
				}

				private void send_queryDiagramByProject (DiagramRequest diagramRequest_)
				{
					InitInvocation("queryDiagramByProject");
					// The invocation name differs from queryDiagram even though the args have the
					// same shape, and it is this name that separates the two operations.
					com.vip.bip.report.service.BipDiagramServiceHelper.queryDiagramByProject_args args = new com.vip.bip.report.service.BipDiagramServiceHelper.queryDiagramByProject_args();
					
					args.SetDiagramRequest(diagramRequest_);
					
					SendBase (args, com.vip.bip.report.service.BipDiagramServiceHelper.queryDiagramByProject_argsHelper.getInstance ());
				}

				private string recv_queryDiagramByProject ()
				{
					com.vip.bip.report.service.BipDiagramServiceHelper.queryDiagramByProject_result result = new com.vip.bip.report.service.BipDiagramServiceHelper.queryDiagramByProject_result();
					ReceiveBase (result, com.vip.bip.report.service.BipDiagramServiceHelper.queryDiagramByProject_resultHelper.getInstance ());
					// Returns the string the result helper read from the reply.
					return result.GetSuccess();
				}

		}
	}
}
