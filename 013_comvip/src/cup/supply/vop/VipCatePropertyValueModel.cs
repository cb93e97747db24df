/*
 * Plain data holder for one option of a category property: an id and an alias string, both
 * nullable and set independently, serialized by VipCatePropertyValueModelHelper.
 */
namespace com.vip.cup.supply.vop
{
public class VipCatePropertyValueModel
{
  private string optionId_;
  public string GetOptionId()
  {
    return this.optionId_;
  }
  public void SetOptionId(string value)
  {
    this.optionId_ = value;
  }
  private string optionAliases_;
  public string GetOptionAliases()
  {
    return this.optionAliases_;
  }
  public void SetOptionAliases(string value)
  {
    this.optionAliases_ = value;
  }
}

}
