namespace Torvoza.Fgs.Agent
{
    public partial class DictSize
    {
        /// <summary>
        /// 标记或撤销尺码类别中某尺码字段为主尺码
        /// </summary>
        public static void UpdateMainSize(string sizeClass, string fieldName, bool isMain, string userNo)
        {
            Service.GetFgsService().DictSizeUpdateMainSize(sizeClass, fieldName, isMain, userNo);
        }
    }
}
