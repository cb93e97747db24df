/*
 * Holds option settings as two nullable bytes and three lists: one of strings and two of AttrOpts.
 * A null property means unset and is left out when OptionFormatHelper writes the object.
 */
using System;
using System.Collections.Generic;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;


namespace com.vip.category.@struct  {
	public class OptionFormat {
		private Byte? choiceType_;

		private Byte? forbidRules_;

		/// <summary>
		/// Getters and setters pass list references straight through with no copy. A caller that
		/// changes a returned list therefore changes this object's contents.
		/// </summary>
		private List<string> forbidContentList_;

		private List<com.vip.category.service.AttrOpts> attrOptsList_;

		private List<com.vip.category.service.AttrOpts> unselectedOptionList_;


		public Byte? GetChoiceType() {
			return this.choiceType_;
		}

		public void SetChoiceType(Byte? value) {
			this.choiceType_ = value;
		}

		public Byte? GetForbidRules() {
			return this.forbidRules_;
		}

		public void SetForbidRules(Byte? value) {
			this.forbidRules_ = value;
		}

		public List<string> GetForbidContentList() {
			return this.forbidContentList_;
		}

		public void SetForbidContentList(List<string> value) {
			this.forbidContentList_ = value;
		}

		public List<com.vip.category.service.AttrOpts> GetAttrOptsList() {
			return this.attrOptsList_;
		}

		public void SetAttrOptsList(List<com.vip.category.service.AttrOpts> value) {
			this.attrOptsList_ = value;
		}

		public List<com.vip.category.service.AttrOpts> GetUnselectedOptionList() {
			return this.unselectedOptionList_;
		}

		public void SetUnselectedOptionList(List<com.vip.category.service.AttrOpts> value) {
			this.unselectedOptionList_ = value;
		}

	}
}
