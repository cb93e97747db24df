namespace Torvoza.Vip.Agent.RegentModule {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.Data;
    
    
    public partial class RegentModule : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/SaveShopAccept", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SaveShopAccept(ShopAccept shopAccept, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("SaveShopAccept", new object[] {
                        shopAccept,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        public void SaveShopAcceptAsync(ShopAccept shopAccept, int returnId, string returnMessage) {
            this.SaveShopAcceptAsync(shopAccept, returnId, returnMessage, null);
        }
        
        public void SaveShopAcceptAsync(ShopAccept shopAccept, int returnId, string returnMessage, object userState) {
            if ((this.SaveShopAcceptOperationCompleted == null)) {
                this.SaveShopAcceptOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveShopAcceptOperationCompleted);
            }
            this.InvokeAsync("SaveShopAccept", new object[] {
                        shopAccept,
                        returnId,
                        returnMessage}, this.SaveShopAcceptOperationCompleted, userState);
        }
        
        private void OnSaveShopAcceptOperationCompleted(object arg) {
            if ((this.SaveShopAcceptCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveShopAcceptCompleted(this, new SaveShopAcceptCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/PostedShopAccept", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void PostedShopAccept(string billId, string postedUser, bool posted, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("PostedShopAccept", new object[] {
                        billId,
                        postedUser,
                        posted,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[0]));
            returnMessage = ((string)(results[1]));
        }
        
        public void PostedShopAcceptAsync(string billId, string postedUser, bool posted, int returnId, string returnMessage) {
            this.PostedShopAcceptAsync(billId, postedUser, posted, returnId, returnMessage, null);
        }
        
        public void PostedShopAcceptAsync(string billId, string postedUser, bool posted, int returnId, string returnMessage, object userState) {
            if ((this.PostedShopAcceptOperationCompleted == null)) {
                this.PostedShopAcceptOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPostedShopAcceptOperationCompleted);
            }
            this.InvokeAsync("PostedShopAccept", new object[] {
                        billId,
                        postedUser,
                        posted,
                        returnId,
                        returnMessage}, this.PostedShopAcceptOperationCompleted, userState);
        }
        
        private void OnPostedShopAcceptOperationCompleted(object arg) {
            if ((this.PostedShopAcceptCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PostedShopAcceptCompleted(this, new PostedShopAcceptCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/GetDeliveryListForWarehouseAccept", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Delivery[] GetDeliveryListForWarehouseAccept(string warehouseId, string warehouseId2, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("GetDeliveryListForWarehouseAccept", new object[] {
                        warehouseId,
                        warehouseId2,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((Delivery[])(results[0]));
        }
        
        public void GetDeliveryListForWarehouseAcceptAsync(string warehouseId, string warehouseId2, int returnId, string returnMessage) {
            this.GetDeliveryListForWarehouseAcceptAsync(warehouseId, warehouseId2, returnId, returnMessage, null);
        }
        
        public void GetDeliveryListForWarehouseAcceptAsync(string warehouseId, string warehouseId2, int returnId, string returnMessage, object userState) {
            if ((this.GetDeliveryListForWarehouseAcceptOperationCompleted == null)) {
                this.GetDeliveryListForWarehouseAcceptOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDeliveryListForWarehouseAcceptOperationCompleted);
            }
            this.InvokeAsync("GetDeliveryListForWarehouseAccept", new object[] {
                        warehouseId,
                        warehouseId2,
                        returnId,
                        returnMessage}, this.GetDeliveryListForWarehouseAcceptOperationCompleted, userState);
        }
        
        private void OnGetDeliveryListForWarehouseAcceptOperationCompleted(object arg) {
            if ((this.GetDeliveryListForWarehouseAcceptCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDeliveryListForWarehouseAcceptCompleted(this, new GetDeliveryListForWarehouseAcceptCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/GetDeliveryListForWarehouseAccept2", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Delivery[] GetDeliveryListForWarehouseAccept2(string warehouseId, string warehouseId2, string userId, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("GetDeliveryListForWarehouseAccept2", new object[] {
                        warehouseId,
                        warehouseId2,
                        userId,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((Delivery[])(results[0]));
        }
        
        public void GetDeliveryListForWarehouseAccept2Async(string warehouseId, string warehouseId2, string userId, int returnId, string returnMessage) {
            this.GetDeliveryListForWarehouseAccept2Async(warehouseId, warehouseId2, userId, returnId, returnMessage, null);
        }
        
        public void GetDeliveryListForWarehouseAccept2Async(string warehouseId, string warehouseId2, string userId, int returnId, string returnMessage, object userState) {
            if ((this.GetDeliveryListForWarehouseAccept2OperationCompleted == null)) {
                this.GetDeliveryListForWarehouseAccept2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDeliveryListForWarehouseAccept2OperationCompleted);
            }
            this.InvokeAsync("GetDeliveryListForWarehouseAccept2", new object[] {
                        warehouseId,
                        warehouseId2,
                        userId,
                        returnId,
                        returnMessage}, this.GetDeliveryListForWarehouseAccept2OperationCompleted, userState);
        }
        
        private void OnGetDeliveryListForWarehouseAccept2OperationCompleted(object arg) {
            if ((this.GetDeliveryListForWarehouseAccept2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDeliveryListForWarehouseAccept2Completed(this, new GetDeliveryListForWarehouseAccept2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/GetDeliveryListForShopAccept", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Delivery[] GetDeliveryListForShopAccept(string warehouseId, string customerId, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("GetDeliveryListForShopAccept", new object[] {
                        warehouseId,
                        customerId,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((Delivery[])(results[0]));
        }
        
        public void GetDeliveryListForShopAcceptAsync(string warehouseId, string customerId, int returnId, string returnMessage) {
            this.GetDeliveryListForShopAcceptAsync(warehouseId, customerId, returnId, returnMessage, null);
        }
        
        public void GetDeliveryListForShopAcceptAsync(string warehouseId, string customerId, int returnId, string returnMessage, object userState) {
            if ((this.GetDeliveryListForShopAcceptOperationCompleted == null)) {
                this.GetDeliveryListForShopAcceptOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDeliveryListForShopAcceptOperationCompleted);
            }
            this.InvokeAsync("GetDeliveryListForShopAccept", new object[] {
                        warehouseId,
                        customerId,
                        returnId,
                        returnMessage}, this.GetDeliveryListForShopAcceptOperationCompleted, userState);
        }
        
        private void OnGetDeliveryListForShopAcceptOperationCompleted(object arg) {
            if ((this.GetDeliveryListForShopAcceptCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDeliveryListForShopAcceptCompleted(this, new GetDeliveryListForShopAcceptCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/GetDeliveryListForShopAccept2", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Delivery[] GetDeliveryListForShopAccept2(string warehouseId, string customerId, string userId, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("GetDeliveryListForShopAccept2", new object[] {
                        warehouseId,
                        customerId,
                        userId,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((Delivery[])(results[0]));
        }
        
        public void GetDeliveryListForShopAccept2Async(string warehouseId, string customerId, string userId, int returnId, string returnMessage) {
            this.GetDeliveryListForShopAccept2Async(warehouseId, customerId, userId, returnId, returnMessage, null);
        }
        
        public void GetDeliveryListForShopAccept2Async(string warehouseId, string customerId, string userId, int returnId, string returnMessage, object userState) {
            if ((this.GetDeliveryListForShopAccept2OperationCompleted == null)) {
                this.GetDeliveryListForShopAccept2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDeliveryListForShopAccept2OperationCompleted);
            }
            this.InvokeAsync("GetDeliveryListForShopAccept2", new object[] {
                        warehouseId,
                        customerId,
                        userId,
                        returnId,
                        returnMessage}, this.GetDeliveryListForShopAccept2OperationCompleted, userState);
        }
        
        private void OnGetDeliveryListForShopAccept2OperationCompleted(object arg) {
            if ((this.GetDeliveryListForShopAccept2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDeliveryListForShopAccept2Completed(this, new GetDeliveryListForShopAccept2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/GetDeliveryList", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Delivery[] GetDeliveryList(DeliveryFilter filter, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("GetDeliveryList", new object[] {
                        filter,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((Delivery[])(results[0]));
        }
        
        public void GetDeliveryListAsync(DeliveryFilter filter, int returnId, string returnMessage) {
            this.GetDeliveryListAsync(filter, returnId, returnMessage, null);
        }
        
        public void GetDeliveryListAsync(DeliveryFilter filter, int returnId, string returnMessage, object userState) {
            if ((this.GetDeliveryListOperationCompleted == null)) {
                this.GetDeliveryListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDeliveryListOperationCompleted);
            }
            this.InvokeAsync("GetDeliveryList", new object[] {
                        filter,
                        returnId,
                        returnMessage}, this.GetDeliveryListOperationCompleted, userState);
        }
        
        private void OnGetDeliveryListOperationCompleted(object arg) {
            if ((this.GetDeliveryListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDeliveryListCompleted(this, new GetDeliveryListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/GetDelivery", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Delivery GetDelivery(string deliveryId, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("GetDelivery", new object[] {
                        deliveryId,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((Delivery)(results[0]));
        }
        
        public void GetDeliveryAsync(string deliveryId, int returnId, string returnMessage) {
            this.GetDeliveryAsync(deliveryId, returnId, returnMessage, null);
        }
        
        public void GetDeliveryAsync(string deliveryId, int returnId, string returnMessage, object userState) {
            if ((this.GetDeliveryOperationCompleted == null)) {
                this.GetDeliveryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDeliveryOperationCompleted);
            }
            this.InvokeAsync("GetDelivery", new object[] {
                        deliveryId,
                        returnId,
                        returnMessage}, this.GetDeliveryOperationCompleted, userState);
        }
        
        private void OnGetDeliveryOperationCompleted(object arg) {
            if ((this.GetDeliveryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDeliveryCompleted(this, new GetDeliveryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/GetDeliveryContainsDetail", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Delivery GetDeliveryContainsDetail(string deliveryId, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("GetDeliveryContainsDetail", new object[] {
                        deliveryId,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((Delivery)(results[0]));
        }
        
        public void GetDeliveryContainsDetailAsync(string deliveryId, int returnId, string returnMessage) {
            this.GetDeliveryContainsDetailAsync(deliveryId, returnId, returnMessage, null);
        }
        
        public void GetDeliveryContainsDetailAsync(string deliveryId, int returnId, string returnMessage, object userState) {
            if ((this.GetDeliveryContainsDetailOperationCompleted == null)) {
                this.GetDeliveryContainsDetailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDeliveryContainsDetailOperationCompleted);
            }
            this.InvokeAsync("GetDeliveryContainsDetail", new object[] {
                        deliveryId,
                        returnId,
                        returnMessage}, this.GetDeliveryContainsDetailOperationCompleted, userState);
        }
        
        private void OnGetDeliveryContainsDetailOperationCompleted(object arg) {
            if ((this.GetDeliveryContainsDetailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDeliveryContainsDetailCompleted(this, new GetDeliveryContainsDetailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/DeliveryGetReceiptUnit", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet DeliveryGetReceiptUnit(string channelID) {
            object[] results = this.Invoke("DeliveryGetReceiptUnit", new object[] {
                        channelID});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void DeliveryGetReceiptUnitAsync(string channelID) {
            this.DeliveryGetReceiptUnitAsync(channelID, null);
        }
        
        public void DeliveryGetReceiptUnitAsync(string channelID, object userState) {
            if ((this.DeliveryGetReceiptUnitOperationCompleted == null)) {
                this.DeliveryGetReceiptUnitOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeliveryGetReceiptUnitOperationCompleted);
            }
            this.InvokeAsync("DeliveryGetReceiptUnit", new object[] {
                        channelID}, this.DeliveryGetReceiptUnitOperationCompleted, userState);
        }
        
        private void OnDeliveryGetReceiptUnitOperationCompleted(object arg) {
            if ((this.DeliveryGetReceiptUnitCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeliveryGetReceiptUnitCompleted(this, new DeliveryGetReceiptUnitCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/GetWarehouseStockByGoods", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetWarehouseStockByGoods(string warehouseId, string goodsId, string colorId, string longId, string sizeColumn, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("GetWarehouseStockByGoods", new object[] {
                        warehouseId,
                        goodsId,
                        colorId,
                        longId,
                        sizeColumn,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((int)(results[0]));
        }
        
        public void GetWarehouseStockByGoodsAsync(string warehouseId, string goodsId, string colorId, string longId, string sizeColumn, int returnId, string returnMessage) {
            this.GetWarehouseStockByGoodsAsync(warehouseId, goodsId, colorId, longId, sizeColumn, returnId, returnMessage, null);
        }
        
        public void GetWarehouseStockByGoodsAsync(string warehouseId, string goodsId, string colorId, string longId, string sizeColumn, int returnId, string returnMessage, object userState) {
            if ((this.GetWarehouseStockByGoodsOperationCompleted == null)) {
                this.GetWarehouseStockByGoodsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetWarehouseStockByGoodsOperationCompleted);
            }
            this.InvokeAsync("GetWarehouseStockByGoods", new object[] {
                        warehouseId,
                        goodsId,
                        colorId,
                        longId,
                        sizeColumn,
                        returnId,
                        returnMessage}, this.GetWarehouseStockByGoodsOperationCompleted, userState);
        }
        
        private void OnGetWarehouseStockByGoodsOperationCompleted(object arg) {
            if ((this.GetWarehouseStockByGoodsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetWarehouseStockByGoodsCompleted(this, new GetWarehouseStockByGoodsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/GetCustomerStockByGoods", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetCustomerStockByGoods(string customerId, string goodsId, string colorId, string longId, string sizeColumn, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("GetCustomerStockByGoods", new object[] {
                        customerId,
                        goodsId,
                        colorId,
                        longId,
                        sizeColumn,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((int)(results[0]));
        }
        
        public void GetCustomerStockByGoodsAsync(string customerId, string goodsId, string colorId, string longId, string sizeColumn, int returnId, string returnMessage) {
            this.GetCustomerStockByGoodsAsync(customerId, goodsId, colorId, longId, sizeColumn, returnId, returnMessage, null);
        }
        
        public void GetCustomerStockByGoodsAsync(string customerId, string goodsId, string colorId, string longId, string sizeColumn, int returnId, string returnMessage, object userState) {
            if ((this.GetCustomerStockByGoodsOperationCompleted == null)) {
                this.GetCustomerStockByGoodsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomerStockByGoodsOperationCompleted);
            }
            this.InvokeAsync("GetCustomerStockByGoods", new object[] {
                        customerId,
                        goodsId,
                        colorId,
                        longId,
                        sizeColumn,
                        returnId,
                        returnMessage}, this.GetCustomerStockByGoodsOperationCompleted, userState);
        }
        
        private void OnGetCustomerStockByGoodsOperationCompleted(object arg) {
            if ((this.GetCustomerStockByGoodsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCustomerStockByGoodsCompleted(this, new GetCustomerStockByGoodsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/GetCustomerStockByGoodsEx", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetCustomerStockByGoodsEx(string customerId, string goodsId, string colorId, string longId, string sizeColumn, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("GetCustomerStockByGoodsEx", new object[] {
                        customerId,
                        goodsId,
                        colorId,
                        longId,
                        sizeColumn,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((int)(results[0]));
        }
        
        public void GetCustomerStockByGoodsExAsync(string customerId, string goodsId, string colorId, string longId, string sizeColumn, int returnId, string returnMessage) {
            this.GetCustomerStockByGoodsExAsync(customerId, goodsId, colorId, longId, sizeColumn, returnId, returnMessage, null);
        }
        
        public void GetCustomerStockByGoodsExAsync(string customerId, string goodsId, string colorId, string longId, string sizeColumn, int returnId, string returnMessage, object userState) {
            if ((this.GetCustomerStockByGoodsExOperationCompleted == null)) {
                this.GetCustomerStockByGoodsExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomerStockByGoodsExOperationCompleted);
            }
            this.InvokeAsync("GetCustomerStockByGoodsEx", new object[] {
                        customerId,
                        goodsId,
                        colorId,
                        longId,
                        sizeColumn,
                        returnId,
                        returnMessage}, this.GetCustomerStockByGoodsExOperationCompleted, userState);
        }
        
        private void OnGetCustomerStockByGoodsExOperationCompleted(object arg) {
            if ((this.GetCustomerStockByGoodsExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCustomerStockByGoodsExCompleted(this, new GetCustomerStockByGoodsExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/GetWarehouseStockByUser2", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GoodsStock[] GetWarehouseStockByUser2(string userId, System.Data.DataSet dsGoods, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("GetWarehouseStockByUser2", new object[] {
                        userId,
                        dsGoods,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((GoodsStock[])(results[0]));
        }
        
        public void GetWarehouseStockByUser2Async(string userId, System.Data.DataSet dsGoods, int returnId, string returnMessage) {
            this.GetWarehouseStockByUser2Async(userId, dsGoods, returnId, returnMessage, null);
        }
    }
}
