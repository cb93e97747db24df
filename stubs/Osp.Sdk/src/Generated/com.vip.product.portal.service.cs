// Stand-in for generated types of the VIP open platform that the first commit lacks: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using com.vip.category.@struct;
using com.vip.xstore.pda.common;

namespace com.vip.product.portal.service
{
    public class BindAutoBindSizeRecommendTableReq { }
    public class BindAutoBindSizeRecommendTableReqHelper : ReflectiveSerializer<BindAutoBindSizeRecommendTableReq> { public static BindAutoBindSizeRecommendTableReqHelper OBJ = new BindAutoBindSizeRecommendTableReqHelper(); public static BindAutoBindSizeRecommendTableReqHelper getInstance() { return OBJ; } }

    public class BindAutoBindSizeRecommendTableResp { }
    public class BindAutoBindSizeRecommendTableRespHelper : ReflectiveSerializer<BindAutoBindSizeRecommendTableResp> { public static BindAutoBindSizeRecommendTableRespHelper OBJ = new BindAutoBindSizeRecommendTableRespHelper(); public static BindAutoBindSizeRecommendTableRespHelper getInstance() { return OBJ; } }

    public class BindCommonSizeRecommendTableReq { }
    public class BindCommonSizeRecommendTableReqHelper : ReflectiveSerializer<BindCommonSizeRecommendTableReq> { public static BindCommonSizeRecommendTableReqHelper OBJ = new BindCommonSizeRecommendTableReqHelper(); public static BindCommonSizeRecommendTableReqHelper getInstance() { return OBJ; } }

    public class BindCommonSizeRecommendTableResp { }
    public class BindCommonSizeRecommendTableRespHelper : ReflectiveSerializer<BindCommonSizeRecommendTableResp> { public static BindCommonSizeRecommendTableRespHelper OBJ = new BindCommonSizeRecommendTableRespHelper(); public static BindCommonSizeRecommendTableRespHelper getInstance() { return OBJ; } }

    public class CreateAutoBindRecommendTableResp { }
    public class CreateAutoBindRecommendTableRespHelper : ReflectiveSerializer<CreateAutoBindRecommendTableResp> { public static CreateAutoBindRecommendTableRespHelper OBJ = new CreateAutoBindRecommendTableRespHelper(); public static CreateAutoBindRecommendTableRespHelper getInstance() { return OBJ; } }

    public class CreateAutoBindSizeRecommendTableReq { }
    public class CreateAutoBindSizeRecommendTableReqHelper : ReflectiveSerializer<CreateAutoBindSizeRecommendTableReq> { public static CreateAutoBindSizeRecommendTableReqHelper OBJ = new CreateAutoBindSizeRecommendTableReqHelper(); public static CreateAutoBindSizeRecommendTableReqHelper getInstance() { return OBJ; } }

    public class CreateCommonSizeRecommendTableReq { }
    public class CreateCommonSizeRecommendTableReqHelper : ReflectiveSerializer<CreateCommonSizeRecommendTableReq> { public static CreateCommonSizeRecommendTableReqHelper OBJ = new CreateCommonSizeRecommendTableReqHelper(); public static CreateCommonSizeRecommendTableReqHelper getInstance() { return OBJ; } }

    public class CreateCommonSizeRecommendTableResp { }
    public class CreateCommonSizeRecommendTableRespHelper : ReflectiveSerializer<CreateCommonSizeRecommendTableResp> { public static CreateCommonSizeRecommendTableRespHelper OBJ = new CreateCommonSizeRecommendTableRespHelper(); public static CreateCommonSizeRecommendTableRespHelper getInstance() { return OBJ; } }

    public class DeleteSizeRecommendTableReq { }
    public class DeleteSizeRecommendTableReqHelper : ReflectiveSerializer<DeleteSizeRecommendTableReq> { public static DeleteSizeRecommendTableReqHelper OBJ = new DeleteSizeRecommendTableReqHelper(); public static DeleteSizeRecommendTableReqHelper getInstance() { return OBJ; } }

    public class DeleteSizeRecommendTableResp { }
    public class DeleteSizeRecommendTableRespHelper : ReflectiveSerializer<DeleteSizeRecommendTableResp> { public static DeleteSizeRecommendTableRespHelper OBJ = new DeleteSizeRecommendTableRespHelper(); public static DeleteSizeRecommendTableRespHelper getInstance() { return OBJ; } }

    public class PageLimit
    {
        private Int32? pageNo_;
        public Int32? GetPageNo() { return pageNo_; }
        public void SetPageNo(Int32? value) { pageNo_ = value; }
        private Int32? pageSize_;
        public Int32? GetPageSize() { return pageSize_; }
        public void SetPageSize(Int32? value) { pageSize_ = value; }
        private Int64? startId_;
        public Int64? GetStartId() { return startId_; }
        public void SetStartId(Int64? value) { startId_ = value; }
    }
    public class PageLimitHelper : ReflectiveSerializer<PageLimit> { public static PageLimitHelper OBJ = new PageLimitHelper(); public static PageLimitHelper getInstance() { return OBJ; } }

    public class ProductSizeRecommendTableDetailResp { }
    public class ProductSizeRecommendTableDetailRespHelper : ReflectiveSerializer<ProductSizeRecommendTableDetailResp> { public static ProductSizeRecommendTableDetailRespHelper OBJ = new ProductSizeRecommendTableDetailRespHelper(); public static ProductSizeRecommendTableDetailRespHelper getInstance() { return OBJ; } }

    public class ReqContext
    {
        private string source_;
        public string GetSource() { return source_; }
        public void SetSource(string value) { source_ = value; }
        private string client_id_;
        public string GetClient_id() { return client_id_; }
        public void SetClient_id(string value) { client_id_ = value; }
        private string pda_version_;
        public string GetPda_version() { return pda_version_; }
        public void SetPda_version(string value) { pda_version_ = value; }
    }
    public class ReqContextHelper : ReflectiveSerializer<ReqContext> { public static ReqContextHelper OBJ = new ReqContextHelper(); public static ReqContextHelper getInstance() { return OBJ; } }

    public class UpdateSizeRecommendTableReq { }
    public class UpdateSizeRecommendTableReqHelper : ReflectiveSerializer<UpdateSizeRecommendTableReq> { public static UpdateSizeRecommendTableReqHelper OBJ = new UpdateSizeRecommendTableReqHelper(); public static UpdateSizeRecommendTableReqHelper getInstance() { return OBJ; } }

    public class UpdateSizeRecommendTableResp { }
    public class UpdateSizeRecommendTableRespHelper : ReflectiveSerializer<UpdateSizeRecommendTableResp> { public static UpdateSizeRecommendTableRespHelper OBJ = new UpdateSizeRecommendTableRespHelper(); public static UpdateSizeRecommendTableRespHelper getInstance() { return OBJ; } }
}
