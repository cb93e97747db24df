using System.Data;

namespace Torvoza.Core
{
    /// <summary>
    /// 服务调用结果: Code 为 0 或负数表示成功, 大于 0 表示失败, Message 为说明
    /// </summary>
    public class Result
    {
        public int Code { get; set; }

        public string Message { get; set; }
    }

    /// <summary>
    /// 带对象值的结果
    /// </summary>
    public class ResultObject : Result
    {
        public object Result { get; set; }
    }

    /// <summary>
    /// 带字符串值的结果
    /// </summary>
    public class ResultString : Result
    {
        public string Result { get; set; }
    }

    /// <summary>
    /// 带数据表的结果
    /// </summary>
    public class ResultDataTable : Result
    {
        public DataTable Result { get; set; }
    }

    /// <summary>
    /// 带数据集的结果
    /// </summary>
    public class ResultDataSet : Result
    {
        public DataSet Result { get; set; }
    }
}
