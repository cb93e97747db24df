using System.Collections.Generic;
using System.Data;
using DevExpress.XtraGrid.Views.Grid;

namespace Torvoza.Pos
{
    /// <summary>
    /// 结算前检查单据（插件，没有时用 CheckData）：返回空串为通过，否则为提示
    /// </summary>
    public interface ICheckObj
    {
        string CheckObj(object obj);
    }

    /// <summary>
    /// 折扣价格管控插件：不通过时返回 false；可经 ref 改写是否再按本地规则检查
    /// </summary>
    public interface IPosDiscountControl
    {
        bool CheckPriceControl(string shopID, string goodsNo, decimal price, GridView gridView, PosForm form, ref bool isCheck);
    }

    /// <summary>
    /// 外接小票程序：打印前改写打印资料
    /// </summary>
    public interface IPrintBillExpand
    {
        void UpdatePrintData(bool isPrint, DataSet dsPrintData, Dictionary<string, object> args);
    }

    /// <summary>
    /// 促销下载插件：取代标准的促销下载
    /// </summary>
    public interface IDownLoad
    {
        DataSet DownLoadPromo(string shopID, long timestamp);
    }

    /// <summary>
    /// 折扣券窗体：传入货品、VIP 与已用的券，确定后返回券的折扣
    /// </summary>
    public interface IDiscountTicket
    {
        DataTable GoodsTable { get; set; }
        string Vip { get; set; }
        DataSet DsTokencoil { get; set; }
        string DiscountTicketNo { get; set; }
        string DiscountTicketManualID { get; }
        DataSet DsDiscountTIcketInfo { get; }
        int PriceType { get; }
        decimal Discount { get; }
        int DiscountByUnitPrice { get; }
        int PriceOrder { get; }
        int GoodsQuantity { get; }
    }

    /// <summary>
    /// 收银机的无线网络
    /// </summary>
    public interface IWiFi
    {
    }
}

namespace Torvoza.Eip
{
    /// <summary>
    /// 订货单插件：按插件的规则保存订货单、拆分条码与给出明细状态
    /// </summary>
    public interface ICheckOrder
    {
        bool IsRecalculate { get; }
        string GetImportStatus();
        string GetSaveStatus();
        void SplitBarcode(string barcode, ref string newBarcode, ref string explain);
        string SaveCheckOrder(DataSet dsData, bool isModify, string checkOrderID, string userNo);
    }
}

namespace PosInterface
{
    /// <summary>
    /// 积分计算插件：取代标准的明细积分计算
    /// </summary>
    public interface ICalIntegral
    {
        DataTable CalIntegral(DataTable dtSale, decimal integral, bool newVipIntegral, decimal integralExchangeAmount, decimal integralRate,
            decimal amount, DataTable dtGoodsPromoInfo, string vip, bool isMarketVip, DataSet dsReturnByBill);
    }
}
