/*
 * Mirrors the Payment wrappers, but against the service's Payments methods. Ids and packed
 * DataSets go to the shared proxy from Service.GetService, and byte replies come back unpacked.
 * RegentZip.ZIP handles select, save, find and print, while the paged search and count use
 * Torvoza.Core.ZipService. Unlike Payment, the paged search here returns only its first table, so
 * both search methods hand back a DataTable.
 */
using System.Data;

namespace Torvoza.Finance.Agent
{
    public class Payments
    {
        //取得相应ID的付款信息
        public static DataSet SelectByID(string payment_No)
        {
            byte[] dataBytes = Service.GetService().PaymentsSelectByID(payment_No);
            return RegentZip.ZIP.DecompressDS(dataBytes);
        }

        //是否存在相应ID的付款
        public static bool ExistsByID(string payment_No)
        {
            return Service.GetService().PaymentsExistsByID(payment_No);
        }

        //删除付款
        public static int DeleteByID(string payment_No, string userNo)
        {
            return Service.GetService().PaymentsDeleteByID(payment_No, userNo);
        }

        //保存或者修改付款
        public static string Save(DataSet ds, bool isModify, string payment_No, string userNo)
        {
            // isModify and payment_No travel beside the packed DataSet, and the string reply is
            // returned unchanged.
            return Service.GetService().PaymentsSave(RegentZip.ZIP.CompressDS(ds), isModify, payment_No, userNo);
        }

        //查找付款
        public static DataTable Find(DataSet dsFindCondition)
        {
            byte[] data = Service.GetService().PaymentsFind(RegentZip.ZIP.CompressDS(dsFindCondition));
            DataSet ds = RegentZip.ZIP.DecompressDS(data);
            return ds.Tables[0];
        }

        //查找付款(分页)
        public static DataTable FindByPageIndex(DataSet dsFindCondition, int pageIndex, int pageSize)
        {
            // Paging packs with Torvoza.Core.ZipService and reads back with Decompress2DataSet; a
            // reply with no table throws on Tables[0].
            byte[] data = Torvoza.Core.ZipService.CompressFromDataSet(dsFindCondition);
            data = Service.GetService().PaymentsFindByPageIndex(data, pageIndex, pageSize);
            return Torvoza.Core.ZipService.Decompress2DataSet(data).Tables[0];
        }

        //查找付款数量
        public static int FindCount(DataSet dsFindCondition)
        {
            byte[] data = Torvoza.Core.ZipService.CompressFromDataSet(dsFindCondition);
            return Service.GetService().PaymentsFindCount(data);
        }

        //付款凭证
        public static int Post(string payment_No, string userNo)
        {
            return Service.GetService().PaymentsPost(payment_No, userNo);
        }

        //获取相应id的合并单打印数据
        public static DataSet GetPrintDataByID(string payment_No)
        {
            // Print data comes back as a whole DataSet, not cut down to its first table.
            byte[] data = Service.GetService().PaymentsGetPrintDataByID(payment_No);
            return RegentZip.ZIP.DecompressDS(data);
        }
    }
}
