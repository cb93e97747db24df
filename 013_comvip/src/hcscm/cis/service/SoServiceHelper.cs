/*
 * Carries seven remote operations through the OSP protocol. Each operation has an argument holder,
 * a result holder, and one shared serializer for each holder. SoServiceClient runs every call the
 * same way: it starts an invocation under the operation's name, wraps the request in its args
 * holder, and sends it with the args serializer. It then fills a fresh result holder with the
 * result serializer and returns the stored success value. A request that an args type carries must
 * be non-null when written, while a missing success value is simply left out. Lists and maps are
 * read without a count and end at the first exception raised while reading.
 */
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using com.vip.hcscm.cis.service;

namespace com.vip.hcscm.cis.service {
/// <summary>
/// Serves as the enclosing scope for the nested holders, serializers and client; apart from them it
/// has only an empty constructor.
/// </summary>
public class SoServiceHelper {

    public SoServiceHelper()
    {
    }

    /// <summary>
    /// Holds the one request for getAllocatedQty. req_ stays null until SetReq is called, and the
    /// args serializer throws if it is still null at write time.
    /// </summary>
    public class getAllocatedQty_args {

        private GetAllocatedQtyReq req_;

        public GetAllocatedQtyReq GetReq() {
            return req_;
        }

        public void SetReq(GetAllocatedQtyReq value) {
            req_ = value;
        }

    }
    /// <summary>
    /// Same shape as the other args holders, for getSeekResult; the client sets req_ just before
    /// sending.
    /// </summary>
    public class getSeekResult_args {

        private GetSeekResultReq req_;

        public GetSeekResultReq GetReq() {
            return req_;
        }

        public void SetReq(GetSeekResultReq value) {
            req_ = value;
        }

    }
    /// <summary>
    /// healthCheck takes no parameters, so this holder has no fields and its serializer writes an
    /// empty struct.
    /// </summary>
    public class healthCheck_args {

    }
    /// <summary>
    /// Request holder for seekRdc; must have req_ set before it is written.
    /// </summary>
    public class seekRdc_args {

        private SeekRdcReq req_;

        public SeekRdcReq GetReq() {
            return req_;
        }

        public void SetReq(SeekRdcReq value) {
            req_ = value;
        }

    }
    /// <summary>
    /// Request holder for soAllocate; must have req_ set before it is written.
    /// </summary>
    public class soAllocate_args {

        private SoAllocateReq req_;

        public SoAllocateReq GetReq() {
            return req_;
        }

        public void SetReq(SoAllocateReq value) {
            req_ = value;
        }

    }
    /// <summary>
    /// Request holder for submitSo; must have req_ set before it is written.
    /// </summary>
    public class submitSo_args {

        private SubmitSoReq req_;

        public SubmitSoReq GetReq() {
            return req_;
        }

        public void SetReq(SubmitSoReq value) {
            req_ = value;
        }

    }
    /// <summary>
    /// Request holder for updateSoInfoDetailOutStockStatus; must have req_ set before it is
    /// written.
    /// </summary>
    public class updateSoInfoDetailOutStockStatus_args {

        private UpdateSoInfoDetailOutStockStatusReq req_;

        public UpdateSoInfoDetailOutStockStatusReq GetReq() {
            return req_;
        }

        public void SetReq(UpdateSoInfoDetailOutStockStatusReq value) {
            req_ = value;
        }

    }

    //*********************** helper definition ****************************
    public class getAllocatedQty_argsHelper : TBeanSerializer<getAllocatedQty_args>
    {
        /// <summary>
        /// One shared instance serves every call because the serializer keeps no fields. The field
        /// is public and not readonly, so assigning it changes what getInstance returns.
        /// </summary>
        public static getAllocatedQty_argsHelper OBJ = new getAllocatedQty_argsHelper();

        public static getAllocatedQty_argsHelper getInstance() {
            return OBJ;
        }

        /// <summary>
        /// Builds a new request and passes the protocol straight to the request's own serializer,
        /// then stores the result. It reads none of the struct and field markers that Write emits,
        /// so the request serializer alone decides what is consumed. Validate runs last and checks
        /// nothing.
        /// </summary>
        public void Read(getAllocatedQty_args structs, Protocol iprot) {
            GetAllocatedQtyReq _req = new GetAllocatedQtyReq();
            GetAllocatedQtyReqHelper.getInstance().Read(_req, iprot);
            structs.SetReq(_req);
            Validate(structs);
        }

