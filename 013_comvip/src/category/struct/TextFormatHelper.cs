/*
 * Converts a TextFormat to and from named fields on an Osp protocol stream. The five byte settings
 * travel as single bytes and specifySymbol as a string. Write skips null properties and closes
 * with a field stop. Read matches trimmed names, sets the matching property and skips unknown
 * ones. SpecificationHelper calls both methods for its nested textFormat field.
 */
using System;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;

namespace com.vip.category.@struct  {
	public class TextFormatHelper : Osp.Sdk.Base.TBeanSerializer<TextFormat> {
		public static TextFormatHelper OBJ = new TextFormatHelper();

		public static TextFormatHelper getInstance() {
			return OBJ;
		}

		/// <summary>
		/// Throws OspException when ReadStructBegin returns null. Otherwise it reads until
		/// ReadFieldBegin returns null, leaving properties that are not mentioned untouched on the
		/// passed object.
		/// </summary>
		public void Read(TextFormat structs, Osp.Sdk.Protocol.Protocol iprot) {
			string structName = iprot.ReadStructBegin();
			if (structName == null) {
				throw new OspException();
			}
			while (true) {
				string eachField = iprot.ReadFieldBegin();
				if (eachField == null) {
					break;
				}
				bool hasField = true;
				// The comparison is exact after trimming, so names that differ only in case go to
				// the skip path.
				if ("canFillEnglish".Equals(eachField.Trim())) {
					hasField = false;
					Byte canFillEnglishVar = (Byte)iprot.ReadByte();
					structs.SetCanFillEnglish(canFillEnglishVar);
				}
				if ("canFillChinese".Equals(eachField.Trim())) {
					hasField = false;
					Byte canFillChineseVar = (Byte)iprot.ReadByte();
					structs.SetCanFillChinese(canFillChineseVar);
				}
				if ("canFillNumbers".Equals(eachField.Trim())) {
					hasField = false;
					Byte canFillNumbersVar = (Byte)iprot.ReadByte();
					structs.SetCanFillNumbers(canFillNumbersVar);
				}
				if ("canFillOtherSymbols".Equals(eachField.Trim())) {
					hasField = false;
					Byte canFillOtherSymbolsVar = (Byte)iprot.ReadByte();
					structs.SetCanFillOtherSymbols(canFillOtherSymbolsVar);
				}
				if ("symbolsForm".Equals(eachField.Trim())) {
					hasField = false;
					Byte symbolsFormVar = (Byte)iprot.ReadByte();
					structs.SetSymbolsForm(symbolsFormVar);
				}
				if ("specifySymbol".Equals(eachField.Trim())) {
					hasField = false;
					string specifySymbolVar = (string)iprot.ReadString();
					structs.SetSpecifySymbol(specifySymbolVar);
				}
				// Skipping unmatched fields keeps the stream aligned for the next field name.
				if (hasField) {
					ProtocolUtil.skip(iprot);
				}
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();

			Validate(structs);
		}

		/// <summary>
		/// Example: canFillNumbers 1 and specifySymbol set, with the rest null, writes those two
		/// fields only, then the stop marker.
		/// </summary>
		public void Write(TextFormat structs, Osp.Sdk.Protocol.Protocol oprot) {
			Validate(structs);
			oprot.WriteStructBegin();
			if (structs.GetCanFillEnglish() != null) {
				oprot.WriteFieldBegin("canFillEnglish");
				oprot.WriteByte(structs.GetCanFillEnglish().Value);
				oprot.WriteFieldEnd();
			}
			if (structs.GetCanFillChinese() != null) {
				oprot.WriteFieldBegin("canFillChinese");
				oprot.WriteByte(structs.GetCanFillChinese().Value);
				oprot.WriteFieldEnd();
			}
			if (structs.GetCanFillNumbers() != null) {
				oprot.WriteFieldBegin("canFillNumbers");
				oprot.WriteByte(structs.GetCanFillNumbers().Value);
				oprot.WriteFieldEnd();
			}
			if (structs.GetCanFillOtherSymbols() != null) {
				oprot.WriteFieldBegin("canFillOtherSymbols");
				oprot.WriteByte(structs.GetCanFillOtherSymbols().Value);
				oprot.WriteFieldEnd();
			}
			if (structs.GetSymbolsForm() != null) {
				oprot.WriteFieldBegin("symbolsForm");
				oprot.WriteByte(structs.GetSymbolsForm().Value);
				oprot.WriteFieldEnd();
			}
			if (structs.GetSpecifySymbol() != null) {
				oprot.WriteFieldBegin("specifySymbol");
				oprot.WriteString(structs.GetSpecifySymbol());
				oprot.WriteFieldEnd();
			}
			// The field stop is written even when no field was.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

		public void Validate(TextFormat bean) {
		}

	}
}
