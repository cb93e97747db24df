/*
 * Maps the header row of an imported Excel sheet to column positions, then reads cell values
 * through that map. GetFieldCellIndexDictionary must run first on the header row. It checks that
 * each of 40 required header texts is present and throws a message listing any that are absent.
 * GetCellValue then takes the resulting dictionary and a header text, finds the cell in a data row
 * and returns its content as a string, read as a date, a number or text as the caller asks.
 * ImportField holds the same header texts as named static fields.
 */
using Torvoza.Core;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Torvoza.Kingshop.RetailOrder
{
    /// <summary>
    /// Stateless helpers: the column map is not stored here but passed by the caller from one
    /// method to the other.
    /// </summary>
    public class ImportHelper
    {
        /// <summary>
        /// 获取单元格的对应的列号索引
        /// </summary>
        /// <param name="row">一行数据</param>
        /// <returns>key=列头，value=列号索引</returns>
        public static Dictionary<string, int> GetFieldCellIndexDictionary(NPOI.SS.UserModel.IRow row)
        {
            Dictionary<string, int> dic = new Dictionary<string, int>();
            dic.Clear();

            string Tittle = string.Empty;
            List<string> fields = new List<string>();
            // Forty required header texts, one for each of the forty columns scanned below; a
            // sheet is accepted only when every one is found.
            fields.AddRange(new string[]{
                "线上订单号"
                ,"手工订单"
                ,"订单日期"
                ,"买家昵称"
                ,"电商渠道编号"
                ,"订单状态"
                ,"交易单号"
                ,"付款方式"
                ,"付款时间"
                ,"票据类型"
                ,"发票类型"
                ,"发票抬头"
                ,"发票内容"
                ,"快递费用"
                ,"收货人"
                ,"电话"
                ,"手机"
                ,"邮编"
                ,"省"
                ,"市"
                ,"区"
                ,"街道"
                ,"详细地址"
                ,"买家备注"
                ,"卖家备注"
                ,"客服备注"
                ,"录入人"
                ,"物流公司编号"
                ,"快递类型"
                ,"快递单号"
                ,"商品订单编号"
                ,"商品名称"
                ,"条形码"
                ,"货号"
                ,"颜色"
                ,"尺码"
                ,"内长"
                ,"订货价格"
                ,"数量"
                ,"是否赠品"
            });

            // Only columns 0 to 39 are read, so a required header placed in column 40 or later is
            // reported as missing.
            for (int i = 0; i < 40; i++)
            {
                Tittle = row.GetCell(i).ConvertToString().Trim();
                // Header cells whose trimmed text is not in the list, such as an extra notes
                // column, are ignored and get no entry in the map.
                if (fields.Contains(Tittle))
                {
                    // When a header text appears twice, the leftmost column is kept and later ones
                    // are skipped.
                    if (!(dic.Keys.Contains(Tittle)))
                        dic.Add(Tittle, i);
                }
            }

            // Keys can only come from the list and never repeat, so a smaller count means at least
            // one required header is absent.
            if (dic.Count != fields.Count)
            {
                List<string> lackField = new List<string>();
                fields.ForEach(f => { if (!dic.Keys.Contains(f)) lackField.Add(f); });
                string msg = "";
                // With 邮编 and 省 missing, msg becomes "、[邮编]、[省]" and Substring(1) drops the
                // leading separator, giving "[邮编]、[省]".
                lackField.ForEach(l => msg += "、[" + l + "]");
                throw new Exception("导入的Excel缺少字段：" + msg.Substring(1));
            }

            return dic;
        }

        public static string GetCellValue(NPOI.SS.UserModel.IRow row, Dictionary<string, int> dic, string field, bool isDateType = false, bool isNumericType = false)
        {
            // First throws when field is not a key of the map, so field must be one of the header
            // texts the map was built from.
            int cellIndex = dic.Where(d => d.Key == field).First().Value;
            if (isDateType)
            {
                // The date and numeric branches check for an empty cell; the text branch reads
                // the cell directly.
                if (row.GetCell(cellIndex) == null)
                    return "";
                else if (row.GetCell(cellIndex).CellType == NPOI.SS.UserModel.CellType.String)
                    return row.GetCell(cellIndex).ConvertToString();
                else
                    return row.GetCell(cellIndex).DateCellValue.ConvertToString();
            }
            else if (isNumericType)
            {
                // An absent cell gives an empty value; a text cell in a numeric column throws
                // here rather than returning a default.
                if (row.GetCell(cellIndex) == null)
                    return "";
                return row.GetCell(cellIndex).NumericCellValue.ConvertToString();
            }
            else
            {
                return row.GetCell(cellIndex).ConvertToString();
            }
        }

    }

    /// <summary>
    /// Named constants holding the same forty header texts as the required list, one per field, in
    /// a form that can be passed as the field argument of GetCellValue.
    /// </summary>
    public class ImportField
    {
        public static string EOrderID = "线上订单号";
        public static string Manual_ID = "手工订单";
        public static string RetailOrderDate = "订单日期";
        public static string BuyerNo = "买家昵称";
        public static string KSCustomer_ID = "电商渠道编号";
        public static string OrderStatus = "订单状态";
        public static string AlipayTradeNo = "交易单号";
        public static string PaymentType = "付款方式";
        public static string PayTime = "付款时间";
        public static string NoteType = "票据类型";
        public static string InvoiceType = "发票类型";
        public static string InvoiceTitle = "发票抬头";
        public static string InvoiceContent = "发票内容";
        public static string PostFee = "快递费用";
        public static string ReceiverName = "收货人";
        public static string ReceiverPhone = "电话";
        public static string ReceiverMobile = "手机";
        public static string ReceiverZip = "邮编";
        public static string ReceiverState = "省";
        public static string ReceiverCity = "市";
        public static string ReceiverDistrict = "区";
        public static string ReceiverStreet = "街道";
        public static string ReceiverAddress = "详细地址";
        public static string BuyerRemark = "买家备注";
        public static string SellerRemark = "卖家备注";
        public static string OperatorRemark = "客服备注";
        public static string Operator = "录入人";
        public static string LogisticsID = "物流公司编号";
        public static string LogisticsProductCode = "快递类型";
        public static string ExpressNo = "快递单号";
        public static string EOrderGoodsID = "商品订单编号";
        public static string WebGoodsName = "商品名称";
        public static string BarCode = "条形码";
        public static string Goods_no = "货号";
        public static string ColorID = "颜色";
        public static string Long = "内长";
        public static string Size = "尺码";
        public static string Price = "订货价格";
        public static string Quantity = "数量";
        public static string IsGiftGoods = "是否赠品";
    }
}
