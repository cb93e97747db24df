/*
 * Runs a bill form with a searchable list tab and a detail tab. The detail tab has a header bound
 * to the main table, a goods grid, and a per-size grid tied to it through BackGoodsID. Users can
 * create, edit, save, post, delete, print, import and export bills, and can fill one from an
 * application bill or from a barcode file. All tables live in _DsMain. The first ShowData call
 * creates it and binds the header controls to it once, and every later load copies server data
 * into that same object so the bindings survive. Load must run ToolbarSetting before any ShowData
 * or SetControlStatus call, because both use _BarManager. Shown then handles a bill ID passed to
 * the constructor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Regent.Common;
using Regent.Generic;
using Regent.Windows;
using Torvoza.Common;
using Torvoza.Controls;
using Torvoza.Core;
using Torvoza.Eip;
using Torvoza.Eip.BillExchange;
using Torvoza.Fgs.Agent;
using Torvoza.ReportManager;
using LanguageManager = Torvoza.Eip.LanguageManager;
using EnumOperateType = Torvoza.OperateType;


namespace Torvoza.Pos
{
    /// <summary>
    /// The form inherits the list tab, detail tab, toolbar and image list from FormBillNormal. It
    /// adds the header editors, the goods grid, the size grid and the search filter.
    /// </summary>
    public class FormScBackstore : FormBillNormal
    {
        #region 自定义变量和事件
        /// <summary>
        /// This is created in ToolbarSetting during Load. ShowData, SetControlStatus and
        /// ShowOperatInfo all read it, so none of them may run before Load reaches ToolbarSetting.
        /// </summary>
        private ToolbarManager _BarManager = null;
        private string LanguageModuleID = "FormScBackstore";
        /// <summary>
        /// This is the number of size columns (S1..Sn) that each size-detail row carries. It is
        /// filled from CacheManager in Load and drives the column append in ShowData and the copy
        /// loop in GetDataFromScBackstoreApply.
        /// </summary>
        private int _MaxSizeCount = 0;
        /// <summary>
        /// A non-empty value makes Load add this bill to the list grid and open the detail tab.
        /// </summary>
        private string _BillID = "";
        /// <summary>
        /// This holds the main, goods and size tables for the bill being shown. It is created once
        /// by copying the first SelectByID result and is reused afterwards, because header controls
        /// stay bound to its main table.
        /// </summary>
        private DataSet _DsMain = null;

        private const string MAINTABLE = "ScBackstore";
        private const string GOODDETAILTABLE = "ScBackstoreGoods";
        /// <summary>
        /// This is the per-size quantity table. Its rows point to a goods line through
        /// GOODSDETAILID.
        /// </summary>
        private const string SIZEDETAIL = "ScBackstoreDetail";

        private const string BILLID = "BackID";
        /// <summary>
        /// This key links each goods line to its size rows. Delete, import, barcode merge and the
        /// application fill all rely on it.
        /// </summary>
        private const string GOODSDETAILID = "BackGoodsID";
        private const string ModuleName = "维修退仓";
        private const string ModuleID = "ScBackStore";

        /// <summary>
        /// These are set only by the constructor that takes a bill ID and a type. BillHandle reads
        /// them after the form is shown.
        /// </summary>
        private string _HandleBillID = "";
        private HandleBillType _HandleBillType;

        /// <summary>
        /// This registers combo editors whose lists come from dictionary tables. InitControls adds
        /// the problem-nature combo to it.
        /// </summary>
        private DictControlManager DictControlManager = new DictControlManager();
        /// <summary>
        /// 隐藏单据号
        /// </summary>
        /// <value>The id of the bill.</value>
        public string BillID
        {
            // The bill ID is write-only and is read only in Load. It must therefore be set before
            // the form loads to have any effect.
            set
            {
                _BillID = value;
            }
        }

        #endregion
        #region 构造函数
        public FormScBackstore(FormConsoleBase parentForm)
        {
            InitializeComponent();
            this.devGridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(devGridView1_FocusedRowChanged);
            this.devGridControl1.DataSourceChanged += new EventHandler(devGridControl1_DataSourceChanged);
            this.devGridControl1.KeyDown += new KeyEventHandler(devGridControl1_KeyDown);
        }
        /// <summary>
        /// Each constructor hooks the same three list-grid events after InitializeComponent creates
        /// the controls. Moving the hooks above that call would fail on null controls.
        /// </summary>
        public FormScBackstore()
        {
            InitializeComponent();
            this.devGridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(devGridView1_FocusedRowChanged);
            this.devGridControl1.DataSourceChanged += new EventHandler(devGridControl1_DataSourceChanged);
            this.devGridControl1.KeyDown += new KeyEventHandler(devGridControl1_KeyDown);
        }
        /// <summary>
        /// A non-empty billID with HandleBillType.Order makes BillHandle open a new bill filled
        /// from that application bill once the form is shown.
        /// </summary>
        public FormScBackstore(string billID, Torvoza.Common.HandleBillType  handleBillType)
        {
           
            InitializeComponent();
            this.devGridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(devGridView1_FocusedRowChanged);
            this.devGridControl1.DataSourceChanged += new EventHandler(devGridControl1_DataSourceChanged);
            this.devGridControl1.KeyDown += new KeyEventHandler(devGridControl1_KeyDown);
            _HandleBillID = billID;
            _HandleBillType = handleBillType;
        }
        #endregion
        #region 列表touFilter事件
        /// <summary>
        /// Moving focus in the list reloads the detail tab for the newly focused bill. ShowData("")
        /// takes the ID from the focused list row.
        /// </summary>
        private void devGridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            ShowData("");
        }

        /// <summary>
        /// This fires whenever a search result is assigned to the list. It restores the user's
        /// saved layout, applies the captions from the dictionary keyed by field name, and
        /// best-fits the columns.
        /// </summary>
        private void devGridControl1_DataSourceChanged(object sender, EventArgs e)
        {
            PropertisManager.GetGridViewPropertis(this.Name, GlobalObject.UserID, devGridView1, devGridView1.Name);
            Dictionary<string, string> dic = new Dictionary<string, string> { { "Posted", "审核" },
																				{ BILLID, "单号" }, { "Customer_ID", "渠道编号" }, { "CustomerAbbrev", "渠道简称" },{ "Back_Date", "日期" }, { "ProblemCharacter", "问题性质" }, { "QualityTestExplain", "质检说明" }, { "ProcessMode", "处理方式" }, { "LogisticsName", "物流公司" }, { "ExpressNo", "快递单号" }, { "IsReturn", "是否返回" }, { "ReturnLogisticsName", "返回物流公司" }, { "ReturnExpressNo", "返回快递单号" }, { "Remark", "说明" } };
            LanguageManager.GridViewSetCaption(devGridView1, "", dic, true);
            GenericCommon.GridViewBestFitColumns(devGridView1);
        }
        #endregion

        #region 设置工具栏
        /// <summary>
        /// 设置工具栏
        /// </summary>
        private void ToolbarSetting()
        {
            // The toolbar must exist before the handlers below are attached, and before ShowData
            // touches the Preview drop-down.
            _BarManager = new ToolbarManager(barNavigation, imageList1, barStatus);
            _BarManager.InitToolbarNormal();

            // Access rights are applied before the click handlers are wired, so buttons the user
            // may not use are set up in the same pass.
            AccessRightManager.SetAccessRight(_BarManager, ModuleID);
            _BarManager.GetBarItem(ToolbarItems.Save).ItemClick += new ItemClickEventHandler(ToolbarSave_Click);
            _BarManager.GetBarItem(ToolbarItems.New).ItemClick += new ItemClickEventHandler(ToolbarNew_Click);
            _BarManager.GetBarItem(ToolbarItems.Modify).ItemClick += new ItemClickEventHandler(ToolbarModify_Click);
            _BarManager.GetBarItem(ToolbarItems.Delete).ItemClick += new ItemClickEventHandler(ToolbarDelete_Click);
            _BarManager.GetBarItem(ToolbarItems.Cancel).ItemClick += new ItemClickEventHandler(ToolbarCancel_Click);
            _BarManager.GetBarItem(ToolbarItems.Post).ItemClick += new ItemClickEventHandler(ToolbarPost_Click);
            _BarManager.GetBarItem(ToolbarItems.Preview).ItemClick += new ItemClickEventHandler(ToolbarPrintPreview_Click);
            _BarManager.GetBarItem(ToolbarItems.Import).ItemClick += new ItemClickEventHandler(ToolbarImport_Click);
            _BarManager.GetBarItem(ToolbarItems.Barcode).ItemClick += new ItemClickEventHandler(ToolbarBarcode_Click);

            DevExpress.XtraBars.PopupMenu pmPrint = (DevExpress.XtraBars.PopupMenu)((BarButtonItem)_BarManager.GetBarItem(ToolbarItems.Preview)).DropDownControl;

            // This builds the print drop-down entries for the bill print and the goods label
            // print. The label schema file name is passed so its menu item can be created.
            BusinessCommon.InitButtonItemPrint(ModuleID, "ScBackstoreGoodsLabel.repx", _BarManager, ToolbarPrintPreview_Click, ToolbarPrintGoodsLabelPreview_Click, barButtonItem_ItemClick);
            _BarManager.GetBarItem(ToolbarItems.Export).ItemClick += new ItemClickEventHandler(ToolbarHorizontalExport_Click);
            // In the Export drop-down, the first link does a horizontal export and the second a
            // vertical one. The Export button itself does a horizontal export too.
            pmPrint = (DevExpress.XtraBars.PopupMenu)((BarButtonItem)_BarManager.GetBarItem(ToolbarItems.Export)).DropDownControl;
            if (pmPrint != null)
            {
                pmPrint.ItemLinks[0].Item.ItemClick += new ItemClickEventHandler(ToolbarHorizontalExport_Click);
                pmPrint.ItemLinks[1].Item.ItemClick += new ItemClickEventHandler(ToolbarVerticalExport_Click);
            }
            // In the Import drop-down only the first link stays visible, and it runs the same
            // import as the Import button.
            pmPrint = (DevExpress.XtraBars.PopupMenu)((BarButtonItem)_BarManager.GetBarItem(ToolbarItems.Import)).DropDownControl;

            if (pmPrint != null)
            {
                pmPrint.ItemLinks[1].Visible = false;
                pmPrint.ItemLinks[0].Item.ItemClick += new ItemClickEventHandler(ToolbarImport_Click);
            }


        }

        private void barButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // This passes print data for an empty bill ID so the print manager gets the dataset
            // layout without a real bill. The print menu is then rebuilt so schemas changed in
            // that form show up.
            PrintManager.ShowBillPrintManageForm(ModuleID, "ScBackstoreGoodsLabel.repx", ScBackstore.GetPrintDataByID(""), ScBackstore.GetPrintGoodsLabelDataByID(""));
            BusinessCommon.InitButtonItemPrint(ModuleID, "ScBackstoreGoodsLabel.repx", _BarManager, ToolbarPrintPreview_Click, ToolbarPrintGoodsLabelPreview_Click, barButtonItem_ItemClick);
        }
        #endregion

        #region 工具栏相应事件
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="ItemClickEventArgs"/> instance containing the event data.</param>
        private void ToolbarDelete_Click(object sender, ItemClickEventArgs e)
        {
            // "No" is the default button, so pressing Enter does not delete.
            if (XtraMessageBox.Show(LanguageManager.GetLanguage("", "PleaseConfirmIsDelete", "请确认是否删除？"), LanguageManager.GetLanguage("Common", "Message"),
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // A false result from the posted check stops the delete. The bill is then left in
                // both the list and the database.
                if (!BusinessCommon.BillCheckIsPosed(MAINTABLE, BILLID, txtBackID.Text, false))
                {
                    return;
                }
                // The bill is deleted by the number shown in the header. The same number then
                // removes the matching list row, and ShowData("") loads whichever bill the list
                // focuses next.
                ScBackstore.DeleteByID(txtBackID.Text, GlobalObject.UserID);
                BusinessCommon.DeleteListRow(devGridView1, BILLID, txtBackID.Text);
                ShowData("");
            }
        }
        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="ItemClickEventArgs"/> instance containing the event data.</param>
        private void ToolbarNew_Click(object sender, ItemClickEventArgs e)
        {
            //释放SELECTCONTROL的CURROW
            this.bteCustomer.CurrentRow = null;

            // On first use _DsMain does not exist yet. ShowData creates it and binds the header
            // controls, so the rows added below show up in those controls.
            if (_DsMain == null)
            {
                ShowData("");
            }
            xtraTabControl1.SelectedTabPageIndex = 1;
            CurrentEditStatus = EditStatus.New;
            SetControlStatus(CurrentEditStatus);
            // The main table is kept to exactly one row, because the header bindings read row 0.
            // Both detail tables are emptied so no lines from the previous bill remain.
            _DsMain.Tables[MAINTABLE].Rows.Clear();
            DataRow newRow = _DsMain.Tables[MAINTABLE].NewRow();
            _DsMain.Tables[MAINTABLE].Rows.Add(newRow);
            _DsMain.Tables[GOODDETAILTABLE].Clear();
            _DsMain.Tables[SIZEDETAIL].Clear();
            newRow["Operator"] = GlobalObject.UserID;
            newRow["Posted"] = false;
            newRow["FlagDH"] = false;
            // In the single-channel version there is no channel table, so the logged-in shop is
            // written in. SetControlStatus later makes this field read-only.
            if (GlobalRegent.VersionMode == Regent.Generic.VersionMode.Small)
            {
                //单渠道版数据库无渠道表，显示登录渠道
                bteCustomer.Display = GlobalObject.ShopName;
                bteCustomer.Value = GlobalObject.ShopID;
            }
            // This placeholder text is what ToolbarSave_Click compares against to decide that a
            // new bill number must be requested.
            txtBackID.Text = "新增状态";
            // Both dates come from the server clock, so a client with a wrong clock cannot set a
            // different default date.
            deScBackStoreDate.Text = new RegentServer().GetServerDateTime().ToShortDateString();
            deBuyDate.Text = new RegentServer().GetServerDateTime().ToShortDateString();
            // This starts a blank goods line. gvScBackStore_InitNewRow then puts focus on
            // Goods_No.
            gvScBackStore.NewRow();

        }
        /// <summary>
        /// 审核
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="ItemClickEventArgs"/> instance containing the event data.</param>
        private void ToolbarPost_Click(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(LanguageManager.GetLanguage("", "PleaseConfirmIsPosted", "是否确认审核？"), LanguageManager.GetLanguage("Common", "Message"),
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // Posting stops if the bill is already posted, so a second post request is never
                // sent.
                if (!CheckIsPosed())
                {
                    return;
                }
                
                try
                {
                    // This posts under the logged-in user. On success the bill is reloaded from
                    // the server so the posted flag and operator info refresh.
                    ScBackstore.Post(txtBackID.Text, GlobalRegent.GlobalRegentObject.UserID);

                    XtraMessageBox.Show("审核成功！", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ShowData(txtBackID.Text);
                    CurrentEditStatus = EditStatus.View;
                }
                catch (Exception exc)
                {
                    // Errors whose text contains the barcode keyword are passed through
                    // GetExceptionMessage first. All other errors are shown with their raw
                    // message.
                    if (exc.Message.Contains("条形码"))
                    {
                        Regent.Common.Utility.ShowMessage(Regent.Common.Utility.GetExceptionMessage(exc.Message), "");
                    }
                    else
                    {
                        Regent.Common.Utility.ShowMessage(exc.Message, "");
                    }
                }

                     
            }            
        }
        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="ItemClickEventArgs"/> instance containing the event data.</param>
        private void ToolbarSave_Click(object sender, ItemClickEventArgs e)
        {
            // This commits any value still open in a goods-grid cell editor, so it reaches the
            // table before validation and saving.
            gvScBackStore.PostEditor();
            // A new bill gets its number here, before validation. The number uses prefix "B" and
            // is drawn from MAINTABLE's BackID.
            if (txtBackID.Text == "新增状态") txtBackID.Text = Torvoza.Fgs.Agent.Generic.GetNewBillNo("B", MAINTABLE, BILLID, "");
            // This pushes the header control values into the bound main row. Without it, the last
            // edited field could be missing from the saved data.
            this.BindingContext[_DsMain.Tables[MAINTABLE]].EndCurrentEdit();
            _DsMain.AcceptChanges();
            
            // Validation runs after the number is assigned and the edits are committed. A failure
            // returns with the form still in New or Edit status.
            if (!CheckBeforeSave())
            {
                return;
            }

            bool isEdit = false;
            if (CurrentEditStatus == EditStatus.Edit)
            {
                isEdit = true;
            }

            // This returns the saved bill's ID, which is then used to reload the bill and to find
            // or add its list row.
            string returnStr = Torvoza.Fgs.Agent.ScBackstore.Save(_DsMain, isEdit, txtBackID.Text, GlobalRegent.GlobalRegentObject.UserID);
            ShowData(returnStr);
            // CurrentEditStatus is still New at this point, because it is only reset to View
            // further down. So only newly created bills get a list row.
            if (CurrentEditStatus == EditStatus.New)
            {
                // The new list row is filled from five fields: BackID, Posted, Customer_ID,
                // CustomerAbbrev and Remark. A non-null result means the list was empty and a
                // fresh table was fetched instead, which replaces DataSource.
                DataTable dt = BillListAddNewRow(DataSource, returnStr, BILLID, typeof(Torvoza.Fgs.Agent.ScBackstore),
                            new string[] {BILLID, "Posted", "Customer_ID", "CustomerAbbrev","Remark"}, new Object[] { returnStr, chkPosted.Checked,
                    bteCustomer.Value,bteCustomer.Display, memoRemark.Text });
                if (dt != null) DataSource = dt;
                BusinessCommon.SetGirdViewFocusRow(devGridView1, BILLID, returnStr);
            }
       
            MessageBox.Show("保存成功", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            CurrentEditStatus = EditStatus.View;
            SetControlStatus(CurrentEditStatus);
        }
        /// <summary>
        /// This has two modes. With no list table, it runs the agent type's static Find filtered to
        /// the one bill and returns that table for the caller to assign. With an existing table, it
        /// appends a row built from the given field and value pairs and returns null, so the caller
        /// keeps its DataSource.
        /// </summary>
        private DataTable BillListAddNewRow(object dtBillList, string billID, string billIDField, Type agentObjectType, string[] fieldList, object[] fieldValueList)
        {
            DataTable retTable = null;
            
            if (dtBillList == null)
            {
                DataSet ds = null;
                DataSet dsFilter = this.scBackstoreFilter1.GetFilter();

                // This narrows the user's current filter to the single bill ID, so the fetched
                // table holds just the new bill.
                BusinessCommon.AddFilter(billIDField, billID, 1, dsFilter.Tables[0]);
                Object[] args = { dsFilter };
                // Find is resolved by reflection on the given type. If it returns a DataSet, its
                // first table is used; otherwise the result is taken to be a DataTable.
                Object result = agentObjectType.InvokeMember("Find", System.Reflection.BindingFlags.Public
                    | System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static, null, null, args);
                if (result.GetType().Equals(typeof(System.Data.DataSet)))
                {
                    ds = (DataSet)result;
                    retTable = ds.Tables[0];
                }
                else
                {
                    DataTable dt = (DataTable)result;
                    retTable = dt;
                }

                dtBillList = retTable;
                return retTable;
            }
            else
            {
                if (fieldList == null || fieldValueList == null) return null;
                retTable = (DataTable)dtBillList;
                DataRow newRow = retTable.NewRow();
                Object fieldValueObject = "";
                string fieldNameString = "";
                // Fields the list table lacks are skipped. If fieldValueList is shorter than
                // fieldList, later fields reuse the last value read. For example, with 5 fields
                // and 3 values, fields 4 and 5 get value 3.
                for (int i = 0; i < fieldList.Length; i++)
                {
                    fieldNameString = fieldList[i].Trim();
                
                    if (retTable.Columns.Contains(fieldNameString))
                    {
                        if (i < fieldValueList.Length) fieldValueObject = fieldValueList[i];
                        newRow[fieldNameString] = fieldValueObject;
                    }
                }

                retTable.Rows.Add(newRow);
            }
            return null;
        }


        /// <summary>
        /// 导入excel
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="ItemClickEventArgs"/> instance containing the event data.</param>
        private void ToolbarImport_Click(object sender, ItemClickEventArgs e)
        {
            // The import fills the tables described by GetBillData. Calling the focus handler with
            // null arguments then refreshes the size grid and picture, because that handler
            // ignores its arguments.
            ImportHelper.BillImport(GetBillData());
            gvScBackStore_FocusedRowChanged(null, null); 
        }
        /// <summary>
        /// This packs the table and field names this form uses so the shared import and export
        /// helpers can read and write _DsMain. The bill ID is trimmed header text.
        /// </summary>
        private BillInfo GetBillData()
        {
            BillInfo BillData = new BillInfo();
            BillData.DsMain = _DsMain;
            BillData.BillDateFieldName = "Back_Date";
            BillData.BillIDFieldName = BILLID;
            BillData.BillID = txtBackID.Text.Trim();
            BillData.GoodsDetailIDFieldName = GOODSDETAILID;
            BillData.GoodsDetailTableName = GOODDETAILTABLE;
            BillData.MainTableName = MAINTABLE;
            BillData.SizeDetailTableName = SIZEDETAIL;
            BillData.BillCaption = LanguageManager.GetLanguage("", "", ModuleName);
            return BillData;
        }
        private void ToolbarVerticalExport_Click(object sender, ItemClickEventArgs e)
        {
            ExportHelper.BillExportVertical(GetBillData());
        }
        private void ToolbarHorizontalExport_Click(object sender, ItemClickEventArgs e)
        {
            ExportHelper.BillExportHorz(GetBillData());
        }
        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="ItemClickEventArgs"/> instance containing the event data.</param>
        private void ToolbarPrintPreview_Click(object sender, ItemClickEventArgs e)
        {
            string schemaFullPath = Application.StartupPath + @"\PrintSchema\ReportSchema\ScBackstore.repx";
            
            DataSet print = ScBackstore.GetPrintDataByID(this.txtBackID.Text.Trim());
            // When the goods grid hides the tag price, UnitPrice is zeroed in both printed tables.
            // A user who cannot see prices then cannot print them either.
            if (!gvScBackStore.Columns["UnitPrice"].Visible)
            {
                //设置吊牌价为0
                GenericCommon.SetDataTableFieldValue("UnitPrice", 0, print.Tables[GOODDETAILTABLE]);
                GenericCommon.SetDataTableFieldValue("UnitPrice", 0, print.Tables[SIZEDETAIL]);
            }
            // This records the print against the bill before the preview opens.
            BusinessCommon.BillPrintRePrintUpdate(print, MAINTABLE, txtBackID.Text);
            SizeManager.Preview(schemaFullPath, print);            
        }
        private void ToolbarPrintGoodsLabelPreview_Click(object sender, ItemClickEventArgs e)
        {
            // The label schema file comes from the Tag of the clicked menu item, under the
            // PrintSchema folder. Each label menu entry can therefore point to its own layout.
            string schemaFullPath = Application.StartupPath + @"\PrintSchema\" + ConvertService.ConvertToString(e.Item.Tag);
            
            DataSet print = ScBackstore.GetPrintGoodsLabelDataByID(this.txtBackID.Text.Trim());
            if (!gvScBackStore.Columns["UnitPrice"].Visible)
            {
                //设置吊牌价为0
                GenericCommon.SetDataTableFieldValue("UnitPrice", 0, print.Tables[GOODDETAILTABLE]);
                GenericCommon.SetDataTableFieldValue("UnitPrice", 0, print.Tables[SIZEDETAIL]);
            }
            BusinessCommon.BillPrintRePrintUpdate(print, MAINTABLE, txtBackID.Text);
            SizeManager.Preview(schemaFullPath, print);

            // The label preview is written to the operation log with the bill number. The plain
            // bill preview above does no logging.
            BusinessCommon.RecordOperateLogData((Int16)EnumOperateType.Normal, "Torvoza.Pos.ScBackstore.dll", ModuleName, "标签打印预览", txtBackID.Text.Trim(), "");
        }

        /// <summary>
        /// 设计
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="ItemClickEventArgs"/> instance containing the event data.</param>
        private void ToolbarPrintDesign_Click(object sender, ItemClickEventArgs e)
        {
            string schemaFullPath = Application.StartupPath + @"\PrintSchema\ReportSchema\ScBackstore.repx";            
            // An empty bill ID yields the dataset structure with no bill data, which is what the
            // report designer needs for field binding.
            DataSet print = ScBackstore.GetPrintDataByID("");
            
            SizeManager.DesignReport(schemaFullPath, print);

        }

        /// <summary>
        /// 撤单
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="ItemClickEventArgs"/> instance containing the event data.</param>
        private void ToolbarCancel_Click(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show("数据未保存，是否撤消？", "提示",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {

                //释放SELECTCONTROL的CURROW
                this.bteCustomer.CurrentRow = null;
                CurrentEditStatus = EditStatus.View;
                SetControlStatus(CurrentEditStatus);

                // This reverts edits made since the last AcceptChanges, which ShowData and Save
                // both call. Reloading with ShowData("") then shows the bill focused in the list.
                _DsMain.RejectChanges();
                ShowData("");
            }
        }
        /// <summary>
        /// 条号登记
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="ItemClickEventArgs"/> instance containing the event data.</param>
        private void ToolbarBarcode_Click(object sender, ItemClickEventArgs e)
        {
            // Barcode registration only works while a bill is being created or edited. In View
            // status the click does nothing.
            if (this.CurrentEditStatus != EditStatus.View)
            {
                if (string.IsNullOrEmpty(bteCustomer.Text))
                {
                    BusinessCommon.ShowMessage("请选择渠道编号！", "");
                    bteCustomer.Focus();                    
                }
                else
                {
                    // This runs against the goods and size tables before barcode lines are merged
                    // in. Its return value is not used here.
                    BusinessCommon.BillCheckEmptyRows(_DsMain.Tables[GOODDETAILTABLE], _DsMain.Tables[SIZEDETAIL], GOODSDETAILID, _MaxSizeCount);
                    
                    string errMsg = "";
                    //读取导入文件数据
                    DataSet dsbarcodedata = BusinessCommon.GetDataFromBacodeFile(bteCustomer.Text.Trim(), false, ref errMsg);
                    if (dsbarcodedata == null)
                    {
                        return;
                    }
                    //得到噢木材选择数据集
                    DataSet dsgetData = BusinessCommon.GetBarcodeDataByBatch2(dsbarcodedata, bteCustomer.Text.Trim(), "", false,false, false, false, errMsg);
                    if (dsgetData == null)
                    {
                        return;
                    }
                    DataRow currGoodsRow = null;
                    DataRow currGoodsDetailRow = null;
                    Boolean isCurrGoodsExists = false;
                    // This merges the resolved lines into the goods and size tables under this
                    // bill's number. Prices are then filled per line for the channel with
                    // GetDpPriceByBatch.
                    BusinessCommon.BillGetDataByCJQ(_DsMain.Tables[GOODDETAILTABLE], _DsMain.Tables[SIZEDETAIL], dsgetData.Tables["Table"], txtBackID.Text, BILLID, GOODSDETAILID,
                                        ref currGoodsRow, ref currGoodsDetailRow, ref isCurrGoodsExists, "DpPriceByBatch");

                    BusinessCommon.GetDpPriceByBatch("", bteCustomer.Text, _DsMain.Tables[GOODDETAILTABLE]);
                    // Rejected barcodes are listed in a modal grid with columns Barcode, Quantity
                    // and Message. The accepted lines stay in the bill either way.
                    if (dsgetData.Tables["ErrorInfo"].Rows.Count != 0)
                    {
                        //错误信息
                        GridViewerForm frm = new GridViewerForm(dsgetData.Tables["ErrorInfo"]);
                        frm.FieldCaptionListStrings = "条码,数量,出错信息";
                        frm.FieldListStrings = "Barcode,Quantity,Message";
                        frm.ShowDialog();
                    }
                    
                }
            }
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="ItemClickEventArgs"/> instance containing the event data.</param>
        private void ToolbarModify_Click(object sender, ItemClickEventArgs e)
        {
            // Posted bills cannot be edited. The check runs before the status changes, so a
            // refusal leaves the form in View.
            if (!BusinessCommon.BillCheckIsPosed(MAINTABLE, BILLID, txtBackID.Text, false))
            {
                return;
            }
            CurrentEditStatus = EditStatus.Edit;
            SetControlStatus(CurrentEditStatus);
            
            // Editing switches to the detail tab and focuses the channel field, which is the first
            // thing saving and goods entry need.
            this.xtraTabControl1.SelectedTabPageIndex = 1;
            bteCustomer.Focus();
        }

        #endregion



        #region 初始状态栏 禁止用户修改列名位置 INIT

        private void InitStatusBar()
        {
            BusinessCommon.BillInitStatusBar(_BarManager, barStatus);
        }

        /// <summary>
        /// Handles the Load event of the FormScBackstore control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void FormScBackstore_Load(System.Object sender, System.EventArgs e)
        {
            // This order matters. InitControls fills dropdown sources, ToolbarSetting creates
            // _BarManager, and only then can SetControlStatus, which calls
            // _BarManager.SetBarItemStatus, run.
            InitControls();
            ToolbarSetting();
            InitStatusBar();
            InitContextMenu();
            _MaxSizeCount = CacheManager.MaxSizeCount;
            CurrentEditStatus = EditStatus.View;
            SetControlStatus(CurrentEditStatus);
            Validator.ItemAddStar(ModuleID, this);
            // For a bill ID set through the BillID property, the shared
            // BusinessCommon.BillListAddNewRow puts the bill into the list. Focusing that row
            // fires the list focus handler, which loads the bill.
            if (_BillID != "")
            {
                DataTable dt = BusinessCommon.BillListAddNewRow(DataSource, _BillID, BILLID, typeof(Torvoza.Fgs.Agent.ScBackstore),
                            new string[] { BILLID,"Back_Date","Posted", "Customer_ID" }, new Object[] { _BillID, deScBackStoreDate.DateTime,chkPosted.Checked, bteCustomer.Value });
                if (dt != null) DataSource = dt;
                BusinessCommon.SetGirdViewFocusRow(devGridView1, BILLID, _BillID);
                xtraTabControl1.SelectedTabPageIndex = 1;
            }
        }


        /// <summary>
        /// 初始化右键菜单
        /// </summary>
        private void InitContextMenu()
        {
            ContextMenuManager contextMenuManager = new ContextMenuManager(popupMenuContext, this);
            // The layouts of the list, goods and size grids are saved per form and user under each
            // grid's name. The goods grid also gets the show-picture menu option.
            contextMenuManager.InitSavePropertis(this.Name, GlobalObject.UserID, new GridView[] { devGridView1, gvScBackStore, gvColor }, new string[] { devGridView1.Name, gvScBackStore.Name, gvColor.Name });
            contextMenuManager.InitShowPicture(gvScBackStore);
        }

        /// <summary>
        /// 货品明细表里的追踪行
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="FocusedRowChangedEventArgs"/> instance containing the event data.</param>
        private void gvScBackStore_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // The size grid follows the focused goods line, and the goods picture is refreshed for
            // the same line.
            ShowDetail();
            BusinessControlComm.ShowPicture(true, gvScBackStore);
        }

        /// <summary>
        /// 货品明细表里的追踪行
        /// 联动显示选中货品的明细信息
        /// </summary>
        private void ShowDetail()
        {
            // This keys on GOODSDETAILID, so the size grid shows only the rows belonging to the
            // focused goods line.
            BusinessCommon.BillShowDetail(gvScBackStore, gvColor, GOODSDETAILID);
        }


        #endregion

        #region 验证 VALIDATE
        /// <summary>
        /// Handles the ValidatingEditor event of the gvScBackStore control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs"/> instance containing the event data.</param>
        private void gvScBackStore_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            // Only edits to Goods_No are handled here. Other columns pass through without lookup.
            DataRow currRow = this.gvScBackStore.GetFocusedDataRow();
            //根据货号带出吊牌价
            if (gvScBackStore.FocusedColumn.FieldName == "Goods_No")
            {
                // Goods cannot be entered before a channel is chosen, because pricing depends on
                // it. The typed value is cleared instead.
                if (bteCustomer.Text.Trim() == "")
                {
                    BusinessCommon.ShowMessage("请输入渠道！", "");
                    e.Value = "";
                    return;
                }
                string goodsNo = ConvertService.ConvertToString(e.Value);
                BusinessCommon businessCommon = new BusinessCommon();
                businessCommon.BillGoodsNoValidatingEditorEvent += new EventHandler<Torvoza.Controls.CommonCustomerEventArgs>(businessCommon_BillGoodsNoValidatingEditorEvent);
                // The shared validator checks the goods number against the goods and size tables
                // for this bill and channel. A false result stops the handler before any price is
                // looked up.
                if (!businessCommon.BillGoodsNoValidatingEditor(e, gvScBackStore, _DsMain.Tables[GOODDETAILTABLE], _DsMain.Tables[SIZEDETAIL], 
                    txtBackID.Text, BILLID, GOODSDETAILID, false, bteCustomer.Value))
                {
                    return;
                }
                // This asks only for Goods_No and DpPrice for this channel. When a row comes back,
                // its DpPrice becomes the line's UnitPrice, which drives the DpAmount column.
                DataTable orderPrice = Price.GetPriceByRetail(goodsNo, null, bteCustomer.Value, null, "Goods_No,DpPrice");
                if (orderPrice != null && orderPrice.Rows.Count > 0)
                {
                    currRow["UnitPrice"] = ConvertService.ConvertToDecimal(orderPrice.Rows[0]["DpPrice"]);
                }
                BusinessControlComm.ShowPicture(true, gvScBackStore);
            }
        }

        private void businessCommon_BillGoodsNoValidatingEditorEvent(object sender, Torvoza.Controls.CommonCustomerEventArgs e)
        {

        }

        /// <summary>
        /// Handles the KeyDown event of the gvScBackStore control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="KeyEventArgs"/> instance containing the event data.</param>
        private void gvScBackStore_KeyDown(object sender, KeyEventArgs e)
        {
            BusinessCommon.BillGoodsDetailKeyDown(gvScBackStore, e);
        }
        /// <summary>
        /// Handles the DoubleClick event of the gvScBackStore control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void gvScBackStore_DoubleClick(object sender, EventArgs e)
        {
            if (dgScBackStore.DataSource == null) return;
            // Quantity is read-only in the goods grid, so double-clicking it opens the per-size
            // editor. Quantities are entered there.
            if (gvScBackStore.FocusedColumn.FieldName.Equals("Quantity"))
            {
                OpenSizeDetailForm();
            }
        }
        /// <summary>
        /// 打开数码单身form
        /// </summary>
        public void OpenSizeDetailForm()
        {
            // The shared helper opens the size editor for the focused goods line. The current edit
            // status decides whether the sizes can be changed.
            BusinessControlComm businessControlComm = new BusinessControlComm();
            businessControlComm.OpenSizeDetailFormEvent += new EventHandler<Torvoza.Controls.CommonCustomerEventArgs>(businessControlComm_OpenSizeDetailFormEvent);
            businessControlComm.OpenSizeDetailForm(gvScBackStore, gvColor, _DsMain.Tables[SIZEDETAIL], CurrentEditStatus, GOODSDETAILID);
        }

        private void businessControlComm_OpenSizeDetailFormEvent(object sender, Torvoza.Controls.CommonCustomerEventArgs e)
        {
        }


        #endregion



        #region 联动DATA COMMON
        /// <summary>
        /// 是否审核
        /// </summary>
        private Boolean CheckIsPosed()
        {
            // This asks the server rather than trusting the checkbox. It returns true when the
            // bill is not posted and posting may go ahead.
            bool isPosted = Fgs.Agent.Generic.IsPosted(MAINTABLE, BILLID, txtBackID.Text);

            if (isPosted)
            {
                MessageBox.Show(Regent.Common.LanguageManager.GetLanguage("Common", "CheckIsPosed"), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            else
            {
                return true;
            }
        }
        /// <summary>
        /// 根据单号显示单据
        /// </summary>
        /// <param name="id">The id.</param>
        private void ShowData(string id)
        {
            //从主表中显示数据

            string viewID = "";
            // The ID comes from the argument when one is given, otherwise from the focused list
            // row. If the list is empty, the ID stays "".
            if (!string.IsNullOrEmpty(id))
            {
                viewID = id;
            }
            else
            {
                if (devGridView1.RowCount > 0)
                {
                    viewID = ConvertService.ConvertToString(devGridView1.GetFocusedDataRow()[BILLID]);
                }
            }
            
            DataSet ds = Fgs.Agent.ScBackstore.SelectByID(viewID);

            // On the first call the server dataset is copied and bound once. Binding again would
            // add a second binding to the same control property, which Windows Forms rejects.
            if (_DsMain == null || _DsMain.Tables[MAINTABLE] == null)
            {
                _DsMain = ds.Copy();
                SetDataBinding();
            }
            else
            {                
                // Later calls copy values into the existing row 0 so the bound controls see the
                // change. If the server returned no main row, the table is emptied instead.
                if (ds.Tables[MAINTABLE].Rows.Count > 0)
                {
                    if (_DsMain.Tables[MAINTABLE].Rows.Count == 0)
                    {
                        DataRow newRow = _DsMain.Tables[MAINTABLE].NewRow();
                        _DsMain.Tables[MAINTABLE].Rows.Add(newRow);
                    }
                    GenericCommon.CopyDataRow(_DsMain.Tables[MAINTABLE].Rows[0], ds.Tables[MAINTABLE].Rows[0]);
                }
                else
                {
                    _DsMain.Tables[MAINTABLE].Rows.Clear();
                }
            }
            ShowOperatInfo();

            //明细表格增加列
            BusinessCommon.BillDetailTableAppendQtyColumn(_DsMain.Tables[SIZEDETAIL], _MaxSizeCount);
            // This adds a computed column once. For example, UnitPrice 199.00 and Quantity 2 give
            // DpAmount 398.00. The grid footer sums it.
            if (!_DsMain.Tables[GOODDETAILTABLE].Columns.Contains("DpAmount"))
            {
                _DsMain.Tables[GOODDETAILTABLE].Columns.Add("DpAmount", typeof(Decimal), "UnitPrice * Quantity");

            }
            // The goods table's size-class column is renamed to Size_Class, the name the caption
            // list and the application fill use.
            if (_DsMain.Tables[GOODDETAILTABLE].Columns.Contains("size_class"))
            {
                _DsMain.Tables[GOODDETAILTABLE].Columns["size_class"].ColumnName = "Size_Class";
            }

            // The detail tables are cleared and merged rather than replaced, so _DsMain keeps its
            // table objects. Reassigning the grid data source fires the grid setup handlers.
            _DsMain.Tables[GOODDETAILTABLE].Clear();
            _DsMain.Tables[GOODDETAILTABLE].Merge(ds.Tables[GOODDETAILTABLE]);
            dgScBackStore.DataSource = _DsMain.Tables[GOODDETAILTABLE];

            _DsMain.Tables[SIZEDETAIL].Clear();
            _DsMain.Tables[SIZEDETAIL].Merge(ds.Tables[SIZEDETAIL]);
            dgColor.DataSource = _DsMain.Tables[SIZEDETAIL];

            // The loaded state becomes the baseline, so a later Cancel rolls back to exactly what
            // was loaded here.
            _DsMain.AcceptChanges();

            ShowDetail();
            // The second Preview drop-down entry is the goods-label print. It is enabled only when
            // the bound Posted checkbox is ticked.
            popupMenu1 = (PopupMenu)((BarButtonItem)_BarManager.GetBarItem(ToolbarItems.Preview)).DropDownControl;
            if (popupMenu1 != null && popupMenu1.ItemLinks[1] != null)
            {
                //已审才能打印标签
                if (chkPosted.Checked) popupMenu1.ItemLinks[1].Item.Enabled = true; else popupMenu1.ItemLinks[1].Item.Enabled = false;
            }
        }
        /// <summary>
        /// 设置绑定段
        /// </summary>
        private void SetDataBinding()
        {
            // Table 0 is taken as the main table. Display and Value bindings on the selector
            // controls keep the shown name and the stored ID in separate fields.
            DataTable dt = _DsMain.Tables[0];
            this.txtBackID.DataBindings.Add("EditValue", dt, BILLID);
            this.deScBackStoreDate.DataBindings.Add("EditValue", dt, "Back_Date");
            this.bteScBackstoreApply.DataBindings.Add("EditValue", dt, "ScBackstoreApplyID");
            this.txtManualID.DataBindings.Add("EditValue", dt, "Manual_ID");
            this.bteCustomer.DataBindings.Add("Display", dt, "CustomerAbbrev");
            this.bteCustomer.DataBindings.Add("Value", dt, "Customer_ID");
            deBuyDate.DataBindings.Add("EditValue", dt, "BuyDate");
            txtProblemCharacter.DataBindings.Add("EditValue", dt, "ProblemCharacter");
            txtBackMode.DataBindings.Add("EditValue", dt, "BackMode");
            txtContractMan.DataBindings.Add("EditValue", dt, "ContactMan");
            txtTelphone.DataBindings.Add("EditValue", dt, "Telephone");
            txtMobile.DataBindings.Add("EditValue", dt, "Mobile");
            txtBackAddress.DataBindings.Add("EditValue", dt, "BackAddress");
            seFutureMoney.DataBindings.Add("EditValue", dt, "FutureMoney");
            memoRemark.DataBindings.Add("EditValue", dt, "Remark");
            chkPosted.DataBindings.Add("EditValue", dt, "Posted");
            chkDH.DataBindings.Add("EditValue", dt, "FlagDH");
            slcLogisticsCompany.DataBindings.Add("Display", dt, "LogisticsName");
            slcLogisticsCompany.DataBindings.Add("Value", dt, "LogisticsCompany");
            txtExpressNo.DataBindings.Add("EditValue", dt, "ExpressNo");
            txtQualityTestExplain.DataBindings.Add("EditValue", dt, "QualityTestExplain");
            txtProcessMode.DataBindings.Add("EditValue", dt, "ProcessMode");
            slcReturnLogisticsCompany.DataBindings.Add("Display", dt, "ReturnLogisticsName");
            slcReturnLogisticsCompany.DataBindings.Add("Value", dt, "ReturnLogisticsCompany");
            txtReturnExpressNo.DataBindings.Add("EditValue", dt, "ReturnExpressNo");
            chkIsReturn.DataBindings.Add("EditValue", dt, "IsReturn");
        }


        /// <summary>
        /// 显示制单人、审核人
        /// </summary>
        private void ShowOperatInfo()
        {
            // The operator and poster details shown in the status bar come from the main table for
            // the current edit status.
            BusinessCommon.BillShowOperatInfo(_BarManager, _DsMain.Tables[MAINTABLE], CurrentEditStatus);

        }

        #endregion

        #region 界面控制 STATUS CONTROL
        /// <summary>
        /// 设置控件状态
        /// </summary>
        /// <param name="currentEditStatus">The current edit status.</param>
        private void SetControlStatus(EditStatus currentEditStatus)
        {
            // Edit and New both unlock the header and the goods grid. In the single-channel
            // version the channel selector stays read-only in both, because it must stay the
            // logged-in shop.
            switch (currentEditStatus)
            {
                case EditStatus.View:
                    SetControlStatus(false);
                    break;
                case EditStatus.Edit:
                    SetControlStatus(true);
                    if (Common.GlobalObject.VersionMode == Common.VersionMode.Small) GenericCommon.SetButtonEditReadOnly(bteCustomer,true);
                    break;
                case EditStatus.New:
                    SetControlStatus(true);
                    if (Common.GlobalObject.VersionMode == Common.VersionMode.Small) GenericCommon.SetButtonEditReadOnly(bteCustomer,true);
                    break;
            }
            // Toolbar buttons follow the same status, so Save and Cancel apply while editing and
            // New, Modify and Delete apply while viewing.
            _BarManager.SetBarItemStatus(currentEditStatus);
        }
        /// <summary>
        /// 设置控件状态
        /// </summary>
        /// <param name="edit">if set to <c>true</c> [edit].</param>
        private void SetControlStatus(bool edit)
        {
            // The header panel's controls are switched through the shared helper. This list of
            // controls is passed along with the edit flag.
            Control[] ctrList = new Control[] { chkPosted, dgScBackStore, dgColor, txtBackID, devGridControl1, scBackstoreFilter1 };
            GenericCommon.SetControlStatus(tableLayoutPanel2.Controls, edit, ctrList);

            gvScBackStore.OptionsBehavior.Editable = edit;
            // While editing, the list grid and Find are disabled, so the user cannot move to
            // another bill and have ShowData overwrite unsaved edits.
            devGridControl1.Enabled = !edit;
            btnFind.Enabled = !edit;
        }
        #endregion

        #region 数据导入
        /// <summary>
        /// 当单据界面中光标处于明细表中，按回车过账时
        /// </summary>
        public void EnterToGetGoodsIDNew()
        {
            // This is public so the shared detail handling can call it when Enter is pressed in
            // the goods grid. The size grid is refreshed afterwards for the line it touched.
            BusinessControlComm.EnterToGetGoodsIDNew(gvScBackStore, _DsMain.Tables[SIZEDETAIL], BILLID, txtBackID.Text, GOODSDETAILID, bteCustomer.Value);

            ShowDetail();
        }
        private DataTable GetScBackstoreApplyList(string shopID)
        {
            // This lists the application bills for one channel and returns the first table. The
            // picker and the typed-number check both use it.
            return Fgs.Agent.ScBackstoreApply.GetScBackstoreApplyList(shopID).Tables[0];
        }

        /// <summary>
        /// This fills the bill from an application bill. It loads the header values into the
        /// controls, rebuilds the goods and size lines from the remaining quantities, and then asks
        /// whether to keep those lines. Grid redraws are suspended until the finally block.
        /// </summary>
        private void GetDataFromScBackstoreApply(string scBackstoreApplyID)
        {
            DataSet ds = Fgs.Agent.ScBackstoreApply.SelectByID(scBackstoreApplyID);
            DataTable dtRemains = Fgs.Agent.ScBackstoreApply.GetRemainDetail(scBackstoreApplyID, false);
            dgScBackStore.BeginUpdate();

            string strFind = "";            
            try
            {
                //显示主表数据
                DataTable dt = ds.Tables["ScBackstoreApply"];
                // These set control text rather than the row. The values reach the main row when
                // Save calls EndCurrentEdit on the binding.
                txtManualID.Text = GenericObject.ConvertToString(dt.Rows[0]["Manual_ID"]);
                txtProblemCharacter.Text = GenericObject.ConvertToString(dt.Rows[0]["ProblemCharacter"]);
                txtBackMode.Text = GenericObject.ConvertToString(dt.Rows[0]["BackMode"]);
                txtContractMan.Text = GenericObject.ConvertToString(dt.Rows[0]["ContactMan"]);
                txtTelphone.Text = GenericObject.ConvertToString(dt.Rows[0]["Telephone"]);
                txtMobile.Text = GenericObject.ConvertToString(dt.Rows[0]["Mobile"]);
                txtBackAddress.Text = GenericObject.ConvertToString(dt.Rows[0]["BackAddress"]);
                seFutureMoney.Text = GenericObject.ConvertToString(dt.Rows[0]["FutureMoney"]);
                memoRemark.Text = GenericObject.ConvertToString(dt.Rows[0]["Remark"]);
                chkDH.Checked = GenericObject.ConvertToBoolean(dt.Rows[0]["FlagDH"]);
                bteCustomer.Display = ConvertService.ConvertToString(dt.Rows[0]["CustomerAbv"]);
                bteCustomer.Value = ConvertService.ConvertToString(dt.Rows[0]["Customer_ID"]);
                                
                //物流信息
                slcLogisticsCompany.Value = GenericObject.ConvertToString(dt.Rows[0]["LogisticsCompany"]);
                txtExpressNo.Text = GenericObject.ConvertToString(dt.Rows[0]["ExpressNo"]);
                txtQualityTestExplain.Text = GenericObject.ConvertToString(dt.Rows[0]["QualityTestExplain"]);
                txtProcessMode.Text = GenericObject.ConvertToString(dt.Rows[0]["ProcessMode"]);

                #region 清空明细
                // Existing lines are removed first, so the result holds only the application's
                // remaining quantities.
                GenericCommon.DataTableDeleteAllRows(_DsMain.Tables[GOODDETAILTABLE]);
                GenericCommon.DataTableDeleteAllRows(_DsMain.Tables[SIZEDETAIL]);
                #endregion 清空明细

                foreach (DataRow remainRow in dtRemains.Rows)
                {
                    string currDetailID = "";

                    #region 处理明细表
                    // Remaining rows are grouped into goods lines by Goods_No. Two remaining rows
                    // for the same goods, one with 2 and one with 3, become one goods line with
                    // Quantity 5.
                    strFind = String.Format("Goods_No = \'{0}\'", GenericObject.ConvertToString(remainRow["Goods_No"]));
                    DataRow foundDetailRow = GenericObject.GetDataRowByDataTableSelect(_DsMain.Tables[GOODDETAILTABLE], strFind);
                    DataRow newDetailRow = null;
                    //找不到明细行就新增一行
                    if (foundDetailRow == null)
                    {
                        strFind = String.Format("Goods_No = \'{0}\'", GenericObject.ConvertToString(remainRow["Goods_No"]));
                        foundDetailRow = GenericObject.GetDataRowByDataTableSelect(ds.Tables["ScBackstoreApplyGoods"], strFind);

                        // A new goods line takes its name, price, size class, pattern and item
                        // from the application's goods row. Its quantity comes from the remaining
                        // row, and it gets the next detail ID under this bill number.
                        newDetailRow = _DsMain.Tables[GOODDETAILTABLE].NewRow();

                        newDetailRow["Goods_No"] = foundDetailRow["Goods_No"];
                        newDetailRow["Goods_Name"] = foundDetailRow["Goods_Name"];
                        newDetailRow["Quantity"] = remainRow["Quantity"];
                        newDetailRow["UnitPrice"] = foundDetailRow["UnitPrice"];
                        newDetailRow["Size_Class"] = foundDetailRow["Size_Class"];

                        currDetailID = BusinessCommon.GetNextDetailID(_DsMain.Tables[GOODDETAILTABLE], GOODSDETAILID, txtBackID.Text.Trim());
                        newDetailRow[GOODSDETAILID] = currDetailID;
                        //物资信息
                        newDetailRow["Pattern"] = foundDetailRow["Pattern"];
                        newDetailRow["Item"] = foundDetailRow["Item"];
                        _DsMain.Tables[GOODDETAILTABLE].Rows.Add(newDetailRow);
                    }
                    else
                    {
                        newDetailRow = foundDetailRow;
                        currDetailID = GenericObject.ConvertToString(newDetailRow[GOODSDETAILID]);
                        newDetailRow["Quantity"] = GenericObject.ConvertToInt(newDetailRow["Quantity"]) + GenericObject.ConvertToInt(remainRow["Quantity"]);
                    }
                    #endregion 处理明细表

                    #region 处理数码明细表
                    // Each remaining row becomes its own size row under the goods line's detail
                    // ID. Sizes S1 through S_max are copied from the lowercase s columns, so
                    // colors stay separate even when the goods line is shared.
                    DataRow newSizeDetailRow = _DsMain.Tables[SIZEDETAIL].NewRow();
                    _DsMain.Tables[SIZEDETAIL].Rows.Add(newSizeDetailRow);

                    newSizeDetailRow["Goods_No"] = remainRow["Goods_No"];
                    newSizeDetailRow["ColorID"] = remainRow["ColorID"];
                    newSizeDetailRow["Color"] = remainRow["Color"];
                    newSizeDetailRow["Long"] = remainRow["Long"];
                    for (int i = 1; i <= _MaxSizeCount; i++)
                    {
                        newSizeDetailRow["S" + i.ToString()] = remainRow["s" + i.ToString()];
                    }

                    newSizeDetailRow[GOODSDETAILID] = currDetailID;
                    newSizeDetailRow["AutoID"] = BusinessCommon.GetNextAutoID(_DsMain.Tables[SIZEDETAIL]);
                    #endregion 处理数码明细表

                }
                // If the user declines, only the lines are discarded and a blank goods line is
                // started. The header values loaded above stay in place either way.
                if (MessageBox.Show("是否从维修退仓申请单带入数据？", "提示",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                }
                else
                {
                    #region 清空明细
                    GenericCommon.DataTableDeleteAllRows(_DsMain.Tables[GOODDETAILTABLE]);
                    GenericCommon.DataTableDeleteAllRows(_DsMain.Tables[SIZEDETAIL]);
                    #endregion 清空明细
                    gvScBackStore.NewRow();
                }
                                
            }
            finally
            {
                dgScBackStore.EndUpdate();
            }
        }

        /// <summary>
        /// Handles the ButtonClick event of the bteScBackstoreApply control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DevExpress.XtraEditors.Controls.ButtonPressedEventArgs"/> instance containing the event data.</param>
        private void bteScBackstoreApply_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SelectForm selectForm1 = new SelectForm();
            // The picker lists only the current channel's application bills. Choosing one also
            // sets the channel from the chosen row.
            selectForm1.FilterTable = GetScBackstoreApplyList(bteCustomer.Value);
            selectForm1.FilterFieldID = "ScBackstoreApplyID";
            selectForm1.FilterTagID = "维修退仓申请";
            selectForm1.FieldCaptionList = new string[] { "维修退仓申请单号", "渠道编号", "渠道简称", "日期", "手工单号", "审核", "申请数", "退仓数", "差异数" };
            selectForm1.FieldList = new string[] { "ScBackstoreApplyID", "Customer_ID", "Abbrev", "ScBackstoreApplyDate", "Manual_ID", "Posted", "ApplyQuantity", "BackstoreQuantity", "DifferenceQuantity" };
            if (selectForm1.ShowDialog() == DialogResult.OK)
            {
                DataRow drReturn = selectForm1.DataRowReturn;
                bteScBackstoreApply.Text = drReturn["ScBackstoreApplyID"].ToString();
                bteCustomer.Display = ConvertService.ConvertToString(drReturn["Abbrev"]);
                bteCustomer.Value = ConvertService.ConvertToString(drReturn["Customer_ID"]);
                GetDataFromScBackstoreApply(bteScBackstoreApply.Text);
                // Clearing IsModified stops the Validating handler from loading the same
                // application bill a second time when focus leaves the field.
                bteScBackstoreApply.IsModified = false;
            }
            selectForm1.Close();
        }
        #endregion 数据导入

        /// <summary>
        /// Handles the Click event of the btnFind control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void btnFind_Click(object sender, System.EventArgs e)
        {
            // The list is replaced with the search result for the filter panel. Its
            // DataSourceChanged handler then reapplies the captions.
            this.DataSource = Torvoza.Fgs.Agent.ScBackstore.Find(this.scBackstoreFilter1.GetFilter());
        }

        /// <summary>
        /// Handles the MouseUp event of the tableLayoutPanel2 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="MouseEventArgs"/> instance containing the event data.</param>
        private void tableLayoutPanel2_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // The right-click menu is skipped in design mode, and also when the base form's
                // ShowContextMenu is off.
                if (!this.DesignMode && this.ShowContextMenu)
                {
                    this.popupMenuContext.ShowPopup(((Control)sender).PointToScreen(e.Location));
                }
            }
        }

        #region 单据保存之前验证

        /// <summary>
        /// Checks the before save.
        /// </summary>
        /// <returns></returns>
        private bool CheckBeforeSave()
        {
            // Checks run in order and the first failure stops the save: channel present, date not
            // in the future, date not before the stock date, detail lines present, the module's
            // validator, and then the single-item option.
            if (bteCustomer.Value == "")
            {
                XtraMessageBox.Show("渠道编号为空，不允许保存。", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                bteCustomer.Focus();
                return false;
            }
            else if (Regent.Common.Utility.CheckBillDateOverNow(deScBackStoreDate.DateTime))
            {
                //单据日期超过当前日期不允许保存
                return false;
            }
            else if (!BusinessCommon.CheckBillDateStockDate(deScBackStoreDate.DateTime, bteCustomer.Value))
            {
                XtraMessageBox.Show("单据日期不能小于结存日期"
                          , "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                deScBackStoreDate.Focus();
                return false;
            }
            else if (BusinessCommon.BillCheckEmptyRows(_DsMain.Tables[GOODDETAILTABLE], _DsMain.Tables[SIZEDETAIL], GOODSDETAILID, _MaxSizeCount))
            {
                XtraMessageBox.Show("请输入明细资料"
                    , "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            else if (!ValidatorForSaveAndPost(ValidatorType.Save))
            {
                return false;
            }
            //IR023(货退整单只允许录入单件)
            if (CacheManager.GetOption("ScBackstoreOnlySingle") == "1")
            {
                if (ConvertService.ConvertToInt(_DsMain.Tables[GOODDETAILTABLE].Compute("SUM(Quantity)", "")) > 1 || ConvertService.ConvertToInt(_DsMain.Tables[SIZEDETAIL].Compute("SUM(Quantity)", ""))>1)
                {
                    XtraMessageBox.Show("维修退仓整单只允许录入单件", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }

            return true;
        }

        #endregion 单据保存之前验证

        /// <summary>
        /// Handles the KeyDown event of the FormScBackstore control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="KeyEventArgs"/> instance containing the event data.</param>
        private void FormScBackstore_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview on the form lets F8 reach this handler from any control. It toggles the
            // size grid panel between hidden and shown.
            if (e.KeyCode == Keys.F8)
            {
                if (this.splitContainerControl1.PanelVisibility == DevExpress.XtraEditors.SplitPanelVisibility.Panel1)
                {
                    this.splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
                }
                else
                {
                    this.splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
                }
            }
        }

        private void dgScBackStore_DataSourceChanged(object sender, EventArgs e)
        {
            PropertisManager.GetGridViewPropertis(this.Name, GlobalObject.UserID, gvScBackStore, gvScBackStore.Name);
            Dictionary<string, string> dic = new Dictionary<string, string> { { "Goods_No", "货号" }, { "Goods_Name", "货品名称" }, { "Quantity", "数量" }, { "UnitPrice", "吊牌价" }, { "DpAmount", "吊牌额" }, { "Item", "项目" }, { "Size_Class", "尺码类别" }, { "Explain", "说明" } };
            LanguageManager.GridViewSetCaption(gvScBackStore, "", dic, true);
            // Only Goods_No and Explain are typed into the goods grid. Quantities come from the
            // size editor, and prices come from the price lookup.
            foreach (GridColumn column in this.gvScBackStore.Columns)
            {
                if (column.FieldName == "Goods_No" || column.FieldName == "Explain")
                {
                    column.OptionsColumn.AllowEdit = true;
                }
                else
                {
                    column.OptionsColumn.AllowEdit = false;
                }
            }
            this.gvScBackStore.Columns["Quantity"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gvScBackStore.Columns["DpAmount"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // The tag price and amount columns are shown together only when BillIsShowDpPrice
            // allows it. The print handlers check this visibility before zeroing prices.
            gvScBackStore.Columns.ColumnByFieldName("UnitPrice").Visible = BusinessCommon.BillIsShowDpPrice();
            gvScBackStore.Columns.ColumnByFieldName("DpAmount").Visible = gvScBackStore.Columns.ColumnByFieldName("UnitPrice").Visible;
        }

        private void dgColor_DataSourceChanged(object sender, EventArgs e)
        {
            // Goods number and name are hidden here because the goods grid already shows them for
            // the focused line. The user's saved layout is applied last, on top of these defaults.
            BusinessCommon.BillBrowseDetailGridSetting(gvColor, GOODSDETAILID);
            gvColor.Columns["Goods_No"].Visible = false;
            gvColor.Columns["Goods_Name"].Visible = false;
            PropertisManager.GetGridViewPropertis(this.Name, GlobalObject.UserID, gvColor, gvColor.Name);
        }

        #region 验证货退申请单有效性
        private void bteScBackstoreApply_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Only a typed change is handled. A value set by the picker has IsModified cleared, so
            // it is skipped here.
            if (!bteScBackstoreApply.IsModified)
            {
                return;
            }
            // Clearing the application number resets the detail tables through the shared helper
            // and loads nothing.
            if (string.IsNullOrEmpty(bteScBackstoreApply.Text.Trim()))
            {
                BusinessCommon.BillResetSelectBill(_DsMain.Tables[GOODDETAILTABLE], _DsMain.Tables[SIZEDETAIL], new Control[0]);
                return;
            }
            DataTable dt = GetScBackstoreApplyList(bteCustomer.Value);
            // The typed number is matched against the current channel's list, with single quotes
            // doubled for the filter. For example, A'1 becomes 'A''1'.
            DataRow[] foundRows = dt.Select("ScBackstoreApplyID='" + bteScBackstoreApply.Text.Replace("'", "''") + "'");

            // An unknown number cancels leaving the field, shows the error, resets the details and
            // empties the field for another try.
            if (foundRows.Length == 0)
            {
                e.Cancel = true;
                bteScBackstoreApply.ErrorText = LanguageManager.GetLanguage("", "", "不存在该单号！");
                BusinessCommon.ShowMessage(bteScBackstoreApply.ErrorText, "");
                BusinessCommon.BillResetSelectBill(_DsMain.Tables[GOODDETAILTABLE], _DsMain.Tables[SIZEDETAIL], new Control[0]);
                bteScBackstoreApply.Text = "";
                bteScBackstoreApply.Focus();
                return;
            }
            GetDataFromScBackstoreApply(bteScBackstoreApply.Text);

        }


        #endregion 验证货退申请单有效性

        /// <summary>
        /// Handles the InitNewRow event of the gvScBackStore control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs"/> instance containing the event data.</param>
        private void gvScBackStore_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            // New goods lines start on Goods_No, the column that triggers the price lookup and
            // goods validation.
            gvScBackStore.FocusedColumn = gvScBackStore.Columns["Goods_No"];
        }

        private void bteCustomer_BeforeButtonClick(object sender, Torvoza.Controls.BeforeFireEventArgs e)
        {
            // The channel picker lists only channels the user has edit rights for, filtered by
            // user number and IsEditRight = 1.
            DataSet ds = BusinessCommon.GetFilterDataSet();
            BusinessCommon.AddFilter("__UserNo", GlobalObject.UserID, ds.Tables[0]);
            BusinessCommon.AddFilter("IsEditRight", "1", ds.Tables[0]);
            DataTable tb = Torvoza.Fgs.Agent.Customer.Find(ds);
            BusinessCommon.InitSelectCustomer(GlobalObject.UserID, true, null, bteCustomer, tb);
        }

        private void InitControls()
        {
            // The problem-nature combo is filled from its dictionary table and registered with
            // DictControlManager under the same field name.
            BusinessCommon.InitCombobox(txtProblemCharacter, Fgs.Agent.Generic.GetTableData("DictProblemCharacter"), "ProblemCharacter");
            DictControlManager.Add(txtProblemCharacter, "ProblemCharacter");
            // One logistics table backs both the outgoing and the return logistics selectors. Each
            // selector shows the name and stores the ID.
            DataTable dt = Fgs.Agent.Generic.SelectTableDataByID("KS2_Logistics", "LogisticsName,LogisticsID", "", "");

            slcLogisticsCompany.DataSource = dt;
            slcLogisticsCompany.DisplayMember = "LogisticsName";
            slcLogisticsCompany.ValueMember = "LogisticsID";
            slcLogisticsCompany.FilterCaption = "物流公司编号";
            slcLogisticsCompany.FieldCaptionList = new string[] { "物流公司编号", "物流公司名称" };
            slcLogisticsCompany.FieldList = new string[] { "LogisticsID", "LogisticsName" };

            slcReturnLogisticsCompany.DataSource = dt;
            slcReturnLogisticsCompany.DisplayMember = "LogisticsName";
            slcReturnLogisticsCompany.ValueMember = "LogisticsID";
            slcReturnLogisticsCompany.FilterCaption = "物流公司编号";
            slcReturnLogisticsCompany.FieldCaptionList = new string[] { "物流公司编号", "物流公司名称" };
            slcReturnLogisticsCompany.FieldList = new string[] { "LogisticsID", "LogisticsName" };
        }

        /// <summary>
        /// This runs after Load, so the toolbar, data bindings and edit status are ready when a
        /// passed-in bill is handled.
        /// </summary>
        private void FormScBackstore_Shown(object sender, EventArgs e)
        {
            //加载界面后处理BILL
            BillHandle();
        }

        #region 处理Bill消息
        private void BillHandle()
        {
            // Only the Order handle type does anything. It opens a new bill and fills it from the
            // application bill whose ID was given to the constructor.
            if (_HandleBillID != "")
            {
                //订单处理
                if (_HandleBillType == HandleBillType.Order)
                {
                    //新增单据
                    ToolbarNew_Click(null,null);
                    bteScBackstoreApply.Text = _HandleBillID;
                    GetDataFromScBackstoreApply(this.bteScBackstoreApply.Text);

                    
                }
            }
        }

        #endregion

        private void devGridControl1_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+C in the list copies only the focused cell's display text. Blank text is left
            // to the grid's default handling, because Handled is set only when text is copied.
            if (e.KeyCode == Keys.C && e.Control)
            {
                if (devGridView1.RowCount > 0)
                {
                    string strValue = devGridView1.GetFocusedDisplayText();
                    if (!string.IsNullOrWhiteSpace(strValue))
                    {
                        e.Handled = true;
                        Clipboard.Clear();
                        Clipboard.SetText(strValue);
                    }
                }
            }
        }
        #region FormScBackstore_BeforeDeleteRow
        /// <summary>
        /// The goods line is removed together with its size rows through the shared helper.
        /// Returning true then lets the grid go ahead with the delete.
        /// </summary>
        private bool gvScBackStore_BeforeDeleteRow(int rowHandle)
        {
            BusinessControlComm.BillDeteteGoodsDetail(_DsMain.Tables[GOODDETAILTABLE], _DsMain.Tables[SIZEDETAIL], GOODSDETAILID, gvScBackStore, gvColor, null);
            return true;
        }
        #endregion

        #region FormScBackstore_ValidatorForSaveAndPost
        /// <summary>
        /// This gathers the module, form, dataset, bill ID and date control into one parameter set
        /// and returns the result of Validator.ValidateForSave. CheckBeforeSave calls it with
        /// ValidatorType.Save.
        /// </summary>
        private bool ValidatorForSaveAndPost(ValidatorType type)
        {
            ValidatorParameters paraValidatorForSaveAndPost = new ValidatorParameters();
            paraValidatorForSaveAndPost.ModuleID = ModuleID;
            paraValidatorForSaveAndPost.Form = this;
            paraValidatorForSaveAndPost.DsMain = _DsMain;
            paraValidatorForSaveAndPost.LanguageModuleID = LanguageModuleID;
            paraValidatorForSaveAndPost.BillDateControlName = deScBackStoreDate.Name;


            paraValidatorForSaveAndPost.ValidatorType = type;
            paraValidatorForSaveAndPost.BillIDField = BILLID;
            paraValidatorForSaveAndPost.BillID = txtBackID.Text;
            paraValidatorForSaveAndPost.MainTable = MAINTABLE;

            // The flag passed here is always false for this module.
            paraValidatorForSaveAndPost.IsJzModify = false;
            paraValidatorForSaveAndPost.CurrentEditStatus = CurrentEditStatus;


            if (!Validator.ValidateForSave(paraValidatorForSaveAndPost, _DsMain.Tables[MAINTABLE]))
            {
                return false;
            }
            return true;
        }
        #endregion END FormScBackstore_ValidatorForSaveAndPost

        #region Windows Form Designer generated code

        /// <summary>
        /// This is the goods-line grid. It shows GOODDETAILTABLE and is the only detail grid that
        /// allows editing.
        /// </summary>
        private Torvoza.Controls.DevGridControl dgScBackStore;
        private Torvoza.Controls.DevGridView gvScBackStore;
        private DevExpress.XtraEditors.CheckEdit chkDH;
        private Regent.Windows.LabelRegent lblProblemCharacter;
        private DevExpress.XtraEditors.DateEdit deBuyDate;
        private Regent.Windows.LabelRegent lblBuyDate;
        private DevExpress.XtraEditors.TextEdit txtBackMode;
        private Regent.Windows.LabelRegent lblBackMode;
        private Regent.Windows.LabelRegent lblseFutureMoney;
        private DevExpress.XtraEditors.SpinEdit seFutureMoney;
        private DevExpress.XtraEditors.TextEdit txtBackAddress;
        private Regent.Windows.LabelRegent lblBackAddress;
        private DevExpress.XtraEditors.TextEdit txtMobile;
        private Regent.Windows.LabelRegent lblMobile;
        private DevExpress.XtraEditors.TextEdit txtTelphone;
        private Regent.Windows.LabelRegent lblTelphone;
        private DevExpress.XtraEditors.TextEdit txtContractMan;
        private Regent.Windows.LabelRegent lblContractMan;
        private Regent.Windows.LabelRegent lblRemark;
        private Regent.Windows.MemoEditRegent memoRemark;
        private Regent.Windows.LabelRegent lblScBackstoreApply;
        private DevExpress.XtraEditors.ButtonEdit bteScBackstoreApply;
        /// <summary>
        /// This is the per-size grid. It shows SIZEDETAIL for the focused goods line and is never
        /// editable.
        /// </summary>
        private Torvoza.Controls.DevGridControl dgColor;
        private Torvoza.Controls.DevGridView gvColor;
        /// <summary>
        /// This field is read-only. It shows the bound bill number, or the new-bill placeholder
        /// that Save replaces.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtBackID;
        private Torvoza.Controls.SelectControl bteCustomer;
        private DevExpress.XtraEditors.TextEdit txtManualID;
        private DevExpress.XtraEditors.LabelControl lblBillNo;
        private DevExpress.XtraEditors.LabelControl lblShop;
        private DevExpress.XtraEditors.LabelControl lblDate;
        private DevExpress.XtraEditors.LabelControl lblManualID;
        private DevExpress.XtraEditors.DateEdit deScBackStoreDate;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        /// <summary>
        /// This is the search filter. Find runs against it, and BillListAddNewRow also uses it when
        /// it fetches a single bill.
        /// </summary>
        private ScBackstoreFilter scBackstoreFilter1;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.SimpleButton btnFind;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.CheckEdit chkPosted;
        private DevExpress.XtraEditors.ComboBoxEdit txtProblemCharacter;
        private Torvoza.KingShop.Logistics.SelectControl slcLogisticsCompany;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private Torvoza.KingShop.Logistics.SelectControl slcReturnLogisticsCompany;
        private DevExpress.XtraEditors.TextEdit txtExpressNo;
        private DevExpress.XtraEditors.TextEdit txtQualityTestExplain;
        private DevExpress.XtraEditors.TextEdit txtProcessMode;
        private DevExpress.XtraEditors.TextEdit txtReturnExpressNo;
        private DevExpress.XtraEditors.CheckEdit chkIsReturn;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Components in the container are disposed only on an explicit dispose, and then the base
        /// form releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This creates and lays out the header editors, the goods grid, the size grid, the filter
        /// panel and the split panel. It also wires their event handlers. The constructors must
        /// call it before hooking any control events.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormScBackstore));
            this.dgScBackStore = new Torvoza.Controls.DevGridControl();
            this.gvScBackStore = new Torvoza.Controls.DevGridView();
            this.chkDH = new DevExpress.XtraEditors.CheckEdit();
            this.dgColor = new Torvoza.Controls.DevGridControl();
            this.gvColor = new Torvoza.Controls.DevGridView();
            this.lblRemark = new Regent.Windows.LabelRegent();
            this.memoRemark = new Regent.Windows.MemoEditRegent();
            this.lblseFutureMoney = new Regent.Windows.LabelRegent();
            this.seFutureMoney = new DevExpress.XtraEditors.SpinEdit();
            this.txtBackAddress = new DevExpress.XtraEditors.TextEdit();
            this.lblBackAddress = new Regent.Windows.LabelRegent();
            this.txtMobile = new DevExpress.XtraEditors.TextEdit();
            this.lblMobile = new Regent.Windows.LabelRegent();
            this.txtTelphone = new DevExpress.XtraEditors.TextEdit();
            this.lblTelphone = new Regent.Windows.LabelRegent();
            this.txtContractMan = new DevExpress.XtraEditors.TextEdit();
            this.lblContractMan = new Regent.Windows.LabelRegent();
            this.txtBackMode = new DevExpress.XtraEditors.TextEdit();
            this.lblBackMode = new Regent.Windows.LabelRegent();
            this.lblProblemCharacter = new Regent.Windows.LabelRegent();
            this.deBuyDate = new DevExpress.XtraEditors.DateEdit();
            this.lblBuyDate = new Regent.Windows.LabelRegent();
            this.lblScBackstoreApply = new Regent.Windows.LabelRegent();
            this.bteScBackstoreApply = new DevExpress.XtraEditors.ButtonEdit();
            this.txtBackID = new DevExpress.XtraEditors.TextEdit();
            this.bteCustomer = new Torvoza.Controls.SelectControl();
            this.txtManualID = new DevExpress.XtraEditors.TextEdit();
            this.lblBillNo = new DevExpress.XtraEditors.LabelControl();
            this.lblShop = new DevExpress.XtraEditors.LabelControl();
            this.lblDate = new DevExpress.XtraEditors.LabelControl();
            this.lblManualID = new DevExpress.XtraEditors.LabelControl();
            this.deScBackStoreDate = new DevExpress.XtraEditors.DateEdit();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.chkPosted = new DevExpress.XtraEditors.CheckEdit();
            this.txtProblemCharacter = new DevExpress.XtraEditors.ComboBoxEdit();
            this.slcLogisticsCompany = new Torvoza.KingShop.Logistics.SelectControl();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.slcReturnLogisticsCompany = new Torvoza.KingShop.Logistics.SelectControl();
            this.txtExpressNo = new DevExpress.XtraEditors.TextEdit();
            this.txtQualityTestExplain = new DevExpress.XtraEditors.TextEdit();
            this.txtProcessMode = new DevExpress.XtraEditors.TextEdit();
            this.txtReturnExpressNo = new DevExpress.XtraEditors.TextEdit();
            this.chkIsReturn = new DevExpress.XtraEditors.CheckEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.btnFind = new DevExpress.XtraEditors.SimpleButton();
            this.scBackstoreFilter1 = new ScBackstoreFilter();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuContext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgScBackStore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvScBackStore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seFutureMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelphone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContractMan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deBuyDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deBuyDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteScBackstoreApply.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtManualID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deScBackStoreDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deScBackStoreDate.Properties)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPosted.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProblemCharacter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slcLogisticsCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slcReturnLogisticsCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExpressNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQualityTestExplain.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProcessMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReturnExpressNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReturn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.scBackstoreFilter1);
            this.panelControl1.Controls.Add(this.panelControl3);
            this.panelControl1.Location = new System.Drawing.Point(0, 225);
            this.panelControl1.Size = new System.Drawing.Size(840, 160);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.splitContainerControl1);
            this.xtraTabPage2.Controls.Add(this.panelControl2);
            this.xtraTabPage2.Size = new System.Drawing.Size(840, 385);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(846, 414);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Size = new System.Drawing.Size(840, 385);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.Images.SetKeyName(0, "First");
            this.imageList1.Images.SetKeyName(1, "Previous");
            this.imageList1.Images.SetKeyName(2, "Next");
            this.imageList1.Images.SetKeyName(3, "Last");
            this.imageList1.Images.SetKeyName(4, "New");
            this.imageList1.Images.SetKeyName(5, "Modify");
            this.imageList1.Images.SetKeyName(6, "Delete");
            this.imageList1.Images.SetKeyName(7, "Save");
            this.imageList1.Images.SetKeyName(8, "Cancel");
            this.imageList1.Images.SetKeyName(9, "Find");
            this.imageList1.Images.SetKeyName(10, "Print");
            this.imageList1.Images.SetKeyName(11, "Post");
            this.imageList1.Images.SetKeyName(12, "Exit");
            this.imageList1.Images.SetKeyName(13, "GoodsSize");
            this.imageList1.Images.SetKeyName(14, "无标题 (43).ico");
            this.imageList1.Images.SetKeyName(15, "Barcode");
            this.imageList1.Images.SetKeyName(16, "Copy");
            this.imageList1.Images.SetKeyName(17, "Export");
            this.imageList1.Images.SetKeyName(18, "Import");
            this.imageList1.Images.SetKeyName(19, "AssignSize");
            this.imageList1.Images.SetKeyName(20, "Disabled");
            this.imageList1.Images.SetKeyName(21, "Charge");
            // 
            // dgScBackStore
            // 
            this.dgScBackStore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgScBackStore.Location = new System.Drawing.Point(0, 0);
            this.dgScBackStore.MainView = this.gvScBackStore;
            this.dgScBackStore.Name = "dgScBackStore";
            this.dgScBackStore.Size = new System.Drawing.Size(840, 50);
            this.dgScBackStore.TabIndex = 0;
            this.dgScBackStore.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvScBackStore});
            this.dgScBackStore.DataSourceChanged += new System.EventHandler(this.dgScBackStore_DataSourceChanged);
            // 
            // gvScBackStore
            // 
            this.gvScBackStore.AllowAddRow = true;
            this.gvScBackStore.AllowDeleteRow = true;
            this.gvScBackStore.AllowSetEditColumnColor = true;
            this.gvScBackStore.DisplayZeros = false;
            this.gvScBackStore.GridControl = this.dgScBackStore;
            this.gvScBackStore.IndicatorWidth = 40;
            this.gvScBackStore.Name = "gvScBackStore";
            this.gvScBackStore.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
            this.gvScBackStore.OptionsMenu.EnableColumnMenu = false;
            this.gvScBackStore.OptionsView.ShowGroupPanel = false;
            this.gvScBackStore.ShowDeleteMessage = true;
            this.gvScBackStore.BeforeDeleteRow += new Torvoza.Controls.DevGridView.OnBeforeDeleteRowEventHander(this.gvScBackStore_BeforeDeleteRow);
            this.gvScBackStore.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gvScBackStore_InitNewRow);
            this.gvScBackStore.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvScBackStore_FocusedRowChanged);
            this.gvScBackStore.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvScBackStore_KeyDown);
            this.gvScBackStore.DoubleClick += new System.EventHandler(this.gvScBackStore_DoubleClick);
            this.gvScBackStore.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gvScBackStore_ValidatingEditor);
            // 
            // chkDH
            // 
            this.chkDH.Location = new System.Drawing.Point(756, 28);
            this.chkDH.Name = "chkDH";
            this.chkDH.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F);
            this.chkDH.Properties.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.chkDH.Properties.Appearance.Options.UseFont = true;
            this.chkDH.Properties.Appearance.Options.UseForeColor = true;
            this.chkDH.Properties.Caption = "大货";
            this.chkDH.Size = new System.Drawing.Size(48, 19);
            this.chkDH.TabIndex = 54;
            this.chkDH.TabStop = false;
            // 
            // dgColor
            // 
            this.dgColor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgColor.Location = new System.Drawing.Point(0, 0);
            this.dgColor.MainView = this.gvColor;
            this.dgColor.Name = "dgColor";
            this.dgColor.Size = new System.Drawing.Size(840, 100);
            this.dgColor.TabIndex = 1;
            this.dgColor.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvColor});
            this.dgColor.DataSourceChanged += new System.EventHandler(this.dgColor_DataSourceChanged);
            // 
            // gvColor
            // 
            this.gvColor.AllowAddRow = true;
            this.gvColor.AllowDeleteRow = true;
            this.gvColor.AllowSetEditColumnColor = true;
            this.gvColor.DisplayZeros = false;
            this.gvColor.GridControl = this.dgColor;
            this.gvColor.IndicatorWidth = 40;
            this.gvColor.Name = "gvColor";
            this.gvColor.OptionsBehavior.Editable = false;
            this.gvColor.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
            this.gvColor.OptionsCustomization.AllowFilter = false;
            this.gvColor.OptionsCustomization.AllowGroup = false;
            this.gvColor.OptionsCustomization.AllowSort = false;
            this.gvColor.OptionsMenu.EnableColumnMenu = false;
            this.gvColor.OptionsView.ColumnAutoWidth = false;
            this.gvColor.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvColor.OptionsView.ShowFooter = true;
            this.gvColor.OptionsView.ShowGroupPanel = false;
            this.gvColor.ShowDeleteMessage = true;
            // 
            // lblRemark
            // 
            this.lblRemark.BackColor = System.Drawing.Color.Transparent;
            this.lblRemark.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRemark.ForeColor = System.Drawing.Color.Navy;
            this.lblRemark.Location = new System.Drawing.Point(3, 175);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new System.Drawing.Size(53, 50);
            this.lblRemark.TabIndex = 29;
            this.lblRemark.Text = "说明";
            this.lblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // memoRemark
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.memoRemark, 5);
            this.memoRemark.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoRemark.EnterMoveNextControl = true;
            this.memoRemark.Location = new System.Drawing.Point(62, 178);
            this.memoRemark.Name = "memoRemark";
            this.memoRemark.Size = new System.Drawing.Size(688, 44);
            this.memoRemark.TabIndex = 13;
            // 
            // lblseFutureMoney
            // 
            this.lblseFutureMoney.AutoSize = true;
            this.lblseFutureMoney.BackColor = System.Drawing.Color.Transparent;
            this.lblseFutureMoney.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblseFutureMoney.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblseFutureMoney.ForeColor = System.Drawing.Color.Navy;
            this.lblseFutureMoney.Location = new System.Drawing.Point(497, 100);
            this.lblseFutureMoney.Name = "lblseFutureMoney";
            this.lblseFutureMoney.Size = new System.Drawing.Size(77, 25);
            this.lblseFutureMoney.TabIndex = 25;
            this.lblseFutureMoney.Text = "预估金额";
            this.lblseFutureMoney.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // seFutureMoney
            // 
            this.seFutureMoney.Dock = System.Windows.Forms.DockStyle.Fill;
            this.seFutureMoney.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seFutureMoney.EnterMoveNextControl = true;
            this.seFutureMoney.Location = new System.Drawing.Point(580, 103);
            this.seFutureMoney.Name = "seFutureMoney";
            this.seFutureMoney.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seFutureMoney.Size = new System.Drawing.Size(170, 20);
            this.seFutureMoney.TabIndex = 12;
            // 
            // txtBackAddress
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.txtBackAddress, 3);
            this.txtBackAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBackAddress.EditValue = "";
            this.txtBackAddress.EnterMoveNextControl = true;
            this.txtBackAddress.Location = new System.Drawing.Point(62, 103);
            this.txtBackAddress.Name = "txtBackAddress";
            this.txtBackAddress.Size = new System.Drawing.Size(429, 20);
            this.txtBackAddress.TabIndex = 11;
            // 
            // lblBackAddress
            // 
            this.lblBackAddress.AutoSize = true;
            this.lblBackAddress.BackColor = System.Drawing.Color.Transparent;
            this.lblBackAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBackAddress.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblBackAddress.ForeColor = System.Drawing.Color.Navy;
            this.lblBackAddress.Location = new System.Drawing.Point(3, 100);
            this.lblBackAddress.Name = "lblBackAddress";
            this.lblBackAddress.Size = new System.Drawing.Size(53, 25);
            this.lblBackAddress.TabIndex = 23;
            this.lblBackAddress.Text = "返还地址";
            this.lblBackAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMobile
            // 
            this.txtMobile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMobile.EditValue = "";
            this.txtMobile.EnterMoveNextControl = true;
            this.txtMobile.Location = new System.Drawing.Point(580, 78);
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Size = new System.Drawing.Size(170, 20);
            this.txtMobile.TabIndex = 10;
            // 
            // lblMobile
            // 
            this.lblMobile.AutoSize = true;
            this.lblMobile.BackColor = System.Drawing.Color.Transparent;
            this.lblMobile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMobile.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMobile.ForeColor = System.Drawing.Color.Navy;
            this.lblMobile.Location = new System.Drawing.Point(497, 75);
            this.lblMobile.Name = "lblMobile";
            this.lblMobile.Size = new System.Drawing.Size(77, 25);
            this.lblMobile.TabIndex = 21;
            this.lblMobile.Text = "手机";
            this.lblMobile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTelphone
            // 
            this.txtTelphone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTelphone.EditValue = "";
            this.txtTelphone.EnterMoveNextControl = true;
            this.txtTelphone.Location = new System.Drawing.Point(321, 78);
            this.txtTelphone.Name = "txtTelphone";
            this.txtTelphone.Size = new System.Drawing.Size(170, 20);
            this.txtTelphone.TabIndex = 9;
            // 
            // lblTelphone
            // 
            this.lblTelphone.AutoSize = true;
            this.lblTelphone.BackColor = System.Drawing.Color.Transparent;
            this.lblTelphone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTelphone.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTelphone.ForeColor = System.Drawing.Color.Navy;
            this.lblTelphone.Location = new System.Drawing.Point(238, 75);
            this.lblTelphone.Name = "lblTelphone";
            this.lblTelphone.Size = new System.Drawing.Size(77, 25);
            this.lblTelphone.TabIndex = 19;
            this.lblTelphone.Text = "固定电话";
            this.lblTelphone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtContractMan
            // 
            this.txtContractMan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtContractMan.EditValue = "";
            this.txtContractMan.EnterMoveNextControl = true;
            this.txtContractMan.Location = new System.Drawing.Point(62, 78);
            this.txtContractMan.Name = "txtContractMan";
            this.txtContractMan.Size = new System.Drawing.Size(170, 20);
            this.txtContractMan.TabIndex = 8;
            // 
            // lblContractMan
            // 
            this.lblContractMan.AutoSize = true;
            this.lblContractMan.BackColor = System.Drawing.Color.Transparent;
            this.lblContractMan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblContractMan.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblContractMan.ForeColor = System.Drawing.Color.Navy;
            this.lblContractMan.Location = new System.Drawing.Point(3, 75);
            this.lblContractMan.Name = "lblContractMan";
            this.lblContractMan.Size = new System.Drawing.Size(53, 25);
            this.lblContractMan.TabIndex = 17;
            this.lblContractMan.Text = "联系人";
            this.lblContractMan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBackMode
            // 
            this.txtBackMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBackMode.EditValue = "";
            this.txtBackMode.EnterMoveNextControl = true;
            this.txtBackMode.Location = new System.Drawing.Point(580, 53);
            this.txtBackMode.Name = "txtBackMode";
            this.txtBackMode.Size = new System.Drawing.Size(170, 20);
            this.txtBackMode.TabIndex = 7;
            // 
            // lblBackMode
            // 
            this.lblBackMode.AutoSize = true;
            this.lblBackMode.BackColor = System.Drawing.Color.Transparent;
            this.lblBackMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBackMode.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblBackMode.ForeColor = System.Drawing.Color.Navy;
            this.lblBackMode.Location = new System.Drawing.Point(497, 50);
            this.lblBackMode.Name = "lblBackMode";
            this.lblBackMode.Size = new System.Drawing.Size(77, 25);
            this.lblBackMode.TabIndex = 15;
            this.lblBackMode.Text = "返还方式";
            this.lblBackMode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblProblemCharacter
            // 
            this.lblProblemCharacter.AutoSize = true;
            this.lblProblemCharacter.BackColor = System.Drawing.Color.Transparent;
            this.lblProblemCharacter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblProblemCharacter.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblProblemCharacter.ForeColor = System.Drawing.Color.Navy;
            this.lblProblemCharacter.Location = new System.Drawing.Point(238, 50);
            this.lblProblemCharacter.Name = "lblProblemCharacter";
            this.lblProblemCharacter.Size = new System.Drawing.Size(77, 25);
            this.lblProblemCharacter.TabIndex = 13;
            this.lblProblemCharacter.Text = "问题性质";
            this.lblProblemCharacter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // deBuyDate
            // 
            this.deBuyDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.deBuyDate.EditValue = null;
            this.deBuyDate.EnterMoveNextControl = true;
            this.deBuyDate.Location = new System.Drawing.Point(62, 53);
            this.deBuyDate.Name = "deBuyDate";
            this.deBuyDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.deBuyDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deBuyDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deBuyDate.Properties.ShowToday = false;
            this.deBuyDate.Size = new System.Drawing.Size(170, 20);
            this.deBuyDate.TabIndex = 5;
            // 
            // lblBuyDate
            // 
            this.lblBuyDate.AutoSize = true;
            this.lblBuyDate.BackColor = System.Drawing.Color.Transparent;
            this.lblBuyDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBuyDate.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblBuyDate.ForeColor = System.Drawing.Color.Navy;
            this.lblBuyDate.Location = new System.Drawing.Point(3, 50);
            this.lblBuyDate.Name = "lblBuyDate";
            this.lblBuyDate.Size = new System.Drawing.Size(53, 25);
            this.lblBuyDate.TabIndex = 10;
            this.lblBuyDate.Text = "购买日期";
            this.lblBuyDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblScBackstoreApply
            // 
            this.lblScBackstoreApply.AutoSize = true;
            this.lblScBackstoreApply.BackColor = System.Drawing.Color.Transparent;
            this.lblScBackstoreApply.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblScBackstoreApply.Font = new System.Drawing.Font("宋体", 9F);
            this.lblScBackstoreApply.ForeColor = System.Drawing.Color.Navy;
            this.lblScBackstoreApply.Location = new System.Drawing.Point(238, 25);
            this.lblScBackstoreApply.Name = "lblScBackstoreApply";
            this.lblScBackstoreApply.Size = new System.Drawing.Size(77, 25);
            this.lblScBackstoreApply.TabIndex = 6;
            this.lblScBackstoreApply.Text = "申请单";
            this.lblScBackstoreApply.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // bteScBackstoreApply
            // 
            this.bteScBackstoreApply.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bteScBackstoreApply.EnterMoveNextControl = true;
            this.bteScBackstoreApply.Location = new System.Drawing.Point(321, 28);
            this.bteScBackstoreApply.Name = "bteScBackstoreApply";
            this.bteScBackstoreApply.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bteScBackstoreApply.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.bteScBackstoreApply.Size = new System.Drawing.Size(170, 20);
            this.bteScBackstoreApply.TabIndex = 4;
            this.bteScBackstoreApply.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bteScBackstoreApply_ButtonClick);
            this.bteScBackstoreApply.Validating += new System.ComponentModel.CancelEventHandler(this.bteScBackstoreApply_Validating);
            // 
            // txtBackID
            // 
            this.txtBackID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBackID.Location = new System.Drawing.Point(62, 3);
            this.txtBackID.Name = "txtBackID";
            this.txtBackID.Properties.ReadOnly = true;
            this.txtBackID.Size = new System.Drawing.Size(170, 20);
            this.txtBackID.TabIndex = 0;
            // 
            // bteCustomer
            // 
            this.bteCustomer.CurrentRow = null;
            this.bteCustomer.DataSource = null;
            this.bteCustomer.Display = "";
            this.bteCustomer.DisplayMember = "";
            this.bteCustomer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bteCustomer.EditValue = "";
            this.bteCustomer.EnterMoveNextControl = true;
            this.bteCustomer.Location = new System.Drawing.Point(62, 28);
            this.bteCustomer.Name = "bteCustomer";
            this.bteCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject1, "", null, null, true)});
            this.bteCustomer.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.bteCustomer.Separator = "/";
            this.bteCustomer.Size = new System.Drawing.Size(170, 20);
            this.bteCustomer.TabIndex = 3;
            this.bteCustomer.Value = "";
            this.bteCustomer.ValueMember = "";
            this.bteCustomer.BeforeButtonClick += new System.EventHandler<Torvoza.Controls.BeforeFireEventArgs>(this.bteCustomer_BeforeButtonClick);
            // 
            // txtManualID
            // 
            this.txtManualID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtManualID.EnterMoveNextControl = true;
            this.txtManualID.Location = new System.Drawing.Point(580, 3);
            this.txtManualID.Name = "txtManualID";
            this.txtManualID.Size = new System.Drawing.Size(170, 20);
            this.txtManualID.TabIndex = 2;
            // 
            // lblBillNo
            // 
            this.lblBillNo.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.lblBillNo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblBillNo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblBillNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBillNo.Location = new System.Drawing.Point(3, 3);
            this.lblBillNo.Name = "lblBillNo";
            this.lblBillNo.Size = new System.Drawing.Size(53, 19);
            this.lblBillNo.TabIndex = 60;
            this.lblBillNo.Text = "退仓单";
            // 
            // lblShop
            // 
            this.lblShop.Appearance.Font = new System.Drawing.Font("宋体", 9F);
            this.lblShop.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.lblShop.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblShop.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblShop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblShop.Location = new System.Drawing.Point(3, 28);
            this.lblShop.Name = "lblShop";
            this.lblShop.Size = new System.Drawing.Size(53, 19);
            this.lblShop.TabIndex = 60;
            this.lblShop.Text = "渠道";
            // 
            // lblDate
            // 
            this.lblDate.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.lblDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDate.Location = new System.Drawing.Point(238, 3);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(77, 19);
            this.lblDate.TabIndex = 60;
            this.lblDate.Text = "日期";
            // 
            // lblManualID
            // 
            this.lblManualID.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.lblManualID.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblManualID.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblManualID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblManualID.Location = new System.Drawing.Point(497, 3);
            this.lblManualID.Name = "lblManualID";
            this.lblManualID.Size = new System.Drawing.Size(77, 19);
            this.lblManualID.TabIndex = 60;
            this.lblManualID.Text = "手工单";
            // 
            // deScBackStoreDate
            // 
            this.deScBackStoreDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.deScBackStoreDate.EditValue = null;
            this.deScBackStoreDate.EnterMoveNextControl = true;
            this.deScBackStoreDate.Location = new System.Drawing.Point(321, 3);
            this.deScBackStoreDate.Name = "deScBackStoreDate";
            this.deScBackStoreDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deScBackStoreDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deScBackStoreDate.Size = new System.Drawing.Size(170, 20);
            this.deScBackStoreDate.TabIndex = 1;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 8;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.lblseFutureMoney, 4, 4);
            this.tableLayoutPanel2.Controls.Add(this.txtManualID, 5, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblManualID, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtBackAddress, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.deScBackStoreDate, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblBackAddress, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.txtMobile, 5, 3);
            this.tableLayoutPanel2.Controls.Add(this.lblMobile, 4, 3);
            this.tableLayoutPanel2.Controls.Add(this.txtTelphone, 3, 3);
            this.tableLayoutPanel2.Controls.Add(this.lblDate, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblTelphone, 2, 3);
            this.tableLayoutPanel2.Controls.Add(this.lblBillNo, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtContractMan, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.lblShop, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblContractMan, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.txtBackID, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtBackMode, 5, 2);
            this.tableLayoutPanel2.Controls.Add(this.bteCustomer, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblBackMode, 4, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblScBackstoreApply, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.bteScBackstoreApply, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblProblemCharacter, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblBuyDate, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.deBuyDate, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.memoRemark, 1, 7);
            this.tableLayoutPanel2.Controls.Add(this.lblRemark, 0, 7);
            this.tableLayoutPanel2.Controls.Add(this.seFutureMoney, 5, 4);
            this.tableLayoutPanel2.Controls.Add(this.chkPosted, 6, 0);
            this.tableLayoutPanel2.Controls.Add(this.chkDH, 6, 1);
            this.tableLayoutPanel2.Controls.Add(this.txtProblemCharacter, 3, 2);
            this.tableLayoutPanel2.Controls.Add(this.slcLogisticsCompany, 1, 5);
            this.tableLayoutPanel2.Controls.Add(this.label1, 0, 5);
            this.tableLayoutPanel2.Controls.Add(this.label2, 2, 5);
            this.tableLayoutPanel2.Controls.Add(this.label3, 4, 5);
            this.tableLayoutPanel2.Controls.Add(this.label4, 0, 6);
            this.tableLayoutPanel2.Controls.Add(this.label5, 2, 6);
            this.tableLayoutPanel2.Controls.Add(this.label6, 4, 6);
            this.tableLayoutPanel2.Controls.Add(this.slcReturnLogisticsCompany, 3, 6);
            this.tableLayoutPanel2.Controls.Add(this.txtExpressNo, 3, 5);
            this.tableLayoutPanel2.Controls.Add(this.txtQualityTestExplain, 5, 5);
            this.tableLayoutPanel2.Controls.Add(this.txtProcessMode, 1, 6);
            this.tableLayoutPanel2.Controls.Add(this.txtReturnExpressNo, 5, 6);
            this.tableLayoutPanel2.Controls.Add(this.chkIsReturn, 6, 2);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(2, 2);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 9;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(836, 226);
            this.tableLayoutPanel2.TabIndex = 1;
            this.tableLayoutPanel2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tableLayoutPanel2_MouseUp);
            // 
            // chkPosted
            // 
            this.chkPosted.Location = new System.Drawing.Point(756, 3);
            this.chkPosted.Name = "chkPosted";
            this.chkPosted.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F);
            this.chkPosted.Properties.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.chkPosted.Properties.Appearance.Options.UseFont = true;
            this.chkPosted.Properties.Appearance.Options.UseForeColor = true;
            this.chkPosted.Properties.Caption = "审核";
            this.chkPosted.Size = new System.Drawing.Size(48, 19);
            this.chkPosted.TabIndex = 61;
            // 
            // txtProblemCharacter
            // 
            this.txtProblemCharacter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtProblemCharacter.Location = new System.Drawing.Point(321, 53);
            this.txtProblemCharacter.Name = "txtProblemCharacter";
            this.txtProblemCharacter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtProblemCharacter.Size = new System.Drawing.Size(170, 20);
            this.txtProblemCharacter.TabIndex = 62;
            // 
            // slcLogisticsCompany
            // 
            this.slcLogisticsCompany.CurrentRow = null;
            this.slcLogisticsCompany.DataSource = null;
            this.slcLogisticsCompany.Display = "";
            this.slcLogisticsCompany.DisplayMember = "";
            this.slcLogisticsCompany.Dock = System.Windows.Forms.DockStyle.Fill;
            this.slcLogisticsCompany.EditValue = "";
            this.slcLogisticsCompany.IsCheckValidated = true;
            this.slcLogisticsCompany.Location = new System.Drawing.Point(62, 128);
            this.slcLogisticsCompany.Name = "slcLogisticsCompany";
            this.slcLogisticsCompany.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject2, "", null, null, true)});
            this.slcLogisticsCompany.Separator = "/";
            this.slcLogisticsCompany.Size = new System.Drawing.Size(170, 20);
            this.slcLogisticsCompany.TabIndex = 63;
            this.slcLogisticsCompany.Value = "";
            this.slcLogisticsCompany.ValueMember = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("宋体", 9F);
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(3, 125);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 25);
            this.label1.TabIndex = 64;
            this.label1.Text = "物流公司";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font("宋体", 9F);
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(238, 125);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 25);
            this.label2.TabIndex = 65;
            this.label2.Text = "快递单号";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Font = new System.Drawing.Font("宋体", 9F);
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(497, 125);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 25);
            this.label3.TabIndex = 66;
            this.label3.Text = "质检说明";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Font = new System.Drawing.Font("宋体", 9F);
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(3, 150);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 25);
            this.label4.TabIndex = 67;
            this.label4.Text = "处理方式";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Font = new System.Drawing.Font("宋体", 9F);
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(238, 150);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 25);
            this.label5.TabIndex = 68;
            this.label5.Text = "返回物流公司";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label6.Font = new System.Drawing.Font("宋体", 9F);
            this.label6.ForeColor = System.Drawing.Color.Navy;
            this.label6.Location = new System.Drawing.Point(497, 150);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(77, 25);
            this.label6.TabIndex = 69;
            this.label6.Text = "返回快递单号";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // slcReturnLogisticsCompany
            // 
            this.slcReturnLogisticsCompany.CurrentRow = null;
            this.slcReturnLogisticsCompany.DataSource = null;
            this.slcReturnLogisticsCompany.Display = "";
            this.slcReturnLogisticsCompany.DisplayMember = "";
            this.slcReturnLogisticsCompany.Dock = System.Windows.Forms.DockStyle.Fill;
            this.slcReturnLogisticsCompany.EditValue = "";
            this.slcReturnLogisticsCompany.IsCheckValidated = true;
            this.slcReturnLogisticsCompany.Location = new System.Drawing.Point(321, 153);
            this.slcReturnLogisticsCompany.Name = "slcReturnLogisticsCompany";
            this.slcReturnLogisticsCompany.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject3, "", null, null, true)});
            this.slcReturnLogisticsCompany.Separator = "/";
            this.slcReturnLogisticsCompany.Size = new System.Drawing.Size(170, 20);
            this.slcReturnLogisticsCompany.TabIndex = 70;
            this.slcReturnLogisticsCompany.Value = "";
            this.slcReturnLogisticsCompany.ValueMember = "";
            // 
            // txtExpressNo
            // 
            this.txtExpressNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtExpressNo.Location = new System.Drawing.Point(321, 128);
            this.txtExpressNo.Name = "txtExpressNo";
            this.txtExpressNo.Size = new System.Drawing.Size(170, 20);
            this.txtExpressNo.TabIndex = 71;
            // 
            // txtQualityTestExplain
            // 
            this.txtQualityTestExplain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtQualityTestExplain.Location = new System.Drawing.Point(580, 128);
            this.txtQualityTestExplain.Name = "txtQualityTestExplain";
            this.txtQualityTestExplain.Size = new System.Drawing.Size(170, 20);
            this.txtQualityTestExplain.TabIndex = 72;
            // 
            // txtProcessMode
            // 
            this.txtProcessMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtProcessMode.Location = new System.Drawing.Point(62, 153);
            this.txtProcessMode.Name = "txtProcessMode";
            this.txtProcessMode.Size = new System.Drawing.Size(170, 20);
            this.txtProcessMode.TabIndex = 73;
            // 
            // txtReturnExpressNo
            // 
            this.txtReturnExpressNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtReturnExpressNo.Location = new System.Drawing.Point(580, 153);
            this.txtReturnExpressNo.Name = "txtReturnExpressNo";
            this.txtReturnExpressNo.Size = new System.Drawing.Size(170, 20);
            this.txtReturnExpressNo.TabIndex = 74;
            // 
            // chkIsReturn
            // 
            this.chkIsReturn.Location = new System.Drawing.Point(756, 53);
            this.chkIsReturn.Name = "chkIsReturn";
            this.chkIsReturn.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F);
            this.chkIsReturn.Properties.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.chkIsReturn.Properties.Appearance.Options.UseFont = true;
            this.chkIsReturn.Properties.Appearance.Options.UseForeColor = true;
            this.chkIsReturn.Properties.Caption = "是否返回";
            this.chkIsReturn.Size = new System.Drawing.Size(75, 19);
            this.chkIsReturn.TabIndex = 75;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.tableLayoutPanel2);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(840, 230);
            this.panelControl2.TabIndex = 0;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.btnFind);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl3.Location = new System.Drawing.Point(2, 128);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(836, 30);
            this.panelControl3.TabIndex = 0;
            // 
            // btnFind
            // 
            this.btnFind.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnFind.Image = ((System.Drawing.Image)(resources.GetObject("btnFind.Image")));
            this.btnFind.Location = new System.Drawing.Point(2, 2);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(75, 26);
            this.btnFind.TabIndex = 0;
            this.btnFind.Text = "查找(&Q)";
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // scBackstoreFilter1
            // 
            this.scBackstoreFilter1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scBackstoreFilter1.EnableIXtraResizeableControlInterfaceProxy = false;
            this.scBackstoreFilter1.FilterData = null;
            this.scBackstoreFilter1.FilterTable = null;
            this.scBackstoreFilter1.Location = new System.Drawing.Point(2, 2);
            this.scBackstoreFilter1.ModuleID = null;
            this.scBackstoreFilter1.Name = "scBackstoreFilter1";
            this.scBackstoreFilter1.Size = new System.Drawing.Size(836, 126);
            this.scBackstoreFilter1.TabIndex = 1;
            this.scBackstoreFilter1.UserID = null;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 230);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.dgScBackStore);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.dgColor);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(840, 155);
            this.splitContainerControl1.TabIndex = 1;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // FormScBackstore
            // 
            this.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(846, 472);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.KeyPreview = true;
            this.Name = "FormScBackstore";
            this.Text = ModuleName;
            this.Load += new System.EventHandler(this.FormScBackstore_Load);
            this.Shown += new System.EventHandler(this.FormScBackstore_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormScBackstore_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuContext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgScBackStore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvScBackStore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seFutureMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelphone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContractMan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deBuyDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deBuyDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteScBackstoreApply.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtManualID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deScBackStoreDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deScBackStoreDate.Properties)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPosted.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProblemCharacter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slcLogisticsCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slcReturnLogisticsCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExpressNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQualityTestExplain.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProcessMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReturnExpressNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReturn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
