namespace Torvoza.Fgs.Agent
{
    /// <summary>
    /// 单据类型(按单据类型取往来双方时区分仓库与客户): 仓库退货通知单、仓库调仓单的来方是仓库, 调仓单的去方也是仓库
    /// </summary>
    public enum FgsBillType
    {
        WRenotice,
        WMove
    }
}
