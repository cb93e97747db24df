namespace Torvoza.Eip
{
    public partial class BarcodeScan
    {
        /// <summary>只认货品条码 (no label or box codes)</summary>
        public bool IsOnlyGoodsBarCode { get; set; }

        /// <summary>支持整码 (a code for a whole pack) and whether it ignores the option that turns it on</summary>
        public bool IsSupportNeatCodeMode { get; set; }
        public bool IsSupportNeatCodeModeIgnoreOption { get; set; }

        /// <summary>支持 PM 码</summary>
        public bool IsSupportPmMode { get; set; }
    }
}
