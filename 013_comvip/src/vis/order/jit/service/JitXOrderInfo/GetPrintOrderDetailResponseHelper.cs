/*
 * Converts GetPrintOrderDetailResponse to and from the Osp protocol. ResultHelper reads the result
 * field into a new Result or writes the existing one. print_map is read as alternating key and
 * value strings into a Dictionary and written back as key then value for each pair. Write treats
 * both fields as optional, and Read skips unknown names.
 */
using System;
using System.Collections.Generic;
using com.vip.vis.common.service;
using com.vip.vis.order.jit.service.JitXOrderInfo;
namespace com.vip.vis.order.jit.service.JitXOrderInfo{
	public class GetPrintOrderDetailResponseHelper : Osp.Sdk.Base.TBeanSerializer<GetPrintOrderDetailResponse>
	{
		public static GetPrintOrderDetailResponseHelper getInstance(){
			return OBJ;
		}
		public void Read(GetPrintOrderDetailResponse structs,Osp.Sdk.Protocol.Protocol iprot){
			string strbegin = iprot.ReadStructBegin();
			if(strbegin!=null){
				while(true){
					string strField=iprot.ReadFieldBegin();
					if(strField==null){
						break;
					}
					bool bSkip=true;
					if("result".Equals(strField.Trim())){
						bSkip=false;
						com.vip.vis.common.service.Result  oResult = new com.vip.vis.common.service.Result();
						com.vip.vis.common.service.ResultHelper.getInstance().Read(oResult,iprot);
						structs.SetResult(oResult);
					}
					if("print_map".Equals(strField.Trim())){
						bSkip=false;
						Dictionary<string,string>  mapPrint_map=new Dictionary<string, string> ();
						iprot.ReadMapBegin();
						// Each pass reads a key and a value as a pair, and the loop ends at the
						// first exception. Dictionary.Add throws ArgumentException on a repeated
						// key, and the same catch takes that too, so a duplicate key ends the map
						// at that point.
						while(true){
							try{
								string _mapkeyPrint_map = iprot.ReadString();
								string _mapvaluePrint_map= iprot.ReadString();
								mapPrint_map.Add(_mapkeyPrint_map,_mapvaluePrint_map);
							}catch(Exception){
								break;
							}
						}
						iprot.ReadMapEnd();
						structs.SetPrint_map(mapPrint_map);
					}
					if(bSkip){
						Osp.Sdk.Protocol.ProtocolUtil.skip(iprot);
					}
					iprot.ReadFieldEnd();
				}
				iprot.ReadStructEnd();

				this.Validate(structs);
			}else{
				throw new Osp.Sdk.Exception.OspException();
			}
		}
		public void Write(GetPrintOrderDetailResponse structs,Osp.Sdk.Protocol.Protocol oprot){
			this.Validate(structs);

			oprot.WriteStructBegin();
			if(structs.GetResult()!=null){
				oprot.WriteFieldBegin("result");
				com.vip.vis.common.service.ResultHelper.getInstance().Write(structs.GetResult(),oprot);
				oprot.WriteFieldEnd();
			}
			if(structs.GetPrint_map()!=null){
				oprot.WriteFieldBegin("print_map");
				oprot.WriteMapBegin();
				// Pairs are written in the Dictionary's enumeration order, not in a sorted order.
				foreach(KeyValuePair<string,string> _iterPrint_map in structs.GetPrint_map()){
					string _itermapkeyprint_map = _iterPrint_map.Key;
					string _itermapvalueprint_map = _iterPrint_map.Value;
					oprot.WriteString(_itermapkeyprint_map);
					oprot.WriteString(_itermapvalueprint_map);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
		public void Validate(GetPrintOrderDetailResponse bean){
		}
		public static GetPrintOrderDetailResponseHelper OBJ=new GetPrintOrderDetailResponseHelper();
	}
}
