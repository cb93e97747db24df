/*
 * Converts BipDiagramFieldModel to and from the named-field protocol stream of the Osp SDK. Read
 * walks the fields of one struct by name, fills the model through its setters, skips names it does
 * not know and hands each distinguishLists element to BipFieldWaringModelHelper. Write does the
 * reverse: it emits only non-null properties and closes with a field stop. getInstance returns a
 * shared instance, and Validate runs after the struct end in Read and before any output in Write.
 * The name strings in both methods must stay identical, or values are lost on the round trip.
 */
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using com.vip.bip.report.service;
using Osp.Sdk.Protocol.Factory;
using Osp.Sdk.Protocol.Util;

namespace com.vip.bip.report.service {
	/// <summary>
	/// 
	///  报表图表字段模型辅助类
	/// 
	/// </summary>
	public class BipDiagramFieldModelHelper : TBeanSerializer<BipDiagramFieldModel>
	{
        /// <summary>
        /// Returns the static OBJ instance created when the type initializes; the helper keeps no
        /// per-call fields, so one instance serves every caller.
        /// </summary>
        public static BipDiagramFieldModelHelper getInstance()
        {
            return OBJ;
        }
        /// <summary>
        /// Fills the given model in place rather than creating one, so a property whose field is
        /// absent keeps whatever value the model already had.
        /// </summary>
        public void Read(BipDiagramFieldModel structs, Protocol iprot)
        {
            String structName = iprot.ReadStructBegin();
            // A null struct name is treated as malformed input and raised as OspException before
            // any property is touched.
            if (structName == null)
            {
            	throw new Osp.Sdk.Exception.OspException();
            }
			// Handles one field per pass until ReadFieldBegin returns null; a repeated field name
			// runs its branch again and the later value wins.
			while (true)
            {
                String field = iprot.ReadFieldBegin();
                if (field == null)
                {
                	break;
                }
                // Stays true only when no branch below matches the trimmed name, because each
                // matched branch clears it after reading its value. For example, a field named
                // color matches nothing, so its value is skipped by ProtocolUtil.skip and reading
                // continues with the next field.
                Boolean bReaded = true;
                
                
                // Names are compared after Trim, so " fieldName " also matches; otherwise the
                // comparison is exact and case-sensitive.
                if("fieldName".Equals(field.Trim())){
                    bReaded = false;
                    String  _fieldName = iprot.ReadString();
                    structs.SetFieldName(_fieldName);
                    }
                
                if("fieldType".Equals(field.Trim())){
                    bReaded = false;
                    String  _fieldType = iprot.ReadString();
                    structs.SetFieldType(_fieldType);
                    }
                
                if("desc".Equals(field.Trim())){
                    bReaded = false;
                    String  _desc = iprot.ReadString();
                    structs.SetDesc(_desc);
                    }
                
                if("format".Equals(field.Trim())){
                    bReaded = false;
                    String  _format = iprot.ReadString();
                    structs.SetFormat(_format);
                    }
                
                if("aggregate".Equals(field.Trim())){
                    bReaded = false;
                    String  _aggregate = iprot.ReadString();
                    structs.SetAggregate(_aggregate);
                    }
                
                // ReadI32 returns a plain int, which converts to the Nullable setter argument, so
                // a field that was read is never null afterwards; for example, a 2 read here later
                // comes back from GetDimensionType().Value as 2.
                if("dimensionType".Equals(field.Trim())){
                    bReaded = false;
                    int  _dimensionType = iprot.ReadI32();
                    structs.SetDimensionType(_dimensionType);
                    }
                
                if("positionType".Equals(field.Trim())){
                    bReaded = false;
                    String  _positionType = iprot.ReadString();
                    structs.SetPositionType(_positionType);
                    }
                
                if("showValue".Equals(field.Trim())){
                    bReaded = false;
                    bool  _showValue = iprot.ReadBool();
                    structs.SetShowValue(_showValue);
                    }
                
                if("fixed".Equals(field.Trim())){
                    bReaded = false;
                    int  _fixed = iprot.ReadI32();
                    structs.SetFixed(_fixed);
                    }
                
                if("indicatorType".Equals(field.Trim())){
                    bReaded = false;
                    String  _indicatorType = iprot.ReadString();
                    structs.SetIndicatorType(_indicatorType);
                    }
                
                if("expression".Equals(field.Trim())){
                    bReaded = false;
                    String  _expression = iprot.ReadString();
                    structs.SetExpression(_expression);
                    }
                
                if("warning".Equals(field.Trim())){
                    bReaded = false;
                    String  _warning = iprot.ReadString();
                    structs.SetWarning(_warning);
                    }
                
                if("distinguishLists".Equals(field.Trim())){
                    bReaded = false;
                    List<BipFieldWaringModel>  _distinguishLists = new List<BipFieldWaringModel>();
            
                    // No element count is used here: elements are read until a read throws, the
                    // caught exception ends the loop, and ReadListEnd then closes the list.
                    iprot.ReadListBegin();
                    while(true){
                        try
                        {
                            BipFieldWaringModel _distinguishListsItem;
                            _distinguishListsItem = new BipFieldWaringModel();
                            // Each element is a fresh BipFieldWaringModel filled by
                            // BipFieldWaringModelHelper's Read; an element is added only when that
                            // call returns without throwing.
                            BipFieldWaringModelHelper.getInstance().Read(_distinguishListsItem, iprot);
                            _distinguishLists.Add(_distinguishListsItem);
                        }catch{
                            break;
                        }
                    }
                    // The collected list replaces any earlier list on the model, even when it is
                    // empty.
                    iprot.ReadListEnd();                    structs.SetDistinguishLists(_distinguishLists);
                    }
                
                if("authKeyList".Equals(field.Trim())){
                    bReaded = false;
                    List<String>  _authKeyList = new List<String>();
            
                    // Uses the same read-until-exception loop as distinguishLists, with each
                    // element read as a plain string.
                    iprot.ReadListBegin();
                    while(true){
                        try
                        {
                            String _authKeyListItem;
                            _authKeyListItem = iprot.ReadString();
                            _authKeyList.Add(_authKeyListItem);
                        }catch{
                            break;
                        }
                    }
                    iprot.ReadListEnd();                    structs.SetAuthKeyList(_authKeyList);
                    }
                
                if("sort".Equals(field.Trim())){
                    bReaded = false;
                    String  _sort = iprot.ReadString();
                    structs.SetSort(_sort);
                    }
                // Skipping consumes the unknown value, so the following ReadFieldEnd and the next
                // ReadFieldBegin stay aligned with the stream.
                if (bReaded)
                {
                		ProtocolUtil.skip(iprot);
                }
                iprot.ReadFieldEnd();
            }
            iprot.ReadStructEnd();
            this.Validate(structs);
        }
        /// <summary>
        /// Writes only the properties that are set, in the fixed order below, so a model with every
        /// property null produces just an empty struct with a field stop.
        /// </summary>
        public void Write(BipDiagramFieldModel structs, Protocol oprot)
        {
            this.Validate(structs);
            
            oprot.WriteStructBegin();
            
            if(structs.GetFieldName() !=null){
            oprot.WriteFieldBegin("fieldName");
            oprot.WriteString(structs.GetFieldName());
            oprot.WriteFieldEnd();
             }
        
            if(structs.GetFieldType() !=null){
            oprot.WriteFieldBegin("fieldType");
            oprot.WriteString(structs.GetFieldType());
            oprot.WriteFieldEnd();
             }
        
            if(structs.GetDesc() !=null){
            oprot.WriteFieldBegin("desc");
            oprot.WriteString(structs.GetDesc());
            oprot.WriteFieldEnd();
             }
        
            if(structs.GetFormat() !=null){
            oprot.WriteFieldBegin("format");
            oprot.WriteString(structs.GetFormat());
            oprot.WriteFieldEnd();
             }
        
            if(structs.GetAggregate() !=null){
            oprot.WriteFieldBegin("aggregate");
            oprot.WriteString(structs.GetAggregate());
            oprot.WriteFieldEnd();
             }
        
            // A Nullable property is checked against null before .Value is read; int and bool
            // values go out through WriteI32 and WriteBool.
            if(structs.GetDimensionType() != null){
            oprot.WriteFieldBegin("dimensionType");
            oprot.WriteI32(structs.GetDimensionType().Value);
            oprot.WriteFieldEnd();
             }
        
            if(structs.GetPositionType() !=null){
            oprot.WriteFieldBegin("positionType");
            oprot.WriteString(structs.GetPositionType());
            oprot.WriteFieldEnd();
             }
        
            if(structs.GetShowValue() != null){
            oprot.WriteFieldBegin("showValue");
            oprot.WriteBool(structs.GetShowValue().Value);
            oprot.WriteFieldEnd();
             }
        
            if(structs.GetFixed() != null){
            oprot.WriteFieldBegin("fixed");
            oprot.WriteI32(structs.GetFixed().Value);
            oprot.WriteFieldEnd();
             }
        
            if(structs.GetIndicatorType() !=null){
            oprot.WriteFieldBegin("indicatorType");
            oprot.WriteString(structs.GetIndicatorType());
            oprot.WriteFieldEnd();
             }
        
            if(structs.GetExpression() !=null){
            oprot.WriteFieldBegin("expression");
            oprot.WriteString(structs.GetExpression());
            oprot.WriteFieldEnd();
             }
        
            if(structs.GetWarning() !=null){
            oprot.WriteFieldBegin("warning");
            oprot.WriteString(structs.GetWarning());
            oprot.WriteFieldEnd();
             }
        
            // A non-null but empty list is still written, as a list with no elements, and Read
            // turns it back into an empty list rather than null.
            if(structs.GetDistinguishLists() != null){
            oprot.WriteFieldBegin("distinguishLists");
            oprot.WriteListBegin();
            foreach(BipFieldWaringModel _distinguishListsItem in structs.GetDistinguishLists()){
            // Each element is serialized by BipFieldWaringModelHelper through the same oprot,
            // between the list begin and end.
            BipFieldWaringModelHelper.getInstance().Write(_distinguishListsItem, oprot);
            }
            oprot.WriteListEnd();
            oprot.WriteFieldEnd();
            }
        
            if(structs.GetAuthKeyList() != null){
            oprot.WriteFieldBegin("authKeyList");
            oprot.WriteListBegin();
            foreach(String _authKeyListItem in structs.GetAuthKeyList()){
            oprot.WriteString(_authKeyListItem);
             }
            oprot.WriteListEnd();
            oprot.WriteFieldEnd();
            }
        
            if(structs.GetSort() !=null){
            oprot.WriteFieldBegin("sort");
            oprot.WriteString(structs.GetSort());
            oprot.WriteFieldEnd();
             }
        
            // The field stop marks the end of the fields and comes before the struct end.
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }	
		
        /// <summary>
        /// Called at the end of Read and at the start of Write; as shown, it contains no checks.
        /// </summary>
        public void Validate(BipDiagramFieldModel bean)
        {
        }
        /// <summary>
        /// Created once at type initialization; getInstance returns it.
        /// </summary>
        public static BipDiagramFieldModelHelper OBJ = new BipDiagramFieldModelHelper();
	}
}
