/*
 * Holds one payment record as plain nullable properties, each with a Get and Set pair that stores
 * and returns the value unchanged. InfOutletsOrderPayVOHelper reads into this object and writes
 * from it, writing only the properties that are not null.
 */
namespace com.vip.xstore.order.common.pojo.vo{
	public class InfOutletsOrderPayVO {
		/// <summary>
		/// The constructor sets nothing, so every property starts as null and stays null until it
		/// is set or read from the stream.
		/// </summary>
		public InfOutletsOrderPayVO() {
		}


		/// <summary>
		/// Ids and time values are long? so that an unset value (null) stays distinct from 0; the
		/// helper omits null values on write.
		/// </summary>
		private long? id_;

		public long? GetId() {
			return id_;
		}
		public void SetId(long? value) {
			id_ = value;
		}
		private long? outletsOrdersId_;

		public long? GetOutletsOrdersId() {
			return outletsOrdersId_;
		}
		public void SetOutletsOrdersId(long? value) {
			outletsOrdersId_ = value;
		}
		private long? addTime_;

		public long? GetAddTime() {
			return addTime_;
		}
		public void SetAddTime(long? value) {
			addTime_ = value;
		}
		private string deleted_;

		public string GetDeleted() {
			return deleted_;
		}
		public void SetDeleted(string value) {
			deleted_ = value;
		}
		/// <summary>
		/// payAmt is held as a string, so neither this class nor its helper ever parses or rounds
		/// it.
		/// </summary>
		private string payAmt_;

		public string GetPayAmt() {
			return payAmt_;
		}
		public void SetPayAmt(string value) {
			payAmt_ = value;
		}
		private string payBatch_;

		public string GetPayBatch() {
			return payBatch_;
		}
		public void SetPayBatch(string value) {
			payBatch_ = value;
		}
		private string payChannel_;

		public string GetPayChannel() {
			return payChannel_;
		}
		public void SetPayChannel(string value) {
			payChannel_ = value;
		}
		private string payCode_;

		public string GetPayCode() {
			return payCode_;
		}
		public void SetPayCode(string value) {
			payCode_ = value;
		}
		private string payName_;

		public string GetPayName() {
			return payName_;
		}
		public void SetPayName(string value) {
			payName_ = value;
		}
		private string payNo_;

		public string GetPayNo() {
			return payNo_;
		}
		public void SetPayNo(string value) {
			payNo_ = value;
		}
		private string paySource_;

		public string GetPaySource() {
			return paySource_;
		}
		public void SetPaySource(string value) {
			paySource_ = value;
		}
		private string payStatus_;

		public string GetPayStatus() {
			return payStatus_;
		}
		public void SetPayStatus(string value) {
			payStatus_ = value;
		}
		/// <summary>
		/// Like the other time fields, payTime is a nullable 64-bit number, and no unit conversion
		/// is applied to it here.
		/// </summary>
		private long? payTime_;

		public long? GetPayTime() {
			return payTime_;
		}
		public void SetPayTime(long? value) {
			payTime_ = value;
		}
		private string plazaCode_;

		public string GetPlazaCode() {
			return plazaCode_;
		}
		public void SetPlazaCode(string value) {
			plazaCode_ = value;
		}
		private string rmk_;

		public string GetRmk() {
			return rmk_;
		}
		public void SetRmk(string value) {
			rmk_ = value;
		}
		private string traceno_;

		public string GetTraceno() {
			return traceno_;
		}
		public void SetTraceno(string value) {
			traceno_ = value;
		}
		private string tranno_;

		public string GetTranno() {
			return tranno_;
		}
		public void SetTranno(string value) {
			tranno_ = value;
		}
		private long? updateTime_;

		public long? GetUpdateTime() {
			return updateTime_;
		}
		public void SetUpdateTime(long? value) {
			updateTime_ = value;
		}
		private long? itemCreateTime_;

		public long? GetItemCreateTime() {
			return itemCreateTime_;
		}
		public void SetItemCreateTime(long? value) {
			itemCreateTime_ = value;
		}
		private long? itemUpdateTime_;

		public long? GetItemUpdateTime() {
			return itemUpdateTime_;
		}
		public void SetItemUpdateTime(long? value) {
			itemUpdateTime_ = value;
		}
		/// <summary>
		/// isInvoice is a string rather than a bool, so any text is stored as given. It is the last
		/// property and the last field the helper writes.
		/// </summary>
		private string isInvoice_;

		public string GetIsInvoice() {
			return isInvoice_;
		}
		public void SetIsInvoice(string value) {
			isInvoice_ = value;
		}
	}
}
