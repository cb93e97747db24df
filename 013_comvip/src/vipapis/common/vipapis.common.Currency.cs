/*
 * Currency codes numbered from zero, so CNY is the default value.
 */
namespace vipapis.common {
  
  public enum Currency {
    
    CNY,
    
    USD,
    
    EUR,
    
    GBP,
  }
}
