/*
 * Defines, for each operation of the remote size recommend table service, an arguments holder, a
 * result holder, a serializer for each, and a client that ties them together. A client method
 * fills an _args holder and passes it, with its args serializer, to the stub's SendBase. It then
 * has ReceiveBase fill a new _result holder through the matching result serializer and returns
 * that holder's success value. Args serializers throw ArgumentException when a field is null,
 * while result serializers simply leave out a null success. Read methods take fields in the fixed
 * order Write emits them and do not look at field names, so both sides must list fields in the
 * same order.
 */
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using com.vip.product.portal.model.vop;
using com.vip.hermes.core.health;
namespace com.vip.product.portal.service
{
    /// <summary>
    /// Has no members of its own. Every holder, serializer and the client are nested inside it, so
    /// outside code names them as SizeRecommendTableVopServiceHelper.X.
    /// </summary>
    public class SizeRecommendTableVopServiceHelper
    {

        /// <summary>
        /// Carries the two inputs of batchBindCommonSizeRecommendTable from the client to its
        /// serializer. The setters store whatever they are given, null included; nulls are caught
        /// only when batchBindCommonSizeRecommendTable_argsHelper.Write runs.
        /// </summary>
        public class batchBindCommonSizeRecommendTable_args
        {

            /// <summary>
            /// Call context. In each args holder that has one, it is the first field written and
            /// the first one read, so it must stay first in both Read and Write.
            /// </summary>
            private ReqContext req_context_;
            public ReqContext GetReq_context()
            {
                return this.req_context_;
            }

            public void SetReq_context(ReqContext value)
            {
                this.req_context_ = value;
            }

            /// <summary>
            /// Bind request. It is written after the context under the field name "bind" and read
            /// back second.
            /// </summary>
            private BindCommonSizeRecommendTableReq bind_;
            public BindCommonSizeRecommendTableReq GetBind()
            {
                return this.bind_;
            }

            public void SetBind(BindCommonSizeRecommendTableReq value)
            {
                this.bind_ = value;
            }

        }



        /// <summary>
        /// Inputs of batchGetSizeRecommendDetail: the call context and the ids of the tables to
        /// look up.
        /// </summary>
        public class batchGetSizeRecommendDetail_args
        {

            private ReqContext req_context_;
            public ReqContext GetReq_context()
            {
                return this.req_context_;
            }

            public void SetReq_context(ReqContext value)
            {
                this.req_context_ = value;
            }

            /// <summary>
            /// The element type is long?, but Write unwraps each entry with .Value, so every entry
            /// must hold a value. A null list, by contrast, is caught by the ArgumentException
            /// check in Write.
            /// </summary>
            private List<long?> size_recommend_table_ids_;
            public List<long?> GetSize_recommend_table_ids()
            {
                return this.size_recommend_table_ids_;
            }

            public void SetSize_recommend_table_ids(List<long?> value)
            {
                this.size_recommend_table_ids_ = value;
            }

        }



        /// <summary>
        /// Inputs of batchUnbindSizeRecommendTable: the context and a list of unbind requests, each
        /// one serialized by UnbindSizeRecommendTableReqHelper.
        /// </summary>
        public class batchUnbindSizeRecommendTable_args
        {

            private ReqContext req_context_;
            public ReqContext GetReq_context()
            {
                return this.req_context_;
            }

            public void SetReq_context(ReqContext value)
            {
                this.req_context_ = value;
            }

            /// <summary>
            /// After a Read that completes, this holds a freshly built list that may be empty; any
            /// list set before the Read is replaced, not appended to.
            /// </summary>
            private List<UnbindSizeRecommendTableReq> unbind_list_;
            public List<UnbindSizeRecommendTableReq> GetUnbind_list()
            {
                return this.unbind_list_;
            }

            public void SetUnbind_list(List<UnbindSizeRecommendTableReq> value)
            {
                this.unbind_list_ = value;
            }

        }



        /// <summary>
        /// Inputs of bindAutoBindSizeRecommendTable. Same shape as the common batch bind holder,
        /// but the bind value is a BindAutoBindSizeRecommendTableReq.
        /// </summary>
        public class bindAutoBindSizeRecommendTable_args
        {

            private ReqContext req_context_;
            public ReqContext GetReq_context()
            {
                return this.req_context_;
            }

            public void SetReq_context(ReqContext value)
            {
                this.req_context_ = value;
            }

            private BindAutoBindSizeRecommendTableReq bind_;
            public BindAutoBindSizeRecommendTableReq GetBind()
            {
                return this.bind_;
            }

            public void SetBind(BindAutoBindSizeRecommendTableReq value)
            {
                this.bind_ = value;
            }

        }



        /// <summary>
        /// Inputs of createAutoBindSizeRecommendTable. The request travels under the field name
        /// "size_recommend_table".
        /// </summary>
        public class createAutoBindSizeRecommendTable_args
        {

            private ReqContext req_context_;
            public ReqContext GetReq_context()
            {
                return this.req_context_;
            }

            public void SetReq_context(ReqContext value)
            {
                this.req_context_ = value;
            }

            /// <summary>
            /// Written second, after the context, and rejected by Write when null.
            /// </summary>
            private CreateAutoBindSizeRecommendTableReq size_recommend_table_;
            public CreateAutoBindSizeRecommendTableReq GetSize_recommend_table()
            {
                return this.size_recommend_table_;
            }

            public void SetSize_recommend_table(CreateAutoBindSizeRecommendTableReq value)
            {
                this.size_recommend_table_ = value;
            }

        }



        /// <summary>
        /// Inputs of createCommonSizeRecommendTable. Same layout as the auto-bind create holder,
        /// with a CreateCommonSizeRecommendTableReq as the payload.
        /// </summary>
        public class createCommonSizeRecommendTable_args
        {

            private ReqContext req_context_;
            public ReqContext GetReq_context()
            {
                return this.req_context_;
            }

            public void SetReq_context(ReqContext value)
            {
                this.req_context_ = value;
            }

            private CreateCommonSizeRecommendTableReq size_recommend_table_;
            public CreateCommonSizeRecommendTableReq GetSize_recommend_table()
            {
                return this.size_recommend_table_;
            }

            public void SetSize_recommend_table(CreateCommonSizeRecommendTableReq value)
            {
                this.size_recommend_table_ = value;
            }

        }



        /// <summary>
        /// Inputs of deleteSizeRecommendTable. The delete request also uses the field name
        /// "size_recommend_table".
        /// </summary>
        public class deleteSizeRecommendTable_args
        {

            private ReqContext req_context_;
            public ReqContext GetReq_context()
            {
                return this.req_context_;
            }

            public void SetReq_context(ReqContext value)
            {
                this.req_context_ = value;
            }

            private DeleteSizeRecommendTableReq size_recommend_table_;
            public DeleteSizeRecommendTableReq GetSize_recommend_table()
            {
                return this.size_recommend_table_;
            }

            public void SetSize_recommend_table(DeleteSizeRecommendTableReq value)
            {
                this.size_recommend_table_ = value;
            }

        }



        /// <summary>
        /// Inputs of getProductSizeRecommendDetail: context, brand id and sn, written and read in
        /// that order.
        /// </summary>
        public class getProductSizeRecommendDetail_args
        {

            private ReqContext req_context_;
            public ReqContext GetReq_context()
            {
                return this.req_context_;
            }

            public void SetReq_context(ReqContext value)
            {
                this.req_context_ = value;
            }

            /// <summary>
            /// The field is nullable, so a fresh holder has no brand id, yet Write rejects null.
            /// The client passes a plain int, so holders built through the client always have one.
            /// </summary>
            private int? brand_id_;
            public int? GetBrand_id()
            {
                return this.brand_id_;
            }

            public void SetBrand_id(int? value)
            {
                this.brand_id_ = value;
            }

            /// <summary>
            /// Written with WriteString. Write rejects only null here; any non-null string passes
            /// the check.
            /// </summary>
            private string sn_;
            public string GetSn()
            {
                return this.sn_;
            }

            public void SetSn(string value)
            {
                this.sn_ = value;
            }

        }



        /// <summary>
        /// healthCheck takes no arguments, so this holder has no fields. It still gives SendBase an
        /// object to write, which comes out as an empty struct.
        /// </summary>
        public class healthCheck_args
        {
        }



        /// <summary>
        /// Inputs of querySizeRecommendTable: three fields, written and read in the order context,
        /// condition, page limit.
        /// </summary>
        public class querySizeRecommendTable_args
        {

            private ReqContext req_context_;
            public ReqContext GetReq_context()
            {
                return this.req_context_;
            }

            public void SetReq_context(ReqContext value)
            {
                this.req_context_ = value;
            }

            /// <summary>
            /// Filter for the query, written second under "condition" by
            /// SizeRecommendTableQueryConditionHelper.
            /// </summary>
            private SizeRecommendTableQueryCondition condition_;
            public SizeRecommendTableQueryCondition GetCondition()
            {
                return this.condition_;
            }

            public void SetCondition(SizeRecommendTableQueryCondition value)
            {
                this.condition_ = value;
            }

            /// <summary>
            /// Paging bounds for the query. Like the other two fields, it must be non-null when
            /// written.
            /// </summary>
            private PageLimit page_limit_;
            public PageLimit GetPage_limit()
            {
                return this.page_limit_;
            }

