using System.Collections.Generic;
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
