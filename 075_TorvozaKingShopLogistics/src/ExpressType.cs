namespace Torvoza.Kingshop.Logistics
{
    /// <summary>
    /// 电子面单类型 (KS2_ExpressEBillType's ID): 4 is the Cainiao waybill of Taobao and 1688
    /// </summary>
    public enum ExpressType
    {
        淘宝_菜鸟_1688 = 4
    }
}
