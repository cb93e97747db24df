using System.Data;
using Regent.Generic;

namespace Torvoza.Eip
{
    /// <summary>
    /// 当前用户的权限：Init 通过服务载入，之后按模块查询。
    /// </summary>
    public partial class AccessRightManager
    {
        private static RightList _RightList;
        private static DataTable _DtUIModule;
        private static string _UserID;

        /// <summary>
        /// 已载入的权限表，未 Init 时为 null
        /// </summary>
        public static DataTable DtRightList
        {
            get { return _RightList == null ? null : _RightList.DtRight; }
        }

        /// <summary>
        /// 载入用户的权限
        /// </summary>
        public static void Init(string userID)
        {
            RightList rightList = new RightList();
            rightList.Init(userID, new WebServiceRegentGeneric());
            _RightList = rightList;
            _UserID = userID;
            _DtUIModule = null;
        }

        /// <summary>
        /// 用户对该权限项有任一权限
        /// </summary>
        public static bool IsHaveRight(string rightID)
        {
            return _RightList != null && _RightList.IsHaveModuleRight(rightID);
        }

        /// <summary>
        /// 用户对该权限项有指定的权限（AddNew、Modify、DeleteRec、ReadRec、Post）
        /// </summary>
        public static bool IsHaveRight(string rightID, string rightField)
        {
            return _RightList != null && _RightList.IsHaveRight(rightID, rightField);
        }

        /// <summary>
        /// 用户能否打开该界面模块
        /// </summary>
        public static bool IsHaveRightByUIModule(string moduleID)
        {
            if (_UserID == null) return false;
            if (_DtUIModule == null)
            {
                DataSet ds = Torvoza.Com.Agent.Right.GetUIModuleNetByRight(_UserID, false);
                _DtUIModule = ds != null && ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable();
            }
            foreach (DataRow row in _DtUIModule.Rows)
            {
                if (string.Equals(GenericObject.ConvertToString(row["ModuleID"]).Trim(), moduleID, System.StringComparison.OrdinalIgnoreCase))
                    return true;
            }
            return false;
        }
    }
}
