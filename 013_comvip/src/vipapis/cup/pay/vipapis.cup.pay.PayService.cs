/*
 * Payment contract with prePay, pay and queryPay; each takes its own request type from
 * com.vip.vop.cup.api.pay and returns a matching response.
 */
namespace vipapis.cup.pay {
  
  public interface PayService {
    
    com.vip.hermes.core.health.CheckResult healthCheck();
    
    com.vip.vop.cup.api.pay.PayResponse pay(com.vip.vop.cup.api.pay.PayReq req_);
    
    com.vip.vop.cup.api.pay.PrePayResponse prePay(com.vip.vop.cup.api.pay.PrePayReq req_);
    
    com.vip.vop.cup.api.pay.QueryPayResponse queryPay(com.vip.vop.cup.api.pay.QueryPayReq req_);
  }
}
