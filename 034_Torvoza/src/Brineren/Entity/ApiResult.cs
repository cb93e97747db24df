/*
 * Base result carrying a numeric status code and a message.
 */
namespace Torvoza.Brineren.Entity
{
    /// <summary>
    /// 接口调用结果
    /// </summary>
    public  class ApiResult
    {
        public int Code { get; set; }

        public string Msg { get; set; }
    }
}
