namespace Torvoza.Common
{
    /// <summary>
    /// 操作日志的功能类别 (the stock-sync forms' name): 库存 is a business operation (OperateType.Business).
    /// </summary>
    public enum LogDataFuncType : short
    {
        库存 = Torvoza.OperateType.Business
    }
}

namespace Torvoza.Kingshop
{
    /// <summary>
    /// 网店操作日志的类别 (the stock-sync forms' name): Download is a business operation (OperateType.Business).
    /// </summary>
    public enum EnumOperateLogCategory : short
    {
        Download = Torvoza.OperateType.Business
    }
}

namespace Torvoza.Kingshop.SyncStockSetting
{
    /// <summary>
    /// 业务类别 of an operation log (the multi-store sync form's name): DataSync is a business
    /// operation (OperateType.Business).
    /// </summary>
    public enum E_BusTypeID : short
    {
        DataSync = Torvoza.OperateType.Business
    }
}
