/*
 * Search type passed to multiGetBrand; brand_name is 0, so it is the default.
 */
namespace vipapis.brand {
  
  public enum BrandSearchType {
    
    brand_name = 0,
    
    brand_name_eng = 1,
  }
}
