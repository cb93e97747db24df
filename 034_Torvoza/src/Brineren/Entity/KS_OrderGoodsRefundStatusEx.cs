/*
 * Maps one row of refund-status data from an IDataReader onto five properties by case-insensitive
 * column name, ignoring any other columns. Every recognized column is read without a DBNull check,
 * so a null in any of them throws.
 */
using System;
using System.Data;
using System.Text;

namespace Torvoza.Brineren.Entity
{
    public class KS_OrderGoodsRefundStatusEx
    {
        public KS_OrderGoodsRefundStatusEx()
        {
        }

        public KS_OrderGoodsRefundStatusEx(IDataReader dataReader ) : this()
        {
            // A null reader leaves every property null or 0.
            if (dataReader == null)
            {
                return;
            }

            // Because the loop runs backward, when two column names collide the column at the
            // lower index is applied last.
            for (Int32 i = dataReader.FieldCount - 1; i >= 0; i--)
            {
                switch (dataReader.GetName(i).ToUpper())
                {
                    case "ID":
                        this.ID = dataReader.GetString(i);
                        break;
                    case "STATUS":
                        this.Status = dataReader.GetString(i);
                        break;
                    case "PLATFORMID":
                        // PlatformID is read as a 16-bit value and widened, so an ID above 32767
                        // cannot arrive this way.
                        this.PlatformID =  dataReader.GetInt16(i);
                        break;
                    case "MAPPINGID":
                        this.MappingID = dataReader.GetString(i);
                        break;
                    case "MAPPINGDATA":
                        this.MappingData = dataReader.GetString(i);
                        break;
                }
            }
        }


        /// <summary>
        /// 系统订单号
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        ///退款状态
        /// </summary>
        public string Status { get; set; }

        /// <summary>
        ///平台ID
        /// </summary>
        public int PlatformID { get; set; }

        /// <summary>
        ///映射ID
        /// </summary>
        public string MappingID { get; set; }

        /// <summary>
        ///映射状态文本
        /// </summary>
        public string MappingData { get; set; }
    }

}
