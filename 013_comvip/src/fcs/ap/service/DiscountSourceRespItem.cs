/*
 * Holds a response as a status code and message, a count, a hasNext flag, a DiscountSourceReqItem,
 * a list of BillDiscountSourceItem entries and a minId/maxId pair. Every field is nullable, so an
 * unset value stays distinguishable from 0 or false, and DiscountSourceRespItemHelper writes a
 * field only when it is set.
 */
using System;
using System.Collections.Generic;
using Osp.Sdk.Base.Attr;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Util;
using Osp.Sdk.Protocol;
using com.vip.fcs.ap.service;

namespace com.vip.fcs.ap.service {
public class DiscountSourceRespItem
{
    
    private int? code_;
    public int? GetCode() {
        return  this.code_;
    }
    public void SetCode(int? value) {
        this.code_ = value;
    }

    
    private String msg_;
    public String GetMsg() {
        return  this.msg_;
    }
    public void SetMsg(String value) {
        this.msg_ = value;
    }

    
    private long? count_;
    public long? GetCount() {
        return  this.count_;
    }
    public void SetCount(long? value) {
        this.count_ = value;
    }

    
    private bool? hasNext_;
    public bool? GetHasNext() {
        return  this.hasNext_;
    }
    public void SetHasNext(bool? value) {
        this.hasNext_ = value;
    }

    
    private DiscountSourceReqItem reqItem_;
    public DiscountSourceReqItem GetReqItem() {
        return  this.reqItem_;
    }
    public void SetReqItem(DiscountSourceReqItem value) {
        this.reqItem_ = value;
    }

    
    /// <summary>
    /// The getter returns the stored list itself, not a copy, so changes a caller makes to that
    /// list show up in this object and in anything later written from it.
    /// </summary>
    private List<BillDiscountSourceItem> dataList_;
    public List<BillDiscountSourceItem> GetDataList() {
        return  this.dataList_;
    }
    public void SetDataList(List<BillDiscountSourceItem> value) {
        this.dataList_ = value;
    }

    
    private long? minId_;
    public long? GetMinId() {
        return  this.minId_;
    }
    public void SetMinId(long? value) {
        this.minId_ = value;
    }

    
    private long? maxId_;
    public long? GetMaxId() {
        return  this.maxId_;
    }
    public void SetMaxId(long? value) {
        this.maxId_ = value;
    }
}
}
