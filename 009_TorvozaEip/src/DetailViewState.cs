namespace Torvoza.Eip
{
    /// <summary>
    /// 尺码明细窗体的编辑级别(SizeDetailForm1.ViewState)：Edit 可编辑，Add 还可新增、删除
    /// </summary>
    public static class DetailViewState
    {
        public const int Edit = 1;
        public const int Add = 2;
    }
}
