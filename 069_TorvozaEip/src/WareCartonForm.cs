/*
 * Edits packing bills whose goods lines carry a carton mark and a per-size breakdown by colour and
 * long. A list grid selects a bill, and ShowData loads it through Carton.SelectByID into the
 * shared _DsMain DataSet: its single header row is bound to the editors, and its goods and size
 * tables feed dgGoodsDetail and dgSizeDetail, with the size grid filtered to the focused goods
 * line. Toolbar handlers switch between View, New and Edit through SetControlStatus. Save, Post
 * and Delete go through the Carton agent after checks on posted state, warehouse stock date, stock
 * and differences against a referenced sorting bill. Goods lines come from typing, barcode scans,
 * a sorting bill or an Excel import, and can be exported to Excel or printed. WareCartonForm_Load
 * must run before any handler, because it creates _BarManager, reads the size-column count and
 * builds the import-info table that later code uses.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using Torvoza.Controls;
using Torvoza.Common;
using Regent.Generic;
using Torvoza.Fgs.Agent;
using Regent.Common;

namespace Torvoza.Eip
{
    public partial class WareCartonForm : FormBillEx
    {
        
        /// <summary>
        /// Toolbar and status-bar helper created in ToolbarSetting. SetControlStatus,
        /// ShowOperatInfo and ShowData all dereference it, so it has to exist before any of them
        /// runs, which is why Load calls ToolbarSetting before SetControlStatus.
        /// </summary>
        private ToolbarManager _BarManager = null;

        /// <summary>
        /// Names of the three tables inside _DsMain and the columns that link them. Each size row
        /// in SIZEDETAIL points to its goods line in GOODDETAILTABLE through the GOODSDETAILID
        /// value, and BILLID is the header key that the list grid also carries.
        /// </summary>
        private const string MAINTABLE = "Carton";		//主表
        private const string GOODDETAILTABLE = "CartonGoods";		//货品明细表
        private const string SIZEDETAIL = "CartonDetail";		//尺码明细表
        private const string BILLID = "CartonID";		//单据ID
        private const string GOODSDETAILID = "CartonGoodsID";	//货品明细表ID

        /// <summary>
        /// Collects one row for each rejected import line, filled by GetGoodsAndColorData through
        /// BillSetImportInfoRow. It is created in Load with _MaxSizeCount size columns and emptied
        /// after the import summary dialog has been shown.
        /// </summary>
        private System.Data.DataTable _DtImportInfo;

        /// <summary>
        /// Number of size columns s1..sN handled in each size row, read from the cache in Load.
        /// Size loops in the sorting copy, MergeTable, the size dialog header and the import-info
        /// table all stop at this count.
        /// </summary>
        private int _MaxSizeCount = 0;       //尺码数量

        /// <summary>
        /// Module key passed to LanguageManager by GetCaption.
        /// </summary>
        private string LanguageModuleID = "FormCarton";

        /// <summary>
        /// Service client shared for goods lookups: existence, colour, long and size lists, and
        /// locating rows by several values. GetGoodsColorList and GetGoodsLongList read its
        /// ReturnID after each call.
        /// </summary>
        Regent.Generic.WebServiceRegentGeneric wsRegentGeneric = new Regent.Generic.WebServiceRegentGeneric();               //WebService对象
        Regent.Generic.WebServiceRegentModule wsRegentModule = new Regent.Generic.WebServiceRegentModule();                 //WebService对象

        /// <summary>
        /// Working copy of the current bill: the header table with one row, the goods lines and the
        /// size rows. It is created on the first ShowData and reused afterwards, so control
        /// bindings and grid data sources keep pointing at the same table objects.
        /// </summary>
        private DataSet _DsMain;

        private int _DiscountDecimal = 2;  //折点小数位数，取数据库参数

        //引用本次单据编号
        private DataSet _DsRefBill = null;

        //引用店铺
        private DataTable _WarehouseTable = null;

        //引用顾客
        private DataTable _CustomerTable = null;

        //引用采购
        private DataTable _PurchaseDatable = null;

        //引用配货流向汇总
        private DataSet _DsRefSortingCompare = null;
        //引用订单流向汇总
        private DataSet _DsRefOrderCompare = null;

        //引用此模块中此次RefreshData不需要进行刷新的类型
        DataSet _SmallData = new DataSet();

        #region 构造

        public WareCartonForm()
        {
            InitializeComponent();
            // The list grid's events are hooked here rather than in the designer. Every change of
            // the focused list row reloads the bill through ShowData, and every new list data
            // source gets its captions again.
            devGridView1.FocusedRowChanged += new FocusedRowChangedEventHandler(devGridView1_FocusedRowChanged);
            devGridControl1.DataSourceChanged += new EventHandler(devGridControl1_DataSourceChanged);
        }

        #region  devGridView1_FocusedRowChanged  +++ 移動滑鼠時觸發刷新訊息事件
        /// <summary>
        /// 移動滑鼠時觸發刷新訊息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void devGridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // ShowData reads the bill ID from the newly focused list row.
            ShowData("");       //显示详细资料
        }
        #endregion


        #region  devGridControl1_DataSourceChanged 设置Caption标题
        /// <summary>
        /// 设置Caption标题
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void devGridControl1_DataSourceChanged(object sender, EventArgs e)
        {
            // Captions are matched to the eight list fields by position in the two arrays. The
            // same field list is used when ToolbarSave_Click appends a new bill to the list.
            GenericCommon.GridViewSetCaption(this.devGridView1, string.Empty,
                new string[] { BILLID, "CartonDate", "Posted", "Warehouse_No", "Warehouse_Na", "Customer_ID", "Abbrev", "Manual_ID" },
                new string[] { "采购到货通知单", "预计日期", "审核", "仓库编号", "仓库简称", "店铺编号", "店铺简称", "手工单号" });
        }
        #endregion

        #endregion


        #region 语言
        /// <summary>
        /// 语言方法
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        private string GetCaption(string id)
        {
            // Returns the text stored for id under the FormCarton module key.
            return Regent.Common.LanguageManager.GetLanguage(LanguageModuleID, id);
        }
        #endregion


        #region 各种页面元素初始化
        #region 工具栏设定


        /// <summary>
        /// 工具栏设置
        /// </summary>
        private void ToolbarSetting()
        {

            // Creates the manager over the navigation bar, the image list and the status bar.
            // Every later GetBarItem call goes through this instance.
            this._BarManager = new ToolbarManager(this.barNavigation, this.imageList1, barStatus);
            this._BarManager.InitToolbarNormal();
            // Enables or disables toolbar items according to the user's rights under the WCarton
            // key, before any handler is attached.
            AccessRightManager.SetAccessRight(this._BarManager, "WCarton");
            // Each standard toolbar item is routed to its handler here. Preview is the print
            // button, and its dropdown holds the preview and design entries wired below.
            this._BarManager.GetBarItem(ToolbarItems.Save).ItemClick += new ItemClickEventHandler(ToolbarSave_Click);
            this._BarManager.GetBarItem(ToolbarItems.New).ItemClick += new ItemClickEventHandler(ToolbarNew_Click);
            this._BarManager.GetBarItem(ToolbarItems.Modify).ItemClick += new ItemClickEventHandler(ToolbarModify_Click);
            this._BarManager.GetBarItem(ToolbarItems.Delete).ItemClick += new ItemClickEventHandler(ToolbarDelete_Click);
            this._BarManager.GetBarItem(ToolbarItems.Cancel).ItemClick += new ItemClickEventHandler(ToolbarCancel_Click);
            this._BarManager.GetBarItem(ToolbarItems.Post).ItemClick += new ItemClickEventHandler(ToolbarPost_Click);
            this._BarManager.GetBarItem(ToolbarItems.Preview).ItemClick += new ItemClickEventHandler(ToolbarPrintPreview_Click);
            this._BarManager.GetBarItem(ToolbarItems.Import).ItemClick += new ItemClickEventHandler(ToolbarImport_Click);
            this._BarManager.GetBarItem(ToolbarItems.Export).ItemClick += new ItemClickEventHandler(ToolbarExport_Click);

            // The Preview button's dropdown menu, when one is set, is expected to hold preview at
            // link 0 and report design at link 1.
            PopupMenu pop = (PopupMenu)((BarButtonItem)this._BarManager.GetBarItem(ToolbarItems.Preview)).DropDownControl;
            if (pop != null)
            {
                pop.ItemLinks[0].Item.ItemClick += new ItemClickEventHandler(ToolbarPrintPreview_Click);
                pop.ItemLinks[1].Item.ItemClick += new ItemClickEventHandler(ToolbarPrintDesign_Click);

            }

            //外盒打印
            _BarManager.InsertToolBarItem(ToolbarItems.Post, ToolbarItems.XMPrint);
            // ImageIndex 10 is the image keyed Print in imageList1.
            _BarManager.GetBarItem(ToolbarItems.XMPrint).Caption = "箱唛";
            _BarManager.GetBarItem(ToolbarItems.XMPrint).ImageIndex = 10;

            //箱唛打印右键下拉菜单
            PopupMenu popupMenu1 = new PopupMenu(this.barNavigation.Manager);
            // Dropdown for the carton-mark print button, built at run time on the navigation bar's
            // manager with a preview entry and a design entry.
            DevExpress.XtraBars.BarButtonItem barbtnPreview, barbtnDesign;

            barbtnPreview = new DevExpress.XtraBars.BarButtonItem();
            barbtnPreview.Caption = "预览";
            barbtnPreview.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ToolbarXMPrintPreview_Click);
            popupMenu1.AddItem(barbtnPreview);

            barbtnDesign = new DevExpress.XtraBars.BarButtonItem();
            barbtnDesign.Caption = "设计";
            barbtnDesign.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ToolbarXMPrintDesign_Click);
            popupMenu1.AddItem(barbtnDesign);
            //绑定按钮事件
            DevExpress.XtraBars.BarButtonItem barbtnXMPreview = (DevExpress.XtraBars.BarButtonItem)_BarManager.GetBarItem(ToolbarItems.XMPrint);
            // Makes the carton-mark button a split dropdown: clicking the button itself opens the
            // preview, and the arrow opens the preview/design menu.
            barbtnXMPreview.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            barbtnXMPreview.DropDownControl = popupMenu1;
            barbtnXMPreview.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ToolbarXMPrintPreview_Click);


        }



        #region 检查RefreshData前是否审核状态


        /// <summary>
        /// 检查RefreshData前是否审核状态
        /// </summary>
        /// <returns></returns>
        private bool CheckIsPosed()
        {
            // Asks the server for the posted flag of the bill in txtCartonID instead of reading
            // the local chkPosted value, so a bill posted from elsewhere is also caught. Returns
            // true when the bill may still be changed, and false after showing a message.
            bool posted = Generic.IsPosted(MAINTABLE, BILLID, txtCartonID.Text);
            if (posted == true)
            {
                MessageBox.Show(LanguageManager.GetLanguage("Common", "CheckIsPosed"), "该单据已审核，不能修改！", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            return true;
        }
        #endregion

        #endregion

        #region 状态栏设定

        /// <summary>
        /// 状态栏设定
        /// </summary>
        private void InitStatusBar()
        {
            DevExpress.XtraBars.BarItem barButtonItem;
            // Items are inserted in pairs: a caption item followed by an empty value item.
            // ShowOperatInfo later fills the value items through their StatusbarItems keys.
            barButtonItem = _BarManager.InsertToolBarItem(barStatus, "操作员:", null, null, StatusbarItems.Operator);
            barButtonItem = _BarManager.InsertToolBarItem(barStatus, "", null, null, StatusbarItems.OperatorName);
            barButtonItem = _BarManager.InsertToolBarItem(barStatus, "录入日期:", null, null, StatusbarItems.Input_Date);
            barButtonItem = _BarManager.InsertToolBarItem(barStatus, "", null, null, StatusbarItems.Input_DateLabel);
            barButtonItem = _BarManager.InsertToolBarItem(barStatus, "审核人:", null, null, StatusbarItems.PostedUser);
            // Starts a new visual group in front of the posting information.
            barButtonItem.Links[0].BeginGroup = true;
            barButtonItem = _BarManager.InsertToolBarItem(barStatus, "", null, null, StatusbarItems.PostedUserLabel);
            barButtonItem = _BarManager.InsertToolBarItem(barStatus, "审核日期:", null, null, StatusbarItems.PostedDate);
            barButtonItem = _BarManager.InsertToolBarItem(barStatus, "", null, null, StatusbarItems.PostedDateLabel);

        }
        #endregion








        #endregion 各种页面元素初始化


        #region 工具栏事件


        /// <summary>
        /// 撤销作业
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolbarCancel_Click(object sender, ItemClickEventArgs e)
        {
            // The default button is No, so pressing Enter keeps the edits.
            if (XtraMessageBox.Show("数据未保存，是否撤消？", "提示", MessageBoxButtons.YesNo,
                MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                this.CurrentEditStatus = FormBill.EditStatus.View;
                this.SetControlStatus(this.CurrentEditStatus);

                // RejectChanges rolls _DsMain back to the last AcceptChanges, which ShowData and
                // Save both call. ShowData then reloads the bill from the server.
                this._DsMain.RejectChanges();
                this.ShowData("");


            }
        }
        #region 审核
        /// <summary>
        /// 审核
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolbarPost_Click(object sender, ItemClickEventArgs e)
        {

            // Posting runs a fixed chain and stops at the first failing step: confirmation, the
            // server's posted flag, the warehouse stock-date lock, stock shortage in the
            // warehouse, then quantity differences against the referenced sorting bill.
            if (XtraMessageBox.Show(Regent.Common.LanguageManager.GetLanguage("Common", "PleaseConfirmIsPosted"), Regent.Common.LanguageManager.GetLanguage("Common", "Message"),
                 MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                if (!CheckIsPosed())
                {  //检查是否已审核
                    return;
                }
                DataSet subReturnDs;
                // Only the date part of the bill date is checked against the warehouse's stock
                // date.
                if (!BusinessCommon.BillCheckWareStockDate(deCartonDate.DateTime.Date, bteWarehouse_No.Value))
                {
                    BusinessCommon.ShowMessage(Regent.Common.LanguageManager.GetLanguage("Common", "CheckWarehouseStockDate"), "");
                    return;
                }
                // Returns rows for goods whose quantities the warehouse cannot cover. Any returned
                // row blocks posting.
                subReturnDs = BusinessCommon.BillCheckStockByWarehouse(bteWarehouse_No.Value, _DsMain, _MaxSizeCount, GOODSDETAILID);
                if (subReturnDs != null && subReturnDs.Tables[0].Rows.Count > 0)
                {
                    BusinessCommon.ShowMessage("库存不足", "");
                    return;
                }
                if (!CheckDifferentWhenPost())    //检查保存差异性
                {
                    return;
                }
                Torvoza.Fgs.Agent.Carton.Post(txtCartonID.Text, Regent.Generic.GlobalRegent.StaticUserID);//审核

                // The bill is reloaded after posting, so chkPosted and the status bar show the new
                // state.
                this.ShowData(this.txtCartonID.Text);
            }


        }
        #endregion


        #region 保存
        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolbarSave_Click(object sender, ItemClickEventArgs e)
        {

            // Commits the value still held in the active grid editor, so the checks below see it.
            gvGoodsDetail.PostEditor();

            // CheckBeforeSave shows its own messages; a false return leaves the form in its
            // current edit mode.
            if (!this.CheckBeforeSave())
            {  //检查是否已有输入尺码
                return;
            }

            // Only an edited bill can already exist on the server, so the posted flag is checked
            // only in that mode.
            if (this.CurrentEditStatus == FormBill.EditStatus.Edit)
            {
                if (!this.CheckIsPosed())
                { //检查是否已审核
                    return;
                }
            }
            // Pushes pending values from the bound header controls into the header row before
            // saving.
            this.BindingContext[_DsMain.Tables[MAINTABLE]].EndCurrentEdit();
            DataRow MainDR = this._DsMain.Tables[MAINTABLE].Rows[0];

            bool blnModifyMode = false;
            if (this.CurrentEditStatus == FormBill.EditStatus.Edit)
            {
                blnModifyMode = true;
            }
            // AcceptChanges marks every row Unchanged and removes rows marked Deleted. Carton.Save
            // therefore receives the current content with no row states, and blnModifyMode tells
            // it whether the bill already exists.
            this._DsMain.AcceptChanges();
            // The returned string is the saved bill ID, which is used for the new list row.
            string SortingID = Torvoza.Fgs.Agent.Carton.Save(this._DsMain, blnModifyMode, txtCartonID.Text, Regent.Generic.GlobalRegent.StaticUserID);

            if (this.CurrentEditStatus == FormBill.EditStatus.New)
            {
                // A new bill is appended to the list table through BillListAddNewRow, with values
                // matched to the column names by position. The list is replaced only when a table
                // comes back.
                DataTable dtNewList = BusinessCommon.BillListAddNewRow(this.DataSource, SortingID, BILLID, typeof(Torvoza.Fgs.Agent.Carton), new string[] { BILLID, "CartonDate", "Posted", "Warehouse_No", "Warehouse_Na", "Customer_ID", "Abbrev", "Manual_ID" },
                   new object[] { SortingID, this.deCartonDate.DateTime, this.chkPosted.Checked, this.bteWarehouse_No.Value, this.bteWarehouse_No.Display, this.bteCustomer_ID.Value, this.bteCustomer_ID.Display });
                if (dtNewList != null)
                {
                    this.DataSource = dtNewList;
                }

                // Moving to the last list row fires the focus event, which reloads the saved bill
                // through ShowData.
                devGridView1.MoveLast();
            }
            this.CurrentEditStatus = FormBill.EditStatus.View;
            this.SetControlStatus(this.CurrentEditStatus);
        }
        #endregion

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolbarDelete_Click(object sender, ItemClickEventArgs e)
        {
            // Deleting follows the same order as posting: confirm first, then check the posted
            // flag on the server.
            if (XtraMessageBox.Show(Regent.Common.LanguageManager.GetLanguage("Common", "PleaseConfirmIsDelete"), Regent.Common.LanguageManager.GetLanguage("Common", "Message"),
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                if (!CheckIsPosed())
                {  //检查是否已审核
                    return;
                }
                int strReturnDs;

                // Deletes on the server by the trimmed bill ID, removes the matching row from the
                // list, then reloads from whichever list row now has focus.
                strReturnDs = Torvoza.Fgs.Agent.Carton.DeleteByID(this.txtCartonID.Text.Trim(), Regent.Generic.GlobalRegent.StaticUserID);
                BusinessCommon.DeleteListRow(devGridView1, BILLID, txtCartonID.Text);
                this.ShowData(this.txtCartonID.Text.Trim());
            }

        }



        #region 新增
        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolbarNew_Click(object sender, ItemClickEventArgs e)
        {
            // Clearing the selected rows drops picker state left over from the previous bill.
            bteCustomer_ID.CurrentRow = null;
            bteWarehouse_No.CurrentRow = null;
            // On the very first New, ShowData builds _DsMain and its bindings, which the lines
            // below need.
            if (this._DsMain == null)
            {
                this.ShowData("");
            }
            this.CurrentEditStatus = FormBill.EditStatus.New;
            this.SetControlStatus(this.CurrentEditStatus);


            // Switches to the second tab page for entering the bill.
            tabbedControlGroup1.SelectedTabPageIndex = 1;


            // The header table keeps exactly one row: it is emptied and given a fresh row, and
            // both detail tables are cleared.
            this._DsMain.Tables[MAINTABLE].Rows.Clear();
            DataRow MainDr = this._DsMain.Tables[MAINTABLE].NewRow();
            this._DsMain.Tables[MAINTABLE].Rows.Add(MainDr);

            this._DsMain.Tables[GOODDETAILTABLE].Clear();
            this._DsMain.Tables[SIZEDETAIL].Clear();


            // A new bill number is fetched from the server with prefix B for the Carton table and
            // its CartonID column.
            MainDr[BILLID] = Torvoza.Fgs.Agent.Generic.GetNewBillNo("B", MAINTABLE, BILLID, "");
            MainDr["Operator"] = Regent.Generic.GlobalRegent.StaticUserID;


            MainDr["Posted"] = false;

            // The date comes from the server with the time part removed.
            this.deCartonDate.DateTime = Torvoza.Fgs.Agent.Generic.GetServerDate().Date;


            this.deCartonDate.Focus();
            // Starts a new goods line so typing can begin at once.
            gvGoodsDetail.NewRow();

            // CartonQt starts at 1. Later edits in the goods grid recount it from the distinct
            // carton marks.
            this.txtCartonQt.Text = "1";              //总箱数:默认总箱数必须为1，无权修改
            txtCartonQt.Properties.ReadOnly = true;

            // Refreshes the status bar and toolbar for the new, unposted header row.
            ShowOperatInfo();
        }
        #endregion




        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolbarModify_Click(object sender, ItemClickEventArgs e)
        {
            // A posted bill cannot be modified; the check asks the server.
            if (!CheckIsPosed())
            {  //检查是否已审核
                return;
            }
            this.CurrentEditStatus = FormBill.EditStatus.Edit;
            this.SetControlStatus(this.CurrentEditStatus);
            tabbedControlGroup1.SelectedTabPageIndex = 1;
            // Reapplied after SetControlStatus has switched the status of the layout controls, so
            // the carton count stays computed and cannot be typed.
            txtCartonQt.Properties.ReadOnly = true;
            this.deCartonDate.Focus();
        }

        /// <summary>
        /// 导入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolbarImport_Click(object sender, ItemClickEventArgs e)
        {
            // Import needs a shop, because goods lookups and batch prices both use
            // bteCustomer_ID.Value.
            if (bteCustomer_ID.Value == "")
            {
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("Common", "", "请选择店铺编号！"), "");
                return;
            }

            //生成一空行，以免第一行为空时无法导入
            BusinessCommon.BillCheckEmptyRows(_DsMain.Tables[GOODDETAILTABLE], _DsMain.Tables[SIZEDETAIL], GOODSDETAILID, _MaxSizeCount);
            DataSet preData = _DsMain.Copy();
            OpenFileDialog OFD = new OpenFileDialog();
            // The dialog suggests .xls files but accepts any file.
            OFD.DefaultExt = "xls";
            OFD.Filter = "Excel files (*.xls)|*.xls|All files (*.*)|*.*";

            if (OFD.ShowDialog() == DialogResult.OK)
            {
                string strFilename = OFD.FileName;

                if (strFilename == "")
                {
                    BusinessCommon.ShowMessage(LanguageManager.GetLanguage("Common", "NullFileName", "空文件名！"), "");
                }
                else
                {
                    // Workbooks.Add with a path creates a workbook based on that file. The cells
                    // read below come from its active sheet through ExcelApp.Cells.
                    Excel.Application ExcelApp = new Excel.Application();
                    Excel.Workbook workbook = ExcelApp.Workbooks.Add(@strFilename);
                    string strText;                                       //excel上的文本
                    // Search limits: at most 10000 rows and, until the end column is found, 1000
                    // columns.
                    int maxRow = 10000;                                     //导入excel的最大行数
                    int maxCol = 1000;                                     //导入excel的最大列数
                    bool blnFound = false;                                //是否找到
                    int rangeRow = 0;                                     //excel区域行号
                    Excel.Range rg;
                    int i, j, k;

                    //找到标志列和标记行, 自第一行开始搜索，找到后退出
                    for (i = 1; i <= maxRow; i++)
                    {
                        // Convert.ToString turns an empty cell, whose Value2 is null, into an
                        // empty string.
                        strText = Convert.ToString(((Excel.Range)ExcelApp.Cells[i, 1]).Value2);
                        // The header row is the first row whose column 1 reads 箱号.
                        if (strText == "箱号")                          //首列为标志列
                        {
                            rangeRow = i;
                            // The last column is the first cell from column 6 onward that reads
                            // 金额. maxCol becomes its index, or stays at 1000 if no such cell is
                            // found.
                            for (j = 6; j <= maxCol; j++)			//自第6列开始查找结束列
                            {
                                strText = Convert.ToString(((Excel.Range)ExcelApp.Cells[i, j]).Value2);
                                if (strText == "金额")		        //找到结束列: "金额"列
                                {
                                    maxCol = j;
                                    break;
                                }
                            }
                            blnFound = true;
                            break;
                        }
                    }

                    if (blnFound)
                    {
                        //计算实际取值数
                        blnFound = false;
                        // Data starts at the first row below the header whose column 2, the goods
                        // number, is filled.
                        i = rangeRow + 1;
                        for (; i <= maxRow; i++)			//数起始位置
                        {
                            strText = Convert.ToString(((Excel.Range)ExcelApp.Cells[i, 2]).Value2);
                            if (strText != null && strText != "")
                            {
                                blnFound = true;
                                rangeRow = i;
                                break;
                            }
                        }

                        //数结束位置
                        if (blnFound)
                        {
                            // Rows are read until column 2 is empty or the row limit is reached.
                            // Each row is passed on as a range from column 1 to the 金额 column.
                            for (k = rangeRow; k < maxRow; k++)
                            {
                                strText = Convert.ToString(((Excel.Range)ExcelApp.Cells[k, 2]).Value2);
                                if (strText == "")
                                {
                                    break;
                                }
                                rg = ExcelApp.get_Range(ExcelApp.Cells[k, 1], ExcelApp.Cells[k, maxCol]);

                                // A false return means GetGoodsAndColorData has already logged the
                                // row and written the reason into the sheet, so the loop moves
                                // straight to the next row.
                                if (!GetGoodsAndColorData(rg, maxCol, ExcelApp))
                                {

                                }
                            }

                            // After all rows have been merged, batch prices for the shop are
                            // filled into the goods table.
                            BusinessCommon.GetDpPriceByBatch("", bteCustomer_ID.Value, _DsMain.Tables[GOODDETAILTABLE]);    //提取批发价
                        }

                        else		//No valid data was found
                        {
                            BusinessCommon.ShowMessage(LanguageManager.GetLanguage("Common", "NotFindReadFlag", "没找到读取标志！"), "");
                        }
                    }
                    else		//没找到标记
                    {
                        BusinessCommon.ShowMessage(LanguageManager.GetLanguage("Common", "NotFindReadFlag", "没找到读取标志！"), "");

                    }
                    // Rebinds the goods grid through the DataSet and member name so the imported
                    // lines appear.
                    this.dgGoodsDetail.DataSource = this._DsMain;
                    this.dgGoodsDetail.DataMember = GOODDETAILTABLE;

                    // Alerts are turned off so SaveCopyAs can overwrite the source file without a
                    // prompt. The copy includes the notes written next to rejected rows.
                    ExcelApp.DisplayAlerts = false;
                    workbook.SaveCopyAs(@strFilename);
                    workbook.Close(false, "", false);
                    ExcelApp.Quit();

                    // Rejected rows are listed in a dialog, then cleared for the next import.
                    if (_DtImportInfo.Rows.Count > 0)
                    {
                        BillImportInfoForm frmBillImportInfo = new BillImportInfoForm(_DtImportInfo, null);
                        frmBillImportInfo.ShowDialog();
                        _DtImportInfo.Rows.Clear();
                    }
                }
            }
        }

        /// <summary>
        /// 读取表头内容
        /// </summary>
        private bool GetGoodsAndColorData(Excel.Range range, int colCount, Excel.Application excel)
        {
            // Reads one sheet row laid out as: carton mark, goods number, name, pattern, item,
            // colour ID, colour and long in columns 1-8; sizes from column 9; then count, unit
            // price and amount, with amount at colCount. That gives sizeColCount = colCount - 11.
            // With 金额 in column 21 there are 10 size columns, 9 to 18, the count is in column 19
            // and the price in column 20.
            bool result = true;
            int sizeColCount = colCount - 11;
            string strRowInfo = "";
            string strSizeClass = "";
            string strCartonMark = GenericObject.ConvertToString(((Excel.Range)range[1, 1]).Value2);
            string strGoodsID = GenericObject.ConvertToString(((Excel.Range)range[1, 2]).Value2);
            string strGoodsName = GenericObject.ConvertToString(((Excel.Range)range[1, 3]).Value2);
            string strPattern = GenericObject.ConvertToString(((Excel.Range)range[1, 4]).Value2);
            string strItem = GenericObject.ConvertToString(((Excel.Range)range[1, 5]).Value2);
            string strColorID = GenericObject.ConvertToString(((Excel.Range)range[1, 6]).Value2);
            string strColor = GenericObject.ConvertToString(((Excel.Range)range[1, 7]).Value2);
            string strLongNo = GenericObject.ConvertToString(((Excel.Range)range[1, 8]).Value2);
            int goodQty = 0;
            decimal decUnitPrice = GenericObject.ConvertToDecimal(((Excel.Range)range[1, colCount - 1]).Value2);

            // When the service knows the goods for this shop, its name, pattern, item, price and
            // size class replace the values from the sheet.
            Regent.Generic.WsRegentGeneric.Goods objGoods = wsRegentGeneric.GetGoods2(strGoodsID, bteCustomer_ID.Value);
            if (objGoods != null)
            {
                strGoodsName = objGoods.GoodsName;
                strPattern = objGoods.Pattern;
                strItem = objGoods.Item;
                decUnitPrice = GenericObject.ConvertToDecimal(objGoods.UnitPrice);
                strSizeClass = objGoods.SizeClass;
            }
            // Collects the per-size quantities from column 9 on and their total. The cell after
            // the 金额 column is cleared next, so a note left by an earlier import of the same file
            // does not remain.
            int[] arySizeQty = new int[sizeColCount];
            for (int i = 0; i < sizeColCount; i++)
            {
                arySizeQty[i] = GenericObject.ConvertToInt(((Excel.Range)range[1, i + 9]).Value2);
                goodQty = goodQty + arySizeQty[i];
            }
            ((Excel.Range)range[1, colCount + 1]).Value2 = "";

            //检查货号是否存在
            if (!wsRegentGeneric.IsExistGoods(Regent.Generic.GlobalRegent.GlobalRegentObject.UserID, strGoodsID))
            {
                // Checks run in order: goods, colour, long, then sizes. The first failure logs the
                // row to _DtImportInfo, writes the reason in blue into the cell after 金额, and
                // returns false without touching the bill tables.
                strRowInfo = "该货号不存在或者没有该货号的权限";
                BusinessCommon.BillSetImportInfoRow(_DtImportInfo, strGoodsID, strGoodsName, strColorID, strColor, strLongNo, strRowInfo, sizeColCount, arySizeQty, strSizeClass);
                ((Excel.Range)range[1, colCount + 1]).Value2 = strRowInfo;
                ((Excel.Range)range[1, colCount + 1]).Font.Color = Color.Blue.ToArgb();
                return false;
            }

            // A service error yields an empty colour list, which makes the colour check fail for
            // this goods.
            Regent.Generic.WsRegentGeneric.GoodsColor[] aryColors = GetGoodsColorList(strGoodsID);                     //颜色位置信息
            if (!Regent.Common.Utility.CheckColorID(strGoodsID, strColorID, aryColors))
            {
                strRowInfo = "该货号没有颜色(" + strColorID + ")";
                BusinessCommon.BillSetImportInfoRow(_DtImportInfo, strGoodsID, strGoodsName, strColorID, strColor, strLongNo, strRowInfo, sizeColCount, arySizeQty, strSizeClass);

                ((Excel.Range)range[1, colCount + 1]).Value2 = strRowInfo;
                ((Excel.Range)range[1, colCount + 1]).Font.Color = Color.Blue.ToArgb();
                return false;
            }

            String[] strSizes = GetGoodsLongList(strGoodsID);       //内长位置信息
            if (!Regent.Common.Utility.CheckLong(strGoodsID, strLongNo, strSizes))
            {
                strRowInfo = "该货号没有内长(" + strLongNo + ")";
                BusinessCommon.BillSetImportInfoRow(_DtImportInfo, strGoodsID, strGoodsName, strColorID, strColor, strLongNo, strRowInfo, sizeColCount, arySizeQty, strSizeClass);

                ((Excel.Range)range[1, colCount + 1]).Value2 = strRowInfo;
                ((Excel.Range)range[1, colCount + 1]).Font.Color = Color.Blue.ToArgb();
                return false;
            }

            // Every size that has a quantity must exist in the goods' size list.
            strSizes = GetGoodsSizeList(strGoodsID);//尺码位置信息
            if (!BusinessCommon.BillImportCheckSize(strSizes, arySizeQty))
            {
                strRowInfo = "有数量没有对应的尺码";
                BusinessCommon.BillSetImportInfoRow(_DtImportInfo, strGoodsID, strGoodsName, strColorID, strColor, strLongNo, strRowInfo, sizeColCount, arySizeQty, strSizeClass);

                ((Excel.Range)range[1, colCount + 1]).Value2 = strRowInfo;
                ((Excel.Range)range[1, colCount + 1]).Font.Color = Color.Blue.ToArgb();
                return false;
            }

            // Goods line IDs and size AutoIDs come from one counter seeded from the size table. If
            // GetNextAutoID returns 7, a new goods line gets 7 and its new size row gets 8. When
            // the goods line already exists, a new size row gets 7.
            int autoID = BusinessCommon.GetNextAutoID(_DsMain.Tables[SIZEDETAIL]) - 1;
            int locRow;
            string strNewGoodsDetailID;
            DataRow myDrGoods, myDrSize;

            //箱子载入内存表
            locRow = this.wsRegentGeneric.LocateRowByMultipleValues(_DsMain.Tables[GOODDETAILTABLE], new string[] { "Goods_No", "CartonMark" }, new object[] { strGoodsID, strCartonMark });

            // Goods lines are keyed by goods number plus carton mark, so the same goods in two
            // cartons gives two lines. A repeated key adds to the existing Quantity.
            if (locRow >= 0)
            {
                myDrGoods = _DsMain.Tables[GOODDETAILTABLE].Rows[locRow];
                myDrGoods["Quantity"] = GenericObject.ConvertToInt(myDrGoods["Quantity"]) + goodQty;
            }
            else
            {
                myDrGoods = this._DsMain.Tables[GOODDETAILTABLE].NewRow();
                autoID = autoID + 1;

                myDrGoods["CartonMark"] = strCartonMark;
                myDrGoods["Goods_No"] = strGoodsID;
                myDrGoods["Goods_Name"] = strGoodsName;
                myDrGoods["Pattern"] = strPattern;
                myDrGoods["Item"] = strItem;
                myDrGoods["Quantity"] = goodQty;
                myDrGoods["DpPrice"] = decUnitPrice;
                myDrGoods[GOODSDETAILID] = autoID;
                this._DsMain.Tables[GOODDETAILTABLE].Rows.Add(myDrGoods);
            }

            strNewGoodsDetailID = myDrGoods[GOODSDETAILID].ToString();

            //颜色和长度载入内存表
            locRow = wsRegentGeneric.LocateRowByMultipleValues(_DsMain.Tables[SIZEDETAIL], new string[] { GOODSDETAILID, "ColorID", "Long" }, new object[] { strNewGoodsDetailID, strColorID, strLongNo });

            // Size rows are keyed by goods line, colour and long. A repeated key adds the
            // quantities size by size instead of creating a row.
            if (locRow >= 0)
            {
                myDrSize = _DsMain.Tables[SIZEDETAIL].Rows[locRow];
                goodQty = 0;
                for (int i = 0; i < sizeColCount; i++)
                {
                    myDrSize["s" + (i + 1).ToString()] = GenericObject.ConvertToInt(myDrSize["s" + (i + 1).ToString()]) + arySizeQty[i];
                    goodQty = goodQty + GenericObject.ConvertToInt(myDrSize["s" + (i + 1).ToString()]);
                }
            }
            else
            {
                myDrSize = this._DsMain.Tables[SIZEDETAIL].NewRow();
                myDrSize[GOODSDETAILID] = strNewGoodsDetailID;
                autoID = autoID + 1;
                myDrSize["AutoID"] = autoID;
                myDrSize["ColorID"] = strColorID;
                myDrSize["Color"] = strColor;
                myDrSize["Long"] = strLongNo;
                goodQty = 0;
                for (int i = 0; i < sizeColCount; i++)
                {
                    myDrSize["s" + (i + 1).ToString()] = arySizeQty[i];
                    goodQty = goodQty + GenericObject.ConvertToInt(myDrSize["s" + (i + 1).ToString()]);
                }
                this._DsMain.Tables[SIZEDETAIL].Rows.Add(myDrSize);
            }

            return result;
        }



        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolbarExport_Click(object sender, ItemClickEventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            // The default file name carries today's date, e.g. Carton_20240131.xls for that day.
            sfd.FileName = "Carton_" + System.DateTime.Now.ToString("yyyyMMdd") + ".xls";
            sfd.DefaultExt = "xls";
            sfd.Filter = "Excel files (*.xls)|*.xls|All files (*.*)|*.*";
            string strFileName;
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                strFileName = sfd.FileName;
            }
            else
            {
                strFileName = "";
                return;
            }

            //导出数据
            DataSet dsExportData = GetExportData();
            int iCols = dsExportData.Tables["dtExported"].Columns.Count;
            int iRows = dsExportData.Tables["dtExported"].Rows.Count;
            // Column layout of dtExported: 8 info columns, then iSizeCols size columns, then
            // Counts, UnitPrice and Money. With 10 sizes that is 21 columns.
            int iInfoCols = 8;
            int iSizeCols = dsExportData.Tables["dtSizeClasses"].Columns.Count;
            int iSizeRows = dsExportData.Tables["dtSizeClasses"].Rows.Count;

            Excel.Application ExcelApp = new Excel.Application();
            ExcelApp.Caption = "TORVOZA";
            Excel.Workbook xlWorkBook;
            Excel.Worksheet xlWorkSheet;
            Excel.Range rg;

            //Excel表输出
            object missing = System.Reflection.Missing.Value;
            xlWorkBook = ExcelApp.Workbooks.Add(missing);

            xlWorkSheet = (Excel.Worksheet)xlWorkBook.Sheets[1];
            xlWorkSheet.Rows.RowHeight = 18;
            int row;            //输出起始行数
            int col;            //列数
            int i;              //行数
            int j;              //列数
            row = 1;
            // Row 1 holds the title, merged across all columns.
            rg = xlWorkSheet.get_Range(xlWorkSheet.Cells[row, 1], xlWorkSheet.Cells[row, iCols]);
            rg.Merge(false);
            rg.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            rg.Font.Size = (object)("20");
            rg.Font.Bold = true;
            rg.RowHeight = 36;
            ExcelApp.Cells[row, 1] = "装箱单";
            row++;
            // Row 2 splits the width at iCols / 2: the bill label in columns 1-2, the bill number
            // from column 3 to the middle, the manual-ID label from the middle to iCols - 2, and
            // its value in the last two columns. With 21 columns that is 3-10, 11-19 and 20-21.
            rg = xlWorkSheet.get_Range(xlWorkSheet.Cells[row, 1], xlWorkSheet.Cells[row, 2]);
            rg.Merge(false);
            ExcelApp.Cells[row, 1] = this.lblCartonID.Text;
            rg = xlWorkSheet.get_Range(xlWorkSheet.Cells[row, 3], xlWorkSheet.Cells[row, iCols / 2]);
            rg.Merge(false);
            ExcelApp.Cells[row, 3] = this.txtCartonID.Text;
            rg = xlWorkSheet.get_Range(xlWorkSheet.Cells[row, iCols / 2 + 1], xlWorkSheet.Cells[row, iCols - 2]);
            rg.Merge(false);
            rg.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
            ExcelApp.Cells[row, iCols / 2 + 1] = this.lblManual_ID.Text;
            rg = xlWorkSheet.get_Range(xlWorkSheet.Cells[row, iCols - 1], xlWorkSheet.Cells[row, iCols]);
            rg.Merge(false);
            rg.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
            // Text format keeps a numeric-looking manual ID exactly as typed.
            rg.NumberFormatLocal = "@";
            ExcelApp.Cells[row, iCols - 1] = this.txtManual_ID.Text;

            row++;
            // Row 3 uses the same split for the date and the warehouse.
            rg = xlWorkSheet.get_Range(xlWorkSheet.Cells[row, 1], xlWorkSheet.Cells[row, 2]);
            rg.Merge(false);
            ExcelApp.Cells[row, 1] = this.lblCartonDate.Text;
            rg = xlWorkSheet.get_Range(xlWorkSheet.Cells[row, 3], xlWorkSheet.Cells[row, iCols / 2]);
            rg.Merge(false);
            ExcelApp.Cells[row, 2] = this.deCartonDate.Text;
            rg = xlWorkSheet.get_Range(xlWorkSheet.Cells[row, iCols / 2 + 1], xlWorkSheet.Cells[row, iCols - 2]);
            rg.Merge(false);
            rg.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
            ExcelApp.Cells[row, iCols / 2 + 1] = this.lblWarehouse_No.Text;
            rg = xlWorkSheet.get_Range(xlWorkSheet.Cells[row, iCols - 1], xlWorkSheet.Cells[row, iCols]);
            rg.Merge(false);
            rg.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
            ExcelApp.Cells[row, iCols - 1] = this.bteWarehouse_No.Text;
            DataTable myBillDetailTable = _DsMain.Tables[GOODDETAILTABLE];

            //表头
            row++;
            // The header block is iSizeRows rows high. Info columns and the trailing count, price
            // and amount columns are merged vertically and show the column caption. Each size
            // column lists that size's name for every size class, one class per row.
            rg = xlWorkSheet.get_Range(xlWorkSheet.Cells[row, 1], xlWorkSheet.Cells[row + iSizeRows - 1, iCols]);
            rg.Font.Bold = true;
            rg.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            col = 0;
            for (col = 1; col <= iCols; col++)
            {
                if (col <= iInfoCols || col > iInfoCols + iSizeCols)
                {
                    //基本信息和color, price
                    rg = xlWorkSheet.get_Range(xlWorkSheet.Cells[row, col], xlWorkSheet.Cells[row + iSizeRows - 1, col]);
                    rg.Merge(false);
                    rg.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                    ExcelApp.Cells[row, col] = dsExportData.Tables["dtExported"].Columns[col - 1].Caption;
                }
                else
                {
                    //size信息
                    for (int s = row; s < row + iSizeRows; s++)
                    {
                        // Sheet column col reads dtSizeClasses column col - iInfoCols - 1; for
                        // example, sheet column 9 reads column 0.
                        ExcelApp.Cells[s, col] = dsExportData.Tables["dtSizeClasses"].Rows[s - row][col - iInfoCols - 1];
                    }
                }
            }

            // Borders cover the header block and all data rows; the info columns are centred.
            rg = xlWorkSheet.get_Range(xlWorkSheet.Cells[row, 1], xlWorkSheet.Cells[row + iRows + iSizeRows - 1, iCols]);
            rg.Borders.Color = ColorTranslator.ToOle(Color.Black);
            rg = xlWorkSheet.get_Range(xlWorkSheet.Cells[row, 1], xlWorkSheet.Cells[row + iRows + iSizeRows - 1, iInfoCols]);
            rg.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;

            // Data rows start directly below the size-name rows.
            row = row + iSizeRows;
            int irow = 0;
            double dmoney = 0;

            foreach (DataRow dr in dsExportData.Tables["dtExported"].Rows)
            {
                for (col = 0; col < iCols; col++)
                {
                    // Info values get a leading apostrophe so Excel keeps them as text, for
                    // example goods numbers with leading zeros.
                    if (col < iInfoCols)
                        ExcelApp.Cells[row, col + 1] = "'" + dr[col];
                    else
                    {
                        // Size cells holding 0, and a Counts of 0, are left blank. UnitPrice and
                        // Money are always written.
                        if (col > iSizeCols + iInfoCols || dr[col].ToString() != "0")
                        {
                            ExcelApp.Cells[row, col + 1] = dr[col];
                        }
                    }

                }

                //合计一些东西
                if (dr[iInfoCols + iSizeCols] != null && dr[iInfoCols + iSizeCols] != DBNull.Value)
                    irow = irow + GenericObject.ConvertToInt(dr[iInfoCols + iSizeCols]);
                // Running totals: Counts sits at index iInfoCols + iSizeCols and Money at 10 +
                // iSizeCols, two columns further on.
                if (dr[10 + iSizeCols] != null && dr[10 + iSizeCols] != DBNull.Value)
                    dmoney = dmoney + System.Convert.ToDouble(dr[10 + iSizeCols]);
                row++;
            }
            // One blank row separates the data from the footer, which holds the export time and
            // the totals.
            row++;
            rg = xlWorkSheet.get_Range(xlWorkSheet.Cells[row, 2], xlWorkSheet.Cells[row, iInfoCols]);
            rg.Merge(false);
            ExcelApp.Cells[row, 2] = "导出时间：" + wsRegentGeneric.GetServerDate().ToString("yyyy/MM/dd HH:mm");
            rg = xlWorkSheet.get_Range(xlWorkSheet.Cells[row, 5], xlWorkSheet.Cells[row, iCols]);
            rg.Font.Bold = true;
            rg.RowHeight = 25;
            //合计
            ExcelApp.Cells[row, iSizeCols + 9] = irow;

            // In 1-based sheet columns, Counts is at iSizeCols + 9 and Money at iSizeCols + 11.
            // With 10 sizes these are columns 19 and 21.
            ExcelApp.Cells[row, iSizeCols + 11] = dmoney;

            ExcelApp.Columns.AutoFit();

            string FileName = strFileName;
            //For Excel 2003
            ExcelApp.DisplayAlerts = false;
            // With alerts off, SaveCopyAs overwrites an existing file of the chosen name without
            // asking.
            xlWorkBook.SaveCopyAs(FileName);
            BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "已导出文件名：" + FileName), "");
            xlWorkBook.Close(false, "", false);
            ExcelApp.Quit();
        }

        /// <summary>
        /// 获取导出数据
        /// </summary>
        /// <returns></returns>
        private DataSet GetExportData()
        {
            DataSet rtnDs = new DataSet();
            DataTable dtSize = new DataTable("dtSizeClasses");
            DataTable dtRtn = new DataTable("dtExported");

            // Current goods lines sorted by goods number, so equal numbers are adjacent and the
            // loop below can collect each number once by comparing with the previous one.
            DataRow[] drDetails = _DsMain.Tables[GOODDETAILTABLE].Select(string.Empty, "Goods_No,CartonID", DataViewRowState.CurrentRows);

            ArrayList list = new ArrayList();
            string strGoodsNo = "";
            foreach (DataRow dr in drDetails)
            {
                DataRow myDr = dr;
                if (myDr["Goods_No"].ToString() != strGoodsNo)
                {
                    strGoodsNo = myDr["Goods_No"].ToString();
                    list.Add(strGoodsNo);
                }
            }
            string[] arrGoodsNo = new string[list.Count];
            for (int i = 0; i < list.Count; i++)
            {
                arrGoodsNo[i] = list[i].ToString();
            }
            // One string array per size class, each holding size names. The table widens to the
            // longest class, and shorter rows keep the empty default in the extra columns.
            ArrayList alSize = wsRegentGeneric.GetSizeClassesOfGoods(arrGoodsNo);
            foreach (string[] sizeData in alSize)
            {
                if (dtSize.Columns.Count < sizeData.Length)
                {
                    for (int i = dtSize.Columns.Count; i < sizeData.Length; i++)
                    {
                        DataColumn dc = new DataColumn("s" + (i + 1).ToString(), typeof(string));
                        dc.DefaultValue = "";
                        dtSize.Columns.Add(dc);
                    }
                }
                DataRow myDr = dtSize.NewRow();
                for (int i = 0; i < sizeData.Length; i++)
                {
                    myDr[i] = sizeData[i];
                }
                dtSize.Rows.Add(myDr);
            }

            //表结构
            int iSizeCols = dtSize.Columns.Count;
            // Fixed info columns come first, in the same order the sheet header and the totals
            // arithmetic in ToolbarExport_Click assume.
            dtRtn.Columns.Add("CartonMark", typeof(string));
            dtRtn.Columns.Add("GoodsID", typeof(string));
            dtRtn.Columns.Add("GoodsName", typeof(string));
            dtRtn.Columns.Add("Pattern", typeof(string));
            dtRtn.Columns.Add("Item", typeof(string));
            dtRtn.Columns.Add("ColorID", typeof(string));
            dtRtn.Columns.Add("ColorName", typeof(string));
            dtRtn.Columns.Add("GoodsLong", typeof(string));
            for (int i = 1; i <= iSizeCols; i++)
            {
                dtRtn.Columns.Add("s" + i.ToString(), typeof(string));
            }
            dtRtn.Columns.Add("Counts", typeof(int));
            dtRtn.Columns.Add("UnitPrice", typeof(decimal));
            // Money is an expression column computed as UnitPrice * Counts.
            dtRtn.Columns.Add("Money", typeof(decimal), "UnitPrice * Counts");

            dtRtn.Columns["CartonMark"].Caption = "箱号";
            dtRtn.Columns["GoodsID"].Caption = "货号";
            dtRtn.Columns["GoodsName"].Caption = "货品名称";
            dtRtn.Columns["Pattern"].Caption = "款型";
            dtRtn.Columns["Item"].Caption = "项目";
            dtRtn.Columns["ColorID"].Caption = "颜色编号";
            dtRtn.Columns["ColorName"].Caption = "颜色说明";
            dtRtn.Columns["GoodsLong"].Caption = "内长";
            dtRtn.Columns["Counts"].Caption = "数量";
            dtRtn.Columns["UnitPrice"].Caption = "吊牌价";
            dtRtn.Columns["Money"].Caption = "金额";

            //组织数据
            foreach (DataRow dr in drDetails)
            {
                DataRow myDr = dr;
                if (myDr.RowState == DataRowState.Deleted)
                    continue;

                string detailID = myDr[GOODSDETAILID].ToString();
                // Size rows of each goods line, sorted by colour and long.
                DataRow[] drSizes = _DsMain.Tables[SIZEDETAIL].Select("CartonGoodsID='" + detailID + "'", "ColorID,Long", DataViewRowState.CurrentRows);
                foreach (DataRow drSize in drSizes)
                {
                    // Export rows are keyed by goods, colour, long and carton mark. A second size
                    // row with the same key adds its sizes, and Counts is recomputed from the
                    // summed cells.
                    int rowIndex = this.wsRegentGeneric.LocateRowByMultipleValues(dtRtn, new string[] { "GoodsID", "ColorID", "GoodsLong", "CartonMark" },
                    new object[] { myDr["Goods_No"], drSize["ColorID"], drSize["Long"], myDr["CartonMark"] });

                    int sum, sf;
                    if (rowIndex >= 0)
                    {
                        DataRow myRow = dtRtn.Rows[rowIndex];
                        sum = 0;
                        for (int i = 1; i <= iSizeCols; i++)
                        {
                            sf = GenericObject.ConvertToInt(drSize["s" + i.ToString()]);
                            myRow["s" + i.ToString()] = GenericObject.ConvertToInt(myRow["s" + i.ToString()]) + sf;
                            sum = sum + GenericObject.ConvertToInt(myRow["s" + i.ToString()]);
                        }
                        myRow["Counts"] = sum;
                    }
                    else
                    {
                        DataRow myRow = dtRtn.NewRow();
                        myRow["CartonMark"] = myDr["CartonMark"];
                        myRow["GoodsID"] = myDr["Goods_No"];
                        myRow["GoodsName"] = myDr["Goods_Name"];
                        myRow["Pattern"] = myDr["Pattern"];
                        myRow["Item"] = myDr["Item"];
                        myRow["ColorID"] = drSize["ColorID"];
                        myRow["ColorName"] = drSize["Color"];
                        myRow["GoodsLong"] = drSize["Long"];
                        sum = 0;
                        for (int i = 1; i <= iSizeCols; i++)
                        {
                            sf = GenericObject.ConvertToInt(drSize["s" + i.ToString()]);
                            myRow["s" + i.ToString()] = sf;
                            sum = sum + sf;
                        }
                        myRow["Counts"] = sum;
                        // Prices are exported only when the grid shows DpPrice, which GridSetting
                        // ties to BillIsShowDpPrice. Otherwise UnitPrice is 0, so Money is 0 too.
                        if (this.gvGoodsDetail.Columns["DpPrice"].Visible)
                        {
                            myRow["UnitPrice"] = myDr["DpPrice"];
                        }
                        else
                        {
                            myRow["UnitPrice"] = 0;
                        }
                        dtRtn.Rows.Add(myRow);
                    }
                }
            }

            rtnDs.Tables.Add(dtSize);
            rtnDs.Tables.Add(dtRtn);
            return rtnDs;
        }







        /// <summary>
        /// 打印（报表设计）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolbarPrintPreview_Click(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Print data is fetched from the server for the saved bill, so unsaved edits do
                // not appear in the print.
                DataSet ds = Torvoza.Fgs.Agent.Carton.GetPrintDataByID(this.txtCartonID.Text.Trim());
                // Without the right to see prices, the price and amount columns are removed before
                // the report binds its data.
                if (!BusinessCommon.BillIsShowDpPrice())
                {
                    ds.Tables["Goods"].Columns.Remove("UnitPrice");
                    ds.Tables[SIZEDETAIL].Columns.Remove("DpAmount");
                }

                // Passes the print data to BillPrintRePrintUpdate under the WCarton module key
                // before the preview opens.
                BusinessCommon.BillPrintRePrintUpdate(ds, "WCarton", txtCartonID.Text.Trim());
                Regent.Print.ModulePrint.ShowPrintPreview(MAINTABLE, "SizeHorizontal", ds, "打印");
            }
            catch (Exception ex)
            {
                Regent.Common.ExceptionManager.ShowMessage(ex.Message, this.Text, ex.ToString());
            }
        }



        /// <summary>
        /// 打印（报表设计）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolbarPrintDesign_Click(object sender, ItemClickEventArgs e)
        {
            // The report layout is a repx file under PrintSchema\ReportSchema in the application
            // folder, opened in the designer with the current bill's data.
            string fromPath = System.Windows.Forms.Application.StartupPath + @"\PrintSchema\ReportSchema\CartonSizeHorizontal.repx";
            DataSet DsMain = Torvoza.Fgs.Agent.Carton.GetPrintDataByID(this.txtCartonID.Text.Trim());
            ReportManager.SizeManager.DesignReport(fromPath, DsMain);
        }

        /// <summary>
        /// 外盒打印（报表打印）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolbarXMPrintPreview_Click(object sender, ItemClickEventArgs e)
        {
            // Asks for a box number, then previews the carton-mark report for this bill and that
            // box.
            FindXMForm frm = new FindXMForm();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    DataSet ds = Torvoza.Fgs.Agent.Carton.GetPrintDataByCartonMark(this.txtCartonID.Text.Trim(), frm.ReturnBoxNo);
                    Regent.Print.ModulePrint.ShowPrintPreview("Carton_CartonMark", null, ds, "箱唛打印");
                }
                catch (Exception ex)
                {
                    Regent.Common.ExceptionManager.ShowMessage(ex.Message, this.Text, ex.ToString());
                }
            }
        }

        /// <summary>
        /// 外盒设计（报表设计）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolbarXMPrintDesign_Click(object sender, ItemClickEventArgs e)
        {
            string fromPath = System.Windows.Forms.Application.StartupPath + @"\PrintSchema\ReportSchema\Carton_CartonMark.repx";
            // Empty IDs fetch the data shape the designer needs without a particular bill.
            DataSet dsCartonMark = Torvoza.Fgs.Agent.Carton.GetPrintDataByCartonMark("", "");
            ReportManager.SizeManager.DesignReport(fromPath, dsCartonMark);
        }
        #endregion

        #region 右键菜单定义
        /// <summary>
        /// Builds the grid context menu. The item names lblGoodsPicture and lblGoodsQuantity are
        /// what WareCartonForm_KeyDown looks up for the Ctrl+3 and Ctrl+4 shortcuts.
        /// </summary>
        private void InitContextMenu()
        {
            DevExpress.XtraBars.BarButtonItem barF4 = new DevExpress.XtraBars.BarButtonItem();
            barF4.Name = "labF4";
            barF4.Caption = "F4显示明细";
            barF4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barItem_ItemClick);
            popupMenuContext.AddItem(barF4);

            DevExpress.XtraBars.BarButtonItem barGoodsPicture = new DevExpress.XtraBars.BarButtonItem();
            barGoodsPicture.Name = "lblGoodsPicture";
            barGoodsPicture.Caption = "Ctrl+3 货品图片";
            barGoodsPicture.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnGoodsPicture_ItemClick);
            popupMenuContext.AddItem(barGoodsPicture);

            DevExpress.XtraBars.BarButtonItem barGoodsQuantity = new DevExpress.XtraBars.BarButtonItem();
            barGoodsQuantity.Name = "lblGoodsQuantity";
            barGoodsQuantity.Caption = "Ctrl+4 货品数量";
            barGoodsQuantity.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnGoodsQuantity_ItemClick);
            popupMenuContext.AddItem(barGoodsQuantity);
        }

        /// <summary>
        /// Shows or hides the size grid, the same toggle as the F4 key.
        /// </summary>
        private void barItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.lciSizeDetail.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                this.lciSizeDetail.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            else
                this.lciSizeDetail.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }

        private void btnGoodsPicture_ItemClick(object sender, ItemClickEventArgs e)
        {
            MessageBox.Show("货品图片");
        }

        private void btnGoodsQuantity_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Nothing to open when the goods grid has no rows.
            if (gvGoodsDetail.RowCount == 0) return;
            OpenSizeDetailForm();
        }
        #endregion

        //保存前检查
        private bool CheckBeforeSave()
        {
            // The checks that refuse a save run in this order: shop, warehouse, a date later than
            // today, the warehouse stock-date lock, the empty-detail check, differences with the
            // sorting bill, then usable stock.
            if (string.IsNullOrEmpty(bteCustomer_ID.Text))
            {
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("Common", "", "店铺编号为空，不允许保存。"), "");
                bteCustomer_ID.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(bteWarehouse_No.Text))
            {
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("Common", "", "供应商编号不能为空！"), "");
                bteWarehouse_No.Focus();
                return false;
            }
            else if (BusinessCommon.CheckBillDateOverNow(this.deCartonDate.DateTime))
            {
                return false;
            }
            string msg = "";

            // Under delivery flows 5 and 6 a sorting bill is expected; when none is referenced, a
            // message is shown.
            if (GetOptionDeliveryFlow(ref msg) && GenericObject.SplitID(bteSortingID.Text.Trim(), "/") == "")
            {
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("Common", "", "必须选择配货单" + msg), "");
            }

            if (!BusinessCommon.BillCheckWareStockDate(deCartonDate.DateTime, bteWarehouse_No.Value))
            {
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("Common", "CheckWarehouseStockDate"), "");
                return false;
            }

            // A true result from BillCheckEmptyRows is treated as no detail entered, and the save
            // is refused.
            if (BusinessCommon.BillCheckEmptyRows(_DsMain.Tables[GOODDETAILTABLE], _DsMain.Tables[SIZEDETAIL], GOODSDETAILID, _MaxSizeCount))
            {
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "请输入明细资料！"), "");
                return false;
            }


            //检查保存差异性
            if (!CheckDifferentWhenSave())
            {
                return false;
            }

            // Lines the warehouse cannot cover are shown in a grid dialog with goods, colour and
            // long, and the save is refused.
            DataSet returnDs = BusinessCommon.BillCheckStockUsableByWarehouse(bteWarehouse_No.Value, _DsMain, _MaxSizeCount, null, "", true, GOODSDETAILID);
            if (returnDs != null && returnDs.Tables[0].Rows.Count > 0)
            {
                BandGridForm frm = new BandGridForm();
                frm.Text = LanguageManager.GetLanguage("", "StockDiffDetail", "库存差异明细");
                frm.bandGridControl1.FieldList = new string[] { "Goods_No", "Goods_Name", "ColorID", "Color", "Long" };
                frm.bandGridControl1.FieldCaptionList = new string[] { "货号", "货品名称", "颜色编号", "颜色说明", "内长" };
                frm.bandGridControl1.DataSource = returnDs.Tables[0];
                frm.ShowDialog();
                return false;
            }

            return true;
        }


        /// <summary>
        /// Runs only when a sorting bill is referenced. Option WareCartonLessThanSortingQtBySave
        /// picks the rule: 1 flags any difference row, 2 flags goods on this bill whose summed
        /// DifferentQty is negative. Flagged differences are shown. Then option
        /// SaveCheckQuantityChangeNotAllowSave set to 1 refuses the save, and any other value asks
        /// the user.
        /// </summary>
        private bool CheckDifferentWhenSave()  //检查保存差异性,配货流向必须输入大于订单总数
        {
            string strSortingID = bteSortingID.Text.Trim();
            if (strSortingID != "")
            {
                string strWareCartonLessThanSortingQt = GlobalRegent.CacheManager.GetOption("WareCartonLessThanSortingQtBySave").Trim();
                bool blnchkDiffQuant = false;

                GetSortingCompare(strSortingID);
                if (_DsRefSortingCompare != null)
                {
                    // The bill is compared after MergeTable folds carton marks away, because the
                    // sorting bill has no cartons.
                    DataTable dtDifferent = BusinessCommon.GetDifferentBetweenBill(_DsRefSortingCompare, MergeTable(), _MaxSizeCount, GOODSDETAILID);
                    if (strWareCartonLessThanSortingQt == "1")   //差异项
                    {
                        if (dtDifferent.Rows.Count > 0)
                        {
                            blnchkDiffQuant = true;
                        }
                    }
                    else if (strWareCartonLessThanSortingQt == "2")     //货号差异
                    {
                        foreach (DataRow dr in _DsMain.Tables[GOODDETAILTABLE].Rows)
                        {
                            if (dr.RowState == DataRowState.Deleted)
                                continue;
                            // A negative DifferentQty sum for any goods number of this bill flags
                            // the bill.
                            if (GenericObject.ConvertToInt(dtDifferent.Compute("SUM(DifferentQty)", "Goods_No = '" + GenericObject.ConvertToString(dr["Goods_No"]) + "'")) < 0)
                            {
                                blnchkDiffQuant = true;
                            }
                        }
                    }

                    if (blnchkDiffQuant)
                    {
                        FormDiffBetweenBills frm = new FormDiffBetweenBills(dtDifferent);
                        frm.ImportQtyCaption = "配货数";
                        frm.CurrentQtyCaption = "装箱数";
                        frm.ShowDialog();


                        //差异数大于订单总数如何控制
                        string ControlPostQuantityChange = GlobalRegent.CacheManager.GetOption("SaveCheckQuantityChangeNotAllowSave").Trim();
                        if (ControlPostQuantityChange != "1")
                        {
                            if (Utility.ShowMessage("你确定要保存数据吗?", "提示信息", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
                            {
                                return false;
                            }

                        }
                        else
                        {
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Returns a copy of _DsMain with one goods line per goods number and, under it, one size
        /// row per colour and long, with quantities summed across carton marks. For example, goods
        /// A with 3 in carton 1 and 2 in carton 2 becomes one line of 5.
        /// </summary>
        private DataSet MergeTable()
        {
            DataSet ds = _DsMain.Copy();
            // AcceptChanges on the copy drops rows marked Deleted, so they are not summed.
            ds.AcceptChanges();
            // Without CartonMark, lines differ only by goods number.
            ds.Tables[GOODDETAILTABLE].Columns.Remove("CartonMark");
            DataSet newds = ds.Clone();
            List<string> lstGoodsNo = new List<string>();
            foreach (DataRow dr in ds.Tables[GOODDETAILTABLE].Rows)
            {
                string goodsNo = GenericObject.ConvertToString(dr["Goods_No"]).Trim();
                if (!lstGoodsNo.Contains(goodsNo))
                    lstGoodsNo.Add(goodsNo);
            }
            for (int i = 0; i < lstGoodsNo.Count; i++)
            {
                DataRow[] drs = ds.Tables[GOODDETAILTABLE].Select("TRIM(Goods_No)='" + lstGoodsNo[i] + "'");
                // The first line of each goods number is kept as the merged line, and its
                // GOODSDETAILID becomes the parent of all merged size rows. Rows[i] is that line
                // because the new table starts empty and gains one row per goods number.
                newds.Tables[GOODDETAILTABLE].ImportRow(drs[0]);
                newds.Tables[GOODDETAILTABLE].Rows[i]["Quantity"] = ds.Tables[GOODDETAILTABLE].Compute("SUM(Quantity)", "TRIM(Goods_No)='" + lstGoodsNo[i] + "'");
                string newGoodsDetailID = GenericObject.ConvertToString(newds.Tables[GOODDETAILTABLE].Rows[i][GOODSDETAILID]);
                string detailIDs = "";
                foreach (DataRow dr in drs)
                {
                    detailIDs = detailIDs + ",'" + GenericObject.ConvertToString(dr[GOODSDETAILID]) + "'";
                }
                detailIDs = detailIDs.TrimStart(',');
                // All size rows of every line with this goods number, found through an IN list of
                // quoted detail IDs.
                DataRow[] sizeRows = ds.Tables[SIZEDETAIL].Select("CartonGoodsID in(" + detailIDs + ")");
                if (sizeRows.Length > 0)
                {
                    foreach (DataRow dr in sizeRows)
                    {
                        string where = string.Format("ColorID='{0}' AND Long='{1}'", GenericObject.ConvertToString(dr["ColorID"]), GenericObject.ConvertToString(dr["Long"]));
                        // Only the first size row of each colour and long is imported. Its size
                        // columns are then overwritten with the sums over all lines of the goods
                        // number.
                        if (newds.Tables[SIZEDETAIL].Select(where + " AND CartonGoodsID='" + newGoodsDetailID + "'").Length == 0)
                        {
                            newds.Tables[SIZEDETAIL].ImportRow(dr);
                            DataRow newdr = newds.Tables[SIZEDETAIL].Rows[newds.Tables[SIZEDETAIL].Rows.Count - 1];
                            newdr[GOODSDETAILID] = newGoodsDetailID;
                            for (int j = 1; j <= _MaxSizeCount; j++)
                            {
                                // DataTable column lookup by name ignores case, so S1 here reaches
                                // the same column as s1 elsewhere.
                                newdr["S" + j] = ds.Tables[SIZEDETAIL].Compute("SUM(S" + j + ")", where + "AND CartonGoodsID in(" + detailIDs + ")");
                            }
                        }
                    }
                }
            }
            return newds;
        }

        /// <summary>
        /// Same shape as the save check but with option WareCartonLessThanSortingQt: 1 flags any
        /// difference row, 2 flags a negative DifferentQty total over the whole bill. The follow-up
        /// option reads the other way round: PostCheckQuantityChangeAllowPost set to 1 asks the
        /// user, and any other value refuses posting.
        /// </summary>
        private bool CheckDifferentWhenPost()  //检查审核差异性,配货流向必须输入大于订单总数
        {
            string strSortingID = bteSortingID.Text.Trim();
            if (strSortingID != "")
            {
                string strWareCartonLessThanSortingQt = GlobalRegent.CacheManager.GetOption("WareCartonLessThanSortingQt").Trim();
                bool blnchkDiffQuant = false;

                GetSortingCompare(strSortingID);
                if (_DsRefSortingCompare != null)
                {
                    DataTable dtDifferent = BusinessCommon.GetDifferentBetweenBill(_DsRefSortingCompare, MergeTable(), _MaxSizeCount, GOODSDETAILID);
                    if (strWareCartonLessThanSortingQt == "1")   //差异项
                    {
                        if (dtDifferent.Rows.Count > 0)
                        {
                            blnchkDiffQuant = true;
                        }
                    }
                    else if (strWareCartonLessThanSortingQt == "2")     //本页小计
                    {
                        if (GenericObject.ConvertToInt(dtDifferent.Compute("SUM(DifferentQty)", "")) < 0)
                        {
                            blnchkDiffQuant = true;
                        }
                    }
                    if (blnchkDiffQuant)
                    {
                        FormDiffBetweenBills frm = new FormDiffBetweenBills(dtDifferent);
                        frm.ImportQtyCaption = "配货数";
                        frm.CurrentQtyCaption = "装箱数";
                        frm.ShowDialog();


                        //配货数不等于装箱数如何控制
                        string PostCheckQuantityChangeAllowPost = GlobalRegent.CacheManager.GetOption("PostCheckQuantityChangeAllowPost").Trim();
                        if (PostCheckQuantityChangeAllowPost == "1")
                        {
                            if (Utility.ShowMessage("你确定要审核吗?", "提示信息", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
                            {
                                return false;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        //获取配货流向和订单流向汇总（前提：订单和配货单合并）
        private void GetSortingCompare(string _SortingID)
        {
            // Rebuilds _DsRefSortingCompare with the same table structure as _DsMain and fills it
            // from the sorting bill, so GetDifferentBetweenBill compares two sets with matching
            // columns. Goods lines take SortingGoodsID as their detail ID, which the size rows
            // also point to, and DpPrice takes the sorting UnitPrice.
            int autoID = 0;
            _DsRefSortingCompare = _DsMain.Clone();

            DataSet dsSorting = Torvoza.Fgs.Agent.Sorting.SelectByID(_SortingID);

            DataTable dtSortingGoods = dsSorting.Tables["SortingGoods"];

            // Grid painting is suspended while the comparison tables are filled, and resumed in
            // finally even if reading the sorting rows throws.
            this.dgGoodsDetail.BeginUpdate();
            try
            {
                _DsRefSortingCompare.Tables[GOODDETAILTABLE].Rows.Clear();
                string curGoodNo = "";
                for (int i = 0; i < dtSortingGoods.Rows.Count; i++)
                {
                    curGoodNo = dtSortingGoods.Rows[i]["Goods_no"].ToString().Trim();
                    DataRow newrow = _DsRefSortingCompare.Tables[GOODDETAILTABLE].NewRow();

                    newrow["Goods_No"] = curGoodNo;
                    newrow["Goods_Name"] = dtSortingGoods.Rows[i]["Goods_Name"].ToString().Trim();
                    newrow["Quantity"] = dtSortingGoods.Rows[i]["Quantity"].ToString().Trim();

                    newrow["DpPrice"] = dtSortingGoods.Rows[i]["UnitPrice"];
                    newrow[GOODSDETAILID] = dtSortingGoods.Rows[i]["SortingGoodsID"].ToString().Trim();
                    newrow["Pattern"] = dtSortingGoods.Rows[i]["Pattern"].ToString().Trim();
                    newrow["Item"] = dtSortingGoods.Rows[i]["Item"].ToString().Trim();

                    _DsRefSortingCompare.Tables[GOODDETAILTABLE].Rows.Add(newrow);
                }
            }
            finally
            {
                this.dgGoodsDetail.EndUpdate();
            }
            // Size rows get AutoIDs 1, 2, 3 and so on in source order, and blank size cells become
            // 0.
            DataTable dtCuttingDetail = dsSorting.Tables["SortingDetail"];
            _DsRefSortingCompare.Tables[SIZEDETAIL].Rows.Clear();
            for (int i = 0; i < dtCuttingDetail.Rows.Count; i++)
            {
                autoID = autoID + 1;

                DataRow dr = _DsRefSortingCompare.Tables[SIZEDETAIL].NewRow();
                dr["ColorID"] = dtCuttingDetail.Rows[i]["ColorID"].ToString().Trim();
                dr["Color"] = dtCuttingDetail.Rows[i]["Color"].ToString().Trim();
                dr["Long"] = dtCuttingDetail.Rows[i]["Long"].ToString().Trim();
                // Source columns are named S1..SN and target columns s1..sN; the case-insensitive
                // column lookup makes them line up.
                for (int j = 1; j <= _MaxSizeCount; j++)
                {
                    string s = dtCuttingDetail.Rows[i]["S" + j.ToString()].ToString().Trim();
                    dr["s" + j.ToString()] = ((s == "") ? 0 : GenericObject.ConvertToInt(s));
                }
                dr["AutoID"] = autoID;
                dr[GOODSDETAILID] = dtCuttingDetail.Rows[i]["SortingGoodsID"].ToString().Trim();
                //新增
                _DsRefSortingCompare.Tables[SIZEDETAIL].Rows.Add(dr);
            }
        }

        //装箱配货，批量生成装箱单，装箱单号与配货单号一致；订货必须与配货单合并； 配货必须检查配货和装箱的货号货品数量差异
        private bool GetOptionDeliveryFlow(ref string Message)
        {
            // Returns true only for DeliveryFlow 5 or 6. For any other value it puts a text naming
            // the current flow into Message and returns false.
            string deliType = GlobalRegent.CacheManager.GetOption("DeliveryFlow").Trim();
            if (deliType == "5" || deliType == "6")
            {
                return true;
            }

            Message = " 当前出货流程 ";
            switch (deliType)
            {
                case "1":
                    Message = Message + "订货-出货";
                    break;
                case "2":
                    Message = Message + "配货-出货";
                    break;
                case "3":
                    Message = Message + "装箱-出货";
                    break;
                case "4":
                    Message = Message + "订货-配货-出货";
                    break;
                case "5":
                    Message = Message + "配货-装箱-出货";
                    break;
                case "6":
                    Message = Message + "订货-配货-装箱-出货  ";
                    break;
                default:
                    Message = Message + "";
                    break;
            }
            return false;
        }


        private void SetControlStatus(FormBill.EditStatus currentEditStatus)
        {
            #region ObjReadTxt

            // Controls handed to GenericCommon.SetControlStatus as exceptions; their state is set
            // one by one below.
            Control[] objReadTxt = new Control[] 
            {
                this.chkPosted,
                this.btnFind,this.dgGoodsDetail,this.dgSizeDetail,devGridControl1,
                this.barcodeScan1,this.wareCartonFilter1
            };
            #endregion

            switch (currentEditStatus)
            {
                // View: layout editors off, the grids enabled for browsing but the goods grid not
                // editable, and the list and Find available.
                case FormBill.EditStatus.View:
                    GenericCommon.SetControlStatus(this.layoutControl1.Controls, false, objReadTxt);

                    this.dgGoodsDetail.Enabled = true;
                    this.gvGoodsDetail.OptionsBehavior.Editable = false;
                    this.dgSizeDetail.Enabled = true;
                    this.devGridControl1.Enabled = true;
                    this.btnFind.Enabled = true;

                    // The scanner's inner controls are switched along with the form: off in View,
                    // on in Edit and New.
                    GenericCommon.SetControlStatus(this.barcodeScan1.GetLayoutCrl.Controls, false, null);

                    break;
                // Edit and New: editors on and the goods grid editable. The list grid and Find are
                // turned off, so another bill cannot be selected while one is being edited.
                case FormBill.EditStatus.Edit:
                    GenericCommon.SetControlStatus(this.layoutControl1.Controls, true, objReadTxt);

                    this.dgGoodsDetail.Enabled = true;
                    this.gvGoodsDetail.OptionsBehavior.Editable = true;
                    this.dgSizeDetail.Enabled = true;
                    this.devGridControl1.Enabled = false;
                    this.btnFind.Enabled = false;

                    GenericCommon.SetControlStatus(this.barcodeScan1.GetLayoutCrl.Controls, true, null);

                    break;
                case FormBill.EditStatus.New:
                    GenericCommon.SetControlStatus(this.layoutControl1.Controls, true, objReadTxt);

                    this.dgGoodsDetail.Enabled = true;
                    this.gvGoodsDetail.OptionsBehavior.Editable = true;
                    this.dgSizeDetail.Enabled = true;
                    this.devGridControl1.Enabled = false;
                    this.btnFind.Enabled = false;

                    GenericCommon.SetControlStatus(this.barcodeScan1.GetLayoutCrl.Controls, true, null);

                    break;
            }
            this._BarManager.SetBarItemStatus(currentEditStatus);
            // Carton-mark printing follows the enabled state that SetBarItemStatus gave the print
            // button.
            this._BarManager.GetBarItem(ToolbarItems.XMPrint).Enabled = this._BarManager.GetBarItem(ToolbarItems.Preview).Enabled; 

        }


        /// <summary>
        /// 设定Grid中View中内容
        /// </summary>
        private void GridSetting()
        {


            // Needs the DpAmount column, which ShowData adds before calling here.
            this.gvGoodsDetail.Columns[BILLID].Visible = false;
            this.gvGoodsDetail.Columns[GOODSDETAILID].Visible = false;
            this.gvGoodsDetail.Columns["Grade"].Visible = false;
            this.gvGoodsDetail.Columns["Explain"].Visible = false;
            this.gvGoodsDetail.Columns["DpPriceByRetail"].Visible = false;
            this.gvGoodsDetail.Columns["DpPriceByBatch"].Visible = false;
            this.gvGoodsDetail.Columns["DpPrice"].OptionsColumn.AllowEdit = false;
            this.gvGoodsDetail.Columns["Quantity"].OptionsColumn.AllowEdit = false;
            this.gvGoodsDetail.Columns["Goods_Name"].OptionsColumn.AllowEdit = false;
            this.gvGoodsDetail.Columns["DpAmount"].OptionsColumn.AllowEdit = false;

            this.gvGoodsDetail.Columns["CartonMark"].Caption = "箱号";
            this.gvGoodsDetail.Columns["Goods_Name"].Caption = "货品名称";
            this.gvGoodsDetail.Columns["Pattern"].Caption = "款型";
            this.gvGoodsDetail.Columns["Item"].Caption = "项目";
            this.gvGoodsDetail.Columns["DpPrice"].Caption = "吊牌价";
            this.gvGoodsDetail.Columns["Quantity"].Caption = "数量";
            this.gvGoodsDetail.Columns["DpAmount"].Caption = "吊牌金额";

            this.gvGoodsDetail.Columns["Goods_No"].Caption = "货号";

            // Places DpPrice directly to the left of DpAmount.
            this.gvGoodsDetail.Columns["DpPrice"].VisibleIndex = this.gvGoodsDetail.Columns["DpAmount"].VisibleIndex - 1;

            this.gvGoodsDetail.Columns["Quantity"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gvGoodsDetail.Columns["DpAmount"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gvGoodsDetail.Columns["DpPrice"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // Price and amount are shown or hidden together according to BillIsShowDpPrice.
            // GetExportData also reads this visibility.
            this.gvGoodsDetail.Columns.ColumnByFieldName("DpPrice").Visible = BusinessCommon.BillIsShowDpPrice();
            this.gvGoodsDetail.Columns.ColumnByFieldName("DpAmount").Visible = this.gvGoodsDetail.Columns.ColumnByFieldName("DpPrice").Visible;

            // Applies the shared size-grid layout, keyed by the goods detail ID column.
            BusinessCommon.BillBrowseDetailGridSetting(gvSizeDetail, GOODSDETAILID);

        }
        private void SetGridViewState(int viewState)
        {

            // Fixed view options: no filtering or sorting in the goods grid, focus moves to new
            // rows, and the footer shows sums; the size grid is read-only.
            this.gvGoodsDetail.OptionsCustomization.AllowFilter = false;
            this.gvGoodsDetail.OptionsNavigation.AutoFocusNewRow = true;
            this.gvGoodsDetail.OptionsNavigation.AutoMoveRowFocus = true;
            this.gvGoodsDetail.OptionsView.ShowGroupPanel = false;
            this.gvGoodsDetail.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvGoodsDetail.OptionsSelection.EnableAppearanceFocusedCell = true;
            this.gvGoodsDetail.OptionsCustomization.AllowSort = false;
            this.gvGoodsDetail.OptionsView.ColumnAutoWidth = false;
            this.gvGoodsDetail.OptionsView.ShowFooter = true;

            this.gvSizeDetail.OptionsBehavior.Editable = false;
            this.gvSizeDetail.OptionsView.ShowGroupPanel = false;
        }

        /// <summary>
        /// 获取尺码数
        /// </summary>
        /// <param name="goodsID"></param>
        /// <returns></returns>
        private string[] GetGoodsSizeList(string goodsID)
        {
            string[] data;
            // Uses a client of its own and returns the goods' size list exactly as the service
            // gives it.
            Regent.Generic.WebServiceRegentGeneric objGoods = new Regent.Generic.WebServiceRegentGeneric();
            data = objGoods.GetGoodsSizeList(goodsID);
            return data;
        }

        /// <summary>
        /// 获取颜色位置列表
        /// </summary>
        /// <param name="goodsID"></param>
        /// <returns></returns>
        private Regent.Generic.WsRegentGeneric.GoodsColor[] GetGoodsColorList(string goodsID)
        {
            Regent.Generic.WsRegentGeneric.GoodsColor[] goodsColor = this.wsRegentGeneric.GetGoodsColorList(goodsID);
            // On a service error the message is shown and an empty list is returned, so a later
            // colour check fails.
            if (this.wsRegentGeneric.ReturnID < 0)
            {
                BusinessCommon.ShowMessage(this.wsRegentGeneric.ReturnMessage, "");
                goodsColor = new Regent.Generic.WsRegentGeneric.GoodsColor[0];
            }
            return goodsColor;
        }

        /// <summary>
        /// 获取内长位置列表
        /// </summary>
        /// <param name="goodsID"></param>
        /// <returns></returns>
        private string[] GetGoodsLongList(string goodsID)
        {
            string[] goodsLong = this.wsRegentGeneric.GetGoodsLongList(goodsID);
            // On a service error the message is shown and an empty list is returned, so a later
            // long check fails.
            if (this.wsRegentGeneric.ReturnID < 0)
            {
                BusinessCommon.ShowMessage(this.wsRegentGeneric.ReturnMessage, "");
                goodsLong = new string[0];
            }
            return goodsLong;
        }


        #region 自定义函数


        /// <summary>
        /// 获取REF数据
        /// </summary>
        private void GetCustomerList()
        {
            // Loaded once per form; later calls reuse the cached table.
            if (this._CustomerTable != null) return;

            DataTable dtReturn = new DataTable();
            DataSet dsFilter = BusinessCommon.GetFilterDataSet();

            // Filters: the current user, edit right, agent mode as 1 or 0, and only shops that are
            // not shut out.
            BusinessCommon.AddFilter("__Userno", Regent.Generic.GlobalRegent.StaticUserID, dsFilter.Tables[0]);

            BusinessCommon.AddFilter("IsEditRight", "1", dsFilter.Tables[0]);
            BusinessCommon.AddFilter("IsAgent", Regent.Generic.GlobalRegent.IsAgentMode ? "1" : "0", dsFilter.Tables[0]);
            BusinessCommon.AddFilter("Shutout", "0", dsFilter.Tables[0]);

            DataTable dtReturn2 = Torvoza.Fgs.Agent.Customer.Find(dsFilter);

            // Distinct projection onto ID, name and abbreviation.
            dtReturn = dtReturn2.DefaultView.ToTable(true, "Customer_ID", "Customer_Na", "Abbrev");
            this._CustomerTable = dtReturn;
        }

        private void GetWarehouseList()
        {
            if (this._WarehouseTable != null) return;

            DataTable dtReturn = new DataTable();
            DataSet dsFilter = BusinessCommon.GetFilterDataSet();

            BusinessCommon.AddFilter("__UserNo", Regent.Generic.GlobalRegent.StaticUserID, dsFilter.Tables[0]);
            // Warehouses are queried with IsAgent fixed at 1, edit right, and not shut out.
            BusinessCommon.AddFilter("IsAgent", "1", dsFilter.Tables[0]);
            BusinessCommon.AddFilter("IsEditRight", "1", dsFilter.Tables[0]);
            BusinessCommon.AddFilter("Shutout", "0", dsFilter.Tables[0]);
            DataTable dtReturn2 = Torvoza.Fgs.Agent.Warehouse.Find(dsFilter);
            dtReturn = dtReturn2.DefaultView.ToTable(true, "Warehouse_No", "Warehouse_Na");
            this._WarehouseTable = dtReturn;
        }

        private void GetSorting()
        {
            // Rebuilt each time the picker opens, replacing any earlier Sorting table in
            // _SmallData.
            if (this._SmallData.Tables.Contains("Sorting"))
                _SmallData.Tables.Remove("Sorting");
            DataTable dt = new DataTable("Sorting");
            dt.Columns.Add("SortingID", typeof(string));
            dt.Columns.Add("Customer_ID", typeof(string));
            dt.Columns.Add("Abbrev", typeof(string));
            dt.Columns.Add("Sorting_Date", typeof(DateTime));
            dt.Columns.Add("Manual_ID", typeof(string));
            dt.Columns.Add("Posted", typeof(bool));
            DataSet dsFilter = new DataSet();
            DataTable dtFilter = new DataTable("dtFilterSorting");
            dtFilter.Columns.Add("ID", typeof(string));
            dtFilter.Columns.Add("Data", typeof(string));
            dtFilter.Columns.Add("CompareType", typeof(int));
            // Filters: the current user, the user's shop, posted, Flag 0, edit right, and quoted
            // by the Carton module.
            BusinessCommon.AddFilter("__UserNo", Regent.Generic.GlobalRegent.GlobalRegentObject.UserID, dtFilter);
            BusinessCommon.AddFilter("Customer_ID", Regent.Generic.GlobalRegent.GlobalRegentObject.ShopID, dtFilter);
            BusinessCommon.AddFilter("Posted", "1", dtFilter);
            BusinessCommon.AddFilter("Flag", "0", dtFilter);
            BusinessCommon.AddFilter("IsEditRight", "1", dtFilter);

            BusinessCommon.AddFilter("QuotedModule", MAINTABLE, dtFilter);

            dsFilter.Tables.Add(dtFilter);
            DataTable dtSorting = Torvoza.Fgs.Agent.BillSearch.SortingSearch(dsFilter);//支持多型版的配货单查询（颜色尺寸配货单、首要型号配货单）
            if (dtSorting.Rows.Count > 0)
            {
                for (int i = 0; i < dtSorting.Rows.Count; i++)
                {
                    DataRow dr = dt.NewRow();
                    // Values are copied as strings; the date and bool columns of dt convert them
                    // on assignment.
                    dr[0] = dtSorting.Rows[i]["SortingID"].ToString();
                    dr[1] = dtSorting.Rows[i]["Customer_ID"].ToString();
                    dr[2] = dtSorting.Rows[i]["Abbrev"].ToString();
                    dr[3] = dtSorting.Rows[i]["Sorting_Date"].ToString();
                    dr[4] = dtSorting.Rows[i]["Manual_ID"].ToString();
                    dr[5] = dtSorting.Rows[i]["Posted"].ToString();
                    dt.Rows.Add(dr);
                }
            }
            _SmallData.Tables.Add(dt);
        }


        /// <summary>
        /// 数据设定
        /// </summary>
        private void SetData()
        {
            // Both lists are cached, so repeated calls only rebind the pickers.
            this.GetCustomerList();
            this.GetWarehouseList();

            this.bteCustomer_ID.DataSource = this._CustomerTable;
            this.bteCustomer_ID.DisplayMember = "Abbrev";
            this.bteCustomer_ID.ValueMember = "Customer_ID";
            this.bteCustomer_ID.FilterCaption = "店铺编号";
            this.bteCustomer_ID.FieldCaptionList = new string[] { "店铺编号", "店铺名称", "店铺简称" };
            this.bteCustomer_ID.FieldList = new string[] { "Customer_ID", "Customer_Na", "Abbrev" };

            this.bteWarehouse_No.DataSource = this._WarehouseTable;
            this.bteWarehouse_No.DisplayMember = "Warehouse_Na";
            this.bteWarehouse_No.ValueMember = "Warehouse_No";
            this.bteWarehouse_No.FilterCaption = "仓库编号";
            this.bteWarehouse_No.FieldCaptionList = new string[] { "仓库编号", "仓库简称" };
            this.bteWarehouse_No.FieldList = new string[] { "Warehouse_No", "Warehouse_Na" };
        }


        /// <summary>
        /// 显示详细资料
        /// </summary>
        private void ShowDetail()
        {
            // Nothing to filter before ShowData has bound the size grid.
            if (this.dgSizeDetail.DataSource == null) return;

            string detailID = GenericObject.ConvertToString(this.gvGoodsDetail.GetFocusedRowCellValue(GOODSDETAILID)).Trim();
            string goodsID = GenericObject.ConvertToString(this.gvGoodsDetail.GetFocusedRowCellValue("Goods_No"));
            //筛选属于当前选中行尺码
            string fs = string.Format(" TRIM({1}) = '{0}'", detailID, GOODSDETAILID);
            // Filters the size grid to rows whose trimmed GOODSDETAILID equals the focused goods
            // line's ID.
            this.gvSizeDetail.ActiveFilter.Add(this.gvSizeDetail.Columns[GOODSDETAILID], new DevExpress.XtraGrid.Columns.ColumnFilterInfo(fs, ""));

            // Without a goods number, the size captions keep their previous names.
            if (goodsID == "") return;

            string[] data = this.GetGoodsSizeList(goodsID);

            // Size column captions follow the focused goods' size list, limited to _MaxSizeCount
            // columns.
            BusinessCommon.SetGridViewSizeFieldCaption(gvSizeDetail, data, _MaxSizeCount, true);
        }


        /// <summary>
        /// 打开显示详细资料页面
        /// </summary>
        private void OpenSizeDetailForm()
        {
            string goodsID = GenericObject.ConvertToString(this.gvGoodsDetail.GetFocusedRowCellValue("Goods_No"));

            if (string.IsNullOrEmpty(goodsID))
            {
                return;
            }

            string goodsName = GenericObject.ConvertToString(this.gvGoodsDetail.GetFocusedRowCellValue("Goods_Name"));

            SizeDetailForm frm = new SizeDetailForm(_DsMain.Tables[SIZEDETAIL]);
            frm.Text = string.Format("{0}({1})", goodsID, goodsName);
            frm.GoodsID = goodsID;
            // ViewState 0 opens the dialog read-only for a viewed bill; 2 lets it edit.
            frm.ViewState = (CurrentEditStatus == FormBill.EditStatus.View) ? 0 : 2;
            // A row added in the dialog (Down on its last row) takes the AutoID after the table's highest.
            frm.DetailIDCount = BusinessCommon.GetNextAutoID(_DsMain.Tables[SIZEDETAIL]) - 1;
            frm.IsWarehouse = true;
            // The dialog's WarehouseID is taken from the shop picker's value.
            frm.WarehouseID = this.bteCustomer_ID.Value.Trim();
            frm.IsCheckStock = false;

            frm.IsCheckUsableStock = false;
            frm.GoodsDetailIDField = GOODSDETAILID;
            frm.DetailID = GenericObject.ConvertToString(this.gvGoodsDetail.GetFocusedRowCellValue(GOODSDETAILID));
            frm.SetGoodsColorEditor(BusinessCommon.GoodsGetColorList(goodsID));
            frm.SetGoodsLongEditor(this.GetGoodsLongList(goodsID));

            // For a line with no quantity yet, ShowDetail first refreshes the size filter and
            // captions, since the dialog header is read from those captions.
            int qty = GenericObject.ConvertToInt(this.gvGoodsDetail.GetFocusedRowCellValue("Quantity"));     //列示颜色尺码明细为空的条目
            if (qty == 0)
            {
                this.ShowDetail();
            }

            // One header caption per size column, read from the size grid.
            string[] sizeName = new string[_MaxSizeCount];              //根据最大尺寸数取值，只要最大列数字内的数据      

            for (int i = 1; i <= _MaxSizeCount; i++)
            {
                sizeName[i - 1] = this.gvSizeDetail.Columns["S" + i.ToString()].Caption;        //根据最大尺寸数取值，只要最大列数字内的数据                        
            }

            frm.SetGoodsSizeHeader(sizeName, _MaxSizeCount);

            if (this.CurrentEditStatus != FormBill.EditStatus.View)
            {
                // Usable stock is loaded only when editing, for the shop, this goods and the
                // current bill number.
                DataTable tempUsableStockTable = Torvoza.Fgs.Agent.Stock.GetUsableStock(Regent.Generic.GlobalRegent.StaticUserID, this.bteCustomer_ID.Value.Trim(), null, goodsID, null, this.txtCartonID.Text, "", "");
                frm.UsableStockTable = tempUsableStockTable;

            }
            // The size table is marked unchanged before the dialog edits it.
            _DsMain.Tables[SIZEDETAIL].AcceptChanges();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                string newGoodsDetailID = GenericObject.ConvertToString(this.gvGoodsDetail.GetFocusedRowCellValue(GOODSDETAILID));
                // The goods line's Quantity becomes the sum of the Quantity column of its size
                // rows; for example, rows of 4 and 6 give 10.
                int totalQty = GenericObject.ConvertToInt(_DsMain.Tables[SIZEDETAIL].Compute("Sum(Quantity)", "CartonGoodsID = '" + newGoodsDetailID + "'"));
                this.gvGoodsDetail.SetRowCellValue(this.gvGoodsDetail.FocusedRowHandle, "Quantity", totalQty);
            }
        }

        /// <summary>
        /// 根据扫描结果填充明细
        /// </summary>
        private void FillData()
        {
            // Adds one scanned quantity to the bill: onto an existing goods line and size row when
            // found, otherwise by creating them.
            string goodsNo = this.barcodeScan1.GoodsNo;
            string goodsName = this.barcodeScan1.GoodsName;
            string colorID = this.barcodeScan1.ColorID;
            string colorName = this.barcodeScan1.ColorName;
            string longNo = this.barcodeScan1.LongNo;
            string sizeFieldName = this.barcodeScan1.SizeFieldName;
            decimal qty = this.barcodeScan1.Quantity;
            DataTable dtGoods = _DsMain.Tables[GOODDETAILTABLE];
            DataTable dtSize = _DsMain.Tables[SIZEDETAIL];
            // The goods line is matched by goods number alone, ignoring carton mark.
            DataRow[] goodsRows = dtGoods.Select(string.Format("Goods_No='{0}'", goodsNo));
            string detailID;
            if (goodsRows.Length > 0)
            {
                goodsRows[0]["Quantity"] = GenericObject.ConvertToDecimal(goodsRows[0]["Quantity"]) + qty;
                this.gvGoodsDetail.FocusedRowHandle = this.gvGoodsDetail.GetRowHandle(dtGoods.Rows.IndexOf(goodsRows[0]));
                detailID = GenericObject.ConvertToString(goodsRows[0][GOODSDETAILID]);
                DataRow[] sizeRows = dtSize.Select(string.Format("CartonGoodsID='{0}' and ColorID='{1}' and Long='{2}'", detailID, colorID, longNo));
                if (sizeRows.Length > 0)
                {
                    sizeRows[0][sizeFieldName] = GenericObject.ConvertToDecimal(sizeRows[0][sizeFieldName]) + qty;
                    this.gvSizeDetail.FocusedRowHandle = this.gvSizeDetail.GetRowHandle(dtSize.Rows.IndexOf(sizeRows[0]));
                }
                else
                {
                    DataRow newSizeRow = dtSize.NewRow();
                    newSizeRow["AutoID"] = BusinessCommon.GetNextAutoID(_DsMain.Tables[SIZEDETAIL]);
                    newSizeRow[GOODSDETAILID] = detailID;
                    newSizeRow["ColorID"] = colorID;
                    newSizeRow["Color"] = colorName;
                    newSizeRow["Long"] = longNo;
                    newSizeRow[sizeFieldName] = qty;
                    dtSize.Rows.Add(newSizeRow);
                }
            }
            else
            {
                DataRow newGoodsRow = dtGoods.NewRow();
                newGoodsRow[BILLID] = this.txtCartonID.Text;
                newGoodsRow["Goods_No"] = goodsNo;
                newGoodsRow["Goods_name"] = goodsName;
                newGoodsRow["Quantity"] = qty;
                SetPrice(newGoodsRow, goodsNo);
                detailID = "";
                // A new goods line ID is the bill number followed by a five-digit sequence: 00001
                // on an empty table, otherwise the highest existing number plus one, so 41 becomes
                // 00042.
                string maxDetailID = GenericObject.ConvertToString(dtGoods.Compute("MAX(CartonGoodsID)", ""));
                if (maxDetailID == string.Empty)
                {
                    detailID = this.txtCartonID.Text + "00001";
                }
                else
                {
                    int maxNo = GenericObject.ConvertToInt(maxDetailID.Substring(10));
                    detailID = this.txtCartonID.Text + (maxNo + 1).ToString("D5");
                }
                newGoodsRow[GOODSDETAILID] = detailID;
                dtGoods.Rows.Add(newGoodsRow);

                DataRow newSizeRow = dtSize.NewRow();
                newSizeRow[GOODSDETAILID] = detailID;
                newSizeRow["ColorID"] = colorID;
                newSizeRow["Color"] = colorName;
                newSizeRow["Long"] = longNo;
                newSizeRow[sizeFieldName] = qty;
                newSizeRow["AutoID"] = BusinessCommon.GetNextAutoID(_DsMain.Tables[SIZEDETAIL]);
                dtSize.Rows.Add(newSizeRow);
            }
        }

        /// <summary>
        /// 显示操作员、审核信息
        /// </summary>
        private void ShowOperatInfo()
        {
            // Toolbar state is set from the edit status first; the posted flag then adjusts it
            // through SetBarItemStatusByPost.
            this._BarManager.SetBarItemStatus(this.CurrentEditStatus);
            // With no header row, the value items are blanked and the bill counts as not posted.
            if (this._DsMain.Tables[MAINTABLE].Rows.Count == 0)
            {
                this._BarManager.GetBarItem(StatusbarItems.OperatorName).Caption = "";
                this._BarManager.GetBarItem(StatusbarItems.Input_DateLabel).Caption = "";
                this._BarManager.GetBarItem(StatusbarItems.PostedUserLabel).Caption = "";
                this._BarManager.GetBarItem(StatusbarItems.PostedDateLabel).Caption = "";
                this._BarManager.SetBarItemStatusByPost(false);
            }
            else
            {
                DataRow mainRow = this._DsMain.Tables[MAINTABLE].Rows[0];
                this._BarManager.GetBarItem(StatusbarItems.OperatorName).Caption = GenericObject.ConvertToString(mainRow["OperatorName"]);
                this._BarManager.GetBarItem(StatusbarItems.Input_DateLabel).Caption = mainRow["Input_Date"] == DBNull.Value ? "" : Convert.ToDateTime(mainRow["Input_Date"]).ToShortDateString();
                this._BarManager.GetBarItem(StatusbarItems.PostedUserLabel).Caption = GenericObject.ConvertToString(mainRow["PostUserName"]);
                this._BarManager.GetBarItem(StatusbarItems.PostedDateLabel).Caption = mainRow["PostedDate"] == DBNull.Value ? "" : Convert.ToDateTime(mainRow["PostedDate"]).ToShortDateString();
                this._BarManager.SetBarItemStatusByPost(GenericObject.ConvertToBoolean(mainRow["Posted"]));
            }
        }

        /// <summary>
        /// 绑定主表数据
        /// </summary>
        private void SetDataBinding()
        {
            // Must run once per _DsMain, because a second binding to the same control property
            // throws. ShowData calls it only when it creates _DsMain.
            DataTable mainTable = this._DsMain.Tables[MAINTABLE];
            this.txtCartonID.DataBindings.Add("EditValue", mainTable, BILLID);
            this.deCartonDate.DataBindings.Add("EditValue", mainTable, "CartonDate");
            this.txtManual_ID.DataBindings.Add("EditValue", mainTable, "Manual_ID");
            this.bteSortingID.DataBindings.Add("EditValue", mainTable, "SortingID");
            this.txtRemark.DataBindings.Add("EditValue", mainTable, "Remark");
            this.chkPosted.DataBindings.Add("EditValue", mainTable, "Posted");
            this.txtCartonQt.DataBindings.Add("EditValue", mainTable, "CartonQt");
            // The pickers bind their value and their display text to separate columns.
            this.bteWarehouse_No.DataBindings.Add("Display", mainTable, "Warehouse_Na");
            this.bteWarehouse_No.DataBindings.Add("Value", mainTable, "Warehouse_No");
            this.bteCustomer_ID.DataBindings.Add("Display", mainTable, "CustomerAbv");
            this.bteCustomer_ID.DataBindings.Add("Value", mainTable, "Customer_ID");
        }
        #endregion




        #region 显示数据
        /// <summary>
        /// 显示数据
        /// </summary>
        public void ShowData(string ID)
        {


            //显示本单据
            string strID = "";
            if (!string.IsNullOrEmpty(strID))
            {
                strID = ID;
            }
            else
            {
                // The bill loaded is the one in the list's focused row; with an empty list, the
                // query runs with an empty ID.
                if (this.devGridView1.RowCount > 0)
                {
                    strID = GenericObject.ConvertToString(this.devGridView1.GetFocusedDataRow()[BILLID]);
                }
            }
            DataSet ds = Torvoza.Fgs.Agent.Carton.SelectByID(strID);

            // First load: the server DataSet is copied and the header controls are bound to it.
            if (this._DsMain == null || this._DsMain.Tables[MAINTABLE] == null)
            {   //初次载入DataSet
                _DsMain = ds.Copy();
                this.SetDataBinding();
            }
            else
            {
                // Later loads copy values into the existing header row, so bindings stay attached.
                // If the server returns no header row, the old values remain.
                if (ds.Tables[MAINTABLE].Rows.Count > 0)        //载入数据主要是绑定一个对象，然后一些数据的显示才为空 
                {
                    if (_DsMain.Tables[MAINTABLE].Rows.Count == 0)
                    {
                        DataRow dr = _DsMain.Tables[MAINTABLE].NewRow();
                        _DsMain.Tables[MAINTABLE].Rows.Add(dr);
                    }
                    GenericCommon.CopyDataRow(_DsMain.Tables[MAINTABLE].Rows[0], ds.Tables[MAINTABLE].Rows[0]);
                }
            }
            this.ShowOperatInfo();

            // DpAmount is an expression column, DpPrice * Quantity, added only once.
            if (!_DsMain.Tables[GOODDETAILTABLE].Columns.Contains("DpAmount"))
            {
                this._DsMain.Tables[GOODDETAILTABLE].Columns.Add("DpAmount", typeof(decimal), "DpPrice * Quantity");
            }
            // Column order Goods_No, Goods_Name, DpPrice, Quantity, which the grid shows before
            // GridSetting adjusts it.
            _DsMain.Tables[GOODDETAILTABLE].Columns["Goods_Name"].SetOrdinal(_DsMain.Tables[GOODDETAILTABLE].Columns["Goods_No"].Ordinal + 1);
            _DsMain.Tables[GOODDETAILTABLE].Columns["DpPrice"].SetOrdinal(_DsMain.Tables[GOODDETAILTABLE].Columns["Goods_Name"].Ordinal + 1);
            _DsMain.Tables[GOODDETAILTABLE].Columns["Quantity"].SetOrdinal(_DsMain.Tables[GOODDETAILTABLE].Columns["DpPrice"].Ordinal + 1);

            _DsMain.Tables[SIZEDETAIL].Columns["Color"].SetOrdinal(_DsMain.Tables[SIZEDETAIL].Columns["ColorID"].Ordinal + 1);

            // Appends a quantity column to the size table for _MaxSizeCount sizes, as the size
            // grid and dialog expect.
            BusinessCommon.BillDetailTableAppendQtyColumn(_DsMain.Tables[SIZEDETAIL], _MaxSizeCount);

            // Clear and Merge refill the existing tables instead of replacing them, so grids and
            // bindings keep their sources.
            _DsMain.Tables[GOODDETAILTABLE].Clear();
            _DsMain.Tables[GOODDETAILTABLE].Merge(ds.Tables[GOODDETAILTABLE]);
            this.dgGoodsDetail.DataSource = _DsMain.Tables[GOODDETAILTABLE];

            _DsMain.Tables[SIZEDETAIL].Clear();
            _DsMain.Tables[SIZEDETAIL].Merge(ds.Tables[SIZEDETAIL]);
            this.dgSizeDetail.DataSource = _DsMain.Tables[SIZEDETAIL];

            this.GridSetting();
            this.ShowDetail();
            // AcceptChanges makes the loaded state the point that Cancel returns to.
            _DsMain.AcceptChanges();
            this._BarManager.GetBarItem(ToolbarItems.XMPrint).Enabled = this._BarManager.GetBarItem(ToolbarItems.Preview).Enabled;
        }
        #endregion 显示数据


        #region 数据显示设定
        #region 载入主Form时执行设定


        /// <summary>
        /// 载入主Form时执行设定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void WareCartonForm_Load(object sender, EventArgs e)
        {
            // Order matters: ToolbarSetting creates _BarManager, which InitStatusBar and
            // SetControlStatus use.
            this.InitContextMenu();
            this.ToolbarSetting();
            this.InitStatusBar();
            this.SetData();
            this.SetControlStatus(this.CurrentEditStatus);
            this.SetGridViewState(0);
            this.tabbedControlGroup1.SelectedTabPageIndex = 0;
            txtCartonQt.Properties.ReadOnly = true;

            // The import-info table is sized from _MaxSizeCount, so it is built after the count is
            // read.
            _MaxSizeCount = Regent.Generic.GlobalRegent.CacheManager.MaxSizeCount;
            _DtImportInfo = BusinessCommon.BillCreateImportInfoTable(_MaxSizeCount);




        }
        #endregion
        #endregion 数据显示设定



        #region 选择单据号码事件



        /// <summary>
        /// 配货单选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bteSortingID_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Opens a picker over posted sorting bills rebuilt by GetSorting.
            Torvoza.Controls.SelectForm form = new Torvoza.Controls.SelectForm();
            form.FilterFieldID = "";
            form.FilterTagID = "配货单";
            form.FilterValueID = "";
            this.GetSorting();
            form.FilterTable = _SmallData.Tables["Sorting"];

            form.FieldCaptionList = new string[] { "配货单号", "手工单号", "配货日期", "店铺编号", "店铺简称", "审核" };
            form.FieldList = new string[] { "SortingID", "Manual_ID", "Sorting_Date", "Customer_ID", "Abbrev", "Posted" };

            if (form.ShowDialog() == DialogResult.OK)
            {
                DataRow DRFind = form.DataRowReturn;
                string strFindID = DRFind["SortingID"].ToString().Trim();

                // The chosen sorting bill fills the warehouse, shop and remark, and locks both
                // pickers.
                this.bteSortingID.Text = strFindID;
                this.BinderSortingControlData(strFindID);

                // Copying the detail lines is optional, and the default answer is No.
                if (XtraMessageBox.Show("是否从配货单中获取明细数据？", "提示", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    GetDataFromSorting(this.bteSortingID.Text.Trim());
                }

            }
            // The picker is closed whichever button was used.
            form.Close();


        }

        /// <summary>
        /// 配货单引用控制
        /// </summary>
        /// <param name="SortingID"></param>
        private void BinderSortingControlData(string SortingID)
        {
            // Reads the first header row of the sorting bill; a sorting bill without a header row
            // would fail here.
            DataSet dsSorting = Torvoza.Fgs.Agent.Sorting.SelectByID(SortingID);       //配货单号
                            
            this.bteWarehouse_No.Value = dsSorting.Tables[0].Rows[0]["Warehouse_No"].ToString().Trim();       //引用后供应商编号为仓库编号
            this.bteWarehouse_No.Display = dsSorting.Tables[0].Rows[0]["Warehouse_Na"].ToString().Trim();
            this.bteWarehouse_No.EditValue = dsSorting.Tables[0].Rows[0]["Warehouse_Na"].ToString().Trim();
            this.bteCustomer_ID.Value = dsSorting.Tables[0].Rows[0]["Customer_ID"].ToString().Trim();          //引用后店铺编号为客户编号
            this.bteCustomer_ID.Display = dsSorting.Tables[0].Rows[0]["CustomerAbv"].ToString().Trim();
            this.bteCustomer_ID.EditValue = dsSorting.Tables[0].Rows[0]["CustomerAbv"].ToString().Trim();
            this.txtRemark.Text = dsSorting.Tables[0].Rows[0]["Remark"].ToString().Trim();

            //备注为配货单的备注
            GenericCommon.SetButtonEditReadOnly(this.bteWarehouse_No, true);
            // Warehouse and shop stay locked to the sorting bill's values.
            GenericCommon.SetButtonEditReadOnly(this.bteCustomer_ID, true);
        }

        private void GetDataFromSorting(string SortingID)
        {
            // Replaces all goods and size rows of the bill with those of the sorting bill; with no
            // sorting header nothing changes. Detail IDs are the sorting's SortingGoodsID, which
            // keeps goods and size rows linked.
            DataSet dsSorting = Torvoza.Fgs.Agent.Sorting.SelectByID(SortingID);       //配货单号                
            DataTable dtSortingGoods = dsSorting.Tables["SortingGoods"];
            int autoID = 0;

            if (dsSorting == null || dsSorting.Tables["Sorting"].Rows.Count == 0)
            {

            }
            else
            {

                try
                {
                    autoID = 1;
                    _DsMain.Tables[GOODDETAILTABLE].Rows.Clear();
                    string curGoodNo = "";
                    for (int i = 0; i < dtSortingGoods.Rows.Count; i++)
                    {
                        curGoodNo = dtSortingGoods.Rows[i]["Goods_no"].ToString().Trim();
                        DataRow newrow = _DsMain.Tables[GOODDETAILTABLE].NewRow();
                        newrow["Goods_no"] = curGoodNo;
                        newrow["Goods_Name"] = dtSortingGoods.Rows[i]["Goods_Name"].ToString().Trim();

                        newrow["DpPrice"] = dtSortingGoods.Rows[i]["DpPrice"].ToString().Trim();
                        newrow["DpAmount"] = dtSortingGoods.Rows[i]["DpPriceByBatch"].ToString().Trim();
                        newrow["Quantity"] = dtSortingGoods.Rows[i]["Quantity"].ToString().Trim();

                        newrow[GOODSDETAILID] = dtSortingGoods.Rows[i]["SortingGoodsID"].ToString().Trim();
                        newrow["Pattern"] = dtSortingGoods.Rows[i]["Pattern"].ToString().Trim();
                        newrow["Item"] = dtSortingGoods.Rows[i]["Item"].ToString().Trim();

                        _DsMain.Tables[GOODDETAILTABLE].Rows.Add(newrow);
                    }
                    // Batch prices for the chosen shop are applied to the copied goods lines.
                    BusinessCommon.GetDpPriceByBatch("", bteCustomer_ID.Value, _DsMain.Tables[GOODDETAILTABLE]);
                }
                finally
                {
                    this.dgGoodsDetail.EndUpdate();
                }

                DataTable dtSortingDetail = dsSorting.Tables["SortingDetail"];

                _DsMain.Tables[SIZEDETAIL].Rows.Clear();
                // AutoIDs continue from the counter set to 1 above, so the first size row gets 2.
                for (int i = 0; i < dtSortingDetail.Rows.Count; i++)
                {
                    autoID = autoID + 1;

                    DataRow newrow = _DsMain.Tables[SIZEDETAIL].NewRow();
                    newrow["ColorID"] = dtSortingDetail.Rows[i]["ColorID"].ToString().Trim();
                    newrow["Color"] = dtSortingDetail.Rows[i]["Color"].ToString().Trim();
                    newrow["Long"] = dtSortingDetail.Rows[i]["Long"].ToString().Trim();
                    for (int j = 1; j <= _MaxSizeCount; j++)
                    {
                        string s = dtSortingDetail.Rows[i]["S" + j.ToString()].ToString().Trim();
                        newrow["s" + j.ToString()] = ((s == "") ? 0 : GenericObject.ConvertToInt(s));
                    }

                    newrow["AutoID"] = autoID;
                    newrow[GOODSDETAILID] = dtSortingDetail.Rows[i]["SortingGoodsID"].ToString().Trim();
                    _DsMain.Tables[SIZEDETAIL].Rows.Add(newrow);
                }
                // Refreshes the goods grid so the new lines appear.
                this.gvGoodsDetail.RefreshData();
            }
        }


        /// <summary>
        /// 采购单号选择
        /// </summary>
        /// <param name="sPuitPriceID"></param>
        private void ButtonFindPuitMode(string sPuitPriceID)
        {

            // Copies supplier, remark and related fields from a purchase bill into the header,
            // locks the warehouse picker, stores the purchase data in _DsRefBill, clears the
            // existing detail rows and starts a new line.
            DataSet ds = Torvoza.Fgs.Agent.Purchase.SelectByID(sPuitPriceID);       //采购单号

            if (ds == null || ds.Tables["Purchase"].Rows.Count == 0)
            {

            }
            else
            {

                DataRow drTemp = ds.Tables["Purchase"].Rows[0];

                this.bteWarehouse_No.Value = GenericObject.ConvertToString(drTemp["Supply_No"]).Trim();       //引用后供应商编号为仓库编号
                this.bteWarehouse_No.Display = GenericObject.ConvertToString(drTemp["Supply_Abv"]).Trim();
                this.bteWarehouse_No.Text = bteWarehouse_No.Value.Trim() + "/" + bteWarehouse_No.Display.Trim();

                this.txtCartonQt.Text = GenericObject.ConvertToString(drTemp["Manual_ID"]).Trim();

                this.bteSortingID.Properties.ReadOnly = true;      //采购手工单带入到配货单
                this.txtRemark.Text = GenericObject.ConvertToString(drTemp["Remark"]);

                GenericCommon.SetButtonEditReadOnly(this.bteWarehouse_No, true);

                _DsRefBill = ds.Copy();            //按照需求，保存版本把采购数据带入装箱单明细

                bool chkIsFind = false;
                string DetailID = "";

                // Each live goods line is deleted along with its matching size rows. The index
                // steps back after each Delete, so the same position is examined again.
                if (_DsMain.Tables[GOODDETAILTABLE].Rows.Count > 0)        //清除上页保存的数据
                {
                    for (int i = 0; i < _DsMain.Tables[GOODDETAILTABLE].Rows.Count; i++)
                    {
                        if (_DsMain.Tables[GOODDETAILTABLE].Rows[i].RowState != DataRowState.Deleted)
                        {
                            DetailID = _DsMain.Tables[GOODDETAILTABLE].Rows[i][GOODSDETAILID].ToString();

                            for (int j = 0; j < _DsMain.Tables[SIZEDETAIL].Rows.Count; j++)      //删除主明细表中对应的尺码表行
                            {
                                if (_DsMain.Tables[SIZEDETAIL].Rows[j].RowState != DataRowState.Deleted)
                                {
                                    if (_DsMain.Tables[SIZEDETAIL].Rows[j]["AutoID"].ToString().Trim() == DetailID)
                                    {
                                        _DsMain.Tables[SIZEDETAIL].Rows[j].Delete();
                                        j = j - 1;
                                    }
                                }
                            }
                            chkIsFind = true;
                            _DsMain.Tables[GOODDETAILTABLE].Rows[i].Delete();
                            i = i - 1;
                            gvGoodsDetail.RefreshData();
                        }
                        else if (_DsMain.Tables[GOODDETAILTABLE].Rows[i].RowState == DataRowState.Deleted)
                        {
                            chkIsFind = true;
                        }
                    }
                }

                // When the tables held neither live nor deleted rows, both are cleared outright.
                if (!chkIsFind)              //如果主明细表没有检查到状态为新增和修改状态的行（此检查对全部是已保存和已删除的数据进行处理）
                {
                    _DsMain.Tables[GOODDETAILTABLE].Rows.Clear();
                    _DsMain.Tables[SIZEDETAIL].Rows.Clear();
                }

                // Starts a fresh goods line for input.
                this.gvGoodsDetail.AddNewRow();
                this.gvGoodsDetail.RefreshData();
            }
        }


        /// <summary>
        /// 店铺验证是否有效（验证）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bteCustomer_ID_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // An emptied shop text also clears the picker's selected row, so no stale selection
            // remains.
            if (this.bteCustomer_ID.Text.Trim() == "")
            {
                this.bteCustomer_ID.CurrentRow = null;
            }


        }
        /// <summary>
        /// 仓库验证是否有效（验证）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bteSupply_No_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // An emptied warehouse text also clears the picker's selected row.
            if (this.bteWarehouse_No.Text.Trim() == "")
            {
                this.bteWarehouse_No.CurrentRow = null;
            }
        }

        /// <summary>
        /// 厂商验证是否有效（验证）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bteCompany_ID_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }
        #endregion

        #region 明细页面操作



        #region 查找
        private void btnFind_Click(object sender, EventArgs e)                    //查找
        {
            // Loads the bills matching wareCartonFilter1's filter into the list.
            base.DataSource = Torvoza.Fgs.Agent.Carton.Find(this.wareCartonFilter1.GetFilter());

        }
        #endregion


        /// <summary>
        /// 双击明细---- 显示颜色和数量明细
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvGoodsDetail_DoubleClick(object sender, EventArgs e)
        {
            // Opens the size dialog only when the Quantity column is focused.
            if (this.dgGoodsDetail.DataSource == null) return;

            if (gvGoodsDetail.FocusedColumn.FieldName.Equals("Quantity"))
            {
                this.OpenSizeDetailForm();          //双击明细---- 显示颜色和数量明细
            }
        }

        /// <summary>
        ///  主明显显示行改变之后执行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvGoodsDetail_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {

            // Each new focused goods line refilters the size grid.
            ShowDetail();       //明细主表中行改变之后显示尺寸
        }

        #region 输入货号新增,回车事件


        /// <summary>
        ///  输入货号新增,回车事件（回车）
        /// </summary>
        private void EnterToGetGoodsIDNew()
        {
            // Both warehouse and shop must be chosen before goods can be picked.
            if (String.IsNullOrEmpty(this.bteWarehouse_No.Text))
            {
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("Common", "", "请选择仓库编号！"), "");
                this.bteWarehouse_No.Focus();
                return;
            }
            if (String.IsNullOrEmpty(this.bteCustomer_ID.Text))
            {
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("Common", "", "请选择店铺编号！"), "");
                this.bteCustomer_ID.Focus();
                return;
            }


            string goodsID = "";
            FormFilterTableGoods frm = new FormFilterTableGoods();
            frm.FormID = "AcceptGoods";

            frm.Text = Regent.Common.LanguageManager.GetLanguage("Common", "PleaseSelectOneRow");

            frm.FilterTagID = Regent.Common.LanguageManager.GetLanguage("Common", "GoodsOrZhuJiMa");

            if (frm.ShowDialog() != DialogResult.OK)
                return;
            goodsID = GenericObject.ConvertToString(frm.DataRowReturn["GoodsID"]);


            int existIndex = 0;
            // The duplicate check pairs the picked goods number with the focused line's carton
            // mark. existIndex is 1-based, hence focus moves to existIndex - 1.
            if (IsDuplicateRow(goodsID, "", out existIndex))
            {
                // The message text has its 0 replaced by the line number of the existing row.
                string msg = Regent.Common.LanguageManager.GetLanguage("Common", "SameGoodsIDLine").Replace("0", existIndex.ToString());
                BusinessCommon.ShowMessage(msg, "");
                this.gvGoodsDetail.FocusedRowHandle = existIndex - 1;
            }
            else
            {

                // Fills the focused line for the goods, then moves focus to Quantity and refreshes
                // the size grid.
                BusinessCommon.BillInitGoodsDetailRow(goodsID, gvGoodsDetail.GetFocusedDataRow(), _DsMain.Tables[SIZEDETAIL], BILLID, this.txtCartonID.Text, GOODSDETAILID, _MaxSizeCount);
                this.gvGoodsDetail.FocusedColumn = gvGoodsDetail.Columns["Quantity"];
                SetPrice(this.gvGoodsDetail.GetFocusedDataRow(), goodsID);
                this.ShowDetail();
            }

        }

        private void SetPrice(DataRow row, string goodsNo)
        {
        }


        #endregion





        #region 回车输入货号事件
        private void gvGoodsDetail_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Enter is consumed here, so the grid's own Enter navigation does not run.
            if (e.KeyCode == Keys.Return)           //查询Goods时需要的判断
            {
                e.Handled = true;
                if (this.gvGoodsDetail.FocusedColumn.FieldName == "Goods_No")
                {
                    // Closes the editor so the typed goods number reaches the row before it is
                    // read.
                    gvGoodsDetail.CloseEditor();

                    if (GenericObject.ConvertToString(this.gvGoodsDetail.GetFocusedRowCellValue("Goods_No")) == "")
                    {
                        EnterToGetGoodsIDNew();
                    }


                }
                else if (this.gvGoodsDetail.FocusedColumn.FieldName == "Quantity")
                {
                    OpenSizeDetailForm();
                }
                // CartonQt is recounted as the number of distinct CartonMark values in the grid;
                // marks 1, 1 and 2 give 2, and an empty mark counts as one value.
                DataTable myDt = ((System.Data.DataView)this.gvGoodsDetail.DataSource).ToTable(true, "CartonMark");
                if (myDt != null)
                {
                    this.txtCartonQt.Text = myDt.Rows.Count.ToString();
                }
            }

        }


        #endregion

        /// <summary>
        /// 删除行前清除尺码明细
        /// </summary>
        /// <param name="rowHandle"></param>
        /// <returns></returns>
        private bool gvGoodsDetail_BeforeDeleteRow(int rowHandle)
        {
            // Deletes every visible size row from the last one down, so earlier row handles stay
            // valid. Only the rows filtered to the line being deleted are visible.
            for (int i = this.gvSizeDetail.RowCount - 1; i >= 0; i--)
            {
                this.gvSizeDetail.DeleteRow(i);
            }
            return true;
        }
        #endregion



        #region 光扫描校验
        /// <summary>
        /// 行改变时验证总数（验证）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvGoodsDetail_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            // Handles edits in the Goods_No and CartonMark columns only.
            DataRow drTemp = this.gvGoodsDetail.GetFocusedDataRow();
            if (this.gvGoodsDetail.FocusedColumn.FieldName == "Goods_No")
            {
                string no = GenericObject.ConvertToString(e.Value);

                // An empty goods number is accepted without checks.
                if (string.IsNullOrEmpty(no)) return;

                if (!wsRegentGeneric.IsExistGoods(Regent.Generic.GlobalRegent.StaticUserID, no))
                {
                    BusinessCommon.ShowMessage(Regent.Common.LanguageManager.GetLanguage("Common", "noGoods_no"), "");
                    return;
                }
                int existIndex = 0;
                // A goods number already used with the same carton mark is rejected: the editor
                // closes and focus moves to the earlier line.
                if (IsDuplicateRow(no, "", out existIndex))
                {
                    string msg = Regent.Common.LanguageManager.GetLanguage("Common", "sameGoods_no") + "\n" + Regent.Common.LanguageManager.GetLanguage("Common", "line");
                    BusinessCommon.ShowMessage(msg, "");
                    this.gvGoodsDetail.HideEditor();
                    this.gvGoodsDetail.FocusedRowHandle = existIndex - 1;
                    return;
                }

                BusinessCommon.BillInitGoodsDetailRow(no, gvGoodsDetail.GetFocusedDataRow(), _DsMain.Tables[SIZEDETAIL], BILLID, this.txtCartonID.Text, GOODSDETAILID, _MaxSizeCount);

                this.gvGoodsDetail.FocusedColumn = gvGoodsDetail.Columns["Quantity"];
                SetPrice(this.gvGoodsDetail.GetFocusedDataRow(), no);
            }
            else if (this.gvGoodsDetail.FocusedColumn.FieldName == "CartonMark")
            {
                // An empty carton mark is accepted without checks.
                string strCartonMark = e.Value.ToString();
                if (strCartonMark == "")
                    return;
                int existIndex = 0;
                if (IsDuplicateRow("", GenericObject.ConvertToString(e.Value), out existIndex))
                {
                    // The on-screen keyboard is hidden while the message shows and restored
                    // afterwards.
                    GenericObject.ScreenKeyboardHide();
                    BusinessCommon.ShowMessage(LanguageManager.GetLanguage("Common", "", "货号+箱号不能重复！\n行号：" + existIndex.ToString()), "");
                    this.gvGoodsDetail.HideEditor();
                    this.gvGoodsDetail.FocusedRowHandle = existIndex - 1;
                    GenericObject.ScreenKeyboardShow();
                    return;
                }

                // A valid new mark updates CartonQt with the distinct-mark count.
                DataTable myDt = ((System.Data.DataView)this.gvGoodsDetail.DataSource).ToTable(true, "CartonMark");
                if (myDt != null)
                {
                    this.txtCartonQt.Text = myDt.Rows.Count.ToString();
                }
            }
        }

        private bool IsDuplicateRow(string parGoodsNo, string parLocation, out int existIndex)
        {
            // Compares a goods number and carton mark against every grid row except the focused
            // one, case-insensitively with row values trimmed. An empty argument falls back to the
            // focused row's own value. Returns true with a 1-based existIndex at the first match.
            existIndex = 0;
            string goodsNo = GenericObject.ConvertToString(this.gvGoodsDetail.GetFocusedRowCellValue("Goods_No"));
            string cartonMark = GenericObject.ConvertToString(this.gvGoodsDetail.GetFocusedRowCellValue("CartonMark"));

            string rowGoodsNo = "";
            string rowCartonMark = "";
            if (!string.IsNullOrEmpty(parGoodsNo))
            {
                // The goods number is passed through ConvertSBCCaseToDBCCase before comparing.
                goodsNo = GenericObject.ConvertSBCCaseToDBCCase(parGoodsNo);
            }
            if (!string.IsNullOrEmpty(parLocation))
            {
                cartonMark = parLocation;
            }

            for (int i = 0; i < this.gvGoodsDetail.RowCount; i++)
            {
                if (i != this.gvGoodsDetail.FocusedRowHandle)
                {
                    rowGoodsNo = GenericObject.ConvertToString(this.gvGoodsDetail.GetRowCellValue(i, "Goods_No"));
                    rowCartonMark = GenericObject.ConvertToString(this.gvGoodsDetail.GetRowCellValue(i, "CartonMark"));
                    // For example, with rows (A, 1) and (B, 1) and focus on a third row holding
                    // goods a and mark 1, row 0 matches and existIndex is 1.
                    if (rowGoodsNo.Trim().Equals(goodsNo, StringComparison.OrdinalIgnoreCase) && rowCartonMark.Trim().Equals(cartonMark, StringComparison.OrdinalIgnoreCase))
                    {
                        existIndex = i + 1;
                        return true;
                    }
                }
            }
            return false;
        }

        private void gvGoodsDetail_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {

            // Every change except to Goods_No updates the current row; the carton count is
            // recomputed after any change.
            if (e.Column.FieldName != "Goods_No")
            {
                BusinessCommon.UpdateCurrentGridRow(gvGoodsDetail);
            }
            DataTable myDt = ((System.Data.DataView)this.gvGoodsDetail.DataSource).ToTable(true, "CartonMark");
            if (myDt != null)
            {
                this.txtCartonQt.Text = myDt.Rows.Count.ToString();
            }
        }



        private void barcodeScan1_ScanCompleted(object sender, EventArgs e)
        {
            bool isNewGoods = false;

            // A shop must be chosen before scanning.
            if (this.bteCustomer_ID.Text == "")
            {
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "请选择店铺编号！"), "");
                this.bteCustomer_ID.Focus();
                return;
            }

            // Runs the shared empty-row check on the goods and size tables before the scan is
            // merged.
            BusinessCommon.BillCheckEmptyRows(_DsMain.Tables[GOODDETAILTABLE], _DsMain.Tables[SIZEDETAIL], GOODSDETAILID, _MaxSizeCount);
            DataRow drMain = null;
            DataRow drDetail = null;

            DataRow row = barcodeScan1.Row;
            // Merges the scanned row into the goods and size tables and returns the affected goods
            // line, size row and whether the goods line is new.
            BusinessCommon.BillGetDataByBarcodeScan(_DsMain.Tables[GOODDETAILTABLE], _DsMain.Tables[SIZEDETAIL], row, this.txtCartonID.Text, BILLID, GOODSDETAILID, ref drMain, ref drDetail, ref isNewGoods);

            // Focuses the goods line that received the scan.
            this.gvGoodsDetail.FocusedRowHandle = this.gvGoodsDetail.GetRowHandle(_DsMain.Tables[GOODDETAILTABLE].Rows.IndexOf(drMain));

            // A newly added goods line takes DpPrice from the scanned row.
            if (isNewGoods)
            {
                drMain["DpPrice"] = row["DpPrice"];//直接获取手持里的零售价
                SetPrice(drMain, GenericObject.ConvertToString(drMain["Goods_No"]));
            }
        }
        #endregion 光扫描校验


        private void WareCartonForm_KeyDown(object sender, KeyEventArgs e)
        {
            // The designer sets KeyPreview, so these shortcuts reach the form even when a grid or
            // editor has focus.
            if (e.Control && (e.KeyCode == Keys.D3 || e.KeyCode == Keys.NumPad3))          //图片
            {
                btnGoodsPicture_ItemClick(this.GetMenuItemByName("lblGoodsPicture"), null);
            }
            else if (e.Control && (e.KeyCode == Keys.D4 || e.KeyCode == Keys.NumPad4))     //数量
            {
                btnGoodsQuantity_ItemClick(this.GetMenuItemByName("lblGoodsQuantity"), null);
            }
            else if (e.KeyCode == Keys.F4)     //F4为隐藏换行显示
            {
                if (this.lciSizeDetail.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                    this.lciSizeDetail.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                else
                    this.lciSizeDetail.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
        }
    }
}
