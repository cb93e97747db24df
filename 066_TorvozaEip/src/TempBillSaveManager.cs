/*
 * Keeps draft ("temporary") copies of stock-count bills in step with the bill being edited,
 * passing most work to the agent class brought in under the alias TempBillSaveManager_Agent.
 * GetModuleTableName turns a module ID into table and column names held in static fields, and
 * GetTempBillList reads those fields to query one operator's drafts. The save paths
 * (TempBillModifyDetail, TempBillImportData) rename the bill's goods and size tables to
 * TempBillGoods and TempBillDetail, and the detail ID column to TempGoodsID, before handing them
 * to the agent. TempBillMergeData reverses that renaming when it copies a draft back into the
 * caller's DataSet.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Torvoza.Common;
using Torvoza.Controls;
using Torvoza.Core;
using Torvoza.Fgs.Agent;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TempBillSaveManager_Agent = Torvoza.Fgs.Agent.TempBillSaveManager;

namespace Torvoza.Eip
{
    /// <summary>
    /// All members are static, so the class holds no per-instance state; the fields below are
    /// shared by every caller in the process.
    /// </summary>
    public class TempBillSaveManager
    {
        /// <summary>
        /// Set only by GetModuleTableName. A call with an unknown module returns false and leaves
        /// the previous values in place. In the shown code only MainTable and BillID are read, by
        /// GetTempBillList.
        /// </summary>
        protected static string TempBillID = string.Empty;
        protected static string MainTable = string.Empty;
        protected static string BillID = string.Empty;
        protected static string GoodsDetailTable = string.Empty;
        protected static string SizeDetail = string.Empty;
        protected static string GoodsDetailID = string.Empty;
        protected static string BoxBill = string.Empty;
        protected static string GoodsLabelBill = string.Empty;

        /// <summary>
        /// 根据模块标识设置各临时单据相关单据名称
        /// </summary>
        /// <param name="sModuleID">模块标识</param>
        /// <returns>true:设置相应模块临时单据对应单据名称成功;false:传入的模块标识sModuleID模块标识为空或不存在</returns>
        public static bool GetModuleTableName(string sModuleID)
        {
            // The result stays false for a null or blank ID and for any module ID other than the
            // two handled below; in those cases no field is changed.
            bool bRes = false;

            if (!string.IsNullOrWhiteSpace(sModuleID))
            {
                // Both stock-count modules share one set of draft tables, so the names alone don't
                // tell them apart. GetTempBillList separates them with the Type filter, which is 2
                // for CPdStock and 1 for WPdStock.
                if (sModuleID.Equals("CPdStock", StringComparison.InvariantCultureIgnoreCase)
                    || sModuleID.Equals("WPdStock", StringComparison.InvariantCultureIgnoreCase))
                {
                    TempBillID = "TempBillID";
                    MainTable = "TempBillPdStock";
                    BillID = "PdStockID";
                    GoodsDetailTable = "TempBillPdStockGoods";
                    SizeDetail = "TempBillPdStockDetail";
                    GoodsDetailID = "TempGoodsID";
                    BoxBill = "TempBillPdStockBoxBill";
                    GoodsLabelBill = "TempBillPdStockGoodsLabelBill";
                    bRes = true;
                }
            }

            return bRes;
        }

        /// <summary>
        ///     根据模块标识获取临时单据列表
        /// </summary>
        /// <param name="sModuleID">模块标识</param>
        /// <param name="sBillID">临时单据ID</param>
        /// <returns>指定模块全部临时单据</returns>
        public static DataTable GetTempBillList(string sModuleID, string sBillID, string sUserID)
        {
            // pColumnList stays empty and pResult stays null unless the module is recognised, so a
            // caller gets null rather than an empty table for an unknown module.
            string pColumnList = string.Empty;
            DataTable pResult = null;
            // Must run before the query, because it fills MainTable and BillID, which are used
            // when the filter is built.
            bool bExecRes = GetModuleTableName(sModuleID);
            string addition = string.Empty;

            if (bExecRes)
            {
                // Both column lists match except for the third column: the customer-side count
                // selects Customer_ID and the warehouse-side count selects Warehouse_No.
                // LastModifyTime is converted with SQL Server style 120 (yyyy-mm-dd hh:mi:ss),
                // which makes the text sort in date order.
                if (sModuleID.Equals("CPdStock", StringComparison.InvariantCultureIgnoreCase))
                {
                    pColumnList = "PdstockID, Manual_Id, Customer_ID, PdStock_Date, CONVERT(VARCHAR(19), LastModifyTime, 120) LastModifyTime, Operator, Remark, TempBillID";
                    addition += " AND Type = 2";
                }
                else if(sModuleID.Equals("WPdStock", StringComparison.InvariantCultureIgnoreCase))
                {
                    pColumnList = "PdstockID, Manual_Id, Warehouse_No, PdStock_Date, CONVERT(VARCHAR(19), LastModifyTime, 120) LastModifyTime, Operator, Remark, TempBillID";
                    addition += " AND Type = 1";
                }

                if (!string.IsNullOrWhiteSpace(pColumnList))
                {
                    // Each single quote is doubled so a quote inside the ID or user cannot end the
                    // quoted literal in the filter text built below.
                    string sSafeBillID = (sBillID ?? string.Empty).Replace("'", "''");
                    string sSafeUserID = (sUserID ?? string.Empty).Replace("'", "''");
                    // Example: module CPdStock, bill "P001", user "u1" gives the filter " AND
                    // [PdStockID] = 'P001' AND Operator = 'u1'  AND Type = 2" on TempBillPdStock.
                    // Only the first table of the returned DataSet is used.
                    pResult = Generic.GetTableData(MainTable, pColumnList, string.Format(" AND [{0}] = '{1}' AND Operator = '{2}' {3}", BillID, sSafeBillID, sSafeUserID, addition)).Tables[0];

                    // Sorting is skipped for an empty result, so an empty table comes back as
                    // returned by the query.
                    if (pResult != null && pResult.Rows.Count > 0)
                    {
                        DataView dvHelper = new DataView(pResult);
                        // Newest drafts come first; TempBillID breaks ties between rows with the
                        // same timestamp. ToTable gives a new table in the view's order, which
                        // replaces the queried one.
                        dvHelper.Sort = "LastModifyTime Desc, TempBillID";
                        pResult = dvHelper.ToTable();
                    }
                }
            }

            return pResult;
        }

        #region Temp Bill Data Operation
        /// <summary>
        /// 获取参数指定临时单据的数据
        /// </summary>
        /// <param name="sModuleID">模块标识</param>
        /// <param name="sTempBillID">临时单据ID</param>
        /// <param name="sUserNo">操作员工编码</param>
        /// <param name="dsMain">临时单据的相关数据集</param>
        /// <returns>True:获取数据成功; False:获取数据失败</returns>
        public static bool GetTempBillData(string sModuleID, string sTempBillID, string sUserNo, DataSet dsMain)
        {
            bool bExecRes = false;
            // Returns before the agent is called if the module is unknown. The static table-name
            // fields are refreshed as a side effect either way.
            bool bExecTemp = GetModuleTableName(sModuleID);
            DataSet resultSet = null;

            if (bExecTemp)
            {
                // The agent loads the draft by module, draft ID and operator. dsMain is not
                // touched in the shown code.
                resultSet = TempBillSaveManager_Agent.SelectByID(sModuleID, sTempBillID, sUserNo);

                if (resultSet != null && resultSet.Tables[0].Rows.Count > 0)
                {
                }
            }

            return bExecRes;
        }

        /// <summary>
        /// Pass-through to the agent; the integer it returns is handed back unchanged. The flag is
        /// passed through as given.
        /// </summary>
        public static int DeleteByID(string sTempBillID, string sBillID, string sUserNo, bool bDeleteTempBillReferenceID)
        {
            return TempBillSaveManager_Agent.DeleteByID(sTempBillID, sBillID, sUserNo, bDeleteTempBillReferenceID);
        }

        /// <summary>
        /// 根据模块标识及临时单据ID更新临时单据主表数据
        /// </summary>
        /// <param name="sModuleID"></param>
        /// <param name="sTempBillID"></param>
        /// <param name="dtMain"></param>
        /// <param name="sUserNo"></param>
        /// <returns></returns>
        public static bool UpdateTempBillMainData(string sModuleID, string sTempBillID, DataTable dtMain, string sUserNo)
        {
            // Pass-through: the caller's main-table rows go to the agent as they are, with no
            // renaming.
            return TempBillSaveManager_Agent.UpdateTempBillMainData(sModuleID, sTempBillID, dtMain, sUserNo);
        }


        /// <summary>
        /// 根据模块标识及临时单据ID更新临时单据主表指定字段
        /// </summary>
        /// <param name="sModuleID"></param>
        /// <param name="sTempBillID"></param>
        /// <param name="sFieldName"></param>
        /// <param name="sFieldValue"></param>
        /// <param name="sUserNo"></param>
        /// <returns></returns>
        public static bool UpdateTempBillMainField(string sModuleID, string sTempBillID, string sFieldName, string sFieldValue, string sUserNo)
        {
            // Updates one named field on the draft's main record through the agent; the value is
            // passed as a string.
            return TempBillSaveManager_Agent.UpdateTempBillMainField(sModuleID, sTempBillID, sFieldName, sFieldValue, sUserNo);
        }

        /// <summary>
        /// 删除参数指定临时单据的商品明细
        /// </summary>
        /// <param name="sModuleID"></param>
        /// <param name="sTempBillID"></param>
        /// <param name="dtGoodsDetail"></param>
        /// <param name="sUserNo"></param>
        /// <param name="gvGoodsDetail">选中待删除商品明细的表格视图</param>
        /// <returns></returns>
        public static bool TempBillDeteteGoodsDetail(string sModuleID, string sTempBillID, DataTable dtGoodsDetail, string sUserNo, GridView gvGoodsDetail)
        {
            #region 构建从单据保存待删除的临时单据商品信息
            // The selected indexes come from the grid view, so they follow the view's current
            // sorting and filtering. GetDataRow turns each one into the underlying DataRow.
            int[] selectedRows = gvGoodsDetail.GetSelectedRows();     // 获得选中的行索引            
            // Clone copies only columns and constraints, so the new table starts empty and has the
            // same schema as the goods detail.
            DataTable dtTempBillGoods = dtGoodsDetail.Clone();          // 复制表结构
            int iRowIndex = 0;
            // Walks the selection from last to first, so rows are imported in reverse selection
            // order. ImportRow copies each row and keeps its values and row state.
            for (int i = selectedRows.Length - 1; i >= 0; i--)
            {
                iRowIndex = selectedRows[i];
                dtTempBillGoods.ImportRow(gvGoodsDetail.GetDataRow(iRowIndex));
            }

            DataSet dsDeleteTempGoodsDetail = new DataSet();
            dsDeleteTempGoodsDetail.Tables.Add(dtTempBillGoods.Copy());
            #endregion

            // Only the selected rows are sent as the first table of a new DataSet. The grid and
            // dtGoodsDetail are not changed here.
            return TempBillSaveManager_Agent.DeleteTempBillDetail(sModuleID, sTempBillID, dsDeleteTempGoodsDetail, sUserNo);
        }  

        /// <summary>
        /// 商品明细的尺码表的删除与修改，当有修改与删除操作时调用
        /// </summary>
        /// <param name="sModuleID">调用临时单据的模块ID，如库存盘点单/仓库盘点单</param>
        /// <param name="sTempBillID">临时单据ID</param>
        /// <param name="sBillNo">临时单据的单号</param>
        /// <param name="sUserNo">登录用户ID</param>
        /// <param name="drGoodsFocusedDataRow">商品明细active行DataRow</param>
        /// <param name="dsMain">单据DataSet</param>
        /// <param name="GOODDETAILTABLE">商品明细表名</param>
        /// <param name="SIZEDETAIL">尺码明细表名</param>
        /// <param name="GOODSDETAILID">商品明细与尺码表的关联</param>
        /// <returns></returns>
        public static bool TempBillModifyDetail(string sModuleID, string sTempBillID, string sBillNo, string sUserNo, DataRow drGoodsFocusedDataRow, DataSet dsMain, string GOODDETAILTABLE, string SIZEDETAIL, string GOODSDETAILID)
        {
            // These are empty clones, so rows gathered below are copies. Renaming their columns
            // later does not change the caller's dsMain tables.
            DataTable dtGoodsDetail = dsMain.Tables[GOODDETAILTABLE].Clone();     // 复制结构
            DataTable dtSizeDetail = dsMain.Tables[SIZEDETAIL].Clone();           // 复制结构
            DataTable dtTempBillGoodsLabel = null;
            DataTable dtBoxBill = null;
            DataTable dtDeleteBoxBill = null;
            DataTable dtDeleteBoxes = null;
            DataRow[] aryGoodsDetailSize = null;
            string sGoodsDetailID = string.Empty;
            string sDeleteTableName = string.Empty;
            bool bGoodsLabelExist = false,
                bBoxDetailExist = false,
                bBoxesExist = false,
                bDeleteBoxDetailExist = false,
                bDeleteBoxesExist = false,
                bExecRes = false;

            #region 据是否存在装箱或装箱、标签表或分拣，判定存在性
            // Each table is checked for both existence and rows, so a table that is present but
            // empty counts as absent. The label clone is made only when labels exist.
            if (dsMain.Tables["GoodsLabel"] != null && dsMain.Tables["GoodsLabel"].Rows.Count > 0)
            {
                dtTempBillGoodsLabel = dsMain.Tables["GoodsLabel"].Clone();
                bGoodsLabelExist = true;
            }
            if (dsMain.Tables["BoxDetail"] != null && dsMain.Tables["BoxDetail"].Rows.Count > 0) bBoxDetailExist = true;
            if (dsMain.Tables["Boxes"] != null && dsMain.Tables["Boxes"].Rows.Count > 0) bBoxesExist = true;
            if (dsMain.Tables["DeleteBoxDetail"] != null && dsMain.Tables["DeleteBoxDetail"].Rows.Count > 0) bDeleteBoxDetailExist = true;
            if (dsMain.Tables["DeleteBoxes"] != null && dsMain.Tables["DeleteBoxes"].Rows.Count > 0) bDeleteBoxesExist = true;
            #endregion           

            /* 详单数量发生变化（与商品明细主表对比） */
            if (bBoxDetailExist | (bDeleteBoxesExist && bDeleteBoxDetailExist))        // 临时单据操作发生添加或移除空箱
            {
                // This branch runs when box detail rows exist, or when both deleted-box tables
                // have rows. The non-short-circuit `|` on two bools gives the same result as `||`
                // here. In this case every goods row touched by the boxes is sent, not just the
                // focused row.
                DataSet dsDeleteTempGoodsDetail = new DataSet();
                DataTable dtDeleteTempGoodsDetail = new DataTable();
                dtDeleteTempGoodsDetail.Columns.Add("Goods_No", typeof(string));
                foreach (DataRow dr in dsMain.Tables[GOODDETAILTABLE].Rows)
                {
                    // A deleted row's current values cannot be read, so the goods number is taken
                    // from the Original version. Only the goods numbers of deleted rows are
                    // collected and sent for removal.
                    if (dr.RowState == DataRowState.Deleted)
                        dtDeleteTempGoodsDetail.Rows.Add(dr["Goods_No", DataRowVersion.Original]);
                }

                // The delete call is made only when at least one goods row was deleted. Its result
                // is not checked, and processing continues either way.
                if (dtDeleteTempGoodsDetail != null && dtDeleteTempGoodsDetail.Rows.Count > 0)
                {
                    dsDeleteTempGoodsDetail.Tables.Add(dtDeleteTempGoodsDetail.Copy());
                    TempBillSaveManager_Agent.DeleteTempBillDetail(sModuleID, sTempBillID, dsDeleteTempGoodsDetail, sUserNo);
                }

                #region 构建商品、商品明细数据
                sDeleteTableName = string.Empty;
                // When deleted-box detail exists it is used instead of the live box detail, so the
                // goods list comes from one table, never both.
                if (bDeleteBoxDetailExist)
                    sDeleteTableName = "DeleteBoxDetail";
                else
                    sDeleteTableName = "BoxDetail";

                // ToTable(true, "Goods_No") keeps distinct goods numbers only. For example, a
                // goods item spread over three boxes is imported once rather than three times.
                foreach (DataRow drBox in dsMain.Tables[sDeleteTableName].DefaultView.ToTable(true, "Goods_No").Rows)
                {
                    // 以删除的箱子里的商品信息更新临时单据的商品信息（因为临时单据更改时要插入或更新临时商品信息）
                    DataRow drGoods = dsMain.Tables[GOODDETAILTABLE]
                                    .AsEnumerable().
                                    FirstOrDefault(drg => drg.RowState != DataRowState.Deleted && ConvertService.ConvertToString(drg["Goods_No"]).Trim().Equals(ConvertService.ConvertToString(drBox["Goods_No"]).Trim(), StringComparison.CurrentCultureIgnoreCase));
                    // The match trims both sides and ignores case, and skips deleted goods rows.
                    // Goods that appear in a box but have no live detail row are skipped along
                    // with their sizes.
                    if (drGoods != null)
                    {
                        dtGoodsDetail.ImportRow(drGoods);

                        // 根据商品明细的ID获取商品明细尺码，以更新临时管理的商品尺码表
                        sGoodsDetailID = ConvertService.ConvertToString(drGoods[GOODSDETAILID]);
                        // Builds a filter such as "TempGoodsID = 'abc'" when GOODSDETAILID is
                        // TempGoodsID. Every size row linked to the goods row is copied.
                        aryGoodsDetailSize = dsMain.Tables[SIZEDETAIL].Select(string.Format("{0} = '{1}'", GOODSDETAILID, sGoodsDetailID));
                        foreach (DataRow drSize in aryGoodsDetailSize)
                            dtSizeDetail.ImportRow(drSize);
                    }
                }
                #endregion
            }
            else
            {   // 数量没有发生变化
                // With no box changes, only the focused goods row and its size rows go to the
                // agent.
                dtGoodsDetail.ImportRow(drGoodsFocusedDataRow);
                sGoodsDetailID = ConvertService.ConvertToString(drGoodsFocusedDataRow[GOODSDETAILID]);
                aryGoodsDetailSize = dsMain.Tables[SIZEDETAIL].Select(string.Format("{0} = '{1}'", GOODSDETAILID, sGoodsDetailID));
                foreach (DataRow drSize in aryGoodsDetailSize)
                    dtSizeDetail.ImportRow(drSize);
            }

            #region 商品标签
            // Labels are collected for each goods row gathered above that has the same trimmed,
            // case-insensitive Goods_No and a non-blank LabelNo.
            if (bGoodsLabelExist | bDeleteBoxesExist)
            {
                //  此处盘点更改之后，临时单据未操作，商品标签表没有构建
                if (dsMain.Tables["GoodsLabel"] != null)
                {
                    dtGoodsDetail.AsEnumerable().ToList().ForEach(r =>
                        {
                            DataRow[] drsGoodLabel = dsMain.Tables["GoodsLabel"].AsEnumerable().Where(dr => ConvertService.ConvertToString(dr["Goods_No"]).Trim().Equals(ConvertService.ConvertToString(r["Goods_No"]).Trim(), StringComparison.CurrentCultureIgnoreCase) && !string.IsNullOrWhiteSpace(ConvertService.ConvertToString(dr["LabelNo"]))).ToArray();
                            if (drsGoodLabel != null)
                            {
                                foreach (DataRow item in drsGoodLabel)
                                {
                                    dtTempBillGoodsLabel.ImportRow(item);
                                }
                            }
                        });
                }

                // If the label table was empty, no clone was made, so the flag is cleared; the
                // rename and add steps below then skip labels.
                if (dtTempBillGoodsLabel == null)
                    bGoodsLabelExist = false;
            }
            #endregion

            #region 箱单明细
            // 箱子
            if (bBoxesExist)
                dtBoxBill = dsMain.Tables["Boxes"];

            // 箱子明细
            if (bDeleteBoxDetailExist)
                dtDeleteBoxBill = dsMain.Tables["DeleteBoxDetail"];

            // 删除的箱子
            if (bDeleteBoxesExist)
                dtDeleteBoxes = dsMain.Tables["DeleteBoxes"];
            #endregion

            #region 设置表名
            // The agent receives fixed table names and a TempGoodsID link column, whatever names
            // the calling module uses. TempBillMergeData reads the same names back.
            dtGoodsDetail.TableName = "TempBillGoods";
            dtSizeDetail.TableName = "TempBillDetail";

            // 因为数据表结构的原因，在复制表结构之后要重置列名。
            dtGoodsDetail.Columns[GOODSDETAILID].ColumnName = "TempGoodsID";
            dtSizeDetail.Columns[GOODSDETAILID].ColumnName = "TempGoodsID";

            if (bGoodsLabelExist)
                dtTempBillGoodsLabel.TableName = "TempBillGoodsLabel";

            // Boxes are renamed and sent only when box detail rows also exist.
            if (bBoxDetailExist && bBoxesExist)
                dtBoxBill.TableName = "TempBillBoxBill";

            if (bDeleteBoxDetailExist)
                dtDeleteBoxBill.TableName = "TempBillDeleteBoxBill";
            if (bDeleteBoxesExist)
                dtDeleteBoxes.TableName = "TempBillDeleteBoxes";
            #endregion

            // Every table is added as a Copy because a DataTable can belong to only one DataSet.
            // Adding dsMain's own tables directly would throw.
            DataSet dsTempBill = new DataSet();
            dsTempBill.Tables.Add(dtGoodsDetail.Copy());
            dsTempBill.Tables.Add(dtSizeDetail.Copy());
            if (bGoodsLabelExist)
                dsTempBill.Tables.Add(dtTempBillGoodsLabel.Copy());
            if (bBoxDetailExist && bBoxesExist)
                dsTempBill.Tables.Add(dtBoxBill.Copy());
            if (bDeleteBoxDetailExist)
                dsTempBill.Tables.Add(dtDeleteBoxBill.Copy());
            if (bDeleteBoxesExist)
                dsTempBill.Tables.Add(dtDeleteBoxes.Copy());

            // The agent's result is returned as is; true or false depends entirely on it.
            bExecRes = TempBillSaveManager_Agent.TempBillModifyDetail(sModuleID, sTempBillID, sBillNo, dsTempBill, sUserNo);

            return bExecRes;
        }
        #endregion

        /// <summary>
        /// 从单据数据复制到临时单据
        /// </summary>
        /// <remarks>
        /// <param name="sModuleID">模块标识</param>
        /// <param name="sBillID">模块单据标识</param>
        /// <param name="sNewTempBillID">新临时单据ID，传值表明新建临时单据，不传值表明不是新建而是覆盖原有单据</param>
        /// <param name="sUserNo">用户工号</param>
        /// </remarks>
        /// <returns>1.True:复制单据列表成功; False:复制单据列表失败</returns>
        public static bool CopyBillDataToTempBill(string sModuleID, string sBillID, string sNewTempBillID, string sUserNo)
        {
            // Pass-through to the agent. Per the parameter notes, a new draft ID creates a draft
            // and an empty one overwrites the existing draft.
            return TempBillSaveManager_Agent.CopyBillDataToTempBill(sModuleID, sBillID, sNewTempBillID, sUserNo);
        }

        /// <summary>
        /// 合并单据和临时单据的数据
        /// </summary>
        /// <param name="sModuleID">模块ID</param>
        /// <param name="sTempBillID">临时单据ID</param>
        /// <param name="sUserNo">操作员工号</param>
        /// <param name="DsMain">需要合并的数据集</param>
        /// <param name="sMainTableName">单据主表名</param>
        /// <param name="sGoodDetailTableName">明细表名</param>
        /// <param name="sSizeDetailTableName">尺码表名</param>
        /// <param name="sGoodsDetailID">商品明细ID</param>
        public static void TempBillMergeData(string sModuleID, string sTempBillID, string sUserNo, DataSet DsMain, string sMainTableName, string sGoodDetailTableName, string sSizeDetailTableName, string sGoodsDetailID)
        {
            // Loads the draft rows. The code below reads the TempBillMain table without a null
            // check and requires at least one row in it.
            DataSet dsTemp = TempBillSaveManager_Agent.SelectByID(sModuleID, sTempBillID, sUserNo);

            #region 复制主表数据
            // The new row is added to the main table first and then filled, so the copy writes
            // into a row that is already attached.
            DataRow drInsert = DsMain.Tables[sMainTableName].NewRow();//插入新行
            DsMain.Tables[sMainTableName].Rows.Add(drInsert);
            GenericCommon.CopyDataRowByMapping(dsTemp.Tables["TempBillMain"].Rows[0], drInsert);
            #endregion

            #region 复制商品明细数据
            int iCount;  // 循环行数
            DataRow drInert = null;
            if (dsTemp.Tables["TempBillGoods"] != null)
            {
                // Renames the draft's link column back to the module's own name, which undoes the
                // TempGoodsID rename made when saving. This is done on dsTemp, a DataSet local to
                // this call.
                dsTemp.Tables["TempBillGoods"].Columns["TempGoodsID"].ColumnName = sGoodsDetailID;
                iCount = dsTemp.Tables["TempBillGoods"].Rows.Count;
                // Each draft goods row becomes one new added row in the caller's table, so merging
                // the same draft twice produces duplicates.
                for (int i = 0; i < iCount; i++)
                {
                    drInert = DsMain.Tables[sGoodDetailTableName].NewRow();//插入新行
                    DsMain.Tables[sGoodDetailTableName].Rows.Add(drInert);
                    GenericCommon.CopyDataRowByMapping(dsTemp.Tables["TempBillGoods"].Rows[i], drInert);
                }
            }
            #endregion
            #region 复制尺码明细数据

            DataRow drInert_Size = null;
            // Size rows are copied the same way and linked through the column renamed just above.
            // A missing draft size table is skipped.
            if (dsTemp.Tables["TempBillDetail"] != null)
            {
                dsTemp.Tables["TempBillDetail"].Columns["TempGoodsID"].ColumnName = sGoodsDetailID;
                iCount = dsTemp.Tables["TempBillDetail"].Rows.Count;
                for (int i = 0; i < iCount; i++)
                {
                    drInert_Size = DsMain.Tables[sSizeDetailTableName].NewRow();//插入新行
                    DsMain.Tables[sSizeDetailTableName].Rows.Add(drInert_Size);
                    GenericCommon.CopyDataRowByMapping(dsTemp.Tables["TempBillDetail"].Rows[i], drInert_Size);
                }
            }
            #endregion
        }

        /// <summary>
        /// 提交临时商品
        /// </summary>
        /// <param name="sModuleID">模块</param>
        /// <param name="sTempBillID">临时单据ID</param>
        /// <param name="sBillNo">临时单据的单号</param>
        /// <param name="sUserNo">登录用户</param>
        /// <param name="dsMain">单据DataSet</param>
        /// <param name="GOODDETAILTABLE">商品明细表名</param>
        /// <param name="SIZEDETAIL">尺码明细表名</param>
        /// <param name="GOODSDETAILID">商品明细与尺码表的关联</param>
        /// <returns></returns>
        public static bool TempBillImportData(string sModuleID, string sTempBillID, string sBillNo, string sUserNo,
            DataSet dsMain, string GOODDETAILTABLE, string SIZEDETAIL, string GOODSDETAILID)
        {
            // Renames the caller's own tables and columns in place, so after this call dsMain uses
            // the draft names. Code that looks up the original names afterwards will not find
            // them.
            dsMain.Tables[GOODDETAILTABLE].Columns[GOODSDETAILID].ColumnName = "TempGoodsID";
            dsMain.Tables[SIZEDETAIL].Columns[GOODSDETAILID].ColumnName = "TempGoodsID";

            dsMain.Tables[GOODDETAILTABLE].TableName = "TempBillGoods";
            dsMain.Tables[SIZEDETAIL].TableName = "TempBillDetail";
            // Label and box tables are renamed only when present. Other tables are passed to the
            // agent under their existing names.
            if (dsMain.Tables["GoodsLabel"] != null)
                dsMain.Tables["GoodsLabel"].TableName = "TempBillGoodsLabel";

            if (dsMain.Tables["Boxes"] != null)
                dsMain.Tables["Boxes"].TableName = "TempBillBoxBill";


            // The whole renamed dsMain, not a copy, is handed to the agent, and its result is
            // returned.
            return TempBillSaveManager_Agent.TempBillImportData(sModuleID, sTempBillID, sBillNo, dsMain, sUserNo);
        }
    }
}
