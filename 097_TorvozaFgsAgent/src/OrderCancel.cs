/*
 * Handles order cancel bills through the typed Fgs web service rather than the by-name invoker.
 * Each method wraps its web call in a delegate and passes it, with a name string, to
 * Service.GetResultDataSet or GetResultString, then returns the wrapper's Result. The call happens
 * inside the delegate, so the captured arguments are read when the wrapper runs it. DataSet
 * arguments are compressed first, while IDs, flags and the goods table are passed as they are.
 */
using System.Data;
using Torvoza.Core;

namespace Torvoza.Fgs.Agent
{
    public class OrderCancel
    {
        public static System.Data.DataSet GetOrderList(System.Data.DataSet dsParam)
        {
            // The first argument to the wrapper is the name string and the second is the call
            // itself. The method only unwraps Result.
            ResultDataSet resultData = Service.GetResultDataSet
                ("Torvoza.Fgs.BLL.OrderCancel.GetOrderList", delegate()
                {
                    return Service.GetFgsService().OrderCancelGetOrderList(ZipService.CompressBigData(dsParam));
                });
            return resultData.Result;
        }

        public static System.Data.DataSet Find(System.Data.DataSet dsFindCondition)
        {
            ResultDataSet resultData = Service.GetResultDataSet
                ("Torvoza.Fgs.BLL.OrderCancel.Find", delegate()
                {
                    return Service.GetFgsService().OrderCancelFind(ZipService.CompressBigData(dsFindCondition));
                });
            return resultData.Result;
        }

        public static System.Data.DataSet SelectByID(string OrderCancelBillID)
        {
            ResultDataSet resultData = Service.GetResultDataSet
                ("Torvoza.Fgs.BLL.OrderCancel.SelectByID", delegate()
                {
                    // The bill ID is a raw string, so there is nothing to compress.
                    return Service.GetFgsService().OrderCancelSelectByID(OrderCancelBillID);
                });
            return resultData.Result;
                
        }

        public static System.Data.DataSet SelectDetailByGoodsNo(string OrderID, string OrderCancelBillID, System.Data.DataTable dtGoodsNo)
        {
            ResultDataSet resultData = Service.GetResultDataSet
                ("Torvoza.Fgs.BLL.OrderCancel.SelectDetailByGoodsNo", delegate()
                {
                    // The DataTable of goods numbers goes straight to the web method without
                    // ZipService, unlike the DataSet arguments in this class.
                    return Service.GetFgsService().OrderCancelSelectDetailByGoodsNo(OrderID, OrderCancelBillID, dtGoodsNo);
                });
            return resultData.Result;
        }

        public static string Save(System.Data.DataSet dsOrderCancel, bool isModify, string OrderCancelBillID, string userNo)
        {
            // Save uses the string wrapper. isModify, the bill ID and userNo follow the compressed
            // bill DataSet.
            ResultString resultString = Service.GetResultString
                ("Torvoza.Fgs.BLL.OrderCancel.Save", delegate()
                {
                    return Service.GetFgsService().OrderCancelSave(ZipService.CompressBigData(dsOrderCancel), isModify, OrderCancelBillID, userNo);
                });
            return resultString.Result;
        }

        //通用单据查询功能
        public static System.Data.DataSet SearchData(System.Data.DataSet dsCondition)
        {
            ResultDataSet resultData = Service.GetResultDataSet
                ("Torvoza.Fgs.BLL.OrderCancel.SearchData", delegate()
                {
                    // The condition set is compressed like the one in Find, and the reply is
                    // unwrapped the same way.
                    return Service.GetFgsService().OrderCancelSearchData(ZipService.CompressBigData(dsCondition));
                });
            return resultData.Result;
        }
    }
}
