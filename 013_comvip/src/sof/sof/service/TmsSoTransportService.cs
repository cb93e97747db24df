/*
 * Defines five records, a status result, a request with an app name and two id lists, a flat
 * single tracking entry, a list of TmsSoTransport items and a request with two order numbers, plus
 * one helper per record that reads and writes it over the Osp protocol by field name. Each helper
 * is reached through a static shared instance, and TmsSoTransportResultHelper hands every list
 * element to TmsSoTransportHelper. Reads fill a caller-supplied object, match trimmed field names,
 * skip unknown fields and end a list when an element read throws. Writes emit only non-null fields
 * in a fixed order and finish with a stop marker.
 */
using System.Collections.Generic;
namespace com.vip.sof.sof.service{
	/// <summary>
	/// 物流编号预占保存结果
	/// </summary>  
	public class TmsSoTransportSavedResult {
		
		private string status;
		public string GetStatus(){return status;}
		public void SetStatus(string value){this.status = value;}
		
	}
}
namespace com.vip.sof.sof.service{
	/// <summary>
	/// 物流编号预占保存请求条件
	/// </summary>  
	public class TmsSoTransportSavedParam {
		
		private string appName;
		public string GetAppName(){return appName;}
		public void SetAppName(string value){this.appName = value;}
		
		/// <summary>
		/// The two id lists are independent; a null list is left out of the written output, while
		/// an empty one is written as bare list markers.
		/// </summary>
		private List<string> successEdbIds;
		public List<string> GetSuccessEdbIds(){return successEdbIds;}
		public void SetSuccessEdbIds(List<string> value){this.successEdbIds = value;}
		
		private List<string> errorEdbIds;
		public List<string> GetErrorEdbIds(){return errorEdbIds;}
		public void SetErrorEdbIds(List<string> value){this.errorEdbIds = value;}
		
	}
}
namespace com.vip.sof.sof.service{
	/// <summary>
	/// 根据物流运单号查询物流编号跟踪信息结果
	/// </summary>  
	public class TrackInfoResult {
		
		/// <summary>
		/// Flat form of one tracking entry: the logistics number and carrier name sit beside a
		/// single entry's time, description and remark, unlike the nested list in
		/// TrackInfoListResult.
		/// </summary>
		private string logisticNum;
		public string GetLogisticNum(){return logisticNum;}
		public void SetLogisticNum(string value){this.logisticNum = value;}
		
		private string carriersName;
		public string GetCarriersName(){return carriersName;}
		public void SetCarriersName(string value){this.carriersName = value;}
		
		private string trackCreateTime;
		public string GetTrackCreateTime(){return trackCreateTime;}
		public void SetTrackCreateTime(string value){this.trackCreateTime = value;}
		
		private string trackDesc;
		public string GetTrackDesc(){return trackDesc;}
		public void SetTrackDesc(string value){this.trackDesc = value;}
		
		private string remark;
		public string GetRemark(){return remark;}
		public void SetRemark(string value){this.remark = value;}
		
	}
}
namespace com.vip.sof.sof.service{
	/// <summary>
	/// 运输单结果
	/// </summary>  
	public class TmsSoTransportResult {
		
		/// <summary>
		/// Null when no items field arrived; Write then leaves the field out.
		/// </summary>
		private List<TmsSoTransport> items;
		public List<TmsSoTransport> GetItems(){return items;}
		public void SetItems(List<TmsSoTransport> value){this.items = value;}
		
	}
}
namespace com.vip.sof.sof.service{
	/// <summary>
	/// 根据物流运单号查询物流编号跟踪信息请求参数
	/// </summary>  
	public class TrackInfoMsg {
		
		/// <summary>
		/// Either number may be null, and Write then omits that field, so a message with both null
		/// carries only the stop marker.
		/// </summary>
		private string orderSn;
		public string GetOrderSn(){return orderSn;}
		public void SetOrderSn(string value){this.orderSn = value;}
		
		private string backSn;
		public string GetBackSn(){return backSn;}
		public void SetBackSn(string value){this.backSn = value;}
		
	}
}
namespace com.vip.sof.sof.service{
	/// <summary>
	/// 物流编号预占保存结果
	/// </summary>  
	public class TmsSoTransportSavedResultHelper : Osp.Sdk.Base.TBeanSerializer<TmsSoTransportSavedResult> {
		
