/*
 * Describes one logistics service by code, name and description, plus the field configurations
 * from the pegasus namespace that apply to it. WaybillServiceInfoHelper writes only the members
 * that are non-null, so each of them is optional in the stream.
 */
using System.Collections.Generic;
using com.vip.tms.pegasus.service;

namespace com.vip.tms.vop.service {
public class WaybillServiceInfo {

  /// <summary>
  /// 服务代码
  /// </summary>
  private string service_code_;
  /// <summary>
  /// 服务代码
  /// </summary>
  public string GetService_code() {
    return this.service_code_;
  }
  public void SetService_code(string value) {
    this.service_code_ = value;
  }


  /// <summary>
  /// 服务名称
  /// </summary>
  private string service_name_;
  /// <summary>
  /// 服务名称
  /// </summary>
  public string GetService_name() {
    return this.service_name_;
  }
  public void SetService_name(string value) {
    this.service_name_ = value;
  }


  /// <summary>
  /// 服务描述
  /// </summary>
  private string service_desc_;
  /// <summary>
  /// 服务描述
  /// </summary>
  public string GetService_desc() {
    return this.service_desc_;
  }
  public void SetService_desc(string value) {
    this.service_desc_ = value;
  }


  /// <summary>
  /// 物流服务接口相关配置
  /// </summary>
  private List<FieldConfig> service_field_configs_;
  /// <summary>
  /// 物流服务接口相关配置
  /// </summary>
  public List<FieldConfig> GetService_field_configs() {
    return this.service_field_configs_;
  }
  /// <summary>
  /// Each FieldConfig in this list carries its own scope list, so serializing it nests two list
  /// levels deep.
  /// </summary>
  public void SetService_field_configs(List<FieldConfig> value) {
    this.service_field_configs_ = value;
  }


}
}
