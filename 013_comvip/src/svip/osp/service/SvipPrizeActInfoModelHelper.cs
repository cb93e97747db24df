/*
 * Converts SvipPrizeActInfoModel to and from an Osp protocol stream through the shared OBJ
 * instance. Read loops over incoming fields and fills the model by trimmed field name. It turns
 * Unix time values into DateTime and hands each rule element to SvipPrizeActInfoRuleModelHelper.
 * Write does the reverse in a fixed field order and ends with a field stop. Validate is called
 * after Read completes and before Write begins.
 */
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Util;
using Osp.Sdk.Exception;


namespace com.vip.svip.osp.service{ 
    public class SvipPrizeActInfoModelHelper : TBeanSerializer<SvipPrizeActInfoModel> {
        public static SvipPrizeActInfoModelHelper OBJ = new SvipPrizeActInfoModelHelper();
        
        public static SvipPrizeActInfoModelHelper getInstance(){
            return OBJ;
        }
        
        public void Read(SvipPrizeActInfoModel structs, Osp.Sdk.Protocol.Protocol iprot){
            string schemeStruct = iprot.ReadStructBegin();
            // A null struct header throws OspException, so no model is returned from an unreadable
            // struct.
            if (schemeStruct != null) {
                while (true)
                {
                    string field = iprot.ReadFieldBegin();
                    // Null from ReadFieldBegin marks the end of this struct. Unknown names fall
                    // through to ProtocolUtil.skip below, and a name seen twice keeps its last
                    // value.
                    if (field == null) { 
                        break;
                    }
                    Boolean flag = true;
                    
                    if ("actId".Equals(field.Trim())) {
                        flag = false;
                        // The value is read into a plain long and then stored as Nullable<long>,
                        // so once the field is present, actId is not null even when its value is
                        // 0.
                        long actId_ = iprot.ReadI64();
                        structs.SetActId(actId_);
                    }
                    if ("actName".Equals(field.Trim())) {
                        flag = false;
                        string actName_ = iprot.ReadString();
                        structs.SetActName(actName_);
                    }
                    if ("actCode".Equals(field.Trim())) {
                        flag = false;
                        string actCode_ = iprot.ReadString();
                        structs.SetActCode(actCode_);
                    }
                    if ("svipType".Equals(field.Trim())) {
                        flag = false;
                        int svipType_ = iprot.ReadI32();
                        structs.SetSvipType(svipType_);
                    }
                    if ("sceneType".Equals(field.Trim())) {
                        flag = false;
                        int sceneType_ = iprot.ReadI32();
                        structs.SetSceneType(sceneType_);
                    }
                    if ("startTime".Equals(field.Trim())) {
                        flag = false;
                        // The wire holds a 64-bit Unix time. TimeUtil.FromUnixTime turns it into a
                        // DateTime, and Write uses ToUnixTime for the reverse, so the two
                        // conversions must stay paired.
                        DateTime startTime_ = TimeUtil.FromUnixTime(iprot.ReadI64());
                        structs.SetStartTime(startTime_);
                    }
                    if ("endTime".Equals(field.Trim())) {
                        flag = false;
                        DateTime endTime_ = TimeUtil.FromUnixTime(iprot.ReadI64());
                        structs.SetEndTime(endTime_);
                    }
                    if ("ruleList".Equals(field.Trim())) {
                        flag = false;
                        // A fresh list is built for each ruleList field, so a repeated field
                        // replaces the earlier list rather than adding to it.
                        List<SvipPrizeActInfoRuleModel> ruleList_ = new List<SvipPrizeActInfoRuleModel>();
                        iprot.ReadListBegin();
                        // No element count is used here: elements are read until the rule reader
                        // throws. Any exception, whatever its cause, ends the list, and the
                        // element being read at that moment is discarded. For example, if two
                        // elements read cleanly and the third Read throws, ruleList holds two
                        // items and reading continues with ReadListEnd.
                        while (true)
                        {
                            try
                            {
                                SvipPrizeActInfoRuleModel elem;
                                elem = new SvipPrizeActInfoRuleModel();
                                SvipPrizeActInfoRuleModelHelper.getInstance().Read(elem, iprot);
                                ruleList_.Add(elem);
                            }
                            catch (System.Exception)
                            {
                                break;
                            }
                        }
                        iprot.ReadListEnd();
                        structs.SetRuleList(ruleList_);
                    }
                    if ("status".Equals(field.Trim())) {
                        flag = false;
                        int status_ = iprot.ReadI32();
                        structs.SetStatus(status_);
                    }
                    // flag is still true only when no name matched. Skipping the field keeps the
                    // stream positioned at the next field.
                    if (flag) {
                        ProtocolUtil.skip(iprot);
                    }
                    iprot.ReadFieldEnd();
                }
                iprot.ReadStructEnd();
                
                Validate(structs);
            } else {
                throw new OspException();
            }
        }
        
