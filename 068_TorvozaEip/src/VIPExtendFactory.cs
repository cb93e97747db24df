using System.Collections.Generic;

namespace Torvoza.Eip
{
    /// <summary>
    /// 外部会员接口（DictTokenCoilApiClassName 所列的类）：按会员卡号或手机号从外部系统下载会员资料
    /// </summary>
    public abstract class VIPExtendObject
    {
        /// <summary>
        /// 下载会员资料（已写入服务端），返回会员卡号；没有时为空
        /// </summary>
        public abstract object DownCustomerVipInfo(string code, Dictionary<string, object> args);
    }

    /// <summary>
    /// 扫描的号码类别（args 的 ScanType）；0 为手机号
    /// </summary>
    public enum CustomerVipScanType
    {
        VipCard = 1
    }

    public class VIPExtendFactory
    {
        /// <summary>
        /// 本程序集中 Torvoza.Eip 下名为 className 的外部会员接口；没有或不是 VIPExtendObject 时为 null
        /// </summary>
        public static VIPExtendObject GetCustomerVIPApi(string className)
        {
            return System.Reflection.Assembly.GetExecutingAssembly().CreateInstance("Torvoza.Eip." + className.Trim()) as VIPExtendObject;
        }
    }
}
