using System.Collections.Generic;

namespace com.vip.tms.pegasus.service {
/// <summary>
/// Settings for one field of a delivery service.
/// </summary>
public class FieldConfig {

  /// <summary>
  /// 字段数据来源
  /// </summary>
  private string fieldSource_;
  /// <summary>
  /// 字段数据来源
  /// </summary>
  public string GetFieldSource() {
    return this.fieldSource_;
  }
  public void SetFieldSource(string value) {
    this.fieldSource_ = value;
  }


  /// <summary>
  /// 字段名称
  /// </summary>
  private string fieldName_;
  /// <summary>
  /// 字段名称
  /// </summary>
  public string GetFieldName() {
    return this.fieldName_;
  }
  public void SetFieldName(string value) {
    this.fieldName_ = value;
  }


  /// <summary>
  /// 是否是必填字段 0否 1必填
  /// </summary>
  private int? isRequiredField_;
  /// <summary>
  /// 是否是必填字段 0否 1必填
  /// </summary>
  public int? GetIsRequiredField() {
    return this.isRequiredField_;
  }
  public void SetIsRequiredField(int? value) {
    this.isRequiredField_ = value;
  }


  /// <summary>
  /// 是否是定范围字段 0否 1枚举值 2事业部
  /// </summary>
  private int? isScopeField_;
  /// <summary>
  /// 是否是定范围字段 0否 1枚举值 2事业部
  /// </summary>
  public int? GetIsScopeField() {
    return this.isScopeField_;
  }
  public void SetIsScopeField(int? value) {
    this.isScopeField_ = value;
  }


  /// <summary>
  /// 定范围枚举值内容
  /// </summary>
  private List<FieldConfigScope> scopeList_;
  /// <summary>
  /// 定范围枚举值内容
  /// </summary>
  public List<FieldConfigScope> GetScopeList() {
    return this.scopeList_;
  }
  public void SetScopeList(List<FieldConfigScope> value) {
    this.scopeList_ = value;
  }


  /// <summary>
  /// 字段描述
  /// </summary>
  private string fieldDesc_;
  /// <summary>
  /// 字段描述
  /// </summary>
  public string GetFieldDesc() {
    return this.fieldDesc_;
  }
  public void SetFieldDesc(string value) {
    this.fieldDesc_ = value;
  }


}
}
