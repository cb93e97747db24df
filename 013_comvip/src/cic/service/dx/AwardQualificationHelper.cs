/*
 * Serializes AwardQualification in the same named-field form as the other helpers: three int
 * fields and an "awardInfoList" field whose elements are read and written through AwardInfoHelper.
 * Read accepts fields in any order, a repeated name overwrites the earlier value, and unknown
 * names are skipped. Write always emits fields in declaration order and only when they are
 * non-null.
 */
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;

namespace com.vip.cic.service.dx{
      public  class  AwardQualificationHelper: TBeanSerializer<AwardQualification>
      {
      
            public static AwardQualificationHelper getInstance(){
                return OBJ;
            }
            
            public  void  Read(AwardQualification structs, Protocol iprot){
            
                String schemeField;
                String structName = iprot.ReadStructBegin();
                if(structName==null)
                    throw new Osp.Sdk.Exception.OspException();
                while (true)
                {
                    schemeField = iprot.ReadFieldBegin();
                    if(schemeField==null)
                    break;
                    bool isset = true;
                    
                    if("awardType".Equals(schemeField.Trim())){
                        isset = false;
                        int? _awardType =  iprot.ReadI32() ;
                        structs.SetAwardType(_awardType);
                    }
                    if("isFds".Equals(schemeField.Trim())){
                        isset = false;
                        int? _isFds =  iprot.ReadI32() ;
                        structs.SetIsFds(_isFds);
                    }
                    if("isAlreadyGet".Equals(schemeField.Trim())){
                        isset = false;
                        int? _isAlreadyGet =  iprot.ReadI32() ;
                        structs.SetIsAlreadyGet(_isAlreadyGet);
                    }
                    if("awardInfoList".Equals(schemeField.Trim())){
                        isset = false;
                        // A fresh list is built for each "awardInfoList" field, so a repeated
                        // field replaces the earlier list rather than appending to it.
                        List<AwardInfo> _awardInfoList = new List<AwardInfo>();
                        iprot.ReadListBegin();
                        // The loop reads no element count, and its only exit is an exception from
                        // the element read. For a list of two awards, two reads succeed and add
                        // their elements; if the third read then throws, the loop breaks and the
                        // list holds two entries. Any exception ends the loop the same way, and
                        // the element being read when it was thrown is never added.
                        while (true)
                        {
                            try {
                                AwardInfo _elem229 = new AwardInfo();
                                AwardInfoHelper.getInstance().Read(_elem229, iprot);
                                _awardInfoList.Add(_elem229);
                            }catch (Exception) {
                              break;
                            }
                        }
                        iprot.ReadListEnd();
                        // Set only once, after the loop has finished, so the bean does not hold
                        // this field's list while it is still being filled.
                        structs.SetAwardInfoList(_awardInfoList);
                    }
                    if(isset){
                        ProtocolUtil.skip(iprot);
                    }
                    iprot.ReadFieldEnd();
                }
                iprot.ReadStructEnd();

                Validate(structs);
            }
            
            public  void  Write(AwardQualification structs, Protocol oprot){    
                Validate( structs);
                oprot.WriteStructBegin();
                if(structs.GetAwardType()!=null){
                    oprot.WriteFieldBegin( "awardType");
                    oprot.WriteI32(Convert.ToInt32(structs.GetAwardType()));
                    oprot.WriteFieldEnd();
                }
                if(structs.GetIsFds()!=null){
                    oprot.WriteFieldBegin( "isFds");
                    oprot.WriteI32(Convert.ToInt32(structs.GetIsFds()));
                    oprot.WriteFieldEnd();
                }
                if(structs.GetIsAlreadyGet()!=null){
                    oprot.WriteFieldBegin( "isAlreadyGet");
                    oprot.WriteI32(Convert.ToInt32(structs.GetIsAlreadyGet()));
                    oprot.WriteFieldEnd();
                }
                if(structs.GetAwardInfoList()!=null)
                {
                    oprot.WriteFieldBegin( "awardInfoList");
                    // Each element is written as its own nested struct between the list markers,
                    // with no count passed to WriteListBegin.
                    oprot.WriteListBegin();
                    foreach(AwardInfo _item230 in structs.GetAwardInfoList())
                    {
                      AwardInfoHelper.getInstance().Write(_item230, oprot);
                    }
                    oprot.WriteListEnd();
                    oprot.WriteFieldEnd();
                }
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
             
            }
            
            public  void  Validate(AwardQualification bean){
            
            }
            
            public static AwardQualificationHelper OBJ = new AwardQualificationHelper();
       }
}
