/*
 * Brand lookup contract by single id, id list, vendor id, or word search with nullable search
 * type, page and limit.
 */
namespace vipapis.brand {
  
  public interface BrandService {
    
    BrandInfo getBrandInfo(string brand_id_);
    
    /// <summary>
    /// The id list holds Nullable&lt;int&gt;, so entries may be null.
    /// </summary>
    System.Collections.Generic.List<BrandStory> getBrandStories(System.Collections.Generic.List<System.Nullable<int>> brand_ids_);
    
    System.Collections.Generic.List<VendorBrandRelationShip> getVendorBrandRelationshipByVendorId(int vendor_id_);
    
    com.vip.hermes.core.health.CheckResult healthCheck();
    
    MultiGetBrandResponse multiGetBrand(System.Nullable<BrandSearchType> search_type_, string word_, System.Nullable<int> page_, System.Nullable<int> limit_);
  }
}