        /// <summary>
        /// The write order is fixed: struct begin, the req field between field begin and end, field
        /// stop, struct end. A null request throws ArgumentException after WriteStructBegin has
        /// already run, so the protocol may be left holding a partly written struct.
        /// </summary>
        public void Write(getAllocatedQty_args structs, Protocol oprot) {
            Validate(structs);

            oprot.WriteStructBegin();
            if (structs.GetReq() != null) {
                oprot.WriteFieldBegin("req");
                GetAllocatedQtyReqHelper.getInstance().Write(structs.GetReq(), oprot);
                oprot.WriteFieldEnd();
            } else {
                throw new System.ArgumentException("req can not be null!");
            }
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

        /// <summary>
        /// Performs no checks; the only rule enforced on write is the null test for req inside
        /// Write.
        /// </summary>
        public void Validate(getAllocatedQty_args bean) {
        }

    }
    /// <summary>
    /// Serializer for getSeekResult arguments; follows the same read and write sequence as the
    /// getAllocatedQty args serializer.
    /// </summary>
    public class getSeekResult_argsHelper : TBeanSerializer<getSeekResult_args>
    {
        public static getSeekResult_argsHelper OBJ = new getSeekResult_argsHelper();

        public static getSeekResult_argsHelper getInstance() {
            return OBJ;
        }

        /// <summary>
        /// Reads the request directly through its serializer and stores it, without reading any
        /// wrapping markers.
        /// </summary>
        public void Read(getSeekResult_args structs, Protocol iprot) {
            GetSeekResultReq _req = new GetSeekResultReq();
            GetSeekResultReqHelper.getInstance().Read(_req, iprot);
            structs.SetReq(_req);
            Validate(structs);
        }

        /// <summary>
        /// Requires a non-null request; a null one throws after the struct has begun.
        /// </summary>
        public void Write(getSeekResult_args structs, Protocol oprot) {
            Validate(structs);

            oprot.WriteStructBegin();
            if (structs.GetReq() != null) {
                oprot.WriteFieldBegin("req");
                GetSeekResultReqHelper.getInstance().Write(structs.GetReq(), oprot);
                oprot.WriteFieldEnd();
            } else {
                throw new System.ArgumentException("req can not be null!");
            }
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

        public void Validate(getSeekResult_args bean) {
        }

    }
    /// <summary>
    /// Serializer for the parameterless healthCheck call.
    /// </summary>
    public class healthCheck_argsHelper : TBeanSerializer<healthCheck_args>
    {
        public static healthCheck_argsHelper OBJ = new healthCheck_argsHelper();

        public static healthCheck_argsHelper getInstance() {
            return OBJ;
        }

        /// <summary>
        /// Reads nothing from the protocol; only the empty Validate runs.
        /// </summary>
        public void Read(healthCheck_args structs, Protocol iprot) {
            Validate(structs);
        }

        /// <summary>
        /// Emits an empty struct made of begin, stop marker and end, because there are no fields.
        /// </summary>
        public void Write(healthCheck_args structs, Protocol oprot) {
            Validate(structs);

            oprot.WriteStructBegin();
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

        public void Validate(healthCheck_args bean) {
        }

    }
    /// <summary>
    /// Serializer for seekRdc arguments, with the same req-required write rule.
    /// </summary>
    public class seekRdc_argsHelper : TBeanSerializer<seekRdc_args>
    {
        public static seekRdc_argsHelper OBJ = new seekRdc_argsHelper();

        public static seekRdc_argsHelper getInstance() {
            return OBJ;
        }

        /// <summary>
        /// Delegates all reading to the request serializer before storing the request.
        /// </summary>
        public void Read(seekRdc_args structs, Protocol iprot) {
            SeekRdcReq _req = new SeekRdcReq();
            SeekRdcReqHelper.getInstance().Read(_req, iprot);
            structs.SetReq(_req);
            Validate(structs);
        }

        /// <summary>
        /// Throws ArgumentException on a null request after WriteStructBegin.
        /// </summary>
        public void Write(seekRdc_args structs, Protocol oprot) {
            Validate(structs);

            oprot.WriteStructBegin();
            if (structs.GetReq() != null) {
                oprot.WriteFieldBegin("req");
                SeekRdcReqHelper.getInstance().Write(structs.GetReq(), oprot);
                oprot.WriteFieldEnd();
            } else {
                throw new System.ArgumentException("req can not be null!");
            }
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

        public void Validate(seekRdc_args bean) {
        }

    }
    /// <summary>
    /// Serializer for soAllocate arguments, with the same req-required write rule.
    /// </summary>
    public class soAllocate_argsHelper : TBeanSerializer<soAllocate_args>
    {
        public static soAllocate_argsHelper OBJ = new soAllocate_argsHelper();

