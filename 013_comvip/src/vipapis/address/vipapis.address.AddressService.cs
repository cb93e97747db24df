/*
 * Address lookup contract. Both lookups take an optional Is_Show_GAT, and getFullAddress also
 * takes an area code and an optional bool.
 */
namespace vipapis.address {
  
  public interface AddressService {
    
    FullAddress getFullAddress(string area_code_, System.Nullable<Is_Show_GAT> is_show_gat_, System.Nullable<bool> is_bind_);
    
    System.Collections.Generic.List<ProvinceWarehouse> getProvinceWarehouse(System.Nullable<Is_Show_GAT> is_show_gat_);
    
    com.vip.hermes.core.health.CheckResult healthCheck();
  }
}
