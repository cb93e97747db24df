/*
 * Carries the single mediaId of a save result; it is null until set and required by its helper's
 * Write.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
namespace com.vip.vccp.service.vop.media{
public  class ProductDisplaySaveResData
{
    
    
    private Nullable<long> mediaId_;

    public Nullable<long> GetMediaId(){
            return this.mediaId_;
    }

    public void SetMediaId(Nullable<long> value){
            this.mediaId_ = value;
    }
    
  }
  
}
