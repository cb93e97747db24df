/*
 * A dialog that lists display schemes in a grid and lets the user add, edit, delete and reorder
 * them, passing the shared DataSet _DsMain to SaveShowSchemeData after each change. On Load the
 * toolbar is built first, then InitControl sets browse status and calls ShowData. ShowData fills
 * _DsMain with the scheme list and a fields table for the focused scheme. New and Modify open
 * DialogFormOutputItem, replace the fields table with its rows, update the scheme row and save.
 * Move up and move down swap OrderIndex between the focused row and its neighbour, then save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Torvoza.Core;
using Torvoza.Controls;

namespace Torvoza.Eip.ShowScheme
{
    public class DialogFormShowScheme : FormBill
    {
        /// <summary>
        /// The two table names are the keys used to find tables in _DsMain; BILLID is the key
        /// column of the scheme table.
        /// </summary>
        const String MAINTABLE = "ModuleShowScheme";	//对应显示方案模板信息表ModuleShowScheme 
        const String FieldsTABLE = "ModuleShowSchemeFields";//对应显示方案模板信息表ModuleShowSchemeFields 
        const String BILLID = "SchemeID";
        /// <summary>
        /// Used for column captions and access rights; the ModuleID column of new rows is set to a
        /// different literal in ToolbarNew_Click.
        /// </summary>
        const String ModuleID = "AgentCustomer";

        public DialogFormShowScheme()
        {

            InitializeComponent();

            Load += new EventHandler(DialogFormAreaManagement_Load);

            // Captions are reapplied whenever the grid gets a new data source, as ShowData does on
            // every reload.
            devGridControl1.DataSourceChanged += new EventHandler(devGridControl1_DataSourceChanged);
            devGridView1.FocusedRowChanged += new FocusedRowChangedEventHandler(devGridView1_FocusedRowChanged);
        }

        void DialogFormAreaManagement_Load(object sender, EventArgs e)
        {
            // ToolbarSetting must run before InitControl, because SetControlStatus dereferences
            // _BarManager, which stays null until ToolbarSetting creates it.
            ToolbarSetting();
            InitControl();
        }


        private void devGridControl1_DataSourceChanged(object sender, EventArgs e)
        {
            Dictionary<String, String> mkey = new Dictionary<String, String>()
                { { "SchemeName", "方案名称" },
                    { "Fields", "显示项目" },
                    { "IsSystem", "系统" }
                
            
            };
            // Maps the field names in mkey to captions for this module ID; BestFitColumns then
            // sizes the columns to the new captions.
            LanguageManager.GridViewSetCaption(devGridView1, ModuleID, mkey, true);
            devGridView1.BestFitColumns();
        }

        void devGridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // MoveUp is enabled only when the focused handle is above 0, so the first row cannot
            // move up.
            _BarManager.SetBarItemEnable(ToolbarItems.MoveUp, (e.FocusedRowHandle > 0));
            _BarManager.SetBarItemEnable(ToolbarItems.MoveDown, (e.FocusedRowHandle <= devGridView1.RowCount - 3));
            // Reapplies the edit-status rules after the enable changes above.
            _BarManager.SetBarItemStatus(this.CurrentEditStatus);
        }
        private void devGridView1_DoubleClick(object sender, EventArgs e)
        {
            // ToolbarModify_Click ignores its arguments, so passing null is enough.
            ToolbarModify_Click(null, null);
        }
        #region 按钮设置
        private Torvoza.Controls.ToolbarManager _BarManager = null;

        private void ToolbarSetting()
        {
            _BarManager = new Torvoza.Controls.ToolbarManager(this.barNavigation, this.imageList1, this.barStatus);
            this.barStatus.Visible = false;
            _BarManager.InitToolbar(new ToolbarItems[]
            { 
                Torvoza.Controls.ToolbarItems.New, 
                Torvoza.Controls.ToolbarItems.Modify, 
                Torvoza.Controls.ToolbarItems.Delete, 
                Torvoza.Controls.ToolbarItems.MoveUp, 
                Torvoza.Controls.ToolbarItems.MoveDown,
                Torvoza.Controls.ToolbarItems.Exit
            }, new ToolbarItems[]
            {
               Torvoza.Controls.ToolbarItems.MoveUp, 
                Torvoza.Controls.ToolbarItems.Exit
            }

            );
            _BarManager.GetBarItem(ToolbarItems.New).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(ToolbarNew_Click);
            _BarManager.GetBarItem(ToolbarItems.Modify).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(ToolbarModify_Click);
            _BarManager.GetBarItem(ToolbarItems.Delete).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(ToolbarDelete_Click);
            _BarManager.GetBarItem(ToolbarItems.MoveUp).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(ToolbarOther1_Click);
            _BarManager.GetBarItem(ToolbarItems.MoveDown).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(ToolbarOther2_Click);

            _BarManager.GetBarItem(ToolbarItems.MoveUp).Caption = " ↑ ";
            _BarManager.GetBarItem(ToolbarItems.MoveDown).Caption = " ↓ ";
            // Access rights are applied after the click handlers are attached, keyed by ModuleID.
            AccessRightManager.SetAccessRight(_BarManager, ModuleID);

        }

        /// <summary>
        /// 增加
        /// </summary>
        void ToolbarNew_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            outputItem = new DialogFormOutputItem();
            // Clone copies only the schema, so the dialog starts with an empty table that has the
            // same columns as the fields table.
            outputItem.DtSchemeFields = _DsMain.Tables[FieldsTABLE].Clone();
            // The same new Guid becomes the new row's SchemeID, which ties the dialog's field rows
            // to the scheme row.
            outputItem.SchemeID = Guid.NewGuid();

            if (outputItem.ShowDialog() == DialogResult.OK)
            {
                // Walks the listed rows from last to first and renumbers OrderIndex by position;
                // with 3 rows, the row at index 2 gets 3, or 4 if it is a system row.
                for (int i = devGridView1.DataRowCount; i > 0; i--)
                {
                    if (_DsMain.Tables[MAINTABLE].Rows[i - 1]["IsSystem"].Equals(false))
                    {
                        _DsMain.Tables[MAINTABLE].Rows[i - 1]["OrderIndex"] = i;
                    }
                    else
                    {
                        _DsMain.Tables[MAINTABLE].Rows[i - 1]["OrderIndex"] = i + 1;
                    }
                }
                DataRow dr = _DsMain.Tables[MAINTABLE].NewRow();
                dr[BILLID] = outputItem.SchemeID;
                dr["SchemeName"] = outputItem.txtSchemeName.Text.Trim();
                dr["ModuleID"] = "Customer";
                // DataRowCount is read before the row is added. With 5 rows listed, the new row
                // gets 5.
                dr["OrderIndex"] = devGridView1.DataRowCount;
                dr["IsSystem"] = false;
                // Fields stores the FieldName values of the chosen rows, joined into one string by
                // StringConnecter.
                dr["Fields"] = BusinessCommon.StringConnecter(outputItem.DtSchemeFields, "FieldName");
                _DsMain.Tables[MAINTABLE].Rows.Add(dr);

                // The fields table is emptied before the merge, so the saved DataSet carries only
                // this scheme's fields.
                _DsMain.Tables[FieldsTABLE].Clear();
                _DsMain.Tables[FieldsTABLE].Merge(outputItem.DtSchemeFields);

                Torvoza.Fgs.Agent.Customer.SaveShowSchemeData(_DsMain);
            }
        }

        /// <summary>
        /// 修改
        /// </summary>
        void ToolbarModify_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // System schemes are rejected before any dialog opens.
            if (devGridView1.GetFocusedRowCellValue("IsSystem").Equals(true))
            {
                BusinessCommon.ShowMessage("系统项,操作无效", "提示");
                return;
            }

            DataRow row = devGridView1.GetDataRow(devGridView1.FocusedRowHandle);
            // Outside browse status no new dialog is created, and the previously assigned
            // outputItem is shown again.
            if (this.CurrentEditStatus == FormBill.EditStatus.Browse)
            {

                outputItem = new DialogFormOutputItem();
                DataTable dt = Torvoza.Fgs.Agent.Customer.SelectSchemeByID((Guid)devGridView1.GetFocusedDataRow()[BILLID]);
                // Renamed so that the later Merge matches it to the fields table in _DsMain.
                dt.TableName = FieldsTABLE;
                outputItem.DtSchemeFields = dt;

                outputItem.SchemeID = (Guid)row[BILLID];
                outputItem.txtSchemeName.Text = row["SchemeName"].ToString();
            }
            outputItem.isModify = true;


            if (outputItem.ShowDialog() == DialogResult.OK)
            {
                // As in ToolbarNew_Click, the fields table is replaced with the dialog's rows
                // before the save.
                _DsMain.Tables[FieldsTABLE].Clear();
                _DsMain.Tables[FieldsTABLE].Merge(outputItem.DtSchemeFields);

                row["Fields"] = BusinessCommon.StringConnecter(outputItem.DtSchemeFields, "FieldName");
                Torvoza.Fgs.Agent.Customer.SaveShowSchemeData(_DsMain);


            }



        }
        /// <summary>
        /// 删除
        /// </summary>
        void ToolbarDelete_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DataRow row = devGridView1.GetDataRow(devGridView1.FocusedRowHandle);
            if (row["IsSystem"].Equals(true))
            {
                BusinessCommon.ShowMessage("系统项,操作无效", "提示");
                return;
            }

            // The default button is No, so pressing Enter does not delete.
            if (XtraMessageBox.Show("确认删除方案 [" + row["SchemeName"].ToString() + "] 吗？", "警告",
                MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {

                // After the server delete, the row is removed from the grid list, and ShowData
                // then reloads through its non-null branch.
                Torvoza.Fgs.Agent.Customer.DeleteByIDForSechem((Guid)row[BILLID]);

                BusinessCommon.DeleteListRow(devGridView1, BILLID, row[BILLID].ToString());
                this.ShowData();
            }
        }

        /// <summary>
        /// 上移
        /// </summary>
        void ToolbarOther1_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Guards the first row even when the button is reached with stale enable state.
            if (devGridView1.FocusedRowHandle == 0) return;
            DataRow neighbourRow = devGridView1.GetDataRow(devGridView1.FocusedRowHandle - 1);
            DataRow focusedRow = devGridView1.GetDataRow(devGridView1.FocusedRowHandle);

            // The focused value is read before it is overwritten; otherwise both rows would end
            // with the neighbour's value. With focused 3 and neighbour 2, the result is focused 2
            // and neighbour 3.
            int focusedOrderIndex = ConvertService.ConvertToInt(focusedRow["OrderIndex"]);
            focusedRow["OrderIndex"] = ConvertService.ConvertToInt(neighbourRow["OrderIndex"]);
            neighbourRow["OrderIndex"] = focusedOrderIndex;

            Torvoza.Fgs.Agent.Customer.SaveShowSchemeData(_DsMain);
        }

        /// <summary>
        /// 下移
        /// </summary>
        void ToolbarOther2_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Uses the same bound that FocusedRowChanged applies to the MoveDown button.
            if (devGridView1.FocusedRowHandle > devGridView1.RowCount - 3) return;
            DataRow neighbourRow = devGridView1.GetDataRow(devGridView1.FocusedRowHandle + 1);
            DataRow focusedRow = devGridView1.GetDataRow(devGridView1.FocusedRowHandle);

            // The same swap as in move up; for example, focused 2 and neighbour 3 become 3 and 2.
            int focusedOrderIndex = ConvertService.ConvertToInt(focusedRow["OrderIndex"]);
            focusedRow["OrderIndex"] = ConvertService.ConvertToInt(neighbourRow["OrderIndex"]);
            neighbourRow["OrderIndex"] = focusedOrderIndex;

            Torvoza.Fgs.Agent.Customer.SaveShowSchemeData(_DsMain);
        }


        #endregion
        /// <summary>
        /// Shared by New and Modify; Modify reuses it when not in browse status.
        /// </summary>
        private DialogFormOutputItem outputItem = null;
        #region 常量设置
        #endregion

        #region 初始化

        /// <summary>
        /// 初始化
        /// </summary>
        private void InitControl()
        {
            SetControlStatus(FormBill.EditStatus.Browse);
            devGridView1.OptionsView.ShowGroupPanel = false;
            devGridView1.OptionsBehavior.Editable = false;
            devGridView1.OptionsCustomization.AllowFilter = false;
            // With user sorting off, the grid stays in the OrderIndex order that ShowData sets, so
            // row handles and neighbours follow OrderIndex.
            devGridView1.OptionsCustomization.AllowSort = false;
            devGridView1.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            ShowData();

        }

        #endregion

        #region 数据显示和处理

        /// <summary>
        /// 显示数据
        /// </summary>
        private void ShowData()
        {
            // The first call builds both tables; later calls take the else branch.
            if (_DsMain == null)
            {
                this._DsMain = new DataSet();
                this._DsMain.Tables.Add(MAINTABLE).Merge(Torvoza.Fgs.Agent.Customer.GetShowSchemeList());

                this.DataSource = this._DsMain.Tables[MAINTABLE];
                devGridControl1.DataSource = this.DataSource;
                // Sorting by OrderIndex makes the grid's handle order follow OrderIndex, which the
                // move handlers rely on when they take handle ±1 as the neighbour.
                devGridView1.Columns["OrderIndex"].SortOrder = ColumnSortOrder.Ascending;

                DataTable dt = new DataTable();
                DataRow dr = devGridView1.GetFocusedDataRow();
                // Loads the field rows of the focused scheme; a copy named FieldsTABLE is added so
                // that New and Modify can find it by name.
                dt = Torvoza.Fgs.Agent.Customer.SelectSchemeByID((Guid)devGridView1.GetFocusedDataRow()[BILLID]);
                dt.TableName = FieldsTABLE;
                _DsMain.Tables.Add(dt.Copy());

            }
            else
            {
                // Clear empties every table, including the fields table, and then only the scheme
                // list is reloaded.
                this._DsMain.Clear();

                this._DsMain.Tables[MAINTABLE].Merge(Torvoza.Fgs.Agent.Customer.GetShowSchemeList());
                devGridControl1.DataSource = this._DsMain.Tables[MAINTABLE];

            }
            // Marks all loaded rows as unchanged, so later row states reflect only edits made
            // after the load.
            _DsMain.AcceptChanges();
        }
        #endregion

        #region 数据检测

        #endregion

        #region 设置控件的状态
        /// <summary>
        /// 设置控件的状态
        /// </summary>
        /// <param name="editStatus">编辑状态</param>
        private void SetControlStatus(EditStatus editStatus)
        {
            // The status is stored first, because the toolbar manager reads it to enable or
            // disable items.
            this.CurrentEditStatus = editStatus;
            this._BarManager.SetBarItemStatus(this.CurrentEditStatus);
        }
        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Null until the first ShowData; it then holds the MAINTABLE and FieldsTABLE tables.
        /// </summary>
        private DataSet _DsMain = null;
        private System.ComponentModel.IContainer components = null;
        DevGridControl devGridControl1;
        DevExpress.XtraGrid.Views.Grid.GridView devGridView1;
        /// <summary>
        /// Creates the grid and its view, sets keys on the inherited image list, attaches the
        /// double-click handler and adds the grid to the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DialogFormShowScheme));
            this.devGridControl1 = new Torvoza.Controls.DevGridControl();
            this.devGridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuContext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.devGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.devGridView1)).BeginInit();
            this.SuspendLayout();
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
            // devGridControl1
            // 
            this.devGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.devGridControl1.Location = new System.Drawing.Point(0, 31);
            this.devGridControl1.MainView = this.devGridView1;
            this.devGridControl1.Name = "devGridControl1";
            this.devGridControl1.Size = new System.Drawing.Size(632, 395);
            this.devGridControl1.TabIndex = 0;
            this.devGridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.devGridView1});
            // 
            // devGridView1
            // 
            this.devGridView1.GridControl = this.devGridControl1;
            this.devGridView1.Name = "devGridView1";
            this.devGridView1.DoubleClick += new System.EventHandler(this.devGridView1_DoubleClick);
            // 
            // DialogFormShowScheme
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(632, 453);
            this.Controls.Add(this.devGridControl1);
            this.Name = "DialogFormShowScheme";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "显示方案设置";
            this.Controls.SetChildIndex(this.devGridControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuContext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.devGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.devGridView1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