        public static soAllocate_argsHelper getInstance() {
            return OBJ;
        }

        /// <summary>
        /// Delegates all reading to the request serializer before storing the request.
        /// </summary>
        public void Read(soAllocate_args structs, Protocol iprot) {
            SoAllocateReq _req = new SoAllocateReq();
            SoAllocateReqHelper.getInstance().Read(_req, iprot);
            structs.SetReq(_req);
            Validate(structs);
        }

        /// <summary>
        /// Throws ArgumentException on a null request after WriteStructBegin.
        /// </summary>
        public void Write(soAllocate_args structs, Protocol oprot) {
            Validate(structs);

            oprot.WriteStructBegin();
            if (structs.GetReq() != null) {
                oprot.WriteFieldBegin("req");
                SoAllocateReqHelper.getInstance().Write(structs.GetReq(), oprot);
                oprot.WriteFieldEnd();
            } else {
                throw new System.ArgumentException("req can not be null!");
            }
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

        public void Validate(soAllocate_args bean) {
        }

    }
    /// <summary>
    /// Serializer for submitSo arguments, with the same req-required write rule.
    /// </summary>
    public class submitSo_argsHelper : TBeanSerializer<submitSo_args>
    {
        public static submitSo_argsHelper OBJ = new submitSo_argsHelper();

        public static submitSo_argsHelper getInstance() {
            return OBJ;
        }

        /// <summary>
        /// Delegates all reading to the request serializer before storing the request.
        /// </summary>
        public void Read(submitSo_args structs, Protocol iprot) {
            SubmitSoReq _req = new SubmitSoReq();
            SubmitSoReqHelper.getInstance().Read(_req, iprot);
            structs.SetReq(_req);
            Validate(structs);
        }

        /// <summary>
        /// Throws ArgumentException on a null request after WriteStructBegin.
        /// </summary>
        public void Write(submitSo_args structs, Protocol oprot) {
            Validate(structs);

            oprot.WriteStructBegin();
            if (structs.GetReq() != null) {
                oprot.WriteFieldBegin("req");
                SubmitSoReqHelper.getInstance().Write(structs.GetReq(), oprot);
                oprot.WriteFieldEnd();
            } else {
                throw new System.ArgumentException("req can not be null!");
            }
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

        public void Validate(submitSo_args bean) {
        }

    }
    /// <summary>
    /// Serializer for updateSoInfoDetailOutStockStatus arguments, with the same req-required write
    /// rule.
    /// </summary>
    public class updateSoInfoDetailOutStockStatus_argsHelper : TBeanSerializer<updateSoInfoDetailOutStockStatus_args>
    {
        public static updateSoInfoDetailOutStockStatus_argsHelper OBJ = new updateSoInfoDetailOutStockStatus_argsHelper();

        public static updateSoInfoDetailOutStockStatus_argsHelper getInstance() {
            return OBJ;
        }

        /// <summary>
        /// Delegates all reading to the request serializer before storing the request.
        /// </summary>
        public void Read(updateSoInfoDetailOutStockStatus_args structs, Protocol iprot) {
            UpdateSoInfoDetailOutStockStatusReq _req = new UpdateSoInfoDetailOutStockStatusReq();
            UpdateSoInfoDetailOutStockStatusReqHelper.getInstance().Read(_req, iprot);
            structs.SetReq(_req);
            Validate(structs);
        }

        /// <summary>
        /// Throws ArgumentException on a null request after WriteStructBegin.
        /// </summary>
        public void Write(updateSoInfoDetailOutStockStatus_args structs, Protocol oprot) {
            Validate(structs);

            oprot.WriteStructBegin();
            if (structs.GetReq() != null) {
                oprot.WriteFieldBegin("req");
                UpdateSoInfoDetailOutStockStatusReqHelper.getInstance().Write(structs.GetReq(), oprot);
                oprot.WriteFieldEnd();
            } else {
                throw new System.ArgumentException("req can not be null!");
            }
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

        public void Validate(updateSoInfoDetailOutStockStatus_args bean) {
        }

    }
    /// <summary>
    /// Result holder for getAllocatedQty; success_ is the list the client hands back to its caller.
    /// </summary>
    public class getAllocatedQty_result {

        private List<GetAllocatedQtyResp> success_;

