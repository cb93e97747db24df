/*
 * Builds the tree of base-data dictionary entries shown in a DevExpress TreeList and binds it to
 * that control. InitTree clears the control, gets an in-memory DataTable from GetDataSource, binds
 * it, and hides the columns that carry lookup data rather than display text. GetDataSource builds
 * one row per node, and a child points at its parent by storing the parent's ID in ParentID. The
 * module IDs "location" and "showcase" each get a table with a single entry. Any other value gets
 * four fixed top-level groups, a row that a goods-level plugin may add, rows that an extension
 * object may add or change, and rows generated from the customer and goods custom-field counts.
 * Nothing is kept between calls, and each call builds a fresh table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Torvoza.Core;
using Torvoza.Erp;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Torvoza.Fgs.Agent;
using Torvoza.Eip;
using Torvoza.Common.Dal;

namespace Torvoza.Erp
{
    /// <summary>
    /// Has only static members, so callers use it without creating an instance. With no access
    /// modifier it is internal to its assembly.
    /// </summary>
    class DictTreeManager
    {
        /// <summary>
        /// Each member's integer value is set explicitly, so reordering or inserting members does
        /// not change the numbers the other members carry.
        /// </summary>
        private enum ImageEnum : int
        {
            ParentNormal = 8,
            ParentSelect = 7,
            ChildNormal = 2,
            ChildSelect = 3,
        }

        /// <summary>
        /// Rebuilds the whole tree for the given module ID on every call. GetDataSource lowercases
        /// moduleID, so a null moduleID throws before anything is bound, but only after the nodes
        /// have already been cleared. The table is bound as the control's DataSource, and then four
        /// columns are hidden so that the visible columns show the entry names and type strings.
        /// </summary>
        public static void InitTree(string moduleID, DevExpress.XtraTreeList.TreeList treeList)
        {
            treeList.Nodes.Clear();

            DataTable dataSource = GetDataSource(moduleID);

            treeList.DataSource = dataSource;
            // Columns[0] and Columns[2] are picked by position, and the two after them are picked
            // by name. The positional pair depends on the order in which the tree list creates
            // columns from the table (ID, ParentID, ModuleID, ModuleName, TypeName, TableName,
            // FileName). Adding or reordering columns in GetDataSource therefore changes which
            // columns these two lines hide, while the named lookups stay correct.
            treeList.Columns[0].Visible = false;
            treeList.Columns[2].Visible = false;
            treeList.Columns["TableName"].Visible = false;
            treeList.Columns["FileName"].Visible = false;
        }


        /// <summary>
        /// Returns a new DataTable with seven columns and one row per tree node. Rows form a
        /// hierarchy only through ID and ParentID. A row's ParentID must equal the ID of another
        /// row, and ParentID 0 matches no row, so it marks a top-level node. IDs are hand-assigned
        /// and must stay unique across the whole table, not only within a group, because a
        /// duplicated ID would make the parent link ambiguous. The row order here does not decide
        /// which group an entry falls under; only ParentID does.
        /// </summary>
        private static DataTable GetDataSource(string moduleID)
        {
            DataTable dtTree = new DataTable();

            #region 添加列
            // ID and ParentID are Decimal columns, and the int literals assigned to them later are
            // converted by the DataRow setter. The other five columns are strings. No column is
            // marked as disallowing nulls, so a row can be added before any of its fields are set.
            dtTree.Columns.Add("ID", System.Type.GetType("System.Decimal"));
            dtTree.Columns.Add("ParentID", System.Type.GetType("System.Decimal"));
            dtTree.Columns.Add("ModuleID", System.Type.GetType("System.String"));
            dtTree.Columns.Add("ModuleName", System.Type.GetType("System.String"));
            dtTree.Columns.Add("TypeName", System.Type.GetType("System.String"));
            dtTree.Columns.Add("TableName", System.Type.GetType("System.String"));
            dtTree.Columns.Add("FileName", System.Type.GetType("System.String"));
            #endregion

            DataRow dr = dtTree.NewRow();

            // The comparison is made on a lowercased copy, so "Location" or "LOCATION" also takes
            // this branch. A null moduleID throws a NullReferenceException here. Both special
            // branches return right away with one row, and only the final else builds the full
            // tree.
            if (moduleID.ToLower() == "location")
            {
                #region 仓位

                // The row is added to the table first and its fields are filled in afterwards.
                // This works because Rows.Add accepts an all-null row under this schema, and later
                // assignments change the row in place inside the table.
                dr = dtTree.NewRow();
                //增加新行到列集合
                dtTree.Rows.Add(dr);
                // This single row is a top-level node (ID 1, ParentID 0) with no children. Its
                // ModuleID, ModuleName and TypeName match the entry that the full tree places
                // under the "其他" group with ID 4003, so both paths lead to the same dictionary
                // entry.
                dr["ModuleID"] = "DictLocation";
                dr["ModuleName"] = "简易仓位";
                dr["TypeName"] = "Torvoza.Erp.BASE_DictGeneral";
                dr["ID"] = 1;
                dr["ParentID"] = 0;
                dr["TableName"] = "";
                dr["FileName"] = "";



                return dtTree;
                #endregion
            }
            else if (moduleID.ToLower() == "showcase")
            {
                #region 陈列
                // As in the location branch, this row mirrors an entry of the full tree: the same
                // ModuleID, ModuleName and TypeName appear there with ID 4007 under parent 4.
                dr = dtTree.NewRow();
                //增加新行到列集合
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "DictShowcase";
                dr["ModuleName"] = "陈列位";
                dr["TypeName"] = "Torvoza.Erp.BASE_DictGeneral";
                dr["ID"] = 1;
                dr["ParentID"] = 0;
                dr["TableName"] = "";
                dr["FileName"] = "";



                return dtTree;
                #endregion
            }
            else
            {
                #region 货品部分

                // This is the first of the four fixed group headers. Headers leave ModuleID,
                // TypeName, TableName and FileName empty, and only their name and position matter.
                // ID 1 is the parent for every goods entry below, including the ones added later
                // in the "其他" region, the plugin row, and the generated goods custom-field header.
                dr = dtTree.NewRow();
                //增加新行到列集合
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "";
                dr["ModuleName"] = "货品部分";
                dr["TypeName"] = "";
                dr["ID"] = 1;
                dr["ParentID"] = 0;
                dr["TableName"] = "";
                dr["FileName"] = "";

                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                // Each leaf row sets the same seven fields. ModuleID identifies the entry,
                // ModuleName is its caption, TypeName holds a full type name string, and TableName
                // and FileName name a table and a field tied to the entry. Where either of these
                // does not apply, it is left as an empty string rather than null.
                dr["ModuleID"] = "DictGoods_Name";
                dr["ModuleName"] = "货品名称";
                dr["TypeName"] = "Torvoza.Erp.BASE_DictGeneral"; ;
                dr["ID"] = 5;
                dr["ParentID"] = 1;
                dr["TableName"] = "Goods";
                dr["FileName"] = "Goods_name";

                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                // DictColor and DictGoodsColor both use FileName "ColorID" but point at different
                // tables (DictGoodsColor and GoodsColor), so the pair of TableName and FileName is
                // what tells them apart.
                dr["ModuleID"] = "DictColor";
                dr["ModuleName"] = "颜色";
                dr["TypeName"] = "Torvoza.Erp.BASE_Color";
                dr["ID"] = 6;
                dr["ParentID"] = 1;
                dr["TableName"] = "DictGoodsColor";
                dr["FileName"] = "ColorID";

                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "DictGoodsColor";
                dr["ModuleName"] = "货品颜色";
                dr["TypeName"] = "Torvoza.Erp.BASE_GoodsColor";
                dr["ID"] = 7;
                dr["ParentID"] = 1;
                dr["TableName"] = "GoodsColor";
                dr["FileName"] = "ColorID";

                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "DictLong";
                dr["ModuleName"] = "内长";
                dr["TypeName"] = "Torvoza.Erp.BASE_DictGeneral";
                dr["ID"] = 8;
                dr["ParentID"] = 1;
                dr["TableName"] = "GoodsLong";
                dr["FileName"] = "Long";

                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "DictSize";
                dr["ModuleName"] = "尺码";
                // Entries that use a dedicated type, such as BASE_Size here, carry their own
                // TypeName. Most of the remaining goods entries share Torvoza.Erp.BASE_DictGeneral
                // and differ only in ModuleID, TableName and FileName.
                dr["TypeName"] = "Torvoza.Erp.BASE_Size";
                dr["ID"] = 9;
                dr["ParentID"] = 1;
                dr["TableName"] = "Goods";
                dr["FileName"] = "Size_class";

                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "DictBrand";
                dr["ModuleName"] = "品牌";
                dr["TypeName"] = "Torvoza.Erp.BASE_Brand";
                dr["ID"] = 10;
                dr["ParentID"] = 1;
                dr["TableName"] = "Goods";
                dr["FileName"] = "Brand";

                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "EmulantBrand";
                dr["ModuleName"] = "竞争品牌";
                dr["TypeName"] = "Torvoza.Erp.BASE_EmulantBrand";
                dr["ID"] = 11;
                dr["ParentID"] = 1;
                dr["TableName"] = "Emulant";
                dr["FileName"] = "Brand";

                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "DictCategory";
                dr["ModuleName"] = "类别";
                // DictCategory and DictRange (the next row) both carry TableName "Goods" and
                // FileName "Category", and they differ in ModuleID, caption and TypeName.
                dr["TypeName"] = "Torvoza.Erp.BASE_Category";
                dr["ID"] = 12;
                dr["ParentID"] = 1;
                dr["TableName"] = "Goods";
                dr["FileName"] = "Category";

                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "DictRange";
                dr["ModuleName"] = "系列";
                dr["TypeName"] = "Torvoza.Erp.BASE_Range";
                dr["ID"] = 13;
                dr["ParentID"] = 1;
                dr["TableName"] = "Goods";
                dr["FileName"] = "Category";



                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "DictPattern";
                dr["ModuleName"] = "款型";
                dr["TypeName"] = "Torvoza.Erp.BASE_Pattern";
                dr["ID"] = 14;
                dr["ParentID"] = 1;
                dr["TableName"] = "Goods";
                dr["FileName"] = "Pattern";

                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "DictYear";
                dr["ModuleName"] = "年份";
                dr["TypeName"] = "Torvoza.Erp.BASE_DictGeneral";
                dr["ID"] = 15;
                dr["ParentID"] = 1;
                dr["TableName"] = "Goods";
                dr["FileName"] = "Year";

                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "DictSeason";
                dr["ModuleName"] = "季节";
                dr["TypeName"] = "Torvoza.Erp.BASE_DictGeneral";
                dr["ID"] = 16;
                dr["ParentID"] = 1;
                dr["TableName"] = "Goods";
                dr["FileName"] = "Season";

                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "DictSex";
                dr["ModuleName"] = "性别";
                dr["TypeName"] = "Torvoza.Erp.BASE_DictGeneral";
                dr["ID"] = 17;
                dr["ParentID"] = 1;
                dr["TableName"] = "Goods";
                dr["FileName"] = "Sex";

                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "DictAuthorisation";
                // DictAuthorisation and DictItem (the next row) share TableName "Goods" and
                // FileName "Authorisation" while having separate ModuleIDs.
                dr["ModuleName"] = "授权";
                dr["TypeName"] = "Torvoza.Erp.BASE_DictGeneral";
                dr["ID"] = 18;
                dr["ParentID"] = 1;
                dr["TableName"] = "Goods";
                dr["FileName"] = "Authorisation";

                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "DictItem";
                dr["ModuleName"] = "项目";
                dr["TypeName"] = "Torvoza.Erp.BASE_DictGeneral";
                dr["ID"] = 19;
                dr["ParentID"] = 1;
                dr["TableName"] = "Goods";
                dr["FileName"] = "Authorisation";

                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "DictUnit";
                dr["ModuleName"] = "单位";
                dr["TypeName"] = "Torvoza.Erp.BASE_DictGeneral";
                dr["ID"] = 20;
                dr["ParentID"] = 1;
                dr["TableName"] = "Goods";
                dr["FileName"] = "Unit";

                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "DictMaterial";
                dr["ModuleName"] = "面料";
                dr["TypeName"] = "Torvoza.Erp.BASE_DictGeneral";
                dr["ID"] = 21;
                dr["ParentID"] = 1;
                dr["TableName"] = "Goods";
                dr["FileName"] = "Material";

                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "DictMaterial1";
                dr["ModuleName"] = "面料1";
                dr["TypeName"] = "Torvoza.Erp.BASE_DictGeneral";
                // IDs only need to be unique, not sequential. These three rows sit between the
                // rows with IDs 21 and 22 in the table but take IDs 34 to 36, so a new entry needs
                // an ID checked against the whole method, not just against its neighbours.
                dr["ID"] = 34;
                dr["ParentID"] = 1;
                dr["TableName"] = "Goods";
                dr["FileName"] = "Material1";

                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "DictMaterial2";
                dr["ModuleName"] = "面料2";
                dr["TypeName"] = "Torvoza.Erp.BASE_DictGeneral";
                dr["ID"] = 35;
                dr["ParentID"] = 1;
                dr["TableName"] = "Goods";
                dr["FileName"] = "Material2";

                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "DictMaterial3";
                dr["ModuleName"] = "面料3";
                dr["TypeName"] = "Torvoza.Erp.BASE_DictGeneral";
                dr["ID"] = 36;
                dr["ParentID"] = 1;
                dr["TableName"] = "Goods";
                dr["FileName"] = "Material3";


                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "DictInsideMaterial";
                dr["ModuleName"] = "里料成分";
                dr["TypeName"] = "Torvoza.Erp.BASE_DictGeneral";
                dr["ID"] = 22;
                dr["ParentID"] = 1;
                dr["TableName"] = "Goods";
                dr["FileName"] = "InsideMaterial";

                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "DictFillMaterial";
                dr["ModuleName"] = "填充成分";
                dr["TypeName"] = "Torvoza.Erp.BASE_DictGeneral";
                dr["ID"] = 23;
                dr["ParentID"] = 1;
                dr["TableName"] = "Goods";
                dr["FileName"] = "FillMaterial";

                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "DictProducingArea";
                dr["ModuleName"] = "产地";
                dr["TypeName"] = "Torvoza.Erp.BASE_DictGeneral";
                dr["ID"] = 24;
                dr["ParentID"] = 1;
                dr["TableName"] = "Goods";
                dr["FileName"] = "ProducingArea";

                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "DictExecuteStandard";
                dr["ModuleName"] = "执行标准";
                dr["TypeName"] = "Torvoza.Erp.BASE_DictGeneral";
                dr["ID"] = 25;
                dr["ParentID"] = 1;
                dr["TableName"] = "Goods";
                dr["FileName"] = "ExecuteStandard";

                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "DictReserve1";
                dr["ModuleName"] = "折扣类别";
                dr["TypeName"] = "Torvoza.Erp.BASE_DictGeneral";
                dr["ID"] = 26;
                dr["ParentID"] = 1;
                dr["TableName"] = "Goods";
                dr["FileName"] = "Reserve1";

                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "DictReserve2";
                dr["ModuleName"] = "换货类别";
                dr["TypeName"] = "Torvoza.Erp.BASE_DictGeneral";
                dr["ID"] = 27;
                dr["ParentID"] = 1;
                dr["TableName"] = "Goods";
                dr["FileName"] = "Reserve2";

                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "DictReserve3";
                dr["ModuleName"] = "保留字段3";
                dr["TypeName"] = "Torvoza.Erp.BASE_DictGeneral";
                dr["ID"] = 28;
                dr["ParentID"] = 1;
                dr["TableName"] = "Goods";
                dr["FileName"] = "Reserve3";

                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "DictReserve4";
                dr["ModuleName"] = "保留字段4";
                dr["TypeName"] = "Torvoza.Erp.BASE_DictGeneral";
                dr["ID"] = 29;
                dr["ParentID"] = 1;
                dr["TableName"] = "Goods";
                dr["FileName"] = "Reserve4";

                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "DictManuFacturer";
                dr["ModuleName"] = "厂家编号";
                dr["TypeName"] = "Torvoza.Erp.BASE_DictGeneral";
                dr["ID"] = 30;
                dr["ParentID"] = 1;
                dr["TableName"] = "Goods";
                dr["FileName"] = "ManuFacturer";

                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "DictProperty";
                dr["ModuleName"] = "属性";
                dr["TypeName"] = "Torvoza.Erp.BASE_DictGeneral";
                dr["ID"] = 31;
                dr["ParentID"] = 1;
                dr["TableName"] = "Goods";
                dr["FileName"] = "Property";

                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "DictXingZhi";
                dr["ModuleName"] = "性质";
                dr["TypeName"] = "Torvoza.Erp.BASE_DictGeneral";
                dr["ID"] = 32;
                dr["ParentID"] = 1;
                dr["TableName"] = "Goods";
                dr["FileName"] = "XingZhi";

                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "DictGoodsDate";
                dr["ModuleName"] = "货期";
                dr["TypeName"] = "Torvoza.Erp.BASE_DictGeneral";
                dr["ID"] = 33;
                dr["ParentID"] = 1;
                dr["TableName"] = "Goods";
                dr["FileName"] = "GoodsDate";

                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "DictSafeCategory";
                dr["ModuleName"] = "安全类别";
                dr["TypeName"] = "Torvoza.Erp.BASE_DictGeneral";
                dr["ID"] = 37;
                dr["ParentID"] = 1;
                dr["TableName"] = "Goods";
                dr["FileName"] = "SafeCategory";

                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "DictListingBand";
                dr["ModuleName"] = "上市波段";
                dr["TypeName"] = "Torvoza.Erp.BASE_DictGeneral";
                dr["ID"] = 38;
                dr["ParentID"] = 1;
                dr["TableName"] = "Goods";
                dr["FileName"] = "ListingBand";

                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "DictSizeType";
                dr["ModuleName"] = "号型";
                dr["TypeName"] = "Torvoza.Erp.BASE_SizeType";
                // ID 99 lies inside the range the VIP group uses (89 to 98 and 100 to 103). Those
                // numbers stay distinct only because 99 is not reused there, so new VIP rows
                // cannot take it.
                dr["ID"] = 99;
                dr["ParentID"] = 1;
                dr["TableName"] = "Goods";
                dr["FileName"] = "SizeTypeID";

                #endregion 货品部分

                #region 渠道相关部分

                // This is the second fixed top-level header. ID 3 is the parent for the store and
                // channel entries, including the ones added later in the "其他" region and the
                // generated customer custom-field header with ID 300.
                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "";
                dr["ModuleName"] = "店铺部分";
                dr["TypeName"] = "";
                dr["ID"] = 3;
                dr["ParentID"] = 0;
                dr["TableName"] = "";
                dr["FileName"] = "";

                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "DictCountry";
                dr["ModuleName"] = "国家";
                dr["TypeName"] = "Torvoza.Erp.BASE_DictGeneral";
                dr["ID"] = 81;
                dr["ParentID"] = 3;
                dr["TableName"] = "Customer";
                dr["FileName"] = "Country";

                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "DictRegion";
                dr["ModuleName"] = "区域";
                dr["TypeName"] = "Torvoza.Erp.BASE_DictGeneral";
                // Sibling IDs in this group are not in row order: country is 81, region 53,
                // province 50 and city 51. The displayed nesting is flat, because every one of
                // them has ParentID 3.
                dr["ID"] = 53;
                dr["ParentID"] = 3;
                dr["TableName"] = "Customer";
                dr["FileName"] = "Region";

                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "DictProvince";
                dr["ModuleName"] = "省";
                dr["TypeName"] = "Torvoza.Erp.BASE_DictGeneral";
                dr["ID"] = 50;
                dr["ParentID"] = 3;
                dr["TableName"] = "Customer";
                dr["FileName"] = "Province";

                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "DictCity";
                dr["ModuleName"] = "城市";
                dr["TypeName"] = "Torvoza.Erp.BASE_DictGeneral";
                dr["ID"] = 51;
                dr["ParentID"] = 3;
                dr["TableName"] = "Customer";
                dr["FileName"] = "City";

                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "DictDealInPattern";
                dr["ModuleName"] = "经营模式";
                dr["TypeName"] = "Torvoza.Erp.BASE_DictDealInPattern";
                // ID 174 is placed well after the group's other numbers and next to the 170 to 173
                // block that the "其他" group uses, so that block and this row together occupy 170
                // to 174.
                dr["ID"] = 174;
                dr["ParentID"] = 3;
                dr["TableName"] = "Customer";
                dr["FileName"] = "DealInPattern";

                //店铺类别
                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "DictSort";
                dr["ModuleName"] = "类别";
                dr["TypeName"] = "Torvoza.Erp.BASE_DictGeneral";
                dr["ID"] = 52;
                dr["ParentID"] = 3;
                dr["TableName"] = "Customer";
                dr["FileName"] = "Sort";

                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "DictGroup";
                dr["ModuleName"] = "组";
                dr["TypeName"] = "Torvoza.Erp.BASE_DictGeneral";
                dr["ID"] = 54;
                dr["ParentID"] = 3;
                dr["TableName"] = "Customer";
                dr["FileName"] = "Group";

                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "DictAccounts";
                dr["ModuleName"] = "银行账户";
                dr["TypeName"] = "Torvoza.Erp.BASE_Accounts";
                dr["ID"] = 55;
                dr["ParentID"] = 3;
                // This row has an empty TableName but a non-empty FileName. Code that reads these
                // columns therefore cannot treat an empty TableName as meaning that FileName is
                // empty too.
                dr["TableName"] = "";
                dr["FileName"] = "Accounts";

                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "MonthSale";
                dr["ModuleName"] = "计划业绩表";
                // The monthly plan, profit and reorder-rule entries set both TableName and
                // FileName to empty strings while still having a TypeName, unlike the group
                // headers, which have neither.
                dr["TypeName"] = "Torvoza.Erp.BASE_MonthSale";
                dr["ID"] = 56;
                dr["ParentID"] = 3;
                dr["TableName"] = "";
                dr["FileName"] = "";

                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "MonthSaleOfBrand";
                dr["ModuleName"] = "计划业绩表(按品牌)";
                dr["TypeName"] = "Torvoza.Erp.BASE_MonthSaleOfBrand";
                dr["ID"] = 57;
                dr["ParentID"] = 3;
                dr["TableName"] = "";
                dr["FileName"] = "";


                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "DictProfit";
                dr["ModuleName"] = "店铺毛利报表";
                dr["TypeName"] = "Torvoza.Erp.BASE_Profit";
                dr["ID"] = 58;
                dr["ParentID"] = 3;
                dr["TableName"] = "";
                dr["FileName"] = "";

                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "DictModeOrder";
                dr["ModuleName"] = "补货规则";
                dr["TypeName"] = "Torvoza.Erp.BASE_ModeOrder";
                dr["ID"] = 59;
                dr["ParentID"] = 3;
                dr["TableName"] = "";
                dr["FileName"] = "";


                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "DictCustomerGroup";
                dr["ModuleName"] = "渠道范围组";
                dr["TypeName"] = "Torvoza.Erp.BASE_DictCustomerGroup";
                dr["ID"] = 60;
                dr["ParentID"] = 3;
                dr["TableName"] = "Customer";
                dr["FileName"] = "CustomerGroup";

                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "DictVipUseGroup";
                dr["ModuleName"] = "会员使用组";
                dr["TypeName"] = "Torvoza.Erp.BASE_DictVipUseGroup";
                dr["ID"] = 61;
                dr["ParentID"] = 3;
                dr["TableName"] = "Customer";
                dr["FileName"] = "VipUseGroup";

                #region 会员储值组
                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "DictVIPStoredGroup";
                dr["ModuleName"] = "会员储值组";
                dr["TypeName"] = "Torvoza.Eip.BASE_DictVIPStoredGroup";
                // This row's TypeName is in the Torvoza.Eip namespace, unlike the Torvoza.Erp
                // types around it.
                dr["ID"] = 222;
                // ID 222 is below 300, where the generated custom-field IDs begin, so it cannot
                // collide with them however many custom fields exist.
                dr["ParentID"] = 3;
                dr["TableName"] = "Customer";
                dr["FileName"] = "VIPStoredGroup";
                #endregion

                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "DictStockQueryGroup";
                dr["ModuleName"] = "库存查询组";
                dr["TypeName"] = "Torvoza.Erp.BASE_DictStockQueryGroup";
                dr["ID"] = 62;
                dr["ParentID"] = 3;
                dr["TableName"] = "Customer";
                dr["FileName"] = "StockQueryGroup";


                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "DictBusinessManGroup";
                dr["ModuleName"] = "营业员查询组";
                dr["TypeName"] = "Torvoza.Erp.BASE_DictBusinessManGroup";
                dr["ID"] = 63;
                dr["ParentID"] = 3;
                dr["TableName"] = "Customer";
                dr["FileName"] = "BusinessManGroup";

                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "DictGiftCardGroup";
                dr["ModuleName"] = "礼品卡组";
                dr["TypeName"] = "Torvoza.Erp.BASE_DictGiftCardGroup";
                dr["ID"] = 104;
                dr["ParentID"] = 3;
                dr["TableName"] = "Customer";
                dr["FileName"] = "GiftCardUseGroup";

                #region 抵减积分组
                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "DictIntegralGroup";
                dr["ModuleName"] = "抵减积分组";
                dr["TypeName"] = "Torvoza.Erp.BASE_DictIntegralGroup";
                // ID 4006 falls in the 4001 to 4007 block used by the "其他" group, but its ParentID
                // is 3, so it appears under the store group. The block only reserves numbers and
                // does not decide membership.
                dr["ID"] = 4006;
                dr["ParentID"] = 3;
                dr["TableName"] = "Customer";
                dr["FileName"] = "IntegralGroup";
                #endregion
                #endregion 渠道相关部分

                #region 其他

                // This is the third fixed top-level header, with ID 4. Its children are mostly
                // lookup lists and configuration entries. Several rows added later in this same
                // region point back to parents 1 and 3 instead.
                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "";
                dr["ModuleName"] = "其他";
                dr["TypeName"] = "";
                dr["ID"] = 4;
                dr["ParentID"] = 0;
                dr["TableName"] = "";
                dr["FileName"] = "";

                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "DictCurrency";
                dr["ModuleName"] = "币种";
                dr["TypeName"] = "Torvoza.Erp.BASE_Currency";
                dr["ID"] = 64;
                dr["ParentID"] = 4;
                dr["TableName"] = "";
                // DictCurrency and several rows after it leave TableName empty but set FileName.
                // Others, such as PriceSegment, leave both empty.
                dr["FileName"] = "Currency";

                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "DictSupplySort";
                dr["ModuleName"] = "供应商类别";
                dr["TypeName"] = "Torvoza.Erp.BASE_DictGeneral";
                dr["ID"] = 115;
                dr["ParentID"] = 4;
                dr["TableName"] = "Supply";
                dr["FileName"] = "SupplySort";

                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "DictPayway";
                dr["ModuleName"] = "付款方式";
                dr["TypeName"] = "Torvoza.Erp.BASE_Payway";
                dr["ID"] = 65;
                dr["ParentID"] = 4;
                dr["TableName"] = "";
                dr["FileName"] = "Payment";

                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "DictFeeItem";
                dr["ModuleName"] = "费用项目";
                dr["TypeName"] = "Torvoza.Erp.BASE_DictGeneral";
                dr["ID"] = 66;
                dr["ParentID"] = 4;
                dr["TableName"] = "";
                dr["FileName"] = "Item";

                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "PriceSegment";
                dr["ModuleName"] = "价格段位表";
                dr["TypeName"] = "Torvoza.Erp.BASE_PriceSegment";
                dr["ID"] = 67;
                dr["ParentID"] = 4;
                dr["TableName"] = "";
                dr["FileName"] = "";

                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "PriceSegmentByCategory";
                dr["ModuleName"] = "价格段位表(按类别)";
                dr["TypeName"] = "Torvoza.Erp.BASE_PriceSegmentByCategory";
                dr["ID"] = 68;
                dr["ParentID"] = 4;
                dr["TableName"] = "";
                dr["FileName"] = "";

                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "DictMode";
                dr["ModuleName"] = "方式";
                dr["TypeName"] = "Torvoza.Erp.BASE_DictGeneral";
                dr["ID"] = 69;
                dr["ParentID"] = 4;
                dr["TableName"] = "";
                dr["FileName"] = "";

                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "DictKind";
                // The caption "性质" is also used by DictXingZhi under the goods group. The two rows
                // are told apart by ModuleID and parent, not by the text shown.
                dr["ModuleName"] = "性质";
                dr["TypeName"] = "Torvoza.Erp.BASE_DictGeneral";
                dr["ID"] = 70;
                dr["ParentID"] = 4;
                dr["TableName"] = "";
                dr["FileName"] = "";

                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "DictReceiptMode";
                dr["ModuleName"] = "收货方式";
                dr["TypeName"] = "Torvoza.Erp.BASE_DictGeneral";
                dr["ID"] = 71;
                dr["ParentID"] = 4;
                dr["TableName"] = "";
                dr["FileName"] = "ReceiptMode";

                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "DictBoxDetail";
                dr["ModuleName"] = "配码类型";
                dr["TypeName"] = "Torvoza.Erp.BASE_BoxDetail";
                dr["ID"] = 72;
                dr["ParentID"] = 4;
                dr["TableName"] = "";
                dr["FileName"] = "";

                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "DictFreightCorp";
                dr["ModuleName"] = "货运公司";
                dr["TypeName"] = "Torvoza.Erp.BASE_DictGeneral";
                dr["ID"] = 73;
                dr["ParentID"] = 4;
                dr["TableName"] = "";
                dr["FileName"] = "FreightCorp";

                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "DictFreightMode";
                dr["ModuleName"] = "货运方式";
                dr["TypeName"] = "Torvoza.Erp.BASE_DictGeneral";
                dr["ID"] = 74;
                dr["ParentID"] = 4;
                dr["TableName"] = "";
                dr["FileName"] = "FreightMode";

                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "DictReturnMode";
                dr["ModuleName"] = "退货方式";
                dr["TypeName"] = "Torvoza.Erp.BASE_DictGeneral";
                dr["ID"] = 75;
                dr["ParentID"] = 4;
                dr["TableName"] = "";
                dr["FileName"] = "ReturnMode";

                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "DictDepartment";
                dr["ModuleName"] = "部门";
                dr["TypeName"] = "Torvoza.Erp.BASE_DictGeneral";
                dr["ID"] = 76;
                dr["ParentID"] = 4;
                dr["TableName"] = "BuisnessMan";
                dr["FileName"] = "Department";

                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "DictStatus";
                dr["ModuleName"] = "销售方式";
                dr["TypeName"] = "Torvoza.Erp.BASE_DictGeneral";
                dr["ID"] = 77;
                dr["ParentID"] = 4;
                dr["TableName"] = "";
                dr["FileName"] = "";

                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "DictWareGroup";
                dr["ModuleName"] = "仓库组";
                dr["TypeName"] = "Torvoza.Erp.BASE_DictWareGroup";
                dr["ID"] = 78;
                dr["ParentID"] = 4;
                dr["TableName"] = "Warehouse";
                dr["FileName"] = "WareGroup";

                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "DictTaskCard";
                dr["ModuleName"] = "任务牌号";
                dr["TypeName"] = "Torvoza.Erp.BASE_DictGeneral";
                dr["ID"] = 79;
                dr["ParentID"] = 4;
                dr["TableName"] = "";
                dr["FileName"] = "TaskCard";

                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "DictPickPerson";
                dr["ModuleName"] = "分拣人编号";
                dr["TypeName"] = "Torvoza.Erp.BASE_DictGeneral";
                dr["ID"] = 80;
                dr["ParentID"] = 4;
                dr["TableName"] = "";
                dr["FileName"] = "UserNo";

                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "DictSPromoExSource";
                dr["ModuleName"] = "促销来源";
                dr["TypeName"] = "Torvoza.Erp.BASE_PromoSource";
                // IDs 4001 to 4005 and 4007 are children of 4, and 4006 belongs to group 3. New
                // fixed rows should avoid this block and the generated range that starts at 300.
                dr["ID"] = 4001;
                dr["ParentID"] = 4;
                dr["TableName"] = "";
                dr["FileName"] = "";

                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "DictBillType";
                dr["ModuleName"] = "换货类型";
                dr["TypeName"] = "Torvoza.Erp.BASE_DictGeneral";
                dr["ID"] = 4002;
                dr["ParentID"] = 4;
                dr["TableName"] = "";
                dr["FileName"] = "";

                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                // This row carries the same ModuleID, caption and TypeName as the single row the
                // "location" branch returns, differing only in ID (4003 instead of 1) and in
                // having parent 4.
                dr["ModuleID"] = "DictLocation";
                dr["ModuleName"] = "简易仓位";
                dr["TypeName"] = "Torvoza.Erp.BASE_DictGeneral";
                dr["ID"] = 4003;
                dr["ParentID"] = 4;
                dr["TableName"] = "";
                dr["FileName"] = "";

                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "DictCardType";
                dr["ModuleName"] = "服务卡类型";
                dr["TypeName"] = "Torvoza.Erp.BASE_DictCardType";
                dr["ID"] = 4004;
                dr["ParentID"] = 4;
                dr["TableName"] = "";
                dr["FileName"] = "CardType";

                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "DictWeather";
                dr["ModuleName"] = "天气";
                dr["TypeName"] = "Torvoza.Erp.BASE_DictGeneral";
                dr["ID"] = 4005;
                dr["ParentID"] = 4;
                dr["TableName"] = "";
                dr["FileName"] = "Weather";

                #region 显示陈列
                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "DictShowcase";
                dr["ModuleName"] = "陈列位";
                dr["TypeName"] = "Torvoza.Erp.BASE_DictGeneral";
                dr["ID"] = 4007;
                dr["ParentID"] = 4;
                dr["TableName"] = "";
                dr["FileName"] = "";
                #endregion

                // This row and several below it are added inside the "其他" region but set ParentID
                // 3 or 1. Because the tree is built from ParentID alone, they appear under the
                // store or goods group, after the rows of that group that were added earlier.
                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "DictFictitiousPerson";
                dr["ModuleName"] = "法人";
                dr["TypeName"] = "Torvoza.Erp.BASE_DictGeneral";
                dr["ID"] = 82;
                dr["ParentID"] = 3;
                dr["TableName"] = "Customer";
                dr["FileName"] = "FictitiousPerson";

                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "DictDesigner";
                dr["ModuleName"] = "设计师档案";
                dr["TypeName"] = "Torvoza.Erp.BASE_DictGeneral";
                dr["ID"] = 83;
                dr["ParentID"] = 1;
                dr["TableName"] = "Goods";
                dr["FileName"] = "Designer";

                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "DictCategoryTwo";
                dr["ModuleName"] = "二级类别档案";
                dr["TypeName"] = "Torvoza.Erp.BASE_DictGeneral";
                dr["ID"] = 84;
                dr["ParentID"] = 1;
                dr["TableName"] = "Goods";
                dr["FileName"] = "Category2";

                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "GoodsDefinition";
                dr["ModuleName"] = "货品资料自定义字段设置";
                dr["TypeName"] = "Torvoza.Erp.BASE_GoodsDefinition";
                dr["ID"] = 108;
                dr["ParentID"] = 1;
                // The custom-field definition entries for goods, customers, suppliers, sales staff
                // and VIP all use FileName "FieldName". All except the warehouse one use TableName
                // "ReportOutputItemCustomize", and the generated value rows later in the method
                // use the same table.
                dr["TableName"] = "ReportOutputItemCustomize";
                dr["FileName"] = "FieldName";

                #region "产品等级"
                // The goods-level entry is optional. The plugin manager is asked for an
                // implementation registered under the interface name "IGoodsLevel". If none is
                // returned, the cast of null gives null and the row is skipped. If an object of
                // another type is returned, the explicit cast throws InvalidCastException.
                PluginManager.PluginManager pluginManager = new PluginManager.PluginManager();
                object pluginInstance = pluginManager.GetPluginFunction(typeof(IGoodsLevel).Name);
                IGoodsLevel goodsLevel = (IGoodsLevel)pluginInstance;
                if (goodsLevel != null)
                {
                    // The row with ID 163 is added only when a plugin exists and reports true.
                    // Otherwise the goods group has no "产品等级" child, and nothing else in this
                    // method depends on that row being present.
                    bool isGoodsLevel = goodsLevel.IsGoodsLevel();
                    if (isGoodsLevel == true)
                    {
                        dr = dtTree.NewRow();
                        dtTree.Rows.Add(dr);
                        dr["ModuleID"] = "DictGoodsLevel";
                        dr["ModuleName"] = "产品等级";
                        dr["TypeName"] = "Torvoza.Erp.BASE_DictGeneral";
                        dr["ID"] = 163;
                        dr["ParentID"] = 1;
                        dr["TableName"] = "GoodsPerformStandard";
                        dr["FileName"] = "GoodsLevel";
                    }
                }
                #endregion



                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "DictSaleMan";
                dr["ModuleName"] = "业务员";
                dr["TypeName"] = "Torvoza.Erp.BASE_DictGeneral";
                dr["ID"] = 85;
                // This row and the next few go back to parent 3. The "零售" and fund-type rows that
                // follow return to parent 4.
                dr["ParentID"] = 3;
                dr["TableName"] = "Customer";
                dr["FileName"] = "SaleMan";

                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "DictPropertyLevel";
                dr["ModuleName"] = "道具级别";
                dr["TypeName"] = "Torvoza.Erp.BASE_DictGeneral";
                dr["ID"] = 86;
                dr["ParentID"] = 3;
                dr["TableName"] = "Customer";
                dr["FileName"] = "PropertyLevel";

                #region 渠道项目
                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "DictCustItem";
                dr["ModuleName"] = "渠道项目";
                dr["TypeName"] = "Torvoza.Erp.BASE_DictCustItem";
                dr["ID"] = 113;
                dr["ParentID"] = 3;
                dr["TableName"] = "Customer";
                dr["FileName"] = "Item";
                #endregion

                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "CustomerDefinition";
                dr["ModuleName"] = "渠道资料自定义字段设置";
                dr["TypeName"] = "Torvoza.Erp.BASE_CustomerDefinition";
                dr["ID"] = 109;
                dr["ParentID"] = 3;
                dr["TableName"] = "ReportOutputItemCustomize";
                dr["FileName"] = "FieldName";

                #region 零售
                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "DictSupplyActiveType";
                dr["ModuleName"] = "商场活动类型";
                dr["TypeName"] = "Torvoza.Erp.BASE_DictSupplyActiveType";
                dr["ID"] = 87;
                dr["ParentID"] = 4;
                dr["TableName"] = "SupplyActiveBalancePolicy";
                dr["FileName"] = "SupplyActiveType";
                #endregion
                #region "资金类型"
                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "DictFundType";
                dr["ModuleName"] = "资金类型";
                dr["TypeName"] = "Torvoza.Erp.BASE_FundType";
                dr["ID"] = 105;
                dr["ParentID"] = 4;
                dr["TableName"] = "";
                dr["FileName"] = "FundType";
                #endregion
                #region "库存显示规则"
                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "StockRangeDisplay";
                dr["ModuleName"] = "库存显示规则";
                dr["TypeName"] = "Torvoza.Erp.BASE_StockRangeDisplay";
                dr["ID"] = 106;
                dr["ParentID"] = 4;
                dr["TableName"] = "";
                dr["FileName"] = "Description";
                #endregion
                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "DictSubscribeType";
                dr["ModuleName"] = "订金方式";
                dr["TypeName"] = "Torvoza.Erp.BASE_DictGeneral";
                dr["ID"] = 107;
                dr["ParentID"] = 4;
                dr["TableName"] = "";
                dr["FileName"] = "SubscribeType";

                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "SupplyDefinition";
                dr["ModuleName"] = "供应商资料自定义字段设置";
                dr["TypeName"] = "Torvoza.Erp.BASE_SupplyDefinition";
                dr["ID"] = 110;
                dr["ParentID"] = 4;
                dr["TableName"] = "ReportOutputItemCustomize";
                dr["FileName"] = "FieldName";

                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "BusinessManDefinition";
                dr["ModuleName"] = "营业员资料自定义字段设置";
                dr["TypeName"] = "Torvoza.Erp.BASE_BusinessManDefinition";
                dr["ID"] = 111;
                dr["ParentID"] = 4;
                dr["TableName"] = "ReportOutputItemCustomize";
                dr["FileName"] = "FieldName";

                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "WarehouseCustom";
                dr["ModuleName"] = "仓库资料自定义字段设置";
                dr["TypeName"] = "Torvoza.Erp.BASE_WarehouseCustom";
                dr["ID"] = 112;
                dr["ParentID"] = 4;
                // The warehouse definition row uses TableName "ReportOutputItemWarehouseize",
                // while the other definition rows use "ReportOutputItemCustomize". Code that reads
                // TableName sees these two values as different tables.
                dr["TableName"] = "ReportOutputItemWarehouseize";
                dr["FileName"] = "FieldName";

                #region "供应商结算方式"
                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "DictPayableMode";
                dr["ModuleName"] = "结算方式";
                dr["TypeName"] = "Torvoza.Erp.BASE_PayableMode";
                dr["ID"] = 114;
                dr["ParentID"] = 4;
                dr["TableName"] = "";
                dr["FileName"] = "PayableMode";
                #endregion
                #region "券类别"
                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "DictTokenCoilType";
                dr["ModuleName"] = "券类别";
                dr["TypeName"] = "Torvoza.Erp.BASE_DictGeneral";
                dr["ID"] = 116;
                dr["ParentID"] = 4;
                dr["TableName"] = "";
                dr["FileName"] = "TokenCoilType";
                #endregion
                #region 营业员资料状态
                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "DictBuisnessmanStatus";
                dr["ModuleName"] = "营业员资料状态";
                dr["TypeName"] = "Torvoza.Erp.BASE_DictBusinessManStatus";
                dr["ID"] = 117;
                dr["ParentID"] = 4;
                dr["TableName"] = "BuisnessMan";
                dr["FileName"] = "Status";
                #endregion
                #region 营业员资料类型
                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "DictBusinessManType";
                dr["ModuleName"] = "营业员资料类型";
                dr["TypeName"] = "Torvoza.Erp.BASE_DictBusinessManType";
                dr["ID"] = 118;
                dr["ParentID"] = 4;
                dr["TableName"] = "BuisnessMan";
                dr["FileName"] = "Type";
                #endregion
                #region "问题性质"
                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "DictProblemCharacter";
                dr["ModuleName"] = "问题性质";
                dr["TypeName"] = "Torvoza.Erp.BASE_DictGeneral";
                dr["ID"] = 119;
                dr["ParentID"] = 4;
                dr["TableName"] = "";
                dr["FileName"] = "ProblemCharacter";
                #endregion
                #region "调整类型"
                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "DictAdjustmentType";
                dr["ModuleName"] = "调整类型";
                dr["TypeName"] = "Torvoza.Erp.BASE_AdjustmentType";
                // IDs 170 to 173 are used in this group, and ID 174 is used by the store group's
                // DictDealInPattern. A new row here should start above 174 or use another free
                // number.
                dr["ID"] = 170;
                dr["ParentID"] = 4;
                dr["TableName"] = "DictAdjustmentType";
                dr["FileName"] = "DictAdjustmentType";
                #endregion
                #region "拣货人"
                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "DictPickingPerson";
                dr["ModuleName"] = "拣货人";
                dr["TypeName"] = "Torvoza.Erp.BASE_DictGeneral";
                dr["ID"] = 171;
                dr["ParentID"] = 4;
                dr["TableName"] = "";
                dr["FileName"] = "PickingPerson";
                #endregion
                #region "扫描人"
                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "DictScanPerson";
                dr["ModuleName"] = "扫描人";
                dr["TypeName"] = "Torvoza.Erp.BASE_DictGeneral";
                dr["ID"] = 172;
                dr["ParentID"] = 4;
                dr["TableName"] = "";
                dr["FileName"] = "ScanPerson";
                #endregion

                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "DictBusinessType";
                dr["ModuleName"] = "业务类型";
                dr["TypeName"] = "Torvoza.Erp.BASE_DictBusinessType";
                dr["ID"] = 173;
                dr["ParentID"] = 4;
                // TableName here is "vn_Check", unlike the plain table names used by the other
                // rows.
                dr["TableName"] = "vn_Check";
                dr["FileName"] = "BusinessType";

                #region "外挂扩展"

                // The extension object is looked up by the base type's name. A null result, or an
                // object that does not override DictTreeManagerExtend, skips the whole block, so
                // the tree is built the same as when no extension is installed.
                BaseDictExtendObject baseDictExtendObject = (BaseDictExtendObject)new PluginManager.PluginManager().GetBaseType(typeof(BaseDictExtendObject).Name);

                if (baseDictExtendObject != null && ExtendCommon.MethodIsOverridden(baseDictExtendObject, "DictTreeManagerExtend"))
                {
                    Dictionary<string, object> dictionary = new Dictionary<string, object>();

                     // The live table is passed in, so the extension can add, change or remove
                     // rows directly. It runs before the VIP group and the generated custom-field
                     // rows are added, so any rows it appends come before those in table order.
                     // Any IDs it adds must avoid 88 to 120, 300 and above, and the fixed IDs
                     // already present. The dictionary argument starts empty.
                     object obj1 = baseDictExtendObject.DictTreeManagerExtend(dtTree, dictionary);

                    // A null return is treated as having nothing to report and shows no message.
                    // Any other value is converted to bool, and only a false result triggers the
                    // message. Either way the method goes on and still returns the full table,
                    // including whatever the extension changed before it reported failure.
                    if (obj1 != null && !ConvertService.ConvertToBool(obj1))
                    {
                        BusinessCommon.ShowMessage("加载外挂扩展异常 !", "基本资料", System.Windows.Forms.MessageBoxIcon.Asterisk);
                    }
                }



                #endregion




                #endregion 其他

                #region VIP部分
                #region 根
                // This is the fourth and last fixed top-level header, with ID 88. Its children are
                // the VIP attribute lists, the follow-up entries that use table ReCallBar, and the
                // VIP custom-field definition row with ID 120.
                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "";
                dr["ModuleName"] = "VIP部分";
                dr["TypeName"] = "";
                dr["ID"] = 88;
                dr["ParentID"] = 0;
                dr["TableName"] = "";
                dr["FileName"] = "";
                #endregion

                #region VIP属性
                // vip属性
                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                // The VIP attribute rows all use TableName "CustomerVIP" and IDs 89 to 98. ID 99
                // is skipped here because the goods group's DictSizeType uses it.
                dr["ModuleID"] = "DictVIPHeight";
                dr["ModuleName"] = "身高";
                dr["TypeName"] = "Torvoza.Erp.BASE_DictGeneral";
                dr["ID"] = 89;
                dr["ParentID"] = 88;
                dr["TableName"] = "CustomerVIP";
                dr["FileName"] = "Height";

                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "DictVIPWeight";
                dr["ModuleName"] = "体重";
                dr["TypeName"] = "Torvoza.Erp.BASE_DictGeneral";
                dr["ID"] = 90;
                dr["ParentID"] = 88;
                dr["TableName"] = "CustomerVIP";
                dr["FileName"] = "Weight";

                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "DictShoeSize";
                dr["ModuleName"] = "鞋码";
                dr["TypeName"] = "Torvoza.Erp.BASE_DictGeneral";
                dr["ID"] = 91;
                dr["ParentID"] = 88;
                dr["TableName"] = "CustomerVIP";
                dr["FileName"] = "ShoeSize";

                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "DictWaistLine";
                dr["ModuleName"] = "腰围";
                dr["TypeName"] = "Torvoza.Erp.BASE_DictGeneral";
                dr["ID"] = 92;
                dr["ParentID"] = 88;
                dr["TableName"] = "CustomerVIP";
                dr["FileName"] = "WaistLine";

                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "DictFrockSize";
                dr["ModuleName"] = "上衣尺寸";
                dr["TypeName"] = "Torvoza.Erp.BASE_DictGeneral";
                dr["ID"] = 93;
                dr["ParentID"] = 88;
                dr["TableName"] = "CustomerVIP";
                dr["FileName"] = "FrockSize";

                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "DictDownSize";
                dr["ModuleName"] = "下衣尺寸";
                dr["TypeName"] = "Torvoza.Erp.BASE_DictGeneral";
                dr["ID"] = 94;
                dr["ParentID"] = 88;
                dr["TableName"] = "CustomerVIP";
                dr["FileName"] = "DownSize";

                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "DictHobby";
                dr["ModuleName"] = "爱好";
                dr["TypeName"] = "Torvoza.Erp.BASE_DictGeneral";
                dr["ID"] = 95;
                dr["ParentID"] = 88;
                dr["TableName"] = "CustomerVIP";
                dr["FileName"] = "Hobby";

                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "DictFavoriteBrand";
                dr["ModuleName"] = "喜欢品牌";
                dr["TypeName"] = "Torvoza.Erp.BASE_DictGeneral";
                dr["ID"] = 96;
                dr["ParentID"] = 88;
                dr["TableName"] = "CustomerVIP";
                dr["FileName"] = "FavoriteBrand";

                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "DictOccasion";
                dr["ModuleName"] = "活动场合";
                dr["TypeName"] = "Torvoza.Erp.BASE_DictGeneral";
                dr["ID"] = 97;
                dr["ParentID"] = 88;
                dr["TableName"] = "CustomerVIP";
                dr["FileName"] = "Occasion";

                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "DictEarning";
                dr["ModuleName"] = "收入水平";
                dr["TypeName"] = "Torvoza.Erp.BASE_DictGeneral";
                dr["ID"] = 98;
                dr["ParentID"] = 88;
                dr["TableName"] = "CustomerVIP";
                dr["FileName"] = "Earning";
                #endregion

                #region 回访栏内容
                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                // The follow-up entries with IDs 100 to 103 point at table ReCallBar rather than
                // CustomerVIP but stay under the VIP header.
                dr["ModuleID"] = "DictCallText";
                dr["ModuleName"] = "回访栏内容";
                dr["TypeName"] = "Torvoza.Erp.BASE_DictGeneral";
                dr["ID"] = 100;
                dr["ParentID"] = 88;
                dr["TableName"] = "ReCallBar";
                dr["FileName"] = "CallText";

                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "DictReCallUserType";
                dr["ModuleName"] = "回访者类型";
                dr["TypeName"] = "Torvoza.Erp.BASE_DictGeneral";
                dr["ID"] = 101;
                dr["ParentID"] = 88;
                dr["TableName"] = "ReCallBar";
                dr["FileName"] = "ReCallUserType";

                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "DictDisposerType";
                dr["ModuleName"] = "跟进者类型";
                dr["TypeName"] = "Torvoza.Erp.BASE_DictGeneral";
                dr["ID"] = 102;
                dr["ParentID"] = 88;
                dr["TableName"] = "ReCallBar";
                dr["FileName"] = "DisposerType";

                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "DictReCallResult";
                dr["ModuleName"] = "回访结果";
                dr["TypeName"] = "Torvoza.Erp.BASE_DictGeneral";
                dr["ID"] = 103;
                dr["ParentID"] = 88;
                dr["TableName"] = "ReCallBar";
                dr["FileName"] = "ReCallResult";
                #endregion

                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                // ID 120 is the highest hand-assigned ID below the generated range, which leaves
                // 121 to 299 free for fixed rows, apart from 163, 170 to 174 and 222, which are
                // already taken.
                dr["ModuleID"] = "CustomerVIPDefinition";
                dr["ModuleName"] = "VIP资料自定义字段设置";
                dr["TypeName"] = "Torvoza.Erp.BASE_CustomerVIPDefinition";
                dr["ID"] = 120;
                dr["ParentID"] = 88;
                dr["TableName"] = "ReportOutputItemCustomize";
                dr["FileName"] = "FieldName";
                #endregion VIP部分

                #region "渠道自定义字段添加"

                // From here IDs are generated instead of fixed. For example, with 3 customer
                // custom fields and 2 goods custom fields, the customer header gets ID 300 (parent
                // 3) and its children get 301, 302 and 303. The goods header gets 304 (parent 1)
                // and its children get 305 and 306. The highest ID is 301 plus both counts, so
                // generated IDs stay below 4001 only while the two counts add up to less than
                // 3700.
                int beginIndex;

                //第一个id
                beginIndex = 300;
                int tempIndex = beginIndex;

                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "";
                dr["ModuleName"] = "渠道资料自定义字段取值";
                dr["TypeName"] = "";
                // This header always exists, even when the count below is zero. In that case it is
                // added with no children, and tempIndex has already moved to 301.
                dr["ID"] = tempIndex;
                dr["ParentID"] = 3;
                dr["TableName"] = "";
                dr["FileName"] = "";
                tempIndex++;

                // The number of generated customer rows comes from DefinitionManager and not from
                // the captions query. A field with no stored caption still gets a row, and a
                // stored caption above the count is left out.
                int count = DefinitionManager.GetCustomerDefinitionCount();

                string caption = string.Empty;

                // Only captions for Definition1..count are fetched. The count is concatenated into
                // the filter, and the name prefix is checked with LEFT(FieldName, 10). The CONVERT
                // sits inside a CASE and runs only when the text after "Definition" is all digits,
                // so other FieldName values are filtered out instead of failing on the server.
                DataTable definitionTable = Generic.GetTableData("ReportOutputItemCustomize", "FieldName, Caption", " AND (ModuleType = 'customer') AND (LEFT(FieldName, 10) = 'Definition') AND (CASE WHEN LEFT(FieldName, 10) = 'Definition' AND LEN(FieldName) > 10 AND SUBSTRING(FieldName, 11, LEN(FieldName)) NOT LIKE '%[^0-9]%' THEN CONVERT(INT, REPLACE(FieldName, 'Definition', '')) END) <= " + count).Tables[0];

                // The loop runs from 1 through count inclusive, producing one child per field
                // number. Its ModuleID, for example "CustomerDefineValue2", encodes that number,
                // so each ModuleID is different even when two captions are the same.
                for (int i = 1; i <= count; i++)
                {
                    caption = string.Empty;
                    // DataTable.Select matches the exact name, for example "Definition2". If the
                    // query returned more than one row for that name, only the first one is used.
                    DataRow[] definitionRows = definitionTable.Select("FieldName = 'Definition" + i.ToString() + "'");

                    // A missing row, or a caption that is empty or only whitespace after Trim,
                    // falls back to "自定义" followed by the number. For example, field 4 with no
                    // caption is shown as "自定义4".
                    if (definitionRows.Length != 0)
                        caption = ConvertService.ConvertToString(definitionRows[0]["Caption"]).Trim();
                    if (caption.Length == 0)
                        caption = "自定义" + i.ToString();

                    dr = dtTree.NewRow();
                    dtTree.Rows.Add(dr);
                    dr["ModuleID"] = "CustomerDefineValue" + i.ToString();
                    dr["ModuleName"] = caption;
                    dr["TypeName"] = "Torvoza.Erp.BASE_CustomerDefineValue";
                    dr["ID"] = tempIndex;
                    // Every customer value row points at the header with ID 300. This is why
                    // beginIndex keeps the header's ID while tempIndex moves on.
                    dr["ParentID"] = beginIndex;
                    dr["TableName"] = "DictCustomerDefinitionValue";
                    dr["FileName"] = "DefinitionValue";
                    tempIndex++;
                }

                // tempIndex is now one past the last customer ID. With 3 customer fields it is
                // 304, and that value becomes the goods header's ID.
                beginIndex = tempIndex;

                dr = dtTree.NewRow();
                dtTree.Rows.Add(dr);
                dr["ModuleID"] = "";
                dr["ModuleName"] = "货品资料自定义字段取值";
                dr["TypeName"] = "";
                dr["ID"] = beginIndex;
                // The goods custom-field header hangs under group 1, not under 3 like the customer
                // one, even though both are generated in this same region.
                dr["ParentID"] = 1;
                dr["TableName"] = "";
                dr["FileName"] = "";

                int Decountt = DefinitionManager.GetGoodsDefinitionCount();
                // The increment is needed because tempIndex still equals the goods header's ID.
                // Without it, the first goods value row would reuse that ID and the parent links
                // would become ambiguous.
                tempIndex++;
                // The query reads goods captions in the same way as the customer query, filtering
                // on ModuleType 'goods' and the "Definition" name prefix. The number is taken by
                // stripping "Definition" from FieldName, converting the rest to INT and comparing
                // it with the goods count.
                definitionTable = Generic.GetTableData("ReportOutputItemCustomize", "FieldName, Caption", " AND (ModuleType = 'goods') AND (LEFT(FieldName, 10) = 'Definition')  AND CONVERT(INT, REPLACE(FieldName, 'Definition', '')) <= " + Decountt).Tables[0];
                // This loop mirrors the customer loop. Rows get ModuleID "GoodsDefineValue" plus
                // the number, parent beginIndex (the goods header), TableName
                // DictGoodsDefinitionValue, and the same "自定义" caption fallback when no caption is
                // stored.
                for (int i = 1; i <= Decountt; i++)
                {
                    caption = string.Empty;
                    DataRow[] definitionRows = definitionTable.Select("FieldName = 'Definition" + i.ToString() + "'");

                    if (definitionRows.Length != 0)
                        caption = ConvertService.ConvertToString(definitionRows[0]["Caption"]).Trim();
                    if (caption.Length == 0)
                        caption = "自定义" + i.ToString();

                    dr = dtTree.NewRow();
                    dtTree.Rows.Add(dr);
                    dr["ModuleID"] = "GoodsDefineValue" + i.ToString();
                    dr["ModuleName"] = caption;
                    dr["TypeName"] = "Torvoza.Erp.BASE_GoodsDefineValue";
                    dr["ID"] = tempIndex;
                    dr["ParentID"] = beginIndex;
                    dr["TableName"] = "DictGoodsDefinitionValue";
                    dr["FileName"] = "DefinitionValue";
                    tempIndex++;
                }
                #endregion



                // The table is returned with every row already added. The only return paths are
                // this one and the two single-row branches, and none of them returns null.
                return dtTree;
            }
        }
    }
}
