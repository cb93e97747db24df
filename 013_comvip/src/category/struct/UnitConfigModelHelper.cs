/*
 * Encodes and decodes a UnitConfigModel as named fields on an Osp protocol stream: id as I64,
 * three strings, two bytes and two I32 values. Write emits only non-null properties and then a
 * field stop. Read loops over field names until ReadFieldBegin returns null, sets matching
 * properties and skips unknown names. Validate, called by both, checks nothing. The single shared
 * instance comes from getInstance.
 */
using System;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;

namespace com.vip.category.@struct  {
	public class UnitConfigModelHelper : Osp.Sdk.Base.TBeanSerializer<UnitConfigModel> {
		public static UnitConfigModelHelper OBJ = new UnitConfigModelHelper();

		public static UnitConfigModelHelper getInstance() {
			return OBJ;
		}

		/// <summary>
		/// Fills the given object in place. A property absent from the stream keeps its earlier
		/// value, and a repeated name keeps the last value read.
		/// </summary>
		public void Read(UnitConfigModel structs, Osp.Sdk.Protocol.Protocol iprot) {
			string structName = iprot.ReadStructBegin();
			if (structName == null) {
				throw new OspException();
			}
			while (true) {
				string eachField = iprot.ReadFieldBegin();
				if (eachField == null) {
					break;
				}
				// Set to false by whichever name matches. If it is left true, the field is
				// skipped.
				bool hasField = true;
				if ("id".Equals(eachField.Trim())) {
					hasField = false;
					Int64 idVar = (Int64)iprot.ReadI64();
					structs.SetId(idVar);
				}
				if ("unitType".Equals(eachField.Trim())) {
					hasField = false;
					string unitTypeVar = (string)iprot.ReadString();
					structs.SetUnitType(unitTypeVar);
				}
				if ("name".Equals(eachField.Trim())) {
					hasField = false;
					string nameVar = (string)iprot.ReadString();
					structs.SetName(nameVar);
				}
				if ("abbreviation".Equals(eachField.Trim())) {
					hasField = false;
					string abbreviationVar = (string)iprot.ReadString();
					structs.SetAbbreviation(abbreviationVar);
				}
				if ("status".Equals(eachField.Trim())) {
					hasField = false;
					Byte statusVar = (Byte)iprot.ReadByte();
					structs.SetStatus(statusVar);
				}
				if ("benchmark".Equals(eachField.Trim())) {
					hasField = false;
					Byte benchmarkVar = (Byte)iprot.ReadByte();
					structs.SetBenchmark(benchmarkVar);
				}
				// Both Int32 values are taken as read, with no check on sign or zero.
				if ("baseMultipleMolecular".Equals(eachField.Trim())) {
					hasField = false;
					Int32 baseMultipleMolecularVar = (Int32)iprot.ReadI32();
					structs.SetBaseMultipleMolecular(baseMultipleMolecularVar);
				}
				if ("baseMultipleDenominator".Equals(eachField.Trim())) {
					hasField = false;
					Int32 baseMultipleDenominatorVar = (Int32)iprot.ReadI32();
					structs.SetBaseMultipleDenominator(baseMultipleDenominatorVar);
				}
				// Skipping consumes an unknown field's value, so the next name read lines up.
				if (hasField) {
					ProtocolUtil.skip(iprot);
				}
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();

			Validate(structs);
		}

		/// <summary>
		/// Validate runs before anything is written, but its body is empty, so it never stops a
		/// write.
		/// </summary>
		public void Write(UnitConfigModel structs, Osp.Sdk.Protocol.Protocol oprot) {
			Validate(structs);
			oprot.WriteStructBegin();
			// Example: id 5 and a name, with everything else null, writes an I64 id and a name
			// string only. Reading that into a fresh object gives GetStatus() null.
			if (structs.GetId() != null) {
				oprot.WriteFieldBegin("id");
				oprot.WriteI64(structs.GetId().Value);
				oprot.WriteFieldEnd();
			}
			if (structs.GetUnitType() != null) {
				oprot.WriteFieldBegin("unitType");
				oprot.WriteString(structs.GetUnitType());
				oprot.WriteFieldEnd();
			}
			if (structs.GetName() != null) {
				oprot.WriteFieldBegin("name");
				oprot.WriteString(structs.GetName());
				oprot.WriteFieldEnd();
			}
			if (structs.GetAbbreviation() != null) {
				oprot.WriteFieldBegin("abbreviation");
				oprot.WriteString(structs.GetAbbreviation());
				oprot.WriteFieldEnd();
			}
			if (structs.GetStatus() != null) {
				oprot.WriteFieldBegin("status");
				oprot.WriteByte(structs.GetStatus().Value);
				oprot.WriteFieldEnd();
			}
			if (structs.GetBenchmark() != null) {
				oprot.WriteFieldBegin("benchmark");
				oprot.WriteByte(structs.GetBenchmark().Value);
				oprot.WriteFieldEnd();
			}
			if (structs.GetBaseMultipleMolecular() != null) {
				oprot.WriteFieldBegin("baseMultipleMolecular");
				oprot.WriteI32(structs.GetBaseMultipleMolecular().Value);
				oprot.WriteFieldEnd();
			}
			if (structs.GetBaseMultipleDenominator() != null) {
				oprot.WriteFieldBegin("baseMultipleDenominator");
				oprot.WriteI32(structs.GetBaseMultipleDenominator().Value);
				oprot.WriteFieldEnd();
			}
			// Closes the field list. An all-null model still yields struct begin, stop and end.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

		public void Validate(UnitConfigModel bean) {
		}

	}
}
