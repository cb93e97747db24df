/*
 * Serializes a Specification by delegating each nested format to the shared instance of that
 * format's own helper, so the stream holds struct fields inside this struct. Write emits the
 * non-null formats and the layer list, then a field stop. Read walks named fields until
 * ReadFieldBegin returns null, builds a new object for each nested format it meets, and skips
 * unknown names. An error thrown inside a single format's nested Read propagates out of this Read,
 * while errors inside the layer list only end that list.
 */
using System;
using System.Collections.Generic;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;

namespace com.vip.category.@struct  {
	public class SpecificationHelper : Osp.Sdk.Base.TBeanSerializer<Specification> {
		public static SpecificationHelper OBJ = new SpecificationHelper();

		public static SpecificationHelper getInstance() {
			return OBJ;
		}

		/// <summary>
		/// A nested format seen twice in the stream is read twice, and the second new object
		/// replaces the first.
		/// </summary>
		public void Read(Specification structs, Osp.Sdk.Protocol.Protocol iprot) {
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
				if ("textFormat".Equals(eachField.Trim())) {
					hasField = false;
					// A fresh TextFormat is filled by TextFormatHelper, which reads its own struct
					// begin, fields and end from the same stream before control returns here.
					TextFormat textFormatVarStruct;
					textFormatVarStruct = new TextFormat();
					TextFormatHelper.getInstance().Read(textFormatVarStruct, iprot);
					structs.SetTextFormat(textFormatVarStruct);
				}
				if ("numberFormat".Equals(eachField.Trim())) {
					hasField = false;
					NumberFormat numberFormatVarStruct;
					numberFormatVarStruct = new NumberFormat();
					NumberFormatHelper.getInstance().Read(numberFormatVarStruct, iprot);
					structs.SetNumberFormat(numberFormatVarStruct);
				}
				if ("optionFormat".Equals(eachField.Trim())) {
					hasField = false;
					OptionFormat optionFormatVarStruct;
					optionFormatVarStruct = new OptionFormat();
					OptionFormatHelper.getInstance().Read(optionFormatVarStruct, iprot);
					structs.SetOptionFormat(optionFormatVarStruct);
				}
				if ("dateFormat".Equals(eachField.Trim())) {
					hasField = false;
					DateFormat dateFormatVarStruct;
					dateFormatVarStruct = new DateFormat();
					DateFormatHelper.getInstance().Read(dateFormatVarStruct, iprot);
					structs.SetDateFormat(dateFormatVarStruct);
				}
				if ("layerFormatList".Equals(eachField.Trim())) {
					hasField = false;
					List<LayerFormat> layerFormatListVar = new List<LayerFormat>();
					iprot.ReadListBegin();
					// Stops at the first element whose read throws. The exception is swallowed,
					// and only fully read LayerFormat objects are kept.
					while (true) {
						try {
							LayerFormat layerFormatListItem;
							layerFormatListItem = new LayerFormat();
							LayerFormatHelper.getInstance().Read(layerFormatListItem, iprot);
							layerFormatListVar.Add(layerFormatListItem);
						}
						catch (System.Exception ) {
							break;
						}
					}
					iprot.ReadListEnd();
					
					structs.SetLayerFormatList(layerFormatListVar);
				}
				if (hasField) {
					ProtocolUtil.skip(iprot);
				}
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();

			Validate(structs);
		}

		/// <summary>
		/// Validate checks nothing, so an all-null Specification is written as an empty struct:
		/// struct begin, field stop, struct end.
		/// </summary>
		public void Write(Specification structs, Osp.Sdk.Protocol.Protocol oprot) {
			Validate(structs);
			oprot.WriteStructBegin();
			if (structs.GetTextFormat() != null) {
				oprot.WriteFieldBegin("textFormat");
				TextFormatHelper.getInstance().Write(structs.GetTextFormat(), oprot);
				oprot.WriteFieldEnd();
			}
			if (structs.GetNumberFormat() != null) {
				oprot.WriteFieldBegin("numberFormat");
				NumberFormatHelper.getInstance().Write(structs.GetNumberFormat(), oprot);
				oprot.WriteFieldEnd();
			}
			if (structs.GetOptionFormat() != null) {
				oprot.WriteFieldBegin("optionFormat");
				OptionFormatHelper.getInstance().Write(structs.GetOptionFormat(), oprot);
				oprot.WriteFieldEnd();
			}
			if (structs.GetDateFormat() != null) {
				oprot.WriteFieldBegin("dateFormat");
				DateFormatHelper.getInstance().Write(structs.GetDateFormat(), oprot);
				oprot.WriteFieldEnd();
			}
			if (structs.GetLayerFormatList() != null) {
				oprot.WriteFieldBegin("layerFormatList");
				
				oprot.WriteListBegin();
				// Each LayerFormat is written by LayerFormatHelper in list order, inside the list
				// begin and end markers.
				foreach (LayerFormat layerFormatListItem in structs.GetLayerFormatList()) {
					LayerFormatHelper.getInstance().Write(layerFormatListItem, oprot);
				}
				oprot.WriteListEnd();
				
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

		public void Validate(Specification bean) {
		}

	}
}
