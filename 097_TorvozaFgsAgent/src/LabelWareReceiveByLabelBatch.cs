/*
 * Reads and saves label-batch receiving data through the Fgs service. The two reads start from a
 * null DataSet and unpack a reply with ZIP.DecompressDS only when bytes arrive, so a null reply is
 * returned as null. Save compresses its DataSet with ZIP.CompressDS and sends date, manual_ID,
 * warehouse_no, remark and userno beside it as plain strings.
 */
using System.Data;
using Torvoza.Fgs.Agent.FgsService;
using RegentZip;

namespace Torvoza.Fgs.Agent
{
    public class LabelWareReceiveByLabelBatch
    {
        public static DataSet Select()
        {
            DataSet ds = null;
            byte[] data = Service.GetFgsService().LabelWareReceiveByLabelBatchSelect();

            if (data != null)
                ds = ZIP.DecompressDS(data);

            return ds;
        }

        public static string Save(DataSet ds, string date, string manual_ID, string warehouse_no, string remark, string userno)
        {
            byte[] bData = ZIP.CompressDS(ds);

            return Service.GetFgsService().LabelWareReceiveByLabelBatchSave(bData, date, manual_ID, warehouse_no, remark, userno);
        }

        /// <summary>
        /// 根据标签条码从数据库中获取这个标签条码的信息
        /// </summary>
        public static DataSet SelectGoodsLabelWithPurchaseOrWareArrivalByID(string labelNo)
        {
            DataSet ds = null;
            // The label number is sent as a plain string; the null handling matches Select.
            byte[] data = Service.GetFgsService().SelectGoodsLabelWithPurchaseOrWareArrivalByID(labelNo);

            if (data != null)
                ds = ZIP.DecompressDS(data);

            return ds;
        }
    }
}
