namespace Torvoza.Controls
{
    /// <summary>
    /// Toolbar button identifiers with explicit values from 0 to 24 and no gaps, so inserting or
    /// renumbering a member shifts every value after it.
    /// </summary>
    public enum ToolbarItems
    {
        First = 0,
        Previous = 1,
        Next = 2,
        Last = 3,
        New = 4,
        Modify = 5,
        Delete = 6,
        Save = 7,
        Cancel = 8,
        Barcode = 9,
        Print = 10,
        Post = 11,
        Import = 12,
        Export = 13,
        Copy = 14,
        AssignSize = 15,
        GoodsSize = 16,
        Exit = 17,
        Disabled = 18,
        Charge = 19,
        Other1 = 20,
        Other2 = 21,
        Other3 = 22,
        Other4 = 23,
        Other5 = 24
    }
    /// <summary>
    /// Status bar fields come in groups per action, each a caption followed by its value fields,
    /// numbered 0 through 18 in that order.
    /// </summary>
    public enum StatusbarItems
    {
        InputUserCaption = 0,
        InputUser = 1,
        InputUserName = 2,
        InputDateCaption = 3,
        InputDate = 4,
        PostUserCaption = 5,
        PostUser = 6,
        PostUserName = 7,
        PostDateCaption = 8,
        PostDate = 9,
        JiZhangOperatorCaption = 10,
        JiZhangOperator = 11,
        JiZhangDateCaption = 12,
        JiZhangDate = 13,
        ModifyUserCaption = 14,
        ModifyUser = 15,
        ModifyUserName = 16,
        ModifyDateCaption = 17,
        ModifyDate = 18
    }
}
