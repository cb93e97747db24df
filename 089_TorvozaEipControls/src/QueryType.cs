namespace Torvoza.Eip.Controls
{
    /// <summary>
    /// 查询条件控件形成条件的方式: 按全部条件, 按编号框, 按名称框, 确定所选的数据
    /// </summary>
    public enum QueryType
    {
        Query,
        QueryByID,
        QueryByID2,
        OK
    }
}
