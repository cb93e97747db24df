/*
 * Shows loaded boxes in an upper grid and their item lines in a lower grid. The DataSource setter
 * merges each incoming "Boxes" and "BoxDetail" set into the tables already bound, so boxes pile up
 * across calls until Reset empties the rows. Focusing a box filters the detail grid to that box
 * number, and focusing a detail row relabels the size columns for its goods. The context menu
 * adjusts quantities through a form loaded by reflection, imports box numbers from an Excel sheet
 * (raising InitData and then ImportFromFile for each accepted box), and previews or designs
 * reports built by GetPrintDataSet. The host works on the same bound master table through
 * SaveBoxBill, UpdateBoxStatus, CheckBoxNoIsSame, DeleteByBoxNo and the two existence checks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraGrid.Columns;
using Regent.LocalBusiness;
using Torvoza.Common;
using Torvoza.Eip.Controls;
using Torvoza.Controls;
using Torvoza.ReportManager;
using Torvoza.Core;
using Excel = Microsoft.Office.Interop.Excel;

namespace Torvoza.Eip
{
    public partial class BoxViewer : Torvoza.Controls.UserControl
    {
        public BoxViewer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Raised by Import for each spreadsheet row whose box exists, has the expected status and
        /// is not already present; the sender is null, and DsBox already holds that box's data when
        /// it fires.
        /// </summary>
        public event EventHandler<EventArgs> ImportFromFile;

        /// <summary>
        /// Raised by Import for each accepted row before IsBoxExist runs, so handlers can prepare
        /// state before the existence check and before ImportFromFile.
        /// </summary>
        public event EventHandler<EventArgs> InitData;

        /// <summary>
        /// Runs whenever the detail grid is rebound. It applies captions, fits the columns and
        /// hides the key and price columns. It also refits the master grid, because the DataSource
        /// setter rebinds both grids.
        /// </summary>
        private void dgDetail_DataSourceChanged(object sender, EventArgs e)
        {
            LanguageManager.GridViewSetCaption(gvDetail, "",
                        new string[] { "Goods_No", "Goods_Name", "ColorID", "Color", "Long","Size","Quantity" },
                        new string[] { "货号", "货品名称", "颜色编号", "颜色说明", "内长","尺码", "数量" });
            GenericCommon.GridViewBestFitColumns(gvDetail);

            // The detail table must carry BoxNo; unlike the two columns below, its presence is not
            // checked first.
            gvDetail.Columns["BoxNo"].Visible = false;

            if (gvDetail.Columns["DpPrice"] != null) gvDetail.Columns["DpPrice"].Visible = false;
            if(gvDetail.Columns["Size_Class"]!=null)
                gvDetail.Columns["Size_Class"].Visible = false;

            GenericCommon.GridViewBestFitColumns(gvMain);
        }


        #region ======================用于建立属性=======================
        /// <summary>
        /// BillType and BillID are passed by Import to IsBoxExist, whose server check looks for the
        /// box on this bill.
        /// </summary>
        public string BillType { get; set; }

        public string BillID { get; set; }

        /// <summary>
        /// Import rejects any spreadsheet box whose BoxStatus differs from this value. It defaults
        /// to "1" and can only be written from outside.
        /// </summary>
        private string _ScanBoxStatus = "1";
        public string ScanBoxStatus
        {
            set { _ScanBoxStatus = value; }
        }

        /// <summary>
        /// Controls whether the CheckBoxNo column and the box-number entry row are shown.
        /// BoxViewer_Load reads it, so it must be set before the control loads to affect the entry
        /// row.
        /// </summary>
        private bool _IsCheckBoxNo = false;
        public bool IsCheckBoxNo
        {
            set { _IsCheckBoxNo = value; }
        }

        /// <summary>
        /// When true, each DataSource set copies BoxNo into CheckBoxNo on the last master row, so
        /// the newest box counts as already checked.
        /// </summary>
        private bool _IsCiteNo = true;
        public bool IsCiteNo
        {
            set { _IsCiteNo = value; }
        }
        #endregion
        /// <summary>
        /// Set by Import to the result for each spreadsheet row it looks up, including rows that
        /// are then rejected; null until the first import.
        /// </summary>
        private DataSet _DsBox = null;
        public DataSet DsBox
        {
            get { return _DsBox; }
        }

        /// <summary>
        /// 界面初始化状态
        /// </summary>
        public bool IsInit { get; set; }

        /// <summary>
        /// Write-only. The value must contain a "Boxes" table and a "BoxDetail" table, and
        /// BoxDetail must have Goods_No, Goods_Name, ColorID and Color columns, or the reordering
        /// below throws.
        /// </summary>
        public DataSet DataSource
        {
            set
            {
                // Renames server columns to the names used by the projection list and by the
                // captions in dgMain_DataSourceChanged.
                if (value.Tables["Boxes"].Columns.Contains("BoxStatusName"))
                    value.Tables["Boxes"].Columns["BoxStatusName"].ColumnName = "Status";
                if (value.Tables["Boxes"].Columns.Contains("Abbrev"))
                    value.Tables["Boxes"].Columns["Abbrev"].ColumnName = "CustomerAbbrev";

                // All seven fixed columns must exist in Boxes or ToTable throws. The three
                // optional columns are added only when present.
                string[] arrayColumn = new string[] { "BoxNo", "BoxStatus", "Status", "Customer_ID", "CustomerAbbrev","OrderID" ,"Manual_ID"};
                List<string> listBoxColumns = new List<string>(arrayColumn);
                if (value.Tables["Boxes"].Columns.Contains("BoxType"))
                    listBoxColumns.Add("BoxType");
                if (value.Tables["Boxes"].Columns.Contains("BoxExplain"))
                    listBoxColumns.Add("BoxExplain");
                if (value.Tables["Boxes"].Columns.Contains("GoodsNoList"))
                    listBoxColumns.Add("GoodsNoList");

                // Set only on a later call that brings rows, so focus jumps to the newest box only
                // after the first load.
                bool isNeedMove = false;

                //把一些表格的列弄出来，以防止出现箱子报错的情况
                DataTable dt = value.Tables["Boxes"].DefaultView.ToTable(false, listBoxColumns.ToArray());


                //每次把数据填充至界面
                DataTable dtMain = (DataTable)dgMain.DataSource;//第一次会是空的
                // Both grids still hold the tables from the previous call (or null on the first),
                // so data accumulates in those same tables.
                DataTable dtDetail = (DataTable)dgDetail.DataSource;

                // On the first call the projected table is bound directly. After that, the new
                // rows are merged in, and Merge appends them unless the tables carry a primary
                // key.
                if (dtMain == null) dtMain = dt;
                else
                {
                    dtMain.Merge(dt);
                    if (dt.Rows.Count > 0)
                    {
                        isNeedMove = true;
                    }
                }

                // On the first call the incoming BoxDetail table itself is bound, so later merges
                // and added columns change that same object.
                if (dtDetail == null) dtDetail = value.Tables["BoxDetail"];
                else
                {                                  
                    dtDetail.Merge(value.Tables["BoxDetail"]);
                    
                }

                // Moves each name column right after its code column; for example, with Goods_No
                // at ordinal 0, Goods_Name moves to ordinal 1.
                dtDetail.Columns["Goods_Name"].SetOrdinal(dtDetail.Columns["Goods_No"].Ordinal + 1);
                dtDetail.Columns["Color"].SetOrdinal(dtDetail.Columns["ColorID"].Ordinal + 1);

                // The column is added only once. Rows merged in later have no value for it until
                // something fills it in.
                if (!dtMain.Columns.Contains("CheckBoxNo"))
                    dtMain.Columns.Add("CheckBoxNo", typeof(string));

                // Only the last row is marked; with 3 master rows, row index 2 gets CheckBoxNo =
                // BoxNo.
                if (_IsCiteNo)
                {
                    if (dtMain.Rows.Count > 0)
                    {
                        int index = dtMain.Rows.Count - 1;
                        dtMain.Rows[index]["CheckBoxNo"] = dtMain.Rows[index]["BoxNo"];
                    }
                }

                // Runs after each merge, so rows that just arrived get the same handling as
                // earlier rows, using CacheManager.MaxSizeCount.
                BusinessCommon.BillDetailTableAppendQtyColumn(dtDetail, CacheManager.MaxSizeCount);

                ((GridControl)dgMain).DataSource = dtMain;
                ((GridControl)dgDetail).DataSource = dtDetail;


                //封皮增加汇总功能
                gvMain.Columns["BoxNo"].SummaryItem.SetSummary(DevExpress.Data.SummaryItemType.Count, "箱数：{0}");


                //初始化时把第一行箱号改动下，以免焦点转到另外一行，因为主表增加了焦点转换事件，所以重新设置焦点
                gvMain_FocusedRowChanged(null, null);
                // Called directly because binding may not change the focused row. This applies the
                // detail filter for whichever box is focused now.
                IsInit = true;
                // Focuses the last row, for example handle 4 when there are 5 boxes. This raises
                // FocusedRowChanged again and filters the details to the newest box.
                if (isNeedMove)
                {
                    gvMain.FocusedRowHandle = dtMain.Rows.Count-1;
                }
            }
        }

        /// <summary>
        /// Clears rows but keeps both tables bound. The next DataSource set therefore merges into
        /// the same tables, and the CheckBoxNo column remains.
        /// </summary>
        public void Reset()
        {
            DataTable dtMain = (DataTable)dgMain.DataSource;//第一次会是空的
            DataTable dtDetail = (DataTable)dgDetail.DataSource;
            if (dtMain != null)
                dtMain.Rows.Clear();
            if (dtDetail != null)
                dtDetail.Rows.Clear();
            IsInit = false;
        }

        /// <summary>
        /// Checks the bound master rows first. Only if the box is not there does it ask the server
        /// whether the box already belongs to the given bill. It returns false without asking the
        /// server when nothing is bound.
        /// </summary>
        public bool IsBoxExist(string boxNo, string billType, string billID)
        {
            DataTable dtMain = (DataTable)dgMain.DataSource;
            if (dtMain == null) return false;
            // Quotes are doubled for the filter; for example, A'1 becomes 'A''1'.
            DataRow dr = GenericCommon.GetDataRowByDataTableSelect(dtMain, string.Format("BoxNo = '{0}'", (boxNo ?? "").Replace("'", "''")));
            if (dr != null)
            {
                return true;
            }
            else
            {
                if (Wms.Agent.WMS_Boxes.ExistBoxNoForBoxBill(billType, billID, boxNo))
                    return true;
                return false;
            }
        }

        /// <summary>
        /// Public and also called with null arguments from the DataSource setter. It filters the
        /// detail grid to the focused box number.
        /// </summary>
        public void gvMain_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            string boxNo = ConvertService.ConvertToString(gvMain.GetFocusedRowCellValue("BoxNo"));
            string strFilter = string.Format("BoxNo = '{0}'", boxNo);
            gvDetail.ActiveFilterString = strFilter;

            //以下解决问题：当筛选箱时，先选择第二行或者之后的行，浏览框不会弹，当选择第一行时会弹，所以把第一行转到第二行，再转到第一行，就可以弹了

            //从选择其他箱变成箱
            if (gvDetail.RowCount > 0)
            {
                // Setting FocusedRowHandle to the value it already has raises no event. So when
                // the detail grid is already on row 0, the handler is called directly; otherwise
                // moving to row 0 raises it.
                if (gvDetail.FocusedRowHandle == 0)
                    gvDetail_FocusedRowChanged(null, null);
                else
                    gvDetail.FocusedRowHandle = 0;
            }
        }

        /// <summary>
        /// Looks up the size list of the focused row's goods through Fgs.Agent.Goods on every focus
        /// change and relabels the size columns. When the grid is empty or Goods_No is blank, the
        /// previous captions stay.
        /// </summary>
        private void gvDetail_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (gvDetail.RowCount == 0) return;
            string goodsNo = ConvertService.ConvertToString(gvDetail.GetFocusedRowCellValue("Goods_No")).Trim();
            if (string.IsNullOrEmpty(goodsNo.Trim())) return;

            string[] goodsSize = Fgs.Agent.Goods.GetGoodsSizeList(goodsNo);

            BusinessCommon.SetGridViewSizeFieldCaption(gvDetail, goodsSize, CacheManager.MaxSizeCount, true, true);
            BusinessCommon.BillBrowseDetailGridSetting(gvDetail, "");
        }

        #region "BarMenu信息"
        /// <summary>
        /// Left empty; the context menu is attached through barManager1.SetPopupContextMenu, not
        /// through this handler.
        /// </summary>
        private void BoxViewer_MouseUp(object sender, MouseEventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// BoxStatus and CheckBoxNo are indexed without a check. The setter's projection and its
        /// added column guarantee both exist. CheckBoxNo is hidden first and shown again only when
        /// _IsCheckBoxNo is set.
        /// </summary>
        private void dgMain_DataSourceChanged(object sender, EventArgs e)
        {
            LanguageManager.GridViewSetCaption(gvMain, "",
            new string[] { "BoxNo", "Status", "Customer_ID", "CustomerAbbrev","OrderID","Manual_ID", "Quantity",  "CheckBoxNo", "GoodsNoList" },
            new string[] { "箱号", "箱状态", "店铺编号", "店铺简称", "订单号","手工单号", "数量", "校验箱号", "货号" });

            gvMain.Columns["CheckBoxNo"].Visible = false;
            
            gvMain.Columns["BoxStatus"].Visible = false;
            if (gvMain.Columns["BoxType"] != null)
                gvMain.Columns["BoxType"].Visible = false;
            if (gvMain.Columns["BoxExplain"] != null)
                gvMain.Columns["BoxExplain"].Visible = false;

            if (_IsCheckBoxNo)
                gvMain.Columns["CheckBoxNo"].Visible = true;


            GenericCommon.GridViewBestFitColumns(gvMain);
        }

        /// <summary>
        /// Needs a focused box. It loads the adjust form from an assembly in the startup folder by
        /// reflection, passes the box number if the form has a BoxNo property, and shows the form
        /// modally. Afterwards it reloads the box from the server and copies the size quantities
        /// back into the matching detail rows.
        /// </summary>
        private void bbiAdjustQty_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string boxNo = ConvertService.ConvertToString(gvMain.GetFocusedRowCellValue("BoxNo"));
            if (string.IsNullOrEmpty(boxNo.Trim()))
            {
                BusinessCommon.ShowMessage("本箱未完成", "");
                return;
            }
            string fileName = string.Format("{0}\\Torvoza.Wms.WMS_BoxAdjust.dll", Application.StartupPath);
            // LoadFile is tried only when the file exists, so a missing file leads to the message
            // rather than an exception.
            Assembly assembly = System.IO.File.Exists(fileName) ? Assembly.LoadFile(fileName) : null;
            if (assembly == null)
            {
                BusinessCommon.ShowMessage("未能加载Torvoza.Wms.WMS_BoxAdjust.dll", "");
                return;
            }
            Type type = assembly.GetType("Torvoza.Wms.WMS_BoxAdjustForm");
            object obj = type == null ? null : assembly.CreateInstance(type.FullName);
            if (obj == null)
            {
                BusinessCommon.ShowMessage("未能加载类型Torvoza.Wms.WMS_BoxAdjustForm", "");
                return;
            }
            System.Windows.Forms.Form formboxAdjust = (System.Windows.Forms.Form)obj;
            PropertyInfo propertyBoxNo = formboxAdjust.GetType().GetProperty("BoxNo");
            if (propertyBoxNo != null)
            {
                propertyBoxNo.SetValue(formboxAdjust, boxNo, null);
            }
            formboxAdjust.ShowDialog();
            formboxAdjust.Dispose();

            DataTable dtDetail = dgDetail.DataSource as DataTable;
            // The server result holds only this box, so detail rows of other boxes find no match
            // in it and keep their values.
            DataSet ds = Wms.Agent.WMS_Boxes.SelectByID(boxNo);
            //循环更新该行所对应的“s1~sn”属性
            for (int i = dtDetail.Rows.Count - 1; i >= 0; i--)
            {
                DataRow dr = dtDetail.Rows[i];
                string strWhere = string.Format("Goods_No = '{0}' And ColorID = '{1}' And Long = '{2}' AND boxNo = '{3}'", dr["Goods_No"], dr["ColorID"], dr["Long"], dr["BoxNo"]);
                DataRow drBillGoods = GenericCommon.GetDataRowByDataTableSelect(ds.Tables["BoxDetail"], strWhere);
                if (drBillGoods != null)
                {
                    // Copies S1 through Sn; with MaxSizeCount 10 that is S1..S10. The server
                    // BoxDetail table must have all of these columns.
                    for (int j = 1; j <= CacheManager.MaxSizeCount; j++)
                    {
                        dr["S" + j.ToString()] = drBillGoods["S" + j.ToString()];
                    }
                }
            }
        }
        /// <summary>
        /// Reads box numbers from column 1 of the first worksheet, starting at row 2 below a
        /// header. Rejected rows get a message written in column 2. At the end the annotated
        /// workbook is saved back over the chosen file.
        /// </summary>
        private void Import()
        {
            OpenFileDialog openFileDlg = new OpenFileDialog();
            openFileDlg.DefaultExt = "xls";
            openFileDlg.Filter = "Excel files (*.xls)|*.xls|All files (*.*)|*.*";
            if (openFileDlg.ShowDialog() == DialogResult.OK)    //选择导入文件
            {
                // The finally block closes the workbook without saving and quits Excel, even when
                // a row throws.
                Excel.Application excelApp = new Excel.ApplicationClass();    //Excel应用程序
                Excel.Workbook workBook = null;
                try
                {
                // Workbooks.Add with a file name creates a new workbook from that file as a
                // template; SaveCopyAs later writes it over the original path.
                workBook = excelApp.Workbooks.Add(openFileDlg.FileName);   //打开文件到工作簿
                Excel.Worksheet workSheet = (Excel.Worksheet)workBook.Worksheets[1];   //打开第一个工作表

                string barCode = "";
                DataSet ds = null;
                for (int i = 2; i <= workSheet.UsedRange.Rows.Count; i++)  //循环Excel每一行
                {
                    barCode = ConvertService.ConvertToString(((Excel.Range)workSheet.Cells[i, 1]).Value2);//第一格
                    ds = Wms.Agent.WMS_Boxes.SelectByID(barCode);

                    // Assigned before the checks, so DsBox reflects the last row looked up even
                    // when that row is rejected.
                    _DsBox = ds;
                    if (ds != null && ds.Tables["Boxes"].Rows.Count > 0)
                    {
                        if (ConvertService.ConvertToString(_DsBox.Tables["Boxes"].Rows[0]["BoxStatus"]) != _ScanBoxStatus)
                        {
                            var statusName=CacheManager.GetBoxStatus(_ScanBoxStatus);
                            ((Excel.Range)workSheet.Cells[i, 2]).Value2 = LanguageManager.GetLanguage("", "", string.Format("只能扫描箱状态为{0}的箱号", statusName));
                            continue;
                        }

                        // Raised before the existence check. A box that is already present only
                        // shows a message box, and nothing is written to the sheet for it.
                        OnInitData();

                        if (IsBoxExist(barCode,BillType,BillID))
                        {
                            BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "该箱已经扫描"), "");
                        }
                        else
                            OnImportFromFile();
                    }
                    else
                    {
                        ((Excel.Range)workSheet.Cells[i, 2]).Value2 = LanguageManager.GetLanguage("", "", "箱号不存在");
                        continue;
                    }
                }
                ((Excel._Application)excelApp).DisplayAlerts = false;
                ((Excel._Workbook)workBook).SaveCopyAs(openFileDlg.FileName);
                }
                finally
                {
                    if (workBook != null)
                        ((Excel._Workbook)workBook).Close(false, "", false);
                    ((Excel._Application)excelApp).Quit();
                }
            }
        }//导入功能

        private void bbiImport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // ImportFromFile fires inside Import, once for each accepted box.
            Import();
        }


        //专用于打印的一整套数据集,就是把业务单据的dataset特殊处理一下，作为新的打印DATASET
        private DataSet GetPrintDataSet( bool isPrintAll)
        {
            if (dgMain.DataSource == null) return null;

            DataSet dsResult = new DataSet();
            DataTable dtMain = new DataTable("Boxes");
            dsResult.Tables.Add(dtMain);
            dtMain.Columns.Add("Customer_ID", typeof(string));
            dtMain.Columns.Add("CustomerAbbrev", typeof(string));
            dtMain.Columns.Add("OrderID", typeof(string));
            dtMain.Columns.Add("BillID", typeof(string));
            dtMain.Columns.Add("InItem", typeof(string));
            dtMain.Columns.Add("InItemName", typeof(string));
            dtMain.Columns.Add("OutItem", typeof(string));
            dtMain.Columns.Add("OutItemName", typeof(string));
            dtMain.Columns.Add("Remark", typeof(string));
            dtMain.Columns.Add("BoxDate", typeof(DateTime)); 


            DataRow drMain = dtMain.NewRow();
            dtMain.Rows.Add(drMain);


            // Works on a copy so the added BoxType and BoxExplain columns never reach the bound
            // table.
            DataTable dtDetail = ((DataTable)dgDetail.DataSource).Copy();

            //把箱级别的类型和说明拿过来
            if (gvMain.Columns["BoxType"] != null || gvMain.Columns["BoxExplain"] != null)
            {
                if (gvMain.Columns["BoxType"] != null)
                    dtDetail.Columns.Add("BoxType", typeof(string));
                if (gvMain.Columns["BoxExplain"] != null)
                    dtDetail.Columns.Add("BoxExplain", typeof(string));

                DataTable dtMainBoxes = ((DataTable)dgMain.DataSource).Copy();
                foreach (DataRow dr in dtMainBoxes.Rows)
                {
                    // Reading fields of a deleted row throws, so such rows are skipped.
                    if (dr.RowState != DataRowState.Deleted )
                    {
                        if ( !string.IsNullOrWhiteSpace(dr["BoxNo"].ToString()))
                        {
                            DataRow[] drDetails = dtDetail.Select("BoxNo = '" + dr["BoxNo"].ToString().Trim() + "'");
                            foreach (DataRow drDetail in drDetails)
                            {
                                if (dtDetail.Columns.Contains("BoxType"))
                                    drDetail["BoxType"] = dr["BoxType"];
                                if (dtDetail.Columns.Contains("BoxExplain"))
                                    drDetail["BoxExplain"] = dr["BoxExplain"];
                            }
                        }
                    }
                }
            }
                      

            #region 得到打印明细
            DataTable dtDetailNew = dtDetail.Copy();
            dtDetailNew.TableName = "BoxDetail";
            dsResult.Tables.Add(dtDetailNew);
            DataTable dtDetailClone = dtDetail.Copy();
            dtDetailClone.TableName = "BoxDetail2";
            dsResult.Tables.Add(dtDetailClone);

            // The default relation adds a unique constraint on the parent columns. Each BoxNo,
            // Goods_No, ColorID and Long combination must therefore be unique in the detail rows.
            dsResult.Relations.Add("Goods_Detail",
                new DataColumn[] {dtDetailNew.Columns["BoxNo"],dtDetailNew.Columns["Goods_No"],dtDetailNew.Columns["ColorID"],dtDetailNew.Columns["Long"] },
                new DataColumn[] { dtDetailClone.Columns["BoxNo"],dtDetailClone.Columns["Goods_No"],dtDetailClone.Columns["ColorID"],dtDetailClone.Columns["Long"] });//产生关系
            #endregion
            DataTable dtBillGoodsParamater = BusinessCommon.ConvertBillGoodsTableParamater(dtDetailNew);
            DataSet dsTemp = new DataSet();
            dsTemp.Tables.Add(dtBillGoodsParamater);
            // Sends the detail rows, converted by ConvertBillGoodsTableParamater, to
            // Fgs.Agent.Generic.GetDictSize and adds a copy of its first table.
            DataTable dt = Fgs.Agent.Generic.GetDictSize(dsTemp).Tables[0];
            dsResult.Tables.Add(dt.Copy());

            return dsResult;
        }

        /// <summary>
        /// The three print handlers preview a report file from PrintSchema\ReportSchema. The three
        /// design handlers below open the same kind of file in the designer. All six pass on
        /// whatever GetPrintDataSet returns, including null.
        /// </summary>
        private void bbiPrintBox_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string reportPath = Application.StartupPath + @"\PrintSchema\ReportSchema\BillBoxSummary.repx";
            DataSet dsSource = GetPrintDataSet( false);
            SizeManager.Preview ( reportPath, dsSource);

        }

        private void bbisPrintBoxDetail_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string reportPath = Application.StartupPath + @"\PrintSchema\ReportSchema\BillBoxDetail.repx";
            DataSet dsSource = GetPrintDataSet( false);
            SizeManager.Preview ( reportPath, dsSource);
        }

        private void bbiPrintBoxBill_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string reportPath = Application.StartupPath + @"\PrintSchema\ReportSchema\BIllBoxBillSummary.repx";
            DataSet dsSource = GetPrintDataSet(false);
            SizeManager.Preview(reportPath, dsSource);
        }

        private void bbiPrintBoxDesign_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string reportPath = Application.StartupPath + @"\PrintSchema\ReportSchema\BillBoxSummary.repx";
            DataSet dsSource = GetPrintDataSet(false);
            SizeManager.DesignReport(reportPath, dsSource);

        }

        private void bbisPrintBoxDetailDesign_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string reportPath = Application.StartupPath + @"\PrintSchema\ReportSchema\BillBoxDetail.repx";
            DataSet dsSource = GetPrintDataSet(true);
            SizeManager.DesignReport(reportPath, dsSource);
        }

        private void bbiPrintBoxBillDesign_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string reportPath = Application.StartupPath + @"\PrintSchema\ReportSchema\BillBoxBillSummary.repx";
            DataSet dsSource = GetPrintDataSet(true);
            SizeManager.DesignReport(reportPath, dsSource);
        }
    

        /// <summary>
        /// Builds one row per master row that links the box number to the given bill, and sends
        /// them only when there is at least one row.
        /// </summary>
        public void SaveBoxBill(string billID, string billType)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("BoxNo", typeof(string));
            dt.Columns.Add("AccBillType", typeof(string));
            dt.Columns.Add("AccBillNo", typeof(string));

            DataTable dtMain = (DataTable)dgMain.DataSource;
            if (dtMain == null) return;

            foreach (DataRow dr in dtMain.Rows)
            {
                DataRow drNew = dt.NewRow();
                dt.Rows.Add(drNew);
                drNew["AccBillType"] = billType;
                drNew["AccBillNo"] = billID;
                drNew["BoxNo"] = dr["BoxNo"];
            }

            if (GenericCommon.IsHasRow(dt))
            {
                DataSet ds = GenericCommon.GetDataTableDataSet(dt);
                Wms.Agent.WMS_Boxes.SaveBoxBill(ds);
            }
        }


        /// <summary>
        /// Sets BoxStatus on every bound master row, then hands the data to the server; it does
        /// nothing when no table is bound.
        /// </summary>
        public void UpdateBoxStatus(string boxStatus)
        {
            DataTable dt = (DataTable)dgMain.DataSource;
            if (dt == null) return;

            DataSet ds = GenericCommon.GetDataTableDataSet(dt);

            
            foreach (DataRow dr in dt.Rows)
            {
                dr["BoxStatus"] = boxStatus;
            }

            Wms.Agent.WMS_Boxes.UpdateBoxStatus(ds);
        }


        /// <summary>
        /// Both raisers pass a null sender and new empty arguments.
        /// </summary>
        private void OnImportFromFile()
        {
            if (ImportFromFile != null)
                ImportFromFile(null, new EventArgs());
        }

        private void OnInitData()
        {
            if (InitData != null)
                InitData(null, new EventArgs());
        }

        #region 与通知书比较
        /// <summary>
        /// On Enter, marks the first master row whose BoxNo equals the typed text by filling in
        /// CheckBoxNo. The text box is cleared whether or not a row matched.
        /// </summary>
        private void txtBoxNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                DataTable dt = (DataTable)dgMain.DataSource;
                if (dt == null || dt.Rows.Count <= 0) return;
                DataRow[] drs = dt.Select("BoxNo = '" + txtBoxNo.Text.Trim().Replace("'", "''") + "'");
                if (drs.Length != 0)
                {
                    drs[0]["CheckBoxNo"] = txtBoxNo.Text.Trim();
                    txtBoxNo.Text = "";

                }
                else
                {
                    BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "该箱与通知单不符！"), "");
                    txtBoxNo.Text = "";
                    return;
                }
            }
        }
        #endregion

        /// <summary>
        /// Makes the box-number entry read-only when true and editable when false.
        /// </summary>
        public void IsTrue(bool isTrue)
        {
            if (isTrue)
            {
                txtBoxNo.Properties.ReadOnly = true;

            }
            else
            {
                txtBoxNo.Properties.ReadOnly = false;
            }
        }

        private void BoxViewer_Load(object sender, EventArgs e)
        {
            tableLayoutPanel1.Visible = _IsCheckBoxNo;
        }

        /// <summary>
        /// Returns true when nothing is loaded. Otherwise it returns false if any master row has an
        /// empty CheckBoxNo, and shows one message per such row; with 3 unchecked boxes, 3 messages
        /// appear. Only emptiness is tested here.
        /// </summary>
        public bool CheckBoxNoIsSame()
        {
            bool isSave = true;
            DataTable dt = ((DataTable)dgMain.DataSource);
            if (dt == null || dt.Rows.Count <= 0) isSave = true;

            else
            {
                for (int j=0;j<dt.Rows.Count;j++)
                {
                    string checkNo = ConvertService.ConvertToString(dt.Rows[j]["CheckBoxNo"]);
                    if (string.IsNullOrEmpty(checkNo))
                    {
                        BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "箱号与校验箱号一致"), "");
                        isSave = false;
                    }
                }
                
            }
            return isSave;
        }

        /// <summary>
        /// Shows or hides only the adjust and import items; the print and design items always stay
        /// visible.
        /// </summary>
        public void SetMenuStatus(bool edit)
        {
            if (edit)
            {
                bbiAdjustQty.Visibility=DevExpress.XtraBars.BarItemVisibility.Always;
                bbiImport.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }
            else
            {
                bbiAdjustQty.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                bbiImport.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
            
            
        }
       
        
       /// <summary>
       /// Same local lookup as IsBoxExist, without the server call.
       /// </summary>
       public bool IsBoxExistNoServer(string boxNo)
        {
            DataTable dtMain = (DataTable)dgMain.DataSource;
            if (dtMain == null) return false;
            DataRow dr = GenericCommon.GetDataRowByDataTableSelect(dtMain, string.Format("BoxNo = '{0}'", (boxNo ?? "").Replace("'", "''")));
            if (dr != null)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Removes every row of the box from both tables. Select returns an array first, so
        /// removing rows does not disturb the loop. Removed rows are gone from Rows, so SaveBoxBill
        /// and UpdateBoxStatus no longer see them.
        /// </summary>
        public void DeleteByBoxNo(string boxNo)
        {
            DataTable dtMain = (DataTable)dgMain.DataSource;
            DataTable dtDetail = (DataTable)dgDetail.DataSource;
            string safeBoxNo = (boxNo ?? "").Replace("'", "''");
            if (dtMain != null)
            {
                DataRow[] drs = dtMain.Select(string.Format("BoxNo = '{0}'", safeBoxNo));
                foreach (DataRow dr in drs)
                {
                    dtMain.Rows.Remove(dr);
                }
            }
            if (dtDetail != null)
            {
                DataRow[] drs = dtDetail.Select(string.Format("BoxNo = '{0}'", safeBoxNo));
                foreach (DataRow dr in drs)
                {
                    dtDetail.Rows.Remove(dr);
                }
            }
        }
    }
}