            public void SetPage_limit(PageLimit value)
            {
                this.page_limit_ = value;
            }

        }



        /// <summary>
        /// Inputs of updateSizeRecommendTable, with the update request under
        /// "size_recommend_table".
        /// </summary>
        public class updateSizeRecommendTable_args
        {

            private ReqContext req_context_;
            public ReqContext GetReq_context()
            {
                return this.req_context_;
            }

            public void SetReq_context(ReqContext value)
            {
                this.req_context_ = value;
            }

            private UpdateSizeRecommendTableReq size_recommend_table_;
            public UpdateSizeRecommendTableReq GetSize_recommend_table()
            {
                return this.size_recommend_table_;
            }

            public void SetSize_recommend_table(UpdateSizeRecommendTableReq value)
            {
                this.size_recommend_table_ = value;
            }

        }



        /// <summary>
        /// Each result holder carries one success_ value. It stays null until a result serializer's
        /// Read or a caller sets it, and the client returns it unchanged.
        /// </summary>
        public class batchBindCommonSizeRecommendTable_result
        {

            /// <summary>
            /// For this batch operation the success value is a list of
            /// BindCommonSizeRecommendTableResp, read element by element.
            /// </summary>
            private List<BindCommonSizeRecommendTableResp> success_;
            public List<BindCommonSizeRecommendTableResp> GetSuccess()
            {
                return this.success_;
            }

            public void SetSuccess(List<BindCommonSizeRecommendTableResp> value)
            {
                this.success_ = value;
            }

        }



        /// <summary>
        /// Result of batchGetSizeRecommendDetail: a list of SizeRecommendTable records.
        /// </summary>
        public class batchGetSizeRecommendDetail_result
        {

            private List<SizeRecommendTable> success_;
            public List<SizeRecommendTable> GetSuccess()
            {
                return this.success_;
            }

            public void SetSuccess(List<SizeRecommendTable> value)
            {
                this.success_ = value;
            }

        }



        /// <summary>
        /// Result of batchUnbindSizeRecommendTable: a list of unbind responses.
        /// </summary>
        public class batchUnbindSizeRecommendTable_result
        {

            private List<UnbindSizeRecommendTableResp> success_;
            public List<UnbindSizeRecommendTableResp> GetSuccess()
            {
                return this.success_;
            }

            public void SetSuccess(List<UnbindSizeRecommendTableResp> value)
            {
                this.success_ = value;
            }

        }



        /// <summary>
        /// Result of bindAutoBindSizeRecommendTable. It holds a single response object rather than
        /// a list.
        /// </summary>
        public class bindAutoBindSizeRecommendTable_result
        {

            private BindAutoBindSizeRecommendTableResp success_;
            public BindAutoBindSizeRecommendTableResp GetSuccess()
            {
                return this.success_;
            }

            public void SetSuccess(BindAutoBindSizeRecommendTableResp value)
            {
                this.success_ = value;
            }

        }



        /// <summary>
        /// Result of createAutoBindSizeRecommendTable, holding a CreateAutoBindRecommendTableResp.
        /// </summary>
        public class createAutoBindSizeRecommendTable_result
        {

            private CreateAutoBindRecommendTableResp success_;
            public CreateAutoBindRecommendTableResp GetSuccess()
            {
                return this.success_;
            }

            public void SetSuccess(CreateAutoBindRecommendTableResp value)
            {
                this.success_ = value;
            }

        }



        /// <summary>
        /// Result of createCommonSizeRecommendTable, holding a single create response.
        /// </summary>
        public class createCommonSizeRecommendTable_result
        {

            private CreateCommonSizeRecommendTableResp success_;
            public CreateCommonSizeRecommendTableResp GetSuccess()
            {
                return this.success_;
            }

            public void SetSuccess(CreateCommonSizeRecommendTableResp value)
            {
                this.success_ = value;
            }

        }



        /// <summary>
        /// Result of deleteSizeRecommendTable, holding a single delete response.
        /// </summary>
        public class deleteSizeRecommendTable_result
        {

            private DeleteSizeRecommendTableResp success_;
            public DeleteSizeRecommendTableResp GetSuccess()
            {
                return this.success_;
            }

            public void SetSuccess(DeleteSizeRecommendTableResp value)
            {
                this.success_ = value;
            }

        }



        /// <summary>
        /// Result of getProductSizeRecommendDetail, holding the product's detail response.
        /// </summary>
        public class getProductSizeRecommendDetail_result
        {

            private ProductSizeRecommendTableDetailResp success_;
            public ProductSizeRecommendTableDetailResp GetSuccess()
            {
                return this.success_;
            }

            public void SetSuccess(ProductSizeRecommendTableDetailResp value)
            {
                this.success_ = value;
            }

        }



        /// <summary>
        /// Result of healthCheck. Its success value is a CheckResult from the health namespace
        /// imported at the top.
        /// </summary>
        public class healthCheck_result
        {

            private CheckResult success_;
            public CheckResult GetSuccess()
            {
                return this.success_;
            }

            public void SetSuccess(CheckResult value)
            {
                this.success_ = value;
            }

        }



        /// <summary>
        /// Result of querySizeRecommendTable, holding one page of query results.
        /// </summary>
        public class querySizeRecommendTable_result
        {

            private SizeRecommendTablePageQueryResp success_;
            public SizeRecommendTablePageQueryResp GetSuccess()
            {
                return this.success_;
            }

            public void SetSuccess(SizeRecommendTablePageQueryResp value)
            {
                this.success_ = value;
            }

        }



        /// <summary>
        /// Result of updateSizeRecommendTable, holding a single update response.
        /// </summary>
        public class updateSizeRecommendTable_result
        {

            private UpdateSizeRecommendTableResp success_;
            public UpdateSizeRecommendTableResp GetSuccess()
            {
                return this.success_;
            }

            public void SetSuccess(UpdateSizeRecommendTableResp value)
            {
                this.success_ = value;
            }

        }



        /// <summary>
        /// Serializer for batchBindCommonSizeRecommendTable_args, implementing TBeanSerializer so
        /// SendBase can write the holder. It has no instance fields, so the one OBJ instance can
        /// serve every call.
        /// </summary>
        public class batchBindCommonSizeRecommendTable_argsHelper : TBeanSerializer<batchBindCommonSizeRecommendTable_args>
        {

            /// <summary>
            /// The shared instance that getInstance returns. The static initializer creates it
            /// before first use.
            /// </summary>
            public static batchBindCommonSizeRecommendTable_argsHelper OBJ = new batchBindCommonSizeRecommendTable_argsHelper();


            public static batchBindCommonSizeRecommendTable_argsHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Fills structs by reading the context struct and then the bind struct directly from
            /// iprot, with no field headers read here. The order must mirror Write. Each nested
            /// value is a new object, so whatever structs held before is replaced.
            /// </summary>
            public void Read(batchBindCommonSizeRecommendTable_args structs, Protocol iprot)
            {

                ReqContext vreq_context = new ReqContext();
                ReqContextHelper.getInstance().Read(vreq_context, iprot);
                structs.SetReq_context(vreq_context);
                BindCommonSizeRecommendTableReq vbind = new BindCommonSizeRecommendTableReq();
                BindCommonSizeRecommendTableReqHelper.getInstance().Read(vbind, iprot);
                structs.SetBind(vbind);
                // Validate runs last, on the fully filled holder. Its body is empty, so it adds no
                // checks.
                Validate(structs);
            }

            /// <summary>
            /// Writes the struct begin, the named fields in order, a field stop and the struct end.
            /// A null field throws ArgumentException after WriteStructBegin, and possibly after
            /// earlier fields, so oprot is left holding a partly written struct.
            /// </summary>
            public void Write(batchBindCommonSizeRecommendTable_args structs, Protocol oprot)
            {
                Validate(structs);
                oprot.WriteStructBegin();
                // The context is required. It is written under "req_context" by ReqContextHelper;
                // a null context is rejected.
                if (structs.GetReq_context() != null)
                {
                    oprot.WriteFieldBegin("req_context");
                    ReqContextHelper.getInstance().Write(structs.GetReq_context(), oprot);
                    oprot.WriteFieldEnd();
                }
                else
                {
                    throw new System.ArgumentException("req_context can not be null!");
                }
                // Bind is required too. It goes second, matching the second read in Read.
                if (structs.GetBind() != null)
                {
                    oprot.WriteFieldBegin("bind");
                    BindCommonSizeRecommendTableReqHelper.getInstance().Write(structs.GetBind(), oprot);
                    oprot.WriteFieldEnd();
                }
                else
                {
                    throw new System.ArgumentException("bind can not be null!");
                }
                // The field stop marks the end of the field list before the struct is closed;
                // every Write in this file ends this way.
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            /// <summary>
            /// Empty, so the only rules this serializer enforces are the null checks in Write.
            /// </summary>
            public void Validate(batchBindCommonSizeRecommendTable_args bean)
            {
            }

        }
        /// <summary>
        /// Serializer for batchGetSizeRecommendDetail_args. Unlike the single-object holders, its
        /// second field is a list of 64-bit ids.
        /// </summary>
        public class batchGetSizeRecommendDetail_argsHelper : TBeanSerializer<batchGetSizeRecommendDetail_args>
        {

            public static batchGetSizeRecommendDetail_argsHelper OBJ = new batchGetSizeRecommendDetail_argsHelper();


