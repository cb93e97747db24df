/*
 * Holds one general-ledger voucher header as a mutable set of private fields. Each field is read
 * and written through a Get/Set pair that stores or returns the value with no checks, conversion
 * or defaults. GlVoucherModelHelper fills the object through the setters while reading from a
 * Protocol, and reads it back through the getters when writing. A null field means "not set": the
 * helper leaves out null optional fields and throws on null required ones. The voucher lines are a
 * list of VoucherLineModel that the model holds by reference.
 */
using System;
using System.Collections.Generic;
using Osp.Sdk.Protocol;
using Osp.Sdk.Base;
namespace com.vip.fcs.osp.ebs.gl.service 
{
/// <summary>
/// A new instance has every field null and the class sets no defaults, so
/// GlVoucherModelHelper.Write throws on it until at least the thirteen required fields are set.
/// </summary>
public class GlVoucherModel {
	/// <summary>
	/// Each field starts null, including the three nullable numeric types. The helper treats null
	/// as absent for optional fields and as an error for required ones.
	/// </summary>
	private string srcHeaderId_;
	private string batchNumber_;
	private string batchName_;
	private string headerName_;
	private string headerDesc_;
	private string sourceName_;
	/// <summary>
	/// Nullable so that an unset book id can be told apart from 0. Write throws ArgumentException
	/// when it is null, and unwraps it with a cast only after that check.
	/// </summary>
	private System.Nullable<int> bookId_;
	private string postFlag_;
	private string periodName_;
	private string currencyCode_;
	private string categoryName_;
	private string operationCode_;
	private string creatorEmpNo_;
	private string creatorName_;
	private string approverName_;
	private string postEmpName_;
	private string accountingDate_;
	private string currencyDate_;
	/// <summary>
	/// Holds whichever list reference the setter received; the list is not copied. Changes the
	/// caller makes to that list later show up here and in what Write emits.
	/// </summary>
	private List<VoucherLineModel> glVoucherLine_;
	private string processStatus_;
	private string attribute1_;
	private string attribute2_;
	private string attribute3_;
	private string attribute4_;
	private string attribute5_;
	private string attribute6_;
	private string attribute7_;
	private string attribute8_;
	private string attribute9_;
	private string attribute10_;
	private string attribute11_;
	private string attribute12_;
	private string attribute13_;
	private string attribute14_;
	private string attribute15_;
	private string context_;
	private string vendorCode_;
	private string applyEmpNo_;
	/// <summary>
	/// Like the two ids below, null means the value is left out when written, while 0 would be
	/// written as a real value.
	/// </summary>
	private System.Nullable<double> currencyRate_;
	private System.Nullable<long> jeBatchId_;
	private System.Nullable<long> jeHeaderId_;
	private string accrualRevChangeSignFlag_;
	private string creatorOa_;
	private string approverOa_;
	private string postOa_;
	
	/**
	 *1.交易记录ID，必填 <br>
	 * 外部系统对相同交易推送重复时，重复数据在校验环节会被过滤掉。
	 * For 蜂鸟预提
	 */
	public string GetSrcHeaderId() {
		return this.srcHeaderId_;
	}
	
	/**
	 *1.交易记录ID，必填 <br>
	 * 外部系统对相同交易推送重复时，重复数据在校验环节会被过滤掉。
	 * For 蜂鸟预提
	 */
	public void SetSrcHeaderId(string value) {
		// Write requires this field and throws ArgumentException naming srcHeaderId if it is still
		// null. Read does not require it; if the stream lacks it, whatever the object already held
		// stays.
		this.srcHeaderId_ = value;
	}
	
	/**
	 *2.批次号，必填 <br>
	 * 外部系统批次号，对象定义：200字符，支持大小写英文及数字
	 */
	public string GetBatchNumber() {
		return this.batchNumber_;
	}
	
	/**
	 *2.批次号，必填 <br>
	 * 外部系统批次号，对象定义：200字符，支持大小写英文及数字
	 */
	public void SetBatchNumber(string value) {
		// Write requires this field. The length and character rules described above are not
		// enforced here, so any string is stored and sent unchanged.
		this.batchNumber_ = value;
	}
	
	/**
	 *3.批次名称，非必填<br>
	 * 对象定义：200字符
	 */
	public string GetBatchName() {
		return this.batchName_;
	}
	
