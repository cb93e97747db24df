/*
 * Groups the formats of one specification: text, number, option and date formats, each held as one
 * nested object, plus a list of LayerFormat. Any of them may be null, and SpecificationHelper
 * writes only those that are set. Setters keep the given reference, so later changes to a passed
 * object or list show through here.
 */
using System.Collections.Generic;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;


namespace com.vip.category.@struct  {
	public class Specification {
		private TextFormat textFormat_;

		private NumberFormat numberFormat_;

		private OptionFormat optionFormat_;

		private DateFormat dateFormat_;

		private List<LayerFormat> layerFormatList_;


		public TextFormat GetTextFormat() {
			return this.textFormat_;
		}

		public void SetTextFormat(TextFormat value) {
			this.textFormat_ = value;
		}

		public NumberFormat GetNumberFormat() {
			return this.numberFormat_;
		}

		public void SetNumberFormat(NumberFormat value) {
			this.numberFormat_ = value;
		}

		public OptionFormat GetOptionFormat() {
			return this.optionFormat_;
		}

		public void SetOptionFormat(OptionFormat value) {
			this.optionFormat_ = value;
		}

		public DateFormat GetDateFormat() {
			return this.dateFormat_;
		}

		public void SetDateFormat(DateFormat value) {
			this.dateFormat_ = value;
		}

		public List<LayerFormat> GetLayerFormatList() {
			return this.layerFormatList_;
		}

		public void SetLayerFormatList(List<LayerFormat> value) {
			this.layerFormatList_ = value;
		}

	}
}
