namespace Torvoza.Common
{
    /// <summary>
    /// 条件的比较方式 (062): LikeRanges matches each value of the condition's attached table, as a
    /// multi-select condition does.
    /// </summary>
    public enum CompareType
    {
        LikeRanges = QueryManager.ConditionType.多选
    }
}
