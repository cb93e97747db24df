using System;
using System.Collections.Generic;
using System.Linq;
using Regent.Generic;
using DevExpress.XtraGrid.Views.Grid;
using System.Data;
using System.Windows.Forms;
using Torvoza.Pos;
using Regent.Common;
using Torvoza.Eip.Interfaces;

namespace Torvoza.Pos
{
    /// <summary>
    /// 检查积分券条码
    /// </summary>
    public interface ICheckDiscountTicket
    {
        /// <summary>
        /// 检查积分券条码
        /// </summary>
        /// <param name="DiscountTicketID"></param>
        /// <returns></returns>
        bool CheckDiscountTicket(string DiscountTicketID, Dictionary<string, object> args);
    }

    /// <summary>
    /// 检查是否允许改零售价
    /// </summary>
    public interface IAllowModifyRetailPrice
    {
        /// <summary>
        /// 检查是否允许改零售价
        /// </summary>
        /// <param name="dr"></param>
        /// <param name="gridView"></param>
        /// <param name="args"></param>
        /// <returns></returns>
        object AllowModifyRetailPrice(DataRow dr, GridView gridView, Dictionary<string, object> args);
    }


    /// <summary>
    /// 扫描前调用接口住
    /// </summary>
    public interface IBarcodeScanBeforePlugin
    {
        /// <summary>
        /// 扫描前调用接口住
        /// </summary>
        /// <param name="gridView"></param>
        /// <param name="form"></param>
        /// <param name="e"></param>
        /// <param name="args">传出参数，值：IsCharepass</param>
        /// <returns></returns>
        object BarcodeScanBeforePlugin(GridView gridView, PosForm form, BarcodeScan.ScanBeforeEventArgs e, Dictionary<string, object> args);
    }

    /// <summary>
    /// POS销售检查扫描后是否需调整数量
    /// </summary>
    public interface IBarcodeAfterScan
    {
        /// <summary>
        /// POS销售检查扫描后是否需调整数量
        /// </summary>
        /// <param name="dr"></param>
        /// <param name="gridView"></param>
        /// <param name="form"></param>
        /// <param name="args"></param>
        /// <returns></returns>
        object BarcodeAfterScan(DataRow dr, GridView gridView, Form form, Dictionary<string, object> args);
    }


    /// <summary>
    /// 检查保存与云端否
    /// </summary>
    public interface IPosIsSaveToServer
    {
        /// <summary>
        /// 检查保存与云端否
        /// </summary>
        /// <param name="form"></param>
        /// <param name="args"></param>
        /// <returns></returns>
        object PosIsSaveToServer(GridView gridView, PosForm form, Dictionary<string, object> args);
    }

    /// <summary>
    /// POS销售扫描前操作
    /// </summary>
    public interface IBarcodeBeforeScan
    {
        /// <summary>
        /// POS销售扫描前操作
        /// </summary>
        /// <param name="args"></param>
        /// <returns></returns>
        string BarcodeBeforeScan(params object[] args);
    }



    /// <summary>
    /// 检查最新的营业员服装条码品号是否匹配
    /// </summary>
    public interface ICheckInputSaleScale
    {
        /// <summary>
        /// 检查最新的营业员服装条码品号是否匹配
        /// </summary>
        /// <param name="DtCheckScale"></param>
        /// <param name="gvSale"></param>
        void CheckInputSaleScale(DataTable DtCheckScale, GridView gvSale);
    }

    /// <summary>
    /// 系统参数是否开启营业员服装码版码名
    /// </summary>
    public interface IPosCheckScale
    {
        /// <summary>
        /// Table the scale check dialog works on; set before ShowPosCheckScale is called.
        /// </summary>
        DataTable DataSource { get; set; }

        /// <summary>
        /// The returned DialogResult tells the caller whether the cashier confirmed or cancelled
        /// the check.
        /// </summary>
        DialogResult ShowPosCheckScale(GlobalRegent gr);
    }

    /// <summary>
    /// POS销售保存前用参数信息
    /// </summary>
    public interface IPosSaleExtend
    {
        /// <summary>
        /// 调用打印模板前调用此方法
        /// </summary>
        void FormLoadExtend();

        /// <summary>
        /// 保存到本地库后调用此方法
        /// </summary>
        /// <param name="data"></param>
        void SaveToLocal(Dictionary<string, object> data);

        /// <summary>
        /// 备货信息
        /// </summary>
        /// <param name="dtReceiverInfo"></param>
        void ReceiverInfoExtend(DataTable dtReceiverInfo);

        /// <summary>
        /// 上传
        /// </summary>
        /// <param name="data"></param>
        void Upload(DataSet ds, Dictionary<string, object> data);

