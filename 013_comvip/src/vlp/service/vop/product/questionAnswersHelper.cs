/*
 * Serializes QuestionAnswers to and from a Protocol stream. Read stores question and answer by
 * trimmed, case-sensitive field name, skips unmatched fields with ProtocolUtil.skip and stops when
 * ReadFieldBegin returns null. A null struct name throws OspException.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
using Osp.Sdk.Utils;


namespace com.vip.vlp.service.vop.product {
	public class QuestionAnswersHelper : TBeanSerializer<QuestionAnswers>
	{
		
		
		public static QuestionAnswersHelper OBJ = new QuestionAnswersHelper();
		
		public static QuestionAnswersHelper getInstance(){
			return OBJ;
		}
		
		public  void Read(QuestionAnswers structs, Protocol iprot){
			
			String structName = iprot.ReadStructBegin();
			if(structName != null){
				
				while(true)
				{
					String field = iprot.ReadFieldBegin();
					if (field == null){
						break;
					}
					bool isOwn = true;  
					
					if("question".Equals(field.Trim())){
						isOwn = false;
						String question = iprot.ReadString();
						structs.SetQuestion(question);
						
						
					}
					if("answer".Equals(field.Trim())){
						isOwn = false;
						String answer = iprot.ReadString();
						structs.SetAnswer(answer);
						
						
					}
					if(isOwn){
						ProtocolUtil.skip(iprot);
					}
					iprot.ReadFieldEnd();
				}
				iprot.ReadStructEnd();
				
				Validate(structs);
			}
			else{
				throw new OspException();
			}
			
		}
		
		/// <summary>
		/// Neither field is required here. With both null, the output holds only WriteStructBegin,
		/// WriteFieldStop and WriteStructEnd, and nothing throws.
		/// </summary>
		public  void Write(QuestionAnswers structs, Protocol oprot){
			Validate(structs);
			{
				oprot.WriteStructBegin();
				if(structs.GetQuestion() != null){
					oprot.WriteFieldBegin("question");
					
					oprot.WriteString(structs.GetQuestion());
					oprot.WriteFieldEnd();
				}
				if(structs.GetAnswer() != null){
					oprot.WriteFieldBegin("answer");
					
					oprot.WriteString(structs.GetAnswer());
					oprot.WriteFieldEnd();
				}
				oprot.WriteFieldStop();
				oprot.WriteStructEnd();
			}
			
		}
		
		public  void Validate(QuestionAnswers bean){
			
		}
	}
	
	
}
