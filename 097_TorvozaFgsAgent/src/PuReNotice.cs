namespace Torvoza.Fgs.Agent
{
    using System;
    using System.Data;
    using Torvoza.Fgs.Agent.FgsService;

    /// <summary>
    /// 采购入库通知 的摘要说明。
    /// </summary>
    public class PuReNotice
    {

        /// <summary>
        /// 取所有记录
        /// Select All
        /// </summary>
        /// <returns>DataTable</returns>
        public static DataTable SelectAll(PuReNoticeBillType billType)
        {
            // billType chooses the inbound notice variant; it must match across select, save, post
            // and delete.
            Byte[] buf = Service.GetFgsService().PuReNoticeSelectAll(billType);
            DataSet ds = RegentZip.ZIP.DecompressDS(buf);
            return ds.Tables[0];
        }

        /// <summary>
        /// 取所有记录
        /// Select All by Right
        /// </summary>
        /// <param name="userNo">用户编号  user No</param>
        /// <param name="editRight">是否取修改权 Edit Right?</param>
        /// <returns>DataTable</returns>
        public static DataTable SelectAllByRight(string userNo, bool editRight, PuReNoticeBillType billType)
        {
            Byte[] buf = Service.GetFgsService().PuReNoticeSelectAllByRight(userNo, editRight, billType);
            DataSet ds = RegentZip.ZIP.DecompressDS(buf);
            return ds.Tables[0];
        }

        /// <summary>
        /// 根据ID取记录
        /// get Data By ID
        /// </summary>      
        /// <param name="puReceiptID">puReceiptID编号(PK) puReceiptID ID</param>
        /// <returns>DataSet</returns>
        public static DataSet SelectByID(string puReceiptID)
        {
            // The parameter is named puReceiptID but carries the inbound notice ID; there is no
            // null check on the reply.
            Byte[] buf = Service.GetFgsService().PuReNoticeSelectByID(puReceiptID);
            return RegentZip.ZIP.DecompressDS(buf);
        }


        /// <summary>
        /// 根据ID删除
        /// 返回值：0成功 >0删除失败（存在关联表）< 0删除失败（已审核）
        /// delete by ID
        /// </summary>
        /// <param name="puReceiptID">puReceiptID编号(PK) puReceiptID ID</param>
        /// <param name="userNo">用户编号 user ID</param>
        /// <returns>int</returns>
        public static int DeleteByID(string puReceiptID, string userNo, PuReNoticeBillType billType)
        {
            // A negative return means the notice is already audited and a positive one means
            // linked records exist.
            return Service.GetFgsService().PuReNoticeDeleteByID(puReceiptID, userNo, billType);
        }

        /// <summary>
        /// 保存记录(增,删,改)
        /// Save(Create Modfiy Delete)
        /// </summary>
        /// <param name="ds">数据集 DataSet</param>
        /// <param name="isModify">是否修改 Modify?</param>
        /// <param name="puReceiptID">puReceiptID编号(PK) puReceiptID ID</param>
        /// <param name="userNo">用户编号 user ID</param>
        /// <returns> string puReceiptID</returns>
        public static string Save(DataSet ds, bool isModify, string puReceiptID, string userNo, PuReNoticeBillType billType)
        {
            // A null set is passed to CompressDS with no local check.
            return Service.GetFgsService().PuReNoticeSave(RegentZip.ZIP.CompressDS(ds), isModify, puReceiptID, userNo, billType);
        }

        /// <summary>
        /// 根据查询条件取记录
        /// find Data 
        /// </summary>
        /// <param name="dsFindCondition">dsFindCondition</param>
        /// <returns>DataSet</returns>
        public static DataTable Find(DataSet dsFindCondition)
        {
            Byte[] buf = Service.GetFgsService().PuReNoticeFind(RegentZip.ZIP.CompressDS(dsFindCondition));
            DataSet ds = RegentZip.ZIP.DecompressDS(buf);
            return ds.Tables[0];
        }

        /// <summary>
        /// 过帐
        /// Post
        /// </summary>
        /// <param name="puReceiptID">ID</param>
        /// <param name="userNo">userNo</param>
        /// <returns>int</returns>
        public static int Post(string puReceiptID, string userNo, PuReNoticeBillType billType)
        {
            // The int from the service is returned unchanged.
            return Service.GetFgsService().PuReNoticePost(puReceiptID, userNo, billType);
        }

        /// <summary>
        /// 预览打印数据
        /// GetPrintDataByID
        /// </summary>
        /// <param name="puReceiptID">ID</param>
        /// <returns>DataSet</returns>
        public static DataSet GetPrintDataByID(string puReceiptID)
        {
            Byte[] buf = Service.GetFgsService().PuReNoticeGetPrintDataByID(puReceiptID);
            return RegentZip.ZIP.DecompressDS(buf);
        }

        /// <summary>
        /// 是否商品交货单已被引用
        /// 
        /// </summary>
        /// <param name="deliveryID">商品交货单ID</param>
        /// <returns>被引用成功返回真,否则返回假</returns>
        public static bool DeliveryIDIsBeQuoted(string deliveryID)
        {
            // Checks a delivery against inbound notices, kept apart from the PuReceipt check of
            // the same name.
            return Service.GetFgsService().PuReNoticeDeliveryIDIsBeQuoted(deliveryID);
        }
        /// <summary>
        /// 采购入库单-选择商品退货单-采购入库通知单详细信息
        /// </summary>
        /// <param name="puRenoticeID"></param>
        /// <returns></returns>
        public static FgsService.PuReNotice GetPuReNoticeDetailForDealereturn2(string puRenoticeID)
        {
            // Returns the service's own PuReNotice type, not a DataSet, so callers work with the
            // proxy class directly.
            return Service.GetFgsService().GetPuReNoticeDetailForDealereturn2(puRenoticeID);
        }
        /// <summary>
        /// DataSet form of the call above; a null reply gives null instead of an exception.
        /// </summary>
        public static DataSet GetPuReNoticeDetailForDealereturnDataSet(string puRenoticeID)
        {
            Byte[] buf = Service.GetFgsService().GetPuReNoticeDetailForDealereturnDataSet(puRenoticeID);
            if (buf == null)
                return null;

            return RegentZip.ZIP.DecompressDS(buf);
        }
    }
}
