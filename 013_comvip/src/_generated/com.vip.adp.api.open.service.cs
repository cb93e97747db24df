// Generated types of the VIP open platform that the first commit lacks and that name its own types: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using com.vip.adp.common.service;

namespace com.vip.adp.api.open.service
{
    public class MarketingGoodsInfo
    {
        private string goodsId_;
        public string GetGoodsId() { return goodsId_; }
        public void SetGoodsId(string value) { goodsId_ = value; }
        private string goodsName_;
        public string GetGoodsName() { return goodsName_; }
        public void SetGoodsName(string value) { goodsName_ = value; }
        private string goodsDesc_;
        public string GetGoodsDesc() { return goodsDesc_; }
        public void SetGoodsDesc(string value) { goodsDesc_ = value; }
        private string destUrl_;
        public string GetDestUrl() { return destUrl_; }
        public void SetDestUrl(string value) { destUrl_ = value; }
        private string goodsThumbUrl_;
        public string GetGoodsThumbUrl() { return goodsThumbUrl_; }
        public void SetGoodsThumbUrl(string value) { goodsThumbUrl_ = value; }
        private List<string> goodsCarouselPictures_;
        public List<string> GetGoodsCarouselPictures() { return goodsCarouselPictures_; }
        public void SetGoodsCarouselPictures(List<string> value) { goodsCarouselPictures_ = value; }
        private string goodsMainPicture_;
        public string GetGoodsMainPicture() { return goodsMainPicture_; }
        public void SetGoodsMainPicture(string value) { goodsMainPicture_ = value; }
        private long? categoryId_;
        public long? GetCategoryId() { return categoryId_; }
        public void SetCategoryId(long? value) { categoryId_ = value; }
        private string categoryName_;
        public string GetCategoryName() { return categoryName_; }
        public void SetCategoryName(string value) { categoryName_ = value; }
        private int? sourceType_;
        public int? GetSourceType() { return sourceType_; }
        public void SetSourceType(int? value) { sourceType_ = value; }
        private List<string> goodsDetailPictures_;
        public List<string> GetGoodsDetailPictures() { return goodsDetailPictures_; }
        public void SetGoodsDetailPictures(List<string> value) { goodsDetailPictures_ = value; }
        private long? cat1stId_;
        public long? GetCat1stId() { return cat1stId_; }
        public void SetCat1stId(long? value) { cat1stId_ = value; }
        private string cat1stName_;
        public string GetCat1stName() { return cat1stName_; }
        public void SetCat1stName(string value) { cat1stName_ = value; }
        private long? cat2ndId_;
        public long? GetCat2ndId() { return cat2ndId_; }
        public void SetCat2ndId(long? value) { cat2ndId_ = value; }
        private string cat2ndName_;
        public string GetCat2ndName() { return cat2ndName_; }
        public void SetCat2ndName(string value) { cat2ndName_ = value; }
        private string brandStoreSn_;
        public string GetBrandStoreSn() { return brandStoreSn_; }
        public void SetBrandStoreSn(string value) { brandStoreSn_ = value; }
        private string brandName_;
        public string GetBrandName() { return brandName_; }
        public void SetBrandName(string value) { brandName_ = value; }
        private string brandLogoFull_;
        public string GetBrandLogoFull() { return brandLogoFull_; }
        public void SetBrandLogoFull(string value) { brandLogoFull_ = value; }
        private long? schemeEndTime_;
        public long? GetSchemeEndTime() { return schemeEndTime_; }
        public void SetSchemeEndTime(long? value) { schemeEndTime_ = value; }
        private long? sellTimeFrom_;
        public long? GetSellTimeFrom() { return sellTimeFrom_; }
        public void SetSellTimeFrom(long? value) { sellTimeFrom_ = value; }
        private long? sellTimeTo_;
        public long? GetSellTimeTo() { return sellTimeTo_; }
        public void SetSellTimeTo(long? value) { sellTimeTo_ = value; }
        private int? weight_;
        public int? GetWeight() { return weight_; }
        public void SetWeight(int? value) { weight_ = value; }
        private StoreInfo storeInfo_;
        public StoreInfo GetStoreInfo() { return storeInfo_; }
        public void SetStoreInfo(StoreInfo value) { storeInfo_ = value; }
        private GoodsCommentsInfo commentsInfo_;
        public GoodsCommentsInfo GetCommentsInfo() { return commentsInfo_; }
        public void SetCommentsInfo(GoodsCommentsInfo value) { commentsInfo_ = value; }
        private StoreServiceCapability storeServiceCapability_;
        public StoreServiceCapability GetStoreServiceCapability() { return storeServiceCapability_; }
        public void SetStoreServiceCapability(StoreServiceCapability value) { storeServiceCapability_ = value; }
        private long? brandId_;
        public long? GetBrandId() { return brandId_; }
        public void SetBrandId(long? value) { brandId_ = value; }
        private long? schemeStartTime_;
        public long? GetSchemeStartTime() { return schemeStartTime_; }
        public void SetSchemeStartTime(long? value) { schemeStartTime_ = value; }
        private int? saleStockStatus_;
        public int? GetSaleStockStatus() { return saleStockStatus_; }
        public void SetSaleStockStatus(int? value) { saleStockStatus_ = value; }
        private int? status_;
        public int? GetStatus() { return status_; }
        public void SetStatus(int? value) { status_ = value; }
        private PrepayInfo prepayInfo_;
        public PrepayInfo GetPrepayInfo() { return prepayInfo_; }
        public void SetPrepayInfo(PrepayInfo value) { prepayInfo_ = value; }
        private int? haiTao_;
        public int? GetHaiTao() { return haiTao_; }
        public void SetHaiTao(int? value) { haiTao_ = value; }
        private string spuId_;
        public string GetSpuId() { return spuId_; }
        public void SetSpuId(string value) { spuId_ = value; }
        private List<string> goodsIdsWithSameSpu_;
        public List<string> GetGoodsIdsWithSameSpu() { return goodsIdsWithSameSpu_; }
        public void SetGoodsIdsWithSameSpu(List<string> value) { goodsIdsWithSameSpu_ = value; }
        private List<GoodsSkuInfo> skuInfos_;
        public List<GoodsSkuInfo> GetSkuInfos() { return skuInfos_; }
        public void SetSkuInfos(List<GoodsSkuInfo> value) { skuInfos_ = value; }
        private Dictionary<int?,string> cpsInfo_;
        public Dictionary<int?,string> GetCpsInfo() { return cpsInfo_; }
        public void SetCpsInfo(Dictionary<int?,string> value) { cpsInfo_ = value; }
        private string sn_;
        public string GetSn() { return sn_; }
        public void SetSn(string value) { sn_ = value; }
        private List<string> tagNames_;
        public List<string> GetTagNames() { return tagNames_; }
        public void SetTagNames(List<string> value) { tagNames_ = value; }
        private string whiteImage_;
        public string GetWhiteImage() { return whiteImage_; }
        public void SetWhiteImage(string value) { whiteImage_ = value; }
        private bool? isSubsidyActivityGoods_;
        public bool? GetIsSubsidyActivityGoods() { return isSubsidyActivityGoods_; }
        public void SetIsSubsidyActivityGoods(bool? value) { isSubsidyActivityGoods_ = value; }
        private string subsidyActivityAmount_;
        public string GetSubsidyActivityAmount() { return subsidyActivityAmount_; }
        public void SetSubsidyActivityAmount(string value) { subsidyActivityAmount_ = value; }
        private string subsidyTaskNo_;
        public string GetSubsidyTaskNo() { return subsidyTaskNo_; }
        public void SetSubsidyTaskNo(string value) { subsidyTaskNo_ = value; }
        private int? couponPriceType_;
        public int? GetCouponPriceType() { return couponPriceType_; }
        public void SetCouponPriceType(int? value) { couponPriceType_ = value; }
        private string productSales_;
        public string GetProductSales() { return productSales_; }
        public void SetProductSales(string value) { productSales_ = value; }
        private string destUrlPc_;
        public string GetDestUrlPc() { return destUrlPc_; }
        public void SetDestUrlPc(string value) { destUrlPc_ = value; }
        private string adCode_;
        public string GetAdCode() { return adCode_; }
        public void SetAdCode(string value) { adCode_ = value; }
        private com.vip.adp.common.service.GoodsPromotionInfo goodsPromotionInfo_;
        public com.vip.adp.common.service.GoodsPromotionInfo GetGoodsPromotionInfo() { return goodsPromotionInfo_; }
        public void SetGoodsPromotionInfo(com.vip.adp.common.service.GoodsPromotionInfo value) { goodsPromotionInfo_ = value; }
        private string commissionRate_;
        public string GetCommissionRate() { return commissionRate_; }
        public void SetCommissionRate(string value) { commissionRate_ = value; }
        private string commission_;
        public string GetCommission() { return commission_; }
        public void SetCommission(string value) { commission_ = value; }
    }

    public interface UnionPromotionMaterialService
    {
        PromotionMaterialResponse getPromotionMaterial(PromotionMaterialRequest request_);
        PromotionMaterialDetailResponse getPromotionMaterialDetail(PromotionMaterialDetailRequest request_);
        PromotionMaterialDetailResponse getPromotionMaterialDetailWithOauth(PromotionMaterialDetailRequest request_);
        PromotionMaterialResponse getPromotionMaterialWithOauth(PromotionMaterialRequest request_);
        com.vip.hermes.core.health.CheckResult healthCheck();
    }
}
