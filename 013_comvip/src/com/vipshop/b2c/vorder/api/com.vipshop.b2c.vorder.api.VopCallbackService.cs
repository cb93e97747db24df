/*
 * Contract pairing a callback, which takes a common HTTP header and a request and returns a
 * string, with a health check.
 */
namespace com.vipshop.b2c.vorder.api {
  
  public interface VopCallbackService {
    
    string QxReChargeCallback(common.api.HttpHeader requestHeader_, request.QxRechargeCallbackReq req_);
    
    vip.hermes.core.health.CheckResult healthCheck();
  }
}
