/*
 * Plain data holder for a product display save request, filled by ProductDisplaySaveReqHelper.Read
 * and consumed by its Write. It has no logic of its own: each field starts as null and changes
 * only through its setter.
 */
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
namespace com.vip.vccp.service.vop.media{
public  class ProductDisplaySaveReq
{
    
    
    private String videoId_;
    private String imageFileId_;
    /// <summary>
    /// Nullable so an unset value can be told apart from zero; the helper's Write throws when this
    /// one or isProductListMaterial is null.
    /// </summary>
    private Nullable<int> brandSn_;
    private String sn_;
    private Nullable<int> isProductListMaterial_;
    private String title_;
    private String hashtagSn_;
    /// <summary>
    /// Optional flag: when null, the helper's Write leaves the isRegular field out of the output
    /// instead of throwing.
    /// </summary>
    private Nullable<int> isRegular_;
    /// <summary>
    /// Start and end times are kept as strings exactly as read; nothing here parses or compares
    /// them.
    /// </summary>
    private String regularStartTime_;
    private String regularEndTime_;
    /// <summary>
    /// Each entry is a Nullable&lt;long&gt;, but the helper's Write casts every entry to long, so a
    /// null entry makes writing fail.
    /// </summary>
    private List<Nullable<long>> tagIds_;

    public String GetVideoId(){
            return this.videoId_;
    }

    public void SetVideoId(String value){
            this.videoId_ = value;
    }
    

    public String GetImageFileId(){
            return this.imageFileId_;
    }

    public void SetImageFileId(String value){
            this.imageFileId_ = value;
    }
    

    public Nullable<int> GetBrandSn(){
            return this.brandSn_;
    }

    public void SetBrandSn(Nullable<int> value){
            this.brandSn_ = value;
    }
    

    public String GetSn(){
            return this.sn_;
    }

    public void SetSn(String value){
            this.sn_ = value;
    }
    

    public Nullable<int> GetIsProductListMaterial(){
            return this.isProductListMaterial_;
    }

    public void SetIsProductListMaterial(Nullable<int> value){
            this.isProductListMaterial_ = value;
    }
    

    public String GetTitle(){
            return this.title_;
    }

    public void SetTitle(String value){
            this.title_ = value;
    }
    

    public String GetHashtagSn(){
            return this.hashtagSn_;
    }

    public void SetHashtagSn(String value){
            this.hashtagSn_ = value;
    }
    

    public Nullable<int> GetIsRegular(){
            return this.isRegular_;
    }

    public void SetIsRegular(Nullable<int> value){
            this.isRegular_ = value;
    }
    

    public String GetRegularStartTime(){
            return this.regularStartTime_;
    }

    public void SetRegularStartTime(String value){
            this.regularStartTime_ = value;
    }
    

    public String GetRegularEndTime(){
            return this.regularEndTime_;
    }

    public void SetRegularEndTime(String value){
            this.regularEndTime_ = value;
    }
    

    /// <summary>
    /// Returns the stored list itself, so changes made through the returned reference show up in
    /// this request.
    /// </summary>
    public List<Nullable<long>> GetTagIds(){
            return this.tagIds_;
    }

    public void SetTagIds(List<Nullable<long>> value){
            this.tagIds_ = value;
    }
    
  }
  
}
