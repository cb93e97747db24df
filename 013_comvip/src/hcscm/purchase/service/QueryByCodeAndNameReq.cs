/*
 * Request holder for a lookup by code and name. It carries four optional strings (code, name,
 * cargoOwner, externalCode) through unchecked Get and Set pairs. QueryByCodeAndNameReqHelper
 * writes only the non-null ones, so any of them may be left unset.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;

namespace com.vip.hcscm.purchase.service
{
    public class QueryByCodeAndNameReq {
    private System.String code_;
    private System.String name_;
    private System.String cargoOwner_;
    private System.String externalCode_;

    public System.String GetCode() {
        return this.code_;
    }

    public void SetCode(System.String value) {
        this.code_ = value;
    }

    public System.String GetName() {
        return this.name_;
    }

    public void SetName(System.String value) {
        this.name_ = value;
    }

    public System.String GetCargoOwner() {
        return this.cargoOwner_;
    }

    public void SetCargoOwner(System.String value) {
        this.cargoOwner_ = value;
    }

    public System.String GetExternalCode() {
        return this.externalCode_;
    }

    public void SetExternalCode(System.String value) {
        this.externalCode_ = value;
    }
}
}
