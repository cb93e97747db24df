/*
 * Contract for enterprise account reads and updates, each taking one request object; the single
 * update returns a nullable bool, the batch update a response object.
 */
namespace vipapis.account {
  
  public interface AccountService {
    
    EnterpriseAccountResponse getEnterpriseAccounts(EnterpriseAccountQueryRequest request_);
    
    EnterpriseOrderResponse getEnterpriseOrders(EnterpriseOrderQueryRequest request_);
    
    com.vip.hermes.core.health.CheckResult healthCheck();
    
    /// <summary>
    /// The Nullable&lt;bool&gt; return type lets an implementation answer null as well as true or
    /// false.
    /// </summary>
    System.Nullable<bool> updateEnterpriseAccount(EnterpriseAccountUpdateRequest request_);
    
    EnterpriseAccountsApplyResponse updateEnterpriseAccounts(EnterpriseAccountBatchUpdateRequest request_);
  }
}
