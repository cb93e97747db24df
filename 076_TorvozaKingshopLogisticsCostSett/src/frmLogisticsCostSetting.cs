using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Torvoza.Common;
using Torvoza.Controls;
using static Torvoza.Controls.FormBill;
using Torvoza.Core;
using Torvoza.Eip;
using Torvoza.Fgs.Agent;
using Torvoza.Kingshop.Agent;

namespace Torvoza.Kingshop.LogisticsCostSetting
{
    public class frmLogisticsCostSetting : Torvoza.Controls.Form
    {
        private RepositoryItemComboBox cmbReceiverState;
        private RepositoryItemComboBox cmbReceiverCity;
        private RepositoryItemComboBox cmbLogistics;

        private const string ModuleName = "快递公司费用管理";
        private const string FileName = "Torvoza.Kingshop.LogisticsCostSetting.dll";

        private BarManager barManager1;
        private Bar bar1;
        private BarButtonItem btnQury;
        private BarButtonItem btnUpdate;
        private BarButtonItem btnSave;
        private BarButtonItem btnCancel;
        private BarSubItem barSubItem1;
        private BarButtonItem btnClose;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private DevGridControl devGridControl1;
        private GridView gvShowGrid;
        
        private System.Data.DataSet _DsMain = null;
        private BarButtonItem btnChoseAll;
        private PopupMenu popupMenu1;
        private BarButtonItem barImport;
        private BarButtonItem barExeport;
        private BarButtonItem btnAdd;
        private TextEdit txtCity;
        private TextEdit txtProvince;
        private SelectControl selectCompany;
        private BarButtonItem btnDelete;
        private LabelControl labelControl3;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private GroupControl groupControl1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private BarButtonItem btnChoseNull;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevGridControl devGridControl2;
        private GridView gvStageCost;
        private System.ComponentModel.IContainer components = null;

        public frmLogisticsCostSetting()
        {
            InitializeComponent();
            this.devGridControl1.DataSourceChanged += new EventHandler(devGridControl1_DataSourceChanged);
            this.devGridControl2.DataSourceChanged += new EventHandler(devGridControl2_DataSourceChanged);
        }

        private void frmLogisticsCostSetting_Load(object sender, EventArgs e)
        {
            if (_DsMain == null)
            {
                this.btnAdd.Enabled = false;
                this.btnUpdate.Enabled = false;
            }


            if (!AccessRightManager.IsHaveRight("KS_LogisticsCostSetting", "AddNew")) this.btnAdd.Enabled = false;
            if (!AccessRightManager.IsHaveRight("KS_LogisticsCostSetting", "Modify")) this.btnUpdate.Enabled = false;
            if (!AccessRightManager.IsHaveRight("KS_LogisticsCostSetting", "DeleteRec")) this.btnDelete.Enabled = false;

            cmbReceiverState = new RepositoryItemComboBox();
            DataSet table1 = KS2_Area.SelectByType(3);
            cmbReceiverState.Items.Clear();
            foreach (DataRow dr in table1.Tables[0].Rows)
            {
                cmbReceiverState.Items.Add(dr["Name"].ToString());
            }

            cmbReceiverCity = new RepositoryItemComboBox();

            cmbLogistics = new RepositoryItemComboBox();
            DataTable dt = Generic.SelectTableDataByID("KS2_Logistics", "LogisticsName,LogisticsID", "", "");
            foreach (DataRow dr in dt.Rows)
            {
                cmbLogistics.Items.Add(Convert.ToString(dr["LogisticsID"]).Trim());
            }
            selectCompany.DataSource = dt;
            selectCompany.DisplayMember = "LogisticsName";
            selectCompany.ValueMember = "LogisticsID";
            selectCompany.FilterCaption = "物流公司编号";
            selectCompany.FieldCaptionList = new string[] { "物流公司编号", "物流公司名称" };
            selectCompany.FieldList = new string[] { "LogisticsID", "LogisticsName" };

        }

        private void devGridControl1_DataSourceChanged(object sender, EventArgs e)
        {
            GenericCommon.GridViewSetCaption(this.gvShowGrid, "", new string[] { "Selected", "LogisticsID", "LogisticsName", "Province", "City", "Firstheavy", "FirstheavyCost", 
                "LastheavyCost", "HeavyUnit", "AutoID", "Action" }, new string[] { "选择", "物流公司编号", "物流公司名称", "省份", "城市", "首次称重(kg)", "首次称重价格", "续重价格", "续重单位(kg)", "唯一码", "操作" });
            gvShowGrid.Columns["AutoID"].Visible = false;
            gvShowGrid.Columns["Action"].Visible = false;
        }

        private void devGridControl2_DataSourceChanged(object sender, EventArgs e)
        {
            GenericCommon.GridViewSetCaption(this.gvStageCost, "", new string[] { "Selected", "LogisticsID", "Province", "City", "Minheavy", "Maxheavy", 
                "StageCost" }, new string[] { "选择", "物流公司编号", "省份", "城市", "最小称重(kg)", "最大称重(kg)", "区间价格" });
            gvStageCost.Columns["Province"].Visible = false;
            gvStageCost.Columns["City"].Visible = false;
            gvStageCost.Columns["LogisticsID"].Visible = false;
            gvStageCost.Columns["Action"].Visible = false;
            gvStageCost.Columns["AutoID"].Visible = false;
        }

