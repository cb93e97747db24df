/*
 * Converts ApVendorLocationModel objects to and from named protocol fields through the SDK's
 * Protocol reader and writer. Write calls Validate, opens a struct, emits each non-null member as
 * a named field in a fixed order from locationId to updatedBy, then writes a field-stop marker and
 * closes the struct. Read opens a struct, takes field names until ReadFieldBegin returns null,
 * matches each trimmed name against the thirty known names, reads the value with the matching
 * type, calls the setter and skips any unknown field. IDs travel as 64-bit integers, and so do
 * dates, through TimeUtil.
 */
using System;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;
using Osp.Sdk.Base;
using Osp.Sdk.Tools;
using Osp.Sdk.Util;



namespace com.vip.fcs.osp.ebs.ap.service
{
    /// <summary>
    /// 
    /// 供应商地点信息
    /// 
    /// 
    /// vipapps.com.vip.fcs.osp.ebs.ap.service.ApVendorLocationModel
    /// </summary>
    public class ApVendorLocationModelHelper : TBeanSerializer<ApVendorLocationModel>
    {
        
        /// <summary>
        /// Single shared instance returned by getInstance. It is a public field that is not
        /// readonly, so assigning it changes what every later getInstance call returns. The helper
        /// has no instance fields, so sharing it carries no state from one call to the next.
        /// </summary>
        public static ApVendorLocationModelHelper OBJ = new ApVendorLocationModelHelper();
        
        /// <summary>
        /// Returns OBJ itself, not a new helper.
        /// </summary>
        public static ApVendorLocationModelHelper getInstance() {
            return OBJ;
        }
        
