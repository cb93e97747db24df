namespace Torvoza.Eip
{
    public partial class BarcodeScan
    {
        /// <summary>只许按条码输入 (F11 不切换到货号输入)</summary>
        public bool OnlyBarcodeScan { get; set; }

        /// <summary>本地没有的条码到服务器查找 (this control always asks the server)</summary>
        public bool FindFromServerOfLocalNoHave { get; set; }

        /// <summary>仓库编号</summary>
        public string WarehouseNo { get; set; } = "";
    }
}
