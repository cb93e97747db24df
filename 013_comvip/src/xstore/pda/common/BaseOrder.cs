/*
 * Holds one order record's header values in private fields, each read and written through a
 * Java-style Get/Set pair that stores or returns the value unchanged, with no validation or
 * copying. BaseOrderHelper fills an instance field by field from a Protocol stream and writes it
 * back out. Its Write throws ArgumentException when any of twelve fields is null, so company_code,
 * transferring_no, both warehouse codes and names, transferring_type, planning_quantity,
 * expect_quantity, total_item, total_confirmed and total_diff must be set first. The other six
 * fields may stay null and are then omitted.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;


namespace com.vip.xstore.pda.common{ 
/// <summary>
/// A new instance has every field null, including the numeric ones, so BaseOrderHelper cannot write
/// a freshly built order until the required fields are set.
/// </summary>
public class BaseOrder
{
  
	
	/// <summary>
	/// ///公司代码
	/// </summary>
	private String company_code_;
	public String GetCompany_code(){
		return company_code_;
	}

	public void SetCompany_code(String value){
		company_code_ = value;
	}
	
	/// <summary>
	/// ///运单号
	/// </summary>
	private String transferring_no_;
	public String GetTransferring_no(){
		return transferring_no_;
	}

	public void SetTransferring_no(String value){
		transferring_no_ = value;
	}
	
	/// <summary>
	/// ///出货经销商代码
	/// </summary>
	private String delivery_warehouse_code_;
	public String GetDelivery_warehouse_code(){
		return delivery_warehouse_code_;
	}

	public void SetDelivery_warehouse_code(String value){
		delivery_warehouse_code_ = value;
	}
	
	/// <summary>
	/// ///出货经销商名称
	/// </summary>
	private String delivery_warehouse_;
	public String GetDelivery_warehouse(){
		return delivery_warehouse_;
	}

	public void SetDelivery_warehouse(String value){
		delivery_warehouse_ = value;
	}
	
	/// <summary>
	/// ///收货经销商代码
	/// </summary>
	private String receiving_warehouse_code_;
	public String GetReceiving_warehouse_code(){
		return receiving_warehouse_code_;
	}

	public void SetReceiving_warehouse_code(String value){
		receiving_warehouse_code_ = value;
	}
	
	/// <summary>
	/// ///收货经销商名称
	/// </summary>
	private String receiving_warehouse_;
	public String GetReceiving_warehouse(){
		return receiving_warehouse_;
	}

	public void SetReceiving_warehouse(String value){
		receiving_warehouse_ = value;
	}
	
	/// <summary>
	/// ///调拨运单类型
	/// </summary>
	private Nullable<byte> transferring_type_;
	/// <summary>
	/// This is a nullable byte so that an absent value is null rather than 0. The helper reads and
	/// writes it as a single byte and refuses null on write, unlike goods_type, which is optional.
	/// </summary>
	public Nullable<byte> GetTransferring_type(){
		return transferring_type_;
	}

	public void SetTransferring_type(Nullable<byte> value){
		transferring_type_ = value;
	}
	
	/// <summary>
	/// ///计划件数
	/// </summary>
	private Nullable<int> planning_quantity_;
	/// <summary>
	/// The counts are nullable ints for the same reason. The helper checks each one for null before
	/// casting to int, so the cast cannot fail there.
	/// </summary>
	public Nullable<int> GetPlanning_quantity(){
		return planning_quantity_;
	}

	public void SetPlanning_quantity(Nullable<int> value){
		planning_quantity_ = value;
	}
	
	/// <summary>
	/// ///预计件数
	/// </summary>
	private Nullable<int> expect_quantity_;
	public Nullable<int> GetExpect_quantity(){
		return expect_quantity_;
	}

	public void SetExpect_quantity(Nullable<int> value){
		expect_quantity_ = value;
	}
	
	/// <summary>
	/// ///预计到达日期
	/// </summary>
	private String plan_arriving_date_;
	/// <summary>
	/// The date is kept as a raw string with no parsing or format check. On write, a null value
	/// just leaves the field out.
	/// </summary>
	public String GetPlan_arriving_date(){
		return plan_arriving_date_;
	}

	public void SetPlan_arriving_date(String value){
		plan_arriving_date_ = value;
	}
	
	/// <summary>
	/// ///SKU种数
	/// </summary>
	private Nullable<int> total_item_;
	public Nullable<int> GetTotal_item(){
		return total_item_;
	}

	public void SetTotal_item(Nullable<int> value){
		total_item_ = value;
	}
	
	/// <summary>
	/// ///确认件数
	/// </summary>
	private Nullable<int> total_confirmed_;
	public Nullable<int> GetTotal_confirmed(){
		return total_confirmed_;
	}

	public void SetTotal_confirmed(Nullable<int> value){
		total_confirmed_ = value;
	}
	
	/// <summary>
	/// ///差异件数
	/// </summary>
	private Nullable<int> total_diff_;
	/// <summary>
	/// Nothing in this class derives total_diff from the other counts. Whatever the caller or the
	/// stream sets is what is stored.
	/// </summary>
	public Nullable<int> GetTotal_diff(){
		return total_diff_;
	}

	public void SetTotal_diff(Nullable<int> value){
		total_diff_ = value;
	}
	
	/// <summary>
	/// ///创建用户
	/// </summary>
	private String approval_user_;
	public String GetApproval_user(){
		return approval_user_;
	}

	public void SetApproval_user(String value){
		approval_user_ = value;
	}
	
	/// <summary>
	/// ///商品类型
	/// </summary>
	private Nullable<byte> goods_type_;
	public Nullable<byte> GetGoods_type(){
		return goods_type_;
	}

	public void SetGoods_type(Nullable<byte> value){
		goods_type_ = value;
	}
	
	/// <summary>
	/// ///create_time
	/// </summary>
	private String create_time_;
	public String GetCreate_time(){
		return create_time_;
	}

	public void SetCreate_time(String value){
		create_time_ = value;
	}
	
	/// <summary>
	/// ///create_by
	/// </summary>
	private String create_by_;
	public String GetCreate_by(){
		return create_by_;
	}

	public void SetCreate_by(String value){
		create_by_ = value;
	}
	
	/// <summary>
	/// ///审批来源
	/// </summary>
	private String approval_source_;
	public String GetApproval_source(){
		return approval_source_;
	}

	public void SetApproval_source(String value){
		approval_source_ = value;
	}
}
}
