namespace Regent.Generic
{
    /// <summary>
    /// 程序运行的版本模式
    /// </summary>
    public enum VersionMode
    {
        Standard = 0,
        Offline,
        Fgs,
        FGS,
        Production,
        ECHOST,
        Small,
        SaleControl,
        Demo
    }
}
