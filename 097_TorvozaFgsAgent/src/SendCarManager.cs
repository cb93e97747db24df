/*
 * Sends delivery advice queries, stocking and print requests to the Fgs service. Each method
 * compresses its input DataSet and makes one service call, and the two queries decompress the
 * reply into a DataSet. There are no null checks, so null input or output is handled by
 * ZIP.CompressDS and ZIP.DecompressDS.
 */
using RegentZip;
using System.Data;

namespace Torvoza.Fgs.Agent
{
    public class SendCarManager
    {
        /// <summary>
        /// 搜索所有的送货预告资料
        /// </summary>
        /// <param name="dsFindCondition">取查询条件值的数据集,其中的表名只能为DeliveryAdvice和Customer,字段名的数量和个数及类型只能是编号和名称</param>
        /// <returns>返回送货预告的列表，4个字段，ID, No,Name,Date</returns>
        public static DataSet FindSendCarData(DataSet dsFindCondition)
        {
            byte[] bs = ZIP.CompressDS(dsFindCondition);
            // bs is reused: it first holds the compressed conditions and then the compressed
            // reply.
            bs = Service.GetFgsService().SendCarManagerFindSendCarData(bs);
            DataSet ds = ZIP.DecompressDS(bs);

            return ds;
        }


        /// <summary>
        /// 送货预告备货
        /// </summary>
        /// <param name="dsData">主表的数据集</param>
        public static void DeliveryAdviceSendCar(DataSet dsData)
        {
            byte[] bs = ZIP.CompressDS(dsData);
            // Nothing is returned, so the caller gets no result value to check.
            Service.GetFgsService().SendCarManagerDeliveryAdviceSendCar(bs);
        }

        /// <summary>
        /// 取得送货预告的列表类型的打印资料
        /// </summary>
        /// <param name="dsDeliveryAdvice">送货预告ID资料的数据集</param>
        /// <returns>返回送货预告的列表，4个字段，ID, No,Name,Date</returns>
        public static DataSet GetPrintDataByList(DataSet dsDeliveryAdvice)
        {
            byte[] bs = ZIP.CompressDS(dsDeliveryAdvice);
            // The same reuse of bs applies here: compressed ID set out, compressed print data in.
            bs = Service.GetFgsService().SendCarManagerGetPrintDataByList(bs);
            DataSet ds = ZIP.DecompressDS(bs);

            return ds;
        }
    }
}
