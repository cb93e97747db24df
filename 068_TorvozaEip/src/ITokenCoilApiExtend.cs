using Torvoza.Core;

namespace Torvoza.Eip
{
    /// <summary>
    /// 代用券扩展接口
    /// </summary>
    public interface ITokenCoilApiExtend: ITokenCoilApi
    {

        /// <summary>
        /// 获取会员信息
        /// </summary>
        /// <returns></returns>
        ResultDataSet GetVipDataByApi();
    }
}
