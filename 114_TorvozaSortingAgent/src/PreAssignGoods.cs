/*
 * Wraps the pre-assignment operations of the sorting service, mostly keyed by an arrival ID. Every
 * method uses the ZIP codec. Each non-null DataSet is packed with ZIP.CompressDS, the matching
 * PreAssignGoods... method is called on the shared proxy, and any reply is unpacked with
 * ZIP.DecompressDS. A null reply is returned as null. Several operations come in pairs. The
 * ForCustomerHorizontal variant also sends the customer DataSet and calls its own service method.
 */
using System.Data;
using RegentZip;
using Torvoza.Sorting.Agent.SortingService;

namespace Torvoza.Sorting.Agent
{
    public class PreAssignGoods
    {
        /// <summary>
        /// Sends the search conditions and returns the matching pre-assignment records.
        /// </summary>
        public static DataSet Find(DataSet dsFindCondition)
        {
            byte[] findByte = null;
            if (dsFindCondition != null)
                findByte = ZIP.CompressDS(dsFindCondition);
   
            // The condition buffer is null when no conditions are given, and it is sent that way.
            byte[] DataByte = Service.GetService().PreAssignGoodsFind(findByte);
            if (DataByte == null) return null;
            return ZIP.DecompressDS(DataByte);
        }

        /// <summary>
        /// 加载调拨货品信息
        /// </summary>
        /// <param name="ArrivalID"></param>
        /// <returns></returns>
        public static DataSet SelectGoodsListByArrival(string ArrivalID)
        {
            // Only the arrival ID is sent, and nothing is packed on this path.
            byte[] DataByte = Service.GetService().PreAssignGoodsSelectGoodsListByArrival(ArrivalID);
            if (DataByte == null) return null;
            return ZIP.DecompressDS(DataByte);
        }

        /// <summary>
        /// 加载
        /// </summary>
        /// <param name="ArrivalID"></param>
        /// <returns></returns>
        public static DataSet SelectData(DataSet dsGoods, DataSet dsCustomer, string ArrivalID)
        {
            // The goods and customer sets are packed separately, and a null set is left as a null
            // buffer.
            byte[] goodsBuffer = null;
            if (dsGoods != null)
                goodsBuffer = ZIP.CompressDS(dsGoods);

            byte[] customerBuffer = null;
            if (dsCustomer != null)
                customerBuffer = ZIP.CompressDS(dsCustomer);

            // The goods buffer is sent first, then the customer buffer, then the arrival ID.
            byte[] DataByte = Service.GetService().PreAssignGoodsSelectData(goodsBuffer, customerBuffer, ArrivalID);
            if (DataByte == null) return null;
            return ZIP.DecompressDS(DataByte);
        }

        /// <summary>
        /// The arguments are the same as in SelectData, but the call goes to the
        /// customer-horizontal service method.
        /// </summary>
        public static DataSet SelectDataForCustomerHorizontal(DataSet dsGoods, DataSet dsCustomer, string ArrivalID)
        {
            byte[] goodsBuffer = null;
            if (dsGoods != null)
                goodsBuffer = ZIP.CompressDS(dsGoods);

            byte[] customerBuffer = null;
            if (dsCustomer != null)
                customerBuffer = ZIP.CompressDS(dsCustomer);

            // The only difference from SelectData is the service method called.
            byte[] DataByte = Service.GetService().PreAssignGoodsSelectDataForCustomerHorizontal(goodsBuffer, customerBuffer, ArrivalID);
            if (DataByte == null) return null;
            return ZIP.DecompressDS(DataByte);
        }

        /// <summary>
        /// 加载
        /// </summary>
        /// <param name="ArrivalID"></param>
        /// <returns></returns>
        public static DataSet SelectInformation(DataSet dsDetailData, DataSet dsInformation, string ArrivalID)
        {
            // The detail rows and the information set are packed independently of each other.
            byte[] detailBuffer = null;
            if (dsDetailData != null)
                detailBuffer = ZIP.CompressDS(dsDetailData);

            byte[] informationBuffer = null;
            if (dsInformation != null)
                informationBuffer = ZIP.CompressDS(dsInformation);

            // The order is detail, information, then arrival ID.
            byte[] DataByte = Service.GetService().PreAssignGoodsSelectInformation(detailBuffer, informationBuffer, ArrivalID);
            if (DataByte == null) return null;
            return ZIP.DecompressDS(DataByte);
        }

        /// <summary>
        /// 加载
        /// </summary>
        /// <param name="dsDetailData"></param>
        /// <param name="dsCustomer"></param>
        /// <param name="dsInformation"></param>
        /// <param name="ArrivalID"></param>
        /// <returns></returns>
        public static DataSet SelectInformationForCustomerHorizontal(DataSet dsDetailData, DataSet dsCustomer, DataSet dsInformation, string ArrivalID)
        {
            // This path adds the customer set, sent between detail and information.
            byte[] detailBuffer = null;
            if (dsDetailData != null)
                detailBuffer = ZIP.CompressDS(dsDetailData);

            byte[] customerBuffer = null;
            if (dsCustomer != null)
                customerBuffer = ZIP.CompressDS(dsCustomer);

            byte[] informationBuffer = null;
            if (dsInformation != null)
                informationBuffer = ZIP.CompressDS(dsInformation);

            // The order is detail, customer, information, then arrival ID.
            byte[] DataByte = Service.GetService().PreAssignGoodsSelectInformationForCustomerHorizontal(detailBuffer,customerBuffer, informationBuffer, ArrivalID);
            if (DataByte == null) return null;
            return ZIP.DecompressDS(DataByte);
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="ArrivalID"></param>
        /// <param name="Mode">A为智能分配,M手工分配</param>
        /// <param name="dsDetail">基本数据</param>
        public static void Save(string ArrivalID, string Mode, DataSet dsDetail)
        {

            //基本数据
            byte[] detailBuffer = null;
            // The detail set is the only DataSet sent by this save.
            if (dsDetail != null)
                detailBuffer = ZIP.CompressDS(dsDetail);

            // Mode is passed through without any check against the A and M values in the doc
            // comment.
            Service.GetService().PreAssignGoodsSave(ArrivalID, Mode, detailBuffer);
        }

        /// <summary>
        /// Saves like Save, but also sends the customer set.
        /// </summary>
        public static void SaveForCustomerHorizontal(string ArrivalID, string Mode, DataSet dsDetail, DataSet dsCustomer)
        {
            //基本数据
            byte[] detailBuffer = null;
            if (dsDetail != null)
                detailBuffer = ZIP.CompressDS(dsDetail);

            byte[] customerBuffer = null;
            if (dsCustomer != null)
                customerBuffer = ZIP.CompressDS(dsCustomer);

            // The customer buffer goes last, after the detail buffer.
            Service.GetService().PreAssignGoodsSaveForCustomerHorizontal(ArrivalID, Mode, detailBuffer, customerBuffer);
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="ArrivalID"></param>
        public static void DeleteByID(string ArrivalID)
        {
            // The arrival ID goes straight to the service delete, with no return value.
            Service.GetService().PreAssignGoodsDeleteByID(ArrivalID);
        }
    }
}