            public static batchGetSizeRecommendDetail_argsHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Reads the context, then the id list. The loop has no element count: it calls ReadI64
            /// until a call throws, treats that exception as the end of the list, and then calls
            /// ReadListEnd.
            /// </summary>
            public void Read(batchGetSizeRecommendDetail_args structs, Protocol iprot)
            {

                ReqContext vreq_context = new ReqContext();
                ReqContextHelper.getInstance().Read(vreq_context, iprot);
                structs.SetReq_context(vreq_context);
                // Starts as a new empty list, so a stream whose first ReadI64 throws yields an
                // empty list rather than null.
                List<long?> vsize_recommend_table_ids = new List<long?>();
                iprot.ReadListBegin();
                while (true)
                {
                    try
                    {
                        // Example: with ids 5 and 9 on the stream, the first two reads add 5 and
                        // 9, the third ReadI64 throws, and the holder gets [5, 9]. Each long is
                        // wrapped into long? when added, so entries read here always hold a value.
                        long velem1 = iprot.ReadI64();
                        vsize_recommend_table_ids.Add(velem1);
                    }
                    catch (Exception)
                    {
                        // Any exception type ends the loop, so a failed read and the normal end of
                        // the list stop reading the same way, and the ids read so far are kept.
                        break;
                    }
                }
                // Runs only after the loop has ended by exception. It closes the list before the
                // ids are stored in the holder.
                iprot.ReadListEnd();
                structs.SetSize_recommend_table_ids(vsize_recommend_table_ids);
                Validate(structs);
            }

            /// <summary>
            /// Writes the context, then the ids between WriteListBegin and WriteListEnd, each as an
            /// I64. Example: ids [5, 9] become the field "size_recommend_table_ids", list begin,
            /// I64 5, I64 9, list end, field end.
            /// </summary>
            public void Write(batchGetSizeRecommendDetail_args structs, Protocol oprot)
            {
                Validate(structs);
                oprot.WriteStructBegin();
                if (structs.GetReq_context() != null)
                {
                    oprot.WriteFieldBegin("req_context");
                    ReqContextHelper.getInstance().Write(structs.GetReq_context(), oprot);
                    oprot.WriteFieldEnd();
                }
                else
                {
                    throw new System.ArgumentException("req_context can not be null!");
                }
                if (structs.GetSize_recommend_table_ids() != null)
                {
                    oprot.WriteFieldBegin("size_recommend_table_ids");
                    oprot.WriteListBegin();
                    foreach (long? velement1 in structs.GetSize_recommend_table_ids())
                    {
                        // For a null entry, .Value throws InvalidOperationException, which stops
                        // Write after the list has been begun.
                        long vvelement1 = velement1.Value;
                        oprot.WriteI64(vvelement1);
                    }
                    oprot.WriteListEnd();
                    oprot.WriteFieldEnd();
                }
                else
                {
                    // A null list is rejected. An empty list passes and is written as a list begin
                    // and end with no entries.
                    throw new System.ArgumentException("size_recommend_table_ids can not be null!");
                }
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            /// <summary>
            /// Empty. The non-null rule for both fields lives in Write, and the no-null-entry rule
            /// comes from .Value.
            /// </summary>
            public void Validate(batchGetSizeRecommendDetail_args bean)
            {
            }

        }
        /// <summary>
        /// Serializer for batchUnbindSizeRecommendTable_args. Its list holds structs, each read and
        /// written by UnbindSizeRecommendTableReqHelper.
        /// </summary>
        public class batchUnbindSizeRecommendTable_argsHelper : TBeanSerializer<batchUnbindSizeRecommendTable_args>
        {

            public static batchUnbindSizeRecommendTable_argsHelper OBJ = new batchUnbindSizeRecommendTable_argsHelper();


            public static batchUnbindSizeRecommendTable_argsHelper getInstance()
            {
                return OBJ;
            }

            public void Read(batchUnbindSizeRecommendTable_args structs, Protocol iprot)
            {

                ReqContext vreq_context = new ReqContext();
                ReqContextHelper.getInstance().Read(vreq_context, iprot);
                structs.SetReq_context(vreq_context);
                // Uses the same end-by-exception loop as the id list. Each pass creates a new
                // request object and reads into it. The first read that throws ends the list, and
                // the object from that pass is never added, because Add comes after Read.
                List<UnbindSizeRecommendTableReq> vunbind_list = new List<UnbindSizeRecommendTableReq>();
                iprot.ReadListBegin();
                while (true)
                {
                    try
                    {
                        UnbindSizeRecommendTableReq velem2 = new UnbindSizeRecommendTableReq();
                        UnbindSizeRecommendTableReqHelper.getInstance().Read(velem2, iprot);
                        vunbind_list.Add(velem2);
                    }
                    catch (Exception)
                    {
                        break;
                    }
                }
                // Closes the list once reading has stopped, then the collected requests replace
                // any list the holder had.
                iprot.ReadListEnd();
                structs.SetUnbind_list(vunbind_list);
                Validate(structs);
            }

            public void Write(batchUnbindSizeRecommendTable_args structs, Protocol oprot)
            {
                Validate(structs);
                oprot.WriteStructBegin();
                if (structs.GetReq_context() != null)
                {
                    oprot.WriteFieldBegin("req_context");
                    ReqContextHelper.getInstance().Write(structs.GetReq_context(), oprot);
                    oprot.WriteFieldEnd();
                }
                else
                {
                    throw new System.ArgumentException("req_context can not be null!");
                }
                if (structs.GetUnbind_list() != null)
                {
                    oprot.WriteFieldBegin("unbind_list");
                    oprot.WriteListBegin();
                    // Each element goes to the element serializer in list order. This loop does
                    // not check elements for null; a null entry is passed on as is.
                    foreach (UnbindSizeRecommendTableReq velement2 in structs.GetUnbind_list())
                    {
                        UnbindSizeRecommendTableReqHelper.getInstance().Write(velement2, oprot);
                    }
                    oprot.WriteListEnd();
                    oprot.WriteFieldEnd();
                }
                else
                {
                    // Only a null list is rejected; an empty list is written with no elements.
                    throw new System.ArgumentException("unbind_list can not be null!");
                }
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            public void Validate(batchUnbindSizeRecommendTable_args bean)
            {
            }

        }
        /// <summary>
        /// Serializer for bindAutoBindSizeRecommendTable_args. It uses the same two-field layout,
        /// context then "bind", with BindAutoBindSizeRecommendTableReqHelper handling the second
        /// field.
        /// </summary>
        public class bindAutoBindSizeRecommendTable_argsHelper : TBeanSerializer<bindAutoBindSizeRecommendTable_args>
        {

            public static bindAutoBindSizeRecommendTable_argsHelper OBJ = new bindAutoBindSizeRecommendTable_argsHelper();


            public static bindAutoBindSizeRecommendTable_argsHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Reads the context and then the auto-bind request, each into a new object, in the
            /// order Write emits them.
            /// </summary>
            public void Read(bindAutoBindSizeRecommendTable_args structs, Protocol iprot)
            {

                ReqContext vreq_context = new ReqContext();
                ReqContextHelper.getInstance().Read(vreq_context, iprot);
                structs.SetReq_context(vreq_context);
                BindAutoBindSizeRecommendTableReq vbind = new BindAutoBindSizeRecommendTableReq();
                BindAutoBindSizeRecommendTableReqHelper.getInstance().Read(vbind, iprot);
                structs.SetBind(vbind);
                Validate(structs);
            }

            public void Write(bindAutoBindSizeRecommendTable_args structs, Protocol oprot)
            {
                Validate(structs);
                oprot.WriteStructBegin();
                if (structs.GetReq_context() != null)
                {
                    oprot.WriteFieldBegin("req_context");
                    ReqContextHelper.getInstance().Write(structs.GetReq_context(), oprot);
                    oprot.WriteFieldEnd();
                }
                else
                {
                    throw new System.ArgumentException("req_context can not be null!");
                }
                // The bind request is required. A null value throws after the context has already
                // been written to oprot.
                if (structs.GetBind() != null)
                {
                    oprot.WriteFieldBegin("bind");
                    BindAutoBindSizeRecommendTableReqHelper.getInstance().Write(structs.GetBind(), oprot);
                    oprot.WriteFieldEnd();
                }
                else
                {
                    throw new System.ArgumentException("bind can not be null!");
                }
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            public void Validate(bindAutoBindSizeRecommendTable_args bean)
            {
            }

        }
        /// <summary>
        /// Serializer for createAutoBindSizeRecommendTable_args. The request is written under
        /// "size_recommend_table" and read back second.
        /// </summary>
        public class createAutoBindSizeRecommendTable_argsHelper : TBeanSerializer<createAutoBindSizeRecommendTable_args>
        {

            public static createAutoBindSizeRecommendTable_argsHelper OBJ = new createAutoBindSizeRecommendTable_argsHelper();


            public static createAutoBindSizeRecommendTable_argsHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Reads the context, then the create request through
            /// CreateAutoBindSizeRecommendTableReqHelper, then runs the empty Validate.
            /// </summary>
            public void Read(createAutoBindSizeRecommendTable_args structs, Protocol iprot)
            {

                ReqContext vreq_context = new ReqContext();
                ReqContextHelper.getInstance().Read(vreq_context, iprot);
                structs.SetReq_context(vreq_context);
                CreateAutoBindSizeRecommendTableReq vsize_recommend_table = new CreateAutoBindSizeRecommendTableReq();
                CreateAutoBindSizeRecommendTableReqHelper.getInstance().Read(vsize_recommend_table, iprot);
                structs.SetSize_recommend_table(vsize_recommend_table);
                Validate(structs);
            }

