/*
 * Find and Save for pick-up stations in the KS2_PickUpStation type, both sending a compressed
 * DataSet through General. Find returns a plain DataSet from InvokeMemberZip rather than a Result
 * wrapper.
 */
namespace Torvoza.Kingshop.Agent 
{ 
    using System.Data;
    using Torvoza.Core;
    
    /// <summary>
    /// 自提站点
    /// </summary>
    public class KS2_PickUpStation
    {
        
        /// <summary>
        /// 查找数据
        /// </summary>
        public static System.Data.DataSet Find(System.Data.DataSet dsCondition)
        {
            object[] Parameters = new object[1];
            Parameters[0] = Torvoza.Core.ZipService.CompressBigData(dsCondition);
            return Torvoza.General.Agent.General.InvokeMemberZip("Torvoza.Kingshop.Bll.dll", "Torvoza.Kingshop.Bll.KS2_PickUpStation", "Find", Parameters);
        }
        
        /// <summary>
        /// 保存修改数据
        /// </summary>
        public static void Save(System.Data.DataSet dsData)
        {
            object[] Parameters = new object[1];
            // Save compresses with CompressFromDataSet, which is a different ZipService call from
            // the CompressBigData that Find uses.
            Parameters[0] = Torvoza.Core.ZipService.CompressFromDataSet(dsData);
            Torvoza.General.Agent.General.InvokeMember("Torvoza.Kingshop.Bll.dll", "Torvoza.Kingshop.Bll.KS2_PickUpStation", "Save", Parameters);
        }
    }
}
