/*
 * Keeps count-based service records for a customer card. A card number typed in txtVipCard is
 * checked with CustomerVip.SelectByID, and UseCard.QueryDataByVip then fills the summary grid with
 * one row per goods and card type, showing total, used and remaining counts. The log grid shows
 * the entries for the focused summary row. Three paths open the bottom edit group: top-up (_mode
 * 1), use (_mode 2), and the context menu, which changes an existing top-up entry. While the group
 * is open, the card box, query button and toolbar items are locked. btnSave_Click builds or
 * updates a row in _dtInfo and sends it to UseCard.Save, prints a receipt, resets the shared flags
 * and re-runs the query.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Torvoza.Common;
using Torvoza.Eip;
using Torvoza.Fgs.Agent;
using Torvoza.Vip.Agent;
using Torvoza.Controls;
using Torvoza.ReportManager;
using DevExpress.XtraEditors;
using System.IO;
using Torvoza.Core;
using DevExpress.XtraBars;
using System.Data;
using DevExpress.Utils;
using CustomerVip = Torvoza.Vip.Agent.CustomerVip;
using Generic = Torvoza.Fgs.Agent.Generic;

namespace Torvoza.Vip
{
    public partial class UseCardForm : FormBill
    {
        /// <summary>
        /// The DataSourceChanged and FocusedRowChanged handlers are wired here, after
        /// InitializeComponent has created the grids. Captions are then reapplied each time a grid
        /// gets a new table.
        /// </summary>
        public UseCardForm()
        {
            InitializeComponent();
            
            // Typed card numbers are upper-cased, so every lookup and query below receives the
            // upper-case form.
            txtVipCard.Properties.CharacterCasing = CharacterCasing.Upper;

            // With auto width off, the widths set by GridViewBestFitColumns in the
            // DataSourceChanged handlers are kept, and wide tables scroll instead of being
            // squeezed to the view width.
            gvSum.OptionsView.ColumnAutoWidth = false;
            gvUseCard.OptionsView.ColumnAutoWidth = false;

            this.gridSum.DataSourceChanged += new System.EventHandler(this.gridSum_DataSourceChanged);
            this.gvSum.FocusedRowChanged += new FocusedRowChangedEventHandler(this.gridSum_FocusedRowChanged);
            this.gridUseCard.DataSourceChanged += new System.EventHandler(this.gridUseCard_DataSourceChanged);
        }

        /// <summary>
        /// 0 means idle, 1 means a top-up entry and 2 means a use entry. btnSave_Click reads it to
        /// pick the sign of UseQty and to decide whether the remaining-count check runs.
        /// mnuModify_Click leaves it unchanged, and save and cancel reset it to 0.
        /// </summary>
        private int _mode = 0; 

        /// <summary>
        /// The single-table buffer handed to UseCard.Save. For new entries it is the empty schema
        /// returned by UseCard.SelectByID(""). For a modification it is the loaded record.
        /// </summary>
        DataTable _dtInfo = null;
        #region - 记录标识 -- private string _usecardID = string.Empty; -

        /// <summary>
        /// The edit branch of btnSave_Click passes it to UseCard.Save as the record to update; both
        /// add paths set it to an empty string.
        /// </summary>
        private string _usecardID = string.Empty; //记录标识 ,只在修改时赋值

        #endregion

        #region - 标识修改 -- private bool _isModify = false; //标识修改 -

        /// <summary>
        /// Chooses between the new-row branch and the edit branch in btnSave_Click. Only
        /// mnuModify_Click sets it to true.
        /// </summary>
        private bool _isModify = false; //标识修改 ,只在修改是赋值

        #endregion

        #region - 标识展开 -- private bool _isShowUseCard = false; //标识展开 -

        /// <summary>
        /// True while the edit group is open. ShowUseCardInfo reads it to show the group and lock
        /// the main controls, and the top-up and use handlers refuse to start while it is set.
        /// </summary>
        private bool _isShowUseCard = false; //标识展开 

        #endregion

        #region - 模块工具条面板设置 -- private ToolbarManager _BarManager = null; //模块工具条面板设置 -

        /// <summary>
        /// Built in ToolbarSetting. LockMainEdit and UseCardForm_KeyDown read items from it, so it
        /// must exist before ShowUseCardInfo first runs.
        /// </summary>
        private ToolbarManager _BarManager = null; //模块工具条面板设置 -

        #endregion


        private void UseCardForm_Load(object sender, EventArgs e)
        {
            // This has to come first: ShowUseCardInfo below calls LockMainEdit, which needs
            // _BarManager and its inserted items.
            ToolbarSetting(); //工具按钮菜单设置

            // Binds the result for an empty key, so both grids have columns and captions before
            // any card is queried.
            LoadNullData();  //空绑定

            _isShowUseCard = false;
            // With the flag false, the edit group is hidden and the split container fills the
            // whole scrollable area.
            ShowUseCardInfo();//隐藏卡信息数据
        }

        /// <summary>
        /// Lookup sources for the two LookUpEdits. The EditValueChanged handlers search them by
        /// code.
        /// </summary>
        private DataTable _dtCardType = null;
        private DataTable _dtGoods = null;

        /// <summary>
        /// Tables bound to the summary grid and the log grid; each query replaces them.
        /// </summary>
        private DataTable dtSumUseCard = null;
        private DataTable dtUseCard = null;

        #region - 汇总用卡情况 -- private void gridSum_DataSourceChanged(object sender, EventArgs e) -

        /// <summary>
        /// Runs whenever a new summary table is bound, because each new table brings its own column
        /// set that needs captions and fitted widths.
        /// </summary>
        private void gridSum_DataSourceChanged(object sender, EventArgs e)
        {
            Dictionary<string, string> captionName = new Dictionary<string, string>()
                                                        {                                                            
                                                            {"Vip","卡号"},
                                                            {"Goods_No","服务商品号"},
                                                            {"Goods_Name","服务商品"},
                                                            {"CardType","类型"},
                                                            {"CreateDate","建立日期"},
                                                            {"BeginDate","生效日期"},
                                                            {"ExpireDate","失效日期"},
                                                            {"Total","总次数"},
                                                            {"UsedQty","已用次数"},
                                                            {"RemainingQty","剩余次数"},
                                                        };
            LanguageManager.GridViewSetCaption(this.gvSum, string.Empty, captionName, true);
            GenericCommon.GridViewBestFitColumns(this.gvSum);

            // The card column is hidden because every row carries the card that was just queried.
            this.gvSum.Columns["Vip"].Visible = false;
        }

        #endregion
        #region - 汇总用卡情况记录集选中 -- private void gridSum_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e) -

        /// <summary>
        /// Reloads the log grid for the goods number and card type of the newly focused summary
        /// row. This is how picking a summary row filters the lower grid.
        /// </summary>
        private void gridSum_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            string goodsNo = Convert.ToString(this.gvSum.GetFocusedRowCellValue("Goods_No"));
            string goodsType = Convert.ToString(this.gvSum.GetFocusedRowCellValue("CardType"));
            // The card number comes from the text box, not from the row's hidden Vip column.
            string vipCard = this.txtVipCard.Text.Trim();

            dtUseCard = UseCard.GetUseCardLog(vipCard, goodsNo, goodsType, null).Tables[0];
            this.gridUseCard.DataSource = this.dtUseCard;
            gvUseCard.OptionsBehavior.Editable = false;
        }

        #endregion
        #region - 用卡记录情况 -- private void gridUseCard_DataSourceChanged(object sender, EventArgs e) -

        /// <summary>
        /// Applies captions to each new log table. UseCardID is hidden but stays in the row, where
        /// mnuModify_Click and mnuPrint_Click read it.
        /// </summary>
        private void gridUseCard_DataSourceChanged(object sender, EventArgs e)
        {
            Dictionary<string, string> captionName = new Dictionary<string, string>()
                                                        {  
                                                            {"Vip","卡号"},
                                                            {"Mode","性质"},
                                                            {"UseCardDate", "日期"},
                                                            {"ExpireDate","失效日期"},
                                                            {"CardType","类型"},
                                                            {"UseQty","次数"},
                                                            {"UseCardID","单号"},
                                                        };

            LanguageManager.GridViewSetCaption(this.gvUseCard, string.Empty, captionName, true);
            GenericCommon.GridViewBestFitColumns(this.gvUseCard);
            this.gvUseCard.Columns["Vip"].Visible = false;
            this.gvUseCard.Columns["UseCardID"].Visible = false;
        }

        #endregion

        #region - 查询 -- private void btnQuery_Click(object sender, EventArgs e) -

        /// <summary>
        /// Rejects empty input, then an unknown card. Only after both checks does it load the
        /// summary and the log for the first summary row.
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.txtVipCard.Text))
            {
                XtraMessageBox.Show("请先输入服务卡号!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information); 
                return;
            }

            // A card counts as existing when the "CustomerVip" table of the returned set has at
            // least one row.
            DataSet ds = CustomerVip.SelectByID( this.txtVipCard.Text,true);
            if (ds.Tables["CustomerVip"].Rows.Count == 0)
            {
                XtraMessageBox.Show("您输入的卡号不存在,请检查!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information); 
                return;
            }

            // The wait dialog stays up only for the using block and is disposed when it ends.
            using (WaitDialogForm waitDialog = new WaitDialogForm("正在统计数据,请稍候..."))
            {
                dtSumUseCard = UseCard.QueryDataByVip(this.txtVipCard.Text).Tables[0];
                this.gridSum.DataSource = this.dtSumUseCard;
                
                this.gvSum.OptionsBehavior.Editable = false;

                // Loads the log for row 0 directly, so the lower grid matches the first summary
                // row as soon as the query finishes.
                if( this.dtSumUseCard.Rows.Count > 0 )
                {
                    string goodsNo = this.dtSumUseCard.Rows[0]["Goods_No"].ToString().Trim();
                    string goodsType = this.dtSumUseCard.Rows[0]["CardType"].ToString().Trim();
                    string vipCard = this.txtVipCard.Text.Trim();

                    dtUseCard = UseCard.GetUseCardLog(vipCard, goodsNo ,goodsType, null).Tables[0];
                    this.gridUseCard.DataSource = this.dtUseCard;
                    gvUseCard.OptionsBehavior.Editable = false;
                }
            }
        }

        #endregion
        #region - 取消 -- private void btnCancel_Click(object sender, EventArgs e) -

        /// <summary>
        /// Clears the shared state before ShowUseCardInfo, so the group hides and the main controls
        /// unlock. ResetEdit then re-enables the fields that the use and modify paths disabled.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            _isModify = false;
            _isShowUseCard = false;
            _usecardID = string.Empty;
            _mode = 0;
            ShowUseCardInfo();
            ResetEdit();
        }

        #endregion

        #region - 工具条按钮设置 -- private void ToolbarSetting() -

        /// <summary>
        /// Starts from the base toolbar and disposes the items this form does not use. It then
        /// inserts four items before Export, whose F-key captions match UseCardForm_KeyDown.
        /// </summary>
        private void ToolbarSetting()
        {
            _BarManager = new ToolbarManager(this.barNavigation, this.imageList1, this.barStatus);

            _BarManager.InitToolbarBase();

            _BarManager.GetBarItem(ToolbarItems.New).Dispose();
            _BarManager.GetBarItem(ToolbarItems.First).Dispose();
            _BarManager.GetBarItem(ToolbarItems.Previous).Dispose();
            _BarManager.GetBarItem(ToolbarItems.Next).Dispose();
            _BarManager.GetBarItem(ToolbarItems.Last).Dispose();
            _BarManager.GetBarItem(ToolbarItems.Save).Dispose();
            _BarManager.GetBarItem(ToolbarItems.Delete).Dispose();
            _BarManager.GetBarItem(ToolbarItems.Cancel).Dispose();
            _BarManager.GetBarItem(ToolbarItems.Print).Dispose();
            

            _BarManager.InsertToolBarItem(ToolbarItems.Export, ToolbarItems.AddCard);
            _BarManager.GetBarItem(ToolbarItems.AddCard).Caption = "充次(F2)";
            // Image indexes point into imageList1's key list from the designer; for example, index
            // 17 is keyed "Export".
            _BarManager.GetBarItem(ToolbarItems.AddCard).ImageIndex = 17;
            // BeginGroup draws a separator before the item's first link.
            _BarManager.GetBarItem(ToolbarItems.AddCard).Links[0].BeginGroup = true;
            this._BarManager.GetBarItem(ToolbarItems.AddCard).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ToolbarAddCard_Click);


            _BarManager.InsertToolBarItem(ToolbarItems.Export, ToolbarItems.UseCard);
            _BarManager.GetBarItem(ToolbarItems.UseCard).Caption = "用次(F3)";
            _BarManager.GetBarItem(ToolbarItems.UseCard).ImageIndex = 18;
            _BarManager.GetBarItem(ToolbarItems.UseCard).Links[0].BeginGroup = true;
            this._BarManager.GetBarItem(ToolbarItems.UseCard).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ToolbarUseCard_Click);

            _BarManager.InsertToolBarItem(ToolbarItems.Export, ToolbarItems.Query);
            _BarManager.GetBarItem(ToolbarItems.Query).Caption = "查询(F4)";
            _BarManager.GetBarItem(ToolbarItems.Query).ImageIndex = 19;
            _BarManager.GetBarItem(ToolbarItems.Query).Links[0].BeginGroup = true;
            this._BarManager.GetBarItem(ToolbarItems.Query).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ToolbarQuery_Click);

            // The Design item exists only under this right, so LockMainEdit and
            // UseCardForm_KeyDown check the same right before touching it.
            if (AccessRightManager.IsHaveRight("SRptOptions"))
            {
                _BarManager.InsertToolBarItem(ToolbarItems.Export, ToolbarItems.Design);
                _BarManager.GetBarItem(ToolbarItems.Design).Caption = "打印模板(F5)";
                _BarManager.GetBarItem(ToolbarItems.Design).ImageIndex = 20;
                _BarManager.GetBarItem(ToolbarItems.Design).Links[0].BeginGroup = true;
                this._BarManager.GetBarItem(ToolbarItems.Design).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ToolbarDesign_Click);
            }
        }

        /// <summary>
        /// Starts a top-up entry. After the guards it sets _mode to 1, binds all card types and the
        /// user's goods list, clears the fields and opens the group with the expiry date and
        /// unlimited option shown.
        /// </summary>
        private void ToolbarAddCard_Click(object sender, ItemClickEventArgs e)
        {
            if (string.IsNullOrEmpty(this.txtVipCard.Text))
            {
                XtraMessageBox.Show("请先输入会员卡号！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information); 
                return;
            }

            // Refuses to start while another entry or modification is still open.
            if( _isShowUseCard )
            {
                XtraMessageBox.Show("请先保存或取消修改！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information); 
                return;
            }

            DataSet ds = CustomerVip.SelectByID(this.txtVipCard.Text , true);
            if (ds.Tables["CustomerVip"].Rows.Count == 0)
            {
                XtraMessageBox.Show("您输入的卡号不存在,请检查!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information); 
                return;
            }

            _mode = 1;

            _isShowUseCard = true;
            _usecardID = "";
            _isModify = false;

            // The lookups are bound before ClearItem, so clearing acts on the newly bound sources.
            LoadBaseData();
            ClearItem();
            ShowUseCardInfo();

            this.txtQty.Enabled = true ;
            this.dtpExpireDate.Visible = true;
            this.dtpExpireDate.Enabled = true;
            this.labelControl4.Visible = true;
            this.chkAll.Visible = true;
            this.labelControl4.Visible = true;
            lueCardType.Enabled = true;
            this.lueGoods.Enabled = true;

            // An empty-key select returns an empty table with the record schema; btnSave_Click
            // adds the new row to it.
            _dtInfo = UseCard.SelectByID("").Tables[0];
        }

        /// <summary>
        /// Starts a use entry for the focused summary row. Goods and card type are taken from that
        /// row and locked, the quantity defaults to 1, and the expiry date is hidden.
        /// </summary>
        private void ToolbarUseCard_Click(object sender, ItemClickEventArgs e)
        {
            if (string.IsNullOrEmpty(this.txtVipCard.Text))
            {
                XtraMessageBox.Show("请先输入会员卡号！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information); 
                return;
            }

            if (_isShowUseCard)
            {
                XtraMessageBox.Show("请先保存或取消修改！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information); 
                return;
            }

            DataSet ds = CustomerVip.SelectByID(this.txtVipCard.Text,true);
            if (ds.Tables["CustomerVip"].Rows.Count == 0)
            {
                XtraMessageBox.Show("您输入的卡号不存在,请检查!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information); 
                return;
            }

            DataRow dr;
            // Needs a focused summary row with a positive remaining count. For example,
            // RemainingQty 0 shows the no-available-count message and stops.
            if (this.gvSum.GetFocusedDataRow() != null)
            {
                dr = this.gvSum.GetFocusedDataRow();

                if (Torvoza.Core.ConvertService.ConvertToInt(dr["RemainingQty"]) <= 0)
                {
                    XtraMessageBox.Show("没有可用次数！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information); 
                    return;
                }
            }
            else
            {
                XtraMessageBox.Show("未选中服务卡记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information); 
                return;
            }
            _mode = 2;

            _isShowUseCard = true;
            _usecardID = "";
            _isModify = false;

            // Restricts the goods lookup to goods that still have a remaining count, so the codes
            // set below can resolve.
            LoadUseCard();
            ClearItem();
            ShowUseCardInfo();

            this.txtQty.Text = "1";
            // Setting the card type raises lueCardType_EditValueChanged. When the type is found,
            // that handler fills the hidden date with today plus the type's UseDays, and
            // btnSave_Click still checks and stores that date.
            this.lueCardType.EditValue = dr["CardType"].ToString().Trim();
            lueGoods.EditValue = dr["Goods_No"].ToString().Trim();
            lueCardType.Enabled = false;
            lueGoods.Enabled = false;
            this.txtGoodsName.Enabled = false;

            this.labelControl4.Visible = false;

            this.dtpExpireDate.Enabled = false;
            this.dtpExpireDate.Visible = false;

            this.chkAll.Visible = false;

            _dtInfo = UseCard.SelectByID("").Tables[0];
        }

        /// <summary>
        /// Opens the query report as a child of the same MDI parent, but only if the new form is
        /// not already disposed after construction.
        /// </summary>
        private void ToolbarQuery_Click(object sender, ItemClickEventArgs e)
        {
            RptUseCard f = new RptUseCard();
            if (!f.IsDisposed)
            {
                f.MdiParent = this.MdiParent;
                f.Show();
            }
        }

        private void ToolbarDesign_Click(object sender, ItemClickEventArgs e)
        {
            DesignReport();
        }

        #endregion

        #region - 绑定数据 -

        #region - 空绑定 -- private void LoadNullData() -

        /// <summary>
        /// Queries with empty keys only to obtain the table schemas, so the grids get columns and
        /// captions.
        /// </summary>
        private void LoadNullData()
        {
            dtSumUseCard = UseCard.QueryDataByVip("").Tables[0];
            this.gridSum.DataSource = this.dtSumUseCard;

            dtUseCard = UseCard.GetUseCardLog("", "", "", null).Tables[0];
            this.gridUseCard.DataSource = this.dtUseCard;
        }

        #endregion

        #region - 基础数据绑定 -- private void LoadBaseData() 卡类型/商品 --

        /// <summary>
        /// Binds every row of the DictCardType table and the goods list returned for the current
        /// user.
        /// </summary>
        private void LoadBaseData()  //卡类型/商品
        {
            _dtCardType = Generic.GetTableData("DictCardType");
            BingingCardType();

            _dtGoods = UseCard.GetGoodsList( GlobalObject.UserID ).Tables[0];
            BingingGoods();
        }

        /// <summary>
        /// Builds a two-column goods table from the card's summary rows with RemainingQty &gt; 0.
        /// For example, with rows (G1, 3) and (G2, 0) only G1 is offered. Goods listed under two
        /// card types appear twice.
        /// </summary>
        private void LoadUseCard()  //卡类型/商品
        {
            _dtCardType = Generic.GetTableData("DictCardType");
            BingingCardType();

            _dtGoods = new DataTable();
            _dtGoods.Columns.Add( "Goods_No" , typeof(string) );
            _dtGoods.Columns.Add("Goods_Name", typeof(string));

            DataTable dt = UseCard.QueryDataByVip(this.txtVipCard.Text).Tables[0];

            foreach (DataRow dr in dt.Select("RemainingQty > 0 "))
            {
                DataRow goodsRow = _dtGoods.NewRow();
                goodsRow["Goods_No"] = dr["Goods_No"].ToString().Trim();
                goodsRow["Goods_Name"] = dr["Goods_Name"].ToString().Trim();


                _dtGoods.Rows.Add(goodsRow);
            }

            BingingGoods();
        }

        /// <summary>
        /// PopulateColumns creates one column per source column, so the source needs CardType and
        /// UseDays columns for the caption lines to work. The popup is sorted by the third
        /// populated column.
        /// </summary>
        private void BingingCardType()
        {
            lueCardType.Properties.DataSource = _dtCardType;
            lueCardType.Properties.PopulateColumns();
            lueCardType.Properties.ValueMember = "CardType";
            lueCardType.Properties.DisplayMember = "CardType";

            lueCardType.Properties.Columns["CardType"].Caption = "卡类型";
            lueCardType.Properties.Columns["UseDays"].Caption = "天数";

            lueCardType.Properties.SortColumnIndex = 2;

            lueCardType.Properties.BestFit();
        }

        /// <summary>
        /// Value and display member are both Goods_No, so lueGoods.Text is the code used by the
        /// Select filters and by the saved row.
        /// </summary>
        private void BingingGoods()
        {
            lueGoods.Properties.DataSource = _dtGoods;
            lueGoods.Properties.PopulateColumns();
            lueGoods.Properties.ValueMember = "Goods_No";
            lueGoods.Properties.DisplayMember = "Goods_No";

            lueGoods.Properties.Columns["Goods_No"].Caption = "货号";
            lueGoods.Properties.Columns["Goods_Name"].Caption = "品名";

            lueGoods.Properties.BestFit();
        }

        #endregion

        #region - 隐藏用卡信息 -- private void ShowUseCardInfo() -

        /// <summary>
        /// Shows or hides the edit group from _isShowUseCard. When shown, the split container gets
        /// the remaining height; with the designer sizes that is 318 - 141 = 177.
        /// </summary>
        private void ShowUseCardInfo()
        {
            if (_isShowUseCard == false)
            {
                this.groupControl1.Visible = false;
                this.splitContainerControl1.Dock = DockStyle.Fill;
            }
            else
            {
                this.groupControl1.Visible = true;
                this.splitContainerControl1.Dock = DockStyle.Top;
                this.splitContainerControl1.Height = this.xtraScrollableControl1.Height - this.groupControl1.Height;
            }

            LockMainEdit( _isShowUseCard );
        }

        /// <summary>
        /// Locks or unlocks the card box, the query button, both panel buttons and the toolbar
        /// items together, so no second entry can start while one is open.
        /// </summary>
        private void LockMainEdit(bool isLock)
        {
            this.txtVipCard.Enabled = !isLock;
            this.btnQuery.Enabled = !isLock;

            _BarManager.GetBarItem(ToolbarItems.AddCard).Enabled = !isLock;
            _BarManager.GetBarItem(ToolbarItems.UseCard).Enabled = !isLock;
            _BarManager.GetBarItem(ToolbarItems.Query).Enabled = !isLock;
            if (AccessRightManager.IsHaveRight("SRptOptions"))
            {
                _BarManager.GetBarItem(ToolbarItems.Design).Enabled = !isLock;
            }

            this.cmdAdd.Enabled = !isLock;
            this.btnUse.Enabled = !isLock;
        }
        #endregion

        #endregion

        /// <summary>
        /// Looks up the name by exact goods code. When there is not exactly one match, the name box
        /// keeps its previous text.
        /// </summary>
        private void lueGoods_EditValueChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(lueGoods.Text))
            {
                DataRow[] drs = _dtGoods.Select("Goods_No = '" + lueGoods.Text + "'");
                if (drs.Length == 1)
                {
                    this.txtGoodsName.Text = drs[0]["Goods_Name"].ToString();
                }
            }
        }

        /// <summary>
        /// Checking sets the count to 9999 and disables the box. Unchecking re-enables the box but
        /// keeps the 9999.
        /// </summary>
        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAll.Checked == true)
            {
                this.txtQty.Text = "9999";
            }

            this.txtQty.Enabled = !chkAll.Checked;
        }

        /// <summary>
        /// Sets the expiry to today plus the type's UseDays. For example, a type with 30 days
        /// picked today gives a date 30 days from today at midnight.
        /// </summary>
        private void lueCardType_EditValueChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(lueCardType.Text))
            {
                DataRow[] drs = _dtCardType.Select("CardType = '" + lueCardType.Text + "'");
                if (drs.Length == 1)
                {
                    this.dtpExpireDate.DateTime = DateTime.Now.Date.AddDays(Torvoza.Core.ConvertService.ConvertToInt(drs[0]["UseDays"]));
                }
            }
        }

        /// <summary>
        /// Runs the checks in order: goods, type, empty count, integer format, positive count,
        /// expiry not before today. In use mode it also compares the count with a fresh remaining
        /// count. Only then does it ask for confirmation and save.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            {
                #region - 保存前检查 -
                if (string.IsNullOrEmpty(lueGoods.Text))
                {
                    XtraMessageBox.Show("请选择服务货号!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information); 
                    return;
                }
                if (string.IsNullOrEmpty(lueCardType.Text))
                {
                    XtraMessageBox.Show("请选择类型!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information); 
                    return;
                }
                if (string.IsNullOrEmpty(txtQty.Text))
                {
                    XtraMessageBox.Show("请输入次数!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information); 
                    txtQty.Focus();
                    return;
                }

                // IsInteger accepts a sign, so "-5" passes here and is then rejected by the
                // positive-count check below.
                if (!IsInteger(txtQty.Text))
                {
                    XtraMessageBox.Show("次数只能是整数!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information); 
                    return;
                }

                if (Convert.ToInt64(txtQty.Text) <= 0)
                {
                    XtraMessageBox.Show("次数不允许小于等于零", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information); 
                    txtQty.Focus();
                    return;
                }


                // Today's date at midnight is compared with the picked DateTime, so today is
                // allowed and yesterday is rejected.
                if (DateTime.Now.Date.CompareTo(this.dtpExpireDate.DateTime) > 0)
                {
                    XtraMessageBox.Show("失效日期不允许小于当前实际日期!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information); 
                    return;
                }
                
                // In use mode the summary is queried again at save time instead of reading the
                // grid row. For example, remaining 2 and count 3 is rejected, and a missing
                // goods/type row gets its own message.
                if (_mode == 2)
                {
                    
                    if (Torvoza.Core.ConvertService.ConvertToInt(txtQty.Text) > 0)
                    {
                        DataTable dtSum = UseCard.QueryDataByVip(this.txtVipCard.Text).Tables[0];
                        DataRow[] sumCardRows = dtSum.Select(string.Format("Goods_No = '{0}' AND CardType = '{1}'", lueGoods.Text, lueCardType.Text));
                        if (sumCardRows.Length == 1)
                        {
                            if (Torvoza.Core.ConvertService.ConvertToInt(sumCardRows[0]["RemainingQty"]) < Torvoza.Core.ConvertService.ConvertToInt(txtQty.Text))
                            {
                                XtraMessageBox.Show("剩余次数不足!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information); 
                                return;
                            }
                        }
                        else
                        {
                            XtraMessageBox.Show("没有可用的剩余次数!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information); 
                            return;
                        }
                        
                    }
                }
                #endregion

                DialogResult result = MessageBox.Show("是否保存本次记录?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    if (!_isModify) //新增
                    {
                        // For a new entry the row gets a placeholder ID. UseCard.Save returns the
                        // real ID, which is then used for printing.
                        DataRow dr = _dtInfo.NewRow();
                      
                        dr["UseCardID"] = "新增单据";
                        dr["Mode"] = (_mode == 1 ? 1 : 2);
                        dr["Vip"] = this.txtVipCard.Text.Trim();
                        dr["Goods_No"] = lueGoods.Text;
                        dr["CardType"] = lueCardType.Text;

                        // The count is stored positive for a top-up and negative for a use. For
                        // example, using 5 stores -5.
                        int qty = Math.Abs(Torvoza.Core.ConvertService.ConvertToInt( txtQty.Text));

                        if( _mode == 1 )
                        {
                            dr["UseQty"] = qty;
                        }
                        else
                        {
                            dr["UseQty"] = -qty;
                        }

                        dr["ExpireDate"] = dtpExpireDate.DateTime;

                        _dtInfo.Rows.Add(dr);

                        // The false flag and empty ID pass the row to Save as a new record.
                        string usecardID = UseCard.Save(_dtInfo.DataSet, false, "", GlobalObject.UserID);
                        
                        PrintBill(usecardID);
                    }
                    else //编辑
                    {
                        
                        // Only ExpireDate is written back. The other fields of the loaded row stay
                        // as loaded, which is why the modify path disables them.
                        _dtInfo.Rows[0]["ExpireDate"] = dtpExpireDate.DateTime;

                        string usecardID = UseCard.Save(_dtInfo.DataSet, true, this._usecardID , GlobalObject.UserID);
                        _usecardID = "";
                        _isModify = false;
                        PrintBill(usecardID);
                    }

                    // After a save the flags reset, the group closes, and btnQuery_Click reloads
                    // both grids with the new totals.
                    XtraMessageBox.Show("保存成功!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information); 

                    _isShowUseCard = false;
                    _mode = 0;
                    _usecardID = string.Empty;
                    _isModify = false;
                    ShowUseCardInfo();
                    ResetEdit();
                    btnQuery_Click(null, null);
                }
            }
        }

        /// <summary>
        /// Reverses the disabling done by the use and modify paths. Expiry date visibility is not
        /// restored here; the top-up and modify paths set it themselves.
        /// </summary>
        private void ResetEdit()
        {
            this.txtQty.Enabled = true;
            lueGoods.Enabled = true;
            lueCardType.Enabled = true;
            this.txtGoodsName.Enabled = true;
            this.chkAll.Enabled = true;
        }


        /// <summary>
        /// Matches an optional + or - followed by one or more digits. For example, "12" and "-3"
        /// match, while "1.5", " 4" and empty text do not.
        /// </summary>
        public static bool IsInteger(string s)
        {
            string pattern = @"^(-|\+)?\d+$";
            return System.Text.RegularExpressions.Regex.IsMatch(s, pattern);
        }

        #region - 清空信息控制 -- private void ClearItem() -

        /// <summary>
        /// Clears both EditValue and Text of the lookups, so no previous selection or display text
        /// remains.
        /// </summary>
        private void ClearItem()
        {
            this.txtGoodsName.Text = "" ;
            this.txtQty.Text = "" ;
            this.chkAll.Checked = false ;
            this.lueCardType.EditValue = null ;
            this.lueGoods.EditValue = null ;
            this.lueCardType.Text = "" ;
            this.lueGoods.Text = "" ;
        }

        #endregion
        /// <summary>
        /// The right-click menu appears only for a focused log row whose Mode text equals the same
        /// label as the top-up button, so only top-up entries can be modified or reprinted from
        /// here.
        /// </summary>
        private void gridUseCard_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                DataRow dr = gvUseCard.GetFocusedDataRow();
                if (dr != null)
                {
                    if (dr["Mode"].ToString() =="充次")
                    {
                        this.contextMenuStrip1.Show(MousePosition.X, MousePosition.Y);
                    }
                }
            }
        }

        /// <summary>
        /// Loads the record by the hidden UseCardID and continues only when exactly one row comes
        /// back. It shows the fields read-only except the expiry date, and leaves _mode unchanged.
        /// </summary>
        private void mnuModify_Click(object sender, EventArgs e)
        {
            DataRow dr = gvUseCard.GetFocusedDataRow();
            if (dr != null)
            {
                _usecardID = dr["UseCardID"].ToString().Trim(); ;
                _isModify = true;

                _dtInfo = UseCard.SelectByID(this._usecardID ).Tables[0];
                if (_dtInfo.Rows.Count == 1)
                {
                    ClearItem();
                    // The lookups are bound before their values are set, so the stored codes can
                    // resolve.
                    LoadBaseData();
                    this.lueCardType.EditValue = _dtInfo.Rows[0]["CardType"].ToString();
                    this.lueGoods.EditValue = _dtInfo.Rows[0]["Goods_No"].ToString();
                    this.txtGoodsName.Text = _dtInfo.Rows[0]["Goods_Name"].ToString();
                    this.txtQty.Text = _dtInfo.Rows[0]["UseQty"].ToString();
                    // This comes after the card type is set, because that assignment's change
                    // handler writes today plus UseDays; this line overwrites it with the stored
                    // date.
                    this.dtpExpireDate.DateTime = ConvertService.ConvertToDateTime( _dtInfo.Rows[0]["ExpireDate"] );
                    this.txtQty.Enabled = false;
                    this.lueGoods.Enabled = false;
                    this.lueCardType.Enabled = false;
                    this.txtGoodsName.Enabled = false;
                    this.chkAll.Enabled = false;

                    _isShowUseCard = true;

                    this.labelControl4.Visible = true;
                    this.dtpExpireDate.Visible = true;
                    this.dtpExpireDate.Enabled = true;

                    ShowUseCardInfo();
                }
            }
        }

        /// <summary>
        /// Reprints the focused log entry by its hidden UseCardID.
        /// </summary>
        private void mnuPrint_Click(object sender, EventArgs e)
        {
            DataRow dr = gvUseCard.GetFocusedDataRow();
            if (dr != null)
            {
                string usecardID = dr["UseCardID"].ToString().Trim(); 
                PrintBill(usecardID);
            }
        }

        /// <summary>
        /// Fetches the print data for the ID and looks for UseCard.repx under the startup folder.
        /// It prints directly when chkPrintBill is checked (the designer default) and otherwise
        /// previews; a missing template stops with a message.
        /// </summary>
        private void PrintBill(string usecardID )
        {
            DataSet ds = UseCard.SelectPrintByID(usecardID, GlobalObject.UserID );
            string printFilePath = System.Windows.Forms.Application.StartupPath + @"\PrintSchema\ReportSchema\UseCard.repx";
            if (!System.IO.File.Exists(printFilePath))
            {
                XtraMessageBox.Show(string.Format("没有找到打印模板!\n {0}", printFilePath), "提示");
                return;
            }

            if (!this.chkPrintBill.Checked)
            {
                SizeManager.Preview(printFilePath, ds);
            }
            else
            {
                SizeManager.Print(printFilePath, ds, false);
            }
        }

        /// <summary>
        /// Opens the template designer with data fetched for an empty ID, so the designer gets the
        /// data set's fields.
        /// </summary>
        private void DesignReport()
        {
            using (WaitDialogForm waitDialog = new WaitDialogForm("正在打开设计界面"))
            {
                DataSet ds = UseCard.SelectPrintByID("", GlobalObject.UserID);
                string printFilePath = System.Windows.Forms.Application.StartupPath + @"\PrintSchema\ReportSchema\UseCard.repx";
                if (!System.IO.File.Exists(printFilePath))
                {
                    XtraMessageBox.Show(string.Format("没有找到打印模板!\n {0}", printFilePath), "提示");
                    return;
                }

                SizeManager.DesignReport(printFilePath, ds);
            }
        }

        /// <summary>
        /// Pressing Enter in the card box runs the same query as the button.
        /// </summary>
        private void txtVipCard_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnQuery_Click(null, null);
            }
        }

        /// <summary>
        /// The designer sets KeyPreview, so the form sees these keys first. F2 to F5 act only while
        /// their toolbar item is enabled, which LockMainEdit turns off while the edit group is
        /// open.
        /// </summary>
        private void UseCardForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                if (this.txtVipCard.Enabled)
                    this.txtVipCard.Focus();
            }
            if (e.KeyCode == Keys.F2)
            {
                if ( _BarManager.GetBarItem(ToolbarItems.AddCard).Enabled)
                    ToolbarAddCard_Click(null, null);
            }
            if (e.KeyCode == Keys.F3)
            {
                if (_BarManager.GetBarItem(ToolbarItems.UseCard).Enabled)
                    ToolbarUseCard_Click(null, null);
            }
            if (e.KeyCode == Keys.F4)
            {
                if (_BarManager.GetBarItem(ToolbarItems.Query).Enabled)
                    ToolbarQuery_Click(null, null);
            }
            if (e.KeyCode == Keys.F5)
            {
                if (AccessRightManager.IsHaveRight("SRptOptions") && _BarManager.GetBarItem(ToolbarItems.Design).Enabled)
                    ToolbarDesign_Click(null, null);
            }
        }

        /// <summary>
        /// When the box holds text, an unknown card sets e.Cancel so focus stays in the box; a
        /// known card runs the query on leaving.
        /// </summary>
        private void txtVipCard_Validating(object sender, CancelEventArgs e)
        {
            if (!string.IsNullOrEmpty(this.txtVipCard.Text))
            {
                if (string.IsNullOrEmpty(this.txtVipCard.Text))
                {
                    XtraMessageBox.Show("请先输入服务卡号!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information); 
                    e.Cancel = true;
                    return;
                }

                DataSet ds = CustomerVip.SelectByID(this.txtVipCard.Text,true);
                if (ds.Tables["CustomerVip"].Rows.Count == 0)
                {
                    XtraMessageBox.Show("您输入的卡号不存在,请检查!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information); 
                    e.Cancel = true;
                    return;
                }

                btnQuery_Click(null, null);
            }
        }

        /// <summary>
        /// Both panel buttons route to the toolbar handlers, which do not use their sender or event
        /// arguments.
        /// </summary>
        private void cmdAdd_Click(object sender, EventArgs e)
        {
            ToolbarAddCard_Click(null, null);
        }

        private void btnUse_Click(object sender, EventArgs e)
        {
            ToolbarUseCard_Click(null, null);
        }

       
    }
}
