#pragma warning disable 1591

namespace Torvoza.Vip.Agent.RegentModule {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    
    
    /// <remarks/>
    public partial class RegentModule : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendorservice.example/GetArrivalContainsDetail", RequestNamespace="http://www.vendorservice.example/", ResponseNamespace="http://www.vendorservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Arrival GetArrivalContainsDetail(string arrivalId, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("GetArrivalContainsDetail", new object[] {
                        arrivalId,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((Arrival)(results[0]));
        }
        
        /// <remarks/>
        public void GetArrivalContainsDetailAsync(string arrivalId, int returnId, string returnMessage) {
            this.GetArrivalContainsDetailAsync(arrivalId, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetArrivalContainsDetailAsync(string arrivalId, int returnId, string returnMessage, object userState) {
            if ((this.GetArrivalContainsDetailOperationCompleted == null)) {
                this.GetArrivalContainsDetailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetArrivalContainsDetailOperationCompleted);
            }
            this.InvokeAsync("GetArrivalContainsDetail", new object[] {
                        arrivalId,
                        returnId,
                        returnMessage}, this.GetArrivalContainsDetailOperationCompleted, userState);
        }
        
        private void OnGetArrivalContainsDetailOperationCompleted(object arg) {
            if ((this.GetArrivalContainsDetailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetArrivalContainsDetailCompleted(this, new GetArrivalContainsDetailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendorservice.example/GetPuReNoticeContainsDetail", RequestNamespace="http://www.vendorservice.example/", ResponseNamespace="http://www.vendorservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public PuReNotice GetPuReNoticeContainsDetail(string puReNoticeId, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("GetPuReNoticeContainsDetail", new object[] {
                        puReNoticeId,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((PuReNotice)(results[0]));
        }
        
        /// <remarks/>
        public void GetPuReNoticeContainsDetailAsync(string puReNoticeId, int returnId, string returnMessage) {
            this.GetPuReNoticeContainsDetailAsync(puReNoticeId, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetPuReNoticeContainsDetailAsync(string puReNoticeId, int returnId, string returnMessage, object userState) {
            if ((this.GetPuReNoticeContainsDetailOperationCompleted == null)) {
                this.GetPuReNoticeContainsDetailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPuReNoticeContainsDetailOperationCompleted);
            }
            this.InvokeAsync("GetPuReNoticeContainsDetail", new object[] {
                        puReNoticeId,
                        returnId,
                        returnMessage}, this.GetPuReNoticeContainsDetailOperationCompleted, userState);
        }
        
        private void OnGetPuReNoticeContainsDetailOperationCompleted(object arg) {
            if ((this.GetPuReNoticeContainsDetailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPuReNoticeContainsDetailCompleted(this, new GetPuReNoticeContainsDetailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendorservice.example/GetBillList", RequestNamespace="http://www.vendorservice.example/", ResponseNamespace="http://www.vendorservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public System.Data.DataSet GetBillList(string userNo, System.Data.DataSet dsBillType, System.Data.DataSet dsWarehouse, System.Data.DataSet dsCustomer, System.Data.DataSet dsSupply, BillFilter filter, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("GetBillList", new object[] {
                        userNo,
                        dsBillType,
                        dsWarehouse,
                        dsCustomer,
                        dsSupply,
                        filter,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetBillListAsync(string userNo, System.Data.DataSet dsBillType, System.Data.DataSet dsWarehouse, System.Data.DataSet dsCustomer, System.Data.DataSet dsSupply, BillFilter filter, int returnId, string returnMessage) {
            this.GetBillListAsync(userNo, dsBillType, dsWarehouse, dsCustomer, dsSupply, filter, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetBillListAsync(string userNo, System.Data.DataSet dsBillType, System.Data.DataSet dsWarehouse, System.Data.DataSet dsCustomer, System.Data.DataSet dsSupply, BillFilter filter, int returnId, string returnMessage, object userState) {
            if ((this.GetBillListOperationCompleted == null)) {
                this.GetBillListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBillListOperationCompleted);
            }
            this.InvokeAsync("GetBillList", new object[] {
                        userNo,
                        dsBillType,
                        dsWarehouse,
                        dsCustomer,
                        dsSupply,
                        filter,
                        returnId,
                        returnMessage}, this.GetBillListOperationCompleted, userState);
        }
        
        private void OnGetBillListOperationCompleted(object arg) {
            if ((this.GetBillListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetBillListCompleted(this, new GetBillListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendorservice.example/GetGoodsPrice", RequestNamespace="http://www.vendorservice.example/", ResponseNamespace="http://www.vendorservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public void GetGoodsPrice(bool useVipSystem, string userNo, string customer_id, string vip, System.DateTime date, string goods_no, string colorId, string goodsLong, string goodsSize, decimal discountByDiscount, decimal dpPrice, decimal unitPrice, ref decimal discount, ref decimal discountPrice, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("GetGoodsPrice", new object[] {
                        useVipSystem,
                        userNo,
                        customer_id,
                        vip,
                        date,
                        goods_no,
                        colorId,
                        goodsLong,
                        goodsSize,
                        discountByDiscount,
                        dpPrice,
                        unitPrice,
                        discount,
                        discountPrice,
                        returnId,
                        returnMessage});
            discount = ((decimal)(results[0]));
            discountPrice = ((decimal)(results[1]));
            returnId = ((int)(results[2]));
            returnMessage = ((string)(results[3]));
        }
        
        /// <remarks/>
        public void GetGoodsPriceAsync(bool useVipSystem, string userNo, string customer_id, string vip, System.DateTime date, string goods_no, string colorId, string goodsLong, string goodsSize, decimal discountByDiscount, decimal dpPrice, decimal unitPrice, decimal discount, decimal discountPrice, int returnId, string returnMessage) {
            this.GetGoodsPriceAsync(useVipSystem, userNo, customer_id, vip, date, goods_no, colorId, goodsLong, goodsSize, discountByDiscount, dpPrice, unitPrice, discount, discountPrice, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetGoodsPriceAsync(bool useVipSystem, string userNo, string customer_id, string vip, System.DateTime date, string goods_no, string colorId, string goodsLong, string goodsSize, decimal discountByDiscount, decimal dpPrice, decimal unitPrice, decimal discount, decimal discountPrice, int returnId, string returnMessage, object userState) {
            if ((this.GetGoodsPriceOperationCompleted == null)) {
                this.GetGoodsPriceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGoodsPriceOperationCompleted);
            }
            this.InvokeAsync("GetGoodsPrice", new object[] {
                        useVipSystem,
                        userNo,
                        customer_id,
                        vip,
                        date,
                        goods_no,
                        colorId,
                        goodsLong,
                        goodsSize,
                        discountByDiscount,
                        dpPrice,
                        unitPrice,
                        discount,
                        discountPrice,
                        returnId,
                        returnMessage}, this.GetGoodsPriceOperationCompleted, userState);
        }
        
        private void OnGetGoodsPriceOperationCompleted(object arg) {
            if ((this.GetGoodsPriceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetGoodsPriceCompleted(this, new GetGoodsPriceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendorservice.example/WriteVipPasswords", RequestNamespace="http://www.vendorservice.example/", ResponseNamespace="http://www.vendorservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public void WriteVipPasswords(string vip, string passwords, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("WriteVipPasswords", new object[] {
                        vip,
                        passwords,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[0]));
            returnMessage = ((string)(results[1]));
        }
        
        /// <remarks/>
        public void WriteVipPasswordsAsync(string vip, string passwords, int returnId, string returnMessage) {
            this.WriteVipPasswordsAsync(vip, passwords, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void WriteVipPasswordsAsync(string vip, string passwords, int returnId, string returnMessage, object userState) {
            if ((this.WriteVipPasswordsOperationCompleted == null)) {
                this.WriteVipPasswordsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWriteVipPasswordsOperationCompleted);
            }
            this.InvokeAsync("WriteVipPasswords", new object[] {
                        vip,
                        passwords,
                        returnId,
                        returnMessage}, this.WriteVipPasswordsOperationCompleted, userState);
        }
        
        private void OnWriteVipPasswordsOperationCompleted(object arg) {
            if ((this.WriteVipPasswordsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.WriteVipPasswordsCompleted(this, new WriteVipPasswordsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendorservice.example/GetQueryShopSalesList3", RequestNamespace="http://www.vendorservice.example/", ResponseNamespace="http://www.vendorservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public QueryShopSales[] GetQueryShopSalesList3(string customerId, System.DateTime beginDate, System.DateTime endDate, string className, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("GetQueryShopSalesList3", new object[] {
                        customerId,
                        beginDate,
                        endDate,
                        className,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((QueryShopSales[])(results[0]));
        }
        
        /// <remarks/>
        public void GetQueryShopSalesList3Async(string customerId, System.DateTime beginDate, System.DateTime endDate, string className, int returnId, string returnMessage) {
            this.GetQueryShopSalesList3Async(customerId, beginDate, endDate, className, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetQueryShopSalesList3Async(string customerId, System.DateTime beginDate, System.DateTime endDate, string className, int returnId, string returnMessage, object userState) {
            if ((this.GetQueryShopSalesList3OperationCompleted == null)) {
                this.GetQueryShopSalesList3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetQueryShopSalesList3OperationCompleted);
            }
            this.InvokeAsync("GetQueryShopSalesList3", new object[] {
                        customerId,
                        beginDate,
                        endDate,
                        className,
                        returnId,
                        returnMessage}, this.GetQueryShopSalesList3OperationCompleted, userState);
        }
        
        private void OnGetQueryShopSalesList3OperationCompleted(object arg) {
            if ((this.GetQueryShopSalesList3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetQueryShopSalesList3Completed(this, new GetQueryShopSalesList3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendorservice.example/GetQueryShopSalesList3Ex", RequestNamespace="http://www.vendorservice.example/", ResponseNamespace="http://www.vendorservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public QueryShopSales[] GetQueryShopSalesList3Ex(string customerId, System.DateTime beginDate, System.DateTime endDate, string className, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("GetQueryShopSalesList3Ex", new object[] {
                        customerId,
                        beginDate,
                        endDate,
                        className,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((QueryShopSales[])(results[0]));
        }
        
        /// <remarks/>
        public void GetQueryShopSalesList3ExAsync(string customerId, System.DateTime beginDate, System.DateTime endDate, string className, int returnId, string returnMessage) {
            this.GetQueryShopSalesList3ExAsync(customerId, beginDate, endDate, className, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetQueryShopSalesList3ExAsync(string customerId, System.DateTime beginDate, System.DateTime endDate, string className, int returnId, string returnMessage, object userState) {
            if ((this.GetQueryShopSalesList3ExOperationCompleted == null)) {
                this.GetQueryShopSalesList3ExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetQueryShopSalesList3ExOperationCompleted);
            }
            this.InvokeAsync("GetQueryShopSalesList3Ex", new object[] {
                        customerId,
                        beginDate,
                        endDate,
                        className,
                        returnId,
                        returnMessage}, this.GetQueryShopSalesList3ExOperationCompleted, userState);
        }
        
        private void OnGetQueryShopSalesList3ExOperationCompleted(object arg) {
            if ((this.GetQueryShopSalesList3ExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetQueryShopSalesList3ExCompleted(this, new GetQueryShopSalesList3ExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendorservice.example/GetWarehouseBarcodeAllStockByUser2HasCustomerPrice", RequestNamespace="http://www.vendorservice.example/", ResponseNamespace="http://www.vendorservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public GoodsStock[] GetWarehouseBarcodeAllStockByUser2HasCustomerPrice(string userId, string barcode, System.Data.DataSet dsWarehouse, string customerId, bool QueryGoodsStockByBarcode, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("GetWarehouseBarcodeAllStockByUser2HasCustomerPrice", new object[] {
                        userId,
                        barcode,
                        dsWarehouse,
                        customerId,
                        QueryGoodsStockByBarcode,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((GoodsStock[])(results[0]));
        }
        
        /// <remarks/>
        public void GetWarehouseBarcodeAllStockByUser2HasCustomerPriceAsync(string userId, string barcode, System.Data.DataSet dsWarehouse, string customerId, bool QueryGoodsStockByBarcode, int returnId, string returnMessage) {
            this.GetWarehouseBarcodeAllStockByUser2HasCustomerPriceAsync(userId, barcode, dsWarehouse, customerId, QueryGoodsStockByBarcode, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetWarehouseBarcodeAllStockByUser2HasCustomerPriceAsync(string userId, string barcode, System.Data.DataSet dsWarehouse, string customerId, bool QueryGoodsStockByBarcode, int returnId, string returnMessage, object userState) {
            if ((this.GetWarehouseBarcodeAllStockByUser2HasCustomerPriceOperationCompleted == null)) {
                this.GetWarehouseBarcodeAllStockByUser2HasCustomerPriceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetWarehouseBarcodeAllStockByUser2HasCustomerPriceOperationCompleted);
            }
            this.InvokeAsync("GetWarehouseBarcodeAllStockByUser2HasCustomerPrice", new object[] {
                        userId,
                        barcode,
                        dsWarehouse,
                        customerId,
                        QueryGoodsStockByBarcode,
                        returnId,
                        returnMessage}, this.GetWarehouseBarcodeAllStockByUser2HasCustomerPriceOperationCompleted, userState);
        }
        
        private void OnGetWarehouseBarcodeAllStockByUser2HasCustomerPriceOperationCompleted(object arg) {
            if ((this.GetWarehouseBarcodeAllStockByUser2HasCustomerPriceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetWarehouseBarcodeAllStockByUser2HasCustomerPriceCompleted(this, new GetWarehouseBarcodeAllStockByUser2HasCustomerPriceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendorservice.example/GetCustomerBarcodeAllStockByUser", RequestNamespace="http://www.vendorservice.example/", ResponseNamespace="http://www.vendorservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GoodsStock[] GetCustomerBarcodeAllStockByUser(string customerId, string userId, string barcode, bool QueryGoodsStockByBarcode, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("GetCustomerBarcodeAllStockByUser", new object[] {
                        customerId,
                        userId,
                        barcode,
                        QueryGoodsStockByBarcode,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((GoodsStock[])(results[0]));
        }
        
        /// <remarks/>
        public void GetCustomerBarcodeAllStockByUserAsync(string customerId, string userId, string barcode, bool QueryGoodsStockByBarcode, int returnId, string returnMessage) {
            this.GetCustomerBarcodeAllStockByUserAsync(customerId, userId, barcode, QueryGoodsStockByBarcode, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetCustomerBarcodeAllStockByUserAsync(string customerId, string userId, string barcode, bool QueryGoodsStockByBarcode, int returnId, string returnMessage, object userState) {
            if ((this.GetCustomerBarcodeAllStockByUserOperationCompleted == null)) {
                this.GetCustomerBarcodeAllStockByUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomerBarcodeAllStockByUserOperationCompleted);
            }
            this.InvokeAsync("GetCustomerBarcodeAllStockByUser", new object[] {
                        customerId,
                        userId,
                        barcode,
                        QueryGoodsStockByBarcode,
                        returnId,
                        returnMessage}, this.GetCustomerBarcodeAllStockByUserOperationCompleted, userState);
        }
        
        private void OnGetCustomerBarcodeAllStockByUserOperationCompleted(object arg) {
            if ((this.GetCustomerBarcodeAllStockByUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCustomerBarcodeAllStockByUserCompleted(this, new GetCustomerBarcodeAllStockByUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendorservice.example/GetCustomerGroupBarcodeAllStockByCustomer", RequestNamespace="http://www.vendorservice.example/", ResponseNamespace="http://www.vendorservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public GoodsStock[] GetCustomerGroupBarcodeAllStockByCustomer(string customerId, string userId, string barcode, bool QueryGoodsStockByBarcode, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("GetCustomerGroupBarcodeAllStockByCustomer", new object[] {
                        customerId,
                        userId,
                        barcode,
                        QueryGoodsStockByBarcode,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((GoodsStock[])(results[0]));
        }
        
        /// <remarks/>
        public void GetCustomerGroupBarcodeAllStockByCustomerAsync(string customerId, string userId, string barcode, bool QueryGoodsStockByBarcode, int returnId, string returnMessage) {
            this.GetCustomerGroupBarcodeAllStockByCustomerAsync(customerId, userId, barcode, QueryGoodsStockByBarcode, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetCustomerGroupBarcodeAllStockByCustomerAsync(string customerId, string userId, string barcode, bool QueryGoodsStockByBarcode, int returnId, string returnMessage, object userState) {
            if ((this.GetCustomerGroupBarcodeAllStockByCustomerOperationCompleted == null)) {
                this.GetCustomerGroupBarcodeAllStockByCustomerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomerGroupBarcodeAllStockByCustomerOperationCompleted);
            }
            this.InvokeAsync("GetCustomerGroupBarcodeAllStockByCustomer", new object[] {
                        customerId,
                        userId,
                        barcode,
                        QueryGoodsStockByBarcode,
                        returnId,
                        returnMessage}, this.GetCustomerGroupBarcodeAllStockByCustomerOperationCompleted, userState);
        }
        
        private void OnGetCustomerGroupBarcodeAllStockByCustomerOperationCompleted(object arg) {
            if ((this.GetCustomerGroupBarcodeAllStockByCustomerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCustomerGroupBarcodeAllStockByCustomerCompleted(this, new GetCustomerGroupBarcodeAllStockByCustomerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendorservice.example/GetCustomerBarcodeAllStockByUserEx", RequestNamespace="http://www.vendorservice.example/", ResponseNamespace="http://www.vendorservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GoodsStock[] GetCustomerBarcodeAllStockByUserEx(string customerId, string userId, string barcode, bool QueryGoodsStockByBarcode, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("GetCustomerBarcodeAllStockByUserEx", new object[] {
                        customerId,
                        userId,
                        barcode,
                        QueryGoodsStockByBarcode,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((GoodsStock[])(results[0]));
        }
        
        /// <remarks/>
        public void GetCustomerBarcodeAllStockByUserExAsync(string customerId, string userId, string barcode, bool QueryGoodsStockByBarcode, int returnId, string returnMessage) {
            this.GetCustomerBarcodeAllStockByUserExAsync(customerId, userId, barcode, QueryGoodsStockByBarcode, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetCustomerBarcodeAllStockByUserExAsync(string customerId, string userId, string barcode, bool QueryGoodsStockByBarcode, int returnId, string returnMessage, object userState) {
            if ((this.GetCustomerBarcodeAllStockByUserExOperationCompleted == null)) {
                this.GetCustomerBarcodeAllStockByUserExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomerBarcodeAllStockByUserExOperationCompleted);
            }
            this.InvokeAsync("GetCustomerBarcodeAllStockByUserEx", new object[] {
                        customerId,
                        userId,
                        barcode,
                        QueryGoodsStockByBarcode,
                        returnId,
                        returnMessage}, this.GetCustomerBarcodeAllStockByUserExOperationCompleted, userState);
        }
        
        private void OnGetCustomerBarcodeAllStockByUserExOperationCompleted(object arg) {
            if ((this.GetCustomerBarcodeAllStockByUserExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCustomerBarcodeAllStockByUserExCompleted(this, new GetCustomerBarcodeAllStockByUserExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendorservice.example/GetCustomerGroupBarcodeAllStockByCustomerEx", RequestNamespace="http://www.vendorservice.example/", ResponseNamespace="http://www.vendorservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public GoodsStock[] GetCustomerGroupBarcodeAllStockByCustomerEx(string customerId, string userId, string barcode, bool QueryGoodsStockByBarcode, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("GetCustomerGroupBarcodeAllStockByCustomerEx", new object[] {
                        customerId,
                        userId,
                        barcode,
                        QueryGoodsStockByBarcode,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((GoodsStock[])(results[0]));
        }
    }
}

#pragma warning restore 1591
