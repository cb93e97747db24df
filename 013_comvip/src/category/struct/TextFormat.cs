/*
 * Carries text input rules as five nullable bytes and one string. A null value means unset:
 * TextFormatHelper then leaves the field out, and a fresh object read back keeps it null. No range
 * is checked, so any byte value from 0 to 255 is stored as given.
 */
using System;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;


namespace com.vip.category.@struct  {
	public class TextFormat {
		private Byte? canFillEnglish_;

		private Byte? canFillChinese_;

		private Byte? canFillNumbers_;

		private Byte? canFillOtherSymbols_;

		private Byte? symbolsForm_;

		private string specifySymbol_;


		public Byte? GetCanFillEnglish() {
			return this.canFillEnglish_;
		}

		public void SetCanFillEnglish(Byte? value) {
			this.canFillEnglish_ = value;
		}

		public Byte? GetCanFillChinese() {
			return this.canFillChinese_;
		}

		public void SetCanFillChinese(Byte? value) {
			this.canFillChinese_ = value;
		}

		public Byte? GetCanFillNumbers() {
			return this.canFillNumbers_;
		}

		public void SetCanFillNumbers(Byte? value) {
			this.canFillNumbers_ = value;
		}

		public Byte? GetCanFillOtherSymbols() {
			return this.canFillOtherSymbols_;
		}

		public void SetCanFillOtherSymbols(Byte? value) {
			this.canFillOtherSymbols_ = value;
		}

		public Byte? GetSymbolsForm() {
			return this.symbolsForm_;
		}

		public void SetSymbolsForm(Byte? value) {
			this.symbolsForm_ = value;
		}

		public string GetSpecifySymbol() {
			return this.specifySymbol_;
		}

		public void SetSpecifySymbol(string value) {
			this.specifySymbol_ = value;
		}

	}
}
