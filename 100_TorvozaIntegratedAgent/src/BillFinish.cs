using System.Data;
using Torvoza.Core;
using RegentZip;
using Torvoza.Pos.Agent;
using Torvoza.Com.Agent;

namespace Torvoza.Integrated.Agent
{   
    public class BillFinish
    {
        #region 未审核自动完成设定
        /// <summary>
        /// The result is decompressed without a null check, and only the first table is returned.
        /// </summary>
        public static DataTable GetUnfinishedBill(string moduleID, int flag, string userNo)
        {
            byte[] resultByte = Service.GetService().GetUnfinishedBill(moduleID, flag, userNo);
            DataSet dsResult = ZIP.DecompressDS(resultByte);
            return dsResult.Tables[0];
        }

        /// <summary>
        /// Unlike the other overload, dsCon is passed to GetUnfinishedBillNew uncompressed.
        /// </summary>
        public static DataTable GetUnfinishedBill(string moduleID, int flag, string userNo, DataSet dsCon)
        {
            byte[] resultByte = Service.GetService().GetUnfinishedBillNew(moduleID, flag, userNo, dsCon);
            DataSet dsResult = ZIP.DecompressDS(resultByte);
            return dsResult.Tables[0];
        }
        /// <summary>
        /// 设定终止单据审核状态
        /// </summary>
        /// <param name="moduleID"></param>
        /// <param name="dtBillID"></param>
        public static void SetFinishFlag(string moduleID, DataTable dtBillID, int flag)
        {
            // CompressDS needs a DataSet. The table's existing owner is reused if it has one.
            DataSet ds = dtBillID.DataSet;
            if (ds == null)
            {
                // A table can belong to only one DataSet, so a new set, holding a copy, is created
                // only when the table has no owner.
                ds = new DataSet();
                ds.Tables.Add(dtBillID.Copy());
            }
            Service.GetService().SetFinishFlag(moduleID, ZIP.CompressDS(ds), flag);
        }
        #endregion
    }
}
