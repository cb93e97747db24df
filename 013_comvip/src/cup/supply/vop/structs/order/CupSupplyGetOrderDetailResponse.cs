/*
 * Order-detail reply: a nullable integer code, a message and a list of CupSupplyGetOrderInfoData
 * entries. The list stays null until set, which is distinct from an empty list.
 */
using System.Collections.Generic;

namespace com.vip.cup.supply.vop.structs.order
{
public class CupSupplyGetOrderDetailResponse
{
  private int? code_;
  public int? GetCode()
  {
    return this.code_;
  }
  public void SetCode(int? value)
  {
    this.code_ = value;
  }
  private string msg_;
  public string GetMsg()
  {
    return this.msg_;
  }
  public void SetMsg(string value)
  {
    this.msg_ = value;
  }
  private List<CupSupplyGetOrderInfoData> dataList_;
  public List<CupSupplyGetOrderInfoData> GetDataList()
  {
    return this.dataList_;
  }
  public void SetDataList(List<CupSupplyGetOrderInfoData> value)
  {
    this.dataList_ = value;
  }
}
}