            public void Write(createAutoBindSizeRecommendTable_args structs, Protocol oprot)
            {
                Validate(structs);
                oprot.WriteStructBegin();
                if (structs.GetReq_context() != null)
                {
                    oprot.WriteFieldBegin("req_context");
                    ReqContextHelper.getInstance().Write(structs.GetReq_context(), oprot);
                    oprot.WriteFieldEnd();
                }
                else
                {
                    throw new System.ArgumentException("req_context can not be null!");
                }
                if (structs.GetSize_recommend_table() != null)
                {
                    oprot.WriteFieldBegin("size_recommend_table");
                    CreateAutoBindSizeRecommendTableReqHelper.getInstance().Write(structs.GetSize_recommend_table(), oprot);
                    oprot.WriteFieldEnd();
                }
                else
                {
                    throw new System.ArgumentException("size_recommend_table can not be null!");
                }
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            public void Validate(createAutoBindSizeRecommendTable_args bean)
            {
            }

        }
        /// <summary>
        /// Serializer for createCommonSizeRecommendTable_args. It has the same layout as the
        /// auto-bind create serializer but uses CreateCommonSizeRecommendTableReqHelper.
        /// </summary>
        public class createCommonSizeRecommendTable_argsHelper : TBeanSerializer<createCommonSizeRecommendTable_args>
        {

            public static createCommonSizeRecommendTable_argsHelper OBJ = new createCommonSizeRecommendTable_argsHelper();


            public static createCommonSizeRecommendTable_argsHelper getInstance()
            {
                return OBJ;
            }

            public void Read(createCommonSizeRecommendTable_args structs, Protocol iprot)
            {

                ReqContext vreq_context = new ReqContext();
                ReqContextHelper.getInstance().Read(vreq_context, iprot);
                structs.SetReq_context(vreq_context);
                CreateCommonSizeRecommendTableReq vsize_recommend_table = new CreateCommonSizeRecommendTableReq();
                CreateCommonSizeRecommendTableReqHelper.getInstance().Read(vsize_recommend_table, iprot);
                structs.SetSize_recommend_table(vsize_recommend_table);
                Validate(structs);
            }

            public void Write(createCommonSizeRecommendTable_args structs, Protocol oprot)
            {
                Validate(structs);
                oprot.WriteStructBegin();
                if (structs.GetReq_context() != null)
                {
                    oprot.WriteFieldBegin("req_context");
                    ReqContextHelper.getInstance().Write(structs.GetReq_context(), oprot);
                    oprot.WriteFieldEnd();
                }
                else
                {
                    throw new System.ArgumentException("req_context can not be null!");
                }
                // The create request must be non-null. It is written second, matching the second
                // read in Read.
                if (structs.GetSize_recommend_table() != null)
                {
                    oprot.WriteFieldBegin("size_recommend_table");
                    CreateCommonSizeRecommendTableReqHelper.getInstance().Write(structs.GetSize_recommend_table(), oprot);
                    oprot.WriteFieldEnd();
                }
                else
                {
                    throw new System.ArgumentException("size_recommend_table can not be null!");
                }
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            public void Validate(createCommonSizeRecommendTable_args bean)
            {
            }

        }
        /// <summary>
        /// Serializer for deleteSizeRecommendTable_args: context, then the delete request.
        /// </summary>
        public class deleteSizeRecommendTable_argsHelper : TBeanSerializer<deleteSizeRecommendTable_args>
        {

            public static deleteSizeRecommendTable_argsHelper OBJ = new deleteSizeRecommendTable_argsHelper();


            public static deleteSizeRecommendTable_argsHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Fills the holder with a new context and a new delete request, read in that order.
            /// </summary>
            public void Read(deleteSizeRecommendTable_args structs, Protocol iprot)
            {

                ReqContext vreq_context = new ReqContext();
                ReqContextHelper.getInstance().Read(vreq_context, iprot);
                structs.SetReq_context(vreq_context);
                DeleteSizeRecommendTableReq vsize_recommend_table = new DeleteSizeRecommendTableReq();
                DeleteSizeRecommendTableReqHelper.getInstance().Read(vsize_recommend_table, iprot);
                structs.SetSize_recommend_table(vsize_recommend_table);
                Validate(structs);
            }

            public void Write(deleteSizeRecommendTable_args structs, Protocol oprot)
            {
                Validate(structs);
                oprot.WriteStructBegin();
                if (structs.GetReq_context() != null)
                {
                    oprot.WriteFieldBegin("req_context");
                    ReqContextHelper.getInstance().Write(structs.GetReq_context(), oprot);
                    oprot.WriteFieldEnd();
                }
                else
                {
                    throw new System.ArgumentException("req_context can not be null!");
                }
                if (structs.GetSize_recommend_table() != null)
                {
                    oprot.WriteFieldBegin("size_recommend_table");
                    DeleteSizeRecommendTableReqHelper.getInstance().Write(structs.GetSize_recommend_table(), oprot);
                    oprot.WriteFieldEnd();
                }
                else
                {
                    throw new System.ArgumentException("size_recommend_table can not be null!");
                }
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            public void Validate(deleteSizeRecommendTable_args bean)
            {
            }

        }
        /// <summary>
        /// Serializer for getProductSizeRecommendDetail_args. It is the only args serializer here
        /// that writes scalar fields: the brand id as a 32-bit integer and sn as a string.
        /// </summary>
        public class getProductSizeRecommendDetail_argsHelper : TBeanSerializer<getProductSizeRecommendDetail_args>
        {

            public static getProductSizeRecommendDetail_argsHelper OBJ = new getProductSizeRecommendDetail_argsHelper();


            public static getProductSizeRecommendDetail_argsHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Reads the context, then an I32, then a string, in the same order Write puts them.
            /// </summary>
            public void Read(getProductSizeRecommendDetail_args structs, Protocol iprot)
            {

                ReqContext vreq_context = new ReqContext();
                ReqContextHelper.getInstance().Read(vreq_context, iprot);
                structs.SetReq_context(vreq_context);
                // The value from ReadI32 is stored as the brand id with no check of its own.
                int? vbrand_id = iprot.ReadI32();
                structs.SetBrand_id(vbrand_id);
                string vsn = iprot.ReadString();
                structs.SetSn(vsn);
                Validate(structs);
            }

            /// <summary>
            /// Example: context C, brand id 12 and sn "abc" are written as "req_context" via
            /// ReqContextHelper, "brand_id" via WriteI32(12), then "sn" via WriteString("abc"). A
            /// null in any of the three throws ArgumentException.
            /// </summary>
            public void Write(getProductSizeRecommendDetail_args structs, Protocol oprot)
            {
                Validate(structs);
                oprot.WriteStructBegin();
                if (structs.GetReq_context() != null)
                {
                    oprot.WriteFieldBegin("req_context");
                    ReqContextHelper.getInstance().Write(structs.GetReq_context(), oprot);
                    oprot.WriteFieldEnd();
                }
                else
                {
                    throw new System.ArgumentException("req_context can not be null!");
                }
                if (structs.GetBrand_id() != null)
                {
                    oprot.WriteFieldBegin("brand_id");
                    // The null check just above means .Value always has a value here.
                    oprot.WriteI32(structs.GetBrand_id().Value);
                    oprot.WriteFieldEnd();
                }
                else
                {
                    throw new System.ArgumentException("brand_id can not be null!");
                }
                // sn is required and written last. Read takes it with ReadString right after the
                // brand id.
                if (structs.GetSn() != null)
                {
                    oprot.WriteFieldBegin("sn");
                    oprot.WriteString(structs.GetSn());
                    oprot.WriteFieldEnd();
                }
                else
                {
                    throw new System.ArgumentException("sn can not be null!");
                }
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            public void Validate(getProductSizeRecommendDetail_args bean)
            {
            }

        }
        /// <summary>
        /// Serializer for the field-less healthCheck_args.
        /// </summary>
        public class healthCheck_argsHelper : TBeanSerializer<healthCheck_args>
        {

            public static healthCheck_argsHelper OBJ = new healthCheck_argsHelper();


            public static healthCheck_argsHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Reads nothing from iprot, because there are no fields; it only runs Validate.
            /// </summary>
            public void Read(healthCheck_args structs, Protocol iprot)
            {

                Validate(structs);
            }

            /// <summary>
            /// Writes an empty struct: begin, the field stop at once, then end.
            /// </summary>
            public void Write(healthCheck_args structs, Protocol oprot)
            {
                Validate(structs);
                oprot.WriteStructBegin();
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            public void Validate(healthCheck_args bean)
            {
            }

        }
        /// <summary>
        /// Serializer for querySizeRecommendTable_args, the three-field holder.
        /// </summary>
        public class querySizeRecommendTable_argsHelper : TBeanSerializer<querySizeRecommendTable_args>
        {

            public static querySizeRecommendTable_argsHelper OBJ = new querySizeRecommendTable_argsHelper();


