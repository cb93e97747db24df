/*
 * Declares a set of public events on a SOAP client class, each typed by its own handler delegate,
 * so callers can subscribe to notifications for individual operations. The class takes its SOAP
 * transport behaviour from SoapHttpClientProtocol, and the only members this declaration adds are
 * the events themselves.
 */
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    public partial class Kingshop : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Each event is field-like. Handlers added with += are combined into one multicast
        /// delegate, and the event is null while nothing is subscribed, so any code that raises it
        /// must check for null first.
        /// </summary>
        public event KS2_JingDangPrintGetExpressNoByRetailOrderIDCompletedEventHandler KS2_JingDangPrintGetExpressNoByRetailOrderIDCompleted;

        public event KS2_JingDangPrintUploadExpressNoCompletedEventHandler KS2_JingDangPrintUploadExpressNoCompleted;

        public event KS2_JingDongCloudSaveJDSettingCompletedEventHandler KS2_JingDongCloudSaveJDSettingCompleted;

        public event KS2_JingDongCloudGetJDSettingCompletedEventHandler KS2_JingDongCloudGetJDSettingCompleted;

        public event KS2_JingDongCloudGetJDSettingByKeyCompletedEventHandler KS2_JingDongCloudGetJDSettingByKeyCompleted;

        public event KS2_JingDongCloudDownloadJDLevelCategoriesCompletedEventHandler KS2_JingDongCloudDownloadJDLevelCategoriesCompleted;

        public event KS2_JingDongCloudGetJDFirstLevelCategoriesCompletedEventHandler KS2_JingDongCloudGetJDFirstLevelCategoriesCompleted;

        public event KS2_JingDongCloudGetJDSecondLevelCategoriesCompletedEventHandler KS2_JingDongCloudGetJDSecondLevelCategoriesCompleted;

        public event KS2_JingDongCloudGetJDThirdLevelCategoriesCompletedEventHandler KS2_JingDongCloudGetJDThirdLevelCategoriesCompleted;

        public event KS2_JingDongCloudSaveJDGoodsByBarCodesCompletedEventHandler KS2_JingDongCloudSaveJDGoodsByBarCodesCompleted;

        public event KS2_JingDongCloudDeleteJDGoodsCompletedEventHandler KS2_JingDongCloudDeleteJDGoodsCompleted;

        public event KS2_JingDongCloudUploadJDGoodsCompletedEventHandler KS2_JingDongCloudUploadJDGoodsCompleted;

        public event KS2_JingDongCloudGetJDGoodsCompletedEventHandler KS2_JingDongCloudGetJDGoodsCompleted;

        public event KS2_JingDongCloudDownloadJDWarehouseCompletedEventHandler KS2_JingDongCloudDownloadJDWarehouseCompleted;

        public event KS2_JingDongCloudSaveJDIsvWarehouseNoCompletedEventHandler KS2_JingDongCloudSaveJDIsvWarehouseNoCompleted;

        public event KS2_JingDongCloudGetJDWarehouseCompletedEventHandler KS2_JingDongCloudGetJDWarehouseCompleted;

        public event KS2_JingDongCloudUploadKS2_CustomerCompletedEventHandler KS2_JingDongCloudUploadKS2_CustomerCompleted;

        public event KS2_JingDongCloudUploadKS2_RetailOrderCompletedEventHandler KS2_JingDongCloudUploadKS2_RetailOrderCompleted;

        /// <summary>
        /// The Find, Save and DeleteById events follow the same pattern. Each has its own delegate
        /// type, so a handler attaches only to an event whose delegate type it matches.
        /// </summary>
        public event KS2_JingDongCloudFindCompletedEventHandler KS2_JingDongCloudFindCompleted;

        public event KS2_JingDongCloudSaveCompletedEventHandler KS2_JingDongCloudSaveCompleted;

        public event KS2_JingDongCloudDeleteByIdCompletedEventHandler KS2_JingDongCloudDeleteByIdCompleted;
    }
}
