using System;
using System.Data;
using Regent.Generic.WsRegentGeneric;

namespace Regent.Generic
{
    /// <summary>
    /// 用户的权限列表：每个模块一行（ModuleID），各列为新增、修改、删除、浏览、审核权限。
    /// </summary>
    public class RightList
    {
        private static readonly string[] RightFields = { "AddNew", "Modify", "DeleteRec", "ReadRec", "Post" };

        private DataTable _DtRight;

        /// <summary>
        /// 较新版本加入的权限项：权限表中还没有此项时视为有权限
        /// </summary>
        public static readonly System.Collections.Generic.HashSet<string> CompatibleIDList = new System.Collections.Generic.HashSet<string>();

        /// <summary>
        /// 已载入的权限表，未载入时为 null
        /// </summary>
        public DataTable DtRight
        {
            get { return _DtRight; }
        }

        /// <summary>
        /// 通过服务载入用户的权限
        /// </summary>
        public void Init(string userID, WebServiceRegentGeneric wsRegentGeneric)
        {
            _DtRight = wsRegentGeneric.GetRightAddTable(userID);
        }

        /// <summary>
        /// 用户对模块有任一权限
        /// </summary>
        public bool IsHaveModuleRight(string moduleID)
        {
            DataRow row = FindRow(moduleID);
            if (row == null) return CompatibleIDList.Contains(moduleID);
            foreach (string field in RightFields)
            {
                if (row.Table.Columns.Contains(field) && GenericObject.ConvertToBoolean(row[field]))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// 用户对模块有指定的权限（AddNew、Modify、DeleteRec、ReadRec、Post）
        /// </summary>
        public bool IsHaveRight(string moduleID, string rightField)
        {
            DataRow row = FindRow(moduleID);
            return row != null && row.Table.Columns.Contains(rightField) && GenericObject.ConvertToBoolean(row[rightField]);
        }

        /// <summary>
        /// 用户对模块的权限，没有时为 null
        /// </summary>
        public RightAdd GetRightAddObject(string moduleID)
        {
            DataRow row = FindRow(moduleID);
            if (row == null) return null;
            return new RightAdd
            {
                AddNew = IsHaveRight(moduleID, "AddNew"),
                Modify = IsHaveRight(moduleID, "Modify"),
                DeleteRec = IsHaveRight(moduleID, "DeleteRec"),
                ReadRec = IsHaveRight(moduleID, "ReadRec"),
                Post = IsHaveRight(moduleID, "Post")
            };
        }

        private DataRow FindRow(string moduleID)
        {
            if (_DtRight == null || moduleID == null) return null;
            foreach (DataRow row in _DtRight.Rows)
            {
                if (string.Equals(GenericObject.ConvertToString(row["ModuleID"]).Trim(), moduleID.Trim(), StringComparison.OrdinalIgnoreCase))
                    return row;
            }
            return null;
        }
    }
}
