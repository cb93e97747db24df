/*
 * Holds one record's values as a plain mutable bean: a nullable 64-bit id and sixteen string
 * fields, each with a getter and a setter that store and return the value unchanged. The matching
 * helper reads and writes exactly these seventeen fields and omits any that are null when writing.
 * As a result, a field left unset and a field absent from the stream both come back as null.
 */
using System;

namespace com.vip.fcs.osp.rbp.service
{
	public class RbpBaseSettleModeIntModel
	{
		/// <summary>
		/// Nullable so that "not set" is distinct from zero: Write emits the id only when it
		/// HasValue, so 0 is sent but null is left out.
		/// </summary>
		private long? id_;
		private String settleModeName_;
		private String settleCode_;
		private String companyCode_;
		private String standardCode_;
		private String processMethodCode_;
		/// <summary>
		/// The flag fields are strings, not booleans. Neither this class nor its helper interprets
		/// them, so their text passes through unchanged in both directions.
		/// </summary>
		private String disassembleFlag_;
		private String writeFlag_;
		private String hasTaxFlag_;
		private String taxCode_;
		/// <summary>
		/// Kept as text like the other descriptive fields. Nothing here parses it, so it
		/// round-trips exactly as it was written.
		/// </summary>
		private String taxRate_;
		private String leastFlag_;
		private String payPlanFlag_;
		private String settleModeDesc_;
		private String enableFlag_;
		private String chargeTimeFlag_;
		private String anniversaryFlag_;

		/// <summary>
		/// Getters return the stored value directly with no default, so a field that was never set
		/// or read yields null.
		/// </summary>
		public long? GetId()
		{
			return this.id_;
		}

		/// <summary>
		/// Setters accept null, and a null value makes Write drop that field from the output
		/// entirely.
		/// </summary>
		public void SetId(long? value)
		{
			this.id_ = value;
		}

		public String GetSettleModeName()
		{
			return this.settleModeName_;
		}

		public void SetSettleModeName(String value)
		{
			this.settleModeName_ = value;
		}

		public String GetSettleCode()
		{
			return this.settleCode_;
		}

		public void SetSettleCode(String value)
		{
			this.settleCode_ = value;
		}

		public String GetCompanyCode()
		{
			return this.companyCode_;
		}

		public void SetCompanyCode(String value)
		{
			this.companyCode_ = value;
		}

		public String GetStandardCode()
		{
			return this.standardCode_;
		}

		public void SetStandardCode(String value)
		{
			this.standardCode_ = value;
		}

		public String GetProcessMethodCode()
		{
			return this.processMethodCode_;
		}

		public void SetProcessMethodCode(String value)
		{
			this.processMethodCode_ = value;
		}

		public String GetDisassembleFlag()
		{
			return this.disassembleFlag_;
		}

		public void SetDisassembleFlag(String value)
		{
			this.disassembleFlag_ = value;
		}

		public String GetWriteFlag()
		{
			return this.writeFlag_;
		}

		public void SetWriteFlag(String value)
		{
			this.writeFlag_ = value;
		}

		public String GetHasTaxFlag()
		{
			return this.hasTaxFlag_;
		}

		public void SetHasTaxFlag(String value)
		{
			this.hasTaxFlag_ = value;
		}

		public String GetTaxCode()
		{
			return this.taxCode_;
		}

		public void SetTaxCode(String value)
		{
			this.taxCode_ = value;
		}

		public String GetTaxRate()
		{
			return this.taxRate_;
		}

		public void SetTaxRate(String value)
		{
			this.taxRate_ = value;
		}

		public String GetLeastFlag()
		{
			return this.leastFlag_;
		}

		public void SetLeastFlag(String value)
		{
			this.leastFlag_ = value;
		}

		public String GetPayPlanFlag()
		{
			return this.payPlanFlag_;
		}

		public void SetPayPlanFlag(String value)
		{
			this.payPlanFlag_ = value;
		}

		public String GetSettleModeDesc()
		{
			return this.settleModeDesc_;
		}

		public void SetSettleModeDesc(String value)
		{
			this.settleModeDesc_ = value;
		}

		public String GetEnableFlag()
		{
			return this.enableFlag_;
		}

		public void SetEnableFlag(String value)
		{
			this.enableFlag_ = value;
		}

		public String GetChargeTimeFlag()
		{
			return this.chargeTimeFlag_;
		}

		public void SetChargeTimeFlag(String value)
		{
			this.chargeTimeFlag_ = value;
		}

		public String GetAnniversaryFlag()
		{
			return this.anniversaryFlag_;
		}

		public void SetAnniversaryFlag(String value)
		{
			this.anniversaryFlag_ = value;
		}

	}
}