        public List<GetAllocatedQtyResp> GetSuccess() {
            return success_;
        }

        public void SetSuccess(List<GetAllocatedQtyResp> value) {
            success_ = value;
        }

    }
    /// <summary>
    /// Two-level map result: outer keys are strings, inner keys are nullable longs, and each inner
    /// value is a list of responses.
    /// </summary>
    public class getSeekResult_result {

        private Dictionary<String, Dictionary<long?, List<GetSeekResultResp>>> success_;

        public Dictionary<String, Dictionary<long?, List<GetSeekResultResp>>> GetSuccess() {
            return success_;
        }

        public void SetSuccess(Dictionary<String, Dictionary<long?, List<GetSeekResultResp>>> value) {
            success_ = value;
        }

    }
    /// <summary>
    /// Result holder for healthCheck, carrying a health CheckResult.
    /// </summary>
    public class healthCheck_result {

        private com.vip.hermes.core.health.CheckResult success_;

        public com.vip.hermes.core.health.CheckResult GetSuccess() {
            return success_;
        }

        public void SetSuccess(com.vip.hermes.core.health.CheckResult value) {
            success_ = value;
        }

    }
    /// <summary>
    /// Result holder for seekRdc.
    /// </summary>
    public class seekRdc_result {

        private SeekRdcResp success_;

        public SeekRdcResp GetSuccess() {
            return success_;
        }

        public void SetSuccess(SeekRdcResp value) {
            success_ = value;
        }

    }
    /// <summary>
    /// Result holder for soAllocate.
    /// </summary>
    public class soAllocate_result {

        private SoAllocateResp success_;

        public SoAllocateResp GetSuccess() {
            return success_;
        }

        public void SetSuccess(SoAllocateResp value) {
            success_ = value;
        }

    }
    /// <summary>
    /// Result holder for submitSo; it shares the CommonResp type with
    /// updateSoInfoDetailOutStockStatus.
    /// </summary>
    public class submitSo_result {

        private CommonResp success_;

        public CommonResp GetSuccess() {
            return success_;
        }

        public void SetSuccess(CommonResp value) {
            success_ = value;
        }

    }
    /// <summary>
    /// Result holder for updateSoInfoDetailOutStockStatus.
    /// </summary>
    public class updateSoInfoDetailOutStockStatus_result {

        private CommonResp success_;

        public CommonResp GetSuccess() {
            return success_;
        }

        public void SetSuccess(CommonResp value) {
            success_ = value;
        }

    }

    /// <summary>
    /// Serializer for the list result of getAllocatedQty.
    /// </summary>
    public class getAllocatedQty_resultHelper : TBeanSerializer<getAllocatedQty_result>
    {
        public static getAllocatedQty_resultHelper OBJ = new getAllocatedQty_resultHelper();

        public static getAllocatedQty_resultHelper getInstance() {
            return OBJ;
        }

        /// <summary>
        /// The list is read without a length. Each pass builds a new element and reads it, and the
        /// loop ends at the first exception thrown while reading; that exception is swallowed and
        /// the half-read element is dropped. For example, two good elements followed by a throw
        /// leave _success with two items before ReadListEnd runs. If the first read throws, an
        /// empty list is stored, not null.
        /// </summary>
        public void Read(getAllocatedQty_result structs, Protocol iprot) {
            List<GetAllocatedQtyResp> _success = new List<GetAllocatedQtyResp>();
            iprot.ReadListBegin();
            while (true) {
                try {
                    GetAllocatedQtyResp _list0 = new GetAllocatedQtyResp();
                    GetAllocatedQtyRespHelper.getInstance().Read(_list0, iprot);
                    _success.Add(_list0);
                } catch (Exception) { break;}
            }
            iprot.ReadListEnd();
            structs.SetSuccess(_success);
            Validate(structs);
        }

        /// <summary>
        /// The success field is optional here: a null list writes only struct begin, stop and end,
        /// without the exception the args serializers raise. Each element goes through its own
        /// serializer between list begin and list end.
        /// </summary>
        public void Write(getAllocatedQty_result structs, Protocol oprot) {
            Validate(structs);

            oprot.WriteStructBegin();
            if (structs.GetSuccess() != null) {
                oprot.WriteFieldBegin("success");
                oprot.WriteListBegin();
                foreach (GetAllocatedQtyResp value0 in structs.GetSuccess()) {
                    GetAllocatedQtyRespHelper.getInstance().Write(value0, oprot);
                }
                oprot.WriteListEnd();
                oprot.WriteFieldEnd();
            }
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

        public void Validate(getAllocatedQty_result bean) {
        }

    }
    /// <summary>
    /// Serializer for the nested map result of getSeekResult.
    /// </summary>
    public class getSeekResult_resultHelper : TBeanSerializer<getSeekResult_result>
    {
        public static getSeekResult_resultHelper OBJ = new getSeekResult_resultHelper();

