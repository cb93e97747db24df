/*
 * Serializes DetailSizeTable to and from a Protocol stream. Read treats dimension as a flat string
 * list and rows as a list of lists, skips unknown fields with ProtocolUtil.skip, and throws
 * OspException on a null struct name. Write requires both fields and throws ArgumentException when
 * either is null.
 */
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
using Osp.Sdk.Utils;


namespace com.vip.vlp.service.vop.product {
	
	public class DetailSizeTableHelper : TBeanSerializer<DetailSizeTable>
	{
		
		
		public static DetailSizeTableHelper OBJ = new DetailSizeTableHelper();
		
		public static DetailSizeTableHelper getInstance(){
			return OBJ;
		}
		
		public  void Read(DetailSizeTable structs, Protocol iprot){
			
			String structName = iprot.ReadStructBegin();
			if(structName != null){
				
				while(true)
				{
					String field = iprot.ReadFieldBegin();
					if (field == null){
						break;
					}
					bool isOwn = true;  
					
					if("dimension".Equals(field.Trim())){
						isOwn = false;
						List<String> dimension = new List<String>();
						iprot.ReadListBegin();
						while(true)
						{
							try{
								String _element0;
								
								_element0 = iprot.ReadString();
								
								
								dimension.Add(_element0);
								
							}
							catch(Exception){
								break;
							}
						}
						iprot.ReadListEnd();
						
						structs.SetDimension(dimension);
						
						
						
						
					}
					if("rows".Equals(field.Trim())){
						isOwn = false;
						List<List<String>> rows = new List<List<String>>();
						iprot.ReadListBegin();
						while(true)
						{
							// Each row opens its own inner list, reads strings until ReadString
							// throws, and closes the inner list with ReadListEnd before the row is
							// added. An exception outside that inner loop, such as from the inner
							// ReadListBegin or ReadListEnd, ends the outer loop, and that row is
							// not added.
							try{
								List<String> _element0;
								
								_element0 = new List<String>();
								iprot.ReadListBegin();
								while(true)
								{
									try{
										String _element1;
										
										_element1 = iprot.ReadString();
										
										
										_element0.Add(_element1);
										
									}
									catch(Exception){
										break;
									}
								}
								iprot.ReadListEnd();
								
								
								rows.Add(_element0);
								
							}
							catch(Exception){
								break;
							}
						}
						iprot.ReadListEnd();
						
						structs.SetRows(rows);
						
						
						
						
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
		
		public  void Write(DetailSizeTable structs, Protocol oprot){
			Validate(structs);
			{
				oprot.WriteStructBegin();
				if(structs.GetDimension() != null){
					oprot.WriteFieldBegin("dimension");
					oprot.WriteListBegin();
					foreach(string _iter1 in structs.GetDimension()){
						
						oprot.WriteString(_iter1);
						
					}
					oprot.WriteListEnd();
					
					oprot.WriteFieldEnd();
				}else{
					// dimension is checked first, so a null dimension throws after
					// WriteStructBegin but before any field is written, while a null rows throws
					// after dimension has been written in full.
					throw new ArgumentException("dimension can not be null!");
				}
				if(structs.GetRows() != null){
					oprot.WriteFieldBegin("rows");
					oprot.WriteListBegin();
					// Rows are written as nested lists. For rows [["S","80"],["M","90"]], the
					// outer list holds two inner lists, and each inner list is written with its
					// own WriteListBegin, two WriteString calls and WriteListEnd.
					foreach(List<String> _iter1 in structs.GetRows()){
						
						oprot.WriteListBegin();
						foreach(string _iter2 in _iter1){
							
							oprot.WriteString(_iter2);
							
						}
						oprot.WriteListEnd();
						
					}
					oprot.WriteListEnd();
					
					oprot.WriteFieldEnd();
				}else{
					throw new ArgumentException("rows can not be null!");
				}
				oprot.WriteFieldStop();
				oprot.WriteStructEnd();
			}
			
		}
		
		public  void Validate(DetailSizeTable bean){
			
		}
	}
	
	
}
