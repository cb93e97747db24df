using System.Collections.Generic;
using System.Data;
using System.Linq;
using Torvoza.Fgs.DAL.CheckProcess;
using Xunit;

namespace Dal.Tests
{
    /// <summary>A check's payments shared over its goods before the split is saved.</summary>
    public class CheckShareTests
    {
        private static Check NewCheck(string calcVipPayAmount, string shareToGoods)
        {
            RecordingProvider provider = new RecordingProvider();
            RecordingDatabase db = new RecordingDatabase(provider);
            provider.Scalars.Enqueue(calcVipPayAmount);
            provider.Scalars.Enqueue(shareToGoods);
            return new Check(db, db.CreateConnection(), null);
        }

        private static CheckGoods Goods(string id, int quantity, decimal amount) =>
            new CheckGoods { CheckID = "C1", CheckGoodsID = id, Quantity = quantity, DiscountPrice = amount, DiscountAmount = amount * quantity, Pre_DiscountAmount = amount * quantity };

        [Fact]
        public void ASalesPaymentsAreSharedByAmountAndTheLastLineClosesEachPayment()
        {
            CheckMain check = new CheckMain { CheckID = "C1" };
            check.Goods.Add(Goods("G2", 1, 70m));
            check.Goods.Add(Goods("G1", 1, 30m));
            check.PayMethod.Add(new CheckPayMethod { PaymentID = "现金", PayMoney = 60m, InComeAmount = 60m });
            check.PayMethod.Add(new CheckPayMethod { PaymentID = "储值卡", PayMoney = 40m, InComeAmount = 40m, PayFlag = CheckPayType.IsAddValue });

            List<ResultGoods> shares = NewCheck("0", "1").CalcAndShare(check);

            decimal Share(string goods, string payment) => shares.Single(r => r.CheckGoodsID == goods).PayMethod.Single(p => p.PaymentID == payment).PayMoney;
            Assert.Equal(12m, Share("G1", "储值卡"));
            Assert.Equal(18m, Share("G1", "现金"));
            Assert.Equal(28m, Share("G2", "储值卡"));
            Assert.Equal(42m, Share("G2", "现金"));
        }

        [Fact]
        public void AnExchangesNewGoodsTakeItsOwnPointsWithThoseOfTheReturnedLine()
        {
            CheckMain check = new CheckMain { CheckID = "C2", PaymentWay1 = "C1", UseIntegral = 100m };
            CheckGoods returned = Goods("R1", -1, 50m);
            returned.OriginalCheckGoodsID = "O1";
            check.Goods.Add(returned);
            check.Goods.Add(Goods("N1", 1, 150m));
            check.PayMethod.Add(new CheckPayMethod { PaymentID = "积分", PayMoney = 10m, InComeAmount = 10m, PayFlag = CheckPayType.IsIntegral });
            check.PayMethod.Add(new CheckPayMethod { PaymentID = "现金", PayMoney = 90m, InComeAmount = 90m });
            DataTable oldShare = new DataTable();
            foreach (string column in new[] { "CheckGoodsID", "PaymentID", "PayAmount", "InComeAmount", "UseIntegral", "IsAddValue", "NotInCome", "IsIntegral" })
                oldShare.Columns.Add(column);
            oldShare.Rows.Add("O1", "积分", 5, 5, 50, 0, 0, 1);
            oldShare.Rows.Add("O1", "现金", 45, 45, 0, 0, 0, 0);
            RecordingProvider provider = new RecordingProvider();
            RecordingDatabase db = new RecordingDatabase(provider);
            provider.Scalars.Enqueue("0");
            provider.Scalars.Enqueue("1");
            provider.Tables.Enqueue(oldShare);

            List<ResultGoods> shares = new Check(db, db.CreateConnection(), null).CalcAndShare(check);

            // The exchange's 100 points and the 50 that the returned line gives back.
            Assert.Equal(150m, shares.Single(r => r.CheckGoodsID == "N1").PayMethod.Single(p => p.PaymentID == "积分").Integral);
        }

        [Fact]
        public void NothingIsSharedWhenTheOptionIsOffOrASaleHasAReturnedLine()
        {
            CheckMain check = new CheckMain { CheckID = "C1" };
            check.Goods.Add(Goods("G1", 1, 30m));
            check.PayMethod.Add(new CheckPayMethod { PaymentID = "现金", PayMoney = 30m, InComeAmount = 30m });
            Assert.Empty(NewCheck("0", "0").CalcAndShare(check));

            check.Goods.Add(Goods("G2", -1, 10m));
            Assert.Empty(NewCheck("0", "1").CalcAndShare(check));
        }
    }
}