            public static querySizeRecommendTable_argsHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Reads the context, condition and page limit in turn, each into a new object through
            /// its own helper. The order must match Write.
            /// </summary>
            public void Read(querySizeRecommendTable_args structs, Protocol iprot)
            {

                ReqContext vreq_context = new ReqContext();
                ReqContextHelper.getInstance().Read(vreq_context, iprot);
                structs.SetReq_context(vreq_context);
                SizeRecommendTableQueryCondition vcondition = new SizeRecommendTableQueryCondition();
                SizeRecommendTableQueryConditionHelper.getInstance().Read(vcondition, iprot);
                structs.SetCondition(vcondition);
                PageLimit vpage_limit = new PageLimit();
                PageLimitHelper.getInstance().Read(vpage_limit, iprot);
                structs.SetPage_limit(vpage_limit);
                Validate(structs);
            }

            public void Write(querySizeRecommendTable_args structs, Protocol oprot)
            {
                Validate(structs);
                oprot.WriteStructBegin();
                if (structs.GetReq_context() != null)
                {
                    oprot.WriteFieldBegin("req_context");
                    ReqContextHelper.getInstance().Write(structs.GetReq_context(), oprot);
                    oprot.WriteFieldEnd();
                }
                else
                {
                    throw new System.ArgumentException("req_context can not be null!");
                }
                // The condition is required and goes second, between the context and the page
                // limit.
                if (structs.GetCondition() != null)
                {
                    oprot.WriteFieldBegin("condition");
                    SizeRecommendTableQueryConditionHelper.getInstance().Write(structs.GetCondition(), oprot);
                    oprot.WriteFieldEnd();
                }
                else
                {
                    throw new System.ArgumentException("condition can not be null!");
                }
                // The page limit is required like the other fields and is written last, under
                // "page_limit".
                if (structs.GetPage_limit() != null)
                {
                    oprot.WriteFieldBegin("page_limit");
                    PageLimitHelper.getInstance().Write(structs.GetPage_limit(), oprot);
                    oprot.WriteFieldEnd();
                }
                else
                {
                    throw new System.ArgumentException("page_limit can not be null!");
                }
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            public void Validate(querySizeRecommendTable_args bean)
            {
            }

        }
        /// <summary>
        /// Serializer for updateSizeRecommendTable_args: context, then the update request.
        /// </summary>
        public class updateSizeRecommendTable_argsHelper : TBeanSerializer<updateSizeRecommendTable_args>
        {

            public static updateSizeRecommendTable_argsHelper OBJ = new updateSizeRecommendTable_argsHelper();


            public static updateSizeRecommendTable_argsHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Reads a new context and a new update request, in that order, into the holder.
            /// </summary>
            public void Read(updateSizeRecommendTable_args structs, Protocol iprot)
            {

                ReqContext vreq_context = new ReqContext();
                ReqContextHelper.getInstance().Read(vreq_context, iprot);
                structs.SetReq_context(vreq_context);
                UpdateSizeRecommendTableReq vsize_recommend_table = new UpdateSizeRecommendTableReq();
                UpdateSizeRecommendTableReqHelper.getInstance().Read(vsize_recommend_table, iprot);
                structs.SetSize_recommend_table(vsize_recommend_table);
                Validate(structs);
            }

            public void Write(updateSizeRecommendTable_args structs, Protocol oprot)
            {
                Validate(structs);
                oprot.WriteStructBegin();
                if (structs.GetReq_context() != null)
                {
                    oprot.WriteFieldBegin("req_context");
                    ReqContextHelper.getInstance().Write(structs.GetReq_context(), oprot);
                    oprot.WriteFieldEnd();
                }
                else
                {
                    throw new System.ArgumentException("req_context can not be null!");
                }
                if (structs.GetSize_recommend_table() != null)
                {
                    oprot.WriteFieldBegin("size_recommend_table");
                    UpdateSizeRecommendTableReqHelper.getInstance().Write(structs.GetSize_recommend_table(), oprot);
                    oprot.WriteFieldEnd();
                }
                else
                {
                    throw new System.ArgumentException("size_recommend_table can not be null!");
                }
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            public void Validate(updateSizeRecommendTable_args bean)
            {
            }

        }
        /// <summary>
        /// Serializer for batchBindCommonSizeRecommendTable_result, which ReceiveBase uses to fill
        /// the client's result holder.
        /// </summary>
        public class batchBindCommonSizeRecommendTable_resultHelper : TBeanSerializer<batchBindCommonSizeRecommendTable_result>
        {

            public static batchBindCommonSizeRecommendTable_resultHelper OBJ = new batchBindCommonSizeRecommendTable_resultHelper();


            public static batchBindCommonSizeRecommendTable_resultHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Reads the success list with the same end-by-exception loop as the args lists.
            /// Afterwards success is a new list, empty if the first element read throws.
            /// </summary>
            public void Read(batchBindCommonSizeRecommendTable_result structs, Protocol iprot)
            {

                List<BindCommonSizeRecommendTableResp> vsuccess = new List<BindCommonSizeRecommendTableResp>();
                iprot.ReadListBegin();
                while (true)
                {
                    try
                    {
                        // A new response object per pass. The object from the pass whose Read
                        // throws is dropped, not added.
                        BindCommonSizeRecommendTableResp velem3 = new BindCommonSizeRecommendTableResp();
                        BindCommonSizeRecommendTableRespHelper.getInstance().Read(velem3, iprot);
                        vsuccess.Add(velem3);
                    }
                    catch (Exception)
                    {
                        break;
                    }
                }
                iprot.ReadListEnd();
                structs.SetSuccess(vsuccess);
                Validate(structs);
            }

            public void Write(batchBindCommonSizeRecommendTable_result structs, Protocol oprot)
            {
                Validate(structs);
                oprot.WriteStructBegin();
                // Unlike the args serializers, a null success is not an error. The field is left
                // out, and only the field stop is written inside the struct.
                if (structs.GetSuccess() != null)
                {
                    oprot.WriteFieldBegin("success");
                    oprot.WriteListBegin();
                    foreach (BindCommonSizeRecommendTableResp velement3 in structs.GetSuccess())
                    {
                        BindCommonSizeRecommendTableRespHelper.getInstance().Write(velement3, oprot);
                    }
                    oprot.WriteListEnd();
                    oprot.WriteFieldEnd();
                }
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            public void Validate(batchBindCommonSizeRecommendTable_result bean)
            {
            }

        }
        /// <summary>
        /// Serializer for batchGetSizeRecommendDetail_result. Its elements are SizeRecommendTable
        /// structs read by SizeRecommendTableHelper.
        /// </summary>
        public class batchGetSizeRecommendDetail_resultHelper : TBeanSerializer<batchGetSizeRecommendDetail_result>
        {

            public static batchGetSizeRecommendDetail_resultHelper OBJ = new batchGetSizeRecommendDetail_resultHelper();


            public static batchGetSizeRecommendDetail_resultHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Collects SizeRecommendTable records until a read throws, closes the list, and sets
            /// it as success. Example: two records then a failing read give a two-item list.
            /// </summary>
            public void Read(batchGetSizeRecommendDetail_result structs, Protocol iprot)
            {

                List<SizeRecommendTable> vsuccess = new List<SizeRecommendTable>();
                iprot.ReadListBegin();
                while (true)
                {
                    try
                    {
                        SizeRecommendTable velem4 = new SizeRecommendTable();
                        SizeRecommendTableHelper.getInstance().Read(velem4, iprot);
                        vsuccess.Add(velem4);
                    }
                    catch (Exception)
                    {
                        break;
                    }
                }
                iprot.ReadListEnd();
                structs.SetSuccess(vsuccess);
                Validate(structs);
            }

            public void Write(batchGetSizeRecommendDetail_result structs, Protocol oprot)
            {
                Validate(structs);
                oprot.WriteStructBegin();
                // A null list writes no success field. An empty list writes the field with a list
                // begin and end only.
                if (structs.GetSuccess() != null)
                {
                    oprot.WriteFieldBegin("success");
                    oprot.WriteListBegin();
                    foreach (SizeRecommendTable velement4 in structs.GetSuccess())
                    {
                        SizeRecommendTableHelper.getInstance().Write(velement4, oprot);
                    }
                    oprot.WriteListEnd();
                    oprot.WriteFieldEnd();
                }
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            public void Validate(batchGetSizeRecommendDetail_result bean)
            {
            }

        }
        /// <summary>
        /// Serializer for batchUnbindSizeRecommendTable_result: a list of
        /// UnbindSizeRecommendTableResp.
        /// </summary>
        public class batchUnbindSizeRecommendTable_resultHelper : TBeanSerializer<batchUnbindSizeRecommendTable_result>
        {

            public static batchUnbindSizeRecommendTable_resultHelper OBJ = new batchUnbindSizeRecommendTable_resultHelper();


            public static batchUnbindSizeRecommendTable_resultHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Same loop as the other list reads. Each response that reads in full is added in
            /// stream order.
            /// </summary>
            public void Read(batchUnbindSizeRecommendTable_result structs, Protocol iprot)
            {

                List<UnbindSizeRecommendTableResp> vsuccess = new List<UnbindSizeRecommendTableResp>();
                iprot.ReadListBegin();
                while (true)
                {
                    try
                    {
                        UnbindSizeRecommendTableResp velem5 = new UnbindSizeRecommendTableResp();
                        UnbindSizeRecommendTableRespHelper.getInstance().Read(velem5, iprot);
                        vsuccess.Add(velem5);
                    }
                    catch (Exception)
                    {
                        break;
                    }
                }
                iprot.ReadListEnd();
                structs.SetSuccess(vsuccess);
                Validate(structs);
            }