	/**
	 *3.批次名称，非必填<br>
	 * 对象定义：200字符
	 */
	public void SetBatchName(string value) {
		this.batchName_ = value;
	}
	
	/**
	 *4.凭证号，必填<br>
	 * 每行唯一，用于对应抬头，对象定义：40字符
	 */
	public string GetHeaderName() {
		return this.headerName_;
	}
	
	/**
	 *4.凭证号，必填<br>
	 * 每行唯一，用于对应抬头，对象定义：40字符
	 */
	public void SetHeaderName(string value) {
		this.headerName_ = value;
	}
	
	/**
	 *5.摘要，非必填<br>
	 * 对象定义：240字符
	 */
	public string GetHeaderDesc() {
		return this.headerDesc_;
	}
	
	/**
	 *5.摘要，非必填<br>
	 * 对象定义：240字符
	 */
	public void SetHeaderDesc(string value) {
		this.headerDesc_ = value;
	}
	
	/**
	 *7.源系统，必填<br>
	 * 业务系统信息，由ERP系统分配，传入系统简称，如SCM等
	 */
	public string GetSourceName() {
		return this.sourceName_;
	}
	
	/**
	 *7.源系统，必填<br>
	 * 业务系统信息，由ERP系统分配，传入系统简称，如SCM等
	 */
	public void SetSourceName(string value) {
		this.sourceName_ = value;
	}
	
	/**
	 *9.账套ID，必填<br>
	 * ERP账套分为主账簿和应用月览凭证账套（费控），此项传主账簿账套（如18101）
	 */
	public System.Nullable<int> GetBookId() {
		return this.bookId_;
	}
	
	/**
	 *9.账套ID，必填<br>
	 * ERP账套分为主账簿和应用月览凭证账套（费控），此项传主账簿账套（如18101）
	 */
	public void SetBookId(System.Nullable<int> value) {
		// The helper's Read passes a plain int from ReadI32, which converts implicitly to int?.
		// Passing null clears the value and makes Write throw.
		this.bookId_ = value;
	}
	
	/**
	 *10.凭证过账标记，必填<br>
	 * 1、何时实时过账：使用I，保存凭证时，立即过账；2、何时定时过账：使用Y，保存凭证后，定时过账到ERP系统；3、何时不过账：使用N，保存凭证后，不过账，需做冲销
	 */
	public string GetPostFlag() {
		return this.postFlag_;
	}
	
	/**
	 *10.凭证过账标记，必填<br>
	 * 1、何时实时过账：使用I，保存凭证时，立即过账；2、何时定时过账：使用Y，保存凭证后，定时过账到ERP系统；3、何时不过账：使用N，保存凭证后，不过账，需做冲销
	 */
	public void SetPostFlag(string value) {
		this.postFlag_ = value;
	}
	
	/**
	 *11.会计月，必填<br>
	 * 修正期直接入2月会计月，当月第15天跑批一次，立即出一批预提，不区分修正期和正常期  格式：YYYY-MM
	 */
	public string GetPeriodName() {
		return this.periodName_;
	}
	
	/**
	 *11.会计月，必填<br>
	 * 修正期直接入2月会计月，当月第15天跑批一次，立即出一批预提，不区分修正期和正常期  格式：YYYY-MM
	 */
	public void SetPeriodName(string value) {
		// Stored as text. This class does not check the YYYY-MM format described above, so any
		// string reaches Write as given.
		this.periodName_ = value;
	}
	
	/**
	 *12.币种，必填<br>
	 * 填人民币CNY
	 */
	public string GetCurrencyCode() {
		return this.currencyCode_;
	}
	
	/**
	 *12.币种，必填<br>
	 * 填人民币CNY
	 */
	public void SetCurrencyCode(string value) {
		this.currencyCode_ = value;
	}
	
	/**
	 *13.凭证类型，必填<br>
	 * 类型（一级代码）只传“预提”，如“蜂鸟预提”  具体类型规范按以下格式： 预提类：				业务来源+预提； 摊销类：				业务来源+摊销； 转账类：				业务来源+转账； 票据处理，如新增、报废、处置、换出等。 				新增：业务来源+资产新增 报废：业务来源+资产报废 处置：业务来源+资产处置 换出：业务来源+出库单生成 折旧：业务来源+资产折旧 其他：业务+来源+自定义，如入出库单等
	 */
	public string GetCategoryName() {
		return this.categoryName_;
	}
	