        public static getSeekResult_resultHelper getInstance() {
            return OBJ;
        }

        /// <summary>
        /// Reads three nested levels, and each level ends the same way as the list reader, at the
        /// first exception caught by its own try. A throw while reading a string key, a long key or
        /// a list element stops only the innermost loop around it. Dictionary.Add throws on a
        /// repeated key, and that exception is caught too, so a duplicate key ends its map early
        /// and that entry is not stored.
        /// </summary>
        public void Read(getSeekResult_result structs, Protocol iprot) {
            Dictionary<String, Dictionary<long?, List<GetSeekResultResp>>> _success = new Dictionary<String, Dictionary<long?, List<GetSeekResultResp>>>();
            iprot.ReadMapBegin();
            while (true) {
                try {
                    String _key0 = iprot.ReadString();
                    Dictionary<long?, List<GetSeekResultResp>> _value0 = new Dictionary<long?, List<GetSeekResultResp>>();
                    iprot.ReadMapBegin();
                    while (true) {
                        try {
                            long? _key2 = iprot.ReadI64();
                            List<GetSeekResultResp> _value2 = new List<GetSeekResultResp>();
                            iprot.ReadListBegin();
                            while (true) {
                                try {
                                    GetSeekResultResp _list3 = new GetSeekResultResp();
                                    GetSeekResultRespHelper.getInstance().Read(_list3, iprot);
                                    _value2.Add(_list3);
                                } catch (Exception) { break;}
                            }
                            // Runs once the element loop has stopped; the finished list is then
                            // stored under its long key.
                            iprot.ReadListEnd();
                            _value0.Add(_key2, _value2);
                        } catch (Exception) { break;}
                    }
                    // Closes the inner map, which is then stored under its string key even if its
                    // loop ended early.
                    iprot.ReadMapEnd();
                    _success.Add(_key0, _value0);
                } catch (Exception) { break;}
            }
            // Closes the outer map once its loop stops, so an empty dictionary rather than null is
            // stored when nothing could be read.
            iprot.ReadMapEnd();
            structs.SetSuccess(_success);
            Validate(structs);
        }

        /// <summary>
        /// Mirrors the read nesting: the string key, then the inner map, whose entries are each a
        /// long key followed by a list. A null outer map is left out entirely.
        /// </summary>
        public void Write(getSeekResult_result structs, Protocol oprot) {
            Validate(structs);

            oprot.WriteStructBegin();
            if (structs.GetSuccess() != null) {
                oprot.WriteFieldBegin("success");
                oprot.WriteMapBegin();
                foreach (KeyValuePair<String, Dictionary<long?, List<GetSeekResultResp>>> entry221 in structs.GetSuccess()) {
                    String key1 = entry221.Key;
                    Dictionary<long?, List<GetSeekResultResp>> value1 = entry221.Value;
                    oprot.WriteString(key1);
                    oprot.WriteMapBegin();
                    foreach (KeyValuePair<long?, List<GetSeekResultResp>> entry222 in value1) {
                        long? key2 = entry222.Key;
                        List<GetSeekResultResp> value2 = entry222.Value;
                        // key2.Value throws InvalidOperationException when an inner key is null,
                        // so inner maps must hold only non-null long keys before writing.
                        oprot.WriteI64(key2.Value);
                        oprot.WriteListBegin();
                        foreach (GetSeekResultResp value5 in value2) {
                            GetSeekResultRespHelper.getInstance().Write(value5, oprot);
                        }
                        oprot.WriteListEnd();
                    }
                    oprot.WriteMapEnd();
                }
                oprot.WriteMapEnd();
                oprot.WriteFieldEnd();
            }
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

        public void Validate(getSeekResult_result bean) {
        }

    }
    /// <summary>
    /// Serializer for the healthCheck result.
    /// </summary>
    public class healthCheck_resultHelper : TBeanSerializer<healthCheck_result>
    {
        public static healthCheck_resultHelper OBJ = new healthCheck_resultHelper();

        public static healthCheck_resultHelper getInstance() {
            return OBJ;
        }

