/*
 * Wraps retail check operations of the Fgs service: saving, finding, selecting, deleting, posting,
 * payment status, settlement, label and sale lists, sale-type status, imports, and payment-share
 * lookup and refresh. Most DataSets are packed with ZIP.CompressDS and unpacked with
 * ZIP.DecompressDS behind null guards, so a null argument becomes a null byte array and a null
 * reply a null result. GetExpressPrintBillByCheckID and GetCheckSaleTypeStatus use ZipService
 * instead, and the two import methods carry no null guards.
 */
using System.Data;
using Torvoza.Fgs.Agent.FgsService;
using RegentZip;
using Torvoza.Core;

namespace Torvoza.Fgs.Agent
{
    public class Check
    {
        /// <summary>
        /// Returns the service's string result; isModify, checkId, user and isVipSystem are sent
        /// uncompressed beside the data payload.
        /// </summary>
        public static string Save(DataSet dsData, bool isModify, string checkId, string user, bool isVipSystem)
        {
            byte[] data = null;

            if (dsData != null)
            {
                data = ZIP.CompressDS(dsData);
            }

            return Service.GetFgsService().CheckSave(data, isModify, checkId, user, isVipSystem);
        }

        /// <summary>
        /// 单据保存增加返回零售价不符原因
        /// </summary>
        public static string Save2(DataSet dsData, bool isModify, string checkId, string user, bool isVipSystem)
        {
            byte[] data = null;

            if (dsData != null)
            {
                data = ZIP.CompressDS(dsData);
            }

            // Packing is identical to Save; only the service method, CheckSave2, differs, so any
            // difference in the returned string comes from the service.
            return Service.GetFgsService().CheckSave2(data, isModify, checkId, user, isVipSystem);
        }

        public static DataSet Find(DataSet dsFindCondition)
        {
            byte[] bCond = null;

            if (dsFindCondition != null)
            {
                bCond = ZIP.CompressDS(dsFindCondition);
            }

            // bCond is null when no condition set was given, so the service gets a null payload
            // rather than compressed empty data.
            byte[] data = Service.GetFgsService().CheckFind(bCond);

            if (data == null)
                return null;

            return ZIP.DecompressDS(data);
        }

        public static DataSet SelectByID(string id)
        {

            byte[] data = Service.GetFgsService().CheckSelectByID(id);

            if (data == null)
                return null;

            return ZIP.DecompressDS(data);

        }

        public static int DeleteByID(string id, string user)
        {
            return Service.GetFgsService().CheckDeleteByID(id, user);

        }

        public static void Posted(string billId, string postedUser, bool posted)
        {
            // The posted flag is forwarded as given, together with the acting user and the bill
            // id; nothing is returned.
            Service.GetFgsService().CheckPosted(billId, postedUser, posted);
        }

        public static bool SetPaymentStatus(string checkID, int paymentStatusID)
        {
            return Service.GetFgsService().CheckSetPaymentStatus(checkID, paymentStatusID);
        }

        public static DataSet GetExpressPrintBillByCheckID(string checkID)
        {
            // This method uses ZipService.Decompress2DataSet rather than ZIP.DecompressDS and does
            // not check the reply for null before unpacking it.
            return ZipService.Decompress2DataSet(Service.GetFgsService().CheckGetExpressPrintBillByCheckID(checkID));
        }

        /// <summary>
        /// 结帐
        /// </summary>
        public static void JiZhang(string checkId, string userNo)
        {
            Service.GetFgsService().CheckJiZhang(checkId, userNo);
        }

        public static DataSet SelectGoodsLabelDataByID(string id)
        {
            byte[] data = Service.GetFgsService().CheckSelectGoodsLabelDataByID(id);

            if (data == null)
                return null;

            return ZIP.DecompressDS(data);

        }

       
        public static DataSet GetSaleList(DataSet dsFindCondition)
        {
            byte[] bCond = null;

            if (dsFindCondition != null)
            {
                bCond = ZIP.CompressDS(dsFindCondition);
            }

            // Same guarded pattern as Find, against the CheckGetSaleList service method.
            byte[] data = Service.GetFgsService().CheckGetSaleList(bCond);

            if (data == null)
                return null;

            return ZIP.DecompressDS(data);
        }

        public static DataSet GetCheckSaleTypeStatus(string checkID, DataSet dsData)
        {
            // dsData is packed with ZipService.CompressFromDataSet without a null test; only the
            // reply is checked before unpacking.
            byte[] data = Service.GetFgsService().CheckGetCheckSaleTypeStatus(checkID, ZipService.CompressFromDataSet(dsData));
            if (data == null)
            {
                return null;
            }
            else
            {
                return ZipService.Decompress2DataSet(data);
            }
        }
        /// <summary>
        /// 加盟店零售单导入,返回一个数据集
        /// </summary>
        public static DataSet CheckImportData(string userNo, DataSet dsImport)
        {
            // CheckImportData and ImportData pack and unpack the same way with ZIP; only the
            // service call differs, CheckCheckImportData versus CheckImport.
            byte[] data = ZIP.CompressDS(dsImport);
            byte[] res = Service.GetFgsService().CheckCheckImportData(userNo, data);
            return ZIP.DecompressDS(res);
        }
        /// <summary>
        /// 加盟店零售单导入,返回一个数据集
        /// </summary>
        public static DataSet ImportData(string userNo, DataSet dsImport)
        {
            byte[] data = ZIP.CompressDS(dsImport);
            byte[] res = Service.GetFgsService().CheckImport(userNo, data);
            return ZIP.DecompressDS(res);
        }

        /// <summary>
        /// 按出货小票明细取原销售小票的付款分摊
        /// </summary>
        public static DataSet GetCheckPayByGoodsDetail(string checkID, DataSet dsGoodsDetail)
        {
            byte[] bGoodsDetail = null;
            // The ZIP class is written here with its RegentZip namespace; it is the same type the
            // using directive above brings in.
            if (dsGoodsDetail != null) bGoodsDetail = RegentZip.ZIP.CompressDS(dsGoodsDetail);
            byte[] buff = Service.GetFgsService().CheckGetCheckPayByGoodsDetail(checkID, bGoodsDetail);
            if (buff == null)
                return null;
            return RegentZip.ZIP.DecompressDS(buff);
        }

        /// <summary>
        /// 重新计算小票的付款分摊
        /// </summary>
        public static void RefreshShare(string checkIDs, string userNo)
        {
            // checkIDs is sent as a single string together with the user number, and nothing is
            // returned.
            Service.GetFgsService().CheckRefreshShare(checkIDs, userNo);
        }
    }
}
