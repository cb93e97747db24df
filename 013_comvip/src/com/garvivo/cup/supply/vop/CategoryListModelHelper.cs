/*
 * Converts CategoryListModel objects to and from the Osp protocol stream, matching fields by name.
 * Read walks the named fields of one struct, fills categoryId, categoryName and categoryLevel on
 * the object the caller supplies, and skips any other name. Write emits each of those three that
 * is not null, then a stop marker. Both methods are reached through the shared OBJ instance, which
 * has no fields of its own, so one instance serves every call.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;



namespace com.vip.cup.supply.vop
{
    public class CategoryListModelHelper : TBeanSerializer<CategoryListModel>
    {
        
        /// <summary>
        /// Single shared instance handed out by getInstance; the other helpers in this document
        /// reach their serializers the same way.
        /// </summary>
        public static CategoryListModelHelper OBJ = new CategoryListModelHelper();
        
        public static CategoryListModelHelper getInstance()
        {return OBJ;}
        
        public void Read(CategoryListModel structs, Protocol iprot)
        {
        
            // A null from ReadStructBegin means no struct begins here, so the else branch throws
            // OspException before any setter runs and the supplied object is left unchanged.
            String field = iprot.ReadStructBegin();
            if (field != null)
            {
                while (true)
                {
                    // Each pass consumes one field: its name, its value (read or skipped), then
                    // ReadFieldEnd. A null name ends the struct's fields.
                    field = iprot.ReadFieldBegin() ;
                    if (field == null)
                    {
                        break;
                    }
                       
                    bool isSetValue = true;
                    // Names are trimmed and then compared case-sensitively, so " categoryId "
                    // matches but "CategoryId" falls through to the skip.
                    if ("categoryId".Equals(field.Trim())){ 
                        isSetValue = false;
                        String categoryId = iprot.ReadString();
                        structs.SetCategoryId(categoryId); 
                    }
                    if ("categoryName".Equals(field.Trim())){ 
                        isSetValue = false;
                        String categoryName = iprot.ReadString();
                        structs.SetCategoryName(categoryName); 
                    }
                    if ("categoryLevel".Equals(field.Trim())){ 
                        isSetValue = false;
                        // categoryLevel is read as a 32-bit int. A name that appears twice leaves
                        // the later value, and a field that never appears keeps whatever the
                        // supplied object already held.
                        int categoryLevel = iprot.ReadI32();
                        structs.SetCategoryLevel(categoryLevel); 
                    }

                    if (isSetValue)
                    {
                        // Unknown names are skipped so their values are consumed and the next
                        // ReadFieldBegin starts at the following field.
                        ProtocolUtil.skip(iprot); 
                    }
                    iprot.ReadFieldEnd();
                }
                iprot.ReadStructEnd();

                Validate(structs);

            }
            else
            {
                throw new OspException();
            }
        }

        public void Write(CategoryListModel structs, Protocol oprot)

        {
            Validate(structs);
                
            oprot.WriteStructBegin();
            

            // A null field is left out of the output entirely, not written as an empty value.
            if (structs.GetCategoryId() != null)
            {
                

                oprot.WriteFieldBegin("categoryId");
                oprot.WriteString(structs.GetCategoryId());
                oprot.WriteFieldEnd();
            }
            if (structs.GetCategoryName() != null)
            {
                

                oprot.WriteFieldBegin("categoryName");
                oprot.WriteString(structs.GetCategoryName());
                oprot.WriteFieldEnd();
            }
            if (structs.GetCategoryLevel() != null)
            {
                

                oprot.WriteFieldBegin("categoryLevel");
                // The cast unwraps the value and is reached only after the null check above.
                oprot.WriteI32((int)structs.GetCategoryLevel());
                oprot.WriteFieldEnd();
            }

            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

        public void Validate(CategoryListModel bean)
        {

        }
    }
}
