/*
 * Holds a question and answer string pair behind Get/Set pairs; QuestionAnswersHelper writes each
 * one only when it is non-null.
 */
using com.vip.vlp.service.vop.product;

namespace com.vip.vlp.service.vop.product {
	public class QuestionAnswers {
		
		
		private string question_;
		
		private string answer_;
		
		
		public string GetQuestion() {
			return this.question_;
		}
		
		public void SetQuestion(string value) {
			this.question_ = value;
		}
		public string GetAnswer() {
			return this.answer_;
		}
		
		public void SetAnswer(string value) {
			this.answer_ = value;
		}
		
	}
	
	
}
