namespace Regent.Report.Component
{
    /// <summary>
    /// 资料单选（如店铺、仓库）：从模块（Module）的报表数据中选一行，ResultValue 为该行的编号（第一列）；
    /// 没有选择时为设定的值。
    /// </summary>
    public class PopupEditS : PopupEditM2
    {
        private object resultValue;

        public new object ResultValue
        {
            get { return DataTable2 != null && DataTable2.Rows.Count > 0 ? DataTable2.Rows[0][0].ToString() : resultValue; }
            set { resultValue = value; }
        }
    }
}
