using System;

namespace Torvoza.Kingshop.Safe
{
    /// <summary>
    /// 脱敏显示: an editor's or column's display format that shows a buyer's phone, name or
    /// address masked (Common.HideValue), while the value itself stays whole.
    /// </summary>
    public class DesensitizationFormat : IFormatProvider, ICustomFormatter
    {
        private readonly string fieldName;

        protected DesensitizationFormat(string fieldName)
        {
            this.fieldName = fieldName;
        }

        public object GetFormat(Type formatType)
        {
            return formatType == typeof(ICustomFormatter) ? this : null;
        }

        public string Format(string format, object arg, IFormatProvider formatProvider)
        {
            return Common.HideValue(fieldName, Convert.ToString(arg));
        }
    }

    /// <summary>各平台通用的电话脱敏</summary>
    public class GeneralDesensitizationPhone : DesensitizationFormat { public GeneralDesensitizationPhone() : base("ReceiverMobile") { } }

    /// <summary>各平台通用的姓名脱敏</summary>
    public class GeneralDesensitizationName : DesensitizationFormat { public GeneralDesensitizationName() : base("ReceiverName") { } }

    /// <summary>各平台通用的详细地址脱敏</summary>
    public class GeneralDesensitizationDetailAddress : DesensitizationFormat { public GeneralDesensitizationDetailAddress() : base("ReceiverAddress") { } }

    /// <summary>拼多多订单的电话脱敏</summary>
    public class PddDesensitizationPhone : DesensitizationFormat { public PddDesensitizationPhone() : base("ReceiverMobile") { } }

    /// <summary>拼多多订单的姓名脱敏</summary>
    public class PddDesensitizationName : DesensitizationFormat { public PddDesensitizationName() : base("ReceiverName") { } }

    /// <summary>拼多多订单的详细地址脱敏</summary>
    public class PddDesensitizationDetailAddress : DesensitizationFormat { public PddDesensitizationDetailAddress() : base("ReceiverAddress") { } }
}

namespace Torvoza.Kingshop.TaoBaoSafe
{
    using Torvoza.Kingshop.Safe;

    /// <summary>淘宝订单的电话脱敏</summary>
    public class DesensitizationPhone : DesensitizationFormat { public DesensitizationPhone() : base("ReceiverMobile") { } }

    /// <summary>淘宝订单的姓名脱敏</summary>
    public class DesensitizationName : DesensitizationFormat { public DesensitizationName() : base("ReceiverName") { } }

    /// <summary>淘宝订单的详细地址脱敏</summary>
    public class DesensitizationDetailAddress : DesensitizationFormat { public DesensitizationDetailAddress() : base("ReceiverAddress") { } }
}
