namespace Torvoza.Pos
{
    /// <summary>
    /// 销售界面所开的客显副屏
    /// </summary>
    public class PosShowFormEx : PosShowForm
    {
        public PosShowFormEx()
        {
            Name = "PosShowFormEx";
        }

        /// <summary>
        /// 付款结束（取消或完成）：副屏回到销售明细，合计按当前明细重算
        /// </summary>
        public void ClosePayment()
        {
            ShowTotal();
        }
    }
}
