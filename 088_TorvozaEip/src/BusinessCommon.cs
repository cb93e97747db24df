/*
 * Static helpers for bill screens that fetch goods colors, lengths and sizes, barcode rows, and
 * filtered master-data lists. Each list is built by adding name/value pairs to the first table of
 * a filter DataSet from GetFilterDataSet, passing it to a server Find call, and projecting
 * distinct columns. Goods and barcode lookups read a local store when VersionMode is Offline and
 * IsRegentReport is false, and otherwise call the server; some fall back to the server when the
 * local result is empty. The size routines move quantities between a horizontal layout (one row
 * per goods detail, color and length, with S1..Sn quantity columns) and a vertical layout (one row
 * per size), using the DictSize table to map size fields to size labels and GetNextDetailID to
 * create detail keys. Grid helpers hide key columns and rename or hide S-columns, relying on
 * IsSizeColumn to recognize them.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Torvoza.Controls;
using DevExpress.XtraEditors.Repository;
using System.Text.RegularExpressions;
using Regent.LocalBusiness;
using Torvoza.Common;
using Torvoza.Core;
using DevExpress.XtraEditors;

namespace Torvoza.Eip
{
    public partial class BusinessCommon
    {

        #region 常用字段

        /// <summary>
        /// Excel单据导入字段：行号
        /// </summary>
        public const string field_RowIndex = "Import_Row_Index";


        #endregion

        public event EventHandler<CommonCustomerEventArgs> BillGoodsNoValidatingEditorEvent;

        //取商品颜色
        public static DataTable GoodsGetColorList(string goodsNo)
        {
            // The local store is used only in Offline version mode outside a report; every other
            // case goes straight to the server.
            DataTable dtTemp = null;
            if (GlobalObject.VersionMode == VersionMode.Offline && !GlobalObject.IsRegentReport)
            {
                dtTemp = _LocalGoods.GetGoodsColor(goodsNo);
                // VersionMode and IsOffline are separate flags, so an Offline-mode client still
                // queries the server for an empty local result unless IsOffline is also set.
                if (dtTemp.Rows.Count == 0 && !GlobalObject.IsOffline)//如果离线模式中无数据,则去服务端读取---20140802
                    dtTemp = Fgs.Agent.Generic.SelectTableDataByID("vGoodsColor", "ColorID,Color", "Goods_No", goodsNo);
            }
            else
                dtTemp = Fgs.Agent.Generic.SelectTableDataByID("vGoodsColor", "ColorID,Color", "Goods_No", goodsNo);

            //筛选金蝶不需要的字段
            DataTable dt = new DataTable();
            // The result keeps only these two string columns, whatever else the source table
            // holds, so local and server sources give callers the same shape.
            dt.Columns.Add("ColorID", typeof(string));
            dt.Columns.Add("Color", typeof(string));
            // An empty source gives an empty table that still has both columns.
            foreach (DataRow rr in dtTemp.Rows)
            {
                DataRow row = dt.NewRow();
                // DataTable column lookup by name falls back to a case-insensitive match, so
                // "ColorId" resolves to the "ColorID" column in both tables.
                row["ColorId"] = rr["ColorId"];
                row["Color"] = rr["Color"];
                dt.Rows.Add(row);
            }

            return dt;
        }

        //取商品内长
        public static string[] GoodsGetLongList(string goodsNo)
        {
            DataTable dtTemp = null;
            if (GlobalObject.VersionMode == VersionMode.Offline && !GlobalObject.IsRegentReport)
            {
                dtTemp = _LocalGoods.GetGoodsLong(goodsNo);
                if (dtTemp.Rows.Count == 0 && !GlobalObject.IsOffline)//如果离线模式中无数据,则去服务端读取---20140802
                    dtTemp = Fgs.Agent.Generic.SelectTableDataByID("GoodsLong", "long", "Goods_No", goodsNo);
            }
            else
                dtTemp = Fgs.Agent.Generic.SelectTableDataByID("GoodsLong", "long", "Goods_No", goodsNo);

            // The array has one entry per row in source order, so an empty source gives a
            // zero-length array rather than null.
            string[] value = new string[dtTemp.Rows.Count];
            for (int i = 0; i < dtTemp.Rows.Count; i++)
            {
                DataRow row = dtTemp.Rows[i];
                // The server query asks for "long" while this reads "Long"; the case-insensitive
                // column lookup makes both refer to the same column.
                value[i] = ConvertService.ConvertToString(row["Long"]).Trim();
            }
            return value;
        }

        //取商品尺碼
        public static string[] GoodsGetSizeList(string goodsNo)
        {
            // Unlike the color and length lookups, an empty local result here goes to the server
            // without checking IsOffline.
            string[] sizeList = null;
            if (GlobalObject.VersionMode == VersionMode.Offline && !GlobalObject.IsRegentReport)
            {
                DataTable dt = _LocalGoods.GetGoodsSize(goodsNo);
                if (dt.Rows.Count > 0)
                {
                    sizeList = new string[dt.Rows.Count];
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Values are read through DefaultView, so they follow the view's sort
                        // order rather than the raw row order.
                        sizeList[i] = ConvertService.ConvertToString(dt.DefaultView[i]["Size"]);
                    }
                }
                else
                {
                    //服务器版,直接取数
                    sizeList = Fgs.Agent.Goods.GetGoodsSizeList(goodsNo);

                }
            }
            else
            {
                //服务器版,直接取数
                sizeList = Fgs.Agent.Goods.GetGoodsSizeList(goodsNo);

            }

            return sizeList;
        }



        //按国家号,取条码档资料
        public static DataTable GetBarcodeData(string barcode, string customerID)
        {
            // The local lookup takes the user ID in both overloads; the customer-specific overload
            // is used only when a customer ID is given.
            DataTable dt = null;
            if (GlobalObject.VersionMode == VersionMode.Offline && !GlobalObject.IsRegentReport)
            {
                if (string.IsNullOrEmpty(customerID))
                    dt = _LocalBarcode.GetBarcode(barcode, GlobalObject.UserID);
                else
                    dt = _LocalBarcode.GetBarcode(barcode, customerID, GlobalObject.UserID);
            }
            else
                dt = Fgs.Agent.BarCode.GetBarcodeData(barcode, customerID).Tables[0];

            // Callers can rely on a Quantity column; one that already exists is kept as it is, and
            // a new one takes its type from GetSizeQtyFieldType.
            if (!dt.Columns.Contains("Quantity")) dt.Columns.Add("Quantity", BusinessCommon.GetSizeQtyFieldType());

            return dt;
        }


        //按国家号,取条码档资料
        public static DataTable GetBarcodeData(string barcode, string customerID, bool isPosGetDataFromServer)
        {
            // Compared with the overload above, the server fallback runs only when the client is
            // not IsOffline, the caller passes isPosGetDataFromServer, and the local result is
            // null or has no rows.
            DataTable dt = null;
            if (GlobalObject.VersionMode == VersionMode.Offline && !GlobalObject.IsRegentReport)
            {
                if (string.IsNullOrEmpty(customerID))
                    dt = _LocalBarcode.GetBarcode(barcode, GlobalObject.UserID);
                else
                    dt = _LocalBarcode.GetBarcode(barcode, customerID, GlobalObject.UserID);


                //在线版,直接从服务器去取数
                if (!GlobalObject.IsOffline & isPosGetDataFromServer && (dt == null || dt.Rows.Count == 0))
                {
                    dt = Fgs.Agent.BarCode.GetBarcodeData(barcode, customerID).Tables[0];
                }
            }
            else
                dt = Fgs.Agent.BarCode.GetBarcodeData(barcode, customerID).Tables[0];

            // This overload types an added Quantity column as decimal.
            if (!dt.Columns.Contains("Quantity")) dt.Columns.Add("Quantity", typeof(decimal));

            return dt;
        }


        /// <summary>
        /// Delegates with the organization filter turned off.
        /// </summary>
        public static DataTable GetWarehouseList(string userNo, bool isEdit, string[] fields)
        {
            return GetWarehouseList(userNo, isEdit, fields, false);
        }
        public static DataTable GetWarehouseList(string userNo, bool isEdit, string[] fields, bool IsFilterOrganizationID)
        {
            // fields 仓库编号，仓库名称

            DataTable dt = new DataTable();

            // Filters accumulate in the first table of the filter DataSet and reach the server
            // only through the Find call further down, so every AddFilter must come before it.
            DataSet filterDS = GetFilterDataSet();
            AddFilter("__Userno", userNo, filterDS.Tables[0]);
            // The two rules work as follows: flag on and non-admin adds OrganizationID; flag off
            // and super administrator adds CheckSuperRight; flag on with a super administrator, or
            // flag off with a normal user, adds neither.
            if (IsFilterOrganizationID && !IsSuperAdministrator(GlobalObject.UserID)) //启用了（客户群隔离）且不是超级管理员才去过滤
                AddFilter("OrganizationID", GlobalObject.OrganizationID, filterDS.Tables[0]);
            if (!IsFilterOrganizationID && IsSuperAdministrator(GlobalObject.UserID))
                AddFilter("CheckSuperRight", 1, filterDS.Tables[0]);
            if (isEdit)
                AddFilter("IsEditRight", "1", filterDS.Tables[0]);//strValuePar

            // Added in every case, so disabled warehouses never appear, even for administrators.
            AddFilter("Shutout", "0", filterDS.Tables[0]);//排除停用的仓库

            DataTable dtTemp = Fgs.Agent.Warehouse.Find(filterDS);
            // A null field list falls back to number and name.
            if (fields == null)
                fields = new string[] { "Warehouse_No", "Warehouse_Na" };

            // ToTable with distinct=true keeps only the listed columns and removes rows that
            // repeat across all of them.
            dt = dtTemp.DefaultView.ToTable(true, fields);
            dt.TableName = "Warehouse";
            return dt;
        }

        /// <summary>
        /// Returns the union of two queries that share the user, organization and shutout filters:
        /// warehouses with edit right, and warehouses in wareGroup. The isEdit argument is not
        /// consulted.
        /// </summary>
        public static DataTable GetWarehouseList(string userNo, bool isEdit, string[] fields, bool IsFilterOrganizationID, string wareGroup)
        {
            // fields 仓库编号，仓库名称

            DataTable dt = new DataTable();

            DataSet filterDS = GetFilterDataSet();
            AddFilter("__Userno", userNo, filterDS.Tables[0]);
            if (IsFilterOrganizationID && !IsSuperAdministrator(GlobalObject.UserID)) //启用了（客户群隔离）且不是超级管理员才去过滤
                AddFilter("OrganizationID", GlobalObject.OrganizationID, filterDS.Tables[0]);
            if (!IsFilterOrganizationID && IsSuperAdministrator(GlobalObject.UserID))
                AddFilter("CheckSuperRight", 1, filterDS.Tables[0]);

            AddFilter("Shutout", "0", filterDS.Tables[0]);//排除停用的仓库

            // The copy is taken before IsEditRight is added, so the WareGroup query does not
            // require edit right. Moving this line below the next one would merge those two
            // conditions into one query.
            DataSet filterDS1 = filterDS.Copy();
            AddFilter("IsEditRight", "1", filterDS.Tables[0]);
            DataTable dtTemp = Fgs.Agent.Warehouse.Find(filterDS);
            AddFilter("WareGroup", wareGroup, filterDS1.Tables[0]);
            DataTable dtTemp2 = Fgs.Agent.Warehouse.Find(filterDS1);
            // Merge appends the second result to the first, and the distinct projection below
            // removes warehouses returned by both queries.
            dtTemp.Merge(dtTemp2);
            if (fields == null)
                fields = new string[] { "Warehouse_No", "Warehouse_Na" };
            // This ToTable overload sets the table name, so it needs no separate TableName
            // assignment.
            dt = dtTemp.DefaultView.ToTable("Warehouse", true, fields);

            // The sort applies only to the DefaultView; the table rows stay in merge order, so
            // only consumers that bind to the view see ascending warehouse numbers.
            dt.DefaultView.Sort = "Warehouse_No ASC";
            return dt;
        }


        /// <summary>
        /// The user filter comes from GlobalObject.UserID rather than the userNo argument. Unlike
        /// the warehouse and supplier lists, super administrators get no CheckSuperRight filter
        /// here.
        /// </summary>
        public static DataTable GetCustomerList(string userNo, bool isEdit, string[] fields, bool IsFilterOrganizationID)
        {
            // fields 商户档编号，简称，商户名称

            DataTable dt = new DataTable();

            DataSet filterDS = GetFilterDataSet();
            AddFilter("__UserNo", GlobalObject.UserID, filterDS.Tables[0]);
            if (IsFilterOrganizationID && !IsSuperAdministrator(GlobalObject.UserID)) //启用了（客户群隔离）且不是超级管理员才去过滤
                AddFilter("OrganizationID", GlobalObject.OrganizationID, filterDS.Tables[0]);
            if (isEdit)
                AddFilter("IsEditRight", "1", filterDS.Tables[0]);

            AddFilter("Shutout", "0", filterDS.Tables[0]);//排除停用的供货商

            DataTable dtTemp = Fgs.Agent.Customer.Find(filterDS);

            if (fields == null)
                fields = new string[] { "Customer_ID", "Abbrev", "Customer_na" };

            dt = dtTemp.DefaultView.ToTable(true, fields);
            dt.TableName = "Customer";
            return dt;
        }

        /// <summary>
        /// Omitting fields gives the default ID, abbreviation and name columns; the organization
        /// filter is off.
        /// </summary>
        public static DataTable GetCustomerList(string userNo, bool isEdit, string[] fields = null)
        {
            return GetCustomerList(userNo, isEdit, fields, false);
        }

        /// <summary>
        /// 商户档(客户)
        /// </summary>
        /// <param name="Mathod">买断或代销方式</param>
        public static DataTable GetCustomerList(string userNo, bool isEdit, string Mathod, string[] fields)
        {
            // This variant never filters by organization; Mathod narrows the list only when it is
            // non-empty.
            DataTable dt = new DataTable();
            DataSet filterDS = GetFilterDataSet();
            AddFilter("__UserNo", GlobalObject.UserID, filterDS.Tables[0]);
            if (!string.IsNullOrEmpty(Mathod))
                AddFilter("Mathod", Mathod, filterDS.Tables[0]);
            if (isEdit)
                AddFilter("IsEditRight", "1", filterDS.Tables[0]);
            AddFilter("Shutout", "0", filterDS.Tables[0]);//排除停用的供货商

            DataTable dtTemp = Fgs.Agent.Customer.Find(filterDS);

            if (fields == null)
                fields = new string[] { "Customer_ID", "Abbrev", "Customer_na" };

            dt = dtTemp.DefaultView.ToTable(true, fields);
            dt.TableName = "Customer";
            return dt;
        }

        /// <summary>
        /// Delegates with FilterGoods_TZ off.
        /// </summary>
        public static DataTable GetGoodsList(string userNo, string[] fields)
        {
            return GetGoodsList(userNo, fields, false);
        }

        public static DataTable GetGoodsList(string userNo, string[] fields, bool IsFilterGoods_TZ)
        {
            // fields 商品编号，商品品名

            DataTable dt = new DataTable();

            // Holds the filter table in a local so each AddFilter targets the same table.
            DataSet filterDS = GetFilterDataSet();
            DataTable dtFilter = filterDS.Tables[0];
            AddFilter("__UserNo", GlobalObject.UserID, dtFilter);
            AddFilter("Shutout", "0", dtFilter);//排除停用的供货商
            if (IsFilterGoods_TZ)
                AddFilter("FilterGoods_TZ", 1, dtFilter);//不加载商品特征信息
            // Goods.Find returns a DataSet, and the projection below uses only its first table.
            DataSet dsTemp = Fgs.Agent.Goods.Find(filterDS);

            if (fields == null)
                fields = new string[] { "Goods_No", "Goods_Name" };

            dt = dsTemp.Tables[0].DefaultView.ToTable(true, fields);
            dt.TableName = "Goods";
            return dt;
        }





        /// <summary>
        /// Delegates with the organization filter turned off.
        /// </summary>
        public static DataTable GetSupplierList(string userNo, bool isEdit, string[] fields)
        {
            return GetSupplierList(userNo, isEdit, fields, false);
        }

        public static DataTable GetSupplierList(string userNo, bool isEdit, string[] fields, bool IsFilterOrganizationID)
        {
            // fields 供应商编号，供应商简称，供应商名称

            DataTable dt = new DataTable();

            DataSet filterDS = GetFilterDataSet();
            AddFilter("__UserNo", GlobalObject.UserID, filterDS.Tables[0]);
            // This list applies the same super-administrator rules as the warehouse list, but it
            // adds CheckSuperRight after the shutout filter.
            if (IsFilterOrganizationID && !IsSuperAdministrator(GlobalObject.UserID)) //启用了（客户群隔离）且不是超级管理员才去过滤
                AddFilter("organizationid", GlobalObject.OrganizationID, filterDS.Tables[0]);
            if (isEdit)
                AddFilter("IsEditRight", "1", filterDS.Tables[0]);

            AddFilter("Shutout", "0", filterDS.Tables[0]);//排除停用的供货商
            if (!IsFilterOrganizationID && IsSuperAdministrator(GlobalObject.UserID))
                AddFilter("CheckSuperRight", 1, filterDS.Tables[0]);

            DataTable dtTemp = Fgs.Agent.Supply.Find(filterDS);

            if (fields == null)
                fields = new string[] { "Supply_No", "Supply_Abv", "Supply_Na" };

            dt = dtTemp.DefaultView.ToTable(true, fields);
            dt.TableName = "Supply";
            return dt;
        }

        public static DataTable GetCompanyList(string userNo, string[] fields)
        {
            return GetCompanyList(userNo, fields, false);
        }

        /// <summary>
        /// Company lists apply no shutout or edit-right filter, only the user and the optional
        /// organization.
        /// </summary>
        public static DataTable GetCompanyList(string userNo, string[] fields, bool IsFilterOrganizationID)
        {
            // fields 公司编号，简称，公司名称

            DataTable dt = new DataTable();

            DataSet filterDS = GetFilterDataSet();
            AddFilter("__UserNo", GlobalObject.UserID, filterDS.Tables[0]);
            if (IsFilterOrganizationID && !IsSuperAdministrator(GlobalObject.UserID)) //启用了（客户群隔离）且不是超级管理员才去过滤
                AddFilter("OrganizationID", GlobalObject.OrganizationID, filterDS.Tables[0]);

            DataTable dtTemp = Fgs.Agent.Company.Find(filterDS);

            if (fields == null)
                fields = new string[] { "Company_ID", "Company_Abv", "Company_Na" };

            dt = dtTemp.DefaultView.ToTable(true, fields);
            dt.TableName = "Company";
            return dt;
        }

        public static DataTable GetRepOfficeList(string userNo, string[] fields)
        {
            return GetRepOfficeList(userNo, fields, false);
        }

        /// <summary>
        /// Like the company list, rep offices are filtered only by user and, optionally,
        /// organization.
        /// </summary>
        public static DataTable GetRepOfficeList(string userNo, string[] fields, bool IsFilterOrganizationID)
        {
            // fields 专柜编号，简称

            DataTable dt = new DataTable();

            DataSet filterDS = GetFilterDataSet();
            AddFilter("__UserNo", GlobalObject.UserID, filterDS.Tables[0]);
            if (IsFilterOrganizationID && !IsSuperAdministrator(GlobalObject.UserID)) //启用了（客户群隔离）且不是超级管理员才去过滤
                AddFilter("OrganizationID", GlobalObject.OrganizationID, filterDS.Tables[0]);

            DataTable dtTemp = Fgs.Agent.RepOffice.Find(filterDS);

            if (fields == null)
                fields = new string[] { "RepOffice_ID", "RepOffice_Abv" };

            dt = dtTemp.DefaultView.ToTable(true, fields);
            dt.TableName = "RepOffice";
            return dt;
        }

        /// <summary>
        /// 根据尺码类别和尺码字段取尺码
        /// </summary>
        public static string GetSizeBySizeField(DataTable dtDictSize, string sizeClass, string sizeFieldName)
        {
            // Example: sizeClass "A" and sizeFieldName "S3" select the DictSize row with
            // Size_Class 'A' and FieldName 'S3' and return its Size. With no match the result is a
            // single space, so the caption comes out blank once trimmed.
            string size = "";
            string filter = string.Format("Size_Class = '{0}' and FieldName = '{1}'", sizeClass, sizeFieldName);
            DataRow row = dtDictSize.GetDataRowByDataTableSelect(filter);
            if (row != null)
                size = ConvertService.ConvertToString(row["Size"]);
            else
                size = " ";
            return size;
        }

        /// <summary>
        /// 根据尺码类别和尺码取尺码字段
        /// </summary>
        public static string GetSizeFieldBySize(DataTable dtDictSize, string sizeClass, string size)
        {
            // Performs the reverse of GetSizeBySizeField and returns an empty string when no row
            // matches. A sizeField column is preferred over FieldName when the table has both.
            string sizeField = "";
            string filter = string.Format("Size_Class = '{0}' and size = '{1}'", sizeClass, size);
            DataRow row = dtDictSize.GetDataRowByDataTableSelect(filter);
            if (row != null)
            {
                if (dtDictSize.Columns.Contains("sizeField"))
                    sizeField = ConvertService.ConvertToString(row["sizeField"]);
                else if (dtDictSize.Columns.Contains("FieldName"))
                    sizeField = ConvertService.ConvertToString(row["FieldName"]);
            }
            return sizeField;
        }

        /// <summary>
        /// 将数据集内尺码横排的数据转成竖排方式的数据
        /// </summary>
        /// <param name="dsHorizontal"></param>
        /// <param name="dtVertical"></param>
        /// <param name="billIDField"></param>
        /// <param name="goodDetailIDField"></param>
        public static void SizeHorizontalToVertical(DataSet dsHorizontal, DataTable dtVertical, string billIDField, string goodDetailIDField)
        {
            //颜色数据集 必须复制,因为原数据集经过不断通过dtGoodsSize.Select(过滤)发生改变后会影响到上层逻辑
            DataTable dtColor = dsHorizontal.Tables[1].Copy();
            // Tables[1] holds one row per goods detail with Goods_No, Goods_Name and Size_Class;
            // Tables[2] holds per-color size rows carrying the same detail ID and columns S1..Sn.
            DataTable dtGoodsSize = dsHorizontal.Tables[2].Copy();
            // AcceptChanges on the copies drops rows marked deleted and resets the rest, so the
            // loops below never read a deleted row's fields.
            dtColor.AcceptChanges();
            dtGoodsSize.AcceptChanges();
            // DictSize is fetched from the server once per call and reused for every size label
            // lookup.
            DataTable dtDictSize = Fgs.Agent.Generic.GetTableData("DictSize");
            // Only columns S1 through MaxSizeCount are read, so each of them must exist in the
            // size table.
            int maxSizeCount = CacheManager.MaxSizeCount;
            //遍历横排数据集中颜色数据集的每一行
            foreach (DataRow drColor in dtColor.Rows)
            {
                // Example: a detail row with ID D00001 matches every size row whose detail ID is
                // 'D00001', whatever their colors or lengths.
                DataRow[] drsGoodsSize = dtGoodsSize.Select(
                    string.Format("{0} = '{1}'", goodDetailIDField, ConvertService.ConvertToString(drColor[goodDetailIDField]))
                    );
                //遍历横排数据集中相应某种颜色的尺码数据集的每一行
                foreach (DataRow drSize in drsGoodsSize)
                {
                    //遍历有设置的尺码字段的次数
                    for (int i = 1; i <= maxSizeCount; i++)
                    {
                        //如果该尺码数量为零，则不用转换
                        if (ConvertService.ConvertToDecimal(drSize["S" + i.ToString()]) == 0)
                            continue;
                        //往竖排数据集中新增一行，FK关联ID（自动生成或取自竖排数据集），品号，品名，颜色编号，颜色名称，尺码，尺码字段，尺码数量
                        DataRow drNew = dtVertical.NewRow();
                        // dtVertical must already contain the detail ID, bill ID, goods, color,
                        // Long, Size, Quantity and SizeField columns. Example: a size row with
                        // S1=2 and S3=5 yields two vertical rows, (S1, 2) and (S3, 5).
                        dtVertical.Rows.Add(drNew);
                        drNew[goodDetailIDField] = drColor[goodDetailIDField];
                        drNew[billIDField] = drColor[billIDField];
                        drNew["Goods_No"] = drColor["Goods_No"];
                        drNew["Goods_Name"] = drColor["Goods_Name"];
                        drNew["ColorID"] = drSize["ColorID"];
                        drNew["Color"] = drSize["Color"];
                        // Goods fields come from the detail row, while color and length come from
                        // the size row, because one detail can hold several colors and lengths.
                        drNew["Long"] = drSize["Long"];

                        //根据尺码类别和尺码字段的字段值(cSize_Class,cSize_XXX)查询字典档
                        drNew["Size"] = GetSizeBySizeField(dtDictSize, ConvertService.ConvertToString(drColor["Size_Class"]), "S" + i.ToString());
                        drNew["Quantity"] = drSize["S" + i.ToString()];
                        drNew["SizeField"] = "S" + i.ToString();
                    }
                }
            }
        }

        /// <summary>
        /// 将数据集内尺码竖排的数据转成横排方式的数据
        /// </summary>
        /// <param name="dsHorizontal"></param>
        /// <param name="dtVertical"></param>
        /// <param name="billID"></param>
        /// <param name="billIDField"></param>
        /// <param name="goodsDetailIDField"></param>
        public static void SizeVerticalToHorizontal(DataSet dsHorizontal, DataTable dtVertical, string billID, string billIDField, string goodsDetailIDField)
        {
            // Quantities are added onto whatever rows already exist in both tables, so running
            // this twice on the same data doubles them.
            DataTable dt = dsHorizontal.Tables[1];
            DataTable dtSize = dsHorizontal.Tables[2];

            int maxSizeCount = CacheManager.MaxSizeCount;
            string goodDetailID = "";
            foreach (DataRow row in dtVertical.Rows)
            {
                if (row.RowState != DataRowState.Deleted)
                {
                    if (ConvertService.ConvertToDecimal(row["Quantity"]) == 0)
                        continue;//如果该尺码数量是0,则不转换
                    //根据品号取当前商品数据
                    DataRow rowHorizontal = dt.GetDataRowByDataTableSelect("Goods_No='" + ConvertService.ConvertToString(row["Goods_No"]) + "'");
                    if (rowHorizontal != null)
                    {
                        // Example: vertical rows (G1, red, S1, 2) and (G1, red, S2, 3). The first
                        // creates G1 with Quantity 2; the second finds it and raises Quantity to
                        // 5.
                        rowHorizontal["Quantity"] = ConvertService.ConvertToDecimal(rowHorizontal["Quantity"]) +
                            ConvertService.ConvertToDecimal(row["Quantity"]);
                        goodDetailID = ConvertService.ConvertToString(rowHorizontal[goodsDetailIDField]);
                    }
                    else
                    {
                        //往数据集内主表新增一行
                        rowHorizontal = dt.NewRow();
                        // The row is added while its detail ID is still empty, and Max ignores
                        // empty values, so GetNextDetailID only counts IDs already assigned.
                        dt.Rows.Add(rowHorizontal);
                        //复制字段值
                        rowHorizontal["Goods_No"] = row["Goods_No"];
                        rowHorizontal["Quantity"] = row["Quantity"];
                        rowHorizontal[billIDField] = billID;
                        // Only newly created goods rows get billID and a generated detail ID;
                        // matched rows keep their existing ID.
                        goodDetailID = GetNextDetailID(dt, goodsDetailIDField, billID);
                        rowHorizontal[goodsDetailIDField] = goodDetailID;
                        //复制字段值
                        if (rowHorizontal.Table.Columns.Contains("Goods_Name") && row.Table.Columns.Contains("Goods_Name"))
                        {
                            rowHorizontal["Goods_Name"] = row["Goods_Name"];
                        }
                    }

                    // The size row is keyed by detail ID, color and length; placeholder {3}
                    // supplies the key column name, even though it appears first in the format
                    // string.
                    string colorFilter = string.Format("{3} = '{0}' and ColorID = '{1}' and Long = '{2}'", goodDetailID, ConvertService.ConvertToString(row["ColorID"]), ConvertService.ConvertToString(row["Long"]), goodsDetailIDField);
                    DataRow drSize = dtSize.GetDataRowByDataTableSelect(colorFilter);
                    string sizeField = ConvertService.ConvertToString(row["SizeField"]);
                    //该颜色存在翻侧
                    if (drSize != null)
                    {
                        // SizeField names the quantity column, such as S2, so the value is added
                        // only to that size of the color and length row.
                        drSize[sizeField] = ConvertService.ConvertToDecimal(drSize[sizeField]) + ConvertService.ConvertToDecimal(row["Quantity"]);
                    }
                    else
                    {
                        drSize = dtSize.NewRow();
                        dtSize.Rows.Add(drSize);
                        drSize[goodsDetailIDField] = goodDetailID;
                        drSize["ColorID"] = row["ColorID"];
                        drSize["Long"] = row["Long"];
                        //尺码数量
                        drSize[sizeField] = row["Quantity"];
                        //注意必须从品号判断过滤，如果只是根据goodDetailID判断，会由于PosBrowse没有当前goodDetailID因为在数据集内找不到匹配行而抛出异常
                        //复制字段值
                        if (drSize.Table.Columns.Contains("Color") && row.Table.Columns.Contains("Color"))
                        {
                            drSize["Color"] = row["Color"];
                        }

                    }
                }
            }
        }

        /// <summary>
        /// 获取某单据编号Detail中的下一个唯一FK编号
        /// </summary>
        /// <param name="dtDetail"></param>
        /// <param name="goodDetailIDField"></param>
        /// <param name="billID"></param>
        /// <returns></returns>
        public static string GetNextDetailID(DataTable dtDetail, string goodDetailIDField, string billID)
        {
            // Example: billID "P123" with an existing ID "P12300004". Max is "P12300004", removing
            // "P123" leaves "00004", which gives 4 + 1 = 5, padded to "00005", so the result is
            // "P12300005".
            billID = billID.Trim();
            string prefix = billID.Substring(0, 1);
            // The Max filter matches every ID that starts with the bill's first character, not
            // only this bill's IDs, and the comparison is a string comparison.
            string Max = ConvertService.ConvertToString(dtDetail.Compute("Max(" + goodDetailIDField + ")", " " + goodDetailIDField + " like '" + prefix + "%' "));
            Max = Max.Replace(billID, "");
            string Max2 = (ConvertService.ConvertToInt(Max) + 1).ToString();
            // Padding to five digits keeps string order the same as numeric order until the
            // counter passes 99999.
            Max2 = billID + Max2.PadLeft(5, '0');
            return Max2;
        }

        /// <summary>
        /// 把数据集竖排尺码数据转换到横排数据
        /// </summary>
        /// <param name="dtHorizontal"></param>
        /// <param name="dtVertical"></param>
        /// <param name="billID"></param>
        /// <param name="billIDField"></param>
        public static void SizeVerticalToHorizontal2(DataTable dtHorizontal, DataTable dtVertical, string billID, string billIDField)
        {
            int maxSizeCount = CacheManager.MaxSizeCount;
            // Unlike SizeVerticalToHorizontal, this targets a single table with no goods total or
            // detail ID; rows are keyed by goods, color and length.
            foreach (DataRow row in dtVertical.Rows)
            {
                if (row.RowState != DataRowState.Deleted)
                {
                    if (ConvertService.ConvertToDecimal(row["Quantity"]) == 0)
                        continue;//如果该尺码数量是0,则不转换
                    //根据品号和颜色取数
                    string filter = string.Format("Goods_No = '{0}' and ColorID = '{1}' and Long = '{2}'",
                        ConvertService.ConvertToString(row["Goods_No"]), ConvertService.ConvertToString(row["ColorID"]), ConvertService.ConvertToString(row["Long"]));
                    // Example: two vertical rows for G1, red, length L, one S1=1 and one S2=4,
                    // fill a single horizontal row with S1=1 and S2=4.
                    DataRow drHorizontal = dtHorizontal.GetDataRowByDataTableSelect(filter);
                    string sizeField = ConvertService.ConvertToString(row["SizeField"]);
                    if (drHorizontal != null)
                    {
                        //累加尺码数量
                        drHorizontal[sizeField] = ConvertService.ConvertToDecimal(drHorizontal[sizeField]) + ConvertService.ConvertToDecimal(row["Quantity"]);
                    }
                    else
                    {
                        drHorizontal = dtHorizontal.NewRow();
                        dtHorizontal.Rows.Add(drHorizontal);
                        //复制字段值
                        drHorizontal[billIDField] = billID;
                        drHorizontal["Goods_No"] = row["Goods_No"];
                        drHorizontal["ColorID"] = row["ColorID"];
                        drHorizontal["Long"] = row["Long"];
                        //尺码数量
                        drHorizontal[sizeField] = row["Quantity"];
                    }
                }
            }
        }

        /// <summary>
        /// 刪除單身記錄
        /// </summary>
        /// <param name="gridView">表格</param>
        /// <param name="idFieldName">id欄位名稱,用於判斷是否同一記錄</param>
        /// <param name="id">id</param>
        public static void DeleteListRow(GridView gridView, string idFieldName, string id)
        {
            // Searches from row handle 0 and deletes only the first row whose id column equals id;
            // a negative handle means no match, and nothing is removed.
            int row = gridView.LocateByValue(0, gridView.Columns[idFieldName], id);
            if (row >= 0)
            {
                gridView.DeleteRow(row);
            }
        }

        //商品资料,颜色尺码明细档,标题格式化
        public static void BillBrowseDetailGridSetting(GridView gvColor, string goodsDetailIDField)
        {
            // This overload checks every caption target for null, so it also works on views that
            // lack some of these columns.
            if (gvColor.Columns[goodsDetailIDField] != null) gvColor.Columns[goodsDetailIDField].Visible = false;
            if (gvColor.Columns["AutoID"] != null) gvColor.Columns["AutoID"].Visible = false;
            if (gvColor.Columns["ColorID"] != null) gvColor.Columns["ColorID"].Caption = "颜色编号";
            if (gvColor.Columns["Color"] != null) gvColor.Columns["Color"].Caption = "颜色说明";
            if (gvColor.Columns["Long"] != null) gvColor.Columns["Long"].Caption = "内长";
            if (gvColor.Columns["Quantity"] != null) gvColor.Columns["Quantity"].Caption = "小计数量";

            foreach (DevExpress.XtraGrid.Columns.GridColumn col in gvColor.Columns)
            {
                // Only columns whose field name is S or s followed by digits are resized and
                // adjusted here.
                if (!IsSizeColumn(col.FieldName)) continue;
                col.Width = 50;
                col.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
                // A caption that still reads like S5 has had no size name assigned, so it is
                // blanked and the column is hidden on the next step. Captions set earlier, such as
                // by SetGridViewSizeFieldCaption, keep their column visible.
                if (IsSizeColumn(col.Caption))
                {
                    col.Caption = "";
                }

                if (string.IsNullOrEmpty(col.Caption.Trim()))
                {
                    col.Visible = false;
                }
            }
            // The Quantity footer summary is switched off just as it is for the size columns.
            if (gvColor.Columns["Quantity"] != null)
            {
                gvColor.Columns["Quantity"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
            }
        }

        //商品资料,颜色尺码明细档,标题格式化
        public static void BillBrowseDetailGridSetting(GridView gvColor, string goodsDetailIDField, bool invisibleNoCaptionSize)
        {
            if (gvColor.Columns[goodsDetailIDField] != null) gvColor.Columns[goodsDetailIDField].Visible = false;
            if (gvColor.Columns["AutoID"] != null) gvColor.Columns["AutoID"].Visible = false;
            // This overload assumes ColorID, Color and Long exist; only Quantity is checked for
            // null.
            gvColor.Columns["ColorID"].Caption = "颜色编号";
            gvColor.Columns["Color"].Caption = "颜色说明";
            gvColor.Columns["Long"].Caption = "内长";
            if (gvColor.Columns["Quantity"] != null)
            {
                gvColor.Columns["Quantity"].Caption = "小计数量";
            }

            foreach (DevExpress.XtraGrid.Columns.GridColumn col in gvColor.Columns)
            {
                if (!IsSizeColumn(col.FieldName)) continue;
                col.Width = 50;
                col.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
                if (IsSizeColumn(col.Caption))
                {
                    col.Caption = "";
                }
                // Captions are still blanked here, but blank size columns are hidden only when the
                // caller asks for it.
                if (invisibleNoCaptionSize)
                {

                    if (string.IsNullOrEmpty(col.Caption.Trim()))
                    {
                        col.Visible = false;
                    }
                }

            }
            if (gvColor.Columns["Quantity"] != null)
            {
                gvColor.Columns["Quantity"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
            }
        }

        /// <summary>
        /// 判断要取的字段是否为 size1,size2  保留2013-3-10
        /// </summary>
        /// <param name="colName"></param>
        /// <returns></returns>
        public static bool IsSizeColumn(string colName)
        {
            // Examples: "S12" and "s3" return true; "S", "Size" and "S1a" return false. The length
            // check keeps "S" alone from counting.
            if (colName.Length > 1)
            {
                if (colName.Substring(0, 1).ToLower() == "s" && Regex.IsMatch(colName.Substring(1), "^[0-9]+$"))
                {
                    return true;
                }
            }

            return false;
        }

        public static bool IsSizeColumnForImport(string colName)
        {
            if (colName.Length > 1)
            {
                // Also accepts import headers made of 尺码 followed by digits, such as 尺码3; && binds
                // tighter than ||, so each prefix is checked together with its own digit test.
                if (colName.Substring(0, 2).ToLower() == "尺码" && Regex.IsMatch(colName.Substring(2), "^[0-9]+$") ||
                    colName.Substring(0, 1).ToLower() == "s" && Regex.IsMatch(colName.Substring(1), "^[0-9]+$"))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 把尺码数量字段的标题换成用户设定的尺码 2013-3-10
        /// </summary>
        /// <param name="gridView"></param>
        /// <param name="sizeList"></param>
        /// <param name="sizeCount"></param>
        public static void SetGridViewSizeFieldCaption(GridView gridView, string[] sizeList, int sizeCount, bool invisibleNoUserSize)
        {
            // Keeps the VisibleIndex of the first size column and uses it as the base when later
            // visible size columns are positioned.
            int firstVisibleIndex = 0;
            // The loop bound is the total column count, and each index i looks for field s(i+1),
            // then S(i+1); indexes without such a column are skipped.
            for (int i = 0; i < gridView.Columns.Count; i++)
            {
                //      取档中的尺码字段编号 2013-3-10  注意大小写问题
                DevExpress.XtraGrid.Columns.GridColumn drSizeField = gridView.Columns.ColumnByFieldName("s" + (i + 1).ToString());
                if (drSizeField == null)
                    drSizeField = gridView.Columns.ColumnByFieldName("S" + (i + 1).ToString());

                if (drSizeField != null)
                {
                    bool isSizeColShow = true;
                    // Size names in sizeList map by position: sizeList[0] becomes the caption of
                    // S1, and so on.
                    if (i < sizeList.Length)
                    {
                        drSizeField.Caption = sizeList[i];
                        if (string.IsNullOrEmpty(drSizeField.Caption.Trim()))
                        {
                            if (invisibleNoUserSize)
                            {
                                isSizeColShow = false;
                            }
                            else
                            {
                                isSizeColShow = true;
                            }

                        }
                    }
                    else
                    {
                        // Size columns beyond the list get a blank caption and are hidden only
                        // when invisibleNoUserSize is set.
                        drSizeField.Caption = " ";
                        if (invisibleNoUserSize)
                        {
                            isSizeColShow = false;
                        }
                    }

                    if (isSizeColShow)
                    {
                        // S1 is made visible explicitly; its position becomes the base for the
                        // later columns.
                        if (i == 0)
                        {
                            drSizeField.Visible = true;
                            firstVisibleIndex = drSizeField.VisibleIndex;
                        }
                        else
                        {
                            //如果不显示空白的第二个，第三个数量字段，则改变他们的 VisibleIndex 的 显示位置
                            //按默认顺序显示   fieldVisibleIndex=1 则移到第二个显示     fieldVisibleIndex=2 则移到第三个显示
                            if (isSizeColShow && invisibleNoUserSize)
                            {
                                // Example: sizeList {"36", "", "38"}, invisibleNoUserSize true, S1
                                // at VisibleIndex 5. S1 shows "36", S2 is hidden, S3 moves to 5 +
                                // 2 = 7, and S4 is hidden. If S1 itself is hidden, the base stays
                                // 0.
                                drSizeField.VisibleIndex = firstVisibleIndex + i;
                            }
                        }
                    }
                    else
                    {
                        // Hidden columns keep the caption they were given, so setting them visible
                        // again later shows that text.
                        drSizeField.Visible = false;
                    }
                }
            }

        }
    }
}