        /// <summary>
        /// Always creates and stores a CheckResult, so after a read the success value is never
        /// null; the CheckResult serializer decides what is consumed.
        /// </summary>
        public void Read(healthCheck_result structs, Protocol iprot) {
            com.vip.hermes.core.health.CheckResult _success = new com.vip.hermes.core.health.CheckResult();
            com.vip.hermes.core.health.CheckResultHelper.getInstance().Read(_success, iprot);
            structs.SetSuccess(_success);
            Validate(structs);
        }

        /// <summary>
        /// Omits the success field when it is null instead of throwing.
        /// </summary>
        public void Write(healthCheck_result structs, Protocol oprot) {
            Validate(structs);

            oprot.WriteStructBegin();
            if (structs.GetSuccess() != null) {
                oprot.WriteFieldBegin("success");
                com.vip.hermes.core.health.CheckResultHelper.getInstance().Write(structs.GetSuccess(), oprot);
                oprot.WriteFieldEnd();
            }
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

        public void Validate(healthCheck_result bean) {
        }

    }
    /// <summary>
    /// Serializer for the seekRdc result.
    /// </summary>
    public class seekRdc_resultHelper : TBeanSerializer<seekRdc_result>
    {
        public static seekRdc_resultHelper OBJ = new seekRdc_resultHelper();

        public static seekRdc_resultHelper getInstance() {
            return OBJ;
        }

        /// <summary>
        /// Always stores a new SeekRdcResp filled by its serializer.
        /// </summary>
        public void Read(seekRdc_result structs, Protocol iprot) {
            SeekRdcResp _success = new SeekRdcResp();
            SeekRdcRespHelper.getInstance().Read(_success, iprot);
            structs.SetSuccess(_success);
            Validate(structs);
        }

        /// <summary>
        /// Writes the success field only when it is non-null.
        /// </summary>
        public void Write(seekRdc_result structs, Protocol oprot) {
            Validate(structs);

            oprot.WriteStructBegin();
            if (structs.GetSuccess() != null) {
                oprot.WriteFieldBegin("success");
                SeekRdcRespHelper.getInstance().Write(structs.GetSuccess(), oprot);
                oprot.WriteFieldEnd();
            }
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

        public void Validate(seekRdc_result bean) {
        }

    }
    /// <summary>
    /// Serializer for the soAllocate result.
    /// </summary>
    public class soAllocate_resultHelper : TBeanSerializer<soAllocate_result>
    {
        public static soAllocate_resultHelper OBJ = new soAllocate_resultHelper();

        public static soAllocate_resultHelper getInstance() {
            return OBJ;
        }

        /// <summary>
        /// Always stores a new SoAllocateResp filled by its serializer.
        /// </summary>
        public void Read(soAllocate_result structs, Protocol iprot) {
            SoAllocateResp _success = new SoAllocateResp();
            SoAllocateRespHelper.getInstance().Read(_success, iprot);
            structs.SetSuccess(_success);
            Validate(structs);
        }

        /// <summary>
        /// Writes the success field only when it is non-null.
        /// </summary>
        public void Write(soAllocate_result structs, Protocol oprot) {
            Validate(structs);

            oprot.WriteStructBegin();
            if (structs.GetSuccess() != null) {
                oprot.WriteFieldBegin("success");
                SoAllocateRespHelper.getInstance().Write(structs.GetSuccess(), oprot);
                oprot.WriteFieldEnd();
            }
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

        public void Validate(soAllocate_result bean) {
        }

    }
    /// <summary>
    /// Serializer for the submitSo result.
    /// </summary>
    public class submitSo_resultHelper : TBeanSerializer<submitSo_result>
    {
        public static submitSo_resultHelper OBJ = new submitSo_resultHelper();

        public static submitSo_resultHelper getInstance() {
            return OBJ;
        }

        /// <summary>
        /// Always stores a new CommonResp filled by its serializer.
        /// </summary>
        public void Read(submitSo_result structs, Protocol iprot) {
            CommonResp _success = new CommonResp();
            CommonRespHelper.getInstance().Read(_success, iprot);
            structs.SetSuccess(_success);
            Validate(structs);
        }

