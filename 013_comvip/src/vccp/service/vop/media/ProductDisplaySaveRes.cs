/*
 * Holds the outcome of a product display save: a numeric code, a message and an optional nested
 * ProductDisplaySaveResData, each stored and returned as set.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
namespace com.vip.vccp.service.vop.media{
public  class ProductDisplaySaveRes
{
    
    
    /// <summary>
    /// Nullable so a missing code can be told apart from zero; the helper's Write throws when it is
    /// null.
    /// </summary>
    private Nullable<int> code_;
    private String msg_;
    private ProductDisplaySaveResData productDisplaySaveResData_;

    public Nullable<int> GetCode(){
            return this.code_;
    }

    public void SetCode(Nullable<int> value){
            this.code_ = value;
    }
    

    public String GetMsg(){
            return this.msg_;
    }

    public void SetMsg(String value){
            this.msg_ = value;
    }
    

    public ProductDisplaySaveResData GetProductDisplaySaveResData(){
            return this.productDisplaySaveResData_;
    }

    public void SetProductDisplaySaveResData(ProductDisplaySaveResData value){
            this.productDisplaySaveResData_ = value;
    }
    
  }
  
}