        /// <summary>
        /// Fills an existing model in place rather than creating one. Members whose fields are
        /// missing from the input keep whatever value structs already held, so reusing one model
        /// across reads can mix values from different records. A null structs throws
        /// NullReferenceException as soon as a known field is found.
        /// </summary>
        public void Read(ApVendorLocationModel structs, Protocol iprot)
        {
            
            // Only the null check below uses this name; its value is not otherwise examined.
            string _lastParseName=iprot.ReadStructBegin();
            
            // A null struct name means no struct was opened: Read throws OspException and leaves
            // structs untouched.
            if(_lastParseName!=null){
                while (true)
                {
                    // Each pass handles one field. A null name signals the end of the struct, and
                    // that is the loop's only exit.
                    string field = iprot.ReadFieldBegin();
                    if (field == null)
                    {
                        break;
                    }
                    
                    // Stays true only when no name below matches. It then decides whether the
                    // value is skipped, because an unread value would otherwise be taken as the
                    // next field name.
                    bool _doParse = true;
                    // 供应商地点ID locationId 1 OBJ LongType
                    if("locationId".Equals(field.Trim())){
                        
                        // The checks are separate ifs rather than else-ifs, so every incoming name
                        // is compared against all thirty names. It can match at most one, since
                        // the names are distinct. If the same name arrives twice, the second value
                        // overwrites the first.
                        _doParse = false;
                        
                        // ReadI64 yields a plain long, which is wrapped in a Nullable, so a field
                        // that is present always produces a non-null ID. For example, a locationId
                        // field carrying 42 leaves GetLocationId() returning 42.
                        System.Nullable<long> locationId_1 = new System.Nullable<long>(iprot.ReadI64());
                        
                        structs.SetLocationId(locationId_1);
                    }
                    // 供应商ID vendorId 2 OBJ LongType
                    if("vendorId".Equals(field.Trim())){
                        
                        _doParse = false;
                        
                        System.Nullable<long> vendorId_2 = new System.Nullable<long>(iprot.ReadI64());
                        
                        structs.SetVendorId(vendorId_2);
                    }
                    // 供应商地点编码 locationCode 3 OBJ StringType
                    if("locationCode".Equals(field.Trim())){
                        
                        _doParse = false;
                        
                        // Strings are stored exactly as read, and only the field name is trimmed.
                        // A field named " locationCode " still matches, but its value keeps any
                        // spaces it carries.
                        string locationCode_3 = iprot.ReadString();
                        
                        structs.SetLocationCode(locationCode_3);
                    }
                    // 地址格式 addressStyle 4 OBJ StringType
                    if("addressStyle".Equals(field.Trim())){
                        
                        _doParse = false;
                        
                        string addressStyle_4 = iprot.ReadString();
                        
                        structs.SetAddressStyle(addressStyle_4);
                    }
                    // 国家 country 5 OBJ StringType
                    if("country".Equals(field.Trim())){
                        
                        _doParse = false;
                        
                        string country_5 = iprot.ReadString();
                        
                        structs.SetCountry(country_5);
                    }
                    // 省 province 6 OBJ StringType
                    if("province".Equals(field.Trim())){
                        
                        _doParse = false;
                        
                        string province_6 = iprot.ReadString();
                        
                        structs.SetProvince(province_6);
                    }
                    // 市 city 7 OBJ StringType
                    if("city".Equals(field.Trim())){
                        
                        _doParse = false;
                        
                        string city_7 = iprot.ReadString();
                        
                        structs.SetCity(city_7);
                    }
                    // 区县 county 8 OBJ StringType
                    if("county".Equals(field.Trim())){
                        
                        _doParse = false;
                        
                        string county_8 = iprot.ReadString();
                        
                        structs.SetCounty(county_8);
                    }
                    // 注册地址 address 9 OBJ StringType
                    if("address".Equals(field.Trim())){
                        
                        _doParse = false;
                        
                        string address_9 = iprot.ReadString();
                        
                        structs.SetAddress(address_9);
                    }
                    // 州 state 10 OBJ StringType
                    if("state".Equals(field.Trim())){
                        
                        _doParse = false;
                        
                        string state_10 = iprot.ReadString();
                        
                        structs.SetState(state_10);
                    }
                    // 邮编 postalCode 11 OBJ StringType
                    if("postalCode".Equals(field.Trim())){
                        
                        _doParse = false;
                        
                        string postalCode_11 = iprot.ReadString();
                        
                        structs.SetPostalCode(postalCode_11);
                    }
                    // 手机号 billAddrPhone 12 OBJ StringType
                    if("billAddrPhone".Equals(field.Trim())){
                        
                        _doParse = false;
                        
                        string billAddrPhone_12 = iprot.ReadString();
                        
                        structs.SetBillAddrPhone(billAddrPhone_12);
                    }
                    // 开户行 billBankAccount 13 OBJ StringType
                    if("billBankAccount".Equals(field.Trim())){
                        
                        _doParse = false;
                        
                        string billBankAccount_13 = iprot.ReadString();
                        
                        structs.SetBillBankAccount(billBankAccount_13);
                    }
                    // 邮箱 email 14 OBJ StringType
                    if("email".Equals(field.Trim())){
                        
                        _doParse = false;
                        
                        string email_14 = iprot.ReadString();
                        
                        structs.SetEmail(email_14);
                    }
                    // 票据省 billProvince 15 OBJ StringType
                    if("billProvince".Equals(field.Trim())){
                        
                        _doParse = false;
                        
                        string billProvince_15 = iprot.ReadString();
                        
                        structs.SetBillProvince(billProvince_15);
                    }
                    // 票据市 billCity 16 OBJ StringType
                    if("billCity".Equals(field.Trim())){
                        
                        _doParse = false;
                        
                        string billCity_16 = iprot.ReadString();
                        
                        structs.SetBillCity(billCity_16);
                    }
                    // 票据收件人 billTaker 17 OBJ StringType
                    if("billTaker".Equals(field.Trim())){
                        
                        _doParse = false;
                        
                        string billTaker_17 = iprot.ReadString();
                        
                        structs.SetBillTaker(billTaker_17);
                    }
                    // 票据收件地址 billRcvaddr 18 OBJ StringType
                    if("billRcvaddr".Equals(field.Trim())){
                        
                        _doParse = false;
                        
                        string billRcvaddr_18 = iprot.ReadString();
                        
                        structs.SetBillRcvaddr(billRcvaddr_18);
                    }
                    // 收件人手机号 billTakerPhone 19 OBJ StringType
                    if("billTakerPhone".Equals(field.Trim())){
                        
                        _doParse = false;
                        
                        string billTakerPhone_19 = iprot.ReadString();
                        
                        structs.SetBillTakerPhone(billTakerPhone_19);
                    }
                    // 开户账号 bankAccName 20 OBJ StringType
                    if("bankAccName".Equals(field.Trim())){
                        
                        _doParse = false;
                        
                        string bankAccName_20 = iprot.ReadString();
                        
                        structs.SetBankAccName(bankAccName_20);
                    }
                    // 生效日期 startDateActive 21 OBJ DateType
                    if("startDateActive".Equals(field.Trim())){
                        
                        _doParse = false;
                        
                        // Dates arrive as a 64-bit integer and become a DateTime through
                        // TimeUtil.FromUnixTime, the counterpart of the ToUnixTime call in Write.
                        // A date written by this helper therefore reads back through the same pair
                        // of conversions.
                        System.Nullable<System.DateTime> startDateActive_21 = new System.Nullable<System.DateTime>(TimeUtil.FromUnixTime(iprot.ReadI64()));
                        
                        structs.SetStartDateActive(startDateActive_21);
                    }
                    // 失效日期 endDateActive 22 OBJ DateType
                    if("endDateActive".Equals(field.Trim())){
                        
                        _doParse = false;
                        
                        System.Nullable<System.DateTime> endDateActive_22 = new System.Nullable<System.DateTime>(TimeUtil.FromUnixTime(iprot.ReadI64()));
                        
                        structs.SetEndDateActive(endDateActive_22);
                    }
                    // 状态 status 23 OBJ StringType
                    if("status".Equals(field.Trim())){
                        
                        _doParse = false;
                        
                        string status_23 = iprot.ReadString();
                        
                        structs.SetStatus(status_23);
                    }
                    // 采购地点标识 purchasingSiteFlag 24 OBJ StringType
                    if("purchasingSiteFlag".Equals(field.Trim())){
                        
                        _doParse = false;
                        
                        string purchasingSiteFlag_24 = iprot.ReadString();
                        
                        structs.SetPurchasingSiteFlag(purchasingSiteFlag_24);
                    }
                    // 供应商地点付款单位标识 paySiteFlag 25 OBJ StringType
                    if("paySiteFlag".Equals(field.Trim())){
                        
                        _doParse = false;
                        
                        string paySiteFlag_25 = iprot.ReadString();
                        
                        structs.SetPaySiteFlag(paySiteFlag_25);
                    }
                    // 请求ID requestId 26 OBJ LongType
                    if("requestId".Equals(field.Trim())){
                        
                        _doParse = false;
                        
                        // Read like the other IDs and passed to the setter without any check.
                        System.Nullable<long> requestId_26 = new System.Nullable<long>(iprot.ReadI64());
                        
                        structs.SetRequestId(requestId_26);
                    }
                    // 创建时间 createTime 27 OBJ DateType
                    if("createTime".Equals(field.Trim())){
                        
                        _doParse = false;
                        
                        System.Nullable<System.DateTime> createTime_27 = new System.Nullable<System.DateTime>(TimeUtil.FromUnixTime(iprot.ReadI64()));
                        
                        structs.SetCreateTime(createTime_27);
                    }
                    // 创建人 createdBy 28 OBJ StringType
                    if("createdBy".Equals(field.Trim())){
                        
                        _doParse = false;
                        
                        string createdBy_28 = iprot.ReadString();
                        
                        structs.SetCreatedBy(createdBy_28);
                    }
                    // 更新时间 updateTime 29 OBJ DateType
                    if("updateTime".Equals(field.Trim())){
                        
                        _doParse = false;
                        
                        System.Nullable<System.DateTime> updateTime_29 = new System.Nullable<System.DateTime>(TimeUtil.FromUnixTime(iprot.ReadI64()));
                        
                        structs.SetUpdateTime(updateTime_29);
                    }
                    // 更新人 updatedBy 30 OBJ StringType
                    if("updatedBy".Equals(field.Trim())){
                        
                        _doParse = false;
                        
                        string updatedBy_30 = iprot.ReadString();
                        
                        // updatedBy is the last known name; any other name falls through to the
                        // skip below.
                        structs.SetUpdatedBy(updatedBy_30);
                    }
                    
                    
                    if(_doParse){
                        // ProtocolUtil.skip consumes the value of an unrecognised field so that
                        // the next ReadFieldBegin starts at the following field. Input that
                        // carries extra fields is therefore still read, and the extra values are
                        // dropped.
                        ProtocolUtil.skip(iprot);
                    }
                    
                    // Every field, whether matched or skipped, is closed here before the next
                    // ReadFieldBegin, keeping each begin paired with an end.
                    iprot.ReadFieldEnd();
                }
                
                // Reached only after ReadFieldBegin has returned null; it closes the struct opened
                // by ReadStructBegin above.
                iprot.ReadStructEnd();
                
                
                // Runs after every field is set, so it sees the finished model. Validate's body is
                // empty, so no field is required, and a struct with no fields leaves every member
                // of structs as it was.
                Validate(structs);
                
            }else{
                // Thrown without a message, so the caller gets no detail about why the struct
                // could not be opened.
                throw new OspException();
            }
        }
        
