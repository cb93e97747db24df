using Torvoza.Kingshop.Commons;
using Xunit;

namespace Agents.Tests
{
    public class KingshopCommonsTests
    {
        [Fact]
        public void ASettingMissingFromTheConfig_TakesItsDeclaredDefault()
        {
            Assert.Equal("20", Common.GetSettingsValue(ConfigSettingsEnums.ThreadPoolMaxWorkerThreads));
        }

        [Fact]
        public void AnEncodedValue_DecodesBack_WithTheSameKey()
        {
            byte[] key = { 1, 2, 3, 4, 5, 6, 7, 8 }, iv = { 8, 7, 6, 5, 4, 3, 2, 1 };
            string secret = Common.Encode("收货人 13800000000", key, iv);

            Assert.NotEqual("收货人 13800000000", secret);
            Assert.Equal("收货人 13800000000", Common.Decode(secret, key, iv));
            Assert.Equal(secret, Common.Decode(secret, new byte[] { 9, 9, 9, 9, 9, 9, 9, 9 }, iv));
        }
    }
}
