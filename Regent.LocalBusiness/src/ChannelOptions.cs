using Torvoza.Core;

namespace Regent.LocalBusiness
{
    /// <summary>
    /// 本地库的门店（客户）参数
    /// </summary>
    public class ChannelOptions
    {
        /// <summary>
        /// 门店参数值，未设置时为空串
        /// </summary>
        public static string GetCustomerValue(string channelID, string name)
        {
            return ConvertService.ConvertToString(Common.Scalar(
                "SELECT IFNULL(Data, '') FROM ChannelOptions WHERE OptionType = 'Customer' AND ChannelID = @ChannelID AND Name = @Name",
                "@ChannelID", channelID, "@Name", name));
        }
    }
}
