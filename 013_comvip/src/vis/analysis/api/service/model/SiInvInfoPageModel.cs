/*
 * Holds one page of inventory results: a nullable long total and a list of SiInvInfoModel records,
 * each with a plain Get/Set pair. The list is stored by reference, so changes made through the
 * getter affect this model.
 */
using System;

using System.Collections.Generic;



using Osp.Sdk.Base;
using Osp.Sdk.Context;
using Osp.Sdk.Client;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
using Osp.Sdk.Logger;

namespace com.vip.vis.analysis.api.service.model {

	public class SiInvInfoPageModel
	{
		
		private System.Nullable<long> total_;
		
		private List<SiInvInfoModel> Inventory_list_;

		public System.Nullable<long> GetTotal(){
			return this.total_;
		}
		public void SetTotal(System.Nullable<long> value){
			this.total_ = value;
		}
		public List<SiInvInfoModel> GetInventory_list(){
			return this.Inventory_list_;
		}
		public void SetInventory_list(List<SiInvInfoModel> value){
			this.Inventory_list_ = value;
		}

	}

}
