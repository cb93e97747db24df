using System.Data;
using Torvoza.Fgs.Agent.FgsService;
using RegentZip;


namespace Torvoza.Fgs.Agent
{
    /// <summary>
    /// 获取单据接口类
    /// </summary>
    public class BillFinish
    {
        /// <summary>
        /// 获取未完成的单据
        /// </summary>
        /// <param name="moduleID">模块ID</param>
        /// <param name="flag">0-未完成 1--完成</param>
        /// <returns>单据列表</returns>
        public static DataTable GetUnfinishedBill(string moduleID, int flag ,string userNo)
        {
            // The reply is decompressed without a null check, and only the first table is
            // returned; any further tables are dropped.
            byte[]  data = Service.GetFgsService().GetUnfinishedBill(moduleID, flag, userNo);
            DataSet ds = ZIP.DecompressDS(data);
            return ds.Tables[0];
        }


        public static DataTable GetUnfinishedBill(string moduleID, int flag, string userNo, DataSet dsCon)
        {
            // This overload sends the condition set uncompressed, unlike the other calls in this
            // class.
            byte[] data = Service.GetFgsService().GetUnfinishedBill2(moduleID, flag, userNo, dsCon);
            DataSet ds = ZIP.DecompressDS(data);
            return ds.Tables[0];
        }

        /// <summary>
        /// 设置完成标识 
        /// </summary>
        /// <param name="moduleID">单据类型</param>
        /// <param name="dtBillID">单据ID</param>
        /// <param name="flag">0--未完成，1--完成</param>
        public static void SetFinishFlag(string moduleID, DataTable dtBillID, int flag)
        {
            // A table that already belongs to a set is sent with its whole set, so sibling tables
            // travel too.
            DataSet ds = dtBillID.DataSet;

            if(ds == null)
            {
                // A table can belong to only one set; a copy is put in a new one here because the
                // wire format carries whole sets.
                ds = new DataSet();
                ds.Tables.Add(dtBillID.Copy());
            }
            
            Service.GetFgsService().SetFinishFlag(moduleID, ZIP.CompressDS(ds), flag);
        }




    }
}
