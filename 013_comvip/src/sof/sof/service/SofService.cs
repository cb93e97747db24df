/*
 * Holds a tracking result for one logistics number with its list of track entries, and converts
 * both to and from the Osp protocol by field name. TrackInfoListResultHelper reads or writes the
 * outer record and passes each list element to TrackItemHelper through its shared instance, so the
 * two helpers nest the same way on read and write. Reading matches each incoming field name after
 * trimming, stores known ones through the setters and skips the rest. Writing emits only non-null
 * fields, then a stop marker.
 */
using System.Collections.Generic;
namespace com.vip.sof.sof.service{
	/// <summary>
	/// 物流编号跟踪信息查询返回结果
	/// </summary>  
	public class TrackInfoListResult {
		
		private string logisticNum;
		public string GetLogisticNum(){return logisticNum;}
		public void SetLogisticNum(string value){this.logisticNum = value;}
		
		private string carriersName;
		public string GetCarriersName(){return carriersName;}
		public void SetCarriersName(string value){this.carriersName = value;}
		
		private string stat;
		public string GetStat(){return stat;}
		public void SetStat(string value){this.stat = value;}
		
		/// <summary>
		/// Null after a read means no trackItemList field arrived, and Write then leaves the field
		/// out; an empty list is still written, as bare list markers.
		/// </summary>
		private List<TrackItem> trackItemList;
		public List<TrackItem> GetTrackItemList(){return trackItemList;}
		public void SetTrackItemList(List<TrackItem> value){this.trackItemList = value;}
		
	}
}
namespace com.vip.sof.sof.service{
	/// <summary>
	/// One entry of the track list; the creation time is kept as a plain string and never parsed.
	/// </summary>
	public class TrackItem {
		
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
	/// 物流编号跟踪信息查询返回结果
	/// </summary>  
	public class TrackInfoListResultHelper : Osp.Sdk.Base.TBeanSerializer<TrackInfoListResult> {
		
		/// <summary>
		/// Returned by getInstance; the helper has no instance fields, so this one object serves
		/// every call.
		/// </summary>
		public static TrackInfoListResultHelper OBJ = new TrackInfoListResultHelper();
		
		public static TrackInfoListResultHelper getInstance(){
			return OBJ;
		}
		
		/// <summary>
		/// Fills the caller's object in place; fields absent from the input keep whatever value the
		/// object already held.
		/// </summary>
		public void Read(TrackInfoListResult structs, Osp.Sdk.Protocol.Protocol iprot) {
			string schemeField = iprot.ReadStructBegin();
			// A null struct name raises OspException before any field is read.
			if (null == schemeField) {
				throw new Osp.Sdk.Exception.OspException();
			}
			while (true)
			{
				// A null field name ends the loop, and only then is the struct closed.
				string field = iprot.ReadFieldBegin();
				if (field == null)
					break;
				
				// Stays true unless a name check below matches, so unknown fields go to
				// ProtocolUtil.skip and the stream stays lined up for the next field.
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
				
				if("stat".Equals(field.Trim())){
					isSkip = false;
					string value = iprot.ReadString();
					structs.SetStat(value);
				}
				
				if("trackItemList".Equals(field.Trim())){
					isSkip = false;
					// A fresh list replaces any earlier one, so a repeated trackItemList field
					// keeps only its last contents.
					List<TrackItem> value = new List<TrackItem>();
					iprot.ReadListBegin();
					// No element count is used: elements are read until a read throws, and any
					// exception, whatever its cause, ends the list without being rethrown. If the
					// read after the third entry throws, value holds three items and the half-read
					// fourth is not added.
					while(true){
					   try{	 
					      TrackItem elem264 = new TrackItem();
					      TrackItemHelper.getInstance().Read(elem264,iprot);
					      value.Add(elem264);
					   }catch(System.Exception){
					      break;
					   }
					}
					iprot.ReadListEnd();
					structs.SetTrackItemList(value);
				}
				
				if(isSkip)
					Osp.Sdk.Protocol.ProtocolUtil.skip(iprot);
					
				// Runs for matched and skipped fields alike, pairing each ReadFieldBegin with one
				// ReadFieldEnd.
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
			
			Validate(structs);
		}

		/// <summary>
		/// Writes fields in a fixed order and leaves out null ones entirely, so a reader sees them
		/// as absent rather than empty.
		/// </summary>
		public void Write(TrackInfoListResult structs, Osp.Sdk.Protocol.Protocol oprot) {
			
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
			if(null != structs.GetStat()){
		        oprot.WriteFieldBegin("stat");
				oprot.WriteString(structs.GetStat());
				oprot.WriteFieldEnd();
            }
			if(null != structs.GetTrackItemList()){
				oprot.WriteFieldBegin("trackItemList");
				oprot.WriteListBegin();
				foreach(TrackItem elem271 in structs.GetTrackItemList()){
				  TrackItemHelper.getInstance().Write(elem271,oprot);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

		public  void Validate(TrackInfoListResult bean) {
		}
	}
}
namespace com.vip.sof.sof.service{
	public class TrackItemHelper : Osp.Sdk.Base.TBeanSerializer<TrackItem> {
		
		public static TrackItemHelper OBJ = new TrackItemHelper();
		
		public static TrackItemHelper getInstance(){
			return OBJ;
		}
		
		/// <summary>
		/// Same field loop as the outer reader, with three string fields; it runs once per element
		/// when TrackInfoListResultHelper.Read fills trackItemList.
		/// </summary>
		public void Read(TrackItem structs, Osp.Sdk.Protocol.Protocol iprot) {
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
		/// Called once per element of trackItemList; null strings are left out, so an entry with
		/// every field null is written as only its stop marker.
		/// </summary>
		public void Write(TrackItem structs, Osp.Sdk.Protocol.Protocol oprot) {
			
            Validate(structs);

			oprot.WriteStructBegin();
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

		public  void Validate(TrackItem bean) {
		}
	}
}
