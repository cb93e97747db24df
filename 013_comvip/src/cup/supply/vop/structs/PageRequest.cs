/*
 * Paging parameters page and pageSize held as nullable integers, so an unset value stays distinct
 * from zero; PageRequestHelper serializes them.
 */
namespace com.vip.cup.supply.vop.structs
{
public class PageRequest
{
  private int? page_;
  public int? GetPage()
  {
    return this.page_;
  }
  public void SetPage(int? value)
  {
    this.page_ = value;
  }
  private int? pageSize_;
  public int? GetPageSize()
  {
    return this.pageSize_;
  }
  public void SetPageSize(int? value)
  {
    this.pageSize_ = value;
  }
}
}