	/**
	 *13.凭证类型，必填<br>
	 * 类型（一级代码）只传“预提”，如“蜂鸟预提”  具体类型规范按以下格式： 预提类：				业务来源+预提； 摊销类：				业务来源+摊销； 转账类：				业务来源+转账； 票据处理，如新增、报废、处置、换出等。 				新增：业务来源+资产新增 报废：业务来源+资产报废 处置：业务来源+资产处置 换出：业务来源+出库单生成 折旧：业务来源+资产折旧 其他：业务+来源+自定义，如入出库单等
	 */
	public void SetCategoryName(string value) {
		this.categoryName_ = value;
	}
	
	/**
	 *14.业务类型，必填<br>
	 * 业务大类，如：预提
	 */
	public string GetOperationCode() {
		return this.operationCode_;
	}
	
	/**
	 *14.业务类型，必填<br>
	 * 业务大类，如：预提
	 */
	public void SetOperationCode(string value) {
		this.operationCode_ = value;
	}
	
	/**
	 *15.制单EMPID，必填<br>
	 * eHR工号
	 */
	public string GetCreatorEmpNo() {
		return this.creatorEmpNo_;
	}
	
	/**
	 *15.制单EMPID，必填<br>
	 * eHR工号
	 */
	public void SetCreatorEmpNo(string value) {
		this.creatorEmpNo_ = value;
	}
	
	/**
	 *16.制单人姓名，非必填<br>
	 * 制单人姓名
	 */
	public string GetCreatorName() {
		return this.creatorName_;
	}
	
	/**
	 *16.制单人姓名，非必填<br>
	 * 制单人姓名
	 */
	public void SetCreatorName(string value) {
		this.creatorName_ = value;
	}
	
	/**
	 *17.过账人姓名，非必填<br>
	 * 过账人姓名
	 */
	public string GetApproverName() {
		return this.approverName_;
	}
	
	/**
	 *17.过账人姓名，非必填<br>
	 * 过账人姓名
	 */
	public void SetApproverName(string value) {
		this.approverName_ = value;
	}
	
	/**
	 *18.审核人姓名，非必填<br>
	 * 审核人
	 */
	public string GetPostEmpName() {
		return this.postEmpName_;
	}
	
	/**
	 *18.审核人姓名，非必填<br>
	 * 审核人
	 */
	public void SetPostEmpName(string value) {
		this.postEmpName_ = value;
	}
	
	/**
	 *19.记账日期，必填<br>
	 * 格式：2010-01-01
	 */
	public string GetAccountingDate() {
		return this.accountingDate_;
	}
	
	/**
	 *19.记账日期，必填<br>
	 * 格式：2010-01-01
	 */
	public void SetAccountingDate(string value) {
		// Kept as a string rather than a date type, so formatting and parsing are left to the
		// caller. The same applies to currencyDate below.
		this.accountingDate_ = value;
	}
	
	/**
	 *20.汇率日期，必填<br>
	 * 格式：2010-02-02
	 */
	public string GetCurrencyDate() {
		return this.currencyDate_;
	}
	
	/**
	 *20.汇率日期，必填<br>
	 * 格式：2010-02-02
	 */
	public void SetCurrencyDate(string value) {
		this.currencyDate_ = value;
	}
	
	/**
	 *21.凭证行
	 */
	public List<VoucherLineModel> GetGlVoucherLine() {
		// Returns the stored reference itself, or null if it was never set. Write leaves out the
		// whole glVoucherLine field when this is null.
		return this.glVoucherLine_;
	}
	
	/**
	 *21.凭证行
	 */
	public void SetGlVoucherLine(List<VoucherLineModel> value) {
		// Read always passes a freshly built list, so after a read this field never shares a list
		// with earlier contents.
		this.glVoucherLine_ = value;
	}
	
	/**
	 *22.凭证状态非必填<br>
	 * 取值范围：A-预处理
	 */
	public string GetProcessStatus() {
		return this.processStatus_;
	}
	
	/**
	 *22.凭证状态非必填<br>
	 * 取值范围：A-预处理
	 */
	public void SetProcessStatus(string value) {
		// Optional on write and accepts any string; this class does not limit it to the value
		// listed above.
		this.processStatus_ = value;
	}
	
	/**
	 *23.保留字段1非必填
	 */
	public string GetAttribute1() {
		return this.attribute1_;
	}
	
