namespace Torvoza.Eip
{
    /// <summary>
    /// 下拉框的一项：显示文本与对应值
    /// </summary>
    public class ComboxData
    {
        public string Text { get; set; }

        public string Value { get; set; }

        public override string ToString()
        {
            return Text;
        }
    }
}
