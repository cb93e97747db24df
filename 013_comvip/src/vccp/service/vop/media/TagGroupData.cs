/*
 * Describes a group of tags: its own value and label, a limit and a list of TagData children. All
 * four are required when TagGroupDataHelper writes it, and nothing here checks the limit against
 * the number of children.
 */
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
namespace com.vip.vccp.service.vop.media{
public  class TagGroupData
{
    
    
    private Nullable<long> tagValue_;
    private String tagLabel_;
    private Nullable<int> limit_;
    private List<TagData> children_;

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
    

    public Nullable<int> GetLimit(){
            return this.limit_;
    }

    public void SetLimit(Nullable<int> value){
            this.limit_ = value;
    }
    

    /// <summary>
    /// Returns the stored list itself, not a copy, so edits made through it change the group.
    /// </summary>
    public List<TagData> GetChildren(){
            return this.children_;
    }

    public void SetChildren(List<TagData> value){
            this.children_ = value;
    }
    
  }
  
}
