/*
 * Describes one line inside a package: a barcode, a quantity, a trade id, a material type and
 * lists of serial numbers and raw barcodes. All values are stored exactly as given through get and
 * set pairs, with no validation.
 */
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
using Osp.Sdk.Base;
using System;
using System.Collections.Generic;
using com.vip.vis.order.jit.service.goodsExt;

namespace com.vip.vis.order.jit.service.JitXOrderInfo
{
	public class PackageDetail
	{
		private String barcode_;
		/// <summary>
		/// Nullable, so a missing quantity reads back as null rather than zero.
		/// </summary>
		private Nullable<int> quantity_;
		private String trade_id_;
		/// <summary>
		/// The setter stores the caller's list as is, and the getter returns that same list; null
		/// until set.
		/// </summary>
		private List<String> serial_nos_;
		private Nullable<int> material_type_;
		/// <summary>
		/// Holds SerialNoExt entries from the goodsExt namespace next to the plain serial number
		/// strings above, and keeps the same reference on set and get.
		/// </summary>
		private List<SerialNoExt> serial_no_ext_list_;
		private List<String> raw_barcode_list_;
		public String GetBarcode()
		{
			return barcode_;
		}

		public void SetBarcode(String value)
		{
			this.barcode_=value;
		}
		public Nullable<int> GetQuantity()
		{
			return quantity_;
		}

		public void SetQuantity(Nullable<int> value)
		{
			this.quantity_=value;
		}
		public String GetTrade_id()
		{
			return trade_id_;
		}

		public void SetTrade_id(String value)
		{
			this.trade_id_=value;
		}
		public List<String> GetSerial_nos()
		{
			return serial_nos_;
		}

		public void SetSerial_nos(List<String> value)
		{
			this.serial_nos_=value;
		}
		public Nullable<int> GetMaterial_type()
		{
			return material_type_;
		}

		public void SetMaterial_type(Nullable<int> value)
		{
			this.material_type_=value;
		}
		public List<SerialNoExt> GetSerial_no_ext_list()
		{
			return serial_no_ext_list_;
		}

		public void SetSerial_no_ext_list(List<SerialNoExt> value)
		{
			this.serial_no_ext_list_=value;
		}
		public List<String> GetRaw_barcode_list()
		{
			return raw_barcode_list_;
		}

		public void SetRaw_barcode_list(List<String> value)
		{
			this.raw_barcode_list_=value;
		}
	}
}