            public void Write(batchUnbindSizeRecommendTable_result structs, Protocol oprot)
            {
                Validate(structs);
                oprot.WriteStructBegin();
                if (structs.GetSuccess() != null)
                {
                    oprot.WriteFieldBegin("success");
                    oprot.WriteListBegin();
                    foreach (UnbindSizeRecommendTableResp velement5 in structs.GetSuccess())
                    {
                        UnbindSizeRecommendTableRespHelper.getInstance().Write(velement5, oprot);
                    }
                    oprot.WriteListEnd();
                    oprot.WriteFieldEnd();
                }
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            public void Validate(batchUnbindSizeRecommendTable_result bean)
            {
            }

        }
        /// <summary>
        /// Serializer for bindAutoBindSizeRecommendTable_result. Its success is a single struct,
        /// not a list.
        /// </summary>
        public class bindAutoBindSizeRecommendTable_resultHelper : TBeanSerializer<bindAutoBindSizeRecommendTable_result>
        {

            public static bindAutoBindSizeRecommendTable_resultHelper OBJ = new bindAutoBindSizeRecommendTable_resultHelper();


            public static bindAutoBindSizeRecommendTable_resultHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Always builds a new response and reads into it, so after a completed Read the
            /// success value is not null, even though Write accepts a null one.
            /// </summary>
            public void Read(bindAutoBindSizeRecommendTable_result structs, Protocol iprot)
            {

                BindAutoBindSizeRecommendTableResp vsuccess = new BindAutoBindSizeRecommendTableResp();
                BindAutoBindSizeRecommendTableRespHelper.getInstance().Read(vsuccess, iprot);
                structs.SetSuccess(vsuccess);
                Validate(structs);
            }

            public void Write(bindAutoBindSizeRecommendTable_result structs, Protocol oprot)
            {
                Validate(structs);
                oprot.WriteStructBegin();
                // A null success produces a struct with only the field stop.
                if (structs.GetSuccess() != null)
                {
                    oprot.WriteFieldBegin("success");
                    BindAutoBindSizeRecommendTableRespHelper.getInstance().Write(structs.GetSuccess(), oprot);
                    oprot.WriteFieldEnd();
                }
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            public void Validate(bindAutoBindSizeRecommendTable_result bean)
            {
            }

        }
        /// <summary>
        /// Serializer for createAutoBindSizeRecommendTable_result, reading and writing
        /// CreateAutoBindRecommendTableResp through its own helper.
        /// </summary>
        public class createAutoBindSizeRecommendTable_resultHelper : TBeanSerializer<createAutoBindSizeRecommendTable_result>
        {

            public static createAutoBindSizeRecommendTable_resultHelper OBJ = new createAutoBindSizeRecommendTable_resultHelper();


            public static createAutoBindSizeRecommendTable_resultHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Replaces any existing success with a new CreateAutoBindRecommendTableResp read from
            /// iprot.
            /// </summary>
            public void Read(createAutoBindSizeRecommendTable_result structs, Protocol iprot)
            {

                CreateAutoBindRecommendTableResp vsuccess = new CreateAutoBindRecommendTableResp();
                CreateAutoBindRecommendTableRespHelper.getInstance().Read(vsuccess, iprot);
                structs.SetSuccess(vsuccess);
                Validate(structs);
            }

            public void Write(createAutoBindSizeRecommendTable_result structs, Protocol oprot)
            {
                Validate(structs);
                oprot.WriteStructBegin();
                if (structs.GetSuccess() != null)
                {
                    oprot.WriteFieldBegin("success");
                    CreateAutoBindRecommendTableRespHelper.getInstance().Write(structs.GetSuccess(), oprot);
                    oprot.WriteFieldEnd();
                }
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            public void Validate(createAutoBindSizeRecommendTable_result bean)
            {
            }

        }
        /// <summary>
        /// Serializer for createCommonSizeRecommendTable_result, a single-struct result.
        /// </summary>
        public class createCommonSizeRecommendTable_resultHelper : TBeanSerializer<createCommonSizeRecommendTable_result>
        {

            public static createCommonSizeRecommendTable_resultHelper OBJ = new createCommonSizeRecommendTable_resultHelper();


            public static createCommonSizeRecommendTable_resultHelper getInstance()
            {
                return OBJ;
            }

            public void Read(createCommonSizeRecommendTable_result structs, Protocol iprot)
            {

                CreateCommonSizeRecommendTableResp vsuccess = new CreateCommonSizeRecommendTableResp();
                CreateCommonSizeRecommendTableRespHelper.getInstance().Read(vsuccess, iprot);
                structs.SetSuccess(vsuccess);
                Validate(structs);
            }

            public void Write(createCommonSizeRecommendTable_result structs, Protocol oprot)
            {
                Validate(structs);
                oprot.WriteStructBegin();
                // The "success" field is written only when set; otherwise the struct is empty.
                if (structs.GetSuccess() != null)
                {
                    oprot.WriteFieldBegin("success");
                    CreateCommonSizeRecommendTableRespHelper.getInstance().Write(structs.GetSuccess(), oprot);
                    oprot.WriteFieldEnd();
                }
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            public void Validate(createCommonSizeRecommendTable_result bean)
            {
            }

        }
        /// <summary>
        /// Serializer for deleteSizeRecommendTable_result, a single-struct result.
        /// </summary>
        public class deleteSizeRecommendTable_resultHelper : TBeanSerializer<deleteSizeRecommendTable_result>
        {

            public static deleteSizeRecommendTable_resultHelper OBJ = new deleteSizeRecommendTable_resultHelper();


            public static deleteSizeRecommendTable_resultHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Reads one DeleteSizeRecommendTableResp and stores it as success.
            /// </summary>
            public void Read(deleteSizeRecommendTable_result structs, Protocol iprot)
            {

                DeleteSizeRecommendTableResp vsuccess = new DeleteSizeRecommendTableResp();
                DeleteSizeRecommendTableRespHelper.getInstance().Read(vsuccess, iprot);
                structs.SetSuccess(vsuccess);
                Validate(structs);
            }

            public void Write(deleteSizeRecommendTable_result structs, Protocol oprot)
            {
                Validate(structs);
                oprot.WriteStructBegin();
                if (structs.GetSuccess() != null)
                {
                    oprot.WriteFieldBegin("success");
                    DeleteSizeRecommendTableRespHelper.getInstance().Write(structs.GetSuccess(), oprot);
                    oprot.WriteFieldEnd();
                }
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            public void Validate(deleteSizeRecommendTable_result bean)
            {
            }

        }
        /// <summary>
        /// Serializer for getProductSizeRecommendDetail_result, reading the detail response through
        /// ProductSizeRecommendTableDetailRespHelper.
        /// </summary>
        public class getProductSizeRecommendDetail_resultHelper : TBeanSerializer<getProductSizeRecommendDetail_result>
        {

            public static getProductSizeRecommendDetail_resultHelper OBJ = new getProductSizeRecommendDetail_resultHelper();


            public static getProductSizeRecommendDetail_resultHelper getInstance()
            {
                return OBJ;
            }

            public void Read(getProductSizeRecommendDetail_result structs, Protocol iprot)
            {

                ProductSizeRecommendTableDetailResp vsuccess = new ProductSizeRecommendTableDetailResp();
                ProductSizeRecommendTableDetailRespHelper.getInstance().Read(vsuccess, iprot);
                structs.SetSuccess(vsuccess);
                Validate(structs);
            }

            public void Write(getProductSizeRecommendDetail_result structs, Protocol oprot)
            {
                Validate(structs);
                oprot.WriteStructBegin();
                if (structs.GetSuccess() != null)
                {
                    oprot.WriteFieldBegin("success");
                    ProductSizeRecommendTableDetailRespHelper.getInstance().Write(structs.GetSuccess(), oprot);
                    oprot.WriteFieldEnd();
                }
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            public void Validate(getProductSizeRecommendDetail_result bean)
            {
            }

        }
        /// <summary>
        /// Serializer for healthCheck_result. CheckResultHelper reads and writes the CheckResult.
        /// </summary>
        public class healthCheck_resultHelper : TBeanSerializer<healthCheck_result>
        {

            public static healthCheck_resultHelper OBJ = new healthCheck_resultHelper();


            public static healthCheck_resultHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Fills success with a new CheckResult read from iprot, so a completed healthCheck
            /// reply always carries an object.
            /// </summary>
            public void Read(healthCheck_result structs, Protocol iprot)
            {

                CheckResult vsuccess = new CheckResult();
                CheckResultHelper.getInstance().Read(vsuccess, iprot);
                structs.SetSuccess(vsuccess);
                Validate(structs);
            }

            public void Write(healthCheck_result structs, Protocol oprot)
            {
                Validate(structs);
                oprot.WriteStructBegin();
                if (structs.GetSuccess() != null)
                {
                    oprot.WriteFieldBegin("success");
                    CheckResultHelper.getInstance().Write(structs.GetSuccess(), oprot);
                    oprot.WriteFieldEnd();
                }
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            public void Validate(healthCheck_result bean)
            {
            }

        }
        /// <summary>
        /// Serializer for querySizeRecommendTable_result. The page response is read and written as
        /// one struct by SizeRecommendTablePageQueryRespHelper.
        /// </summary>
        public class querySizeRecommendTable_resultHelper : TBeanSerializer<querySizeRecommendTable_result>
        {

