namespace Torvoza.Kingshop.ExpressPrint
{
    /// <summary>
    /// Selects which of the three configured printers a print job goes to.
    /// </summary>
    public enum PrinterType
    {
        /// <summary>
        /// 拣货单打印机
        /// </summary>
        KS2_PickingPrinter,
        /// <summary>
        /// 物流配送打印机
        /// </summary>
        KS2_LgcPrinter,
        /// <summary>
        /// 电子面单打印机
        /// </summary>
        KS2_DeliveryPrinter
    }
}
