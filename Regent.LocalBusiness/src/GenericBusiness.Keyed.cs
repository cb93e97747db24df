namespace Regent.LocalBusiness
{
    public partial class GenericBusiness
    {
        /// <summary>
        /// 按键分存的本地参数（如各门店各营业日的登录备用金）：Options 中名为 name_key 的 Data，未设置时为 defaultValue
        /// </summary>
        public object GetValue(string name, string key, object defaultValue)
        {
            return GetValue(name + "_" + key, defaultValue);
        }
    }
}