            public static querySizeRecommendTable_resultHelper OBJ = new querySizeRecommendTable_resultHelper();


            public static querySizeRecommendTable_resultHelper getInstance()
            {
                return OBJ;
            }

            public void Read(querySizeRecommendTable_result structs, Protocol iprot)
            {

                SizeRecommendTablePageQueryResp vsuccess = new SizeRecommendTablePageQueryResp();
                SizeRecommendTablePageQueryRespHelper.getInstance().Read(vsuccess, iprot);
                structs.SetSuccess(vsuccess);
                Validate(structs);
            }

            public void Write(querySizeRecommendTable_result structs, Protocol oprot)
            {
                Validate(structs);
                oprot.WriteStructBegin();
                // Writes the page response under "success" only when it is set.
                if (structs.GetSuccess() != null)
                {
                    oprot.WriteFieldBegin("success");
                    SizeRecommendTablePageQueryRespHelper.getInstance().Write(structs.GetSuccess(), oprot);
                    oprot.WriteFieldEnd();
                }
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            public void Validate(querySizeRecommendTable_result bean)
            {
            }

        }
        /// <summary>
        /// Serializer for updateSizeRecommendTable_result, a single-struct result.
        /// </summary>
        public class updateSizeRecommendTable_resultHelper : TBeanSerializer<updateSizeRecommendTable_result>
        {

            public static updateSizeRecommendTable_resultHelper OBJ = new updateSizeRecommendTable_resultHelper();


            public static updateSizeRecommendTable_resultHelper getInstance()
            {
                return OBJ;
            }

            /// <summary>
            /// Reads one UpdateSizeRecommendTableResp and stores it as success.
            /// </summary>
            public void Read(updateSizeRecommendTable_result structs, Protocol iprot)
            {

                UpdateSizeRecommendTableResp vsuccess = new UpdateSizeRecommendTableResp();
                UpdateSizeRecommendTableRespHelper.getInstance().Read(vsuccess, iprot);
                structs.SetSuccess(vsuccess);
                Validate(structs);
            }

            public void Write(updateSizeRecommendTable_result structs, Protocol oprot)
            {
                Validate(structs);
                oprot.WriteStructBegin();
                if (structs.GetSuccess() != null)
                {
                    oprot.WriteFieldBegin("success");
                    UpdateSizeRecommendTableRespHelper.getInstance().Write(structs.GetSuccess(), oprot);
                    oprot.WriteFieldEnd();
                }
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }

            public void Validate(updateSizeRecommendTable_result bean)
            {
            }

        }
        /// <summary>
        /// Client for the service, implementing SizeRecommendTableVopService on top of OspRestStub.
        /// Each public method runs a send step and then a receive step on this same stub, and it
        /// returns only after the receive step has filled the result.
        /// </summary>
        public class SizeRecommendTableVopServiceClient : OspRestStub, SizeRecommendTableVopService
        {

            /// <summary>
            /// Passes the full service name and the version "1.0.0" to OspRestStub. Both are fixed
            /// for every call made through this instance.
            /// </summary>
            public SizeRecommendTableVopServiceClient() : 
                    base("com.vip.product.portal.service.SizeRecommendTableVopService", "1.0.0")
            {
            }

            /// <summary>
            /// Sends bind_ with the context, then returns the list read from the reply. The args
            /// serializer rejects a null req_context_ or bind_ with ArgumentException.
            /// </summary>
            public List<BindCommonSizeRecommendTableResp> batchBindCommonSizeRecommendTable(ReqContext req_context_, BindCommonSizeRecommendTableReq bind_)
            {
                send_batchBindCommonSizeRecommendTable(req_context_, bind_);
                return recv_batchBindCommonSizeRecommendTable();
            }

            /// <summary>
            /// InitInvocation is given the remote method name before SendBase writes the args.
            /// Every send step in this client follows the same order: name, build holder, send.
            /// </summary>
            private void send_batchBindCommonSizeRecommendTable(ReqContext req_context_, BindCommonSizeRecommendTableReq bind_)
            {
                base.InitInvocation("batchBindCommonSizeRecommendTable");
                batchBindCommonSizeRecommendTable_args args = new batchBindCommonSizeRecommendTable_args();
                args.SetReq_context(req_context_);
                args.SetBind(bind_);
                // The args serializer passed here decides the layout on the wire: context first,
                // then "bind".
                base.SendBase<batchBindCommonSizeRecommendTable_args>(args, batchBindCommonSizeRecommendTable_argsHelper.getInstance());
            }

            /// <summary>
            /// Returns whatever success ReceiveBase put into the new result holder. If the reply
            /// had no success field, the list read may be empty.
            /// </summary>
            private List<BindCommonSizeRecommendTableResp> recv_batchBindCommonSizeRecommendTable()
            {
                batchBindCommonSizeRecommendTable_result result = new batchBindCommonSizeRecommendTable_result();
                base.ReceiveBase<batchBindCommonSizeRecommendTable_result>(result, batchBindCommonSizeRecommendTable_resultHelper.getInstance());
                return result.GetSuccess();
            }

            /// <summary>
            /// Looks up several tables by id. The ids list must be non-null and free of null
            /// entries, as the args serializer requires.
            /// </summary>
            public List<SizeRecommendTable> batchGetSizeRecommendDetail(ReqContext req_context_, List<long?> size_recommend_table_ids_)
            {
                send_batchGetSizeRecommendDetail(req_context_, size_recommend_table_ids_);
                return recv_batchGetSizeRecommendDetail();
            }

            private void send_batchGetSizeRecommendDetail(ReqContext req_context_, List<long?> size_recommend_table_ids_)
            {
                base.InitInvocation("batchGetSizeRecommendDetail");
                batchGetSizeRecommendDetail_args args = new batchGetSizeRecommendDetail_args();
                args.SetReq_context(req_context_);
                args.SetSize_recommend_table_ids(size_recommend_table_ids_);
                base.SendBase<batchGetSizeRecommendDetail_args>(args, batchGetSizeRecommendDetail_argsHelper.getInstance());
            }

            /// <summary>
            /// Returns the records read from the reply, in the order they arrived.
            /// </summary>
            private List<SizeRecommendTable> recv_batchGetSizeRecommendDetail()
            {
                batchGetSizeRecommendDetail_result result = new batchGetSizeRecommendDetail_result();
                base.ReceiveBase<batchGetSizeRecommendDetail_result>(result, batchGetSizeRecommendDetail_resultHelper.getInstance());
                return result.GetSuccess();
            }

            /// <summary>
            /// Unbinds a batch of tables. The list must be non-null, and each element is written by
            /// UnbindSizeRecommendTableReqHelper.
            /// </summary>
            public List<UnbindSizeRecommendTableResp> batchUnbindSizeRecommendTable(ReqContext req_context_, List<UnbindSizeRecommendTableReq> unbind_list_)
            {
                send_batchUnbindSizeRecommendTable(req_context_, unbind_list_);
                return recv_batchUnbindSizeRecommendTable();
            }

            private void send_batchUnbindSizeRecommendTable(ReqContext req_context_, List<UnbindSizeRecommendTableReq> unbind_list_)
            {
                base.InitInvocation("batchUnbindSizeRecommendTable");
                batchUnbindSizeRecommendTable_args args = new batchUnbindSizeRecommendTable_args();
                args.SetReq_context(req_context_);
                args.SetUnbind_list(unbind_list_);
                base.SendBase<batchUnbindSizeRecommendTable_args>(args, batchUnbindSizeRecommendTable_argsHelper.getInstance());
            }

            /// <summary>
            /// Returns the unbind responses collected by the result serializer's list loop.
            /// </summary>
            private List<UnbindSizeRecommendTableResp> recv_batchUnbindSizeRecommendTable()
            {
                batchUnbindSizeRecommendTable_result result = new batchUnbindSizeRecommendTable_result();
                base.ReceiveBase<batchUnbindSizeRecommendTable_result>(result, batchUnbindSizeRecommendTable_resultHelper.getInstance());
                return result.GetSuccess();
            }

            /// <summary>
            /// Binds one auto-bind table and returns the single response from the reply.
            /// </summary>
            public BindAutoBindSizeRecommendTableResp bindAutoBindSizeRecommendTable(ReqContext req_context_, BindAutoBindSizeRecommendTableReq bind_)
            {
                send_bindAutoBindSizeRecommendTable(req_context_, bind_);
                return recv_bindAutoBindSizeRecommendTable();
            }

            private void send_bindAutoBindSizeRecommendTable(ReqContext req_context_, BindAutoBindSizeRecommendTableReq bind_)
            {
                base.InitInvocation("bindAutoBindSizeRecommendTable");
                bindAutoBindSizeRecommendTable_args args = new bindAutoBindSizeRecommendTable_args();
                args.SetReq_context(req_context_);
                args.SetBind(bind_);
                base.SendBase<bindAutoBindSizeRecommendTable_args>(args, bindAutoBindSizeRecommendTable_argsHelper.getInstance());
            }

