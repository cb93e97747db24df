/*
 * Turns a service query result into the derived Alipay2 type by copying just its response member,
 * and a null result throws.
 */
using Torvoza.Taobao.Agent.TaobaoService;
namespace Torvoza.Taobao.Agent
{
    public class Alipay2F2FQueryResult : AlipayF2FQueryResult
    {
        public static Alipay2F2FQueryResult Copy(AlipayF2FQueryResult result)
        {
            Alipay2F2FQueryResult newResult = new Alipay2F2FQueryResult();
            newResult.response = result.response;
            return newResult;
        }
    }
}