	/**
	 *23.保留字段1非必填
	 */
	public void SetAttribute1(string value) {
		// The fifteen attribute fields share one pattern: optional, string-typed, stored
		// unchanged, and written by the helper under the names attribute1 to attribute15 only when
		// non-null.
		this.attribute1_ = value;
	}
	
	/**
	 *24.保留字段2非必填
	 */
	public string GetAttribute2() {
		return this.attribute2_;
	}
	
	/**
	 *24.保留字段2非必填
	 */
	public void SetAttribute2(string value) {
		this.attribute2_ = value;
	}
	
	/**
	 *25.保留字段3非必填
	 */
	public string GetAttribute3() {
		return this.attribute3_;
	}
	
	/**
	 *25.保留字段3非必填
	 */
	public void SetAttribute3(string value) {
		this.attribute3_ = value;
	}
	
	/**
	 *26.保留字段4非必填,
	 */
	public string GetAttribute4() {
		return this.attribute4_;
	}
	
	/**
	 *26.保留字段4非必填,
	 */
	public void SetAttribute4(string value) {
		this.attribute4_ = value;
	}
	
	/**
	 *27.保留字段5非必填
	 */
	public string GetAttribute5() {
		return this.attribute5_;
	}
	
	/**
	 *27.保留字段5非必填
	 */
	public void SetAttribute5(string value) {
		this.attribute5_ = value;
	}
	
	/**
	 *28.保留字段6非必填
	 */
	public string GetAttribute6() {
		return this.attribute6_;
	}
	
	/**
	 *28.保留字段6非必填
	 */
	public void SetAttribute6(string value) {
		this.attribute6_ = value;
	}
	
	/**
	 *29.保留字段7非必填
	 */
	public string GetAttribute7() {
		return this.attribute7_;
	}
	
	/**
	 *29.保留字段7非必填
	 */
	public void SetAttribute7(string value) {
		this.attribute7_ = value;
	}
	
	/**
	 *30.保留字段8非必填
	 */
	public string GetAttribute8() {
		return this.attribute8_;
	}
	
	/**
	 *30.保留字段8非必填
	 */
	public void SetAttribute8(string value) {
		this.attribute8_ = value;
	}
	
	/**
	 *31.保留字段9非必填
	 */
	public string GetAttribute9() {
		return this.attribute9_;
	}
	
	/**
	 *31.保留字段9非必填
	 */
	public void SetAttribute9(string value) {
		this.attribute9_ = value;
	}
	
	/**
	 *32.保留字段10非必填
	 */
	public string GetAttribute10() {
		return this.attribute10_;
	}
	
	/**
	 *32.保留字段10非必填
	 */
	public void SetAttribute10(string value) {
		this.attribute10_ = value;
	}
	
	/**
	 *33.保留字段11非必填
	 */
	public string GetAttribute11() {
		return this.attribute11_;
	}
	
	/**
	 *33.保留字段11非必填
	 */
	public void SetAttribute11(string value) {
		this.attribute11_ = value;
	}
	
	/**
	 *34.保留字段12非必填
	 */
	public string GetAttribute12() {
		return this.attribute12_;
	}
	
	/**
	 *34.保留字段12非必填
	 */
	public void SetAttribute12(string value) {
		this.attribute12_ = value;
	}
	
	/**
	 *35.保留字段13非必填
	 */
	public string GetAttribute13() {
		return this.attribute13_;
	}
	
	/**
	 *35.保留字段13非必填
	 */
	public void SetAttribute13(string value) {
		this.attribute13_ = value;
	}
	
	/**
	 *36.保留字段14非必填
	 */
	public string GetAttribute14() {
		return this.attribute14_;
	}
	
	/**
	 *36.保留字段14非必填
	 */
	public void SetAttribute14(string value) {
		this.attribute14_ = value;
	}
	
	/**
	 *37.保留字段15非必填
	 */
	public string GetAttribute15() {
		return this.attribute15_;
	}
	
	/**
	 *37.保留字段15非必填
	 */
	public void SetAttribute15(string value) {
		this.attribute15_ = value;
	}
	
	/**
	 *38.凭证类型，非必填<br>
	 * 只传 “一级 类型”，如：  ”预提“  等
	 */
	public string GetContext() {
		return this.context_;
	}
	
