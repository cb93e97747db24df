/*
 * Holds paging values: a page number and size as nullable ints and a start id as a nullable long.
 * Nothing here checks ranges, so zero or negative values are stored as given.
 */
using System;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;


namespace com.vip.category.@struct  {
	public class PageLimit {
		private Int32? pageNo_;

		private Int32? pageSize_;

		private Int64? startId_;


		public Int32? GetPageNo() {
			return this.pageNo_;
		}

		public void SetPageNo(Int32? value) {
			this.pageNo_ = value;
		}

		public Int32? GetPageSize() {
			return this.pageSize_;
		}

		public void SetPageSize(Int32? value) {
			this.pageSize_ = value;
		}

		public Int64? GetStartId() {
			return this.startId_;
		}

		public void SetStartId(Int64? value) {
			this.startId_ = value;
		}

	}
}
