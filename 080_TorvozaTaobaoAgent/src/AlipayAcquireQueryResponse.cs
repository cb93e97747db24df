/*
 * Extends AliPayResponse with the partner and trade status that AliPayApi.AlipayAcquireQuery
 * copies from a successful query reply; both stay null otherwise.
 */
namespace Torvoza.Taobao.Agent
{
    public class AlipayAcquireQueryResponse : AliPayResponse
    {
        private string _partner;
        public string Partner
        {
            get => _partner;
            set => _partner = value;
        }

        private string _tradeStatus;
        public string TradeStatus
        {
            get => _tradeStatus;
            set => _tradeStatus = value;
        }
    }
}
