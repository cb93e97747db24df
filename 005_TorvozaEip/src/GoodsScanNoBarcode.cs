/*
 * Provides a DevExpress user control for entering goods by hand: the user types or picks a goods
 * number, then chooses a colour, an inner length and a size from lists filled for that goods
 * number. When focus leaves the goods-number editor, its Validating handler checks that the goods
 * exists. Depending on GlobalObject.VersionMode, the check runs locally, locally with an optional
 * server fallback, or on the server only. If the goods is missing, the inputs are cleared;
 * otherwise GetGoodsData loads the goods row and InitCombobox fills the three lists. The size and
 * length editors reject values outside their lists, and a validated non-empty size raises
 * ScanCompletedByGoodsNo so the host can read ColorID, LongNo, GoodsSize and SizeFieldName. On
 * load the control hooks the host bill form's edit-status event and blanks its inputs when a new
 * bill starts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Media;
using Torvoza.Common;
using Torvoza.Controls;
using Torvoza.Core;


namespace Torvoza.Eip
{
    /// <summary>
    /// 货品扫描控件
    /// 输入货号之后，会自动弹出颜色，尺寸输入框，此控件主要用于手工输入，比较客户端通过点屏幕之类的操作生成货品记录
    /// </summary>
    public class GoodsScanNoBarcode : DevExpress.XtraEditors.XtraUserControl
    {
        private DataTable _DtGoodsDataByBardode = null;   //保存通过条形码查找的货品数据表
        private string _GoodsName = "";   //保存通过条形码查找的货品名称
        private DataTable _DtLabel = null;   //保存通过条形码查找的货品标签表

        /// <summary>
        /// Answers the goods lookups when VersionMode is Customer; the server agent is used
        /// otherwise, or as a fallback.
        /// </summary>
        private Regent.LocalBusiness.GoodsBusiness _LocalGoods = new Regent.LocalBusiness.GoodsBusiness();   //本地货品管理对象

        private DevExpress.XtraLayout.LayoutControl regentLayout1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem lciGoodsNo;
        private DevExpress.XtraLayout.LayoutControlItem lciColor;
        private DevExpress.XtraLayout.LayoutControlItem lciLong;
        private DevExpress.XtraLayout.LayoutControlItem lciSize;
        private DevExpress.XtraEditors.ComboBoxEdit cboSize;
        private DevExpress.XtraEditors.ComboBoxEdit cboLong;
        private DevExpress.XtraEditors.LookUpEdit cboColor;
        private DevExpress.XtraEditors.ButtonEdit sltGoodsNo;

        /// <summary>
        /// Filled from the Size_Class column of the goods row in GetGoodsData.
        /// </summary>
        private string _SizeClass = "";   //保存通过条形码查找的货品尺码组
        /// <summary>
        /// Passed to every server lookup and to the dealer price query. While it is empty,
        /// GetGoodsData skips both the server fallback and the DpPriceByRetail column.
        /// </summary>
        private string _CustomerID = "";   //保存通过条形码查找的货品供应商		

        /// <summary>
        /// Applies only in Customer mode: when the local store has no such goods number, the server
        /// is asked as well.
        /// </summary>
        private bool findFromServerOfLocalNoHave = false;
        /// <summary>
        /// 是否从服务器查找货品是否存在
        /// </summary>
        public bool FindFromServerOfLocalNoHave
        {
            get { return findFromServerOfLocalNoHave; }
            set { findFromServerOfLocalNoHave = value; }
        }

        /// <summary>
        /// 存在货号才做验证操作
        /// </summary>
        public bool CheckGoodsNo
        {
            set { _checkGoodsNo = value; }
        }
        private bool _checkGoodsNo = true;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 货品扫描控件
        /// 输入货号之后，会自动弹出颜色，尺寸输入框，此控件主要用于手工输入，比较客户端通过点屏幕之类的操作生成货品记录
        /// </summary>
        public GoodsScanNoBarcode()
        {
            InitializeComponent();
        }

        #region 属性

        /// <summary>
        /// 获取货品标签数据表
        /// 用于Label的时候获取指定货品的条码
        /// </summary>
        public DataTable DtLable
        {
            get { return _DtLabel; }
        }

        /// <summary>
        /// 获取或者设置货号
        /// </summary>
        public string GoodsNo
        {
            get
            {
                return sltGoodsNo.Text;
            }
            set
            {
                // Setting the text alone does not fill the colour, length or size lists. That
                // lookup runs only in sltGoodsNo_Validating, when focus leaves the editor.
                sltGoodsNo.Text = value;
            }
        }

        /// <summary>
        /// 获取货品名称
        /// </summary>
        public string GoodsName
        {
            get { return _GoodsName; }
        }

        /// <summary>
        /// 获取颜色编号
        /// </summary>
        public string ColorID
        {
            get
            {
                // Reads the ColorID column of the row selected in the colour lookup, not the
                // displayed Desc text.
                return ConvertService.ConvertToString(cboColor.GetColumnValue("ColorID"));
            }
        }

        /// <summary>
        /// 获取颜色名称
        /// </summary>
        public string ColorName
        {
            get { return ConvertService.ConvertToString(cboColor.GetColumnValue("Color")); }
        }

        /// <summary>
        /// 获取内长
        /// </summary>
        public string LongNo
        {
            get { return cboLong.Text.Trim(); }
        }

        /// <summary>
        /// 获取尺码
        /// </summary>
        public string GoodsSize
        {
            get { return cboSize.Text.Trim(); }
        }

        /// <summary>
        /// 获取尺码数据表字段名称
        /// 根据尺码自动获取对应的字段名，即Sx
        /// </summary>
        public string SizeFieldName
        {
            get
            {
                // The size field name comes from the position of the size in the list that
                // InitCombobox loads. For sizes {"S","M","L"} and text "M", IndexOf gives 1, the
                // increment makes 2, and the result is "S2". A size not in the list gives -1 + 1 =
                // 0, so "S0".
                int idx = this.cboSize.Properties.Items.IndexOf(cboSize.Text.Trim());
                idx++;
                return "S" + idx.ToString();
            }
        }

        /// <summary>
        /// 获取LayoutControl对象
        /// </summary>
        public DevExpress.XtraLayout.LayoutControl GetLayoutCrl
        {
            get { return this.regentLayout1; }
        }

        #endregion

        #region 方法

        /// <summary>
        /// 获取货号的基本信息
        /// </summary>
        private void GetGoodsData()
        {
            // The old lists are cleared before any early return, so options from the previous
            // goods never remain after the number changes or is emptied.
            this.cboLong.Properties.Items.Clear();
            this.cboColor.Properties.DataSource = null;
            this.cboSize.Properties.Items.Clear();

            if (this.sltGoodsNo.Text.Trim() == "")
            {
                return;
            }

            //获取货品信息
            DataTable dtGoods = null;
            // In Customer mode the local store is asked first. The server is asked only when the
            // local table has no rows, the fallback flag is set and a customer id is known.
            if (GlobalObject.VersionMode == Common.VersionMode.Customer)
            {
                dtGoods = _LocalGoods.GetGoods(this.sltGoodsNo.Text);
                if (dtGoods.Rows.Count == 0)
                {
                    if (findFromServerOfLocalNoHave && !string.IsNullOrEmpty(_CustomerID))
                    {
                        dtGoods = Torvoza.Fgs.Agent.Goods.Select(this.sltGoodsNo.Text, this._CustomerID, null, "");
                    }
                }
                else
                {
                    if (!string.IsNullOrEmpty(this._CustomerID))
                    {
                        // When the goods is found locally and a customer id is known, the dealer
                        // price for that customer is added as an extra column on the first row.
                        dtGoods.Columns.Add("DpPriceByRetail", typeof(string));
                        dtGoods.Rows[0]["DpPriceByRetail"] = this._LocalGoods.GetGoodsDpPriceByCustomer(this._CustomerID, this.sltGoodsNo.Text);
                    }
                }
            }
            else
            {
                // Outside Customer mode the server agent is the only source.
                dtGoods = Torvoza.Fgs.Agent.Goods.Select(this.sltGoodsNo.Text, this._CustomerID, null, "");
            }

            if (dtGoods != null && dtGoods.Rows.Count > 0)
            {
                // The editor text is replaced with the Goods_No stored in the row, so the lists
                // and later reads use the stored form of the number.
                sltGoodsNo.Text = ConvertService.ConvertToString(dtGoods.Rows[0]["Goods_No"]);

                _GoodsName = ConvertService.ConvertToString(dtGoods.Rows[0]["Goods_Name"]);
                this._SizeClass = ConvertService.ConvertToString(dtGoods.Rows[0]["Size_Class"]);

                // The lists are filled only when a row was found; with no row they stay empty from
                // the clearing above.
                this.InitCombobox(this.sltGoodsNo.Text);
            }

            // The colour is reset whether or not a row was found, so a colour picked for the
            // previous goods cannot carry over.
            this.cboColor.EditValue = null;
        }

        /// <summary>
        /// 填充尺码，颜色，内长等下拉框列表数据
        /// </summary>
        /// <param name="goodsNo">货号</param>
        private void InitCombobox(string goodsNo)
        {
            // The colour table must hold ColorID and Color columns; the code below indexes the
            // lookup columns by those names. The designer binds ValueMember to ColorID and
            // DisplayMember to Desc.
            DataTable dt = BusinessCommon.GoodsGetColorList(goodsNo);
            dt.Columns.Add("Desc", typeof(string));
            foreach (DataRow r in dt.Rows)
            {
                // Desc joins the trimmed id and name with two spaces: ColorID " 01" and Color "Red
                // " give "01  Red".
                r["Desc"] = ConvertService.ConvertToString(r["ColorID"]).Trim() + "  " + ConvertService.ConvertToString(r["Color"]).Trim();
            }
            this.cboColor.Properties.DataSource = dt;
            // PopulateColumns rebuilds the popup columns from the new table, including the added
            // Desc column, before the captions and visibility are set by name.
            this.cboColor.Properties.PopulateColumns();
            this.cboColor.Properties.Columns["ColorID"].Caption = "颜色编号";
            this.cboColor.Properties.Columns["Color"].Caption = "颜色说明";
            this.cboColor.Properties.Columns["Desc"].Caption = "颜色描述";
            // Hiding ColorID and Color leaves Desc as the only visible popup column, since it
            // already carries both values.
            this.cboColor.Properties.Columns["ColorID"].Visible = false;
            this.cboColor.Properties.Columns["Color"].Visible = false;
            this.cboColor.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            cboColor.Properties.BestFit();

            // The lists are cleared again here because InitCombobox is a separate method and must
            // not append to items left by an earlier call.
            string[] items = BusinessCommon.GoodsGetLongList(goodsNo);
            this.cboLong.Properties.Items.Clear();
            this.cboLong.Properties.Items.AddRange(items);

            // The order of this array fixes the S-number that SizeFieldName returns for each size.
            items = BusinessCommon.GoodsGetSizeList(goodsNo);
            this.cboSize.Properties.Items.Clear();
            this.cboSize.Properties.Items.AddRange(items);
        }

        /// <summary>
        /// 播放声音
        /// </summary>
        /// <param name="fileName">声音文件名称</param>
        private void PlaySound(string fileName)
        {
            // Any failure to load or play the file is swallowed, so a missing or bad sound file
            // never interrupts the entry.
            try
            {
                System.Media.SoundPlayer sp = new System.Media.SoundPlayer(fileName);
                sp.Play();
            }
            catch
            {
            }
        }

        /// <summary>
        /// 鼠标移动离开尺寸下拉列表框时，验证此数据是否在下拉列表选中，否则提示商品尺寸不存在
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboSize_Validating(object sender, CancelEventArgs e)
        {
            // With no goods number, the size is wiped and focus may leave. The empty text then
            // makes cboSize_Validated return without raising ScanCompletedByGoodsNo.
            if (string.IsNullOrEmpty(sltGoodsNo.Text.Trim()))
            {
                this.cboSize.Text = "";
                return;
            }

            // An empty size is allowed. A non-empty size that is not in the list shows a message
            // and cancels, which keeps focus in the size editor.
            if (this.cboSize.Text.Trim() != ""
            && this.cboSize.Properties.Items.IndexOf(cboSize.Text.Trim()) < 0)
            {
                BusinessCommon.ShowMessage("该尺码不存在！", "");
                e.Cancel = true;
            }
        }

        /// <summary>
        /// 鼠标移动离开内长下拉列表框时，验证此数据是否在下拉列表选中，否则提示商品内长不存在
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboLong_Validating(object sender, CancelEventArgs e)
        {
            // Same rule as for size, except that no goods-number check is made first: an empty
            // length passes and an unknown one keeps focus.
            if (this.cboLong.Text.Trim() != ""
            && cboLong.Properties.Items.IndexOf(cboLong.Text.Trim()) < 0)
            {
                BusinessCommon.ShowMessage("该内长不存在！", "");
                e.Cancel = true;
            }
        }

        /// <summary>
        /// 当已经在货号的输入框输入完成货号并且回车，此时自动触发此事件，然后通过货号查找货品信息
        /// </summary>
        private void OnScanCompletedByGoodsNo()
        {
            // Handlers receive a null sender, so they must read the entered values through this
            // control's properties.
            if (this.ScanCompletedByGoodsNo != null)
                this.ScanCompletedByGoodsNo(null, new EventArgs());
        }

        /// <summary>
        /// 当尺码选择完成时，触发ScanCompletedByGoodsNo方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboSize_Validated(object sender, EventArgs e)
        {
            // Validated runs only after cboSize_Validating accepted the value. Skipping empty text
            // means leaving the size editor blank never reports a completed entry.
            if (string.IsNullOrEmpty(cboSize.Text.Trim()))
                return;

            this.OnScanCompletedByGoodsNo();
        }

        /// <summary>
        /// 清空货号扫描控件的输入框
        /// </summary>
        private void ClearGoodsInput()
        {
            // Clears both the list contents and the entered texts, then puts focus back on the
            // goods number for a new attempt.
            this.cboColor.Properties.DataSource = null;
            this.cboLong.Properties.Items.Clear();
            this.cboSize.Properties.Items.Clear();

            this.sltGoodsNo.Text = "";
            this.cboColor.Text = "";
            this.cboLong.Text = "";
            this.cboSize.Text = "";

            this.sltGoodsNo.Focus();
        }

        /// <summary>
        /// 选择货号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sltGoodsNo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Opens the goods picker. The designer gives this button the F4 shortcut, so the key
            // opens the same picker.
            FormFilterTableGoods frmFilterTable = new FormFilterTableGoods();
            frmFilterTable.FormID = "AcceptGoods";
            frmFilterTable.Text = "货品选择";
            frmFilterTable.FilterTagID = "货号或助记码";
            if (frmFilterTable.ShowDialog() == DialogResult.OK)
            {
                // The picked row's GoodsID becomes the goods number. Moving focus to the colour
                // editor makes the goods editor lose focus, which runs sltGoodsNo_Validating to
                // check the goods and fill the lists.
                this.sltGoodsNo.Text = frmFilterTable.DataRowReturn["GoodsID"].ToString().Trim();
                this.cboColor.Focus();
            }
        }

        /// <summary>
        /// 按键回车。如果货号为空，打开货号选择界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sltGoodsNo_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on an empty goods number opens the same picker as the button. With text
            // present, focus moves on, and that focus change starts the existence check. The
            // designer also sets ValidateOnEnterKey on this editor.
            if (e.KeyData == Keys.Enter)
            {
                if (this.sltGoodsNo.Text.Trim() == "")
                {
                    FormFilterTableGoods frmFilterTable = new FormFilterTableGoods();
                    frmFilterTable.FormID = "AcceptGoods";
                    frmFilterTable.Text = "货品选择";
                    frmFilterTable.FilterTagID = "货号或助记码";
                    if (frmFilterTable.ShowDialog() == DialogResult.OK)
                    {
                        this.sltGoodsNo.Text = frmFilterTable.DataRowReturn["GoodsID"].ToString().Trim();
                        this.cboColor.Focus();
                    }
                }
                else
                {
                    this.cboColor.Focus();
                }
            }
        }

        /// <summary>
        /// 验证货品是否存在
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sltGoodsNo_Validating(object sender, CancelEventArgs e)
        {
            // Returns early when EditValue is the same object as OldEditValue, so an unchanged
            // entry is not looked up again.
            if (this.sltGoodsNo.EditValue == this.sltGoodsNo.OldEditValue)
                return;

            // An empty goods number is neither checked nor cleared, so the lists from the last
            // goods stay as they are.
            if (this.sltGoodsNo.Text.Trim() != "")
            {
                bool isFound = false;
                // Existence follows the same source order as GetGoodsData, but the server fallback
                // here does not require a customer id.
                if (GlobalObject.VersionMode == Torvoza.Common.VersionMode.Customer)
                {
                    isFound = this._LocalGoods.IsExistGoods(GlobalObject.UserID, this.sltGoodsNo.Text);
                    if (!isFound && findFromServerOfLocalNoHave)
                    {
                        isFound = Torvoza.Fgs.Agent.Goods.IsExistByCustBrand(this._CustomerID, GlobalObject.UserID, this.sltGoodsNo.Text);
                    }
                }
                else
                {
                    isFound = Torvoza.Fgs.Agent.Goods.IsExistByCustBrand(this._CustomerID, GlobalObject.UserID, this.sltGoodsNo.Text);
                }

                // e.Cancel is not set, so after the message and the clearing, focus may still move
                // on with an empty goods number.
                if (!isFound)
                {
                    BusinessCommon.ShowMessage("货号不存在或者没权限", "");
                    this.ClearGoodsInput();
                    return;
                }

                // Runs only for a non-empty, found goods number, and loads the data that fills the
                // three lists.
                this.GetGoodsData();
            }
        }

        private void BarcodeScan_Load(object sender, EventArgs e)
        {
            // Skipped in the designer, where the control has no running host form to attach to.
            if (DesignMode)
                return;

            System.Windows.Forms.Form frm = this.FindForm();
            if (frm != null)
            {
                // The test matches only when FormBill is exactly the grandparent class of the
                // form's type. A form derived straight from FormBill, or three levels below it,
                // does not get the handler.
                if (frm.GetType().BaseType.BaseType.Equals(typeof(Torvoza.Controls.FormBill)))
                {
                    (frm as Torvoza.Controls.FormBill).CurrentEditStatusChanged += new EventHandler(BarcodeScan_CurrentEditStatusChanged);
                }
            }
        }

        public event EventHandler<CommonCustomerEventArgs> ScanBefore;
        /// <summary>
        /// 扫描前触发，如果取消则不扫描
        /// </summary>
        /// <returns></returns>
        private bool OnScanBefore()
        {
            // Any handler can set Cancel to veto the scan. With no handler, Cancel keeps its
            // initial value, which decides the result returned here.
            CommonCustomerEventArgs ex = new CommonCustomerEventArgs();
            if (ScanBefore != null) ScanBefore(null, ex);
            
            return !(ex.Cancel);
        }

        void BarcodeScan_CurrentEditStatusChanged(object sender, EventArgs e)
        {
            System.Windows.Forms.Form frm = this.FindForm();
            // This handler is attached only after the same type check passed in BarcodeScan_Load,
            // so the cast to FormBill below holds.
            if (frm.GetType().BaseType.BaseType.Equals(typeof(Torvoza.Controls.FormBill)))
            {
                // Only the move to the Newed status clears anything. The entered texts are
                // blanked, but the list contents and the stored goods name stay as they are.
                if ((frm as Torvoza.Controls.FormBill).CurrentEditStatus == FormBill.EditStatus.Newed)
                {
                    sltGoodsNo.Text = "";
                    cboColor.Text = "";
                    cboLong.Text = "";
                    cboSize.Text = "";
                }
            }
        }

        #endregion

        /// <summary>
        /// 通过货号扫描成功时触发
        /// </summary>
        public event EventHandler<EventArgs> ScanCompletedByGoodsNo;

        /// <summary>
        /// 扫描条形码成功时触发
        /// </summary>
        public event EventHandler<EventArgs> ScanCompletedByBarcode;

        /// <summary>
        /// 扫描完成时触发
        /// </summary>
        public event EventHandler<EventArgs> ScanCompleted;
        /// <summary>
        /// 扫描标签成功时触发
        /// </summary>
        public event EventHandler<EventArgs> ScanCompletedByLabel;

        /// <summary>
        /// Releases the designer's component container, if one was created, before the base control
        /// disposes its child editors.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.regentLayout1 = new DevExpress.XtraLayout.LayoutControl();
            this.cboSize = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboLong = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboColor = new DevExpress.XtraEditors.LookUpEdit();
            this.sltGoodsNo = new DevExpress.XtraEditors.ButtonEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciGoodsNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciColor = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciLong = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciSize = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.regentLayout1)).BeginInit();
            this.regentLayout1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLong.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sltGoodsNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciGoodsNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciLong)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSize)).BeginInit();
            this.SuspendLayout();
            // 
            // regentLayout1
            // 
            this.regentLayout1.AllowCustomizationMenu = false;
            this.regentLayout1.Appearance.DisabledLayoutGroupCaption.ForeColor = System.Drawing.SystemColors.GrayText;
            this.regentLayout1.Appearance.DisabledLayoutGroupCaption.Options.UseForeColor = true;
            this.regentLayout1.Appearance.DisabledLayoutItem.ForeColor = System.Drawing.SystemColors.GrayText;
            this.regentLayout1.Appearance.DisabledLayoutItem.Options.UseForeColor = true;
            this.regentLayout1.Controls.Add(this.cboSize);
            this.regentLayout1.Controls.Add(this.cboLong);
            this.regentLayout1.Controls.Add(this.cboColor);
            this.regentLayout1.Controls.Add(this.sltGoodsNo);
            this.regentLayout1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.regentLayout1.Location = new System.Drawing.Point(0, 0);
            this.regentLayout1.Name = "regentLayout1";
            this.regentLayout1.Root = this.layoutControlGroup1;
            this.regentLayout1.Size = new System.Drawing.Size(763, 32);
            this.regentLayout1.TabIndex = 0;
            this.regentLayout1.Text = "regentLayout1";
            // 
            // cboSize
            // 
            this.cboSize.EditValue = "";
            this.cboSize.EnterMoveNextControl = true;
            this.cboSize.Location = new System.Drawing.Point(638, 6);
            this.cboSize.Name = "cboSize";
            this.cboSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.cboSize.Size = new System.Drawing.Size(120, 21);
            this.cboSize.StyleController = this.regentLayout1;
            this.cboSize.TabIndex = 10;
            this.cboSize.Validating += new System.ComponentModel.CancelEventHandler(this.cboSize_Validating);
            this.cboSize.Validated += new System.EventHandler(this.cboSize_Validated);
            // 
            // cboLong
            // 
            this.cboLong.EditValue = "";
            this.cboLong.EnterMoveNextControl = true;
            this.cboLong.Location = new System.Drawing.Point(446, 6);
            this.cboLong.Name = "cboLong";
            this.cboLong.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.cboLong.Size = new System.Drawing.Size(148, 21);
            this.cboLong.StyleController = this.regentLayout1;
            this.cboLong.TabIndex = 9;
            this.cboLong.Validating += new System.ComponentModel.CancelEventHandler(this.cboLong_Validating);
            // 
            // cboColor
            // 
            this.cboColor.EnterMoveNextControl = true;
            this.cboColor.Location = new System.Drawing.Point(268, 6);
            this.cboColor.Name = "cboColor";
            this.cboColor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cboColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.cboColor.Properties.DisplayMember = "Desc";
            this.cboColor.Properties.NullText = "";
            this.cboColor.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cboColor.Properties.ValueMember = "ColorID";
            this.cboColor.Size = new System.Drawing.Size(134, 21);
            this.cboColor.StyleController = this.regentLayout1;
            this.cboColor.TabIndex = 8;
            // 
            // sltGoodsNo
            // 
            this.sltGoodsNo.Location = new System.Drawing.Point(39, 6);
            this.sltGoodsNo.Name = "sltGoodsNo";
            this.sltGoodsNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4))});
            this.sltGoodsNo.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.sltGoodsNo.Properties.ValidateOnEnterKey = true;
            this.sltGoodsNo.Size = new System.Drawing.Size(185, 21);
            this.sltGoodsNo.StyleController = this.regentLayout1;
            this.sltGoodsNo.TabIndex = 6;
            this.sltGoodsNo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sltGoodsNo_ButtonClick);
            this.sltGoodsNo.Validating += new System.ComponentModel.CancelEventHandler(this.sltGoodsNo_Validating);
            this.sltGoodsNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.sltGoodsNo_KeyDown);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciGoodsNo,
            this.lciColor,
            this.lciLong,
            this.lciSize});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(763, 32);
            this.layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lciGoodsNo
            // 
            this.lciGoodsNo.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciGoodsNo.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciGoodsNo.Control = this.sltGoodsNo;
            this.lciGoodsNo.CustomizationFormText = "货号:";
            this.lciGoodsNo.Location = new System.Drawing.Point(0, 0);
            this.lciGoodsNo.Name = "lciGoodsNo";
            this.lciGoodsNo.Size = new System.Drawing.Size(229, 32);
            this.lciGoodsNo.Text = "货号:";
            this.lciGoodsNo.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciGoodsNo.TextLocation = DevExpress.Utils.Locations.Left;
            this.lciGoodsNo.TextSize = new System.Drawing.Size(28, 14);
            // 
            // lciColor
            // 
            this.lciColor.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciColor.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciColor.Control = this.cboColor;
            this.lciColor.CustomizationFormText = "颜色:";
            this.lciColor.Location = new System.Drawing.Point(229, 0);
            this.lciColor.Name = "lciColor";
            this.lciColor.Size = new System.Drawing.Size(178, 32);
            this.lciColor.Text = "颜色:";
            this.lciColor.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciColor.TextLocation = DevExpress.Utils.Locations.Left;
            this.lciColor.TextSize = new System.Drawing.Size(28, 14);
            // 
            // lciLong
            // 
            this.lciLong.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciLong.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciLong.Control = this.cboLong;
            this.lciLong.CustomizationFormText = "内长:";
            this.lciLong.Location = new System.Drawing.Point(407, 0);
            this.lciLong.Name = "lciLong";
            this.lciLong.Size = new System.Drawing.Size(192, 32);
            this.lciLong.Text = "内长:";
            this.lciLong.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciLong.TextLocation = DevExpress.Utils.Locations.Left;
            this.lciLong.TextSize = new System.Drawing.Size(28, 14);
            // 
            // lciSize
            // 
            this.lciSize.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciSize.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciSize.Control = this.cboSize;
            this.lciSize.CustomizationFormText = "尺码:";
            this.lciSize.Location = new System.Drawing.Point(599, 0);
            this.lciSize.Name = "lciSize";
            this.lciSize.Size = new System.Drawing.Size(164, 32);
            this.lciSize.Text = "尺码:";
            this.lciSize.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciSize.TextLocation = DevExpress.Utils.Locations.Left;
            this.lciSize.TextSize = new System.Drawing.Size(28, 14);
            // 
            // GoodsScanNoBarcode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.regentLayout1);
            this.Name = "GoodsScanNoBarcode";
            this.Size = new System.Drawing.Size(763, 32);
            this.Load += new System.EventHandler(this.BarcodeScan_Load);
            ((System.ComponentModel.ISupportInitialize)(this.regentLayout1)).EndInit();
            this.regentLayout1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLong.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sltGoodsNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciGoodsNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciLong)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSize)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion
    }
}
