/*
 * Holds an inspection upload record: order number and label, delivery warehouse, channel, a
 * three-level problem classification with a description, and lists of image and video strings. The
 * helper converts it to and from an Osp protocol stream by field name. Read takes fields until
 * ReadFieldBegin returns null. It sets the ten recognised names through the setters, builds a
 * fresh list for each list field, and skips every other name. Write emits each non-null value, or
 * each list item by item, in declaration order, and closes with a field stop. Validate runs on
 * both paths but enforces nothing.
 */
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.GenericType;
using Osp.Sdk.Protocol;
using System;
using System.Collections.Generic;
namespace com.vip.vis.order.jit.service.JitXOrderInfo{
	/// <summary>
	///拍摄验货上传信息
	/// </summary>
	public class OrderCheckItem 
	{
		/// <summary>
		///出仓地
		/// </summary>
		private  string delivery_warehouse_;
		/// <summary>
		///渠道
		/// </summary>
		private  string channel_;
		/// <summary>
		///问题详情类型
		/// </summary>
		private  string first_classification_;
		/// <summary>
		///问题详情类型
		/// </summary>
		private  string second_classification_;
		/// <summary>
		///问题详情类型
		/// </summary>
		private  string third_classification_;
		/// <summary>
		///问题描述
		/// </summary>
		private  string problem_desc_;
		/// <summary>
		///图片列表
		/// </summary>
		private  List<string> image_list_;
		/// <summary>
		///视频列表
		/// </summary>
		private  List<string> video_list_;
		/// <summary>
		///订单号
		/// </summary>
		private  string order_sn_;
		/// <summary>
		///订单标签
		/// </summary>
		private  string order_label_;
		///<summary>
		///出仓地
		///</summary>
		public string GetDelivery_warehouse(){
			return delivery_warehouse_;
		}

		///<summary>
		///出仓地
		///</summary>
		public void SetDelivery_warehouse(string value){
			this.delivery_warehouse_ = value;
		}

		///<summary>
		///渠道
		///</summary>
		public string GetChannel(){
			return channel_;
		}

		///<summary>
		///渠道
		///</summary>
		public void SetChannel(string value){
			this.channel_ = value;
		}

		///<summary>
		///问题详情类型
		///</summary>
		public string GetFirst_classification(){
			return first_classification_;
		}

		///<summary>
		///问题详情类型
		///</summary>
		public void SetFirst_classification(string value){
			this.first_classification_ = value;
		}

		///<summary>
		///问题详情类型
		///</summary>
		public string GetSecond_classification(){
			return second_classification_;
		}

		///<summary>
		///问题详情类型
		///</summary>
		public void SetSecond_classification(string value){
			this.second_classification_ = value;
		}

		///<summary>
		///问题详情类型
		///</summary>
		public string GetThird_classification(){
			return third_classification_;
		}

		///<summary>
		///问题详情类型
		///</summary>
		public void SetThird_classification(string value){
			this.third_classification_ = value;
		}

		///<summary>
		///问题描述
		///</summary>
		public string GetProblem_desc(){
			return problem_desc_;
		}

		///<summary>
		///问题描述
		///</summary>
		public void SetProblem_desc(string value){
			this.problem_desc_ = value;
		}

		///<summary>
		///图片列表
		///</summary>
		public List<string> GetImage_list(){
			// Returns the stored list itself, not a copy, so changes a caller makes show up in
			// this object and in a later Write.
			return image_list_;
		}

		///<summary>
		///图片列表
		///</summary>
		public void SetImage_list(List<string> value){
			// Keeps the caller's list by reference; Read always passes a newly built list here.
			this.image_list_ = value;
		}

		///<summary>
		///视频列表
		///</summary>
		public List<string> GetVideo_list(){
			// As with the image list, the same list instance is shared with the caller.
			return video_list_;
		}

		///<summary>
		///视频列表
		///</summary>
		public void SetVideo_list(List<string> value){
			this.video_list_ = value;
		}

		///<summary>
		///订单号
		///</summary>
		public string GetOrder_sn(){
			return order_sn_;
		}

		///<summary>
		///订单号
		///</summary>
		public void SetOrder_sn(string value){
			this.order_sn_ = value;
		}

		///<summary>
		///订单标签
		///</summary>
		public string GetOrder_label(){
			return order_label_;
		}

		///<summary>
		///订单标签
		///</summary>
		public void SetOrder_label(string value){
			this.order_label_ = value;
		}

	}

	/// <summary>
	///Helper for com.vip.vis.order.jit.service.JitXOrderInfo.OrderCheckItem
	///</summary>
	public class OrderCheckItemHelper : TBeanSerializer<OrderCheckItem>
	{
		/// <summary>
		/// A single shared instance serves all calls, since the helper keeps no state between them.
		/// </summary>
		public static OrderCheckItemHelper OBJ = new OrderCheckItemHelper();

		public static OrderCheckItemHelper getInstance(){
			return OBJ;
		}

