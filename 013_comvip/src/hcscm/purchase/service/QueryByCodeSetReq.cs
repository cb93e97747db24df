/*
 * Request holder for a lookup by a set of codes. codeSet and externalCodes are string lists and
 * cargoOwner is a single string, all optional. The helper frames both lists as sets on the wire,
 * but here they stay List<string>, so order and duplicates are whatever the caller or the stream
 * supplies.
 */
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;

namespace com.vip.hcscm.purchase.service
{
    public class QueryByCodeSetReq {
    private List<string> codeSet_;
    private List<string> externalCodes_;
    private System.String cargoOwner_;

    public List<string> GetCodeSet() {
        return this.codeSet_;
    }

    public void SetCodeSet(List<string> value) {
        this.codeSet_ = value;
    }

    public List<string> GetExternalCodes() {
        return this.externalCodes_;
    }

    public void SetExternalCodes(List<string> value) {
        this.externalCodes_ = value;
    }

    public System.String GetCargoOwner() {
        return this.cargoOwner_;
    }

    public void SetCargoOwner(System.String value) {
        this.cargoOwner_ = value;
    }
}
}
