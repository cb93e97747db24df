/*
 * Request holder for a lookup by name. It carries caller, operator, cargoOwner and name as strings
 * with unchecked Get and Set pairs. QueryNameReqHelper requires caller and operator when writing,
 * so both must be set before the request is sent. cargoOwner and name may stay null.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;

namespace com.vip.hcscm.purchase.service
{
    public class QueryNameReq {
    private System.String caller_;
    private System.String operator_;
    private System.String cargoOwner_;
    private System.String name_;

    public System.String GetCaller() {
        return this.caller_;
    }

    public void SetCaller(System.String value) {
        this.caller_ = value;
    }

    public System.String GetOperator() {
        return this.operator_;
    }

    public void SetOperator(System.String value) {
        this.operator_ = value;
    }

    public System.String GetCargoOwner() {
        return this.cargoOwner_;
    }

    public void SetCargoOwner(System.String value) {
        this.cargoOwner_ = value;
    }

    public System.String GetName() {
        return this.name_;
    }

    public void SetName(System.String value) {
        this.name_ = value;
    }
}
}
