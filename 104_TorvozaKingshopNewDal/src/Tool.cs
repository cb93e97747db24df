namespace Torvoza.Kingshop.NewDal
{
    /// <summary>
    /// 服务端 SQL 工具, 即 Torvoza.Central.Tool
    /// </summary>
    public class Tool : Torvoza.Central.Tool
    {
    }
}
