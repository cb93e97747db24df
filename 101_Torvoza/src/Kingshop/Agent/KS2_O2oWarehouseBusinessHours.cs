/*
 * Wrappers for warehouse business-hour settings in the KS2_O2oWarehouseBusinessHours type of
 * Torvoza.Kingshop.Bll.dll, each called through General with an inline argument array. DataSets
 * are compressed with CompressBigData before sending, and strings go as they are. Only Find
 * returns a value, while the delete and both save paths return void.
 */
namespace Torvoza.Kingshop.Agent 
{
    using System.Data;
    using Torvoza.Core;
    
    public class KS2_O2oWarehouseBusinessHours
    {
        
        /// <summary>
        /// 删除
        /// </summary>
        public static void DeleteById(string warehouse_No,string userNo)
        {
            // The warehouse number and user number go uncompressed, in that order.
            Torvoza.General.Agent.General.InvokeMember("Torvoza.Kingshop.Bll.dll", "Torvoza.Kingshop.Bll.KS2_O2oWarehouseBusinessHours", "DeleteById",                     new object[] {                    warehouse_No,userNo});
        }
        /// <summary>
        /// 查询仓库的营业时间
        /// </summary>
        public static ResultDataSet Find(DataSet dsWarehouse)
        {
            
            // The warehouse DataSet is compressed and sent as the only argument, and the answer
            // comes back as a ResultDataSet.
            byte[] data = Torvoza.Core.ZipService.CompressBigData(dsWarehouse);
            return Torvoza.General.Agent.General.InvokeMemberResultDataSet("Torvoza.Kingshop.Bll.dll", "Torvoza.Kingshop.Bll.KS2_O2oWarehouseBusinessHours", "Find"                , new object[] {  data});
        }
        /// <summary>
        /// 设置为自定义时间保存
        /// </summary>
        public static void Save(DataSet dsData,
	        string userNo)
        {
            byte[] compressResult = Torvoza.Core.ZipService.CompressBigData(dsData);
            Torvoza.General.Agent.General.InvokeMember("Torvoza.Kingshop.Bll.dll", "Torvoza.Kingshop.Bll.KS2_O2oWarehouseBusinessHours", "Save",                    new object[] { compressResult, userNo});
        }
        /// <summary>
        /// 设置为统一营业时间保存
        /// </summary>
        public static void WizardSave(DataSet dsWarehouse ,string strBusinessHoursBegin,string strBusinessHoursEnd,
	        string userNo)
        {    
            // The begin and end times travel as plain strings beside the compressed warehouse set,
            // so no parsing or range check happens here. An end earlier than the begin passes
            // through unchanged.
            byte[] compressResult = Torvoza.Core.ZipService.CompressBigData(dsWarehouse);
            Torvoza.General.Agent.General.InvokeMember("Torvoza.Kingshop.Bll.dll", "Torvoza.Kingshop.Bll.KS2_O2oWarehouseBusinessHours", "WizardSave",                    new object[] { compressResult, strBusinessHoursBegin,strBusinessHoursEnd, userNo});
        }
    }
}
