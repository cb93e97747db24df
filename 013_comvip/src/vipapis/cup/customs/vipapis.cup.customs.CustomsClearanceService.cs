/*
 * Customs clearance query contract using request and response types from
 * com.vip.vop.cup.api.customs.
 */
namespace vipapis.cup.customs {
  
  public interface CustomsClearanceService {
    
    com.vip.hermes.core.health.CheckResult healthCheck();
    
    com.vip.vop.cup.api.customs.QueryCustomsClearanceResponse queryCustomsClearance(com.vip.vop.cup.api.customs.QueryCustomsClearanceReq req_);
  }
}
