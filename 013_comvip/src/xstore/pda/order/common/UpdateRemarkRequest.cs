/*
 * Holds seven string values for a remark update, each behind a Get/Set pair that stores and
 * returns the reference as given, with no trimming, length check or null check.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;


namespace com.vip.xstore.pda.order.common{ 
public class UpdateRemarkRequest
{
  
	
	/// <summary>
	/// ///来源，目前只有pda
	/// </summary>
	private String source_;
	public String GetSource(){
		return source_;
	}

	public void SetSource(String value){
		source_ = value;
	}
	
	/// <summary>
	/// ///PDA client_id
	/// </summary>
	private String client_id_;
	public String GetClient_id(){
		return client_id_;
	}

	public void SetClient_id(String value){
		client_id_ = value;
	}
	
	/// <summary>
	/// ///PDA版本号
	/// </summary>
	private String pda_version_;
	public String GetPda_version(){
		return pda_version_;
	}

	public void SetPda_version(String value){
		pda_version_ = value;
	}
	
	/// <summary>
	/// ///入库运单号
	/// </summary>
	private String transferring_no_;
	public String GetTransferring_no(){
		return transferring_no_;
	}

	public void SetTransferring_no(String value){
		transferring_no_ = value;
	}
	
	/// <summary>
	/// ///商品条码
	/// </summary>
	private String barcode_;
	/// <summary>
	/// Barcode and box number are independent strings. Nothing here requires either one to be set
	/// or links the two.
	/// </summary>
	public String GetBarcode(){
		return barcode_;
	}

	public void SetBarcode(String value){
		barcode_ = value;
	}
	
	/// <summary>
	/// ///箱号
	/// </summary>
	private String box_no_;
	public String GetBox_no(){
		return box_no_;
	}

	public void SetBox_no(String value){
		box_no_ = value;
	}
	
	/// <summary>
	/// ///备注
	/// </summary>
	private String remark_;
	/// <summary>
	/// The remark is kept exactly as supplied, so null and an empty string stay distinct.
	/// </summary>
	public String GetRemark(){
		return remark_;
	}

	public void SetRemark(String value){
		remark_ = value;
	}
}
}