		/// <summary>
		/// Returned by getInstance; the helper has no instance fields, so one object serves all
		/// reads and writes.
		/// </summary>
		public static TmsSoTransportSavedResultHelper OBJ = new TmsSoTransportSavedResultHelper();
		
		public static TmsSoTransportSavedResultHelper getInstance(){
			return OBJ;
		}
		
		/// <summary>
		/// Reads a single string field into a caller-supplied object; any other field is skipped.
		/// </summary>
		public void Read(TmsSoTransportSavedResult structs, Osp.Sdk.Protocol.Protocol iprot) {
			string schemeField = iprot.ReadStructBegin();
			if (null == schemeField) {
				throw new Osp.Sdk.Exception.OspException();
			}
			while (true)
			{
				string field = iprot.ReadFieldBegin();
				if (field == null)
					break;
				
				bool isSkip = true;
				
				// A repeated status field overwrites the earlier value, as every plain string
				// field in these readers does.
				if("status".Equals(field.Trim())){
					isSkip = false;
					string value = iprot.ReadString();
					structs.SetStatus(value);
				}
				
				if(isSkip)
					Osp.Sdk.Protocol.ProtocolUtil.skip(iprot);
					
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
			
			Validate(structs);
		}

		public void Write(TmsSoTransportSavedResult structs, Osp.Sdk.Protocol.Protocol oprot) {
			
            Validate(structs);

			oprot.WriteStructBegin();
			if(null != structs.GetStatus()){
		        oprot.WriteFieldBegin("status");
				oprot.WriteString(structs.GetStatus());
				oprot.WriteFieldEnd();
            }
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

		public  void Validate(TmsSoTransportSavedResult bean) {
		}
	}
}
namespace com.vip.sof.sof.service{
	/// <summary>
	/// 物流编号预占保存请求条件
	/// </summary>  
	public class TmsSoTransportSavedParamHelper : Osp.Sdk.Base.TBeanSerializer<TmsSoTransportSavedParam> {
		
		public static TmsSoTransportSavedParamHelper OBJ = new TmsSoTransportSavedParamHelper();
		
		public static TmsSoTransportSavedParamHelper getInstance(){
			return OBJ;
		}
		
