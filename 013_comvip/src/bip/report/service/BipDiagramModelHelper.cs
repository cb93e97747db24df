/*
 * Converts BipDiagramModel to and from the Osp SDK named-field protocol. Read matches each
 * incoming field name to a property, reads it with the integer width that property uses, and skips
 * unknown names. Write emits all twelve properties in a fixed order and throws ArgumentException
 * as soon as one is null. getInstance returns a shared instance, and Validate runs after Read and
 * before Write.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using com.vip.bip.report.service;
using Osp.Sdk.Protocol.Factory;
using Osp.Sdk.Protocol.Util;

namespace com.vip.bip.report.service {
	/// <summary>
	/// 
	///  报表图表模型辅助类
	/// 
	/// </summary>
	public class BipDiagramModelHelper : TBeanSerializer<BipDiagramModel>
	{
        /// <summary>
        /// Returns the single static OBJ instance; the helper has no per-call fields.
        /// </summary>
        public static BipDiagramModelHelper getInstance()
        {
            return OBJ;
        }
        /// <summary>
        /// Reads into an existing model, so it accepts missing fields even though Write demands all
        /// of them. For example, a stream without sequence leaves GetSequence() at its earlier
        /// value (null for a new model), and writing that model back then throws.
        /// </summary>
        public void Read(BipDiagramModel structs, Protocol iprot)
        {
            String structName = iprot.ReadStructBegin();
            // A null struct name aborts with OspException before the field loop starts.
            if (structName == null)
            {
            	throw new Osp.Sdk.Exception.OspException();
            }
			while (true)
            {
                String field = iprot.ReadFieldBegin();
                if (field == null)
                {
                	break;
                }
                // Set to false by whichever branch matches the trimmed field name; if it is still
                // true, the value is skipped so the stream stays positioned on the next field.
                Boolean bReaded = true;
                
                
                // Each branch uses the read call for the property's width: I64 for ids and times,
                // I32 for diagramType and isDeleted, and I16 for sequence. These match the
                // WriteI64, WriteI32 and WriteI16 calls in Write.
                if("id".Equals(field.Trim())){
                    bReaded = false;
                    long  _id = iprot.ReadI64();
                    structs.SetId(_id);
                    }
                
                if("diagramName".Equals(field.Trim())){
                    bReaded = false;
                    String  _diagramName = iprot.ReadString();
                    structs.SetDiagramName(_diagramName);
                    }
                
                if("diagramType".Equals(field.Trim())){
                    bReaded = false;
                    int  _diagramType = iprot.ReadI32();
                    structs.SetDiagramType(_diagramType);
                    }
                
                if("diagramFieldsDefine".Equals(field.Trim())){
                    bReaded = false;
                    String  _diagramFieldsDefine = iprot.ReadString();
                    structs.SetDiagramFieldsDefine(_diagramFieldsDefine);
                    }
                
                if("reportId".Equals(field.Trim())){
                    bReaded = false;
                    long  _reportId = iprot.ReadI64();
                    structs.SetReportId(_reportId);
                    }
                
                if("refreshDataId".Equals(field.Trim())){
                    bReaded = false;
                    long  _refreshDataId = iprot.ReadI64();
                    structs.SetRefreshDataId(_refreshDataId);
                    }
                
                if("createUser".Equals(field.Trim())){
                    bReaded = false;
                    String  _createUser = iprot.ReadString();
                    structs.SetCreateUser(_createUser);
                    }
                
                if("updateUser".Equals(field.Trim())){
                    bReaded = false;
                    String  _updateUser = iprot.ReadString();
                    structs.SetUpdateUser(_updateUser);
                    }
                
                if("createTime".Equals(field.Trim())){
                    bReaded = false;
                    long  _createTime = iprot.ReadI64();
                    structs.SetCreateTime(_createTime);
                    }
                
                if("updateTime".Equals(field.Trim())){
                    bReaded = false;
                    long  _updateTime = iprot.ReadI64();
                    structs.SetUpdateTime(_updateTime);
                    }
                
                if("isDeleted".Equals(field.Trim())){
                    bReaded = false;
                    int  _isDeleted = iprot.ReadI32();
                    structs.SetIsDeleted(_isDeleted);
                    }
                
                // The 16-bit value becomes a Nullable<short> through implicit conversion; for
                // example, a 5 read here comes back from GetSequence().Value as 5 and is written
                // back with WriteI16.
                if("sequence".Equals(field.Trim())){
                    bReaded = false;
                    short  _sequence = iprot.ReadI16();
                    structs.SetSequence(_sequence);
                    }
                if (bReaded)
                {
                		ProtocolUtil.skip(iprot);
                }
                // Closes the current field after either a matched read or a skip.
                iprot.ReadFieldEnd();
            }
            iprot.ReadStructEnd();
            this.Validate(structs);
        }
        /// <summary>
        /// Every property is required here, unlike the field-model helper, where null properties
        /// are simply left out.
        /// </summary>
        public void Write(BipDiagramModel structs, Protocol oprot)
        {
            this.Validate(structs);
            
            oprot.WriteStructBegin();
            
            // The null check throws before WriteFieldBegin, but WriteStructBegin and every earlier
            // field have already gone to oprot. For example, a null updateUser leaves id through
            // createUser written with no field stop or struct end.
            if(structs.GetId() != null){
            oprot.WriteFieldBegin("id");
            oprot.WriteI64(structs.GetId().Value);
            oprot.WriteFieldEnd();
             }else{
             	// The message names the first null property in write order; later null properties
             	// are not reported in the same call.
             	throw new System.ArgumentException("id can not be null!");
             }
        
            if(structs.GetDiagramName() !=null){
            oprot.WriteFieldBegin("diagramName");
            oprot.WriteString(structs.GetDiagramName());
            oprot.WriteFieldEnd();
             }else{
             	throw new System.ArgumentException("diagramName can not be null!");
             }
        
            if(structs.GetDiagramType() != null){
            oprot.WriteFieldBegin("diagramType");
            oprot.WriteI32(structs.GetDiagramType().Value);
            oprot.WriteFieldEnd();
             }else{
             	throw new System.ArgumentException("diagramType can not be null!");
             }
        
            if(structs.GetDiagramFieldsDefine() !=null){
            oprot.WriteFieldBegin("diagramFieldsDefine");
            oprot.WriteString(structs.GetDiagramFieldsDefine());
            oprot.WriteFieldEnd();
             }else{
             	throw new System.ArgumentException("diagramFieldsDefine can not be null!");
             }
        
            if(structs.GetReportId() != null){
            oprot.WriteFieldBegin("reportId");
            oprot.WriteI64(structs.GetReportId().Value);
            oprot.WriteFieldEnd();
             }else{
             	throw new System.ArgumentException("reportId can not be null!");
             }
        
            if(structs.GetRefreshDataId() != null){
            oprot.WriteFieldBegin("refreshDataId");
            oprot.WriteI64(structs.GetRefreshDataId().Value);
            oprot.WriteFieldEnd();
             }else{
             	throw new System.ArgumentException("refreshDataId can not be null!");
             }
        
            if(structs.GetCreateUser() !=null){
            oprot.WriteFieldBegin("createUser");
            oprot.WriteString(structs.GetCreateUser());
            oprot.WriteFieldEnd();
             }else{
             	throw new System.ArgumentException("createUser can not be null!");
             }
        
            if(structs.GetUpdateUser() !=null){
            oprot.WriteFieldBegin("updateUser");
            oprot.WriteString(structs.GetUpdateUser());
            oprot.WriteFieldEnd();
             }else{
             	throw new System.ArgumentException("updateUser can not be null!");
             }
        
            if(structs.GetCreateTime() != null){
            oprot.WriteFieldBegin("createTime");
            oprot.WriteI64(structs.GetCreateTime().Value);
            oprot.WriteFieldEnd();
             }else{
             	throw new System.ArgumentException("createTime can not be null!");
             }
        
            if(structs.GetUpdateTime() != null){
            oprot.WriteFieldBegin("updateTime");
            oprot.WriteI64(structs.GetUpdateTime().Value);
            oprot.WriteFieldEnd();
             }else{
             	throw new System.ArgumentException("updateTime can not be null!");
             }
        
            if(structs.GetIsDeleted() != null){
            oprot.WriteFieldBegin("isDeleted");
            oprot.WriteI32(structs.GetIsDeleted().Value);
            oprot.WriteFieldEnd();
             }else{
             	throw new System.ArgumentException("isDeleted can not be null!");
             }
        
            if(structs.GetSequence() != null){
            oprot.WriteFieldBegin("sequence");
            oprot.WriteI16(structs.GetSequence().Value);
            oprot.WriteFieldEnd();
             }else{
             	throw new System.ArgumentException("sequence can not be null!");
             }
        
            // Reached only when all twelve properties are set; the field stop comes before the
            // struct end.
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }	
		
        /// <summary>
        /// Called after ReadStructEnd in Read and first in Write; as shown, its body is empty, so
        /// the required-field rule is enforced only by the checks in Write.
        /// </summary>
        public void Validate(BipDiagramModel bean)
        {
        }
        /// <summary>
        /// Created at type initialization and shared through getInstance.
        /// </summary>
        public static BipDiagramModelHelper OBJ = new BipDiagramModelHelper();
	}
}
