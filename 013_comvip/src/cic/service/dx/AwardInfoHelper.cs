/*
 * Reads and writes AwardInfo over an Osp Protocol as a struct of named fields. Read loops over
 * fields until ReadFieldBegin returns null, matches each trimmed name against "awardNo" and
 * "isHaveStock", and skips any other field. Write emits only the non-null fields and then a field
 * stop. One shared instance, OBJ, is handed out by getInstance, and AwardQualificationHelper uses
 * it for list elements.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;

namespace com.vip.cic.service.dx{
      public  class  AwardInfoHelper: TBeanSerializer<AwardInfo>
      {
      
            public static AwardInfoHelper getInstance(){
                return OBJ;
            }
            
            public  void  Read(AwardInfo structs, Protocol iprot){
            
                String schemeField;
                String structName = iprot.ReadStructBegin();
                // A null struct name aborts the read with an OspException before any field is
                // touched.
                if(structName==null)
                    throw new Osp.Sdk.Exception.OspException();
                while (true)
                {
                    schemeField = iprot.ReadFieldBegin();
                    if(schemeField==null)
                    break;
                    // Stays true only when neither known name matched, so an unknown field's value
                    // is skipped rather than left in the stream.
                    bool isset = true;
                    
                    if("awardNo".Equals(schemeField.Trim())){
                        isset = false;
                        string _awardNo = iprot.ReadString();
                        structs.SetAwardNo(_awardNo);
                    }
                    if("isHaveStock".Equals(schemeField.Trim())){
                        isset = false;
                        int? _isHaveStock =  iprot.ReadI32() ;
                        structs.SetIsHaveStock(_isHaveStock);
                    }
                    if(isset){
                        ProtocolUtil.skip(iprot);
                    }
                    iprot.ReadFieldEnd();
                }
                iprot.ReadStructEnd();

                Validate(structs);
            }
            
            public  void  Write(AwardInfo structs, Protocol oprot){    
                Validate( structs);
                oprot.WriteStructBegin();
                if(structs.GetAwardNo()!=null){
                    oprot.WriteFieldBegin( "awardNo");
                    oprot.WriteString(structs.GetAwardNo());
                    oprot.WriteFieldEnd();
                }
                if(structs.GetIsHaveStock()!=null){
                    oprot.WriteFieldBegin( "isHaveStock");
                    // Convert.ToInt32 unwraps the nullable value, which the null check above
                    // guarantees is present.
                    oprot.WriteI32(Convert.ToInt32(structs.GetIsHaveStock()));
                    oprot.WriteFieldEnd();
                }
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
             
            }
            
            public  void  Validate(AwardInfo bean){
            
            }
            
            public static AwardInfoHelper OBJ = new AwardInfoHelper();
       }
}
