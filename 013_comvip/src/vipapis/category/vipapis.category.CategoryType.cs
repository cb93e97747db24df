/*
 * Category enums with no explicit values, so members number from zero in order; for example,
 * LeafCategory is 2 and Delete is 2.
 */
namespace vipapis.category {
  
  public enum CategoryType {
    
    TopCategory,
    
    SubCategory,
    
    LeafCategory,
  }
  
  public enum DataType {
    
    Text,
    
    Numeric,
    
    option,
  }
  
  public enum AttributeType {
    
    Normal,
    
    Tag,
    
    Special,
  }
  
  public enum UpdateType {
    
    Insert,
    
    Update,
    
    Delete,
  }
}
