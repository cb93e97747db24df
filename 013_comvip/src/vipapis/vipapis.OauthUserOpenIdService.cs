/*
 * Maps between int user ids and string open ids; the reverse lookup returns a nullable long, so
 * callers must handle null.
 */
namespace vipapis {
  
  public interface OauthUserOpenIdService {
    
    string getOpenIdByUserId(int userId_);
    
    System.Nullable<long> getUserIdByOpenId(string openId_);
    
    com.vip.hermes.core.health.CheckResult healthCheck();
  }
}
