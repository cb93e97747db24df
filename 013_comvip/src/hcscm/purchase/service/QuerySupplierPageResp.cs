/*
 * Reply holder for one page of supplier results: a nullable status code and message, a nullable
 * count, and the list of SupplierPageVo models on this page. Nothing here ties count to the length
 * of the list. QuerySupplierPageRespHelper requires both code and count when writing.
 */
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;

namespace com.vip.hcscm.purchase.service
{
    public class QuerySupplierPageResp {
    private System.Nullable<int> code_;
    private System.String msg_;
    private System.Nullable<int> count_;
    private List<SupplierPageVo> models_;

    public System.Nullable<int> GetCode() {
        return this.code_;
    }

    public void SetCode(System.Nullable<int> value) {
        this.code_ = value;
    }

    public System.String GetMsg() {
        return this.msg_;
    }

    public void SetMsg(System.String value) {
        this.msg_ = value;
    }

    public System.Nullable<int> GetCount() {
        return this.count_;
    }

    public void SetCount(System.Nullable<int> value) {
        this.count_ = value;
    }

    public List<SupplierPageVo> GetModels() {
        return this.models_;
    }

    public void SetModels(List<SupplierPageVo> value) {
        this.models_ = value;
    }
}
}