		/// <summary>
		/// Fills the given object in place. A field absent from the stream leaves that property as
		/// it was, which is null on a freshly constructed object.
		/// </summary>
		public void Read(OrderCheckItem structs, Protocol iprot){

			string structName = iprot.ReadStructBegin();
			if (structName != null) {
				while (true)
				{
					string field = iprot.ReadFieldBegin();
					if (field == null) {
						break;
					}

					// Each trimmed name is tested against all ten names, case-sensitively. isSkip
					// stays true only if none matched, and a repeated scalar name overwrites the
					// earlier value.
					bool isSkip = true;
					if ("delivery_warehouse".Equals(field.Trim())) {
						isSkip = false;
						string _delivery_warehouse = iprot.ReadString();
						structs.SetDelivery_warehouse(_delivery_warehouse);

					}
					if ("channel".Equals(field.Trim())) {
						isSkip = false;
						string _channel = iprot.ReadString();
						structs.SetChannel(_channel);

					}
					if ("first_classification".Equals(field.Trim())) {
						isSkip = false;
						string _first_classification = iprot.ReadString();
						structs.SetFirst_classification(_first_classification);

					}
					if ("second_classification".Equals(field.Trim())) {
						isSkip = false;
						string _second_classification = iprot.ReadString();
						structs.SetSecond_classification(_second_classification);

					}
					if ("third_classification".Equals(field.Trim())) {
						isSkip = false;
						string _third_classification = iprot.ReadString();
						structs.SetThird_classification(_third_classification);

					}
					if ("problem_desc".Equals(field.Trim())) {
						isSkip = false;
						string _problem_desc = iprot.ReadString();
						structs.SetProblem_desc(_problem_desc);

					}
					// A new list is built for each image_list field, so a repeated field replaces
					// the earlier list rather than appending to it.
					if ("image_list".Equals(field.Trim())) {
						isSkip = false;
						List<string> _image_list = new List<string>();
						iprot.ReadListBegin();
						while (true) {
							// The list carries no count here: strings are read until ReadString
							// throws. That exception is taken as the end of the list, the strings
							// already read are kept, and control continues to ReadListEnd.
							try {
								string _item1;
								_item1 = iprot.ReadString();
								_image_list.Add(_item1);
							} catch (Exception) {
								break;
							}
						}
						iprot.ReadListEnd();
						structs.SetImage_list(_image_list);

					}
					if ("video_list".Equals(field.Trim())) {
						isSkip = false;
						List<string> _video_list = new List<string>();
						iprot.ReadListBegin();
						// The video list ends the same way, at the first exception from
						// ReadString, keeping the items read before it.
						while (true) {
							try {
								string _item2;
								_item2 = iprot.ReadString();
								_video_list.Add(_item2);
							} catch (Exception) {
								break;
							}
						}
						iprot.ReadListEnd();
						structs.SetVideo_list(_video_list);

					}
					if ("order_sn".Equals(field.Trim())) {
						isSkip = false;
						string _order_sn = iprot.ReadString();
						structs.SetOrder_sn(_order_sn);

					}
					if ("order_label".Equals(field.Trim())) {
						isSkip = false;
						string _order_label = iprot.ReadString();
						structs.SetOrder_label(_order_label);

					}
					
					// Skipping consumes the unknown field's value so the next ReadFieldBegin
					// starts at the following field.
					if(isSkip){
						ProtocolUtil.skip(iprot);
					}
					iprot.ReadFieldEnd();
				}
				iprot.ReadStructEnd();

				Validate(structs);
			} else {
				// Raised only when ReadStructBegin returns null, before anything is copied into
				// the object.
				throw new OspException();
			}
		}

		public void Write(OrderCheckItem structs, Protocol oprot){
			// Validate has an empty body, so nothing is checked before writing.
			Validate(structs);

			oprot.WriteStructBegin();
			// Null scalar values are left out, so a reader cannot tell a null from a missing
			// field; empty strings are still written.
			if(structs.GetDelivery_warehouse()!=null){
				oprot.WriteFieldBegin("delivery_warehouse");
				oprot.WriteString(structs.GetDelivery_warehouse());
				oprot.WriteFieldEnd();
			}
			if(structs.GetChannel()!=null){
				oprot.WriteFieldBegin("channel");
				oprot.WriteString(structs.GetChannel());
				oprot.WriteFieldEnd();
			}
			if(structs.GetFirst_classification()!=null){
				oprot.WriteFieldBegin("first_classification");
				oprot.WriteString(structs.GetFirst_classification());
				oprot.WriteFieldEnd();
			}
			if(structs.GetSecond_classification()!=null){
				oprot.WriteFieldBegin("second_classification");
				oprot.WriteString(structs.GetSecond_classification());
				oprot.WriteFieldEnd();
			}
			if(structs.GetThird_classification()!=null){
				oprot.WriteFieldBegin("third_classification");
				oprot.WriteString(structs.GetThird_classification());
				oprot.WriteFieldEnd();
			}
			if(structs.GetProblem_desc()!=null){
				oprot.WriteFieldBegin("problem_desc");
				oprot.WriteString(structs.GetProblem_desc());
				oprot.WriteFieldEnd();
			}
			// A null list is omitted. A non-null list is written between WriteListBegin and
			// WriteListEnd with no count, so an empty list still produces an empty list field.
			if(structs.GetImage_list()!=null){
				oprot.WriteFieldBegin("image_list");
				oprot.WriteListBegin();foreach(string _item3 in structs.GetImage_list()){
					oprot.WriteString(_item3);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			if(structs.GetVideo_list()!=null){
				oprot.WriteFieldBegin("video_list");
				// Video strings are written in list order, the same way as the images.
				oprot.WriteListBegin();foreach(string _item4 in structs.GetVideo_list()){
					oprot.WriteString(_item4);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			if(structs.GetOrder_sn()!=null){
				oprot.WriteFieldBegin("order_sn");
				oprot.WriteString(structs.GetOrder_sn());
				oprot.WriteFieldEnd();
			}
			if(structs.GetOrder_label()!=null){
				oprot.WriteFieldBegin("order_label");
				oprot.WriteString(structs.GetOrder_label());
				oprot.WriteFieldEnd();
			}
			// The field stop marks the end of the fields; the reader's loop ends when
			// ReadFieldBegin returns null.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

		public void Validate(OrderCheckItem bean){
		}

	}
}
