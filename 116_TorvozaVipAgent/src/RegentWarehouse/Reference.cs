namespace Torvoza.Vip.Agent.RegentWarehouse {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="RegentWarehouseSoap", Namespace="http://tempuri.org/")]
    public partial class RegentWarehouse : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback AssignScalarOccupyStockSaveSortingOccupyByFieldNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback AssignScalarOccupyStockSaveSortingOccupyByVerticalOperationCompleted;
        
        private System.Threading.SendOrPostCallback CallMeOperationCompleted;
        
        /// <remarks/>
        public void AssignScalarOccupyStockSaveSortingOccupyByFieldNameAsync(string registerKey, string warehouse_no, string billID, string AssignScalarID, string goods_no, string colorid, string Long, string fieldName, int Quantity, object userState) {
            if ((this.AssignScalarOccupyStockSaveSortingOccupyByFieldNameOperationCompleted == null)) {
                this.AssignScalarOccupyStockSaveSortingOccupyByFieldNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAssignScalarOccupyStockSaveSortingOccupyByFieldNameOperationCompleted);
            }
            this.InvokeAsync("AssignScalarOccupyStockSaveSortingOccupyByFieldName", new object[] {
                        registerKey,
                        warehouse_no,
                        billID,
                        AssignScalarID,
                        goods_no,
                        colorid,
                        Long,
                        fieldName,
                        Quantity}, this.AssignScalarOccupyStockSaveSortingOccupyByFieldNameOperationCompleted, userState);
        }
        
        private void OnAssignScalarOccupyStockSaveSortingOccupyByFieldNameOperationCompleted(object arg) {
            if ((this.AssignScalarOccupyStockSaveSortingOccupyByFieldNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AssignScalarOccupyStockSaveSortingOccupyByFieldNameCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AssignScalarOccupyStockSaveSortingOccupyByVertical", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AssignScalarOccupyStockSaveSortingOccupyByVertical(string registerKey, string warehouse_no, string billID, string AssignScalarID, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] btData) {
            this.Invoke("AssignScalarOccupyStockSaveSortingOccupyByVertical", new object[] {
                        registerKey,
                        warehouse_no,
                        billID,
                        AssignScalarID,
                        btData});
        }
        
        /// <remarks/>
        public void AssignScalarOccupyStockSaveSortingOccupyByVerticalAsync(string registerKey, string warehouse_no, string billID, string AssignScalarID, byte[] btData) {
            this.AssignScalarOccupyStockSaveSortingOccupyByVerticalAsync(registerKey, warehouse_no, billID, AssignScalarID, btData, null);
        }
        
        /// <remarks/>
        public void AssignScalarOccupyStockSaveSortingOccupyByVerticalAsync(string registerKey, string warehouse_no, string billID, string AssignScalarID, byte[] btData, object userState) {
            if ((this.AssignScalarOccupyStockSaveSortingOccupyByVerticalOperationCompleted == null)) {
                this.AssignScalarOccupyStockSaveSortingOccupyByVerticalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAssignScalarOccupyStockSaveSortingOccupyByVerticalOperationCompleted);
            }
            this.InvokeAsync("AssignScalarOccupyStockSaveSortingOccupyByVertical", new object[] {
                        registerKey,
                        warehouse_no,
                        billID,
                        AssignScalarID,
                        btData}, this.AssignScalarOccupyStockSaveSortingOccupyByVerticalOperationCompleted, userState);
        }
        
        private void OnAssignScalarOccupyStockSaveSortingOccupyByVerticalOperationCompleted(object arg) {
            if ((this.AssignScalarOccupyStockSaveSortingOccupyByVerticalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AssignScalarOccupyStockSaveSortingOccupyByVerticalCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CallMe", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CallMe() {
            this.Invoke("CallMe", new object[0]);
        }
        
        /// <remarks/>
        public void CallMeAsync() {
            this.CallMeAsync(null);
        }
        
        /// <remarks/>
        public void CallMeAsync(object userState) {
            if ((this.CallMeOperationCompleted == null)) {
                this.CallMeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCallMeOperationCompleted);
            }
            this.InvokeAsync("CallMe", new object[0], this.CallMeOperationCompleted, userState);
        }
        
        private void OnCallMeOperationCompleted(object arg) {
            if ((this.CallMeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CallMeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/", IsNullable=false)]
    public partial class CredentialSoapHeader : System.Web.Services.Protocols.SoapHeader {
        
        private string userNameField;

        private string passwordField;
        
        private System.Xml.XmlAttribute[] anyAttrField;
        
        /// <remarks/>
        public string UserName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
            }
        }

        /// <remarks/>
        public string Password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr {
            get {
                return this.anyAttrField;
            }
            set {
                this.anyAttrField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class DBBackUpInfo {
        
        private int daysField;
        
        private BackUpType typeField;
        
        private bool week1Field;
        
        private bool week2Field;
        
        private bool week3Field;
        
        private bool week4Field;
        
        private bool week5Field;
        
        private bool week6Field;
        
        private bool week7Field;
        
        private int weeklyField;
        
        private BackUpMonth monthTypeField;
        
        private int monthOfYearField;
        
        private int daysOfMonthField;
        
        private int weekOfMonthField;
        
        private BackUpWeek weekField;
        
        private System.DateTime active_Start_DateField;
        
        private System.DateTime active_Start_TimeField;
        
        private System.DateTime active_End_DateField;
        
        private bool isHaveActive_End_DateField;
        
        private string userNoField;
        
        private string fileNameField;
        
        private string currentDatabaseField;
        
        /// <remarks/>
        public int Days {
            get {
                return this.daysField;
            }
            set {
                this.daysField = value;
            }
        }
        
        /// <remarks/>
        public BackUpType Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        public bool Week1 {
            get {
                return this.week1Field;
            }
            set {
                this.week1Field = value;
            }
        }
        
        /// <remarks/>
        public bool Week2 {
            get {
                return this.week2Field;
            }
            set {
                this.week2Field = value;
            }
        }
        
        /// <remarks/>
        public bool Week3 {
            get {
                return this.week3Field;
            }
            set {
                this.week3Field = value;
            }
        }
        
        /// <remarks/>
        public bool Week4 {
            get {
                return this.week4Field;
            }
            set {
                this.week4Field = value;
            }
        }
        
        /// <remarks/>
        public bool Week5 {
            get {
                return this.week5Field;
            }
            set {
                this.week5Field = value;
            }
        }
        
        /// <remarks/>
        public bool Week6 {
            get {
                return this.week6Field;
            }
            set {
                this.week6Field = value;
            }
        }
        
        /// <remarks/>
        public bool Week7 {
            get {
                return this.week7Field;
            }
            set {
                this.week7Field = value;
            }
        }
        
        /// <remarks/>
        public int Weekly {
            get {
                return this.weeklyField;
            }
            set {
                this.weeklyField = value;
            }
        }
        
        /// <remarks/>
        public BackUpMonth MonthType {
            get {
                return this.monthTypeField;
            }
            set {
                this.monthTypeField = value;
            }
        }
        
        /// <remarks/>
        public int MonthOfYear {
            get {
                return this.monthOfYearField;
            }
            set {
                this.monthOfYearField = value;
            }
        }
        
        /// <remarks/>
        public int DaysOfMonth {
            get {
                return this.daysOfMonthField;
            }
            set {
                this.daysOfMonthField = value;
            }
        }
        
        /// <remarks/>
        public int WeekOfMonth {
            get {
                return this.weekOfMonthField;
            }
            set {
                this.weekOfMonthField = value;
            }
        }
        
        /// <remarks/>
        public BackUpWeek Week {
            get {
                return this.weekField;
            }
            set {
                this.weekField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime Active_Start_Date {
            get {
                return this.active_Start_DateField;
            }
            set {
                this.active_Start_DateField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime Active_Start_Time {
            get {
                return this.active_Start_TimeField;
            }
            set {
                this.active_Start_TimeField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime Active_End_Date {
            get {
                return this.active_End_DateField;
            }
            set {
                this.active_End_DateField = value;
            }
        }
        
        /// <remarks/>
        public bool IsHaveActive_End_Date {
            get {
                return this.isHaveActive_End_DateField;
            }
            set {
                this.isHaveActive_End_DateField = value;
            }
        }
        
        /// <remarks/>
        public string UserNo {
            get {
                return this.userNoField;
            }
            set {
                this.userNoField = value;
            }
        }
        
        /// <remarks/>
        public string FileName {
            get {
                return this.fileNameField;
            }
            set {
                this.fileNameField = value;
            }
        }
        
        /// <remarks/>
        public string CurrentDatabase {
            get {
                return this.currentDatabaseField;
            }
            set {
                this.currentDatabaseField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class CustomerAddress {
        
        private string customer_IDField;
        
        private string addressIDField;
        
        private string addressField;
        
        /// <remarks/>
        public string Customer_ID {
            get {
                return this.customer_IDField;
            }
            set {
                this.customer_IDField = value;
            }
        }
        
        /// <remarks/>
        public string AddressID {
            get {
                return this.addressIDField;
            }
            set {
                this.addressIDField = value;
            }
        }
        
        /// <remarks/>
        public string Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class BillDetail3 {
        
        private ObjectState objectStateField;
        
        private string remarkField;
        
        private string sizeClassField;
        
        private int autoIdField;
        
        private string billIdField;
        
        private string detailIdField;
        
        private string goodsIdField;
        
        private string goodsNameField;
        
        private decimal unitPriceField;
        
        private decimal retailPriceField;
        
        private decimal balancePriceField;
        
        private decimal balancePrice2Field;
        
        private decimal factPriceField;
        
        private decimal discountField;
        
        private int numberField;
        
        private string statusField;
        
        private string salesManField;
        
        private string locationField;
        
        private System.DateTime deliver_DateField;
        
        private string patternField;
        
        private string itemField;
        
        private decimal lowerBalancePriceField;
        
        private string extDataField;
        
        /// <remarks/>
        public ObjectState ObjectState {
            get {
                return this.objectStateField;
            }
            set {
                this.objectStateField = value;
            }
        }
        
        /// <remarks/>
        public string Remark {
            get {
                return this.remarkField;
            }
            set {
                this.remarkField = value;
            }
        }
        
        /// <remarks/>
        public string SizeClass {
            get {
                return this.sizeClassField;
            }
            set {
                this.sizeClassField = value;
            }
        }
        
        /// <remarks/>
        public int AutoId {
            get {
                return this.autoIdField;
            }
            set {
                this.autoIdField = value;
            }
        }
        
        /// <remarks/>
        public string BillId {
            get {
                return this.billIdField;
            }
            set {
                this.billIdField = value;
            }
        }
        
        /// <remarks/>
        public string DetailId {
            get {
                return this.detailIdField;
            }
            set {
                this.detailIdField = value;
            }
        }
        
        /// <remarks/>
        public string GoodsId {
            get {
                return this.goodsIdField;
            }
            set {
                this.goodsIdField = value;
            }
        }
        
        /// <remarks/>
        public string GoodsName {
            get {
                return this.goodsNameField;
            }
            set {
                this.goodsNameField = value;
            }
        }
        
        /// <remarks/>
        public decimal UnitPrice {
            get {
                return this.unitPriceField;
            }
            set {
                this.unitPriceField = value;
            }
        }
        
        /// <remarks/>
        public decimal RetailPrice {
            get {
                return this.retailPriceField;
            }
            set {
                this.retailPriceField = value;
            }
        }
        
        /// <remarks/>
        public decimal BalancePrice {
            get {
                return this.balancePriceField;
            }
            set {
                this.balancePriceField = value;
            }
        }
        
        /// <remarks/>
        public decimal BalancePrice2 {
            get {
                return this.balancePrice2Field;
            }
            set {
                this.balancePrice2Field = value;
            }
        }
        
        /// <remarks/>
        public decimal FactPrice {
            get {
                return this.factPriceField;
            }
            set {
                this.factPriceField = value;
            }
        }
        
        /// <remarks/>
        public decimal Discount {
            get {
                return this.discountField;
            }
            set {
                this.discountField = value;
            }
        }
        
        /// <remarks/>
        public int Number {
            get {
                return this.numberField;
            }
            set {
                this.numberField = value;
            }
        }
        
        /// <remarks/>
        public string Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <remarks/>
        public string SalesMan {
            get {
                return this.salesManField;
            }
            set {
                this.salesManField = value;
            }
        }
        
        /// <remarks/>
        public string Location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime Deliver_Date {
            get {
                return this.deliver_DateField;
            }
            set {
                this.deliver_DateField = value;
            }
        }
        
        /// <remarks/>
        public string Pattern {
            get {
                return this.patternField;
            }
            set {
                this.patternField = value;
            }
        }
        
        /// <remarks/>
        public string Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        public decimal LowerBalancePrice {
            get {
                return this.lowerBalancePriceField;
            }
            set {
                this.lowerBalancePriceField = value;
            }
        }
        
        /// <remarks/>
        public string ExtData {
            get {
                return this.extDataField;
            }
            set {
                this.extDataField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class BillDetail2 {
        
        private ObjectState objectStateField;
        
        private string sizeClassField;
        
        private int autoIdField;
        
        private string billIdField;
        
        private string detailIdField;
        
        private string goodsIdField;
        
        private string goodsNameField;
        
        private string colorIdField;
        
        private string colorNameField;
        
        private string goodsLongField;
        
        private decimal unitPriceField;
        
        private decimal retailPriceField;
        
        private decimal balancePriceField;
        
        private decimal factPriceField;
        
        private decimal discountField;
        
        private int[] sizeNumberField;
        
        private string statusField;
        
        private string salesManField;
        
        private string extDataField;
        
        /// <remarks/>
        public ObjectState ObjectState {
            get {
                return this.objectStateField;
            }
            set {
                this.objectStateField = value;
            }
        }
        
        /// <remarks/>
        public string SizeClass {
            get {
                return this.sizeClassField;
            }
            set {
                this.sizeClassField = value;
            }
        }
        
        /// <remarks/>
        public int AutoId {
            get {
                return this.autoIdField;
            }
            set {
                this.autoIdField = value;
            }
        }
        
        /// <remarks/>
        public string BillId {
            get {
                return this.billIdField;
            }
            set {
                this.billIdField = value;
            }
        }
        
        /// <remarks/>
        public string DetailId {
            get {
                return this.detailIdField;
            }
            set {
                this.detailIdField = value;
            }
        }
        
        /// <remarks/>
        public string GoodsId {
            get {
                return this.goodsIdField;
            }
            set {
                this.goodsIdField = value;
            }
        }
        
        /// <remarks/>
        public string GoodsName {
            get {
                return this.goodsNameField;
            }
            set {
                this.goodsNameField = value;
            }
        }
        
        /// <remarks/>
        public string ColorId {
            get {
                return this.colorIdField;
            }
            set {
                this.colorIdField = value;
            }
        }
        
        /// <remarks/>
        public string ColorName {
            get {
                return this.colorNameField;
            }
            set {
                this.colorNameField = value;
            }
        }
        
        /// <remarks/>
        public string GoodsLong {
            get {
                return this.goodsLongField;
            }
            set {
                this.goodsLongField = value;
            }
        }
        
        /// <remarks/>
        public decimal UnitPrice {
            get {
                return this.unitPriceField;
            }
            set {
                this.unitPriceField = value;
            }
        }
        
        /// <remarks/>
        public decimal RetailPrice {
            get {
                return this.retailPriceField;
            }
            set {
                this.retailPriceField = value;
            }
        }
        
        /// <remarks/>
        public decimal BalancePrice {
            get {
                return this.balancePriceField;
            }
            set {
                this.balancePriceField = value;
            }
        }
        
        /// <remarks/>
        public decimal FactPrice {
            get {
                return this.factPriceField;
            }
            set {
                this.factPriceField = value;
            }
        }
        
        /// <remarks/>
        public decimal Discount {
            get {
                return this.discountField;
            }
            set {
                this.discountField = value;
            }
        }
        
        /// <remarks/>
        public int[] SizeNumber {
            get {
                return this.sizeNumberField;
            }
            set {
                this.sizeNumberField = value;
            }
        }
        
        /// <remarks/>
        public string Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <remarks/>
        public string SalesMan {
            get {
                return this.salesManField;
            }
            set {
                this.salesManField = value;
            }
        }
        
        /// <remarks/>
        public string ExtData {
            get {
                return this.extDataField;
            }
            set {
                this.extDataField = value;
            }
        }
    }
}
