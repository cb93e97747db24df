/*
 * Product utility contract in which zoomImage takes a request object and returns a string.
 */
namespace vipapis.common {
  
  public interface ProductCommonService {
    
    com.vip.hermes.core.health.CheckResult healthCheck();
    
    string zoomImage(ZoomImageRequest request_);
  }
}
