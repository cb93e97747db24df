/*
 * Plain holder for a product query reply: a nullable status code, a message and a nested
 * QueryAliProductDataResp result, each with an unchecked Get and Set pair.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;

namespace com.vip.hcscm.purchase.service
{
    public class QueryAliProductResp {
    /// <summary>
    /// The code is nullable so that an unset code can be told apart from zero.
    /// QueryAliProductRespHelper.Write refuses to serialize it while it is null.
    /// </summary>
    private System.Nullable<int> code_;
    private System.String msg_;
    private QueryAliProductDataResp result_;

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

    public QueryAliProductDataResp GetResult() {
        return this.result_;
    }

    public void SetResult(QueryAliProductDataResp value) {
        this.result_ = value;
    }
}
}
