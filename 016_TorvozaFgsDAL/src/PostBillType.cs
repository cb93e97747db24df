namespace Torvoza.Fgs.DAL
{
    /// <summary>
    /// 单据类型枚举
    /// 统一 默认过帐勾稽方法类型
    /// </summary>
    public enum PostBillType
    {
         /// <summary>
         /// Values are numeric codes, probably stored or passed as numbers, so changing an existing
         /// number would break any data already recorded under it. Gaps between codes leave room
         /// for new types, as with 55, 105, 115 and 175.
         /// </summary>
         WareArrival = 10,//仓库到货通知单
         WarePureceipt = 20,//仓库采购单(收货)
         WareSorting = 30,//仓库复核单
         WareCarton = 40,//仓库装箱单
         /// <summary>
         /// Code 50 is still defined even though its comment marks it as unused; removing it would
         /// leave stored 50 values with no matching name.
         /// </summary>
         WareDelivery = 50,//出货单(不要)
         WareApplyOut = 55,//仓库出货申请单
         WareLoadOut = 60 ,//仓库出货单
         WareLoadIn =70,//仓库进货单
         WarePuRenotice=80,//仓库采购退单
         WareReturn=90,//仓库退库单
         WareShouReturn=100,//仓库收货退回单
        WareBalance =105,//仓库差异单
        WarePdStock = 110,         //仓库盘点单

        ShopRenotice = 115,//通知营业员单
        ShopArrival=120,//专柜到货通知单
        ShopPurenotice=130,//专柜通知单
        ShopPureceipt = 140, //专柜采购单(收货)
        ShopDealeReturn=150,//专柜退单
        ShopReceive=160,//专柜收货通知单
        ShopReturn=170,//专柜退货通知单(专柜打厂商退货用)
        ShopApplyOut = 175,//专柜出货申请单
        ShopLoadOut = 180,//出打铺单
        ShopLoadIn=190,//打铺进货单
        ShopBalance=195,//专柜差异单
        ShopPdStock=200,//专柜盘点单

        /// <summary>
        /// Codes 210 to 240 cover payments and settlements, and 250 to 280 cover inspection steps.
        /// </summary>
        PrepayCharge = 210,         //商品交款单，其实就是预收款单
        PrepayChargeCF=220,//成分预收款单,相当于预收款单
        ShopCheck=230,//专柜结账单
        ShopCheckL=240,//厂商结账单
        Check_PendDelivery = 231,//专柜结账单(待提货, 提货时过账)
        CheckL_PendDelivery = 241,//厂商结账单(待提货, 提货时过账)


        PreReceipt=250,//预验收单       
        QualityCheck=260,// 质检单
        VerifyStorage=270,//查验入库单
        PreReceiptNotify=280 //预验收通知单
   }
}
