namespace com.vip.tms.pegasus.service {
/// <summary>
/// One allowed value for a FieldConfig that limits its values to a fixed set.
/// </summary>
public class FieldConfigScope {

  /// <summary>
  /// 枚举值编码
  /// </summary>
  private string code_;
  /// <summary>
  /// 枚举值编码
  /// </summary>
  public string GetCode() {
    return this.code_;
  }
  public void SetCode(string value) {
    this.code_ = value;
  }


  /// <summary>
  /// 枚举值内容
  /// </summary>
  private string desc_;
  /// <summary>
  /// 枚举值内容
  /// </summary>
  public string GetDesc() {
    return this.desc_;
  }
  public void SetDesc(string value) {
    this.desc_ = value;
  }


}
}
