/*
 * Moves a NumberFormat to and from an Osp protocol stream by field name. Write emits each non-null
 * property as a named field, then a field stop. Read loops over named fields until ReadFieldBegin
 * returns null, sets the matching property, and skips any name it does not know instead of
 * failing. Both methods call Validate, which checks nothing. The helper has no instance fields,
 * and callers share the one instance from getInstance.
 */
using System;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;

namespace com.vip.category.@struct  {
	public class NumberFormatHelper : Osp.Sdk.Base.TBeanSerializer<NumberFormat> {
		/// <summary>
		/// Shared instance that getInstance returns and that SpecificationHelper uses for nested
		/// numberFormat fields.
		/// </summary>
		public static NumberFormatHelper OBJ = new NumberFormatHelper();

		public static NumberFormatHelper getInstance() {
			return OBJ;
		}

		/// <summary>
		/// Fills an existing object rather than creating one. Properties whose names never appear
		/// in the stream keep whatever value they had, and a name that appears twice leaves the
		/// later value. Throws OspException before reading any field when ReadStructBegin yields
		/// null.
		/// </summary>
		public void Read(NumberFormat structs, Osp.Sdk.Protocol.Protocol iprot) {
			string structName = iprot.ReadStructBegin();
			if (structName == null) {
				throw new OspException();
			}
			while (true) {
				string eachField = iprot.ReadFieldBegin();
				if (eachField == null) {
					break;
				}
				// Stays true only if no name below matches. The checks are separate ifs, but the
				// names all differ, so at most one matches per field.
				bool hasField = true;
				// Names are compared after Trim and case-sensitively, so " showForm" matches but
				// "ShowForm" falls through to the skip path.
				if ("showForm".Equals(eachField.Trim())) {
					hasField = false;
					Byte showFormVar = (Byte)iprot.ReadByte();
					structs.SetShowForm(showFormVar);
				}
				if ("decimalPlaces".Equals(eachField.Trim())) {
					hasField = false;
					Byte decimalPlacesVar = (Byte)iprot.ReadByte();
					structs.SetDecimalPlaces(decimalPlacesVar);
				}
				if ("hasRangMin".Equals(eachField.Trim())) {
					hasField = false;
					Byte hasRangMinVar = (Byte)iprot.ReadByte();
					structs.SetHasRangMin(hasRangMinVar);
				}
				if ("rangMin".Equals(eachField.Trim())) {
					hasField = false;
					Double rangMinVar = (Double)iprot.ReadDouble();
					structs.SetRangMin(rangMinVar);
				}
				if ("hasRangMax".Equals(eachField.Trim())) {
					hasField = false;
					Byte hasRangMaxVar = (Byte)iprot.ReadByte();
					structs.SetHasRangMax(hasRangMaxVar);
				}
				if ("rangMax".Equals(eachField.Trim())) {
					hasField = false;
					Double rangMaxVar = (Double)iprot.ReadDouble();
					structs.SetRangMax(rangMaxVar);
				}
				if ("unitId".Equals(eachField.Trim())) {
					hasField = false;
					Int64 unitIdVar = (Int64)iprot.ReadI64();
					structs.SetUnitId(unitIdVar);
				}
				if ("unitName".Equals(eachField.Trim())) {
					hasField = false;
					string unitNameVar = (string)iprot.ReadString();
					structs.SetUnitName(unitNameVar);
				}
				if ("abbreviation".Equals(eachField.Trim())) {
					hasField = false;
					string abbreviationVar = (string)iprot.ReadString();
					structs.SetAbbreviation(abbreviationVar);
				}
				if ("unitType".Equals(eachField.Trim())) {
					hasField = false;
					string unitTypeVar = (string)iprot.ReadString();
					structs.SetUnitType(unitTypeVar);
				}
				// Skipping consumes the value of an unknown field, so the next ReadFieldBegin
				// starts at the following field.
				if (hasField) {
					ProtocolUtil.skip(iprot);
				}
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();

			// Validate has an empty body, so a decoded object is accepted with any mix of missing
			// fields.
			Validate(structs);
		}

		/// <summary>
		/// Example: showForm 1 and unitName "kg" with all else null writes only the showForm byte
		/// and the unitName string, then the stop marker. Reading that back into a fresh object
		/// leaves rangMin, rangMax and the rest null.
		/// </summary>
		public void Write(NumberFormat structs, Osp.Sdk.Protocol.Protocol oprot) {
			Validate(structs);
			oprot.WriteStructBegin();
			if (structs.GetShowForm() != null) {
				oprot.WriteFieldBegin("showForm");
				oprot.WriteByte(structs.GetShowForm().Value);
				oprot.WriteFieldEnd();
			}
			if (structs.GetDecimalPlaces() != null) {
				oprot.WriteFieldBegin("decimalPlaces");
				oprot.WriteByte(structs.GetDecimalPlaces().Value);
				oprot.WriteFieldEnd();
			}
			if (structs.GetHasRangMin() != null) {
				oprot.WriteFieldBegin("hasRangMin");
				oprot.WriteByte(structs.GetHasRangMin().Value);
				oprot.WriteFieldEnd();
			}
			if (structs.GetRangMin() != null) {
				oprot.WriteFieldBegin("rangMin");
				// rangMin is written as a double. The presence bytes hasRangMin and hasRangMax are
				// separate fields, and nothing here ties a flag to its value, so either can be
				// sent without the other.
				oprot.WriteDouble((Double)structs.GetRangMin().Value);
				oprot.WriteFieldEnd();
			}
			if (structs.GetHasRangMax() != null) {
				oprot.WriteFieldBegin("hasRangMax");
				oprot.WriteByte(structs.GetHasRangMax().Value);
				oprot.WriteFieldEnd();
			}
			if (structs.GetRangMax() != null) {
				oprot.WriteFieldBegin("rangMax");
				oprot.WriteDouble((Double)structs.GetRangMax().Value);
				oprot.WriteFieldEnd();
			}
			if (structs.GetUnitId() != null) {
				oprot.WriteFieldBegin("unitId");
				oprot.WriteI64(structs.GetUnitId().Value);
				oprot.WriteFieldEnd();
			}
			if (structs.GetUnitName() != null) {
				oprot.WriteFieldBegin("unitName");
				oprot.WriteString(structs.GetUnitName());
				oprot.WriteFieldEnd();
			}
			if (structs.GetAbbreviation() != null) {
				oprot.WriteFieldBegin("abbreviation");
				oprot.WriteString(structs.GetAbbreviation());
				oprot.WriteFieldEnd();
			}
			if (structs.GetUnitType() != null) {
				oprot.WriteFieldBegin("unitType");
				oprot.WriteString(structs.GetUnitType());
				oprot.WriteFieldEnd();
			}
			// The stop marker closes the field list and is written even when every property is
			// null, giving an empty struct.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

		public void Validate(NumberFormat bean) {
		}

	}
}
