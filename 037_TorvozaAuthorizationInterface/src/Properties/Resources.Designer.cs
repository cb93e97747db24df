namespace Torvoza.Authorization.Interface.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Torvoza.Authorization.Interface.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   查找类似 键和锁的文件名： 的本地化字符串。
        /// </summary>
        public static string AS_0000 {
            get {
                return ResourceManager.GetString("AS_0000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 您的钥匙序列号不为有效整数，钥匙可能已损坏，不能做文件转换或解密功能！ 的本地化字符串。
        /// </summary>
        public static string AS_0001 {
            get {
                return ResourceManager.GetString("AS_0001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 您的钥匙可能过期！ 的本地化字符串。
        /// </summary>
        public static string AS_0002 {
            get {
                return ResourceManager.GetString("AS_0002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 您没有插钥匙或使用空钥匙文件！ 的本地化字符串。
        /// </summary>
        public static string AS_0003 {
            get {
                return ResourceManager.GetString("AS_0003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 A 的本地化字符串。
        /// </summary>
        public static string EXTVERSION_A {
            get {
                return ResourceManager.GetString("EXTVERSION_A", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 B 的本地化字符串。
        /// </summary>
        public static string EXTVERSION_B {
            get {
                return ResourceManager.GetString("EXTVERSION_B", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 D 的本地化字符串。
        /// </summary>
        public static string EXTVERSION_D {
            get {
                return ResourceManager.GetString("EXTVERSION_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 E   的本地化字符串。
        /// </summary>
        public static string EXTVERSION_E {
            get {
                return ResourceManager.GetString("EXTVERSION_E", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 G   的本地化字符串。
        /// </summary>
        public static string EXTVERSION_G {
            get {
                return ResourceManager.GetString("EXTVERSION_G", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Re 的本地化字符串。
        /// </summary>
        public static string EXTVERSION_Re {
            get {
                return ResourceManager.GetString("EXTVERSION_Re", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 S 的本地化字符串。
        /// </summary>
        public static string EXTVERSION_S {
            get {
                return ResourceManager.GetString("EXTVERSION_S", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 U 的本地化字符串。
        /// </summary>
        public static string EXTVERSION_U {
            get {
                return ResourceManager.GetString("EXTVERSION_U", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 V 的本地化字符串。
        /// </summary>
        public static string EXTVERSION_V {
            get {
                return ResourceManager.GetString("EXTVERSION_V", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 W 的本地化字符串。
        /// </summary>
        public static string EXTVERSION_W {
            get {
                return ResourceManager.GetString("EXTVERSION_W", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 ApplyDate 的本地化字符串。
        /// </summary>
        public static string FORMCLIENTINFO_GRVCLIENTINFO_APPLYDATE {
            get {
                return ResourceManager.GetString("FORMCLIENTINFO_GRVCLIENTINFO_APPLYDATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 ApplyUserName 的本地化字符串。
        /// </summary>
        public static string FORMCLIENTINFO_GRVCLIENTINFO_APPLYUSERNAME {
            get {
                return ResourceManager.GetString("FORMCLIENTINFO_GRVCLIENTINFO_APPLYUSERNAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 ApplyUserNo 的本地化字符串。
        /// </summary>
        public static string FORMCLIENTINFO_GRVCLIENTINFO_APPLYUSERNO {
            get {
                return ResourceManager.GetString("FORMCLIENTINFO_GRVCLIENTINFO_APPLYUSERNO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 ClientID 的本地化字符串。
        /// </summary>
        public static string FORMCLIENTINFO_GRVCLIENTINFO_CLIENTID {
            get {
                return ResourceManager.GetString("FORMCLIENTINFO_GRVCLIENTINFO_CLIENTID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 FeatureID 的本地化字符串。
        /// </summary>
        public static string FORMCLIENTINFO_GRVCLIENTINFO_FEATUREID {
            get {
                return ResourceManager.GetString("FORMCLIENTINFO_GRVCLIENTINFO_FEATUREID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 IP 的本地化字符串。
        /// </summary>
        public static string FORMCLIENTINFO_GRVCLIENTINFO_IP {
            get {
                return ResourceManager.GetString("FORMCLIENTINFO_GRVCLIENTINFO_IP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 IP 位置 的本地化字符串。
        /// </summary>
        public static string FORMCLIENTINFO_GRVCLIENTINFO_IPLOCATION {
            get {
                return ResourceManager.GetString("FORMCLIENTINFO_GRVCLIENTINFO_IPLOCATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 ItemID 的本地化字符串。
        /// </summary>
        public static string FORMCLIENTINFO_GRVCLIENTINFO_ITEMID {
            get {
                return ResourceManager.GetString("FORMCLIENTINFO_GRVCLIENTINFO_ITEMID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 ItemName 的本地化字符串。
        /// </summary>
        public static string FORMCLIENTINFO_GRVCLIENTINFO_ITEMNAME {
            get {
                return ResourceManager.GetString("FORMCLIENTINFO_GRVCLIENTINFO_ITEMNAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 LastLoginTime 的本地化字符串。
        /// </summary>
        public static string FORMCLIENTINFO_GRVCLIENTINFO_LASTLOGINTIME {
            get {
                return ResourceManager.GetString("FORMCLIENTINFO_GRVCLIENTINFO_LASTLOGINTIME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 MAC 的本地化字符串。
        /// </summary>
        public static string FORMCLIENTINFO_GRVCLIENTINFO_MAC {
            get {
                return ResourceManager.GetString("FORMCLIENTINFO_GRVCLIENTINFO_MAC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 PCID 的本地化字符串。
        /// </summary>
        public static string FORMCLIENTINFO_GRVCLIENTINFO_PCID {
            get {
                return ResourceManager.GetString("FORMCLIENTINFO_GRVCLIENTINFO_PCID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 PCName 的本地化字符串。
        /// </summary>
        public static string FORMCLIENTINFO_GRVCLIENTINFO_PCNAME {
            get {
                return ResourceManager.GetString("FORMCLIENTINFO_GRVCLIENTINFO_PCNAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 POST 的本地化字符串。
        /// </summary>
        public static string FORMCLIENTINFO_GRVCLIENTINFO_POST {
            get {
                return ResourceManager.GetString("FORMCLIENTINFO_GRVCLIENTINFO_POST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 PostDate 的本地化字符串。
        /// </summary>
        public static string FORMCLIENTINFO_GRVCLIENTINFO_POSTDATE {
            get {
                return ResourceManager.GetString("FORMCLIENTINFO_GRVCLIENTINFO_POSTDATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 PostUser 的本地化字符串。
        /// </summary>
        public static string FORMCLIENTINFO_GRVCLIENTINFO_POSTUSER {
            get {
                return ResourceManager.GetString("FORMCLIENTINFO_GRVCLIENTINFO_POSTUSER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Remark 的本地化字符串。
        /// </summary>
        public static string FORMCLIENTINFO_GRVCLIENTINFO_REMARK {
            get {
                return ResourceManager.GetString("FORMCLIENTINFO_GRVCLIENTINFO_REMARK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Selected 的本地化字符串。
        /// </summary>
        public static string FORMCLIENTINFO_GRVCLIENTINFO_SELECTED {
            get {
                return ResourceManager.GetString("FORMCLIENTINFO_GRVCLIENTINFO_SELECTED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DogCont 的本地化字符串。
        /// </summary>
        public static string FORMLOGINDATA_GRVFEATUREDATA_DOGCOUNT {
            get {
                return ResourceManager.GetString("FORMLOGINDATA_GRVFEATUREDATA_DOGCOUNT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 FeatureID 的本地化字符串。
        /// </summary>
        public static string FORMLOGINDATA_GRVFEATUREDATA_FEATUREID {
            get {
                return ResourceManager.GetString("FORMLOGINDATA_GRVFEATUREDATA_FEATUREID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 FeatureName 的本地化字符串。
        /// </summary>
        public static string FORMLOGINDATA_GRVFEATUREDATA_FEATURENAME {
            get {
                return ResourceManager.GetString("FORMLOGINDATA_GRVFEATUREDATA_FEATURENAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 logincount 的本地化字符串。
        /// </summary>
        public static string FORMLOGINDATA_GRVFEATUREDATA_LOGINCOUNT {
            get {
                return ResourceManager.GetString("FORMLOGINDATA_GRVFEATUREDATA_LOGINCOUNT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 FeatureId 的本地化字符串。
        /// </summary>
        public static string FORMLOGINDATA_GRVLOGINDATA_FEATUREID {
            get {
                return ResourceManager.GetString("FORMLOGINDATA_GRVLOGINDATA_FEATUREID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 FirstLoginTime 的本地化字符串。
        /// </summary>
        public static string FORMLOGINDATA_GRVLOGINDATA_FIRSTLOGINTIME {
            get {
                return ResourceManager.GetString("FORMLOGINDATA_GRVLOGINDATA_FIRSTLOGINTIME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 IP 的本地化字符串。
        /// </summary>
        public static string FORMLOGINDATA_GRVLOGINDATA_IP {
            get {
                return ResourceManager.GetString("FORMLOGINDATA_GRVLOGINDATA_IP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 IPLocation 的本地化字符串。
        /// </summary>
        public static string FORMLOGINDATA_GRVLOGINDATA_IPLOCATION {
            get {
                return ResourceManager.GetString("FORMLOGINDATA_GRVLOGINDATA_IPLOCATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 KickStatus 的本地化字符串。
        /// </summary>
        public static string FORMLOGINDATA_GRVLOGINDATA_KICKSTATUS {
            get {
                return ResourceManager.GetString("FORMLOGINDATA_GRVLOGINDATA_KICKSTATUS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 LastLoginTime 的本地化字符串。
        /// </summary>
        public static string FORMLOGINDATA_GRVLOGINDATA_LASTLOGINTIME {
            get {
                return ResourceManager.GetString("FORMLOGINDATA_GRVLOGINDATA_LASTLOGINTIME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 MAC 的本地化字符串。
        /// </summary>
        public static string FORMLOGINDATA_GRVLOGINDATA_MAC {
            get {
                return ResourceManager.GetString("FORMLOGINDATA_GRVLOGINDATA_MAC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 PCID 的本地化字符串。
        /// </summary>
        public static string FORMLOGINDATA_GRVLOGINDATA_PCID {
            get {
                return ResourceManager.GetString("FORMLOGINDATA_GRVLOGINDATA_PCID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 PCName 的本地化字符串。
        /// </summary>
        public static string FORMLOGINDATA_GRVLOGINDATA_PCNAME {
            get {
                return ResourceManager.GetString("FORMLOGINDATA_GRVLOGINDATA_PCNAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 ProcessID 的本地化字符串。
        /// </summary>
        public static string FORMLOGINDATA_GRVLOGINDATA_PROCESSID {
            get {
                return ResourceManager.GetString("FORMLOGINDATA_GRVLOGINDATA_PROCESSID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Selected 的本地化字符串。
        /// </summary>
        public static string FORMLOGINDATA_GRVLOGINDATA_SELECTED {
            get {
                return ResourceManager.GetString("FORMLOGINDATA_GRVLOGINDATA_SELECTED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Timeout 的本地化字符串。
        /// </summary>
        public static string FORMLOGINDATA_GRVLOGINDATA_TIMEOUT {
            get {
                return ResourceManager.GetString("FORMLOGINDATA_GRVLOGINDATA_TIMEOUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 UserName 的本地化字符串。
        /// </summary>
        public static string FORMLOGINDATA_GRVLOGINDATA_USERNAME {
            get {
                return ResourceManager.GetString("FORMLOGINDATA_GRVLOGINDATA_USERNAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 UserNo 的本地化字符串。
        /// </summary>
        public static string FORMLOGINDATA_GRVLOGINDATA_USERNO {
            get {
                return ResourceManager.GetString("FORMLOGINDATA_GRVLOGINDATA_USERNO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 密钥已被禁用！ 的本地化字符串。
        /// </summary>
        public static string ID_00000 {
            get {
                return ResourceManager.GetString("ID_00000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 密钥已过期！ 的本地化字符串。
        /// </summary>
        public static string ID_00001 {
            get {
                return ResourceManager.GetString("ID_00001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 密钥已过访问次数的限制！ 的本地化字符串。
        /// </summary>
        public static string ID_00002 {
            get {
                return ResourceManager.GetString("ID_00002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 请求连得到的服务器时间与当前密钥的不匹配！ 的本地化字符串。
        /// </summary>
        public static string ID_00003 {
            get {
                return ResourceManager.GetString("ID_00003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 密钥参数未定义或具有定义特征项目未授权！ 的本地化字符串。
        /// </summary>
        public static string ID_00004 {
            get {
                return ResourceManager.GetString("ID_00004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 服务器上的登录许可数量已超过了购买允许的数量！ 的本地化字符串。
        /// </summary>
        public static string ID_00005 {
            get {
                return ResourceManager.GetString("ID_00005", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 您删除了服务器上次连接时间！ 的本地化字符串。
        /// </summary>
        public static string ID_00006 {
            get {
                return ResourceManager.GetString("ID_00006", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 您的服务器服务未启动或处于非本系统的服务！ 的本地化字符串。
        /// </summary>
        public static string ID_00007 {
            get {
                return ResourceManager.GetString("ID_00007", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 您计算机的时间已与服务器的时间不匹配！ 的本地化字符串。
        /// </summary>
        public static string ID_00008 {
            get {
                return ResourceManager.GetString("ID_00008", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 超出了系统日志书写限制！ 的本地化字符串。
        /// </summary>
        public static string ID_00009 {
            get {
                return ResourceManager.GetString("ID_00009", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 请求加密锁密钥文件转换过程访问许可失败了！ 的本地化字符串。
        /// </summary>
        public static string ID_00010 {
            get {
                return ResourceManager.GetString("ID_00010", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 密钥文件转换操作未完成，转换时出错！ 的本地化字符串。
        /// </summary>
        public static string ID_00011 {
            get {
                return ResourceManager.GetString("ID_00011", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 当前密钥未正确转换，请重新从服务器下发密钥！ 的本地化字符串。
        /// </summary>
        public static string ID_00012 {
            get {
                return ResourceManager.GetString("ID_00012", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 获取密钥信息失败，需要检测锁的密钥文件存储或可能已被修改！ 的本地化字符串。
        /// </summary>
        public static string ID_10001 {
            get {
                return ResourceManager.GetString("ID_10001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 访问密钥文本密钥SN码，经DES解码后不为密钥格式！ 的本地化字符串。
        /// </summary>
        public static string ID_10002 {
            get {
                return ResourceManager.GetString("ID_10002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 计算机时间异常检测功能已处于开启状态！ 的本地化字符串。
        /// </summary>
        public static string ID_10003 {
            get {
                return ResourceManager.GetString("ID_10003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 插件传递的密钥参数为空或没有传入！ 的本地化字符串。
        /// </summary>
        public static string ID_10004 {
            get {
                return ResourceManager.GetString("ID_10004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 试图从计算机中找到服务器的IP但一个都没有找到！ 的本地化字符串。
        /// </summary>
        public static string ID_10005 {
            get {
                return ResourceManager.GetString("ID_10005", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 插件接口加密认证未完成，操作环境不能为空或为非法字符！ 的本地化字符串。
        /// </summary>
        public static string ID_10006 {
            get {
                return ResourceManager.GetString("ID_10006", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 访问密钥时检测的唯一序列号与密钥信息不匹配！ 的本地化字符串。
        /// </summary>
        public static string ID_10008 {
            get {
                return ResourceManager.GetString("ID_10008", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 访问密钥时使用的MD5摘录运算错误，请核对输入的摘录原文！ 的本地化字符串。
        /// </summary>
        public static string ID_10009 {
            get {
                return ResourceManager.GetString("ID_10009", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 插件传入密钥查询参数不正确，请核对查询参数！ 的本地化字符串。
        /// </summary>
        public static string ID_10010 {
            get {
                return ResourceManager.GetString("ID_10010", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 该点击点到明码的数量无法匹配，授权不能成功！ 的本地化字符串。
        /// </summary>
        public static string ID_10020 {
            get {
                return ResourceManager.GetString("ID_10020", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 上传文件大小超过了服务器设置的最大上传限制大小！ 的本地化字符串。
        /// </summary>
        public static string ID_10021 {
            get {
                return ResourceManager.GetString("ID_10021", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 上传表文件的时间过期！ 的本地化字符串。
        /// </summary>
        public static string ID_10023 {
            get {
                return ResourceManager.GetString("ID_10023", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 密钥生成时不能在请求中获得到目标计算机SN！ 的本地化字符串。
        /// </summary>
        public static string ID_10030 {
            get {
                return ResourceManager.GetString("ID_10030", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 密钥已绑定到SN，但访问密钥的计算机SN与绑定不相符！ 的本地化字符串。
        /// </summary>
        public static string ID_10033 {
            get {
                return ResourceManager.GetString("ID_10033", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 密钥查询类型参数不正确，无法确认查询类型！ 的本地化字符串。
        /// </summary>
        public static string ID_10040 {
            get {
                return ResourceManager.GetString("ID_10040", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 密钥授权时需要指定功能编码！ 的本地化字符串。
        /// </summary>
        public static string ID_10050 {
            get {
                return ResourceManager.GetString("ID_10050", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 密钥授权插入数据表保存时，日志功能存储操作未完成！ 的本地化字符串。
        /// </summary>
        public static string ID_10051 {
            get {
                return ResourceManager.GetString("ID_10051", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 密钥授权时，请设置密钥授权服务器的IP（默认：127.0.0.1）！ 的本地化字符串。
        /// </summary>
        public static string ID_10053 {
            get {
                return ResourceManager.GetString("ID_10053", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 服务器超过了构造对象的最大通讯数量限制！ 的本地化字符串。
        /// </summary>
        public static string ID_10060 {
            get {
                return ResourceManager.GetString("ID_10060", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 与密钥授权服务器之间的Socket通讯连接不能建立！ 的本地化字符串。
        /// </summary>
        public static string ID_10063 {
            get {
                return ResourceManager.GetString("ID_10063", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 密钥序列号已分发给不同的客户，但服务器端没找到对应的系列客户！ 的本地化字符串。
        /// </summary>
        public static string ID_10070 {
            get {
                return ResourceManager.GetString("ID_10070", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 与请求地址绑定的CPU信息值不符，无法访问。
        /// </summary>
        public static string ID_10080 {
            get {
                return ResourceManager.GetString("ID_10080", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 加密授权已超次数限制并且被服务器禁用或已过期或应用系统没有访问权限。
        /// </summary>
        public static string ID_10090 {
            get {
                return ResourceManager.GetString("ID_10090", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 未连接上服务器，访问数据超时。
        /// </summary>
        public static string ID_10100 {
            get {
                return ResourceManager.GetString("ID_10100", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 数据维护访问密匙未完成加密解密授权，拒绝访问。
        /// </summary>
        public static string ID_30002 {
            get {
                return ResourceManager.GetString("ID_30002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 程序正在锁定中... 的本地化字符串。
        /// </summary>
        public static string MSG_APPLY {
            get {
                return ResourceManager.GetString("MSG_APPLY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 连接加密服务失败，访问操作未连接！ 的本地化字符串。
        /// </summary>
        public static string MSG_CONNECTSERVICEFAILED {
            get {
                return ResourceManager.GetString("MSG_CONNECTSERVICEFAILED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 保持服务器连接次数： 的本地化字符串。
        /// </summary>
        public static string MSG_KEEPTIMES {
            get {
                return ResourceManager.GetString("MSG_KEEPTIMES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 连接加密服务失败，访问失败！ 的本地化字符串。
        /// </summary>
        public static string MSG_NOTCONNECTSERVICE {
            get {
                return ResourceManager.GetString("MSG_NOTCONNECTSERVICE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 缺少插件锁连接库文件或文件损坏！ 的本地化字符串。
        /// </summary>
        public static string MSG_PROMPT {
            get {
                return ResourceManager.GetString("MSG_PROMPT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Uri格式错误： 的本地化字符串。
        /// </summary>
        public static string MSG_URIFORMATEXCEPTION {
            get {
                return ResourceManager.GetString("MSG_URIFORMATEXCEPTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 进口助手 的本地化字符串。
        /// </summary>
        public static string VERSION_BATCH {
            get {
                return ResourceManager.GetString("VERSION_BATCH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 销售管理-普及版 的本地化字符串。
        /// </summary>
        public static string VERSION_DRP {
            get {
                return ResourceManager.GetString("VERSION_DRP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 销售管理-专业版 的本地化字符串。
        /// </summary>
        public static string VERSION_DRP_AGENT {
            get {
                return ResourceManager.GetString("VERSION_DRP_AGENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 销售管理-不包含条码模块 的本地化字符串。
        /// </summary>
        public static string VERSION_DRP_BP {
            get {
                return ResourceManager.GetString("VERSION_DRP_BP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 销售管理-普及版  +  进存销 的本地化字符串。
        /// </summary>
        public static string VERSION_DRP_FGS {
            get {
                return ResourceManager.GetString("VERSION_DRP_FGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 销售管理-普及版（不含条码模块）  +  进存销 的本地化字符串。
        /// </summary>
        public static string VERSION_DRP_FGS_BP {
            get {
                return ResourceManager.GetString("VERSION_DRP_FGS_BP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 销售管理-普及版 + 生产制造 的本地化字符串。
        /// </summary>
        public static string VERSION_DRP_FGS_PMC {
            get {
                return ResourceManager.GetString("VERSION_DRP_FGS_PMC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 销售管理-普及版 + 生产制造-通用模方 的本地化字符串。
        /// </summary>
        public static string VERSION_DRP_FGS_PMC_GMM {
            get {
                return ResourceManager.GetString("VERSION_DRP_FGS_PMC_GMM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 场外销售-AFTER SALES 的本地化字符串。
        /// </summary>
        public static string VERSION_DRP_OUT {
            get {
                return ResourceManager.GetString("VERSION_DRP_OUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 销售管理-普及版 + 生产制造 的本地化字符串。
        /// </summary>
        public static string VERSION_DRP_PMC {
            get {
                return ResourceManager.GetString("VERSION_DRP_PMC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 销售管理-普及版 + 生产制造-通用模方 的本地化字符串。
        /// </summary>
        public static string VERSION_DRP_PMC_GMM {
            get {
                return ResourceManager.GetString("VERSION_DRP_PMC_GMM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 销售管理-企业版 的本地化字符串。
        /// </summary>
        public static string VERSION_ENT {
            get {
                return ResourceManager.GetString("VERSION_ENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 销售管理-专业版 的本地化字符串。
        /// </summary>
        public static string VERSION_ENT_AGENT {
            get {
                return ResourceManager.GetString("VERSION_ENT_AGENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 销售管理-不包含条码模块 的本地化字符串。
        /// </summary>
        public static string VERSION_ENT_BP {
            get {
                return ResourceManager.GetString("VERSION_ENT_BP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 销售管理-完整版  +  进存销 的本地化字符串。
        /// </summary>
        public static string VERSION_ENT_FGS {
            get {
                return ResourceManager.GetString("VERSION_ENT_FGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 销售管理-完整版（不含条码模块）  +  进存销 的本地化字符串。
        /// </summary>
        public static string VERSION_ENT_FGS_BP {
            get {
                return ResourceManager.GetString("VERSION_ENT_FGS_BP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 销售管理-完整版 + 生产制造 的本地化字符串。
        /// </summary>
        public static string VERSION_ENT_FGS_PMC {
            get {
                return ResourceManager.GetString("VERSION_ENT_FGS_PMC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 销售管理-完整版 + 生产制造-通用模方 的本地化字符串。
        /// </summary>
        public static string VERSION_ENT_FGS_PMC_GMM {
            get {
                return ResourceManager.GetString("VERSION_ENT_FGS_PMC_GMM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 场外销售-AFTER SALES 的本地化字符串。
        /// </summary>
        public static string VERSION_ENT_OUT {
            get {
                return ResourceManager.GetString("VERSION_ENT_OUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 销售管理-完整版 + 生产制造 的本地化字符串。
        /// </summary>
        public static string VERSION_ENT_PMC {
            get {
                return ResourceManager.GetString("VERSION_ENT_PMC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 销售管理-完整版 + 生产制造-通用模方 的本地化字符串。
        /// </summary>
        public static string VERSION_ENT_PMC_GMM {
            get {
                return ResourceManager.GetString("VERSION_ENT_PMC_GMM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 遗留PMC生产管理-完整版 的本地化字符串。
        /// </summary>
        public static string VERSION_FTRADE {
            get {
                return ResourceManager.GetString("VERSION_FTRADE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 购销存（GMM模式） 的本地化字符串。
        /// </summary>
        public static string VERSION_GMM {
            get {
                return ResourceManager.GetString("VERSION_GMM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 渠道统计 的本地化字符串。
        /// </summary>
        public static string VERSION_GRP {
            get {
                return ResourceManager.GetString("VERSION_GRP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 渠道统计-专业版 的本地化字符串。
        /// </summary>
        public static string VERSION_GRP_AGENT {
            get {
                return ResourceManager.GetString("VERSION_GRP_AGENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 渠道统计-不包含条码模块 的本地化字符串。
        /// </summary>
        public static string VERSION_GRP_BP {
            get {
                return ResourceManager.GetString("VERSION_GRP_BP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 渠道统计-专业版  +  进存销 的本地化字符串。
        /// </summary>
        public static string VERSION_GRP_FGS {
            get {
                return ResourceManager.GetString("VERSION_GRP_FGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 渠道统计-专业版（不含条码模块）  +  进存销 的本地化字符串。
        /// </summary>
        public static string VERSION_GRP_FGS_BP {
            get {
                return ResourceManager.GetString("VERSION_GRP_FGS_BP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 渠道统计-专业版 + 生产制造 的本地化字符串。
        /// </summary>
        public static string VERSION_GRP_FGS_PMC {
            get {
                return ResourceManager.GetString("VERSION_GRP_FGS_PMC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 渠道统计-专业版 + 生产制造-通用模方 的本地化字符串。
        /// </summary>
        public static string VERSION_GRP_FGS_PMC_GMM {
            get {
                return ResourceManager.GetString("VERSION_GRP_FGS_PMC_GMM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 场外销售-AFTER SALES 的本地化字符串。
        /// </summary>
        public static string VERSION_GRP_OUT {
            get {
                return ResourceManager.GetString("VERSION_GRP_OUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 渠道统计-专业版 + 生产制造 的本地化字符串。
        /// </summary>
        public static string VERSION_GRP_PMC {
            get {
                return ResourceManager.GetString("VERSION_GRP_PMC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 渠道统计-专业版 + 生产制造-通用模方 的本地化字符串。
        /// </summary>
        public static string VERSION_GRP_PMC_GMM {
            get {
                return ResourceManager.GetString("VERSION_GRP_PMC_GMM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 KingShop进销存软件 的本地化字符串。
        /// </summary>
        public static string VERSION_KINGSHOP {
            get {
                return ResourceManager.GetString("VERSION_KINGSHOP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 MRPII 的本地化字符串。
        /// </summary>
        public static string VERSION_MRPII {
            get {
                return ResourceManager.GetString("VERSION_MRPII", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生产管理-基础版 的本地化字符串。
        /// </summary>
        public static string VERSION_PMC_BASE {
            get {
                return ResourceManager.GetString("VERSION_PMC_BASE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生产管理-完整版 的本地化字符串。
        /// </summary>
        public static string VERSION_PMC_FULL {
            get {
                return ResourceManager.GetString("VERSION_PMC_FULL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 POS门店前台管理 的本地化字符串。
        /// </summary>
        public static string VERSION_POS {
            get {
                return ResourceManager.GetString("VERSION_POS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 销售管理-标准配置零售开单 的本地化字符串。
        /// </summary>
        public static string VERSION_RETAIL {
            get {
                return ResourceManager.GetString("VERSION_RETAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 销售管理-标准配置 的本地化字符串。
        /// </summary>
        public static string VERSION_STD {
            get {
                return ResourceManager.GetString("VERSION_STD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 销售管理-标准配置-专业版 的本地化字符串。
        /// </summary>
        public static string VERSION_STD_AGENT {
            get {
                return ResourceManager.GetString("VERSION_STD_AGENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 销售管理-标准配置-不包含条码模块 的本地化字符串。
        /// </summary>
        public static string VERSION_STD_BP {
            get {
                return ResourceManager.GetString("VERSION_STD_BP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 销售管理-标准配置  +  进存销 的本地化字符串。
        /// </summary>
        public static string VERSION_STD_FGS {
            get {
                return ResourceManager.GetString("VERSION_STD_FGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 销售管理-标准配置（不含条码模块）  +  进存销 的本地化字符串。
        /// </summary>
        public static string VERSION_STD_FGS_BP {
            get {
                return ResourceManager.GetString("VERSION_STD_FGS_BP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 销售管理-标准配置 + 生产制造 的本地化字符串。
        /// </summary>
        public static string VERSION_STD_FGS_PMC {
            get {
                return ResourceManager.GetString("VERSION_STD_FGS_PMC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 销售管理-标准配置 + 生产制造-通用模方 的本地化字符串。
        /// </summary>
        public static string VERSION_STD_FGS_PMC_GMM {
            get {
                return ResourceManager.GetString("VERSION_STD_FGS_PMC_GMM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 场外销售-AFTER SALES 的本地化字符串。
        /// </summary>
        public static string VERSION_STD_OUT {
            get {
                return ResourceManager.GetString("VERSION_STD_OUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 销售管理-标准配置 + 生产制造 的本地化字符串。
        /// </summary>
        public static string VERSION_STD_PMC {
            get {
                return ResourceManager.GetString("VERSION_STD_PMC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 销售管理-标准配置 + 生产制造-通用模方 的本地化字符串。
        /// </summary>
        public static string VERSION_STD_PMC_GMM {
            get {
                return ResourceManager.GetString("VERSION_STD_PMC_GMM", resourceCulture);
            }
        }
    }
}
