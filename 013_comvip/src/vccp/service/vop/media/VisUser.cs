/*
 * Holds a single vendor_id number, null until set; VisUserHelper throws when writing it while it
 * is null.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
namespace com.vip.vccp.service.vop.media{
public  class VisUser
{
    
    
    private Nullable<int> vendor_id_;

    public Nullable<int> GetVendor_id(){
            return this.vendor_id_;
    }

    public void SetVendor_id(Nullable<int> value){
            this.vendor_id_ = value;
    }
    
  }
  
}