        public void Write(SvipPrizeActInfoModel structs, Osp.Sdk.Protocol.Protocol oprot){
            Validate(structs);
            
            oprot.WriteStructBegin();
            // actId, svipType and sceneType are required. Each throws ArgumentException when null,
            // after WriteStructBegin and any earlier fields have already gone to oprot.
            if (structs.GetActId() != null) {
                oprot.WriteFieldBegin("actId");
                oprot.WriteI64((long)structs.GetActId());
                oprot.WriteFieldEnd();
            } else {
                throw new ArgumentException("actId can not be null!");
            }
            // Optional strings are omitted when null, while an empty string is still written.
            if (structs.GetActName() != null) {
                oprot.WriteFieldBegin("actName");
                oprot.WriteString(structs.GetActName());
                oprot.WriteFieldEnd();
            }
            if (structs.GetActCode() != null) {
                oprot.WriteFieldBegin("actCode");
                oprot.WriteString(structs.GetActCode());
                oprot.WriteFieldEnd();
            }
            if (structs.GetSvipType() != null) {
                oprot.WriteFieldBegin("svipType");
                oprot.WriteI32((int)structs.GetSvipType());
                oprot.WriteFieldEnd();
            } else {
                throw new ArgumentException("svipType can not be null!");
            }
            if (structs.GetSceneType() != null) {
                oprot.WriteFieldBegin("sceneType");
                oprot.WriteI32((int)structs.GetSceneType());
                oprot.WriteFieldEnd();
            } else {
                throw new ArgumentException("sceneType can not be null!");
            }
            if (structs.GetStartTime() != null) {
                oprot.WriteFieldBegin("startTime");
                oprot.WriteI64(TimeUtil.ToUnixTime((DateTime)structs.GetStartTime()));
                oprot.WriteFieldEnd();
            }
            if (structs.GetEndTime() != null) {
                oprot.WriteFieldBegin("endTime");
                oprot.WriteI64(TimeUtil.ToUnixTime((DateTime)structs.GetEndTime()));
                oprot.WriteFieldEnd();
            }
            // A null list omits the field. An empty list is still written as the field, with no
            // elements between WriteListBegin and WriteListEnd.
            if (structs.GetRuleList() != null) {
                oprot.WriteFieldBegin("ruleList");
                oprot.WriteListBegin();
                foreach (SvipPrizeActInfoRuleModel item in structs.GetRuleList())
                {
                    SvipPrizeActInfoRuleModelHelper.getInstance().Write(item, oprot);
                }
                oprot.WriteListEnd();
                oprot.WriteFieldEnd();
            }
            // Unlike the other integers, status is optional, and a null status is left out.
            if (structs.GetStatus() != null) {
                oprot.WriteFieldBegin("status");
                oprot.WriteI32((int)structs.GetStatus());
                oprot.WriteFieldEnd();
            }
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }
        
        public void Validate(SvipPrizeActInfoModel bean) {
        }
    }
}
