/*
 * Client wrappers for store POS terminal maintenance records and for data-maintenance uploads.
 * Each method names its target by strings (the file Torvoza.Fgs.BLL.dll, the type
 * Torvoza.Fgs.BLL.PosMaintenance and a method name) and passes an object array of arguments to
 * General.InvokeMember or General.InvokeMemberZip. InvokeMemberZip is used where a DataSet comes
 * back. InvokeMember's object result is cast to int or String. DataSet arguments are packed with
 * ZipService.CompressBigData before they go into the array.
 */
using System;
using System.Data;
using System.Web.Services;
using RegentZip;
using Torvoza.Core;
using Torvoza.General.Agent;
using Torvoza.Json;

namespace Torvoza.Pos.Agent
{
	/// <summary>
	/// 门店POS终端维护
	/// </summary>
	public class PosMaintenance
	{	
		/// <summary>
		/// 查找
		/// </summary>
		public static DataSet Find(DataSet dsFindCondition)
		{
            // The method name and argument array are plain strings and objects, so the compiler
            // cannot check them against the target. The argument count and order must match the
            // callee's parameters.
            Object[] objParams = new Object[] { ZipService.CompressBigData(dsFindCondition) };
            return Torvoza.General.Agent.General.InvokeMemberZip("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.PosMaintenance", "Find", objParams); 
		}

        /// <summary>
        /// 统计记录数
        /// </summary>
        public static int FindCount(DataSet dsFindCondition)
        {
            Object[] objParams = new Object[] { ZipService.CompressBigData(dsFindCondition) };
            // The object result is unboxed with (int), so a null or non-int result throws at this
            // cast.
            return (int)Torvoza.General.Agent.General.InvokeMember("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.PosMaintenance", "FindCount", objParams);
        }

        /// <summary>
        /// 分页查找
        /// </summary>
        public static DataTable FindByPageIndex(DataSet dsFindCondition, int pageIndex, int pageSize)
        {
            // pageIndex and pageSize are boxed into the array after the compressed condition. Only
            // the first table of the returned DataSet is handed back.
            Object[] objParams = new Object[] { ZipService.CompressBigData(dsFindCondition), pageIndex, pageSize };
            return Torvoza.General.Agent.General.InvokeMemberZip("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.PosMaintenance", "FindByPageIndex", objParams).Tables[0]; 
        }

        /// <summary>
        /// 根据ID查找
        /// </summary>
        public static DataSet SelectByID(string maintenanceID)
        {
            Object[] objParams = new Object[] { maintenanceID };
            return Torvoza.General.Agent.General.InvokeMemberZip("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.PosMaintenance", "SelectByID", objParams);
        }

        /// <summary>
        /// 根据ID删除
        /// </summary>
        public static int DeleteByID(string maintenanceID, string userNo)
        {
            Object[] objParams = new Object[] { maintenanceID, userNo };
            // Same (int) unboxing as FindCount, with the id and user number as the two arguments.
            return (int)Torvoza.General.Agent.General.InvokeMember("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.PosMaintenance", "DeleteByID", objParams);
        }

        /// <summary>
        /// 提交/审核
        /// </summary>
        public static int Post(string maintenanceID, string userNo)
        {
            Object[] objParams = new Object[] { maintenanceID, userNo };
            return (int)Torvoza.General.Agent.General.InvokeMember("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.PosMaintenance", "Post", objParams);
        }

        /// <summary>
        /// 取消
        /// </summary>
        public static int Cancel(string maintenanceID, string userNo)
        {
            Object[] objParams = new Object[] { maintenanceID, userNo };
            return (int)Torvoza.General.Agent.General.InvokeMember("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.PosMaintenance", "Cancel", objParams);
        }

        /// <summary>
        /// 保存
        /// </summary>
        public static string Save(DataSet ds, bool isModify, string maintenanceID, string userNo)
        {
            Object[] objParams = new Object[] { ZipService.CompressBigData(ds), isModify, maintenanceID, userNo };
            // The result is cast with (String): a null result stays null, while a non-string
            // result throws InvalidCastException.
            return (String)Torvoza.General.Agent.General.InvokeMember("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.PosMaintenance", "Save", objParams);
        }

        /// <summary>
        /// 获取本地指定时间之后的需要维护的数据
        /// </summary>
        public static DataTable GetLocalCheckData(DataSet dsXmlData)
        {
            // The filter data is compressed with CompressBigData like the other DataSet arguments.
            Object[] objParams = new Object[] { ZipService.CompressBigData(dsXmlData) };
            DataSet ds = Torvoza.General.Agent.General.InvokeMemberZip("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.PosMaintenance", "GetLocalCheckData", objParams);
            // A null DataSet from InvokeMemberZip yields null here; otherwise the first table is
            // returned.
            if (ds != null)
                return ds.Tables[0];
            return null;
        }
        #region 数据维护相关
        /// <summary>
        /// 获取服务器时间和最近数据备份时间
        /// </summary>
        public static DataSet SelectPosMaintenanceByServerDate(string shopID)
        {
            // shopID is the only argument, and the reply DataSet is returned whole.
            return Torvoza.General.Agent.General.InvokeMemberZip("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.PosMaintenance", "SelectPosMaintenanceByServerDate", new Object[] { shopID });
        }

        /// <summary>
        /// 保存维护数据
        /// </summary>
        public static int SavePosMaintenanceData(string posMaintenanceID, string shopID, string moduleID, int billCount, String data)
        {
            // This overload and the next send the same method name, SavePosMaintenanceData. This
            // one passes five arguments; the next passes six, with machineID inserted after
            // shopID.
            return (int)Torvoza.General.Agent.General.InvokeMember("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.PosMaintenance", "SavePosMaintenanceData", new Object[] { posMaintenanceID, shopID, moduleID, billCount, data });
        }

        public static int SavePosMaintenanceData(string posMaintenanceID, string shopID, string machineID, string moduleID, int billCount, String data)
        {
            return (int)Torvoza.General.Agent.General.InvokeMember("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.PosMaintenance", "SavePosMaintenanceData", new Object[] { posMaintenanceID, shopID, machineID, moduleID, billCount, data });
        }

        /// <summary>
        /// 标志全部完成
        /// </summary>
        public static int MarkCompleted(string posMaintenanceID, string shopID)
        {
            // MarkCompleted also comes in two forms that share one method name: two arguments
            // here, and three below with machineID added last. Both results are unboxed with
            // (int).
            return (int)Torvoza.General.Agent.General.InvokeMember("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.PosMaintenance", "MarkCompleted", new Object[] { posMaintenanceID, shopID });
        }

        public static int MarkCompleted(string posMaintenanceID, string shopID, string machineID)
        {
            return (int)Torvoza.General.Agent.General.InvokeMember("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.PosMaintenance", "MarkCompleted", new Object[] { posMaintenanceID, shopID, machineID });
        }
        #endregion
    }
}
