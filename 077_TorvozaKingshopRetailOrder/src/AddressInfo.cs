namespace Torvoza.Kingshop.RetailOrder
{
    /// <summary>
    /// 地址信息 that the order form's address parse fills: the Kingshop commons' AddressInfo, with
    /// the street (街道) that the receiver's address takes here.
    /// </summary>
    public class AddressInfo : Torvoza.Kingshop.Commons.Common.AddressInfo
    {
        /// <summary>街道</summary>
        public string Street { get; set; }
    }
}
