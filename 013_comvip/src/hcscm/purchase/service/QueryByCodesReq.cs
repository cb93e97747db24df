/*
 * Request holder for a lookup by code lists. codes and externalCodes are string lists and
 * cargoOwner is a string, each optional and stored by reference through plain Get and Set pairs.
 * QueryByCodesReqHelper frames both lists with list markers, not set markers.
 */
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;

namespace com.vip.hcscm.purchase.service
{
    public class QueryByCodesReq {
    private List<string> codes_;
    private List<string> externalCodes_;
    private System.String cargoOwner_;

    public List<string> GetCodes() {
        return this.codes_;
    }

    public void SetCodes(List<string> value) {
        this.codes_ = value;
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
