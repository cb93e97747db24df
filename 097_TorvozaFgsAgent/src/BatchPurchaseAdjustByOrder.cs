/*
 * Prepares batch purchase-adjust requests for the Torvoza.Fgs.BLL type of the same name, calling
 * it by assembly, type and member name. Optional DataSets are compressed with ZIP.CompressDS only
 * when present, so null inputs travel as null byte arrays. Scalar filters and dates go into the
 * parameter array unchanged, and no state is kept between calls.
 */
using System;
using System.Data;
using Torvoza.General.Agent;


namespace Torvoza.Fgs.Agent
{
    public class BatchPurchaseAdjustByOrder
    {

        public static DataSet SelectPurchase(DataSet dsGoods, DataSet dsSupply, string ContractNo, DateTime PurchaseBeginDate, DateTime PurchaseEndDate)
        {
            byte[] reGoods = null;
            byte[] reSupply = null;
            if (dsGoods != null) reGoods = RegentZip.ZIP.CompressDS(dsGoods);
            if (dsSupply != null) reSupply = RegentZip.ZIP.CompressDS(dsSupply);
            // The array holds goods, supply, contract number and then the date range, in that
            // order.
            object[] parameters = new object[] { reGoods, reSupply,ContractNo, PurchaseBeginDate, PurchaseEndDate };

            return Torvoza.General.Agent.General.InvokeMemberZip("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.BatchPurchaseAdjustByOrder", "SelectPurchase", parameters);
        }

        public static DataSet QueryAdjustDetail(DataSet dsPurchaseID, DataSet dsGoods)
        {
            byte[] reGoods = null;
            byte[] rePurchaseID = null;
            if (dsGoods != null) reGoods = RegentZip.ZIP.CompressDS(dsGoods);
            if (dsPurchaseID != null) rePurchaseID = RegentZip.ZIP.CompressDS(dsPurchaseID);
            // The purchase IDs come before the goods here, which follows this method's own
            // parameter order rather than the order of compression above.
            object[] parameters = new object[] { rePurchaseID, reGoods};

            return Torvoza.General.Agent.General.InvokeMemberZip("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.BatchPurchaseAdjustByOrder", "QueryAdjustDetail", parameters);
        }
        public static DataSet Save(DataSet dsPurchaseAdjust, DateTime adjust_Date, string manual_id, String remark, string userNo)
        {
            byte[] reOrderAdjust = null;
            if (dsPurchaseAdjust != null) reOrderAdjust = RegentZip.ZIP.CompressDS(dsPurchaseAdjust);
            object[] parameters = new object[] { reOrderAdjust, adjust_Date, manual_id, remark, userNo };

            DataSet result = Torvoza.General.Agent.General.InvokeMemberZip("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.BatchPurchaseAdjustByOrder", "Save", parameters);

            return result;
        }
    }
}