		public void Read(TmsSoTransportSavedParam structs, Osp.Sdk.Protocol.Protocol iprot) {
			string schemeField = iprot.ReadStructBegin();
			// A null struct name raises OspException before any field is read.
			if (null == schemeField) {
				throw new Osp.Sdk.Exception.OspException();
			}
			while (true)
			{
				string field = iprot.ReadFieldBegin();
				// A null field name ends the loop and leads on to ReadStructEnd.
				if (field == null)
					break;
				
				// Remains true unless one of the three names matches, so unknown fields are passed
				// to ProtocolUtil.skip and the next field starts at the right place.
				bool isSkip = true;
				
				if("appName".Equals(field.Trim())){
					isSkip = false;
					string value = iprot.ReadString();
					structs.SetAppName(value);
				}
				
				if("successEdbIds".Equals(field.Trim())){
					isSkip = false;
					// Each list field gets a fresh list, so a repeated field replaces rather than
					// extends the earlier one.
					List<string> value = new List<string>();
					iprot.ReadListBegin();
					// Strings are read until ReadString throws; that exception ends the list and
					// is not rethrown. If the read after the second id throws, value holds those
					// two ids.
					while(true){
					   try{	 
						      string elem272 = iprot.ReadString();
						      value.Add(elem272);
						}catch(System.Exception){
						      break;
						}
					}
					// Runs only after the loop breaks, closing the list before the field is
					// closed.
					iprot.ReadListEnd();
					structs.SetSuccessEdbIds(value);
				}
				
				if("errorEdbIds".Equals(field.Trim())){
					isSkip = false;
					// Read the same way as successEdbIds, into its own list.
					List<string> value = new List<string>();
					iprot.ReadListBegin();
					while(true){
					   try{	 
						      string elem275 = iprot.ReadString();
						      value.Add(elem275);
						}catch(System.Exception){
						      break;
						}
					}
					iprot.ReadListEnd();
					structs.SetErrorEdbIds(value);
				}
				
				if(isSkip)
					Osp.Sdk.Protocol.ProtocolUtil.skip(iprot);
					
				// Paired with every ReadFieldBegin, whether the field was read or skipped.
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
			
			Validate(structs);
		}

		/// <summary>
		/// Writes appName, then the two id lists in that order, leaving out any that are null.
		/// </summary>
		public void Write(TmsSoTransportSavedParam structs, Osp.Sdk.Protocol.Protocol oprot) {
			
            Validate(structs);

			oprot.WriteStructBegin();
			if(null != structs.GetAppName()){
		        oprot.WriteFieldBegin("appName");
				oprot.WriteString(structs.GetAppName());
				oprot.WriteFieldEnd();
            }
			if(null != structs.GetSuccessEdbIds()){
				oprot.WriteFieldBegin("successEdbIds");
				oprot.WriteListBegin();
				// Ids are written in list order, with duplicates kept as given.
				foreach(string elem276 in structs.GetSuccessEdbIds()){
				  oprot.WriteString(elem276);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			if(null != structs.GetErrorEdbIds()){
				oprot.WriteFieldBegin("errorEdbIds");
				oprot.WriteListBegin();
				foreach(string elem277 in structs.GetErrorEdbIds()){
				  oprot.WriteString(elem277);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

		public  void Validate(TmsSoTransportSavedParam bean) {
		}
	}
}
namespace com.vip.sof.sof.service{
	/// <summary>
	/// 根据物流运单号查询物流编号跟踪信息结果
	/// </summary>  
	public class TrackInfoResultHelper : Osp.Sdk.Base.TBeanSerializer<TrackInfoResult> {
		
		public static TrackInfoResultHelper OBJ = new TrackInfoResultHelper();
		
		public static TrackInfoResultHelper getInstance(){
			return OBJ;
		}
		
		/// <summary>
		/// Five string fields, each matched by its trimmed name, so a field named " remark " with
		/// spaces still reaches SetRemark.
		/// </summary>
		public void Read(TrackInfoResult structs, Osp.Sdk.Protocol.Protocol iprot) {
			string schemeField = iprot.ReadStructBegin();
			if (null == schemeField) {
				throw new Osp.Sdk.Exception.OspException();
			}
			while (true)
			{
				string field = iprot.ReadFieldBegin();
				if (field == null)
					break;
				
				bool isSkip = true;
				
				if("logisticNum".Equals(field.Trim())){
					isSkip = false;
					string value = iprot.ReadString();
					structs.SetLogisticNum(value);
				}
				
				if("carriersName".Equals(field.Trim())){
					isSkip = false;
					string value = iprot.ReadString();
					structs.SetCarriersName(value);
				}
				
				if("trackCreateTime".Equals(field.Trim())){
					isSkip = false;
					string value = iprot.ReadString();
					structs.SetTrackCreateTime(value);
				}
				
				if("trackDesc".Equals(field.Trim())){
					isSkip = false;
					string value = iprot.ReadString();
					structs.SetTrackDesc(value);
				}
				
				if("remark".Equals(field.Trim())){
					isSkip = false;
					string value = iprot.ReadString();
					structs.SetRemark(value);
				}
				
				if(isSkip)
					Osp.Sdk.Protocol.ProtocolUtil.skip(iprot);
					
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
			
			Validate(structs);
		}

		/// <summary>
		/// Writes the five strings in declaration order, leaving out the null ones.
		/// </summary>
		public void Write(TrackInfoResult structs, Osp.Sdk.Protocol.Protocol oprot) {
			
            Validate(structs);

			oprot.WriteStructBegin();
			if(null != structs.GetLogisticNum()){
		        oprot.WriteFieldBegin("logisticNum");
				oprot.WriteString(structs.GetLogisticNum());
				oprot.WriteFieldEnd();
            }
			if(null != structs.GetCarriersName()){
		        oprot.WriteFieldBegin("carriersName");
				oprot.WriteString(structs.GetCarriersName());
				oprot.WriteFieldEnd();
            }
			if(null != structs.GetTrackCreateTime()){
		        oprot.WriteFieldBegin("trackCreateTime");
				oprot.WriteString(structs.GetTrackCreateTime());
				oprot.WriteFieldEnd();
            }
			if(null != structs.GetTrackDesc()){
		        oprot.WriteFieldBegin("trackDesc");
				oprot.WriteString(structs.GetTrackDesc());
				oprot.WriteFieldEnd();
            }
			if(null != structs.GetRemark()){
		        oprot.WriteFieldBegin("remark");
				oprot.WriteString(structs.GetRemark());
				oprot.WriteFieldEnd();
            }
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

		public  void Validate(TrackInfoResult bean) {
		}
	}
}
namespace com.vip.sof.sof.service{
	/// <summary>
	/// 运输单结果
	/// </summary>  
	public class TmsSoTransportResultHelper : Osp.Sdk.Base.TBeanSerializer<TmsSoTransportResult> {
		
		public static TmsSoTransportResultHelper OBJ = new TmsSoTransportResultHelper();
		
		public static TmsSoTransportResultHelper getInstance(){
			return OBJ;
		}
		
		public void Read(TmsSoTransportResult structs, Osp.Sdk.Protocol.Protocol iprot) {
			string schemeField = iprot.ReadStructBegin();
			if (null == schemeField) {
				throw new Osp.Sdk.Exception.OspException();
			}
			while (true)
			{
				string field = iprot.ReadFieldBegin();
				if (field == null)
					break;
				
				bool isSkip = true;
				
				if("items".Equals(field.Trim())){
					isSkip = false;
					// A fresh list replaces any earlier items value.
					List<TmsSoTransport> value = new List<TmsSoTransport>();
					iprot.ReadListBegin();
					// Each element is a new TmsSoTransport filled by TmsSoTransportHelper.Read;
					// the first exception from that read ends the list, elements read before it
					// are kept and the one that threw is not added.
					while(true){
					   try{	 
					      TmsSoTransport elem278 = new TmsSoTransport();
					      TmsSoTransportHelper.getInstance().Read(elem278,iprot);
					      value.Add(elem278);
					   }catch(System.Exception){
					      break;
					   }
					}
					iprot.ReadListEnd();
					structs.SetItems(value);
				}
				
				if(isSkip)
					Osp.Sdk.Protocol.ProtocolUtil.skip(iprot);
					
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
			
			Validate(structs);
		}

		public void Write(TmsSoTransportResult structs, Osp.Sdk.Protocol.Protocol oprot) {
			
            Validate(structs);

			oprot.WriteStructBegin();
			if(null != structs.GetItems()){
				oprot.WriteFieldBegin("items");
				oprot.WriteListBegin();
				// Elements go through TmsSoTransportHelper.Write, the counterpart of the reader
				// used in Read, so element layout matches on both sides.
				foreach(TmsSoTransport elem285 in structs.GetItems()){
				  TmsSoTransportHelper.getInstance().Write(elem285,oprot);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

		public  void Validate(TmsSoTransportResult bean) {
		}
	}
}
namespace com.vip.sof.sof.service{
	/// <summary>
	/// 根据物流运单号查询物流编号跟踪信息请求参数
	/// </summary>  
	public class TrackInfoMsgHelper : Osp.Sdk.Base.TBeanSerializer<TrackInfoMsg> {
		
		public static TrackInfoMsgHelper OBJ = new TrackInfoMsgHelper();
		
		public static TrackInfoMsgHelper getInstance(){
			return OBJ;
		}
		
		/// <summary>
		/// Reads the two order numbers into a caller-supplied object; any other field is skipped.
		/// </summary>
		public void Read(TrackInfoMsg structs, Osp.Sdk.Protocol.Protocol iprot) {
			string schemeField = iprot.ReadStructBegin();
			if (null == schemeField) {
				throw new Osp.Sdk.Exception.OspException();
			}
			while (true)
			{
				string field = iprot.ReadFieldBegin();
				if (field == null)
					break;
				
				bool isSkip = true;
				
				if("orderSn".Equals(field.Trim())){
					isSkip = false;
					string value = iprot.ReadString();
					structs.SetOrderSn(value);
				}
				
				if("backSn".Equals(field.Trim())){
					isSkip = false;
					string value = iprot.ReadString();
					structs.SetBackSn(value);
				}
				
				if(isSkip)
					Osp.Sdk.Protocol.ProtocolUtil.skip(iprot);
					
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
			
			Validate(structs);
		}

		/// <summary>
		/// Writes orderSn before backSn, leaving out whichever is null.
		/// </summary>
		public void Write(TrackInfoMsg structs, Osp.Sdk.Protocol.Protocol oprot) {
			
            Validate(structs);

			oprot.WriteStructBegin();
			if(null != structs.GetOrderSn()){
		        oprot.WriteFieldBegin("orderSn");
				oprot.WriteString(structs.GetOrderSn());
				oprot.WriteFieldEnd();
            }
			if(null != structs.GetBackSn()){
		        oprot.WriteFieldBegin("backSn");
				oprot.WriteString(structs.GetBackSn());
				oprot.WriteFieldEnd();
            }
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

		public  void Validate(TrackInfoMsg bean) {
		}
	}
}
