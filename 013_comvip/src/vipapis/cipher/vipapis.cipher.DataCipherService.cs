/*
 * Encrypt and decrypt contract, each call taking a request object and returning a response, plus a
 * health check.
 */
namespace vipapis.cipher {
  
  public interface DataCipherService {
    
    DecryptDataResponse decrypt(DecryptDataRequest request_);
    
    EncryptDataResponse encrypt(EncryptDataRequest request_);
    
    com.vip.hermes.core.health.CheckResult healthCheck();
  }
}
