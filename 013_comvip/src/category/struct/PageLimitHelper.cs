/*
 * Reads and writes a PageLimit as named fields: pageNo and pageSize as I32, startId as I64. Write
 * omits null properties and ends with a field stop. Read fills the properties whose trimmed names
 * match and skips the others. Validate checks nothing.
 */
using System;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;

namespace com.vip.category.@struct  {
	public class PageLimitHelper : Osp.Sdk.Base.TBeanSerializer<PageLimit> {
		public static PageLimitHelper OBJ = new PageLimitHelper();

		public static PageLimitHelper getInstance() {
			return OBJ;
		}

		/// <summary>
		/// Throws OspException if ReadStructBegin returns null. Properties missing from the stream
		/// keep their prior values on the passed object.
		/// </summary>
		public void Read(PageLimit structs, Osp.Sdk.Protocol.Protocol iprot) {
			string structName = iprot.ReadStructBegin();
			if (structName == null) {
				throw new OspException();
			}
			while (true) {
				string eachField = iprot.ReadFieldBegin();
				if (eachField == null) {
					break;
				}
				bool hasField = true;
				if ("pageNo".Equals(eachField.Trim())) {
					hasField = false;
					Int32 pageNoVar = (Int32)iprot.ReadI32();
					structs.SetPageNo(pageNoVar);
				}
				if ("pageSize".Equals(eachField.Trim())) {
					hasField = false;
					Int32 pageSizeVar = (Int32)iprot.ReadI32();
					structs.SetPageSize(pageSizeVar);
				}
				if ("startId".Equals(eachField.Trim())) {
					hasField = false;
					Int64 startIdVar = (Int64)iprot.ReadI64();
					structs.SetStartId(startIdVar);
				}
				// Unknown fields are skipped, so a stream with extra names still decodes.
				if (hasField) {
					ProtocolUtil.skip(iprot);
				}
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();

			Validate(structs);
		}

		/// <summary>
		/// Example: pageNo 2 and pageSize 20 with startId null writes two I32 fields and no
		/// startId. A fresh object read back has GetStartId() null.
		/// </summary>
		public void Write(PageLimit structs, Osp.Sdk.Protocol.Protocol oprot) {
			Validate(structs);
			oprot.WriteStructBegin();
			if (structs.GetPageNo() != null) {
				oprot.WriteFieldBegin("pageNo");
				oprot.WriteI32(structs.GetPageNo().Value);
				oprot.WriteFieldEnd();
			}
			if (structs.GetPageSize() != null) {
				oprot.WriteFieldBegin("pageSize");
				oprot.WriteI32(structs.GetPageSize().Value);
				oprot.WriteFieldEnd();
			}
			if (structs.GetStartId() != null) {
				oprot.WriteFieldBegin("startId");
				oprot.WriteI64(structs.GetStartId().Value);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

		public void Validate(PageLimit bean) {
		}

	}
}