        /// <summary>
        /// Writes the success field only when it is non-null.
        /// </summary>
        public void Write(submitSo_result structs, Protocol oprot) {
            Validate(structs);

            oprot.WriteStructBegin();
            if (structs.GetSuccess() != null) {
                oprot.WriteFieldBegin("success");
                CommonRespHelper.getInstance().Write(structs.GetSuccess(), oprot);
                oprot.WriteFieldEnd();
            }
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

        public void Validate(submitSo_result bean) {
        }

    }
    /// <summary>
    /// Serializer for the updateSoInfoDetailOutStockStatus result; it uses the same CommonResp
    /// serializer as submitSo.
    /// </summary>
    public class updateSoInfoDetailOutStockStatus_resultHelper : TBeanSerializer<updateSoInfoDetailOutStockStatus_result>
    {
        public static updateSoInfoDetailOutStockStatus_resultHelper OBJ = new updateSoInfoDetailOutStockStatus_resultHelper();

        public static updateSoInfoDetailOutStockStatus_resultHelper getInstance() {
            return OBJ;
        }

        /// <summary>
        /// Always stores a new CommonResp filled by its serializer.
        /// </summary>
        public void Read(updateSoInfoDetailOutStockStatus_result structs, Protocol iprot) {
            CommonResp _success = new CommonResp();
            CommonRespHelper.getInstance().Read(_success, iprot);
            structs.SetSuccess(_success);
            Validate(structs);
        }

        /// <summary>
        /// Writes the success field only when it is non-null.
        /// </summary>
        public void Write(updateSoInfoDetailOutStockStatus_result structs, Protocol oprot) {
            Validate(structs);

            oprot.WriteStructBegin();
            if (structs.GetSuccess() != null) {
                oprot.WriteFieldBegin("success");
                CommonRespHelper.getInstance().Write(structs.GetSuccess(), oprot);
                oprot.WriteFieldEnd();
            }
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

        public void Validate(updateSoInfoDetailOutStockStatus_result bean) {
        }

    }

    /// <summary>
    /// Implements SoService on top of the REST stub. Each public method calls its private send and
    /// then its private receive. The receive reads the reply to the invocation just sent, so the
    /// two must stay in that order.
    /// </summary>
    public class SoServiceClient : OspRestStub, SoService
    {
        /// <summary>
        /// Passes the service name and the version string to the stub base.
        /// </summary>
        public SoServiceClient()
            : base("com.vip.hcscm.cis.service.SoService", "1.0.0")
        {
        }

        /// <summary>
        /// Returns the list built by the result reader, which is empty rather than null when no
        /// element could be read.
        /// </summary>
        public List<GetAllocatedQtyResp> getAllocatedQty(GetAllocatedQtyReq req_)
        {
            send_getAllocatedQty(req_);
            return recv_getAllocatedQty();
        }

        private void send_getAllocatedQty(GetAllocatedQtyReq req_)
        {
            // The operation name is set on the stub before the args go out and matches the public
            // method name.
            InitInvocation("getAllocatedQty");
            getAllocatedQty_args args = new getAllocatedQty_args();
            args.SetReq(req_);
            SendBase<getAllocatedQty_args>(args, getAllocatedQty_argsHelper.getInstance());
        }

        private List<GetAllocatedQtyResp> recv_getAllocatedQty()
        {
            getAllocatedQty_result result = new getAllocatedQty_result();
            // ReceiveBase fills the fresh result through its serializer; GetSuccess then returns
            // whatever that serializer stored.
            ReceiveBase<getAllocatedQty_result>(result, getAllocatedQty_resultHelper.getInstance());
            return result.GetSuccess();
        }

        /// <summary>
        /// Returns the nested map from the result reader, which may be partly filled if a read
        /// inside it stopped early.
        /// </summary>
        public Dictionary<String, Dictionary<long?, List<GetSeekResultResp>>> getSeekResult(GetSeekResultReq req_)
        {
            send_getSeekResult(req_);
            return recv_getSeekResult();
        }

        private void send_getSeekResult(GetSeekResultReq req_)
        {
            InitInvocation("getSeekResult");
            getSeekResult_args args = new getSeekResult_args();
            args.SetReq(req_);
            SendBase<getSeekResult_args>(args, getSeekResult_argsHelper.getInstance());
        }

        /// <summary>
        /// Receives the reply into a new result holder and unwraps its map.
        /// </summary>
        private Dictionary<String, Dictionary<long?, List<GetSeekResultResp>>> recv_getSeekResult()
        {
            getSeekResult_result result = new getSeekResult_result();
            ReceiveBase<getSeekResult_result>(result, getSeekResult_resultHelper.getInstance());
            return result.GetSuccess();
        }

        /// <summary>
        /// Takes no request; only the operation name and an empty args struct are sent.
        /// </summary>
        public com.vip.hermes.core.health.CheckResult healthCheck()
        {
            send_healthCheck();
            return recv_healthCheck();
        }