	/**
	 *38.凭证类型，非必填<br>
	 * 只传 “一级 类型”，如：  ”预提“  等
	 */
	public void SetContext(string value) {
		this.context_ = value;
	}
	
	/**
	 *39.供应商编码，必填<br>
	 * 预提默认85150115
	 */
	public string GetVendorCode() {
		return this.vendorCode_;
	}
	
	/**
	 *39.供应商编码，必填<br>
	 * 预提默认85150115
	 */
	public void SetVendorCode(string value) {
		this.vendorCode_ = value;
	}
	
	/**
	 *40.申请人工号，必填<br>
	 * eHR工号
	 */
	public string GetApplyEmpNo() {
		return this.applyEmpNo_;
	}
	
	/**
	 *40.申请人工号，必填<br>
	 * eHR工号
	 */
	public void SetApplyEmpNo(string value) {
		this.applyEmpNo_ = value;
	}
	
	/**
	 *41.汇率，非必填
	 */
	public System.Nullable<double> GetCurrencyRate() {
		return this.currencyRate_;
	}
	
	/**
	 *41.汇率，非必填
	 */
	public void SetCurrencyRate(System.Nullable<double> value) {
		// Null leaves the rate out of the written struct. A value such as 6.5 is stored as is and
		// written with WriteDouble.
		this.currencyRate_ = value;
	}
	
	/// <summary>
	/// Optional on write: the helper emits it with WriteI64 only when it has a value, and Read
	/// fills it from ReadI64.
	/// </summary>
	public System.Nullable<long> GetJeBatchId() {
		return this.jeBatchId_;
	}
	
	/// <summary>
	/// Passing null removes jeBatchId from the written output.
	/// </summary>
	public void SetJeBatchId(System.Nullable<long> value) {
		this.jeBatchId_ = value;
	}
	
	/// <summary>
	/// Same handling as jeBatchId: optional, 64-bit, written only when it has a value.
	/// </summary>
	public System.Nullable<long> GetJeHeaderId() {
		return this.jeHeaderId_;
	}
	
	/// <summary>
	/// Passing null removes jeHeaderId from the written output.
	/// </summary>
	public void SetJeHeaderId(System.Nullable<long> value) {
		this.jeHeaderId_ = value;
	}
	
	/**
	 *43.蜂鸟预提红蓝冲标识非必填<br>
	 * 必填：蜂鸟预提红蓝冲标识：红冲：RECEIVE_RED 蓝冲：RECEIVE_BLUE 蓝冲：PAY_BLUE 红冲：PAY_RED
	 */
	public string GetAccrualRevChangeSignFlag() {
		return this.accrualRevChangeSignFlag_;
	}
	
	/**
	 *43.蜂鸟预提红蓝冲标识非必填<br>
	 * 必填：蜂鸟预提红蓝冲标识： 红冲：RECEIVE_RED 蓝冲：RECEIVE_BLUE 蓝冲：PAY_BLUE 红冲：PAY_RED
	 */
	public void SetAccrualRevChangeSignFlag(string value) {
		// Stored without checking against the four flag values listed above; Write sends whatever
		// string is held here.
		this.accrualRevChangeSignFlag_ = value;
	}
	
	/**
	 *44.制单人oa账号，非必填<br>
	 * 制单人oa账号
	 */
	public string GetCreatorOa() {
		return this.creatorOa_;
	}
	
	/**
	 *44.制单人oa账号，非必填<br>
	 * 制单人oa账号
	 */
	public void SetCreatorOa(string value) {
		this.creatorOa_ = value;
	}
	
	/**
	 *45.创建人oa账号，非必填字段<br>
	 * 创建人oa账号
	 */
	public string GetApproverOa() {
		return this.approverOa_;
	}
	
	/**
	 *45.创建人oa账号，非必填字段<br>
	 * 创建人oa账号
	 */
	public void SetApproverOa(string value) {
		this.approverOa_ = value;
	}
	
	/**
	 *46.审核人oa账号，非必填<br>
	 * 审核人oa账号
	 */
	public string GetPostOa() {
		return this.postOa_;
	}
	
	/**
	 *46.审核人oa账号，非必填<br>
	 * 审核人oa账号
	 */
	public void SetPostOa(string value) {
		// This is the last field the helper writes before closing the struct. A new field here
		// also needs matching branches in both Read and Write of GlVoucherModelHelper.
		this.postOa_ = value;
	}

}
}
