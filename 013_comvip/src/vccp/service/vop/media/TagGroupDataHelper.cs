/*
 * Converts TagGroupData to and from an Osp protocol stream. Read matches trimmed field names for
 * tagValue, tagLabel and limit, and reads children as a list whose elements TagDataHelper decodes
 * one by one on the same protocol. Write emits all four fields in a fixed order, throws
 * ArgumentException for any that is null, and hands each child to TagDataHelper.Write.
 */
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
namespace com.vip.vccp.service.vop.media{
public  class TagGroupDataHelper : TBeanSerializer<TagGroupData>
{
  
    public static TagGroupDataHelper OBJ = new TagGroupDataHelper();
    
    public static TagGroupDataHelper getInstance(){
      return OBJ;
    }
    public   void  Read(TagGroupData structs, Protocol iprot){
        // Assigned only when a children field appears, and replaced by a new list for each such
        // field.
        List<TagData> childrenList;
        
        String schemeField;

        String structName = iprot.ReadStructBegin();
        if (structName == null)
        {
            throw new OspException();
        }
        // Runs until ReadFieldBegin returns null; fields missing from the stream keep their
        // previous values in structs.
        while (true)
        {
            schemeField = iprot.ReadFieldBegin();
            if (schemeField == null) 
            { 
                break; 
            }
            Boolean isfieldSkiped = true;
        if ("tagValue".Equals(schemeField.Trim())){
            isfieldSkiped = false;
            Nullable<long> vTagValue = new Nullable<long>((long)iprot.ReadI64());
            structs.SetTagValue(vTagValue);
        }

        if ("tagLabel".Equals(schemeField.Trim())){
            isfieldSkiped = false;
            String vTagLabel= iprot.ReadString();
            structs.SetTagLabel(vTagLabel);
        }

        if ("limit".Equals(schemeField.Trim())){
            isfieldSkiped = false;
            Nullable<int> vLimit = new Nullable<int>((int)iprot.ReadI32());
            structs.SetLimit(vLimit);
        }

        if ("children".Equals(schemeField.Trim())){
            isfieldSkiped = false;
            childrenList =  new List<TagData>();
            iprot.ReadListBegin();
            // The list is read until an exception occurs, and any exception ends it silently. A
            // child is added only after its Read returns, so a child whose read fails part way is
            // dropped: if two children read fully and the third throws, children holds two
            // entries.
            while (true)
            {
                      try
                      {
                                  TagData children_item = new TagData();
 
                                  TagDataHelper.getInstance().Read(children_item,iprot);
                                  
                                  childrenList.Add(children_item);
                      }
                      catch (System.Exception) 
                      {
                          break;
                      }
            }
            iprot.ReadListEnd();
            structs.SetChildren(childrenList);
            
        }

			    // Names other than the four above go to ProtocolUtil.skip before ReadFieldEnd.
			    if(isfieldSkiped){
	             ProtocolUtil.skip(iprot);
		        }
            iprot.ReadFieldEnd();
        }
        iprot.ReadStructEnd();


        Validate(structs);
    }
    
    public   void  Write(TagGroupData structs, Protocol  oprot){
        Validate(structs);
        
        oprot.WriteStructBegin();
        
              if(structs.GetTagValue()!= null){
          oprot.WriteFieldBegin("tagValue");
          oprot.WriteI64((long)structs.GetTagValue()); 
          oprot.WriteFieldEnd(); 
        }else{
          throw new System.ArgumentException("tagValue can not be null!");
        }
        
              if(structs.GetTagLabel()!= null){
          oprot.WriteFieldBegin("tagLabel");
          oprot.WriteString(structs.GetTagLabel()); 
          oprot.WriteFieldEnd(); 
        }else{
          throw new System.ArgumentException("tagLabel can not be null!");
        }
        
              if(structs.GetLimit()!= null){
          oprot.WriteFieldBegin("limit");
          oprot.WriteI32((int)structs.GetLimit()); 
          oprot.WriteFieldEnd(); 
        }else{
          throw new System.ArgumentException("limit can not be null!");
        }
        
              // An empty children list is allowed and writes an empty list; only null throws. A
              // child with a null tagValue or tagLabel throws from TagDataHelper.Write after the
              // earlier children are already on oprot.
              if(structs.GetChildren()!= null){
          oprot.WriteFieldBegin("children");

          oprot.WriteListBegin();
          foreach (TagData children_item in structs.GetChildren())
          {
		      TagDataHelper.getInstance().Write(children_item, oprot);
		  }
          oprot.WriteListEnd();
          oprot.WriteFieldEnd(); 
        }else{
          throw new System.ArgumentException("children can not be null!");
        }
        

        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
    }
    
    public  void Validate(TagGroupData bean){
      }   
    
  
    
  }
  
}
