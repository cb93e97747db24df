/*
 * Static helpers for report query screens. They look up localized captions and build the "OutItem"
 * table, a string-keyed parent/child tree of output fields that users can pick. They also add rows
 * to an "OtherFilter" table, lay out pivot grid fields from a table's columns, and set default
 * dates on begin/end date controls. CreateOutItemTable makes the table and its root row. Each
 * OutItemAdd…Item method then adds a group row plus field rows whose FieldName is an SQL column
 * expression made by prefixing tablePre. Some goods and supplier fields are added only when the
 * current operator holds a matching right.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Regent.Report.Define;
using System.Windows.Forms;
using Regent.Report.Generic;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using Torvoza.Kingshop.Agent;
using Regent.Generic;
using KS2_Report = Torvoza.Brineren.Agent.KS2_Report;
using RegentReport = Torvoza.Kingshop.Agent.RegentReport;

namespace Torvoza.Kingshop.Report
{
    public class ConditionGeneric
    {
        /// <summary>
        /// Locale strings for "Rpt_Condition", loaded on the first caption lookup and reused by
        /// every later call in the process; nothing here ever reloads or clears it.
        /// </summary>
        private static PropertyCollection pcCondition = null;
        /// <summary>
        /// Member names double as locale keys: GetCaption uses the name as is, while
        /// GetLabelCaption and GetPemCaption put "lbl" or "pem" in front. Renaming a member changes
        /// the key, so the lookup would fall back to the caller's default text.
        /// </summary>
        public enum Module
        {
            Condition,//查询条件
            OtherCondition,//其他查询条件
            Supply,
            Warehouse,
            Customer,
            Goods,
            BillId,
            BeginDate,
            EndDate,
            Output,//输出项目
            InputBeginDate,//录入日期开始
            InputEndDate,//录入日期结束
            PostedBeginDate,//过账日期开始
            PostedEndDate,//过账日期结束
            Maker,//制单人
            Posted,//已过账
            Unposted,
            All,
            Supply1,
            Warehouse1,
            Customer1,
            Supply2,
            Warehouse2,
            Customer2,
            Vip,
            SalesMan, //销售员
            Company
        }

        /// <summary>
        /// Returns the localized text stored under key, or the caller's default str when the key is
        /// absent. For example, a missing "lblSupply" returns str unchanged. The first call loads
        /// the shared collection, and there is no locking around that lazy load.
        /// </summary>
        public static string GetItemLocaleString(object key, string str)
        {
            if (pcCondition == null)
                pcCondition = Util.GetLocaleStrings("Rpt_Condition");

            if (pcCondition.Contains(key))
            {
                return pcCondition[key].ToString();
            }
            else
            {
                return str;
            }
        }
        /// <summary>
        /// 得到标签的名字
        /// </summary>
        public static string GetLabelCaption(Module module, string str)
        {
            // Example: Module.BeginDate is looked up as "lblBeginDate".
            return GetItemLocaleString("lbl" + module.ToString(), str);
        }
        /// <summary>
        /// 得到Page的名字
        /// </summary>
        public static string GetPemCaption(Module module, string str)
        {
            return GetItemLocaleString("pem" + module.ToString(), str);
        }
        /// <summary>
        /// 得到控件名字
        /// </summary>
        public static string GetCaption(Module module, string str)
        {
            return GetItemLocaleString(module.ToString(), str);
        }

        /// <summary>
        /// Creates the output-item tree with six columns whose order must match the object array
        /// built in OutItemAdd.
        /// </summary>
        public static DataTable CreateOutItemTable()
        {
            DataTable dtOutItem = new DataTable("OutItem");
            dtOutItem.Columns.Add("ID", typeof(string));
            dtOutItem.Columns.Add("ParentID", typeof(string));
            dtOutItem.Columns.Add("FieldName", typeof(string));
            dtOutItem.Columns.Add("FieldCaption", typeof(string));
            dtOutItem.Columns.Add("IsAllowAs", typeof(bool));
            dtOutItem.Columns.Add("IsGroup", typeof(bool));
            // Root row, added with an empty parent, so its ID is just its caption "输出项目". The
            // five-argument OutItemAdd uses that same string as its parent, which is how items
            // attach to the root.
            ConditionGeneric.OutItemAdd(dtOutItem, "输出项目", "", false, false, "");

            return dtOutItem;
        }

        /// <summary>
        /// Adds a field directly under the root row by passing the root's ID as parentID.
        /// </summary>
        public static void OutItemAdd(DataTable dtOutItem, string fieldCaption, string fieldName, bool isAllowAs, bool isGroup)
        {
            ConditionGeneric.OutItemAdd(dtOutItem, fieldCaption, fieldName, isAllowAs, isGroup, "输出项目");
        }

        /// <summary>
        /// Appends one tree row whose ID is parentID followed by fieldCaption. IDs are unique only
        /// if captions differ within a parent, and duplicates are not checked. Example: parent "店铺"
        /// and caption "店铺区域" give ID "店铺店铺区域" and ParentID "店铺".
        /// </summary>
        public static void OutItemAdd(DataTable dtOutItem, string fieldCaption, string fieldName, bool isAllowAs, bool isGroup, string parentID)
        {
            dtOutItem.Rows.Add(new object[] { parentID + fieldCaption, parentID, fieldName, fieldCaption, isAllowAs, isGroup });
        }

        /// <summary>
        /// Adds a customer/shop group and its fields. tablePre is prepended verbatim, so it must
        /// include any separator the SQL needs; for example, tablePre "c." and "City" give
        /// "c.City".
        /// </summary>
        public static void OutItemAddCustItem(DataTable dtOutItem, string tablePre, string groupName)
        {
            // The group row has an empty parent, so it sits beside the root rather than under it.
            // Its ID equals groupName, which the following rows use as their ParentID.
            OutItemAdd(dtOutItem, groupName, "", false, false, "");
            OutItemAdd(dtOutItem, "店铺经营方式", tablePre + "Mathod", true, true, groupName);
            // Square brackets quote the identifier in SQL Server syntax, so column names such as
            // Region, Group and level stay usable even where they clash with keywords.
            OutItemAdd(dtOutItem, "店铺区域", tablePre + "[Region]", true, true, groupName);
            OutItemAdd(dtOutItem, "店铺组别", tablePre + "[Group]", true, true, groupName);
            OutItemAdd(dtOutItem, "店铺城市", tablePre + "City", true, true, groupName);
            OutItemAdd(dtOutItem, "店铺省", tablePre + "Province", true, true, groupName);
            OutItemAdd(dtOutItem, "店铺国家", tablePre + "Country", true, true, groupName);
            OutItemAdd(dtOutItem, "店铺级别", tablePre + "[level]", true, true, groupName);
            OutItemAdd(dtOutItem, "店铺类别", tablePre + "Sort", true, true, groupName);
            OutItemAdd(dtOutItem, "店铺法人", tablePre + "FictitiousPerson", true, true, groupName);
            OutItemAdd(dtOutItem, "店铺地址", tablePre + "Address", true, true, groupName);
            OutItemAdd(dtOutItem, "店铺电话一", tablePre + "Tel1", true, true, groupName);
            OutItemAdd(dtOutItem, "店铺电话二", tablePre + "Tel2", true, true, groupName);
            OutItemAdd(dtOutItem, "店铺邮政编码", tablePre + "Zipcode", true, true, groupName);
            OutItemAdd(dtOutItem, "店铺传真", tablePre + "Fax", true, true, groupName);
            OutItemAdd(dtOutItem, "店铺联系人", tablePre + "KeyMan", true, true, groupName);
            OutItemAdd(dtOutItem, "店铺名称", tablePre + "Customer_na", true, true, groupName);
            OutItemAdd(dtOutItem, "店铺电子邮件", tablePre + "email", true, true, groupName);
            OutItemAdd(dtOutItem, "店铺销售目标", tablePre + "saletarget", true, true, groupName);
            OutItemAdd(dtOutItem, "店铺经营费用", tablePre + "fee", true, true, groupName);
            OutItemAdd(dtOutItem, "店铺经营面积", tablePre + "area", true, true, groupName);
            OutItemAdd(dtOutItem, "店铺经营模式", tablePre + "dealinpattern", true, true, groupName);
            OutItemAdd(dtOutItem, "店铺商场编号", tablePre + "Shops_ID", true, true, groupName);
            OutItemAdd(dtOutItem, "店铺公司编号", tablePre + "Company_Id", true, true, groupName);
            OutItemAdd(dtOutItem, "店铺项目", tablePre + "Item", true, true, groupName);
            OutItemAdd(dtOutItem, "业务员", tablePre + "SaleMan", true, true, groupName);
            OutItemAdd(dtOutItem, "道具级别", tablePre + "PropertyLevel", true, true, groupName);
        }

        /// <summary>
        /// Adds a goods group. Most fields are always offered; price and tax fields appear only for
        /// operators holding the rights checked below, so the list differs per user.
        /// </summary>
        public static void OutItemAddGoodsItem(DataTable dtOutItem, string tablePre, string groupName)
        {
            OutItemAdd(dtOutItem, groupName, "", false, false, "");
            OutItemAdd(dtOutItem, "年份", tablePre + "Year", true, true, groupName);
            OutItemAdd(dtOutItem, "系列", tablePre + "[Range]", true, true, groupName);
            OutItemAdd(dtOutItem, "季节", tablePre + "[Season]", true, true, groupName);
            OutItemAdd(dtOutItem, "单位", tablePre + "Unit", true, true, groupName);
            OutItemAdd(dtOutItem, "类别", tablePre + "Category", true, true, groupName);
            OutItemAdd(dtOutItem, "品牌", tablePre + "Brand", true, true, groupName);
            OutItemAdd(dtOutItem, "款型", tablePre + "Pattern", true, true, groupName);
            OutItemAdd(dtOutItem, "面料", tablePre + "Material", true, true, groupName);
            OutItemAdd(dtOutItem, "项目", tablePre + "Item", true, true, groupName);
            OutItemAdd(dtOutItem, "授权", tablePre + "Authorisation", true, true, groupName);
            OutItemAdd(dtOutItem, "上货日期", tablePre + "NewOld", true, true, groupName);
            OutItemAdd(dtOutItem, "性别", tablePre + "Sex", true, true, groupName);
            OutItemAdd(dtOutItem, "尺码类别", tablePre + "Size_class", true, true, groupName);
            OutItemAdd(dtOutItem, "录入日期", tablePre + "Input_Date", true, true, groupName);
            OutItemAdd(dtOutItem, "面料1", tablePre + "Material1", true, true, groupName);
            OutItemAdd(dtOutItem, "面料2", tablePre + "Material2", true, true, groupName);
            OutItemAdd(dtOutItem, "面料3", tablePre + "Material3", true, true, groupName);
            OutItemAdd(dtOutItem, "产地", tablePre + "ProducingArea", true, true, groupName);
            OutItemAdd(dtOutItem, "执行标准", tablePre + "ExecuteStandard", true, true, groupName);
            OutItemAdd(dtOutItem, "里料成份", tablePre + "InsideMaterial", true, true, groupName);
            OutItemAdd(dtOutItem, "填充成份", tablePre + "FillMaterial", true, true, groupName);
            OutItemAdd(dtOutItem, "折扣类别", tablePre + "Reserve1", true, true, groupName);
            OutItemAdd(dtOutItem, "换货类别", tablePre + "Reserve2", true, true, groupName);
            OutItemAdd(dtOutItem, "保留字段3", tablePre + "Reserve3", true, true, groupName);
            OutItemAdd(dtOutItem, "保留字段4", tablePre + "Reserve4", true, true, groupName);
            OutItemAdd(dtOutItem, "助记码", tablePre + "helpremember", true, true, groupName);
            OutItemAdd(dtOutItem, "厂家编号", tablePre + "manufacturer", true, true, groupName);
            OutItemAdd(dtOutItem, "货品供应商编号", tablePre + "Supply_no", true, true, groupName);
            OutItemAdd(dtOutItem, "货品备注", tablePre + "goodsremark", true, true, groupName);
            // The purchase price column is offered only when the operator has the
            // "BrowseWholeSalePrice" right of Packing type. Otherwise it never appears for
            // selection.
            if (KS2_Report.IsHasRight(ReportHelper.Operator, "BrowseWholeSalePrice", RegentReport.RightType.Packing))
            {
                OutItemAdd(dtOutItem, "进货价", tablePre + "wholesaleprice", true, true, groupName);
            }
            // Tag prices 2 to 12 (eleven columns) are gated together by the "UnitPrice" right of
            // Packing type.
            if (KS2_Report.IsHasRight(ReportHelper.Operator, "UnitPrice", RegentReport.RightType.Packing))
            {
                OutItemAdd(dtOutItem, "吊牌价2", tablePre + "DpPrice2", true, true, groupName);
                OutItemAdd(dtOutItem, "吊牌价3", tablePre + "DpPrice3", true, true, groupName);
                OutItemAdd(dtOutItem, "吊牌价4", tablePre + "DpPrice4", true, true, groupName);
                OutItemAdd(dtOutItem, "吊牌价5", tablePre + "DpPrice5", true, true, groupName);
                OutItemAdd(dtOutItem, "吊牌价6", tablePre + "DpPrice6", true, true, groupName);
                OutItemAdd(dtOutItem, "吊牌价7", tablePre + "DpPrice7", true, true, groupName);
                OutItemAdd(dtOutItem, "吊牌价8", tablePre + "DpPrice8", true, true, groupName);
                OutItemAdd(dtOutItem, "吊牌价9", tablePre + "DpPrice9", true, true, groupName);
                OutItemAdd(dtOutItem, "吊牌价10", tablePre + "DpPrice10", true, true, groupName);
                OutItemAdd(dtOutItem, "吊牌价11", tablePre + "DpPrice11", true, true, groupName);
                OutItemAdd(dtOutItem, "吊牌价12", tablePre + "DpPrice12", true, true, groupName);
            }
            // Tax rate is gated by the module right "BrowseCostPrice", checked through
            // RightAddList rather than KS2_Report.IsHasRight.
            if (RightAddList.IsHaveModuleRightStatic("BrowseCostPrice"))
            {
                OutItemAdd(dtOutItem, "货品税率", tablePre + "TaxRate", true, true, groupName);
            }
            // These last three fields are unconditional, so they always follow any right-gated
            // ones in row order.
            OutItemAdd(dtOutItem, "货品属性", tablePre + "Property", true, true, groupName);
            OutItemAdd(dtOutItem, "货品性质", tablePre + "XingZhi", true, true, groupName);
            OutItemAdd(dtOutItem, "设计师", tablePre + "Designer", true, true, groupName);
        }

        /// <summary>
        /// Adds a supplier group and its fields, each expression built from tablePre the same way
        /// as the customer fields.
        /// </summary>
        public static void OutItemAddSypplyItem(DataTable dtOutItem, string tablePre, string groupName)
        {
            OutItemAdd(dtOutItem, groupName, "", false, false, "");
            OutItemAdd(dtOutItem, "供应商地址", tablePre + "Address", true, true, groupName);
            OutItemAdd(dtOutItem, "供应商电话一", tablePre + "Tele1", true, true, groupName);
            OutItemAdd(dtOutItem, "供应商电话二", tablePre + "Tele2", true, true, groupName);
            OutItemAdd(dtOutItem, "供应商邮编", tablePre + "Zipcode", true, true, groupName);
            OutItemAdd(dtOutItem, "供应商传真", tablePre + "Fax", true, true, groupName);
            OutItemAdd(dtOutItem, "供应商联系人", tablePre + "KeyMan", true, true, groupName);
            OutItemAdd(dtOutItem, "供应商开户行", tablePre + "Accounts", true, true, groupName);
            OutItemAdd(dtOutItem, "供应商银行帐号", tablePre + "Bank", true, true, groupName);
            OutItemAdd(dtOutItem, "供应商开户姓名", tablePre + "AccountsName", true, true, groupName);
            OutItemAdd(dtOutItem, "供应商网址", tablePre + "WebAddress", true, true, groupName);
            OutItemAdd(dtOutItem, "供应商状态", tablePre + "Status", true, true, groupName);
            // Remark is wrapped in a CAST, so this field yields a VARCHAR value of at most 4000
            // characters; longer remarks are cut off in the output.
            OutItemAdd(dtOutItem, "供应商备注", "CAST(" + tablePre + "Remark AS VARCHAR(4000))", true, true, groupName);
            OutItemAdd(dtOutItem, "供应商收件人", tablePre + "Recipients", true, true, groupName);
            OutItemAdd(dtOutItem, "供应商区域", tablePre + "Region", true, true, groupName);
            OutItemAdd(dtOutItem, "供应商组", tablePre + "[Group]", true, true, groupName);
            OutItemAdd(dtOutItem, "供应商省", tablePre + "Province", true, true, groupName);
            OutItemAdd(dtOutItem, "供应商城市", tablePre + "City", true, true, groupName);
            OutItemAdd(dtOutItem, "供应商类别", tablePre + "Sort", true, true, groupName);
            // Supplier tax rate is offered under the same "BrowseCostPrice" module right used for
            // goods tax rate.
            if (RightAddList.IsHaveModuleRightStatic("BrowseCostPrice"))
            {
                OutItemAdd(dtOutItem, "供应商税率", tablePre + "TaxRate", true, true, groupName);
            }
        }

        /// <summary>
        /// Adds a warehouse group; all of its fields are unconditional.
        /// </summary>
        public static void OutItemAddWarehouseItem(DataTable dtOutItem, string tablePre, string groupName)
        {
            OutItemAdd(dtOutItem, groupName, "", false, false, "");
            OutItemAdd(dtOutItem, "仓库地址", tablePre + "Address", true, true, groupName);
            OutItemAdd(dtOutItem, "仓库电话", tablePre + "Tele", true, true, groupName);
            OutItemAdd(dtOutItem, "仓库邮编", tablePre + "Zipcode", true, true, groupName);
            OutItemAdd(dtOutItem, "仓库联系人", tablePre + "KeyMan", true, true, groupName);
            OutItemAdd(dtOutItem, "仓库电子邮件", tablePre + "E_mail", true, true, groupName);
            OutItemAdd(dtOutItem, "仓库传真", tablePre + "Fax", true, true, groupName);
            OutItemAdd(dtOutItem, "仓库区域", tablePre + "Region", true, true, groupName);
            OutItemAdd(dtOutItem, "仓库是否允许负库存", tablePre + "AllowMinusStock", true, true, groupName);
            OutItemAdd(dtOutItem, "仓库是否为虚拟仓", tablePre + "Tag", true, true, groupName);
            OutItemAdd(dtOutItem, "仓库公司编号", tablePre + "Company_ID", true, true, groupName);
        }

        /// <summary>
        /// Adds a salesperson group. Two fields use SQL expressions instead of plain columns, so
        /// tablePre is inserted inside them.
        /// </summary>
        public static void OutItemAddBusinessManItem(DataTable dtOutItem, string tablePre, string groupName)
        {
            OutItemAdd(dtOutItem, groupName, "", false, false, "");
            OutItemAdd(dtOutItem, "营业员英文名", tablePre + "EnglishName", true, true, groupName);
            OutItemAdd(dtOutItem, "营业员性别", tablePre + "Sex", true, true, groupName);
            OutItemAdd(dtOutItem, "营业员入职日期", tablePre + "WorkDate", true, true, groupName);
            OutItemAdd(dtOutItem, "营业员生日", tablePre + "BirthDate", true, true, groupName);
            OutItemAdd(dtOutItem, "营业员所属店铺", tablePre + "CustomerID", true, true, groupName);
            OutItemAdd(dtOutItem, "营业员籍贯", tablePre + "NativePlace", true, true, groupName);
            OutItemAdd(dtOutItem, "营业员民族", tablePre + "People", true, true, groupName);
            // Maps Marriage to text: NULL or 0 becomes '未婚', and any other value becomes '已婚'.
            OutItemAdd(dtOutItem, "营业员婚姻状况", "CASE WHEN ISNULL(" + tablePre + "Marriage, 0) = 0 THEN '未婚' ELSE '已婚' END", true, true, groupName);
            OutItemAdd(dtOutItem, "营业员身份证号", tablePre + "IDCard", true, true, groupName);
            OutItemAdd(dtOutItem, "营业员学历", tablePre + "Learning", true, true, groupName);
            OutItemAdd(dtOutItem, "营业员专业", tablePre + "Speciality", true, true, groupName);
            OutItemAdd(dtOutItem, "营业员专长", tablePre + "Accomplished", true, true, groupName);
            OutItemAdd(dtOutItem, "营业员电话一", tablePre + "Tel1", true, true, groupName);
            OutItemAdd(dtOutItem, "营业员电话二", tablePre + "Tel2", true, true, groupName);
            OutItemAdd(dtOutItem, "营业员地址", tablePre + "[Address]", true, true, groupName);
            OutItemAdd(dtOutItem, "营业员部门", tablePre + "Department", true, true, groupName);
            OutItemAdd(dtOutItem, "营业员类型", tablePre + "[Type]", true, true, groupName);
            OutItemAdd(dtOutItem, "营业员状态", tablePre + "[Status]", true, true, groupName);
            // Remark is cast to VARCHAR(255), so longer remarks are truncated in the output.
            OutItemAdd(dtOutItem, "营业员备注", "CAST(" + tablePre + "Remark AS VARCHAR(255))", true, true, groupName);
        }

        /// <summary>
        /// Adds a VIP group with unconditional fields.
        /// </summary>
        public static void OutItemAddVIPItem(DataTable dtOutItem, string tablePre, string groupName)
        {
            OutItemAdd(dtOutItem, groupName, "", false, false, "");
            OutItemAdd(dtOutItem, "VIP地址", tablePre + "Address", true, true, groupName);
            OutItemAdd(dtOutItem, "VIP发卡日期", tablePre + "BegainDate", true, true, groupName);
            OutItemAdd(dtOutItem, "VIP出生日期", tablePre + "BirthDate", true, true, groupName);
            OutItemAdd(dtOutItem, "VIP发卡店铺", tablePre + "Customer_ID", true, true, groupName);
            OutItemAdd(dtOutItem, "VIP折扣", tablePre + "Discount", true, true, groupName);
            OutItemAdd(dtOutItem, "VIP_Email", tablePre + "Email", true, true, groupName);
            OutItemAdd(dtOutItem, "VIP失效日期", tablePre + "ExpireDate", true, true, groupName);
            OutItemAdd(dtOutItem, "VIP等级", tablePre + "vipGrade", true, true, groupName);
            OutItemAdd(dtOutItem, "VIP身高", tablePre + "Height", true, true, groupName);
            OutItemAdd(dtOutItem, "VIP体重", tablePre + "Weight", true, true, groupName);
            OutItemAdd(dtOutItem, "VIP性别", tablePre + "sex", true, true, groupName);
            OutItemAdd(dtOutItem, "VIP电话", tablePre + "Tel", true, true, groupName);
            OutItemAdd(dtOutItem, "VIP备注", tablePre + "[Remark]", true, true, groupName);
            OutItemAdd(dtOutItem, "VIP发卡人", tablePre + "PayCardUser", true, true, groupName);
            OutItemAdd(dtOutItem, "VIP经办人", tablePre + "JBUser", true, true, groupName);
            OutItemAdd(dtOutItem, "VIP认跟人", tablePre + "RGUser", true, true, groupName);
        }

        /// <summary>
        /// Adds a company group with five fields.
        /// </summary>
        public static void OutItemAddCompany(DataTable dtOutItem, string tablePre, string groupName)
        {
            OutItemAdd(dtOutItem, groupName, "", false, false, "");
            OutItemAdd(dtOutItem, "公司名称", tablePre + "Company_Na", true, true, groupName);
            OutItemAdd(dtOutItem, "公司地址", tablePre + "[Address]", true, true, groupName);
            OutItemAdd(dtOutItem, "公司电话", tablePre + "[Tel]", true, true, groupName);
            OutItemAdd(dtOutItem, "公司传真", tablePre + "Fax", true, true, groupName);
            OutItemAdd(dtOutItem, "公司联系人", tablePre + "Keyman", true, true, groupName);
        }

        /// <summary>
        /// Appends an (id, data) pair to the dataset's "OtherFilter" table. The table is created
        /// with two string columns on first use and reused afterwards, so repeated calls accumulate
        /// rows, and duplicate ids are not checked.
        /// </summary>
        public static void AppendOtherFilterTable(DataSet dsConditon, string id, string data)
        {
            DataTable dtOtherFilter;
            // If a table named "OtherFilter" already exists, its own schema is used as is, and
            // Rows.Add must fit its columns.
            if (!dsConditon.Tables.Contains("OtherFilter"))
            {
                dtOtherFilter = new DataTable("OtherFilter");
                dtOtherFilter.Columns.Add("ID", typeof(string));
                dtOtherFilter.Columns.Add("Data", typeof(string));

                dsConditon.Tables.Add(dtOtherFilter);
            }
            else
            {
                dtOtherFilter = dsConditon.Tables["OtherFilter"];
            }
            dtOtherFilter.Rows.Add(new object[] { id, data });
        }

        /// <summary>
        /// Rebuilds the pivot grid's field list from scratch, one field per column of dt. Each
        /// field is placed in the data area or the filter area according to its caption.
        /// </summary>
        public static void SetGridHandStyle(DataTable dt, Torvoza.Report.Core.PivotGridEx pivotGridControl1)
        {
            pivotGridControl1.Fields.Clear();

            foreach (DataColumn item in dt.Columns)
            {
                string caption = item.Caption;
                // The field is created with the column caption, not the ColumnName.
                // DataColumn.Caption defaults to ColumnName when unset, so binding works when the
                // two agree.
                DevExpress.XtraPivotGrid.PivotGridField fd = new DevExpress.XtraPivotGrid.PivotGridField(caption, DevExpress.XtraPivotGrid.PivotArea.FilterArea);
                pivotGridControl1.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] { fd });
                // Captions containing "数" or "额" become data fields; everything else stays a
                // filter field. Example: "销售数量" contains "数", so it goes to DataArea.
                if ((caption.Trim().IndexOf("数") != -1) || (caption.Trim().IndexOf("额") != -1))
                {
                    fd.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
                }
                else
                {
                    fd.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
                }
                // FieldName is also the caption, so the pivot binds to a column only when its
                // caption matches its name.
                fd.FieldName = caption.ToString();
            }
        }

        /// <summary>
        /// Default dates for the checkable Regent DateEdit. The current date is passed when the box
        /// is checked, DateTime.MinValue when it is not. A non-MinValue result checks the box and
        /// sets the date; a MinValue result leaves the control unchanged.
        /// </summary>
        public static void SetDateTimeControl(Regent.Report.Component.DateEdit dateBegin, Regent.Report.Component.DateEdit dateEnd, bool isInitialize = false)
        {
            DateTime initialDate;
            if (dateBegin.Checked)
                initialDate = Torvoza.Eip.BusinessCommon.GetFromDateByOptions(dateBegin.DateTime);
            else
                initialDate = Torvoza.Eip.BusinessCommon.GetFromDateByOptions(DateTime.MinValue);

            if (!(initialDate.Equals(DateTime.MinValue)))
            {
                dateBegin.Checked = true;
                dateBegin.DateTime = initialDate;
            }
            // Only when isInitialize is true does the end date become today at midnight; otherwise
            // dateEnd is not touched.
            if (isInitialize)
                dateEnd.DateTime = System.DateTime.Today;
        }

        /// <summary>
        /// Same rule for the DevExpress DateEdit, which has no check state, so its current DateTime
        /// is always passed to GetFromDateByOptions.
        /// </summary>
        public static void SetDateTimeControl(DateEdit dateBegin, DateEdit dateEnd, bool isInitialize = false)
        {
            DateTime initialDate = Torvoza.Eip.BusinessCommon.GetFromDateByOptions(dateBegin.DateTime);
            // A MinValue result keeps whatever date the control already shows.
            if (!(initialDate.Equals(DateTime.MinValue)))
                dateBegin.DateTime = initialDate;
            if (isInitialize)
                dateEnd.DateTime = System.DateTime.Today;

        }

        /// <summary>
        /// Same rule for a WinForms DateTimePicker, working on Value. Assigning a Value outside the
        /// picker's MinDate to MaxDate range throws ArgumentOutOfRangeException.
        /// </summary>
        public static void SetDateTimeControl(DateTimePicker dateBegin, DateTimePicker dateEnd, bool isInitialize = false)
        {
            DateTime initialDate = Torvoza.Eip.BusinessCommon.GetFromDateByOptions(dateBegin.Value);
            if (!(initialDate.Equals(DateTime.MinValue)))
                dateBegin.Value = initialDate;
            if (isInitialize)
                dateEnd.Value = System.DateTime.Today;
        }

    }
}
