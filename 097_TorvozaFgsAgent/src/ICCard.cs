/*
 * Wraps card operations of the Fgs service: id lookup and checks, card info and data reads, saves,
 * posting, cancelling, price and VIP status updates, and goods-limit checks. Card DataSets are
 * sent with ZIP.CompressDS and replies unpacked with ZIP.DecompressDS, with no null checks. The
 * two CheckLimitGoods methods are the exception: they pass dsGoods to the service as a DataSet
 * without compression.
 */
using System.Data;
using Torvoza.Fgs.Agent.FgsService;
using RegentZip;

namespace Torvoza.Fgs.Agent
{
    public class ICCard
    {
        public static string GetMaxCardID(int cardType)
        {
            // cardType is forwarded as an int, and the service's string comes back unchanged.
            return Service.GetFgsService().ICCardGetMaxCardID(cardType);
        }

        public static string BuildIDCard(DataSet dsCardInfo)
        {
            byte[] bCond = ZIP.CompressDS(dsCardInfo);
            // The card data is compressed without a null test, and the service's string result is
            // returned.
            return Service.GetFgsService().ICCardBuildIDCard(bCond);

        }

        public static string CheckICCard(string cardID)
        {
            return Service.GetFgsService().ICCardCheckICCard(cardID);
        }

        public static DataSet GetCardInfo(string cardID)
        {
            byte[] data = Service.GetFgsService().ICCardGetCardInfo(cardID);
            return ZIP.DecompressDS(data);
        }

        public static void Save(DataSet dsCard)
        {
            byte[] bCond = ZIP.CompressDS(dsCard);
            Service.GetFgsService().ICCardSave(bCond);
        }


        public static void CancelICCard(int execType, string cardID, string userNo)
        {
            // execType is forwarded unchanged along with the card id and user, and nothing is
            // returned.
            Service.GetFgsService().ICCardCancelICCard(execType, cardID, userNo);
        }

        public static bool CheckICCardUsed(string cardID)
        {
            return Service.GetFgsService().ICCardCheckICCardUsed(cardID);
        }

        public static bool CheckLimitGoodsByTokenCoil(string tokencoilID, DataSet dsGoods)
        {
            // Unlike the other card methods, dsGoods is not compressed and goes to the service as
            // a DataSet.
            return Service.GetFgsService().ICCardCheckLimitGoodsByTokenCoil(tokencoilID, dsGoods);
        }

        public static bool CheckLimitGoodsByVip(string vip, DataSet dsGoods)
        {
            return Service.GetFgsService().ICCardCheckLimitGoodsByVip(vip, dsGoods);
        }

        public static DataSet GetCardData(string cardID)
        {
            byte[] data = Service.GetFgsService().ICCardGetCardData(cardID);
            // Same shape as GetCardInfo, but it calls the ICCardGetCardData service method.
            return ZIP.DecompressDS(data);
        }

        public static void PostICCard(DataSet dsCard, string userNo)
        {
            byte[] bCond = ZIP.CompressDS(dsCard);
            // The card set is compressed and sent with the user number; nothing is returned.
            Service.GetFgsService().ICCardPostICCard(bCond, userNo);
        }

        public static void UpdateNotTaxPrice(DataSet dsData)
        {
            byte[] bCond = ZIP.CompressDS(dsData);
            Service.GetFgsService().ICCardUpdateNotTaxPrice(bCond);
        }

        public static void UpdateVipStatus(string Vip, string Status)
        {
            // Both values are plain strings sent uncompressed.
            Service.GetFgsService().ICCardUpdateVipStatus(Vip, Status);
        }
    }
}