        private void send_healthCheck()
        {
            // Sends an args holder with no fields, which serializes as an empty struct.
            InitInvocation("healthCheck");
            healthCheck_args args = new healthCheck_args();
            SendBase<healthCheck_args>(args, healthCheck_argsHelper.getInstance());
        }

        private com.vip.hermes.core.health.CheckResult recv_healthCheck()
        {
            healthCheck_result result = new healthCheck_result();
            ReceiveBase<healthCheck_result>(result, healthCheck_resultHelper.getInstance());
            return result.GetSuccess();
        }

        /// <summary>
        /// A null request makes the send step throw ArgumentException from the args serializer, so
        /// no receive happens.
        /// </summary>
        public SeekRdcResp seekRdc(SeekRdcReq req_)
        {
            send_seekRdc(req_);
            return recv_seekRdc();
        }

        private void send_seekRdc(SeekRdcReq req_)
        {
            // Names the invocation seekRdc before sending.
            InitInvocation("seekRdc");
            seekRdc_args args = new seekRdc_args();
            args.SetReq(req_);
            SendBase<seekRdc_args>(args, seekRdc_argsHelper.getInstance());
        }

        private SeekRdcResp recv_seekRdc()
        {
            seekRdc_result result = new seekRdc_result();
            ReceiveBase<seekRdc_result>(result, seekRdc_resultHelper.getInstance());
            return result.GetSuccess();
        }

        /// <summary>
        /// A null request throws in the send step before any reply is read.
        /// </summary>
        public SoAllocateResp soAllocate(SoAllocateReq req_)
        {
            send_soAllocate(req_);
            return recv_soAllocate();
        }

        private void send_soAllocate(SoAllocateReq req_)
        {
            // Names the invocation soAllocate before sending.
            InitInvocation("soAllocate");
            soAllocate_args args = new soAllocate_args();
            args.SetReq(req_);
            SendBase<soAllocate_args>(args, soAllocate_argsHelper.getInstance());
        }

        private SoAllocateResp recv_soAllocate()
        {
            soAllocate_result result = new soAllocate_result();
            ReceiveBase<soAllocate_result>(result, soAllocate_resultHelper.getInstance());
            return result.GetSuccess();
        }

        /// <summary>
        /// A null request throws in the send step before any reply is read.
        /// </summary>
        public CommonResp submitSo(SubmitSoReq req_)
        {
            send_submitSo(req_);
            return recv_submitSo();
        }

        private void send_submitSo(SubmitSoReq req_)
        {
            // Names the invocation submitSo before sending.
            InitInvocation("submitSo");
            submitSo_args args = new submitSo_args();
            args.SetReq(req_);
            SendBase<submitSo_args>(args, submitSo_argsHelper.getInstance());
        }

        private CommonResp recv_submitSo()
        {
            submitSo_result result = new submitSo_result();
            ReceiveBase<submitSo_result>(result, submitSo_resultHelper.getInstance());
            return result.GetSuccess();
        }

        /// <summary>
        /// A null request throws in the send step before any reply is read.
        /// </summary>
        public CommonResp updateSoInfoDetailOutStockStatus(UpdateSoInfoDetailOutStockStatusReq req_)
        {
            send_updateSoInfoDetailOutStockStatus(req_);
            return recv_updateSoInfoDetailOutStockStatus();
        }

        private void send_updateSoInfoDetailOutStockStatus(UpdateSoInfoDetailOutStockStatusReq req_)
        {
            // Names the invocation updateSoInfoDetailOutStockStatus before sending.
            InitInvocation("updateSoInfoDetailOutStockStatus");
            updateSoInfoDetailOutStockStatus_args args = new updateSoInfoDetailOutStockStatus_args();
            args.SetReq(req_);
            SendBase<updateSoInfoDetailOutStockStatus_args>(args, updateSoInfoDetailOutStockStatus_argsHelper.getInstance());
        }

        /// <summary>
        /// Receives the reply into a new result holder.
        /// </summary>
        private CommonResp recv_updateSoInfoDetailOutStockStatus()
        {
            updateSoInfoDetailOutStockStatus_result result = new updateSoInfoDetailOutStockStatus_result();
            ReceiveBase<updateSoInfoDetailOutStockStatus_result>(result, updateSoInfoDetailOutStockStatus_resultHelper.getInstance());
            // The CommonResp returned here is the one the result serializer always creates on
            // read.
            return result.GetSuccess();
        }

    }
}
}
