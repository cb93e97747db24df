namespace Torvoza.Pos
{
    /// <summary>
    /// 维修退仓申请的查询条件: 008's repair-return filter under the apply's field names.
    /// </summary>
    public class ScBackstoreApplyFilter : ScBackstoreFilter
    {
        public ScBackstoreApplyFilter() : base("ScBackstoreApplyID", "ScBackstoreApplyDate")
        {
        }
    }
}