        /// <summary>
        /// Write-only, so the plug-in receives the bill form but the host never reads it back
        /// through this interface.
        /// </summary>
        Form BillForm { set; }

    }


    /// <summary>
    /// 换货价格
    /// </summary>
    public interface IChangeGoods
    {
        /// <summary>
        /// 换货价格
        /// </summary>
        /// <param name="dsReturnByBill"></param>
        /// <param name="goodsNo"></param>
        /// <param name="dr"></param>
        /// <param name="dtSales"></param>
        /// <param name="posForm"></param>
        void ChangeGoods(DataSet dsReturnByBill, string goodsNo, DataRow dr, DataTable dtSales, PosForm posForm);
    }

    /// <summary>
    /// 云端是否启用分货码
    /// </summary>
    public interface ISortSetting
    {
        /// <summary>
        /// 云端是否启用分货码
        /// </summary>
        /// <param name="dtSale"></param>
        /// <returns></returns>
        bool AddSortGoods(DataTable dtSale, string customer_ID);
    }

    /// <summary>
    /// 检查积分来源
    /// </summary>
    public interface IGetDiscountForCheckRight
    {
        /// <summary>
        /// 检查积分来源
        /// </summary>
        /// <param name="discountPrice"></param>
        /// <param name="retailPrice"></param>
        /// <param name="dpPrice"></param>
        /// <returns></returns>
        decimal GetDiscountForCheckRight(decimal discountPrice, decimal retailPrice, decimal dpPrice, Dictionary<string, object> args);
    }

    /// <summary>
    /// 金账客CustomerID获取
    /// </summary>
    public interface IKingShopCustomerID 
    {
        /// <summary>
        /// 金账客CustomerID获取
        /// </summary>
        /// <returns></returns>
        string GetSaleKSCustomer_ID(GridView gridView, PosForm form, WebServiceRegentGeneric _WsRegentGeneric);
    }

    /// <summary>
    /// 调用方法对本地的会员进行读取监测：用来传入会员密码
    /// </summary>
    public interface IPosCheckLocalCustomerVip
    {
        /// <summary>
        /// 调用方法对本地的会员进行读取监测：用来传入会员密码参数
        /// </summary>
        /// <param name="vip"></param>
        /// <param name="arr"></param>
        void CheckLocalCustomerVip(string vip, params object[] arr);
    }

    /// <summary>
    /// 检查发送消息操作
    /// </summary>
    public interface ISendMessageAfterSave
    {
        /// <summary>
        /// 检查发送消息操作
        /// </summary>
        /// <param name="dtCheckDetail"></param>
        /// <param name="dtPayment"></param>
        /// <param name="dtVipPayment"></param>
        /// <param name="drCheck"></param>
        void SendOtherMessage(DataTable dtCheckDetail,DataTable dtPayment,DataTable dtVipPayment,DateTime currentDate, DataRow drCheck, string checkID, string Vip, string Customer_ID,string UserNo);
 
    }

    /// <summary>
    /// Hook for key presses on the sale form; the sale detail and the data dictionary are passed
    /// straight to the plug-in so it can act on the current sale.
    /// </summary>
    public interface IPosFormKeyDown
    {
        /// <summary>
        /// keyCode is the pressed key; the plug-in decides which keys it handles and ignores the
        /// rest.
        /// </summary>
        void FormKeyDown(Keys keyCode, DataSet dsSaleDetail, Dictionary<string, object> data);
    }

    /// <summary>
    /// 检查积分券权限
    /// </summary>
    public interface IPosUpdateVip
    {
        /// <summary>
        /// 检查积分券权限
        /// </summary>
        /// <param name="strID"></param>
        /// <param name="isMobile"></param>
        /// <returns></returns>
        object PosUpdateVip(string strID, bool isMobile, Dictionary<string, object> args);
    }

    /// <summary>
    /// Member lookup hook that receives the sale form itself, unlike IPosUpdateVip which gets an
    /// argument dictionary.
    /// </summary>
    public interface IPosCheckVip
    {
        /// <summary>
        /// isMobile tells whether strID is a mobile number rather than a card number; the result is
        /// returned as object, so the caller must know the type the plug-in hands back.
        /// </summary>
        object PosCheckVip(string strID, bool isMobile, PosForm from);
    }

    /// <summary>
    /// 金蝶促销扣账检查券库存
    /// </summary>
    public interface ICheckStockWhenPay
    {
        /// <summary>
        /// 金蝶促销扣账检查券库存
        /// </summary>
        /// <param name="gridView"></param>
        /// <param name="form"></param>
        /// <param name="args"></param>
        /// <returns></returns>
        object CheckStockWhenPay(GridView gridView, PosForm form, Dictionary<string, object> args);
    }
}
