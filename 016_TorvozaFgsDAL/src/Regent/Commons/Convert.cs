namespace Regent.Commons
{
    /// <summary>
    /// 取值转换: 即 Torvoza.Core.ConvertService
    /// </summary>
    public class Convert : Torvoza.Core.ConvertService
    {
    }
}
