/*
 * Turns a service cancel result into the derived Alipay2 type by copying just its response member,
 * and a null result throws.
 */
using Torvoza.Taobao.Agent.TaobaoService;
namespace Torvoza.Taobao.Agent
{
    public class Alipay2F2FCancelResult : AlipayF2FCancelResult
    {
        public static Alipay2F2FCancelResult Copy(AlipayF2FCancelResult result)
        {
            Alipay2F2FCancelResult newResult = new Alipay2F2FCancelResult();
            newResult.response = result.response;
            return newResult;
        }
    }
}