        private void devGridControl1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                popupMenu1.ShowPopup(Control.MousePosition);
            }
        }

        private void gvShowGrid_KeyDown(object sender, KeyEventArgs e)
        {
            if (!btnQury.Enabled)
            {
                if (e.KeyData == Keys.Enter && gvShowGrid.FocusedColumn.FieldName == "LogisticsID")
                {
                    SelectForm frm = new SelectForm();
                    frm.FilterFieldID = "LogisticsID";
                    frm.FilterTagID = "物流公司编号";
                    frm.FilterValueID = "";
                    DataTable dt = Generic.SelectTableDataByID("KS2_Logistics", "LogisticsName,LogisticsID", "", "");
                    frm.FilterTable = dt;
                    frm.FieldCaptionList = new string[] { "物流公司编号", "物流公司名称" };
                    frm.FieldList = new string[] { "LogisticsID", "LogisticsName" };
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        DataRow DrReturn = frm.DataRowReturn;
                        DataRow dr = gvShowGrid.GetDataRow(gvShowGrid.FocusedRowHandle);
                        dr["LogisticsID"] = DrReturn["LogisticsID"];
                        dr["LogisticsName"] = DrReturn["LogisticsName"];
                    }
                }
            }
        }


        private void gvShowGrid_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            DataSet table = KS2_Area.SelectByName(Convert.ToString(e.Value));
            if (e.Column.FieldName == "Province")
            {
                FillCity(Convert.ToString(e.Value));
                this.gvShowGrid.SetRowCellValue(e.RowHandle, "City", table.Tables[0].Rows.Count > 0 ? table.Tables[0].Rows[0]["name"] : DBNull.Value);
            }
        }

        private void gvShowGrid_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            DataRow dr = gvShowGrid.GetFocusedDataRow();
            if (string.IsNullOrEmpty(dr["Action"].ToString()))
            {
                dr["Action"] = "edit";
            }
        }

        #region BarButtonClick
        private void btnQury_ItemClick(object sender, ItemClickEventArgs e)
        {
            DataSet sfilter = GetFilter();
            DataSet ds = KS2_LogisticsCost.Find(sfilter);
            try
            {
                if (ds != null)
                {
                    _DsMain = ds;
                    devGridControl1.DataSource = ds.Tables[0];
                    gvShowGrid.BestFitColumns();
                    this.gvShowGrid.Columns["Selected"].OptionsColumn.AllowEdit = true;
                    gvShowGrid.Columns["Province"].ColumnEdit = cmbReceiverState;
                    gvShowGrid.Columns["City"].ColumnEdit = cmbReceiverCity;
                    this.btnAdd.Enabled = AccessRightManager.IsHaveRight("KS_LogisticsCostSetting", "AddNew");
                    this.btnUpdate.Enabled = AccessRightManager.IsHaveRight("KS_LogisticsCostSetting", "Modify");
                    this.btnDelete.Enabled = AccessRightManager.IsHaveRight("KS_LogisticsCostSetting", "DeleteRec");
                    SetControlState(EditStatus.Browse);
                    gvShowGrid_FocusedRowChanged(null, null);
                }
            }
            catch (Exception err)
            {
                BusinessCommon.ShowMessage(err.Message, "");
            }

        }

        private void btnAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            SetControlState(EditStatus.New);
            gvShowGrid.AddNewRow();
            DataRow dr = gvShowGrid.GetDataRow(gvShowGrid.FocusedRowHandle);
            dr["Selected"] = "FALSE";
            dr["Action"] = "add";
        }

        private void btnUpdate_ItemClick(object sender, ItemClickEventArgs e)
        {
            SetControlState(EditStatus.Modify);
            if (this.gvShowGrid.RowCount == 0)
            {
                this.gvShowGrid.AddNewRow();
                DataRow dr = gvShowGrid.GetDataRow(gvShowGrid.FocusedRowHandle);
                dr["Selected"] = "FALSE";
                dr["Action"] = "add";
            }
        }

        private void btnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.gvShowGrid.CloseEditor();
            this.gvShowGrid.UpdateCurrentRow();
            try
            {
                DataRow[] drs = _DsMain.Tables[0].Select("Selected = 1");
                DataRow[] drsStage = _DsMain.Tables[1].Select("Selected = 1");
                if (drs.Length == 0 &&
                    drsStage.Length == 0)
                {
                    XtraMessageBox.Show("请选择需要删除的行！", "提示");
                }
                else
                {
                    if (XtraMessageBox.Show("是否删除选中数据？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        DataTable drsToSave = null;
                        if (_DsMain.Tables[0].GetChanges() == null || drs.Length == 0)
                        {
                            drsToSave = _DsMain.Tables[0].Copy();
                            drsToSave.Clear();
                        }
                        else
                        {
                            drsToSave = _DsMain.Tables[0].GetChanges();
                            for (int i = 0; i < drsToSave.Rows.Count; i++)
                            {
                                if (ConvertService.ConvertToBool(drsToSave.Rows[i]["Selected"]))
                                    drsToSave.Rows[i]["Action"] = "del";
                                else
                                {
                                    drsToSave.Rows.Remove(drsToSave.Rows[i]);
                                    i--;
                                }
                            }
                        }
                        DataTable drsStageToSave = null;
                        if (_DsMain.Tables[1].GetChanges() == null || drsStage.Length == 0)
                        {
                            drsStageToSave = _DsMain.Tables[1].Copy();
                            drsStageToSave.Clear();
                        }
                        else
                        {
                            drsStageToSave = _DsMain.Tables[1].GetChanges();
                            for (int i = 0; i < drsStageToSave.Rows.Count; i++)
                            {
                                if (ConvertService.ConvertToBool(drsStageToSave.Rows[i]["Selected"]))
                                    drsStageToSave.Rows[i]["Action"] = "del";
                                else
                                {
                                    drsStageToSave.Rows.Remove(drsStageToSave.Rows[i]);
                                    i--;
                                }
                            }
                        }

                        DataSet dsTable = new DataSet();
                        dsTable.Tables.Add(drsToSave);
                        dsTable.Tables.Add(drsStageToSave);
                        KS2_LogisticsCost.SaveStageCost(dsTable);
                        XtraMessageBox.Show("删除成功！", "提示");
                        if (dsTable.Tables[0].Rows.Count > 0)
                        {
                            BusinessCommon.RecordOperateLogData(0, FileName, ModuleName, "删除",
                            "物流公司编号：" + dsTable.Tables[0].Rows[0]["LogisticsID"].ToString(), "");
                        }
                        else if (dsTable.Tables[1].Rows.Count > 0)
                        {
                            BusinessCommon.RecordOperateLogData(0, FileName, ModuleName, "删除",
                            "物流公司编号：" + dsTable.Tables[1].Rows[0]["LogisticsID"].ToString(), "");
                        }
                        drsToSave.AcceptChanges();
                        btnQury_ItemClick(null, null);
                    }

                }
            }
            catch (Exception err)
            {
                BusinessCommon.ShowMessage(err.Message, "");
            }
        }

        private void btnSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.gvShowGrid.CloseEditor();
            this.gvShowGrid.UpdateCurrentRow();

            this.gvStageCost.CloseEditor();
            this.gvStageCost.UpdateCurrentRow();
            try
            {
                ArrayList list = new ArrayList();
                foreach (DataRow dr in _DsMain.Tables[0].Rows)
                {
                    if ((dr["LogisticsID"] == DBNull.Value || dr["LogisticsID"].ToString() == "") && dr["Action"].ToString() == "add")
                    {
                        list.Add(dr);
                    }
                }
                foreach (DataRow dr in list)
                {
                    _DsMain.Tables[0].Rows.Remove(dr);
                }
                DataRow[] drs = _DsMain.Tables["KS2_LogisticsStageCost"].Select("ISNULL(Minheavy, -1) < 0 OR ISNULL(Maxheavy, -1) < 0 OR ISNULL(StageCost, -1) < 0");
                foreach (DataRow dr in drs)
                {
                    _DsMain.Tables["KS2_LogisticsStageCost"].Rows.Remove(dr);
                }

                if (_DsMain.Tables[0].GetChanges() != null || _DsMain.Tables[1].GetChanges() != null)
                {
                    if (!CheckSaveBefore()) return;
                    DataSet dsTable = new DataSet();
                    if (_DsMain.Tables[0].GetChanges() == null)
                    {
                        DataTable dt = _DsMain.Tables[0].Copy();
                        dt.Clear();
                        dsTable.Tables.Add(dt);
                    }
                    else
                    {
                        dsTable.Tables.Add(_DsMain.Tables[0].GetChanges().Copy());
                    }
                    if (_DsMain.Tables[1].GetChanges() == null)
                    {
                        DataTable dt = _DsMain.Tables[1].Copy();
                        dt.Clear();
                        dsTable.Tables.Add(dt);
                    }
                    else
                    {
                        dsTable.Tables.Add(_DsMain.Tables[1].GetChanges().Copy());
                    }

                    Save(EditStatus.Browse, dsTable);
                    if (dsTable.Tables[0].Rows.Count > 0)
                    {
                        BusinessCommon.RecordOperateLogData(0, FileName, ModuleName, "保存",
                        "物流公司编号：" + dsTable.Tables[0].Rows[0]["LogisticsID"].ToString(), "");
                    }
                    else if (dsTable.Tables[1].Rows.Count > 0)
                    {
                        BusinessCommon.RecordOperateLogData(0, FileName, ModuleName, "保存",
                        "物流公司编号：" + dsTable.Tables[1].Rows[0]["LogisticsID"].ToString(), "");
                    }
                }
                BusinessCommon.ShowMessage("保存成功", "提示");
            }
            catch (Exception err)
            {
                BusinessCommon.ShowMessage(err.Message, "");
            }
            SetControlState(EditStatus.Browse);
            btnQury_ItemClick(null, null);
        }

        private void btnCancel_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show("数据未保存，是否撤消？", "提示", System.Windows.Forms.MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                SetControlState(EditStatus.Browse);
                if (this._DsMain == null) return;
                _DsMain.RejectChanges();
                this.btnQury_ItemClick(null, null);
            }
        }

        private void btnClose_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show("是否确定关闭？", "提示信息", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                this.Close();
            }
        }

        private void barImport_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_DsMain != null)
            {
                if (Import1())
                {
                    BusinessCommon.RecordOperateLogData(0, FileName, ModuleName, "导入",
                        "", "");
                }
            }
        }

        private void barExeport_ItemClick(object sender, ItemClickEventArgs e)
        {
            SaveFileDialog SaveFileDialog1 = new SaveFileDialog();
            SaveFileDialog1.Filter = "*.xls|*.*";
            if (SaveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                this.devGridControl1.ExportToXls(SaveFileDialog1.FileName.EndsWith(".xls", StringComparison.OrdinalIgnoreCase) ? SaveFileDialog1.FileName : SaveFileDialog1.FileName + ".xls");
                BusinessCommon.RecordOperateLogData(0, FileName, ModuleName, "导出",
                    "", "");
                DevExpress.XtraEditors.XtraMessageBox.Show("导出成功", "提示");
            }
        }


        private void FillCity(string State)
        {
            DataSet table = KS2_Area.SelectByName(State);
            cmbReceiverCity.Items.Clear();
            foreach (DataRow dr in table.Tables[0].Rows)
            {
                cmbReceiverCity.Items.Add(dr["Name"].ToString());
            }
        }


        private bool Import1()
        {
            bool flag = false;
            OpenFileDialog OpenFileDialog1 = new OpenFileDialog();
            OpenFileDialog1.DefaultExt = "xls";
            OpenFileDialog1.Filter = "Excel files (*.xls)|*.xls|All files (*.*)|*.*";
            try
            {
                if (OpenFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    using (System.IO.FileStream stream = System.IO.File.OpenRead(OpenFileDialog1.FileName))
                    {
                        using (FormWaiting frmw = new FormWaiting())
                        {
                            frmw.Text = "导入";
                            frmw.ShowText = "正在导入数据......";
                            frmw.Show();
                            frmw.Refresh();
                            IWorkbook workbook = WorkbookFactory.Create(stream);
                            ISheet sheet = workbook.GetSheetAt(0);
                            frmw.ProgressBarLength = sheet.LastRowNum;

                            for (int i = 1; i <= sheet.LastRowNum; i++)
                            {
                                IRow row = sheet.GetRow(i);
                                if (row == null) continue;

                                string LogisticsID = Convert.ToString(row.GetCell(1));
                                string LogisticsName = Convert.ToString(row.GetCell(2));
                                string Province = Convert.ToString(row.GetCell(3));
                                string City = row.GetCell(4) == null ? "" : row.GetCell(4).ToString();
                                string Firstheavy = Convert.ToString(row.GetCell(5));
                                string FirstheavyCost = Convert.ToString(row.GetCell(6));
                                string LastheavyCost = Convert.ToString(row.GetCell(7));
                                string HeavyUnit = Convert.ToString(row.GetCell(8));

                                string sfilter = string.Format("LogisticsID = '{0}' AND Province= '{2}' AND City = '{3}'  "
                                , LogisticsID, LogisticsName, Province, City);
                                DataRow dr = GenericCommon.GetDataRowByDataTableSelect(_DsMain.Tables[0], sfilter);
                                if (dr == null)
                                {
                                    dr = _DsMain.Tables[0].NewRow();
                                    _DsMain.Tables[0].Rows.Add(dr);
                                    dr["LogisticsID"] = LogisticsID;
                                    dr["LogisticsName"] = LogisticsName;
                                    dr["Province"] = Province;
                                    dr["City"] = City;
                                    dr["Firstheavy"] = Firstheavy;
                                    dr["FirstheavyCost"] = FirstheavyCost;
                                    dr["LastheavyCost"] = LastheavyCost;
                                    dr["HeavyUnit"] = HeavyUnit;
                                    dr["Action"] = "add";
                                }
                                else
                                {
                                    dr["Firstheavy"] = Firstheavy;
                                    dr["FirstheavyCost"] = FirstheavyCost;
                                    dr["LastheavyCost"] = LastheavyCost;
                                    dr["HeavyUnit"] = HeavyUnit;
                                    dr["Action"] = "edit";
                                }
                                frmw.SetProgressValue();
                                flag = true;
                            }
                        }
                    }
                }
            }
            catch (Exception err)
            {
                BusinessCommon.ShowMessage(err.Message, "");
            }
            finally
            {
                OpenFileDialog1.Dispose();
            }
            return flag;
        }


        #endregion
        #region 私有变量设置
        private void SetControlState(EditStatus state)
        {
            bool state1 = false;

            switch (state)
            {
                case EditStatus.New:
                    this.gvShowGrid.OptionsBehavior.Editable = true;
                    this.gvStageCost.OptionsBehavior.Editable = true;
                    state1 = false;
                    break;
                case EditStatus.Browse:
                    this.gvShowGrid.OptionsBehavior.Editable = true;
                    this.gvStageCost.OptionsBehavior.Editable = true;
                    state1 = true;
                    break;
                case EditStatus.Modify:
                    this.gvShowGrid.OptionsBehavior.Editable = true;
                    this.gvStageCost.OptionsBehavior.Editable = true;
                    state1 = false;
                    break;
            }

            foreach (DevExpress.XtraGrid.Columns.GridColumn col in gvShowGrid.Columns)
            {
                if (state == EditStatus.Modify || state == EditStatus.New)
                {
                    if (col.FieldName == "LogisticsID" || col.FieldName == "LogisticsName")
                    {
                        col.OptionsColumn.AllowEdit = false;
                        col.OptionsColumn.ReadOnly = true;
                    }
                    else
                    {
                        col.OptionsColumn.AllowEdit = true;
                        col.OptionsColumn.ReadOnly = false;
                    }
                }
                else
                {
                    if (col.FieldName == "Selected")
                    {
                        col.OptionsColumn.AllowEdit = true;
                        col.OptionsColumn.ReadOnly = false;
                    }
                    else
                    {
                        col.OptionsColumn.AllowEdit = false;
                        col.OptionsColumn.ReadOnly = true;
                    }
                }
            }

            foreach (DevExpress.XtraGrid.Columns.GridColumn col in gvStageCost.Columns)
            {
                if (state == EditStatus.Modify || state == EditStatus.New)
                {
                    col.OptionsColumn.AllowEdit = true;
                    col.OptionsColumn.ReadOnly = false;
                }
                else
                {
                    if (col.FieldName == "Selected")
                    {
                        col.OptionsColumn.AllowEdit = true;
                        col.OptionsColumn.ReadOnly = false;
                    }
                    else
                    {
                        col.OptionsColumn.AllowEdit = false;
                        col.OptionsColumn.ReadOnly = true;
                    }
                }
            }
            btnAdd.Enabled = state1 && AccessRightManager.IsHaveRight("KS_LogisticsCostSetting", "AddNew");
            btnQury.Enabled = state1;
            btnUpdate.Enabled = state1 && AccessRightManager.IsHaveRight("KS_LogisticsCostSetting", "Modify");
            btnSave.Enabled = !state1;
            btnCancel.Enabled = !state1;
            btnDelete.Enabled = state1 && AccessRightManager.IsHaveRight("KS_LogisticsCostSetting", "DeleteRec");
            barSubItem1.Enabled = !state1;

        }

        /// <summary>
        /// 取得查询过滤条件
        /// </summary>
        private DataSet GetFilter()
        {
            DataSet _DsFilter = BusinessCommon.GetFilterDataSet();
            DataTable ListFilter = _DsFilter.Tables[0];

            BusinessCommon.AddFilter("LogisticsID", this.selectCompany.Value, ListFilter);
            BusinessCommon.AddFilter("Province", this.txtProvince.Text.ToString().Trim(), ListFilter);
            BusinessCommon.AddFilter("City", this.txtCity.Text.ToString().Trim(), ListFilter);

            return _DsFilter;
        }

        /// <summary>
        /// 保存前检查
        /// </summary>
        private bool CheckSaveBefore()
        {
            gvShowGrid.CloseEditor();
            gvShowGrid.UpdateCurrentRow();

            this.gvStageCost.CloseEditor();
            this.gvStageCost.UpdateCurrentRow();

            for (int i = 0; i < gvShowGrid.RowCount; i++)
            {
                DataRow dr = gvShowGrid.GetDataRow(i);                
                if(dr != null)
                {
                    if (string.IsNullOrEmpty(dr["LogisticsID"].ToString()))
                    {
                        BusinessCommon.ShowMessage("物流编号不能为空", "");
                        gvShowGrid.FocusedRowHandle = i;
                        gvShowGrid.FocusedColumn = gvShowGrid.Columns["LogisticsID"];
                        return false;
                    }

                    if (string.IsNullOrEmpty(dr["Province"].ToString()))
                    {
                        BusinessCommon.ShowMessage("省份不能为空", "");
                        gvShowGrid.FocusedRowHandle = i;
                        gvShowGrid.FocusedColumn = gvShowGrid.Columns["Province"];
                        return false;
                    }                  
                }

            }
            return true;

        }


        /// <summary>
        /// 保存数据
        /// </summary>
        private void Save(EditStatus state, DataSet dsTable)
        {
            if (CheckSaveBefore())
            {
                KS2_LogisticsCost.SaveStageCost(_DsMain);
            }
        }

        private void btnChoseAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.gvShowGrid.CloseEditor();
            this.gvShowGrid.UpdateCurrentRow();
            for (int i = 0; i < this.gvShowGrid.RowCount; i++)
            {
                DataRow dr = this.gvShowGrid.GetDataRow(i);
                dr["Selected"] = true;
            }
        }


        private void btnChoseNull_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.gvShowGrid.CloseEditor();
            this.gvShowGrid.UpdateCurrentRow();
            for (int i = 0; i < this.gvShowGrid.RowCount; i++)
            {
                DataRow dr = this.gvShowGrid.GetDataRow(i);
                dr["Selected"] = !ConvertService.ConvertToBool(dr["Selected"]);
            }
        }

        private void gvStageCost_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            DataRow dr = gvShowGrid.GetDataRow(gvShowGrid.FocusedRowHandle);
            DataRow drStage = gvStageCost.GetDataRow(e.RowHandle);
            if (drStage != null)
            {
                gvStageCost.SetRowCellValue(e.RowHandle, "LogisticsID", dr["LogisticsID"]);
                gvStageCost.SetRowCellValue(e.RowHandle, "Province", dr["Province"]);
                gvStageCost.SetRowCellValue(e.RowHandle, "City", dr["City"]);
                gvStageCost.SetRowCellValue(e.RowHandle, "Selected", "FALSE");
                gvStageCost.SetRowCellValue(e.RowHandle, "Action", "add");
            }
        }

        private void gvShowGrid_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            try
            {
                DataRow dr = gvShowGrid.GetDataRow(gvShowGrid.FocusedRowHandle);
                if (dr != null)
                {
                    _DsMain.Tables[1].DefaultView.RowFilter =
                    string.Format("LogisticsID = '{0}' AND Province = '{1}' AND City = '{2}'",
                    dr["LogisticsID"].ToString().Trim(), dr["Province"].ToString().Trim(), dr["City"].ToString().Trim());
                    devGridControl2.DataSource = _DsMain.Tables[1].DefaultView;
                }
                else
                {
                    _DsMain.Tables[1].DefaultView.RowFilter = "LogisticsID = ''";
                    devGridControl2.DataSource = _DsMain.Tables[1].DefaultView;
                }
            }
            catch (Exception err)
            {
                BusinessCommon.ShowMessage(err.Message, "");
            }
        }

        private void gvStageCost_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == "Selected")
            {
                DataRow drStage = gvStageCost.GetDataRow(gvStageCost.FocusedRowHandle);
                if (drStage != null)
                {
                    if (ConvertService.ConvertToBool(drStage["Selected"]))
                    {
                        gvStageCost.SetFocusedRowCellValue(e.Column.FieldName, 0);
                    }
                    else
                    {
                        gvStageCost.SetFocusedRowCellValue(e.Column.FieldName, 1);
                    }
                }
            }
        }

        private void gvStageCost_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            this.gvStageCost.CloseEditor();
            this.gvStageCost.UpdateCurrentRow();
            DataRow dr = gvStageCost.GetFocusedDataRow();
            if (string.IsNullOrEmpty(dr["Action"].ToString()))
            {
                dr["Action"] = "edit";
            }
            if (e.Column.FieldName == "Minheavy" || e.Column.FieldName == "Maxheavy")
            {
                DataTable table = ((DataView)gvStageCost.DataSource).ToTable();
                foreach (DataRow row in table.Rows)
                {
                    DataRow[] drss = table.Select("Minheavy = " + ConvertService.ConvertToDecimal(row["Minheavy"]).ToString());
                    if (drss.Length > 1
                        && !string.IsNullOrWhiteSpace(ConvertService.ConvertToString(row["Minheavy"]))
                        && !string.IsNullOrWhiteSpace(ConvertService.ConvertToString(row["Maxheavy"])))
                    {
                        gvStageCost.DeleteRow(gvStageCost.FocusedRowHandle);
                        BusinessCommon.ShowMessage("存在相同区间，请重新输入", "");
                        return;
                    }
                }
                if (ConvertService.ConvertToDecimal(dr["Minheavy"]) > ConvertService.ConvertToDecimal(dr["Maxheavy"])
                    && !string.IsNullOrWhiteSpace(ConvertService.ConvertToString(dr["Minheavy"]))
                    && !string.IsNullOrWhiteSpace(ConvertService.ConvertToString(dr["Maxheavy"])))
                {
                    gvStageCost.DeleteRow(gvStageCost.FocusedRowHandle);
                    BusinessCommon.ShowMessage("最大重量不得小于最小重量，请重新输入", "");
                    return;
                }


                if (gvStageCost.RowCount > 1)
                {

                    if (!string.IsNullOrWhiteSpace(ConvertService.ConvertToString(dr["Minheavy"]))
                        || !string.IsNullOrWhiteSpace(ConvertService.ConvertToString(dr["Maxheavy"])))
                    {
                        var qeury = from dr0 in table.Rows.Cast<DataRow>()
                                    join dr1 in table.Rows.Cast<DataRow>()
                                    on ConvertService.ConvertToString(dr0["LogisticsID"]) equals ConvertService.ConvertToString(dr1["LogisticsID"])
                                    where ((ConvertService.ConvertToDecimal(dr0["Minheavy"]) < ConvertService.ConvertToDecimal(dr1["Minheavy"])
                        && ConvertService.ConvertToDecimal(dr1["Minheavy"]) < ConvertService.ConvertToDecimal(dr0["Maxheavy"]))
                        || (ConvertService.ConvertToDecimal(dr0["Minheavy"]) < ConvertService.ConvertToDecimal(dr1["Maxheavy"]) && ConvertService.ConvertToDecimal(dr1["Maxheavy"]) < ConvertService.ConvertToDecimal(dr0["Maxheavy"]))
                                          )
                                    select dr0["Minheavy"];
                        if (qeury.ToList().Count != 0)
                        {
                            gvStageCost.DeleteRow(gvStageCost.FocusedRowHandle);
                            BusinessCommon.ShowMessage("存在区间重叠，请重新输入", "");
                        }
                    }

                }
            }

        }

        private void gvStageCost_KeyDown(object sender, KeyEventArgs e)
        {
            this.gvStageCost.CloseEditor();
            this.gvStageCost.UpdateCurrentRow();
            if (e.KeyCode == Keys.Down && (!this.btnAdd.Enabled || !this.btnUpdate.Enabled))
            {
                if (gvStageCost.RowCount - 1 == gvStageCost.FocusedRowHandle || gvStageCost.RowCount == 0)
                {
                    this.gvShowGrid_FocusedRowChanged(null, null);
                    gvStageCost.AddNewRow();
                }
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码

        /// <summary>
        ///  设计器支持所需的方法 - 不要
        ///  使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLogisticsCostSetting));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.btnQury = new DevExpress.XtraBars.BarButtonItem();
            this.btnAdd = new DevExpress.XtraBars.BarButtonItem();
            this.btnUpdate = new DevExpress.XtraBars.BarButtonItem();
            this.btnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.btnSave = new DevExpress.XtraBars.BarButtonItem();
            this.btnCancel = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barImport = new DevExpress.XtraBars.BarButtonItem();
            this.barExeport = new DevExpress.XtraBars.BarButtonItem();
            this.btnClose = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.btnChoseAll = new DevExpress.XtraBars.BarButtonItem();
            this.btnChoseNull = new DevExpress.XtraBars.BarButtonItem();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtProvince = new DevExpress.XtraEditors.TextEdit();
            this.selectCompany = new Torvoza.Controls.SelectControl();
            this.txtCity = new DevExpress.XtraEditors.TextEdit();
            this.devGridControl1 = new Torvoza.Controls.DevGridControl();
            this.gvShowGrid = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.devGridControl2 = new Torvoza.Controls.DevGridControl();
            this.gvStageCost = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProvince.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.devGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvShowGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.devGridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvStageCost)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.AllowShowToolbarsPopup = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnQury,
            this.btnUpdate,
            this.btnSave,
            this.btnCancel,
            this.barSubItem1,
            this.btnClose,
            this.btnChoseAll,
            this.barImport,
            this.barExeport,
            this.btnAdd,
            this.btnDelete,
            this.btnChoseNull});
            this.barManager1.MaxItemId = 13;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnQury, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnAdd, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnUpdate, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnDelete, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnSave, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnCancel, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSubItem1, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnClose, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = false;
            this.bar1.Text = "Tools";
            // 
            // btnQury
            // 
            this.btnQury.Caption = "查询";
            this.btnQury.Glyph = ((System.Drawing.Image)(resources.GetObject("btnQury.Glyph")));
            this.btnQury.Id = 0;
            this.btnQury.ImageIndex = 3;
            this.btnQury.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnQury.LargeGlyph")));
            this.btnQury.Name = "btnQury";
            this.btnQury.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnQury_ItemClick);
            // 
            // btnAdd
            // 
            this.btnAdd.Caption = "新增";
            this.btnAdd.Glyph = ((System.Drawing.Image)(resources.GetObject("btnAdd.Glyph")));
            this.btnAdd.Id = 9;
            this.btnAdd.ImageIndex = 7;
            this.btnAdd.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnAdd.LargeGlyph")));
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAdd_ItemClick);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Caption = "修改";
            this.btnUpdate.Glyph = ((System.Drawing.Image)(resources.GetObject("btnUpdate.Glyph")));
            this.btnUpdate.Id = 1;
            this.btnUpdate.ImageIndex = 2;
            this.btnUpdate.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnUpdate.LargeGlyph")));
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUpdate_ItemClick);
            // 
            // btnDelete
            // 
            this.btnDelete.Caption = "删除";
            this.btnDelete.Enabled = false;
            this.btnDelete.Glyph = ((System.Drawing.Image)(resources.GetObject("btnDelete.Glyph")));
            this.btnDelete.Id = 11;
            this.btnDelete.ImageIndex = 8;
            this.btnDelete.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnDelete.LargeGlyph")));
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDelete_ItemClick);
            // 
            // btnSave
            // 
            this.btnSave.Caption = "保存";
            this.btnSave.Enabled = false;
            this.btnSave.Glyph = ((System.Drawing.Image)(resources.GetObject("btnSave.Glyph")));
            this.btnSave.Id = 2;
            this.btnSave.ImageIndex = 4;
            this.btnSave.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnSave.LargeGlyph")));
            this.btnSave.Name = "btnSave";
            this.btnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSave_ItemClick);
            // 
            // btnCancel
            // 
            this.btnCancel.Caption = "取消";
            this.btnCancel.Enabled = false;
            this.btnCancel.Glyph = ((System.Drawing.Image)(resources.GetObject("btnCancel.Glyph")));
            this.btnCancel.Id = 3;
            this.btnCancel.ImageIndex = 0;
            this.btnCancel.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnCancel.LargeGlyph")));
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCancel_ItemClick);
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "导入";
            this.barSubItem1.Enabled = false;
            this.barSubItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("barSubItem1.Glyph")));
            this.barSubItem1.Id = 4;
            this.barSubItem1.ImageIndex = 6;
            this.barSubItem1.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barSubItem1.LargeGlyph")));
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barImport),
            new DevExpress.XtraBars.LinkPersistInfo(this.barExeport)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // barImport
            // 
            this.barImport.Caption = "导入数据";
            this.barImport.Glyph = ((System.Drawing.Image)(resources.GetObject("barImport.Glyph")));
            this.barImport.Id = 7;
            this.barImport.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barImport.LargeGlyph")));
            this.barImport.Name = "barImport";
            this.barImport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barImport_ItemClick);
            // 
            // barExeport
            // 
            this.barExeport.Caption = "下载模版";
            this.barExeport.Glyph = ((System.Drawing.Image)(resources.GetObject("barExeport.Glyph")));
            this.barExeport.Id = 8;
            this.barExeport.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barExeport.LargeGlyph")));
            this.barExeport.Name = "barExeport";
            this.barExeport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barExeport_ItemClick);
            // 
            // btnClose
            // 
            this.btnClose.Caption = "关闭";
            this.btnClose.Glyph = ((System.Drawing.Image)(resources.GetObject("btnClose.Glyph")));
            this.btnClose.Id = 5;
            this.btnClose.ImageIndex = 1;
            this.btnClose.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnClose.LargeGlyph")));
            this.btnClose.Name = "btnClose";
            this.btnClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnClose_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(702, 31);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 454);
            this.barDockControlBottom.Size = new System.Drawing.Size(702, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 423);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(702, 31);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 423);
            // 
            // btnChoseAll
            // 
            this.btnChoseAll.Caption = "全选";
            this.btnChoseAll.Id = 10;
            this.btnChoseAll.Name = "btnChoseAll";
            this.btnChoseAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnChoseAll_ItemClick);
            // 
            // btnChoseNull
            // 
            this.btnChoseNull.Caption = "反选";
            this.btnChoseNull.Id = 12;
            this.btnChoseNull.Name = "btnChoseNull";
            this.btnChoseNull.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnChoseNull_ItemClick);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(412, 33);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(24, 14);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "城市";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 33);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(72, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "快递公司编号";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(240, 33);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(24, 14);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "省份";
            // 
            // txtProvince
            // 
            this.txtProvince.Location = new System.Drawing.Point(270, 30);
            this.txtProvince.MenuManager = this.barManager1;
            this.txtProvince.Name = "txtProvince";
            this.txtProvince.Size = new System.Drawing.Size(126, 20);
            this.txtProvince.TabIndex = 11;
            // 
            // selectCompany
            // 
            this.selectCompany.CurrentRow = null;
            this.selectCompany.DataSource = null;
            this.selectCompany.Display = "";
            this.selectCompany.DisplayMember = "";
            this.selectCompany.EditValue = "";
            this.selectCompany.EnterMoveNextControl = true;
            this.selectCompany.Location = new System.Drawing.Point(98, 30);
            this.selectCompany.MenuManager = this.barManager1;
            this.selectCompany.Name = "selectCompany";
            this.selectCompany.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject1, "", null, null, false)});
            this.selectCompany.Separator = "/";
            this.selectCompany.Size = new System.Drawing.Size(126, 20);
            this.selectCompany.TabIndex = 10;
            this.selectCompany.Value = "";
            this.selectCompany.ValueMember = "";
            // 
            // txtCity
            // 
            this.txtCity.Location = new System.Drawing.Point(442, 30);
            this.txtCity.MenuManager = this.barManager1;
            this.txtCity.Name = "txtCity";
            this.txtCity.Size = new System.Drawing.Size(126, 20);
            this.txtCity.TabIndex = 12;
            // 
            // devGridControl1
            // 
            this.devGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.devGridControl1.Location = new System.Drawing.Point(0, 0);
            this.devGridControl1.MainView = this.gvShowGrid;
            this.devGridControl1.MenuManager = this.barManager1;
            this.devGridControl1.Name = "devGridControl1";
            this.devGridControl1.Size = new System.Drawing.Size(696, 154);
            this.devGridControl1.TabIndex = 4;
            this.devGridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvShowGrid});
            this.devGridControl1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.devGridControl1_MouseDown);
            // 
            // gvShowGrid
            // 
            this.gvShowGrid.GridControl = this.devGridControl1;
            this.gvShowGrid.Name = "gvShowGrid";
            this.gvShowGrid.OptionsBehavior.Editable = false;
            this.gvShowGrid.OptionsCustomization.AllowSort = false;
            this.gvShowGrid.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvShowGrid.OptionsSelection.InvertSelection = true;
            this.gvShowGrid.OptionsView.ShowGroupPanel = false;
            this.gvShowGrid.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvShowGrid_FocusedRowChanged);
            this.gvShowGrid.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvShowGrid_CellValueChanged);
            this.gvShowGrid.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvShowGrid_CellValueChanging);
            this.gvShowGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvShowGrid_KeyDown);
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnChoseAll),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnChoseNull)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.selectCompany);
            this.groupControl1.Controls.Add(this.txtProvince);
            this.groupControl1.Controls.Add(this.txtCity);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(3, 3);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(696, 59);
            this.groupControl1.TabIndex = 13;
            this.groupControl1.Text = "查询条件";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.groupControl1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.splitContainerControl1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 31);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 65F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(702, 423);
            this.tableLayoutPanel1.TabIndex = 18;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(3, 68);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.devGridControl1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.xtraTabControl1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(696, 352);
            this.splitContainerControl1.SplitterPosition = 154;
            this.splitContainerControl1.TabIndex = 14;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(696, 193);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.devGridControl2);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(690, 164);
            this.xtraTabPage1.Text = "区间收费";
            // 
            // devGridControl2
            // 
            this.devGridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.devGridControl2.Location = new System.Drawing.Point(0, 0);
            this.devGridControl2.MainView = this.gvStageCost;
            this.devGridControl2.MenuManager = this.barManager1;
            this.devGridControl2.Name = "devGridControl2";
            this.devGridControl2.Size = new System.Drawing.Size(690, 164);
            this.devGridControl2.TabIndex = 5;
            this.devGridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvStageCost});
            // 
            // gvStageCost
            // 
            this.gvStageCost.GridControl = this.devGridControl2;
            this.gvStageCost.Name = "gvStageCost";
            this.gvStageCost.OptionsCustomization.AllowSort = false;
            this.gvStageCost.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvStageCost.OptionsSelection.InvertSelection = true;
            this.gvStageCost.OptionsView.ShowGroupPanel = false;
            this.gvStageCost.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gvStageCost_InitNewRow);
            this.gvStageCost.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvStageCost_CellValueChanged);
            this.gvStageCost.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvStageCost_CellValueChanging);
            this.gvStageCost.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvStageCost_KeyDown);
            // 
            // frmLogisticsCostSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(702, 454);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "frmLogisticsCostSetting";
            this.Text = ModuleName;
            this.Load += new System.EventHandler(this.frmLogisticsCostSetting_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProvince.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.devGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvShowGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.devGridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvStageCost)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
