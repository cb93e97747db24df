/*
 * Holds one unit configuration: an id, type, name and abbreviation, two byte values, and two Int32
 * values named baseMultipleMolecular and baseMultipleDenominator. Every field is nullable and
 * stored exactly as given. Nothing here relates the two Int32 values or rejects zero, and a null
 * field is left out when UnitConfigModelHelper writes the object.
 */
using System;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;


namespace com.vip.category.@struct  {
	public class UnitConfigModel {
		private Int64? id_;

		private string unitType_;

		private string name_;

		private string abbreviation_;

		private Byte? status_;

		private Byte? benchmark_;

		/// <summary>
		/// Getter and setter pairs do no conversion, so the values read from the stream are the
		/// values returned.
		/// </summary>
		private Int32? baseMultipleMolecular_;

		private Int32? baseMultipleDenominator_;


		public Int64? GetId() {
			return this.id_;
		}

		public void SetId(Int64? value) {
			this.id_ = value;
		}

		public string GetUnitType() {
			return this.unitType_;
		}

		public void SetUnitType(string value) {
			this.unitType_ = value;
		}

		public string GetName() {
			return this.name_;
		}

		public void SetName(string value) {
			this.name_ = value;
		}

		public string GetAbbreviation() {
			return this.abbreviation_;
		}

		public void SetAbbreviation(string value) {
			this.abbreviation_ = value;
		}

		public Byte? GetStatus() {
			return this.status_;
		}

		public void SetStatus(Byte? value) {
			this.status_ = value;
		}

		public Byte? GetBenchmark() {
			return this.benchmark_;
		}

		public void SetBenchmark(Byte? value) {
			this.benchmark_ = value;
		}

		public Int32? GetBaseMultipleMolecular() {
			return this.baseMultipleMolecular_;
		}

		public void SetBaseMultipleMolecular(Int32? value) {
			this.baseMultipleMolecular_ = value;
		}

		public Int32? GetBaseMultipleDenominator() {
			return this.baseMultipleDenominator_;
		}

		public void SetBaseMultipleDenominator(Int32? value) {
			this.baseMultipleDenominator_ = value;
		}

	}
}
