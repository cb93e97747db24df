/*
 * SHOW_ALL is -1, outside the 0 and 1 of the other members, and SHOW_MAINLAND is the default.
 */
namespace vipapis.address {
  
  public enum Is_Show_GAT {
    
    SHOW_MAINLAND = 0,
    
    SHOW_GAT = 1,
    
    SHOW_ALL = -1,
  }
}
