namespace Torvoza.Wms.Agent
{
    /// <summary>
    /// 路由调用 (MathodRouting...) 的单据类型
    /// </summary>
    public enum MATHODROUTING_BILL
    {
        QUALITYCHECK_BILL,
        VERIFYSTORAGE_BILL
    }
}
