/*
 * Serializes CardInfo as a struct of four string fields over an Osp Protocol. Read loops until
 * ReadFieldBegin returns null, dispatching on the trimmed field name and skipping names it does
 * not know. Write emits each non-null field in a fixed order, followed by a field stop. The
 * singleton OBJ is returned by getInstance.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;

namespace com.vip.cic.service.dx{
      public  class  CardInfoHelper: TBeanSerializer<CardInfo>
      {
      
            public static CardInfoHelper getInstance(){
                return OBJ;
            }
            
            public  void  Read(CardInfo structs, Protocol iprot){
            
                String schemeField;
                // The returned struct name is only checked for null; its value is not compared to
                // any expected name.
                String structName = iprot.ReadStructBegin();
                if(structName==null)
                    throw new Osp.Sdk.Exception.OspException();
                while (true)
                {
                    schemeField = iprot.ReadFieldBegin();
                    if(schemeField==null)
                    break;
                    bool isset = true;
                    
                    // Names are trimmed before matching, so a field named " cardNo " still fills
                    // cardNo. The checks are separate ifs, but since the names differ, at most one
                    // matches. A name seen twice overwrites the earlier value.
                    if("cardNo".Equals(schemeField.Trim())){
                        isset = false;
                        string _cardNo = iprot.ReadString();
                        structs.SetCardNo(_cardNo);
                    }
                    if("cardPwd".Equals(schemeField.Trim())){
                        isset = false;
                        string _cardPwd = iprot.ReadString();
                        structs.SetCardPwd(_cardPwd);
                    }
                    if("codeUrl".Equals(schemeField.Trim())){
                        isset = false;
                        string _codeUrl = iprot.ReadString();
                        structs.SetCodeUrl(_codeUrl);
                    }
                    if("expireTime".Equals(schemeField.Trim())){
                        isset = false;
                        string _expireTime = iprot.ReadString();
                        structs.SetExpireTime(_expireTime);
                    }
                    // For an unmatched field such as "foo", isset stays true and ProtocolUtil.skip
                    // consumes its value before ReadFieldEnd.
                    if(isset){
                        ProtocolUtil.skip(iprot);
                    }
                    iprot.ReadFieldEnd();
                }
                iprot.ReadStructEnd();

                Validate(structs);
            }
            
            public  void  Write(CardInfo structs, Protocol oprot){    
                Validate( structs);
                oprot.WriteStructBegin();
                // A null field is left out entirely, and Read never calls the setter for an absent
                // field, so a freshly read bean keeps it null rather than empty.
                if(structs.GetCardNo()!=null){
                    oprot.WriteFieldBegin( "cardNo");
                    oprot.WriteString(structs.GetCardNo());
                    oprot.WriteFieldEnd();
                }
                if(structs.GetCardPwd()!=null){
                    oprot.WriteFieldBegin( "cardPwd");
                    oprot.WriteString(structs.GetCardPwd());
                    oprot.WriteFieldEnd();
                }
                if(structs.GetCodeUrl()!=null){
                    oprot.WriteFieldBegin( "codeUrl");
                    oprot.WriteString(structs.GetCodeUrl());
                    oprot.WriteFieldEnd();
                }
                if(structs.GetExpireTime()!=null){
                    oprot.WriteFieldBegin( "expireTime");
                    oprot.WriteString(structs.GetExpireTime());
                    oprot.WriteFieldEnd();
                }
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
             
            }
            
            public  void  Validate(CardInfo bean){
            
            }
            
            public static CardInfoHelper OBJ = new CardInfoHelper();
       }
}
