/*
 * Holds the reply to a flow submission: a success flag, four counts, a list of DifferenceItem
 * entries and a transaction id, each behind a Get/Set pair with no validation. When writing,
 * SubmitFlowResponseHelper requires only is_succeed; the other fields may be null and are then
 * omitted.
 */
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;


namespace com.vip.xstore.pda.order.common{ 
public class SubmitFlowResponse
{
  
	
	/// <summary>
	/// ///1 transfer success
	/// </summary>
	private Nullable<int> is_succeed_;
	/// <summary>
	/// The flag is a nullable int, so an unset flag is null and not 0. The helper's Write throws if
	/// it is still null.
	/// </summary>
	public Nullable<int> GetIs_succeed(){
		return is_succeed_;
	}

	public void SetIs_succeed(Nullable<int> value){
		is_succeed_ = value;
	}
	
	/// <summary>
	/// ///TransWhole
	/// </summary>
	private Nullable<int> total_expect_quantity_;
	public Nullable<int> GetTotal_expect_quantity(){
		return total_expect_quantity_;
	}

	public void SetTotal_expect_quantity(Nullable<int> value){
		total_expect_quantity_ = value;
	}
	
	/// <summary>
	/// ///TransSubmit
	/// </summary>
	private Nullable<int> total_submit_quantity_;
	public Nullable<int> GetTotal_submit_quantity(){
		return total_submit_quantity_;
	}

	public void SetTotal_submit_quantity(Nullable<int> value){
		total_submit_quantity_ = value;
	}
	
	/// <summary>
	/// ///TransConfirm
	/// </summary>
	private Nullable<int> total_confirmed_quantity_;
	public Nullable<int> GetTotal_confirmed_quantity(){
		return total_confirmed_quantity_;
	}

	public void SetTotal_confirmed_quantity(Nullable<int> value){
		total_confirmed_quantity_ = value;
	}
	
	/// <summary>
	/// ///TransDiff
	/// </summary>
	private Nullable<int> leaving_quantity_;
	public Nullable<int> GetLeaving_quantity(){
		return leaving_quantity_;
	}

	public void SetLeaving_quantity(Nullable<int> value){
		leaving_quantity_ = value;
	}
	
	/// <summary>
	/// ///diff items
	/// </summary>
	private List<DifferenceItem> diffs_;
	/// <summary>
	/// The getter returns the stored list itself, so changes made through the returned reference
	/// alter this response. The setter keeps the caller's list without copying it.
	/// </summary>
	public List<DifferenceItem> GetDiffs(){
		return diffs_;
	}

	public void SetDiffs(List<DifferenceItem> value){
		diffs_ = value;
	}
	
	/// <summary>
	/// keep use Tx log
	/// </summary>
	private String tx_id_;
	public String GetTx_id(){
		return tx_id_;
	}

	public void SetTx_id(String value){
		tx_id_ = value;
	}
}
}
