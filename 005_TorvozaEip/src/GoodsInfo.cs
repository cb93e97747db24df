namespace Torvoza.Eip
{
    /// <summary>
    /// 货品的附加资料：品名、助记码、尺码类别（明细录入时按货号缓存）
    /// </summary>
    public class GoodsInfo
    {
        public string GoodsName { get; set; }

        public string HelpRemember { get; set; }

        public string Size_Class { get; set; }
    }
}
