// Stand-in for generated types of the VIP open platform that the first commit lacks: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;

namespace com.vip.mapi.shop.service.vop
{
    public class CategoryProductModel { }
    public class CategoryProductModelHelper : ReflectiveSerializer<CategoryProductModel> { public static CategoryProductModelHelper OBJ = new CategoryProductModelHelper(); public static CategoryProductModelHelper getInstance() { return OBJ; } }

    public class EquipmentDataModel
    {
        private string statisticsDate_;
        public string GetStatisticsDate() { return statisticsDate_; }
        public void SetStatisticsDate(string value) { statisticsDate_ = value; }
        private string equipmentNo_;
        public string GetEquipmentNo() { return equipmentNo_; }
        public void SetEquipmentNo(string value) { equipmentNo_ = value; }
        private int? scanCount_;
        public int? GetScanCount() { return scanCount_; }
        public void SetScanCount(int? value) { scanCount_ = value; }
        private int? scanProuctCount_;
        public int? GetScanProuctCount() { return scanProuctCount_; }
        public void SetScanProuctCount(int? value) { scanProuctCount_ = value; }
        private int? hitCount_;
        public int? GetHitCount() { return hitCount_; }
        public void SetHitCount(int? value) { hitCount_ = value; }
        private int? hitProuctCount_;
        public int? GetHitProuctCount() { return hitProuctCount_; }
        public void SetHitProuctCount(int? value) { hitProuctCount_ = value; }
        private string browseProductDuration_;
        public string GetBrowseProductDuration() { return browseProductDuration_; }
        public void SetBrowseProductDuration(string value) { browseProductDuration_ = value; }
    }
}
