using Regent.Common;
using Regent.Generic.WsRegentGeneric;
using Xunit;

namespace Client.Tests
{
    public class ImportCheckTests
    {
        [Fact]
        public void ImportedColourAndLength_MustBeAmongTheGoods_AndGoodsWithoutLengthsTakeOnlyAnEmptyOne()
        {
            GoodsColor[] colors = { new GoodsColor { ColorId = "01 ", ColorName = "黑" }, new GoodsColor { ColorId = "A2", ColorName = "白" } };
            Assert.True(Utility.CheckColorID("G1", "a2", colors));
            Assert.False(Utility.CheckColorID("G1", "03", colors));

            Assert.True(Utility.CheckLong("G1", "72", new[] { "70", "72" }));
            Assert.False(Utility.CheckLong("G1", "74", new[] { "70", "72" }));
            Assert.True(Utility.CheckLong("G1", " ", new string[0]));
            Assert.False(Utility.CheckLong("G1", "70", new string[0]));
        }
    }
}
