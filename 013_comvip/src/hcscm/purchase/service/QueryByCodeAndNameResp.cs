/*
 * Reply holder for the code-and-name lookup: a nullable status code, a message and a list of
 * SupplierNRVo entries. GetData returns the stored list reference itself, so changes made through
 * it show in the response.
 */
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;

namespace com.vip.hcscm.purchase.service
{
    public class QueryByCodeAndNameResp {
    private System.Nullable<int> code_;
    private System.String msg_;
    private List<SupplierNRVo> data_;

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

    public List<SupplierNRVo> GetData() {
        return this.data_;
    }

    public void SetData(List<SupplierNRVo> value) {
        this.data_ = value;
    }
}
}
