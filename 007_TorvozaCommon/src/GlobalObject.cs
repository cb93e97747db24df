/*
 * Holds process-wide session and configuration state in static members: edition flags, user,
 * organization, shop, connection mode and service settings. Most members are plain get/set
 * wrappers over static fields that start as empty string, false, null or a default value, so
 * readers see meaningful data only after something assigns them. Two setters do more: assigning
 * ExtVersionString recomputes the read-only IsRetail flag, and assigning IsOffline raises
 * ConnectStatusChanged. PcID fills itself from the hardware service on the first read while unset.
 * No member locks, so concurrent writers share the same fields unguarded.
 */
using System;
using System.Data;

namespace Torvoza.Common
{
    /// <summary>
    /// Not declared static, but every member is static; OnConnectStatusChanged creates a fresh
    /// instance only to serve as the event sender, and that instance carries no state.
    /// </summary>
    public class GlobalObject
    {
        /// <summary>
        /// 操作日志的模块类型 (RecordOperateLogData's first argument)
        /// </summary>
        public enum OperateModuleType : short
        {
            /// <summary>
            /// The only member, stored with a short underlying type, so any value outside this one
            /// has no name here.
            /// </summary>
            KS_Module = 0
        }
        private static string _ExtVersionString = "";
        /// <summary>
        /// Derived value with no setter of its own; the ExtVersionString setter is the only code
        /// that writes it, so it stays false until that setter runs.
        /// </summary>
        private static bool _IsRetail = false;
        /// <summary>
        /// 扩展版本字符串（R零售，C酒店，S超市）
        /// </summary>
        public static string ExtVersionString
        {
            get { return _ExtVersionString; }
            set
            {
                _ExtVersionString = value;
                // Recomputed on every assignment from three helper checks with separator ",": the
                // result is true when the "R" check or the "S" check succeeds and the "E" check
                // fails, so a passing "E" check forces false even when "R" or "S" passes.
                _IsRetail = (GenericCommon.IsItemExistStringsBySeparator(_ExtVersionString, "R", ",") ||
                    GenericCommon.IsItemExistStringsBySeparator(_ExtVersionString, "S", ","))
                        && !GenericCommon.IsItemExistStringsBySeparator(_ExtVersionString, "E", ",");
            }
        }
        /// <summary>
        /// 是否为零售模式
        /// </summary>
        public static bool IsRetail
        {
            get { return _IsRetail; }
        }
        private static string _VersionCode = "";
        /// <summary>
        /// 版本代码(15-16-16)财务软件､餐饮系统､零售系统
        /// </summary>
        public static string VersionCode
        {
            get { return _VersionCode; }
            set { _VersionCode = value; }
        }
        /// <summary>
        /// Auto-property with no default, so it stays null until assigned.
        /// </summary>
        public static string DogID { get; set; }
        public static DogTypeEnum DogType { get; set; }
        private static bool _GoodsLabelMode = false;
        public static bool GoodsLabelMode
        {
            get { return _GoodsLabelMode; }
            set { _GoodsLabelMode = value; }
        }
        private static bool _PmMode = false;
        /// <summary>
        /// 预售模式
        /// </summary>
        public static bool PmMode
        {
            get { return _PmMode; }
            set { _PmMode = value; }
        }
        private static string _className = "";
        public static string ClassName
        {
            get { return _className; }
            set { _className = value; }
        }
        static private DataTable _dtCustomer = null;
        /// <summary>
        /// 客户信息
        /// </summary>
        public static DataTable DtCustomer
        {
            get { return _dtCustomer; }
            set { _dtCustomer = value; }
        }
        /// <summary>
        /// 版本模式
        /// </summary>
        public static VersionMode VersionMode { get; set; }
        /// <summary>
        /// Starts at SubVersion.None rather than relying on the enum's zero value.
        /// </summary>
        private static SubVersion _SubVersion = SubVersion.None;
        public static SubVersion SubVersion
        {
            get { return _SubVersion; }
            set { _SubVersion = value; }
        }
 
        private static string _UserID = "";
        public static string UserID
        {
            get { return _UserID; }
            set { _UserID = value; }
        }
        private static string _UserName = "";
        public static string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }

        #region 机构信息变量
        private static string _OrganizationID = "";
        public static string OrganizationID
        {
            get { return _OrganizationID; }
            set { _OrganizationID = value; }
        }



        private static string _Organization = "";
        public static string Organization
        {
            get { return _Organization; }
            set { _Organization = value; }
        }
        #endregion

        #region 判断是否管理员
        private static bool _IsAdmin = false;
        public static bool IsAdmin
        {
            get { return _IsAdmin; }
            set { _IsAdmin = value; }
        }
        #endregion