        /// <summary>
        /// Emits only non-null members. Because Read leaves missing members untouched, a null here
        /// does not clear a value the receiving model already holds. Field order is fixed and does
        /// not depend on the order in which values were set.
        /// </summary>
        public void Write(ApVendorLocationModel structs, Protocol oprot)
        {
            
            
            // Called before any output, so an exception from Validate would leave nothing written.
            // With its current empty body it never throws.
            Validate(structs);
            
            oprot.WriteStructBegin();
            
            // 供应商地点ID
            if(structs.GetLocationId() != null){
                // This name must equal the string Read compares against. The two are kept
                // separately in this file, so renaming only one side makes Read skip the field.
                oprot.WriteFieldBegin("locationId");
                System.Nullable<long> locationId=structs.GetLocationId();
                // .Value is read only inside the null check above, so it has a value here.
                oprot.WriteI64(locationId.Value);
                oprot.WriteFieldEnd();
            }
            
            // 供应商ID
            if(structs.GetVendorId() != null){
                oprot.WriteFieldBegin("vendorId");
                System.Nullable<long> vendorId=structs.GetVendorId();
                oprot.WriteI64(vendorId.Value);
                oprot.WriteFieldEnd();
            }
            
            // 供应商地点编码
            if(structs.GetLocationCode() != null){
                oprot.WriteFieldBegin("locationCode");
                string locationCode=structs.GetLocationCode();
                // An empty string passes the null check and is written as an empty field, which
                // keeps empty and null distinct in the output.
                oprot.WriteString(locationCode);
                oprot.WriteFieldEnd();
            }
            
            // 地址格式
            if(structs.GetAddressStyle() != null){
                oprot.WriteFieldBegin("addressStyle");
                string addressStyle=structs.GetAddressStyle();
                oprot.WriteString(addressStyle);
                oprot.WriteFieldEnd();
            }
            
            // 国家
            if(structs.GetCountry() != null){
                oprot.WriteFieldBegin("country");
                string country=structs.GetCountry();
                oprot.WriteString(country);
                oprot.WriteFieldEnd();
            }
            
            // 省
            if(structs.GetProvince() != null){
                oprot.WriteFieldBegin("province");
                string province=structs.GetProvince();
                oprot.WriteString(province);
                oprot.WriteFieldEnd();
            }
            
            // 市
            if(structs.GetCity() != null){
                oprot.WriteFieldBegin("city");
                string city=structs.GetCity();
                oprot.WriteString(city);
                oprot.WriteFieldEnd();
            }
            
            // 区县
            if(structs.GetCounty() != null){
                oprot.WriteFieldBegin("county");
                string county=structs.GetCounty();
                oprot.WriteString(county);
                oprot.WriteFieldEnd();
            }
            
            // 注册地址
            if(structs.GetAddress() != null){
                oprot.WriteFieldBegin("address");
                string address=structs.GetAddress();
                oprot.WriteString(address);
                oprot.WriteFieldEnd();
            }
            
            // 州
            if(structs.GetState() != null){
                oprot.WriteFieldBegin("state");
                string state=structs.GetState();
                oprot.WriteString(state);
                oprot.WriteFieldEnd();
            }
            
            // 邮编
            if(structs.GetPostalCode() != null){
                oprot.WriteFieldBegin("postalCode");
                string postalCode=structs.GetPostalCode();
                oprot.WriteString(postalCode);
                oprot.WriteFieldEnd();
            }
            
            // 手机号
            if(structs.GetBillAddrPhone() != null){
                oprot.WriteFieldBegin("billAddrPhone");
                string billAddrPhone=structs.GetBillAddrPhone();
                oprot.WriteString(billAddrPhone);
                oprot.WriteFieldEnd();
            }
            
            // 开户行
            if(structs.GetBillBankAccount() != null){
                oprot.WriteFieldBegin("billBankAccount");
                string billBankAccount=structs.GetBillBankAccount();
                oprot.WriteString(billBankAccount);
                oprot.WriteFieldEnd();
            }
            
            // 邮箱
            if(structs.GetEmail() != null){
                oprot.WriteFieldBegin("email");
                string email=structs.GetEmail();
                oprot.WriteString(email);
                oprot.WriteFieldEnd();
            }
            
            // 票据省
            if(structs.GetBillProvince() != null){
                oprot.WriteFieldBegin("billProvince");
                string billProvince=structs.GetBillProvince();
                oprot.WriteString(billProvince);
                oprot.WriteFieldEnd();
            }
            
            // 票据市
            if(structs.GetBillCity() != null){
                oprot.WriteFieldBegin("billCity");
                string billCity=structs.GetBillCity();
                oprot.WriteString(billCity);
                oprot.WriteFieldEnd();
            }
            
            // 票据收件人
            if(structs.GetBillTaker() != null){
                oprot.WriteFieldBegin("billTaker");
                string billTaker=structs.GetBillTaker();
                oprot.WriteString(billTaker);
                oprot.WriteFieldEnd();
            }
            
            // 票据收件地址
            if(structs.GetBillRcvaddr() != null){
                oprot.WriteFieldBegin("billRcvaddr");
                string billRcvaddr=structs.GetBillRcvaddr();
                oprot.WriteString(billRcvaddr);
                oprot.WriteFieldEnd();
            }
            
            // 收件人手机号
            if(structs.GetBillTakerPhone() != null){
                oprot.WriteFieldBegin("billTakerPhone");
                string billTakerPhone=structs.GetBillTakerPhone();
                oprot.WriteString(billTakerPhone);
                oprot.WriteFieldEnd();
            }
            
            // 开户账号
            if(structs.GetBankAccName() != null){
                oprot.WriteFieldBegin("bankAccName");
                string bankAccName=structs.GetBankAccName();
                oprot.WriteString(bankAccName);
                oprot.WriteFieldEnd();
            }
            
            // 生效日期
            if(structs.GetStartDateActive() != null){
                oprot.WriteFieldBegin("startDateActive");
                System.Nullable<System.DateTime> startDateActive=structs.GetStartDateActive();
                // The DateTime becomes a 64-bit integer through TimeUtil.ToUnixTime, and Read
                // applies FromUnixTime to turn it back.
                oprot.WriteI64(TimeUtil.ToUnixTime(startDateActive.Value));
                oprot.WriteFieldEnd();
            }
            
            // 失效日期
            if(structs.GetEndDateActive() != null){
                oprot.WriteFieldBegin("endDateActive");
                System.Nullable<System.DateTime> endDateActive=structs.GetEndDateActive();
                oprot.WriteI64(TimeUtil.ToUnixTime(endDateActive.Value));
                oprot.WriteFieldEnd();
            }
            
            // 状态
            if(structs.GetStatus() != null){
                oprot.WriteFieldBegin("status");
                string status=structs.GetStatus();
                oprot.WriteString(status);
                oprot.WriteFieldEnd();
            }
            
            // 采购地点标识
            if(structs.GetPurchasingSiteFlag() != null){
                oprot.WriteFieldBegin("purchasingSiteFlag");
                string purchasingSiteFlag=structs.GetPurchasingSiteFlag();
                oprot.WriteString(purchasingSiteFlag);
                oprot.WriteFieldEnd();
            }
            
            // 供应商地点付款单位标识
            if(structs.GetPaySiteFlag() != null){
                oprot.WriteFieldBegin("paySiteFlag");
                string paySiteFlag=structs.GetPaySiteFlag();
                oprot.WriteString(paySiteFlag);
                oprot.WriteFieldEnd();
            }
            
            // 请求ID
            if(structs.GetRequestId() != null){
                oprot.WriteFieldBegin("requestId");
                System.Nullable<long> requestId=structs.GetRequestId();
                // Written with WriteI64 like locationId and vendorId.
                oprot.WriteI64(requestId.Value);
                oprot.WriteFieldEnd();
            }
            
            // 创建时间
            if(structs.GetCreateTime() != null){
                oprot.WriteFieldBegin("createTime");
                System.Nullable<System.DateTime> createTime=structs.GetCreateTime();
                oprot.WriteI64(TimeUtil.ToUnixTime(createTime.Value));
                oprot.WriteFieldEnd();
            }
            
            // 创建人
            if(structs.GetCreatedBy() != null){
                oprot.WriteFieldBegin("createdBy");
                string createdBy=structs.GetCreatedBy();
                oprot.WriteString(createdBy);
                oprot.WriteFieldEnd();
            }
            
            // 更新时间
            if(structs.GetUpdateTime() != null){
                oprot.WriteFieldBegin("updateTime");
                System.Nullable<System.DateTime> updateTime=structs.GetUpdateTime();
                oprot.WriteI64(TimeUtil.ToUnixTime(updateTime.Value));
                oprot.WriteFieldEnd();
            }
            
            // 更新人
            if(structs.GetUpdatedBy() != null){
                oprot.WriteFieldBegin("updatedBy");
                string updatedBy=structs.GetUpdatedBy();
                oprot.WriteString(updatedBy);
                oprot.WriteFieldEnd();
            }
            // Marks the end of the field list even when no field was written, so a model whose
            // members are all null still produces a complete, empty struct.
            oprot.WriteFieldStop();
            // Pairs with WriteStructBegin above, just as Read pairs ReadStructBegin with
            // ReadStructEnd.
            oprot.WriteStructEnd();
        }
        
        /// <summary>
        /// Called by Read after all fields are set and by Write before any output. Its body is
        /// empty, so it accepts every model, including one whose members are all null, and a null
        /// bean does not throw here.
        /// </summary>
        public void Validate(ApVendorLocationModel bean)
        {
        }
        
    }
    
}