            /// <summary>
            /// After ReceiveBase fills it through the result serializer's Read, success holds a new
            /// response object rather than null.
            /// </summary>
            private BindAutoBindSizeRecommendTableResp recv_bindAutoBindSizeRecommendTable()
            {
                bindAutoBindSizeRecommendTable_result result = new bindAutoBindSizeRecommendTable_result();
                base.ReceiveBase<bindAutoBindSizeRecommendTable_result>(result, bindAutoBindSizeRecommendTable_resultHelper.getInstance());
                return result.GetSuccess();
            }

            /// <summary>
            /// Creates an auto-bind table. The request goes out under "size_recommend_table".
            /// </summary>
            public CreateAutoBindRecommendTableResp createAutoBindSizeRecommendTable(ReqContext req_context_, CreateAutoBindSizeRecommendTableReq size_recommend_table_)
            {
                send_createAutoBindSizeRecommendTable(req_context_, size_recommend_table_);
                return recv_createAutoBindSizeRecommendTable();
            }

            private void send_createAutoBindSizeRecommendTable(ReqContext req_context_, CreateAutoBindSizeRecommendTableReq size_recommend_table_)
            {
                base.InitInvocation("createAutoBindSizeRecommendTable");
                createAutoBindSizeRecommendTable_args args = new createAutoBindSizeRecommendTable_args();
                args.SetReq_context(req_context_);
                args.SetSize_recommend_table(size_recommend_table_);
                base.SendBase<createAutoBindSizeRecommendTable_args>(args, createAutoBindSizeRecommendTable_argsHelper.getInstance());
            }

            private CreateAutoBindRecommendTableResp recv_createAutoBindSizeRecommendTable()
            {
                createAutoBindSizeRecommendTable_result result = new createAutoBindSizeRecommendTable_result();
                base.ReceiveBase<createAutoBindSizeRecommendTable_result>(result, createAutoBindSizeRecommendTable_resultHelper.getInstance());
                return result.GetSuccess();
            }

            /// <summary>
            /// Creates a common table. Null arguments are rejected by the args serializer before
            /// anything is received.
            /// </summary>
            public CreateCommonSizeRecommendTableResp createCommonSizeRecommendTable(ReqContext req_context_, CreateCommonSizeRecommendTableReq size_recommend_table_)
            {
                send_createCommonSizeRecommendTable(req_context_, size_recommend_table_);
                return recv_createCommonSizeRecommendTable();
            }

            private void send_createCommonSizeRecommendTable(ReqContext req_context_, CreateCommonSizeRecommendTableReq size_recommend_table_)
            {
                base.InitInvocation("createCommonSizeRecommendTable");
                createCommonSizeRecommendTable_args args = new createCommonSizeRecommendTable_args();
                args.SetReq_context(req_context_);
                args.SetSize_recommend_table(size_recommend_table_);
                base.SendBase<createCommonSizeRecommendTable_args>(args, createCommonSizeRecommendTable_argsHelper.getInstance());
            }

            private CreateCommonSizeRecommendTableResp recv_createCommonSizeRecommendTable()
            {
                createCommonSizeRecommendTable_result result = new createCommonSizeRecommendTable_result();
                base.ReceiveBase<createCommonSizeRecommendTable_result>(result, createCommonSizeRecommendTable_resultHelper.getInstance());
                return result.GetSuccess();
            }

            /// <summary>
            /// Deletes a table described by the request and returns the delete response.
            /// </summary>
            public DeleteSizeRecommendTableResp deleteSizeRecommendTable(ReqContext req_context_, DeleteSizeRecommendTableReq size_recommend_table_)
            {
                send_deleteSizeRecommendTable(req_context_, size_recommend_table_);
                return recv_deleteSizeRecommendTable();
            }

            private void send_deleteSizeRecommendTable(ReqContext req_context_, DeleteSizeRecommendTableReq size_recommend_table_)
            {
                base.InitInvocation("deleteSizeRecommendTable");
                deleteSizeRecommendTable_args args = new deleteSizeRecommendTable_args();
                args.SetReq_context(req_context_);
                args.SetSize_recommend_table(size_recommend_table_);
                base.SendBase<deleteSizeRecommendTable_args>(args, deleteSizeRecommendTable_argsHelper.getInstance());
            }

            private DeleteSizeRecommendTableResp recv_deleteSizeRecommendTable()
            {
                deleteSizeRecommendTable_result result = new deleteSizeRecommendTable_result();
                base.ReceiveBase<deleteSizeRecommendTable_result>(result, deleteSizeRecommendTable_resultHelper.getInstance());
                return result.GetSuccess();
            }

            /// <summary>
            /// brand_id_ is a plain int here and is stored into the holder's nullable field, so the
            /// serializer's brand-id null check always passes for calls made through this method.
            /// </summary>
            public ProductSizeRecommendTableDetailResp getProductSizeRecommendDetail(ReqContext req_context_, int brand_id_, string sn_)
            {
                send_getProductSizeRecommendDetail(req_context_, brand_id_, sn_);
                return recv_getProductSizeRecommendDetail();
            }

            private void send_getProductSizeRecommendDetail(ReqContext req_context_, int brand_id_, string sn_)
            {
                base.InitInvocation("getProductSizeRecommendDetail");
                getProductSizeRecommendDetail_args args = new getProductSizeRecommendDetail_args();
                args.SetReq_context(req_context_);
                // The int converts implicitly to int?, giving the holder a brand id with a value.
                args.SetBrand_id(brand_id_);
                args.SetSn(sn_);
                base.SendBase<getProductSizeRecommendDetail_args>(args, getProductSizeRecommendDetail_argsHelper.getInstance());
            }

            private ProductSizeRecommendTableDetailResp recv_getProductSizeRecommendDetail()
            {
                getProductSizeRecommendDetail_result result = new getProductSizeRecommendDetail_result();
                base.ReceiveBase<getProductSizeRecommendDetail_result>(result, getProductSizeRecommendDetail_resultHelper.getInstance());
                return result.GetSuccess();
            }

            /// <summary>
            /// healthCheck takes no arguments: the args holder is empty, and only the CheckResult
            /// in the reply matters.
            /// </summary>
            public CheckResult healthCheck()
            {
                send_healthCheck();
                return recv_healthCheck();
            }

            private void send_healthCheck()
            {
                // The empty args holder is still sent through its serializer, which writes a
                // struct with only the field stop.
                base.InitInvocation("healthCheck");
                healthCheck_args args = new healthCheck_args();
                base.SendBase<healthCheck_args>(args, healthCheck_argsHelper.getInstance());
            }

            private CheckResult recv_healthCheck()
            {
                healthCheck_result result = new healthCheck_result();
                base.ReceiveBase<healthCheck_result>(result, healthCheck_resultHelper.getInstance());
                return result.GetSuccess();
            }

            /// <summary>
            /// Queries tables by condition, one page at a time. All three arguments must be
            /// non-null.
            /// </summary>
            public SizeRecommendTablePageQueryResp querySizeRecommendTable(ReqContext req_context_, SizeRecommendTableQueryCondition condition_, PageLimit page_limit_)
            {
                send_querySizeRecommendTable(req_context_, condition_, page_limit_);
                return recv_querySizeRecommendTable();
            }

            private void send_querySizeRecommendTable(ReqContext req_context_, SizeRecommendTableQueryCondition condition_, PageLimit page_limit_)
            {
                base.InitInvocation("querySizeRecommendTable");
                querySizeRecommendTable_args args = new querySizeRecommendTable_args();
                args.SetReq_context(req_context_);
                args.SetCondition(condition_);
                args.SetPage_limit(page_limit_);
                // Writes context, condition and page limit in that order through
                // querySizeRecommendTable_argsHelper.
                base.SendBase<querySizeRecommendTable_args>(args, querySizeRecommendTable_argsHelper.getInstance());
            }

            private SizeRecommendTablePageQueryResp recv_querySizeRecommendTable()
            {
                querySizeRecommendTable_result result = new querySizeRecommendTable_result();
                base.ReceiveBase<querySizeRecommendTable_result>(result, querySizeRecommendTable_resultHelper.getInstance());
                return result.GetSuccess();
            }

            /// <summary>
            /// Updates a table from the request and returns the update response read from the
            /// reply.
            /// </summary>
            public UpdateSizeRecommendTableResp updateSizeRecommendTable(ReqContext req_context_, UpdateSizeRecommendTableReq size_recommend_table_)
            {
                send_updateSizeRecommendTable(req_context_, size_recommend_table_);
                return recv_updateSizeRecommendTable();
            }

            private void send_updateSizeRecommendTable(ReqContext req_context_, UpdateSizeRecommendTableReq size_recommend_table_)
            {
                base.InitInvocation("updateSizeRecommendTable");
                updateSizeRecommendTable_args args = new updateSizeRecommendTable_args();
                args.SetReq_context(req_context_);
                args.SetSize_recommend_table(size_recommend_table_);
                base.SendBase<updateSizeRecommendTable_args>(args, updateSizeRecommendTable_argsHelper.getInstance());
            }

            /// <summary>
            /// Like every receive step here, it creates a new result holder, lets ReceiveBase fill
            /// it, and returns only its success value.
            /// </summary>
            private UpdateSizeRecommendTableResp recv_updateSizeRecommendTable()
            {
                updateSizeRecommendTable_result result = new updateSizeRecommendTable_result();
                base.ReceiveBase<updateSizeRecommendTable_result>(result, updateSizeRecommendTable_resultHelper.getInstance());
                return result.GetSuccess();
            }

        }
    }
}
