// Generated types of the VIP open platform that the first commit lacks and that name its own types: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;

namespace com.vip.fcs.osp.ebs.ap.service
{
    public interface ApVendorService
    {
        Dictionary<String,String> apVendorFrvisSave(List<ApVendorFrvisModel> vendorList_);
        com.vip.hermes.core.health.CheckResult healthCheck();
        Dictionary<String,String> personVendorSave(List<ApPersonVendorModel> apPersonVendorList_);
        ApVendorAllModel vendorDetail(long? vendorId_);
        List<ApVendorListModel> vendorList(String vendorCode_, String vendorName_);
    }
}