        #region 判断是否offline模式
        private static bool _isOffline = false;
        public static bool IsOffline
        {
            get { return _isOffline; }
            set
            {
                _isOffline = value;
                // Runs on every assignment, even when the new value equals the old one, so
                // subscribers can receive repeated notifications with the same status.
                OnConnectStatusChanged();
            }
        }
        #endregion

        #region 门店信息变量
        private static string _ShopID = "";
        public static string ShopID
        {
            get { return _ShopID; }
            set { _ShopID = value; }
        }

        private static string _ShopName = "";
        public static string ShopName
        {
            get { return _ShopName; }
            set { _ShopName = value; }
        }
        /// <summary>
        /// Evaluated once, when the class's static fields are initialized, and never refreshed, so
        /// a long-running process keeps that start date until something assigns ShopDate.
        /// </summary>
        private static DateTime _ShopDate = DateTime.Now.Date;
        public static DateTime ShopDate
        {
            get { return _ShopDate; }
            set { _ShopDate = value; }
        }
        #endregion
        private static bool _VipMode = false;
        public static bool VipMode
        {
            get { return _VipMode; }
            set { _VipMode = value; }
        }
        private static bool _IsHaveStoreValue = false;
        public static bool IsHaveStoreValue
        {
            get { return _IsHaveStoreValue; }
            set { _IsHaveStoreValue = value; }
        }

        #region KingShop标志
        /// <summary>
        /// KingShop标志使用，（此标志表示软件版本)
        /// </summary>
        private static bool _IsKingShop = false;
        public static bool IsKingShop
        {
            get { return _IsKingShop; }
            set { _IsKingShop = value; }
        }

        /// <summary>
        /// 当前KingShop 版本，只有在IsKingShop=true时，此属性才有意义
        /// </summary>
        public static KingshopVersion KingshopVersion { get; set; }
        /// <summary>
        /// 是否为im智慧超市
        /// </summary>
        public static bool IsMyRegent { get; set; }
        /// <summary>
        /// 是否为报表客户端（报表客户端不读本地库）
        /// </summary>
        public static bool IsRegentReport { get; set; }
        /// <summary>
        /// 尺码数量是否为小数（否则为整数）
        /// </summary>
        public static bool SizeQtyFieldTypeDecimal { get; set; }
        #endregion

        /// <summary>
        /// 是否为新平台
        /// </summary>
        private static bool _IsSposPlatform = false;
        public static bool IsSposPlatform
        {
            get { return _IsSposPlatform; }
            set { _IsSposPlatform = value; }
        }

        private static string _ServiceUrl = "";
        public static string ServiceUrl
        {
            get { return _ServiceUrl; }
            set { _ServiceUrl = value; }
        }

        /// <summary>
        /// 进程编号（用在锁单中作这个用户标识）
        /// 登录后赋值，默认为空
        /// </summary>
        private static Guid _ProcessID = Guid.Empty;
        public static Guid ProcessID
        {
            get { return _ProcessID; }
            set { _ProcessID = value; }
        }

        private static string _PCID = "";

        public static string PcID
        {
            get
            {
                // A null, empty or whitespace-only value counts as unset, so assigning whitespace
                // makes the next read fetch from the hardware service again; the fetched value is
                // cached for later reads.
                if (string.IsNullOrWhiteSpace(_PCID)) _PCID = Torvoza.Core.HardwareService.GetPcID();
                return _PCID;
            }
            set
            {
                _PCID = value;
            }
        }

        /// <summary>
        /// 查证多少天
        /// </summary>
        public static int FindBillDays { get; set; }
        /// <summary>
        /// Only a flag; this class does not read it.
        /// </summary>
        private static bool _StopShowWaitingForm = false;
        /// <summary>
        /// 是否停止显示等候计时器
        /// </summary>
        public static bool StopShowWaitingForm
        {
            get { return _StopShowWaitingForm; }
            set { _StopShowWaitingForm = value; }
        }
        /// <summary>
        /// 状态改变事件
        /// </summary>
        public static event EventHandler<CommonEventArgs> ConnectStatusChanged;

        /// <summary>
        /// Public, so callers can raise the event without changing IsOffline; subscribers always
        /// get the current _isOffline value in ObjectValue.
        /// </summary>
        public static void OnConnectStatusChanged()
        {
            // With no subscribers the event is null and nothing is raised.
            if (ConnectStatusChanged != null)
            {
                CommonEventArgs o = new CommonEventArgs();
                o.ObjectValue = _isOffline;
                // The sender is a new, stateless instance on each call, so handlers cannot match
                // senders by identity.
                ConnectStatusChanged(new GlobalObject(), o);
            }
        }
    }
}
