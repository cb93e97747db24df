/*
 * Serializes StorePerformanceReq over an Osp.Sdk protocol. Read matches each incoming field by its
 * trimmed name and stores strings, an I64 user id and a list of I32 performance types. It skips
 * anything it does not recognise and accepts missing fields. Write is stricter: each of the five
 * fields must be non-null, or it throws ArgumentException naming the field. A request built by
 * hand must therefore set all of them before it is sent.
 */
using System;  
using System.Collections.Generic;  
using Osp.Sdk.Exception;  
using Osp.Sdk.Util;  
using Osp.Sdk.Protocol;  
using Osp.Sdk.Base;
namespace com.vip.fcs.vpos.service.guide  
{  
    public class StorePerformanceReqHelper : TBeanSerializer<StorePerformanceReq>
    {        
        public static StorePerformanceReqHelper OBJ = new StorePerformanceReqHelper();
        
        public static StorePerformanceReqHelper getInstance()
        {
            return OBJ;
        }
        
        /// <summary>
        /// Fills the given request in place. A field absent from the input leaves the matching
        /// property as it was.
        /// </summary>
        public void Read(StorePerformanceReq structs, Protocol iprot)
        {
            String structBegin = iprot.ReadStructBegin();
            // Without a struct header nothing is read, and OspException is thrown.
            if(structBegin != null)
            {
                while (true) 
                {
                    String field = iprot.ReadFieldBegin();
                    if(field == null)
                    {
                        break;
                    }
                    // Left true when no name below matches, which sends the field to
                    // ProtocolUtil.skip.
                    bool needSkip = true;
                    if ("companyCode".Equals(field.Trim()))
                    {
                        needSkip = false;
                        String companyCode = iprot.ReadString();  
                        structs.SetCompanyCode(companyCode);
                    }
                    if ("userId".Equals(field.Trim()))
                    {
                        needSkip = false;
                        // Read as a plain long and wrapped by the nullable setter, so a userId
                        // present in the input is never null after Read.
                        long userId = iprot.ReadI64();  
                        structs.SetUserId(userId);
                    }
                    if ("performanceTypes".Equals(field.Trim()))
                    {
                        needSkip = false;
                        List<System.Nullable<int>> performanceTypes = new List<System.Nullable<int>>();
                        iprot.ReadListBegin();
                        // The list length is not consulted. Elements are read until ReadI32
                        // throws, and any exception is taken as the end of the list.
                        while(true)
                        {
                            try
                            {
                                int _performanceTypes = iprot.ReadI32();
                                // Each int is widened to int? for the list, so elements read here
                                // are never null.
                                performanceTypes.Add(_performanceTypes);
                            }
                            catch(System.Exception)
                            {
                                break;
                            }
                        }
                        // Runs after the exception that ended the element loop. The completed list
                        // then replaces any list already on the request.
                        iprot.ReadListEnd();
                        structs.SetPerformanceTypes(performanceTypes);
                    }
                    if ("xstoreId".Equals(field.Trim()))
                    {
                        needSkip = false;
                        String xstoreId = iprot.ReadString();  
                        structs.SetXstoreId(xstoreId);
                    }
                    if ("dateDimension".Equals(field.Trim()))
                    {
                        needSkip = false;
                        String dateDimension = iprot.ReadString();  
                        structs.SetDateDimension(dateDimension);
                    }
                    if(needSkip)
                    {
                        ProtocolUtil.skip(iprot);
                    }
                    // Closes each field, whether it was stored or skipped.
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
        
        /// <summary>
        /// Fields are written in the fixed order companyCode, userId, performanceTypes, xstoreId,
        /// dateDimension. Each null check happens only when that field's turn comes, so a null late
        /// in the order throws after the earlier fields have already gone to oprot.
        /// </summary>
        public void Write(StorePerformanceReq structs, Protocol oprot)
        {
            Validate(structs);
            
            oprot.WriteStructBegin();
            if(structs.GetCompanyCode() != null)
            {
                oprot.WriteFieldBegin("companyCode");
                oprot.WriteString(structs.GetCompanyCode());
                oprot.WriteFieldEnd();
            }
            else
            {
                throw new ArgumentException("companyCode can not be null!");
            }
            if(structs.GetUserId() != null)
            {
                oprot.WriteFieldBegin("userId");
                // The cast unwraps the nullable long. The surrounding null check is what keeps the
                // cast from throwing.
                oprot.WriteI64((long)structs.GetUserId());
                oprot.WriteFieldEnd();
            }
            else
            {
                throw new ArgumentException("userId can not be null!");
            }
            if(structs.GetPerformanceTypes() != null)
            {
                oprot.WriteFieldBegin("performanceTypes");
                // An empty list is allowed and writes just the list begin and end.
                oprot.WriteListBegin();
                foreach(System.Nullable<int> _performanceTypes in structs.GetPerformanceTypes())
                {
                    // Casting a null element to int throws InvalidOperationException, so every
                    // entry must hold a value.
                    int __performanceTypes = (int)_performanceTypes;
                    oprot.WriteI32(__performanceTypes);
                }
                oprot.WriteListEnd();
                oprot.WriteFieldEnd();
            }
            else
            {
                throw new ArgumentException("performanceTypes can not be null!");
            }
            if(structs.GetXstoreId() != null)
            {
                oprot.WriteFieldBegin("xstoreId");
                oprot.WriteString(structs.GetXstoreId());
                oprot.WriteFieldEnd();
            }
            else
            {
                throw new ArgumentException("xstoreId can not be null!");
            }
            if(structs.GetDateDimension() != null)
            {
                oprot.WriteFieldBegin("dateDimension");
                oprot.WriteString(structs.GetDateDimension());
                oprot.WriteFieldEnd();
            }
            else
            {
                throw new ArgumentException("dateDimension can not be null!");
            }
            // Ends the field list before the struct is closed. Read's loop stops where
            // ReadFieldBegin returns null.
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }
        
        /// <summary>
        /// Empty, so the null checks in Write are the only rule this helper enforces.
        /// </summary>
        public void Validate(StorePerformanceReq bean)
        {
        }
    }
}  
