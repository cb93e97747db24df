/*
 * Holds one tag as a numeric value and a text label; both start null and the helper's Write
 * rejects either being null. TagGroupData keeps these as its children.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
namespace com.vip.vccp.service.vop.media{
public  class TagData
{
    
    
    private Nullable<long> tagValue_;
    private String tagLabel_;

    public Nullable<long> GetTagValue(){
            return this.tagValue_;
    }

    public void SetTagValue(Nullable<long> value){
            this.tagValue_ = value;
    }
    

    public String GetTagLabel(){
            return this.tagLabel_;
    }

    public void SetTagLabel(String value){
            this.tagLabel_ = value;
    }
    
  }
  
}
