/*
 * A goods filter panel for order cancellation. Its fields and query results end up in a shared
 * DataSource table. On load it fills the multi-select pickers, applies captions and visibility
 * from XML files under ConfigFiles, and starts a background load of the NewOld values. A query can
 * start from the query button, from Enter in the goods number box, or automatically on load when
 * ClickOK is set. Each query builds a filter DataSet, calls OrderCancel.SearchData, keeps the
 * first result table, raises DatsSourceChanged and hands the table to any attached single or multi
 * select properties. The import button either raises this control's Click event or loads goods
 * from a file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using Torvoza.Controls;
using Torvoza.Common;
using Torvoza.Core;
using Torvoza.Fgs.Agent;

namespace Torvoza.Eip
{
    /// <summary>
    /// 商品资料选择条件
    /// </summary>
    public partial class GoodsSelectFilterForOrderCancel : Torvoza.Controls.UserControl
    {
        /// <summary>
        /// Static cache of ReportSelectFilterGoods.xml, shared by every instance and filled on the
        /// first GetItemCaption call. If the file is missing it stays an empty DataSet and is not
        /// read again for the life of the process.
        /// </summary>
        private static DataSet _DsSelectFilterSetting = null;
        /// <summary>
        /// Extra conditions from the host. They are merged into every query filter and, when set,
        /// also limit which NewOld values are offered. Set this before Load, because the background
        /// worker started in Load reads it.
        /// </summary>
        private DataSet _DsAppendFilter = null;
        /// <summary>
        /// When false, Load hides the disabled-goods combo and GetFilter always adds ShutOut = 0
        /// whatever the combo holds.
        /// </summary>
        private bool _ShowDisabled = true;
        private bool _IsVisibleImportGoodsBtn = true;
        /// <summary>
        /// Latest result table. Queries and imports replace it, and CreateEmptyDataSource(null)
        /// leaves it as it is.
        /// </summary>
        private DataTable _DataSource = null;
        /// <summary>
        /// Optional target that gets DataSource after each query, import or CreateEmptyDataSource
        /// call.
        /// </summary>
        private BaseSingleSelectProperties _BaseSingleSelectProperties = null;
        /// <summary>
        /// Optional target like the single select one. In the import path it also decides whether
        /// CreateEmptyDataSource is used and receives the imported goods numbers as a selection.
        /// </summary>
        private BaseMultiSelectProperties _BaseMultiSelectProperties = null;
        /// <summary>
        /// Sent as the OrderID filter row on every query. It is only set from outside and read when
        /// the query runs, so it can change after load.
        /// </summary>
        private string _OrderID = null;
        /// <summary>
        /// Read only in Load, so it must be set before the control loads to start a query
        /// automatically.
        /// </summary>
        private bool _ClickOK = false;

        /// <summary>
        /// Read both at load, for combo visibility, and on every query, for the ShutOut rule.
        /// </summary>
        public bool ShowDisabled
        {
            get { return _ShowDisabled; }
            set { _ShowDisabled = value; }
        }


        /// <summary>
        /// 商品资料选择结果
        /// </summary>
        public DataTable DataSource
        {
            get { return _DataSource; }
            set { _DataSource = value; }
        }

        /// <summary>
        /// 是否显示导入商品按钮
        /// </summary>
        public bool IsVisibleImportGoodsBtn
        {
            // Only Load reads this, so changing it after the control has loaded does not change
            // the button.
            set { _IsVisibleImportGoodsBtn = value; }
            get { return _IsVisibleImportGoodsBtn; }
        }

        /// <summary>
        /// 外部追加查询条件
        /// </summary>
        public DataSet DsAppendFilter
        {
            // Write-only; GetFilter and the NewOld worker read the backing field.
            set { _DsAppendFilter = value; }
        }

        public BaseSingleSelectProperties BaseSingleSelectProperties
        {
            set { _BaseSingleSelectProperties = value; }
        }

        public BaseMultiSelectProperties BaseMultiSelectProperties
        {
            set { _BaseMultiSelectProperties = value; }
        }

        /// <summary>
        /// 订单编号
        /// </summary>
        public string OrderID
        {
            // Write-only; GetFilter reads the backing field at query time.
            set { _OrderID = value; }
        }

        /// <summary>
        /// 自动点击查询按钮
        /// </summary>
        public bool ClickOK
        {
            get { return _ClickOK; }
            set { _ClickOK = value; }
        }

        #region 事件

        /// <summary>
        /// 数据源更改后激发事件
        /// </summary>
        public event EventHandler<EventArgs> DatsSourceChanged;

        /// <summary>
        /// 点击“导入商品”按钮事件
        /// </summary>
        public event EventHandler<EventArgs> Click;
        #endregion

        /// <summary>
        /// Only builds the designer controls; all data loading waits for the Load event.
        /// </summary>
        public GoodsSelectFilterForOrderCancel()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 面板加载事件
        /// </summary>
        private void GoodsSelectFilter_Load(object sender, EventArgs e)
        {
            // Skips config file and data access while the control is hosted in the designer.
            if (this.DesignMode)
                return;
            // Captions and visibility come first, before the pickers are given their data.
            DefaultLabelText();
            btnImportGoods.Visible = _IsVisibleImportGoodsBtn;
            // Each picker is filled by BusinessControlComm with a dictionary type key and a
            // localized caption; the key names the value column that GetFilter reads back later.
            BusinessControlComm.InitDictMutiSelectControlByBackground(bteBrand, "Brand", LanguageManager.GetLanguage("", "", "品牌"));
            BusinessControlComm.InitDictMutiSelectControlByBackground(bteCategory, "Category", LanguageManager.GetLanguage("", "", "类别"));
            BusinessControlComm.InitDictMutiSelectControlByBackground(bteCategory2, "Category2", LanguageManager.GetLanguage("", "", "二级类别"));
            BusinessControlComm.InitDictMutiSelectControlByBackground(bteRang, "Range", LanguageManager.GetLanguage("", "", "系列"));
            BusinessControlComm.InitDictMutiSelectControlByBackground(btePattern, "Pattern", LanguageManager.GetLanguage("", "", "款型"));
            BusinessControlComm.InitDictMutiSelectControlByBackground(bteItem, "Item", LanguageManager.GetLanguage("", "", "项目"));
            BusinessControlComm.InitDictMutiSelectControlByBackground(bteAuthorisation, "Authorisation", LanguageManager.GetLanguage("", "", "授权"));
            BusinessControlComm.InitDictMutiSelectControlByBackground(bteSex, "Sex", LanguageManager.GetLanguage("", "", "性别"));
            BusinessControlComm.InitDictMutiSelectControlByBackground(bteSeason, "Season", LanguageManager.GetLanguage("", "", "季节"));
            BusinessControlComm.InitDictMutiSelectControlByBackground(bteYear, "Year", LanguageManager.GetLanguage("", "", "年份"));
            BusinessControlComm.InitDictMutiSelectControlByBackground(bteProperty, "Property", LanguageManager.GetLanguage("", "", "属性"));
            BusinessControlComm.InitDictMutiSelectControlByBackground(bteXingZhi, "XingZhi", LanguageManager.GetLanguage("", "", "性质"));
            BusinessControlComm.InitDictMutiSelectControlByBackground(bteUnit, "Unit", LanguageManager.GetLanguage("", "", "单位"));
            BusinessControlComm.InitDictMutiSelectControlByBackground(bteDesigner, "Designer", LanguageManager.GetLanguage("", "", "设计师"));
            BusinessControlComm.InitDictMutiSelectControlByBackground(bteGoodsDate, "GoodsDate", LanguageManager.GetLanguage("", "", "货期"));
            BusinessControlComm.InitDictMutiSelectControlByBackground(bteMaterial, "Material", LanguageManager.GetLanguage("", "", "面料"));
            BusinessControlComm.InitDictMutiSelectControlByBackground(bteInsideMaterial, "InsideMaterial", LanguageManager.GetLanguage("", "", "里料成分"));
            BusinessControlComm.InitDictMutiSelectControlByBackground(bteFillMaterial, "FillMaterial", LanguageManager.GetLanguage("", "", "填充成分"));
            BusinessControlComm.InitDictMutiSelectControlByBackground(bteMaterial1, "Material1", LanguageManager.GetLanguage("", "", "面料1"));
            BusinessControlComm.InitDictMutiSelectControlByBackground(bteMaterial2, "Material2", LanguageManager.GetLanguage("", "", "面料2"));
            BusinessControlComm.InitDictMutiSelectControlByBackground(bteMaterial3, "Material3", LanguageManager.GetLanguage("", "", "面料3"));
            BusinessControlComm.InitDictMutiSelectControlByBackground(bteManuFacturer, "ManuFacturer", LanguageManager.GetLanguage("", "", "厂家编号"));
            BusinessControlComm.InitDictMutiSelectControlByBackground(bteSupply_No, "Supply_No", LanguageManager.GetLanguage("", "", "供应商编号"));

            // NewOld values come from goods data rather than a dictionary, so they are loaded on a
            // worker thread. They may not be ready yet when an automatic query runs below.
            InitMutiSelectControlNewOld();
            lblDisabled.Visible = _ShowDisabled;
            cboDisabled.Visible = _ShowDisabled;
            // Index 2 is the third item, "否", so by default only goods that are not disabled are
            // queried.
            cboDisabled.SelectedIndex = 2;           
            // Runs last so the filter sees the default combo value and the loaded pickers.
            if (_ClickOK)
            {
                btnOK_Click(null, null);
            }
        }

        /// <summary>
        /// Copying the delegate to a local means a handler removed between the null check and the
        /// call cannot cause a null invocation.
        /// </summary>
        private void OnDatsSourceChanged()
        {
            EventHandler<EventArgs> handler = this.DatsSourceChanged;
            if (handler != null)
                handler(this, new EventArgs());
        }

        /// <summary>
        /// 点击确定按钮事件
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Every query goes through here: build the filter, search, store the first table,
            // notify, then push to the targets.
            DataSet dsFilter = this.GetFilter();
            DataSet dsResult = Torvoza.Fgs.Agent.OrderCancel.SearchData(dsFilter);
            // Only the first table of the search result is kept.
            this.DataSource = dsResult.Tables[0];
            // Raised before the select properties are updated, so handlers see the new DataSource
            // while the targets still hold the previous one.
            OnDatsSourceChanged();
            if (_BaseSingleSelectProperties != null)
                _BaseSingleSelectProperties.DataSource = this.DataSource;
            if (_BaseMultiSelectProperties != null)
                _BaseMultiSelectProperties.DataSource = this.DataSource;
        }

        private void btnImportGoods_Click(object sender, EventArgs e)
        {

            // When the host subscribes to Click, the built-in file import is skipped entirely.
            if (this.Click != null)
            {
                this.Click(this, new EventArgs());
            }
            else
            {
                // Loads goods from a file through BusinessCommon.
                DataTable dtResult = BusinessCommon.GetGoodsFromFile();
                // AcceptChanges marks every loaded row unchanged. The first column then becomes
                // the primary key, so duplicate values in that column make the PrimaryKey
                // assignment throw.
                dtResult.AcceptChanges();
                dtResult.PrimaryKey = new DataColumn[] { dtResult.Columns[0] };
                // With no multi-select target, or one with no data yet, CreateEmptyDataSource
                // stores the table, raises DatsSourceChanged and pushes it. Otherwise the table is
                // stored and pushed without raising the event.
                if (_BaseMultiSelectProperties == null || _BaseMultiSelectProperties.DataSource == null)
                {
                    CreateEmptyDataSource(dtResult);
                }
                else
                {
                    if (dtResult != null)
                    {
                        this.DataSource = dtResult;
                    }

                    if (_BaseSingleSelectProperties != null)
                        _BaseSingleSelectProperties.DataSource = this.DataSource;
                    if (_BaseMultiSelectProperties != null)
                        _BaseMultiSelectProperties.DataSource = this.DataSource;
                }
                // The renames happen after the table was stored, but this.DataSource refers to the
                // same DataTable object, so the new column names show through it as well.
                if (dtResult.Columns.Contains("货号"))
                    dtResult.Columns["货号"].ColumnName = "Goods_No";
                if (dtResult.Columns.Contains("品名"))
                    dtResult.Columns["品名"].ColumnName = "Goods_Name";

                // Needs the rename above, since the selection is keyed on Goods_No. An import with
                // no rows sets no selection.
                if (_BaseMultiSelectProperties != null && GenericCommon.IsHasRow(dtResult))
                    _BaseMultiSelectProperties.SetSelectData(dtResult, "Goods_No");
            }
        }

        /// <summary>
        /// 设置默认的Label
        /// </summary>
        private void DefaultLabelText()
        {

            // Each call looks up a caption by control name in ReportSelectFilterGoods.xml and
            // keeps the current text when no row matches.
            txtDefinition1.Text = GetItemCaption(txtDefinition1.Name, txtDefinition1.Text);
            txtDefinition2.Text = GetItemCaption(txtDefinition2.Name, txtDefinition2.Text);
            txtDefinition3.Text = GetItemCaption(txtDefinition3.Name, txtDefinition3.Text);
            txtDefinition4.Text = GetItemCaption(txtDefinition4.Name, txtDefinition4.Text);
            txtDefinition5.Text = GetItemCaption(txtDefinition5.Name, txtDefinition5.Text);
            txtDefinition6.Text = GetItemCaption(txtDefinition6.Name, txtDefinition6.Text);
            txtDefinition7.Text = GetItemCaption(txtDefinition7.Name, txtDefinition7.Text);
            txtDefinition8.Text = GetItemCaption(txtDefinition8.Name, txtDefinition8.Text);
            lblXingZhi.Text = GetItemCaption(lblXingZhi.Name, lblXingZhi.Text);
            lblCategory2.Text = GetItemCaption(lblCategory2.Name, lblCategory2.Text);
            lblAuthorisation.Text = GetItemCaption(lblAuthorisation.Name, lblAuthorisation.Text);
            // The lookup key here is the date editor's name, not the label's, so the config row
            // must use deEstimatedDeliveryDate as its ID.
            lblEstimatedDeliveryDate.Text = GetItemCaption(deEstimatedDeliveryDate.Name, lblEstimatedDeliveryDate.Text);

            //年份别 与导出配置有关连
            if (!this.isVisibility(this.lblYear.Name))
            {
                // Hides both the label and its picker; the picker stays in GetFilter.
                this.lblYear.Visible = false;
                this.bteYear.Visible = false;
            }

            //上货日期别 与导出配置有关连
            if (!this.isVisibility(this.lblNewOld.Name))
            {
                this.lblNewOld.Visible = false;
                this.bteNewOld.Visible = false;
            }
        }
        /// <summary>
        /// 初始化多选下拉框
        /// </summary>
        private void InitMutiSelectControl(ButtonEditCheckedMultiSelect crl, string type, string caption)
        {
            // Builds a caption map and a source table for a picker from the type key. The default
            // case reads table "Dict" + type with column type; for example "Season" reads column
            // Season from DictSeason.
            Dictionary<string, string> dicCaptions = new Dictionary<string, string>();
            DataTable dtSource = null;
            switch (type)
            {
                // The supplier picker also shows the supplier name column, captioned separately.
                case "Supply_No":
                    dicCaptions["Supply_Na"] = "供应商名称";
                    dtSource = Generic.SelectTableDataByID("Supply", "Supply_No,Supply_Na", "", "");
                    break;
                // Second-level categories come from DictCategoryTwo, whose value column is
                // Category. That is why GetFilter reads column "Category" for M_Category2.
                case "Category2":
                    dicCaptions["Category"] = "二级类别";
                    dtSource = Generic.SelectTableDataByID("DictCategoryTwo", "Category", "", "");
                    break;
                case "Brand":
                    // Starts from the brands granted to the current user. If that list contains a
                    // row with Brand '全部', the full DictBrand table is used instead.
                    dtSource = Generic.SelectTableDataByID("RightBrand", "Brand", "UserNo", GlobalObject.UserID);
                    DataRow drow = GenericCommon.GetDataRowByDataTableSelect(dtSource, "Brand='全部'");
                    if (drow != null)
                        dtSource = Generic.SelectTableDataByID("Dict" + type, type, "", "");
                    break;
                default:
                    dtSource = Generic.SelectTableDataByID("Dict" + type, type, "", "");
                    break;
            }

            // Set after the switch, so the caller's caption wins over any caption the switch set
            // for the same key.
            dicCaptions[type] = caption;

            // Captions are assigned before DataSource so they are in place when the data arrives.
            crl.SelectProperties.DataSourceCaptions = dicCaptions;
            crl.SelectProperties.DataSource = dtSource;
        }

        private void InitMutiSelectControlNewOld()
        {
            // DoWork runs off the UI thread. RunWorkerCompleted is raised back on the UI thread
            // when the worker is started from it, as it is here from Load.
            BackgroundWorker backWorkerInitData = new BackgroundWorker();
            backWorkerInitData.DoWork += new DoWorkEventHandler(backWorkerInitData_DoWork);
            backWorkerInitData.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backWorkerInitData_RunWorkerCompleted);
            backWorkerInitData.RunWorkerAsync();
        }

        private void backWorkerInitData_DoWork(object sender, DoWorkEventArgs e)
        {
            DataTable dtNewOld = null;
            // With append conditions, NewOld values come from a goods search limited by them;
            // otherwise they are the distinct NewOld values of the whole Goods table.
            if (_DsAppendFilter != null)
            {
                dtNewOld = Goods.SearchData(_DsAppendFilter, "NewOld", true).Tables[0];
            }
            else
            {
                dtNewOld = Generic.GetDistinctFieldForDataTable("Goods", "NewOld");
            }
            // Wrapped in a DataSet and handed to the UI thread through e.Result.
            DataSet dsNewOld = GenericCommon.GetDataTableDataSet(dtNewOld);
            e.Result = dsNewOld;
        }

        private void backWorkerInitData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // If DoWork threw, reading e.Result rethrows that error here on the UI thread.
            DataSet dsNewOld = (DataSet)e.Result;
            Dictionary<string, string> dicCaptions = new Dictionary<string, string>();
            dicCaptions["NewOld"] = "上货日期";
            bteNewOld.SelectProperties.DataSourceCaptions = dicCaptions;
            bteNewOld.SelectProperties.DataSource = dsNewOld.Tables[0];
        }

        /// <summary>
        /// 获取过滤条件
        /// </summary>
        private DataSet GetFilter()
        {
            // Starts from BusinessCommon's empty filter set; rows added to its first table become
            // the query conditions.
            DataSet dsCondition = BusinessCommon.GetFilterDataSet();
            DataTable dtFilter = dsCondition.Tables[0];
            // The current user number is always the first condition.
            BusinessCommon.AddFilter("__userno", GlobalObject.UserID, dtFilter);
            // When the combo is shown, "是" adds ShutOut = 1, "否" adds ShutOut = 0, and "全部" adds
            // no ShutOut row.
            if (!_ShowDisabled)
            {
                BusinessCommon.AddFilter("ShutOut", 0, dtFilter);//过滤不停用的
            }
            else
            {
                if (cboDisabled.Text == "是")
                    BusinessCommon.AddFilter("ShutOut", 1, dtFilter);//过滤停用的
                else if (cboDisabled.Text == "否")
                    BusinessCommon.AddFilter("ShutOut", 0, dtFilter);//过滤不停用的
            }

            // Text fields are passed as they are, including empty text; BusinessCommon.AddFilter
            // decides how empty values are treated.
            BusinessCommon.AddFilter("Goods_No", this.txtGoodsNo.Text, dtFilter);
            BusinessCommon.AddFilter("Goods_Name", this.txtGoodsName.Text, dtFilter);
            BusinessCommon.AddFilter("HelpRemember", this.txtHelpRemember.Text, dtFilter);
            BusinessCommon.AddFilter("Supply_Na", this.txtSupply_Na.Text, dtFilter);
            BusinessCommon.AddFilter("Definition1", this.txtDefinition1.Text, dtFilter);
            BusinessCommon.AddFilter("Definition2", this.txtDefinition2.Text, dtFilter);
            BusinessCommon.AddFilter("Definition3", this.txtDefinition3.Text, dtFilter);
            BusinessCommon.AddFilter("Definition4", this.txtDefinition4.Text, dtFilter);
            BusinessCommon.AddFilter("Definition5", this.txtDefinition5.Text, dtFilter);
            BusinessCommon.AddFilter("Definition6", this.txtDefinition6.Text, dtFilter);
            BusinessCommon.AddFilter("Definition7", this.txtDefinition7.Text, dtFilter);
            BusinessCommon.AddFilter("Definition8", this.txtDefinition8.Text, dtFilter);
            BusinessCommon.AddFilter("OrderID", this._OrderID, dtFilter);//订单

            // Each picker adds one row per selected item under an M_ key. For example, two
            // selected brands give two M_Brand rows, each taking its value from the Brand column
            // of the selection.
            AddFilter(dtFilter, "M_Brand", "Brand", this.bteBrand.SelectProperties.GetSelectedDataTable(true));
            AddFilter(dtFilter, "M_Category", "Category", this.bteCategory.SelectProperties.GetSelectedDataTable(true));
            AddFilter(dtFilter, "M_Category2", "Category", this.bteCategory2.SelectProperties.GetSelectedDataTable(true));
            AddFilter(dtFilter, "M_Range", "Range", this.bteRang.SelectProperties.GetSelectedDataTable(true));
            AddFilter(dtFilter, "M_Pattern", "Pattern", this.btePattern.SelectProperties.GetSelectedDataTable(true));
            AddFilter(dtFilter, "M_Item", "Item", this.bteItem.SelectProperties.GetSelectedDataTable(true));
            AddFilter(dtFilter, "M_Authorisation", "Authorisation", this.bteAuthorisation.SelectProperties.GetSelectedDataTable(true));
            AddFilter(dtFilter, "M_Sex", "Sex", this.bteSex.SelectProperties.GetSelectedDataTable(true));
            AddFilter(dtFilter, "M_Season", "Season", this.bteSeason.SelectProperties.GetSelectedDataTable(true));
            AddFilter(dtFilter, "M_Year", "Year", this.bteYear.SelectProperties.GetSelectedDataTable(true));
            AddFilter(dtFilter, "M_Property", "Property", this.bteProperty.SelectProperties.GetSelectedDataTable(true));
            AddFilter(dtFilter, "M_XingZhi", "XingZhi", this.bteXingZhi.SelectProperties.GetSelectedDataTable(true));
            AddFilter(dtFilter, "M_Unit", "Unit", this.bteUnit.SelectProperties.GetSelectedDataTable(true));
            AddFilter(dtFilter, "M_Designer", "Designer", this.bteDesigner.SelectProperties.GetSelectedDataTable(true));
            AddFilter(dtFilter, "M_GoodsDate", "GoodsDate", this.bteGoodsDate.SelectProperties.GetSelectedDataTable(true));
            AddFilter(dtFilter, "M_Material", "Material", this.bteMaterial.SelectProperties.GetSelectedDataTable(true));
            AddFilter(dtFilter, "M_InsideMaterial", "InsideMaterial", this.bteInsideMaterial.SelectProperties.GetSelectedDataTable(true));
            AddFilter(dtFilter, "M_FillMaterial", "FillMaterial", this.bteFillMaterial.SelectProperties.GetSelectedDataTable(true));
            AddFilter(dtFilter, "M_Material1", "Material1", this.bteMaterial1.SelectProperties.GetSelectedDataTable(true));
            AddFilter(dtFilter, "M_Material2", "Material2", this.bteMaterial2.SelectProperties.GetSelectedDataTable(true));
            AddFilter(dtFilter, "M_Material3", "Material3", this.bteMaterial3.SelectProperties.GetSelectedDataTable(true));
            AddFilter(dtFilter, "M_NewOld", "NewOld", this.bteNewOld.SelectProperties.GetSelectedDataTable(true));
            AddFilter(dtFilter, "M_ManuFacturer", "ManuFacturer", this.bteManuFacturer.SelectProperties.GetSelectedDataTable(true));
            AddFilter(dtFilter, "M_Supply_No", "Supply_No", this.bteSupply_No.SelectProperties.GetSelectedDataTable(true));
            // An empty date editor reports DateTime.MinValue, so the condition is added only once
            // a date is chosen. The value sent is the displayed Text, so its format follows the
            // editor's display format.
            if (this.deEstimatedDeliveryDate.DateTime != DateTime.MinValue)
            {
                BusinessCommon.AddFilter("EstimatedDeliveryDate", this.deEstimatedDeliveryDate.Text, dtFilter);
            }
            // DataSet.Merge adds the host's tables, merging rows into tables that share a name
            // with dsCondition.
            if (_DsAppendFilter != null)
            {
                dsCondition.Merge(_DsAppendFilter);
            }
            // The returned set is new on every call, so nothing from earlier queries carries over.
            return dsCondition;
        }

        /// <summary>
        /// 添加过滤条件
        /// </summary>
        private void AddFilter(DataTable dtFilter, string id, string type, DataTable dtSelect)
        {
            // A null selection adds nothing, and an empty table adds no rows. Otherwise each
            // selected row gives one condition under the same id.
            if (dtSelect != null)
            {
                foreach (DataRow dr in dtSelect.Rows)
                {
                    BusinessCommon.AddFilter(id, dr[type], dtFilter);
                }
            }
        }

        /// <summary>
        /// 取得Label显示内容
        /// </summary>
        private static string GetItemCaption(string lblName, string defaultValue)
        {
            // Falls back to defaultValue when there is no config file, no tables, or no row whose
            // ID matches lblName.
            string labCaption = defaultValue;
            if (_DsSelectFilterSetting == null)
            {
                _DsSelectFilterSetting = new DataSet();
                string xmlPath = Application.StartupPath + "\\ConfigFiles\\ReportSelectFilterGoods.xml";
                if (File.Exists(xmlPath))
                {
                    _DsSelectFilterSetting.ReadXml(xmlPath);
                }
            }

            if (_DsSelectFilterSetting != null && _DsSelectFilterSetting.Tables.Count > 0)
            {
                // Matches the ID column against the control name, then returns the Caption column
                // of the first match.
                DataRow row = GenericCommon.GetDataRowByDataTableSelect(_DsSelectFilterSetting.Tables[0], string.Format("ID = '{0}'", lblName));
                if (row != null)
                {
                    labCaption = ConvertService.ConvertToString(row["Caption"]);
                }
            }
            return labCaption;
        }

        /// <summary>
        /// 取得导出配置Table中的是否显示Cloumn
        /// </summary>
        private bool isVisibility(string visiblelab)
        {
            // Defaults to visible. Unlike the captions, ReportIsOutItem.xml is read again on every
            // call.
            bool visiblefalg = true;
            // 读取"IsOutItem"与控件的ID
            DataSet ds = new DataSet();
            StringBuilder csvpath = new StringBuilder(Application.StartupPath + "\\ConfigFiles\\ReportIsOutItem.xml");
            if (File.Exists(csvpath.ToString()))
            {
                ds.ReadXml(csvpath.ToString());
            }

            if (ds != null && ds.Tables.Count > 0)
            {
                // Rows must match both Module and ID. Module is compared with this.Name, which the
                // designer sets to "GoodsSelectFilter" unless the host renames the control.
                DataRow row = GenericCommon.GetDataRowByDataTableSelect(ds.Tables[0], string.Format("Module = '{0}' AND ID = '{1}'", this.Name, visiblelab));
                if (row != null)
                {
                    // The IsOutPut value is converted by ConvertService, and the converted value
                    // replaces the default.
                    if (row["IsOutPut"] != null)
                        visiblefalg = ConvertService.ConvertToBool(row["IsOutPut"]);
                }
            }
            return visiblefalg;
        }

        /// <summary>
        /// Captions for the two columns the import path renames, Goods_No and Goods_Name, localized
        /// through LanguageManager.
        /// </summary>
        public Dictionary<string, string> GetGridCaption()
        {
            Dictionary<string, string> dicCaptions = new Dictionary<string, string>();
            dicCaptions["Goods_No"] = LanguageManager.GetLanguage("", "", "货号");
            dicCaptions["Goods_Name"] = LanguageManager.GetLanguage("", "", "货品名称");
            return dicCaptions;
        }

        /// <summary>
        /// 设置一个空的数据源
        /// 供商品资料选择控件初始化时使用
        /// </summary>
        public void CreateEmptyDataSource()
        {
            // Passing null keeps the current DataSource but still raises DatsSourceChanged and
            // pushes it to the targets.
            this.CreateEmptyDataSource(null);
        }

        /// <summary>
        /// Replaces DataSource only when a table is given, then notifies and pushes the same way a
        /// query does.
        /// </summary>
        public void CreateEmptyDataSource(DataTable dtGoods)
        {
            if (dtGoods != null)
            {
                this.DataSource = dtGoods;
            }
            OnDatsSourceChanged();
            if (_BaseSingleSelectProperties != null)
                _BaseSingleSelectProperties.DataSource = this.DataSource;
            if (_BaseMultiSelectProperties != null)
                _BaseMultiSelectProperties.DataSource = this.DataSource;
        }

        private void txtGoodsNo_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the goods number box runs the same query as the query button.
            if (e.KeyCode == Keys.Enter) this.btnOK_Click(null, null);
        }
    }
}
