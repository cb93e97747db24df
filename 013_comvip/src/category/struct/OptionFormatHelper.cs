/*
 * Encodes and decodes an OptionFormat as named fields on an Osp protocol stream. Scalars follow
 * the same pattern as the other helpers. The three lists are wrapped in ReadListBegin/ReadListEnd
 * and WriteListBegin/WriteListEnd, and each AttrOpts element is handed to the shared
 * AttrOptsHelper instance. Write puts no element count on the stream, and Read collects elements
 * until reading one throws. Unknown field names are skipped, and Validate checks nothing.
 */
using System;
using System.Collections.Generic;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;

namespace com.vip.category.@struct  {
	public class OptionFormatHelper : Osp.Sdk.Base.TBeanSerializer<OptionFormat> {
		public static OptionFormatHelper OBJ = new OptionFormatHelper();

		public static OptionFormatHelper getInstance() {
			return OBJ;
		}

		/// <summary>
		/// Reads into the given object. Fields absent from the stream keep their prior values, and
		/// each list field found replaces any existing list with a fresh one.
		/// </summary>
		public void Read(OptionFormat structs, Osp.Sdk.Protocol.Protocol iprot) {
			string structName = iprot.ReadStructBegin();
			if (structName == null) {
				throw new OspException();
			}
			while (true) {
				string eachField = iprot.ReadFieldBegin();
				if (eachField == null) {
					break;
				}
				// True only while no known name has matched. An unmatched field is skipped at the
				// end of the pass.
				bool hasField = true;
				if ("choiceType".Equals(eachField.Trim())) {
					hasField = false;
					Byte choiceTypeVar = (Byte)iprot.ReadByte();
					structs.SetChoiceType(choiceTypeVar);
				}
				if ("forbidRules".Equals(eachField.Trim())) {
					hasField = false;
					Byte forbidRulesVar = (Byte)iprot.ReadByte();
					structs.SetForbidRules(forbidRulesVar);
				}
				if ("forbidContentList".Equals(eachField.Trim())) {
					hasField = false;
					List<string> forbidContentListVar = new List<string>();
					iprot.ReadListBegin();
					// The only way out of this loop is an exception from reading an item. It is
					// caught and discarded, and the items read before it are kept. Example: with
					// two strings in the list, the list holds those two if the third read throws.
					while (true) {
						try {
							string forbidContentListItem;
							forbidContentListItem = (string)iprot.ReadString();
							forbidContentListVar.Add(forbidContentListItem);
						}
						catch (System.Exception ) {
							break;
						}
					}
					iprot.ReadListEnd();
					
					structs.SetForbidContentList(forbidContentListVar);
				}
				if ("attrOptsList".Equals(eachField.Trim())) {
					hasField = false;
					List<com.vip.category.service.AttrOpts> attrOptsListVar = new List<com.vip.category.service.AttrOpts>();
					iprot.ReadListBegin();
					while (true) {
						try {
							com.vip.category.service.AttrOpts attrOptsListItem;
							// A new AttrOpts is made per element and added only after its Read
							// returns. An element whose read throws is therefore dropped rather
							// than added half-filled.
							attrOptsListItem = new com.vip.category.service.AttrOpts();
							com.vip.category.service.AttrOptsHelper.getInstance().Read(attrOptsListItem, iprot);
							attrOptsListVar.Add(attrOptsListItem);
						}
						catch (System.Exception ) {
							break;
						}
					}
					iprot.ReadListEnd();
					
					structs.SetAttrOptsList(attrOptsListVar);
				}
				if ("unselectedOptionList".Equals(eachField.Trim())) {
					hasField = false;
					List<com.vip.category.service.AttrOpts> unselectedOptionListVar = new List<com.vip.category.service.AttrOpts>();
					iprot.ReadListBegin();
					while (true) {
						try {
							com.vip.category.service.AttrOpts unselectedOptionListItem;
							unselectedOptionListItem = new com.vip.category.service.AttrOpts();
							com.vip.category.service.AttrOptsHelper.getInstance().Read(unselectedOptionListItem, iprot);
							unselectedOptionListVar.Add(unselectedOptionListItem);
						}
						catch (System.Exception ) {
							break;
						}
					}
					iprot.ReadListEnd();
					
					structs.SetUnselectedOptionList(unselectedOptionListVar);
				}
				// Unknown names are skipped, so the next ReadFieldBegin lands on the following
				// field.
				if (hasField) {
					ProtocolUtil.skip(iprot);
				}
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();

			Validate(structs);
		}

		/// <summary>
		/// Null lists are omitted, but an empty list is written as an empty list. After a round
		/// trip it comes back empty rather than null.
		/// </summary>
		public void Write(OptionFormat structs, Osp.Sdk.Protocol.Protocol oprot) {
			Validate(structs);
			oprot.WriteStructBegin();
			if (structs.GetChoiceType() != null) {
				oprot.WriteFieldBegin("choiceType");
				oprot.WriteByte(structs.GetChoiceType().Value);
				oprot.WriteFieldEnd();
			}
			if (structs.GetForbidRules() != null) {
				oprot.WriteFieldBegin("forbidRules");
				oprot.WriteByte(structs.GetForbidRules().Value);
				oprot.WriteFieldEnd();
			}
			if (structs.GetForbidContentList() != null) {
				oprot.WriteFieldBegin("forbidContentList");
				
				oprot.WriteListBegin();
				// Items are written in list order, and Read adds them back in the same order.
				foreach (string forbidContentListItem in structs.GetForbidContentList()) {
					oprot.WriteString((string)forbidContentListItem);
				}
				oprot.WriteListEnd();
				
				oprot.WriteFieldEnd();
			}
			if (structs.GetAttrOptsList() != null) {
				oprot.WriteFieldBegin("attrOptsList");
				
				oprot.WriteListBegin();
				foreach (com.vip.category.service.AttrOpts attrOptsListItem in structs.GetAttrOptsList()) {
					com.vip.category.service.AttrOptsHelper.getInstance().Write(attrOptsListItem, oprot);
				}
				oprot.WriteListEnd();
				
				oprot.WriteFieldEnd();
			}
			if (structs.GetUnselectedOptionList() != null) {
				oprot.WriteFieldBegin("unselectedOptionList");
				
				oprot.WriteListBegin();
				foreach (com.vip.category.service.AttrOpts unselectedOptionListItem in structs.GetUnselectedOptionList()) {
					com.vip.category.service.AttrOptsHelper.getInstance().Write(unselectedOptionListItem, oprot);
				}
				oprot.WriteListEnd();
				
				oprot.WriteFieldEnd();
			}
			// The stop marker closes the field list and is written even if every property is null.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

		public void Validate(OptionFormat bean) {
		}

	}
}
