/*
 * Collects goods search criteria on a two-tab panel and turns them into a filter DataSet. It runs
 * the goods search and hands the result table to the host and to any attached single- or
 * multi-select properties objects. Load fills the dictionary multi-selects and applies captions
 * and visibility from XML files under ConfigFiles and from goods definitions. It also starts a
 * background load of the NewOld choices. The query button flows through GetFilter, then
 * Fgs.Agent.Goods.SearchData, then DataSource, DatsSourceChanged, and finally the properties
 * objects. DsAppendFilter and the two properties setters should be assigned before Load or a
 * query, because Load, GetFilter and the worker read them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using Torvoza.Controls;
using Torvoza.Common;
using Torvoza.Core;
using System.Windows.Forms;

namespace Torvoza.Eip
{
    /// <summary>
    /// A host places this control, optionally assigns DsAppendFilter and the
    /// BaseSingleSelectProperties and BaseMultiSelectProperties targets, then listens to
    /// DatsSourceChanged. It may also subscribe to Click to replace the built-in file import behind
    /// the import button.
    /// </summary>
    public class GoodsSelectFilter : Torvoza.Controls.UserControl
    {
        /// <summary>
        /// Fixed conditions merged into every filter built by GetFilter. The background NewOld load
        /// also uses them, so they must be set before Load runs for the NewOld list to respect
        /// them.
        /// </summary>
        private System.Data.DataSet _DsAppendFilter = null;// 货品固定过滤条件

        /// <summary>
        /// When true, the user chooses the ShutOut condition with cboDisabled. When false,
        /// GetFilter always adds ShutOut = 0 and the combo is hidden at Load.
        /// </summary>
        private bool _ShowDisabled = true;
        /// <summary>
        /// Read only once, in Load, so changing it afterwards does not show or hide the import
        /// button.
        /// </summary>
        private bool _IsVisibleImportGoodsBtn = true;
        /// <summary>
        /// Latest result table, written by a query, by an import with no multi-select data, or by
        /// CreateEmptyDataSource(dtGoods).
        /// </summary>
        private DataTable _DataSource = null;
        /// <summary>
        /// Optional target that receives DataSource after every query and every
        /// CreateEmptyDataSource call; when null it is skipped.
        /// </summary>
        private BaseSingleSelectProperties _BaseSingleSelectProperties = null;
        /// <summary>
        /// Optional target that receives DataSource like the single-select one; the import button
        /// also sends file rows to it through SetSelectData.
        /// </summary>
        private BaseMultiSelectProperties _BaseMultiSelectProperties = null;

        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.TextEdit txtGoodsNo;
        private Torvoza.Controls.ButtonEditCheckedMultiSelect bteDesigner;
        private Torvoza.Controls.ButtonEditCheckedMultiSelect bteCategory2;
        private Torvoza.Controls.ButtonEditCheckedMultiSelect bteAuthorisation;
        private Torvoza.Controls.ButtonEditCheckedMultiSelect bteProperty;
        private DevExpress.XtraEditors.TextEdit txtHelpRemember;
        private Torvoza.Controls.ButtonEditCheckedMultiSelect btePattern;
        private Torvoza.Controls.ButtonEditCheckedMultiSelect bteSex;
        private Torvoza.Controls.ButtonEditCheckedMultiSelect bteUnit;
        private Torvoza.Controls.ButtonEditCheckedMultiSelect bteItem;
        private Torvoza.Controls.ButtonEditCheckedMultiSelect bteRang;
        private Torvoza.Controls.ButtonEditCheckedMultiSelect bteSeason;
        private Torvoza.Controls.ButtonEditCheckedMultiSelect bteYear;
        private Torvoza.Controls.ButtonEditCheckedMultiSelect bteXingZhi;
        private Torvoza.Controls.ButtonEditCheckedMultiSelect bteBrand;
        private Torvoza.Controls.ButtonEditCheckedMultiSelect bteCategory;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblCategory2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblAuthorisation;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lblYear;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label lblXingZhi;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private Torvoza.Controls.ButtonEditCheckedMultiSelect bteGoodsDate;
        private System.Windows.Forms.Label label18;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraEditors.TextEdit txtSupply_Na;
        private DevExpress.XtraEditors.DateEdit deEstimatedDeliveryDate;
        private Torvoza.Controls.ButtonEditCheckedMultiSelect bteSupply_No;
        private DevExpress.XtraEditors.TextEdit txtDefinition8;
        private Torvoza.Controls.ButtonEditCheckedMultiSelect bteNewOld;
        private DevExpress.XtraEditors.TextEdit txtDefinition7;
        private DevExpress.XtraEditors.TextEdit txtDefinition6;
        private DevExpress.XtraEditors.TextEdit txtDefinition5;
        private DevExpress.XtraEditors.TextEdit txtDefinition4;
        private DevExpress.XtraEditors.TextEdit txtDefinition3;
        private DevExpress.XtraEditors.TextEdit txtDefinition2;
        private DevExpress.XtraEditors.TextEdit txtDefinition1;
        private Torvoza.Controls.ButtonEditCheckedMultiSelect bteMaterial;
        private Torvoza.Controls.ButtonEditCheckedMultiSelect bteInsideMaterial;
        private Torvoza.Controls.ButtonEditCheckedMultiSelect bteFillMaterial;
        private Torvoza.Controls.ButtonEditCheckedMultiSelect bteMaterial2;
        private Torvoza.Controls.ButtonEditCheckedMultiSelect bteMaterial3;
        private Torvoza.Controls.ButtonEditCheckedMultiSelect bteManuFacturer;
        private Torvoza.Controls.ButtonEditCheckedMultiSelect bteMaterial1;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label lblNewOld;
        private System.Windows.Forms.Label lblEstimatedDeliveryDate;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label lblDefinition1;
        private System.Windows.Forms.Label lblDefinition2;
        private System.Windows.Forms.Label lblDefinition3;
        private System.Windows.Forms.Label lblDefinition4;
        private System.Windows.Forms.Label lblDefinition5;
        private System.Windows.Forms.Label lblDefinition6;
        private System.Windows.Forms.Label lblDefinition7;
        private System.Windows.Forms.Label lblDefinition8;
        private System.Windows.Forms.Label lblEntryDate;
        private DevExpress.XtraEditors.DateEdit DateEntry;
        private DevExpress.XtraEditors.SimpleButton btnImportGoods;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label lblDisabled;
        private DevExpress.XtraEditors.ComboBoxEdit cboDisabled;
        private DevExpress.XtraEditors.TextEdit txtGoodsName;
        private DevExpress.XtraEditors.DateEdit txtDefinition9;
        private System.Windows.Forms.Label lblDefinition9;
        private DevExpress.XtraEditors.DateEdit txtDefinition12;
        private DevExpress.XtraEditors.DateEdit txtDefinition11;
        private DevExpress.XtraEditors.DateEdit txtDefinition10;
        private System.Windows.Forms.Label lblDefinition19;
        private System.Windows.Forms.Label lblDefinition18;
        private System.Windows.Forms.Label lblDefinition17;
        private System.Windows.Forms.Label lblDefinition16;
        private System.Windows.Forms.Label lblDefinition15;
        private System.Windows.Forms.Label lblDefinition14;
        private System.Windows.Forms.Label lblDefinition13;
        private System.Windows.Forms.Label lblDefinition12;
        private System.Windows.Forms.Label lblDefinition11;
        private System.Windows.Forms.Label lblDefinition10;
        private DevExpress.XtraEditors.DateEdit txtDefinition19;
        private DevExpress.XtraEditors.DateEdit txtDefinition18;
        private DevExpress.XtraEditors.DateEdit txtDefinition17;
        private DevExpress.XtraEditors.DateEdit txtDefinition16;
        private DevExpress.XtraEditors.DateEdit txtDefinition15;
        private DevExpress.XtraEditors.DateEdit txtDefinition14;
        private DevExpress.XtraEditors.DateEdit txtDefinition13;
        private DevExpress.XtraEditors.DateEdit txtDefinition20;
        private System.Windows.Forms.Label lblDefinition20;

        #region 实体属性

        /// <summary>
        /// 是否显示货品启用标记
        /// </summary>
        public bool ShowDisabled
        {
            get { return _ShowDisabled; }
            // Only Load and GetFilter read this value, so it should be set before the control
            // loads.
            set { _ShowDisabled = value; }
        }

        /// <summary>
        /// 数据源
        /// </summary>
        public DataTable DataSource
        {
            get { return _DataSource; }
            // Assigning here only stores the table: it neither raises DatsSourceChanged nor
            // reaches the properties targets. CreateEmptyDataSource does both.
            set { _DataSource = value; }
        }

        ///<summary>
        ///导入货品按钮是否可见
        ///</summary>
        public bool IsVisibleImportGoodsBtn
        {
            get { return _IsVisibleImportGoodsBtn; }
            set { _IsVisibleImportGoodsBtn = value; }
        }

        #endregion


        /// <summary>
        /// 货品固定过滤条件
        /// </summary>
        public DataSet DsAppendFilter
        {
            // Write-only; the stored DataSet is merged as-is into each filter, so its table names
            // must match the filter DataSet's tables to combine with them.
            set { _DsAppendFilter = value; }
        }

        /// <summary>
        /// 设置控件属性
        /// </summary>
        public BaseSingleSelectProperties BaseSingleSelectProperties
        {
            // Write-only; the object is kept by reference and its DataSource is overwritten on
            // each query.
            set { _BaseSingleSelectProperties = value; }
        }

        /// <summary>
        /// 设置控件属性
        /// </summary>
        public BaseMultiSelectProperties BaseMultiSelectProperties
        {
            // Write-only; besides receiving DataSource, this object decides how the import button
            // behaves, depending on whether it and its DataSource are null.
            set { _BaseMultiSelectProperties = value; }
        }

        /// <summary>
        /// 数据源变更触发事件
        /// </summary>
        public event EventHandler<EventArgs> DatsSourceChanged;

        /// <summary>
        /// “导入”按钮点击事件
        /// </summary>
        public event EventHandler<EventArgs> Click;

        /// <summary>
        /// Only builds the layout here; all server calls wait for the Load event, which
        /// InitializeComponent wires up.
        /// </summary>
        public GoodsSelectFilter()
        {
            InitializeComponent();
        }

        private void GoodsSelectFilter_Load(object sender, EventArgs e)
        {
            // Skips all data loading in the designer, where server, config files and user rights
            // are not available.
            if (this.DesignMode) { return; }

            // Config-file captions are applied before ReplaceGoodsDefinitionByText, so definition
            // captions match against label text as it stands after this step.
            DefaultLabelText();
            this.btnImportGoods.Visible = _IsVisibleImportGoodsBtn;

            //将自定义栏目下拉框加载
            BusinessControlComm.InitDictMutiSelectControlByBackground(this.bteBrand, "Brand",
                                                     LanguageManager.GetLanguage("", "", "品牌"));
            // Each call binds one multi-select to a dictionary type key and a localized column
            // caption. The type keys here are the same column names GetFilter later reads from the
            // selected rows.
            BusinessControlComm.InitDictMutiSelectControlByBackground(this.bteCategory, "Category",
                                              LanguageManager.GetLanguage("", "", "类别"));
            BusinessControlComm.InitDictMutiSelectControlByBackground(this.bteCategory2, "Category2",
                                              LanguageManager.GetLanguage("", "", "二级类别"));
            BusinessControlComm.InitDictMutiSelectControlByBackground(this.bteRang, "Range",
                                              LanguageManager.GetLanguage("", "", "系列"));
            BusinessControlComm.InitDictMutiSelectControlByBackground(this.btePattern, "Pattern",
                                              LanguageManager.GetLanguage("", "", "款型"));
            BusinessControlComm.InitDictMutiSelectControlByBackground(this.bteItem, "Item",
                                              LanguageManager.GetLanguage("", "", "项目"));
            BusinessControlComm.InitDictMutiSelectControlByBackground(this.bteAuthorisation, "Authorisation",
                                              LanguageManager.GetLanguage("", "", "授权"));
            BusinessControlComm.InitDictMutiSelectControlByBackground(this.bteSex, "Sex",
                                              LanguageManager.GetLanguage("", "", "性别"));
            BusinessControlComm.InitDictMutiSelectControlByBackground(this.bteSeason, "Season",
                                              LanguageManager.GetLanguage("", "", "季节"));
            BusinessControlComm.InitDictMutiSelectControlByBackground(this.bteYear, "Year",
                                              LanguageManager.GetLanguage("", "", "年份"));
            BusinessControlComm.InitDictMutiSelectControlByBackground(this.bteProperty, "Property",
                                              LanguageManager.GetLanguage("", "", "属性"));
            BusinessControlComm.InitDictMutiSelectControlByBackground(this.bteXingZhi, "XingZhi",
                                              LanguageManager.GetLanguage("", "", "性质"));
            BusinessControlComm.InitDictMutiSelectControlByBackground(this.bteUnit, "Unit",
                                              LanguageManager.GetLanguage("", "", "单位"));
            BusinessControlComm.InitDictMutiSelectControlByBackground(this.bteDesigner, "Designer",
                                              LanguageManager.GetLanguage("", "", "设计师"));
            BusinessControlComm.InitDictMutiSelectControlByBackground(this.bteGoodsDate, "GoodsDate",
                                              LanguageManager.GetLanguage("", "", "货期"));

            // The material, manufacturer and supplier selectors on the second tab are bound the
            // same way as the first tab's selectors.
            BusinessControlComm.InitDictMutiSelectControlByBackground(bteMaterial, "Material", LanguageManager.GetLanguage("", "", "面料"));
            BusinessControlComm.InitDictMutiSelectControlByBackground(bteInsideMaterial, "InsideMaterial", LanguageManager.GetLanguage("", "", "里料成份"));
            BusinessControlComm.InitDictMutiSelectControlByBackground(bteFillMaterial, "FillMaterial", LanguageManager.GetLanguage("", "", "填充成份"));
            BusinessControlComm.InitDictMutiSelectControlByBackground(bteMaterial1, "Material1", LanguageManager.GetLanguage("", "", "面料1"));
            BusinessControlComm.InitDictMutiSelectControlByBackground(bteMaterial2, "Material2", LanguageManager.GetLanguage("", "", "面料2"));
            BusinessControlComm.InitDictMutiSelectControlByBackground(bteMaterial3, "Material3", LanguageManager.GetLanguage("", "", "面料3"));

            BusinessControlComm.InitDictMutiSelectControlByBackground(bteManuFacturer, "ManuFacturer", LanguageManager.GetLanguage("", "", "厂家编号"));
            BusinessControlComm.InitDictMutiSelectControlByBackground(bteSupply_No, "Supply_No", LanguageManager.GetLanguage("", "", "供应商编号"));
            // Without the ASupply right both supplier editors are disabled, but GetFilter still
            // reads them, so they add whatever value they hold.
            if (!AccessRightManager.IsHaveRight("ASupply"))
            {
                this.bteSupply_No.Enabled = false;
                this.txtSupply_Na.Enabled = false;
            }

            // Starts the asynchronous NewOld load and returns at once, so bteNewOld has no choices
            // until the worker completes.
            InitMutiSelectControlNewOld();
            // Walks the whole control tree, including both tab pages and the button panel,
            // replacing label texts that match a goods definition's old caption.
            ReplaceGoodsDefinitionByText(this.Controls);
            lblDisabled.Visible = _ShowDisabled;
            cboDisabled.Visible = _ShowDisabled;
            // Index 2 is "否" in the Items list ("全部", "是", "否"), so by default a query adds
            // ShutOut = 0 when ShowDisabled is true.
            cboDisabled.SelectedIndex = 2;
        }

        /// <summary>
        /// 触发数据源变更事件
        /// </summary>
        private void OnDatsSourceChanged()
        {
            // Raises the event only when a handler is attached, so a control with no subscribers
            // still updates DataSource without error.
            if (DatsSourceChanged != null)
            {
                DatsSourceChanged(this, new EventArgs());
            }
        }

        /// <summary>
        /// 【查询】按钮点击事件
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // The filter is built fresh from the editors on every click, so nothing from an
            // earlier query carries over except the fixed DsAppendFilter rows.
            System.Data.DataSet dsFilter = GetFilter();
            // The search runs synchronously on the UI thread, and the result's first table becomes
            // the new DataSource.
            System.Data.DataSet dsGoods = Fgs.Agent.Goods.SearchData(dsFilter);

            this.DataSource = dsGoods.Tables[0];
            // Handlers run before the properties targets are updated, so inside a handler those
            // targets still hold the previous table.
            OnDatsSourceChanged();

            if (_BaseSingleSelectProperties != null)
            {
                _BaseSingleSelectProperties.DataSource = this.DataSource;
            }

            if (_BaseMultiSelectProperties != null)
            {
                _BaseMultiSelectProperties.DataSource = this.DataSource;
            }
        }

        /// <summary>
        /// 【导入】按钮点击事件
        /// </summary>
        private void btnImportGoods_Click(object sender, EventArgs e)
        {
            // Any subscriber to Click takes over the button completely; the built-in file import
            // below then does not run.
            if (Click != null)
            {
                Click(this, new EventArgs());
                return;
            }

            // The file's rows are marked unchanged. Then the first column becomes the primary key,
            // so duplicate or null values in that column make the assignment throw.
            DataTable dtGoods = BusinessCommon.GetGoodsFromFile();
            dtGoods.AcceptChanges();
            dtGoods.PrimaryKey = new DataColumn[] { dtGoods.Columns[0] };
            //货品多选导入方式
            if (_BaseMultiSelectProperties == null || _BaseMultiSelectProperties.DataSource == null)
            {
                CreateEmptyDataSource(dtGoods);
            }

            //货品单选导入方式
            if (dtGoods.Columns.Contains("货号"))
            {
                // Renames the Chinese headers to the field names used elsewhere, so SetSelectData
                // can key on Goods_No.
                dtGoods.Columns["货号"].ColumnName = "Goods_No";
            }
            if (dtGoods.Columns.Contains("品名"))
            {
                dtGoods.Columns["品名"].ColumnName = "Goods_Name";
            }
            // Rows reach SetSelectData only when the file gave at least one row and a multi-select
            // target exists; otherwise the renamed table is only used by the branch above.
            if (GenericCommon.IsHasRow(dtGoods)) if (_BaseMultiSelectProperties != null) _BaseMultiSelectProperties.SetSelectData(dtGoods, "Goods_No");
        }

        /// <summary>
        /// For each listed control, GetItemCaption looks up its Name in ReportSelectFilterGoods.xml
        /// and returns either the configured Caption or the control's current Text. The result
        /// replaces that Text.
        /// </summary>
        private void DefaultLabelText()
        {
            // For txtDefinition1 to 20 the lookup result goes into the editor's own Text, the same
            // property GetFilter reads as the DefinitionN value.
            this.txtDefinition1.Text = GetItemCaption(txtDefinition1.Name, txtDefinition1.Text);
            this.txtDefinition2.Text = GetItemCaption(txtDefinition2.Name, txtDefinition2.Text);
            this.txtDefinition3.Text = GetItemCaption(txtDefinition3.Name, txtDefinition3.Text);
            this.txtDefinition4.Text = GetItemCaption(txtDefinition4.Name, txtDefinition4.Text);
            this.txtDefinition5.Text = GetItemCaption(txtDefinition5.Name, txtDefinition5.Text);
            this.txtDefinition6.Text = GetItemCaption(txtDefinition6.Name, txtDefinition6.Text);
            this.txtDefinition7.Text = GetItemCaption(txtDefinition7.Name, txtDefinition7.Text);
            this.txtDefinition8.Text = GetItemCaption(txtDefinition8.Name, txtDefinition8.Text);
            this.txtDefinition9.Text = GetItemCaption(txtDefinition9.Name, txtDefinition9.Text);
            this.txtDefinition10.Text = GetItemCaption(txtDefinition10.Name, txtDefinition10.Text);
            this.txtDefinition11.Text = GetItemCaption(txtDefinition11.Name, txtDefinition11.Text);
            this.txtDefinition12.Text = GetItemCaption(txtDefinition12.Name, txtDefinition12.Text);
            this.txtDefinition13.Text = GetItemCaption(txtDefinition13.Name, txtDefinition13.Text);
            this.txtDefinition14.Text = GetItemCaption(txtDefinition14.Name, txtDefinition14.Text);
            this.txtDefinition15.Text = GetItemCaption(txtDefinition15.Name, txtDefinition15.Text);
            this.txtDefinition16.Text = GetItemCaption(txtDefinition16.Name, txtDefinition16.Text);
            this.txtDefinition17.Text = GetItemCaption(txtDefinition17.Name, txtDefinition17.Text);
            this.txtDefinition18.Text = GetItemCaption(txtDefinition18.Name, txtDefinition18.Text);
            this.txtDefinition19.Text = GetItemCaption(txtDefinition19.Name, txtDefinition19.Text);
            this.txtDefinition20.Text = GetItemCaption(txtDefinition20.Name, txtDefinition20.Text);
            this.lblXingZhi.Text = GetItemCaption(lblXingZhi.Name, lblXingZhi.Text);
            this.lblCategory2.Text = GetItemCaption(lblCategory2.Name, lblCategory2.Text);
            this.lblAuthorisation.Text = GetItemCaption(lblAuthorisation.Name, lblAuthorisation.Text);
            // The lookup key here is the date editor's name, while the caption is written to its
            // label.
            this.lblEstimatedDeliveryDate.Text = GetItemCaption(deEstimatedDeliveryDate.Name, lblEstimatedDeliveryDate.Text);
            // Each isVisibility call re-reads ReportIsOutItem.xml; a field is hidden only when a
            // matching row says so, and label and selector are hidden together.
            if (!isVisibility(lblYear.Name))
            {
                this.lblYear.Visible = false;
                this.bteYear.Visible = false;
            }
            if (!isVisibility(lblNewOld.Name))
            {
                this.lblNewOld.Visible = false;
                this.bteNewOld.Visible = false;
            }
        }

        /// <summary>
        /// 初始化大类，类别界面控件，加入缓存
        /// </summary>
        /// <param name="crl">按钮Botton</param>
        /// <param name="type">属性字段</param>
        /// <param name="caption">名称</param>
        private void InitMutiSelectControl(ButtonEditCheckedMultiSelect crl, string type, string caption)
        {
            // Fills a selector's caption map and data table according to its type key, then binds
            // both to the control's SelectProperties.
            Dictionary<string, string> dicGridCaption = new Dictionary<string, string>();
            System.Data.DataTable dtDataSource = null;
            switch (type)
            {
                // Supplier choices come from the Supply table with number and name columns, so the
                // caption map gets an extra Supply_Na entry next to Supply_No.
                case "Supply_No":
                    dicGridCaption["Supply_Na"] = "供应商名称";
                    dtDataSource = Fgs.Agent.Generic.SelectTableDataByID("Supply", "Supply_No,Supply_Na", "", "");
                    break;

                // The source column is Category. After the switch, a caption is also added under
                // Category2, so the map holds both keys.
                case "Category2":
                    dicGridCaption["Category"] = "二级类别";
                    dtDataSource = Fgs.Agent.Generic.SelectTableDataByID("DictCategoryTwo", "Category", "", "");
                    break;
                case "Brand":
                    // Brands are limited to the user's rows in RightBrand. For example, if one of
                    // those rows is '全部', the whole DictBrand table replaces the restricted list.
                    dtDataSource = Fgs.Agent.Generic.SelectTableDataByID("RightBrand", "Brand", "UserNo", GlobalObject.UserID);
                    DataRow drAll = GenericCommon.GetDataRowByDataTableSelect(dtDataSource, "Brand='全部'");
                    if (drAll != null)
                    {
                        //如果有全部权限，那么显示全部品牌
                        dtDataSource = Fgs.Agent.Generic.SelectTableDataByID("Dict" + type, type, "", "");
                    }
                    break;
                default:
                    // Other types read table "Dict" + type with column type; for example Season
                    // reads column Season from DictSeason.
                    dtDataSource = Fgs.Agent.Generic.SelectTableDataByID("Dict" + type, type, "", "");
                    break;
            }
            dicGridCaption[type] = caption;
            crl.SelectProperties.DataSourceCaptions = dicGridCaption;
            crl.SelectProperties.DataSource = dtDataSource;
        }

        /// <summary>
        /// 上货日期后台加载
        /// </summary>
        private void InitMutiSelectControlNewOld()
        {
            //重新从服务器上读取数据
            BackgroundWorker worker1 = new BackgroundWorker();
            // DoWork runs on a worker thread; RunWorkerCompleted is raised back on the UI thread
            // because the worker is started from Load, so touching bteNewOld there is allowed.
            worker1.DoWork += new DoWorkEventHandler(backWorkerInitData_DoWork);
            worker1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backWorkerInitData_RunWorkerCompleted);
            worker1.RunWorkerAsync();
        }

        /// <summary>
        /// 上货日期数据读取
        /// </summary>
        private void backWorkerInitData_DoWork(object sender, DoWorkEventArgs e)
        {
            DataTable dtGoods = null;
            // With fixed conditions, the NewOld values come from a goods search limited by them.
            // Without them, the distinct NewOld values of all goods are used.
            if (_DsAppendFilter != null)
            {
                dtGoods = Torvoza.Fgs.Agent.Goods.SearchData(_DsAppendFilter, "NewOld", true).Tables[0];
            }
            else
            {
                dtGoods = Torvoza.Fgs.Agent.Generic.GetDistinctFieldForDataTable("Goods", "NewOld");
            }

            // Wraps the table in a DataSet, which the completion handler reads back as Tables[0].
            System.Data.DataSet ds = GenericCommon.GetDataTableDataSet(dtGoods);
            e.Result = ds;
        }

        /// <summary>
        /// 上货日期DataSource设置
        /// </summary>
        private void backWorkerInitData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // If DoWork threw, reading e.Result rethrows here on the UI thread, because
            // BackgroundWorker raises the stored error when Result is accessed.
            System.Data.DataSet dsGoods = (DataSet)e.Result;
            Dictionary<string, string> dicGridCaption = new Dictionary<string, string>();
            // The grid column NewOld is captioned, and the table becomes the selector's choices;
            // until this runs, GetFilter finds no NewOld selection.
            dicGridCaption["NewOld"] = "上货日期";
            this.bteNewOld.SelectProperties.DataSourceCaptions = dicGridCaption;
            this.bteNewOld.SelectProperties.DataSource = dsGoods.Tables[0];
        }

        /// <summary>
        /// 获取过滤条件
        /// </summary>
        private System.Data.DataSet GetFilter()
        {
            // The first table of the DataSet from GetFilterDataSet collects one row per condition
            // through BusinessCommon.AddFilter. The current user's ID is always added first under
            // __userno.
            System.Data.DataSet ds = BusinessCommon.GetFilterDataSet();
            System.Data.DataTable dtWhere = ds.Tables[0];

            //获取其他数据
            BusinessCommon.AddFilter("__userno", GlobalObject.UserID, dtWhere);

            // With ShowDisabled true: "是" adds ShutOut = 1, "否" adds ShutOut = 0, and "全部" adds
            // nothing. With ShowDisabled false, ShutOut = 0 is always added.
            if (_ShowDisabled)
            {
                if (this.cboDisabled.Text == "是")
                {
                    BusinessCommon.AddFilter("ShutOut", 1, dtWhere);
                }
                else if (this.cboDisabled.Text == "否")
                {
                    BusinessCommon.AddFilter("ShutOut", 0, dtWhere);
                }
            }
            else
            {
                BusinessCommon.AddFilter("ShutOut", 0, dtWhere);
            }

            // Text editors are passed as-is, including empty text; how empty values are treated is
            // left to BusinessCommon.AddFilter.
            BusinessCommon.AddFilter("Goods_No", this.txtGoodsNo.Text, dtWhere);
            BusinessCommon.AddFilter("Goods_Name", this.txtGoodsName.Text, dtWhere);
            BusinessCommon.AddFilter("HelpRemember", this.txtHelpRemember.Text, dtWhere);
            BusinessCommon.AddFilter("Supply_Na", this.txtSupply_Na.Text, dtWhere);

            BusinessCommon.AddFilter("Definition1", this.txtDefinition1.Text, dtWhere);
            BusinessCommon.AddFilter("Definition2", this.txtDefinition2.Text, dtWhere);
            BusinessCommon.AddFilter("Definition3", this.txtDefinition3.Text, dtWhere);
            BusinessCommon.AddFilter("Definition4", this.txtDefinition4.Text, dtWhere);
            BusinessCommon.AddFilter("Definition5", this.txtDefinition5.Text, dtWhere);
            BusinessCommon.AddFilter("Definition6", this.txtDefinition6.Text, dtWhere);
            BusinessCommon.AddFilter("Definition7", this.txtDefinition7.Text, dtWhere);
            BusinessCommon.AddFilter("Definition8", this.txtDefinition8.Text, dtWhere);
            // Definition9 to 20 are date editors, so their formatted display text is passed rather
            // than a DateTime.
            BusinessCommon.AddFilter("Definition9", this.txtDefinition9.Text, dtWhere);
            BusinessCommon.AddFilter("Definition10", this.txtDefinition10.Text, dtWhere);
            BusinessCommon.AddFilter("Definition11", this.txtDefinition11.Text, dtWhere);
            BusinessCommon.AddFilter("Definition12", this.txtDefinition12.Text, dtWhere);
            BusinessCommon.AddFilter("Definition13", this.txtDefinition13.Text, dtWhere);
            BusinessCommon.AddFilter("Definition14", this.txtDefinition14.Text, dtWhere);
            BusinessCommon.AddFilter("Definition15", this.txtDefinition15.Text, dtWhere);
            BusinessCommon.AddFilter("Definition16", this.txtDefinition16.Text, dtWhere);
            BusinessCommon.AddFilter("Definition17", this.txtDefinition17.Text, dtWhere);
            BusinessCommon.AddFilter("Definition18", this.txtDefinition18.Text, dtWhere);
            BusinessCommon.AddFilter("Definition19", this.txtDefinition19.Text, dtWhere);
            BusinessCommon.AddFilter("Definition20", this.txtDefinition20.Text, dtWhere);

            // One condition is added per checked row, keyed by the M_ id and valued from the named
            // column. For example, checking two brands adds two M_Brand rows.
            AddFilter(dtWhere, "M_Brand", "Brand", this.bteBrand.SelectProperties.GetSelectedDataTable(true));
            AddFilter(dtWhere, "M_Category", "Category", this.bteCategory.SelectProperties.GetSelectedDataTable(true));
            // The second-level category uses column Category, matching the dictionary column that
            // holds its values.
            AddFilter(dtWhere, "M_Category2", "Category", this.bteCategory2.SelectProperties.GetSelectedDataTable(true));
            AddFilter(dtWhere, "M_Range", "Range", this.bteRang.SelectProperties.GetSelectedDataTable(true));
            AddFilter(dtWhere, "M_Pattern", "Pattern", this.btePattern.SelectProperties.GetSelectedDataTable(true));
            AddFilter(dtWhere, "M_Item", "Item", this.bteItem.SelectProperties.GetSelectedDataTable(true));
            AddFilter(dtWhere, "M_Authorisation", "Authorisation", this.bteAuthorisation.SelectProperties.GetSelectedDataTable(true));
            AddFilter(dtWhere, "M_Sex", "Sex", this.bteSex.SelectProperties.GetSelectedDataTable(true));
            AddFilter(dtWhere, "M_Season", "Season", this.bteSeason.SelectProperties.GetSelectedDataTable(true));
            AddFilter(dtWhere, "M_Year", "Year", this.bteYear.SelectProperties.GetSelectedDataTable(true));
            AddFilter(dtWhere, "M_Property", "Property", this.bteProperty.SelectProperties.GetSelectedDataTable(true));
            AddFilter(dtWhere, "M_XingZhi", "XingZhi", this.bteXingZhi.SelectProperties.GetSelectedDataTable(true));
            AddFilter(dtWhere, "M_Unit", "Unit", this.bteUnit.SelectProperties.GetSelectedDataTable(true));
            AddFilter(dtWhere, "M_Designer", "Designer", this.bteDesigner.SelectProperties.GetSelectedDataTable(true));
            AddFilter(dtWhere, "M_GoodsDate", "GoodsDate", this.bteGoodsDate.SelectProperties.GetSelectedDataTable(true));

            AddFilter(dtWhere, "M_Material", "Material", this.bteMaterial.SelectProperties.GetSelectedDataTable(true));
            AddFilter(dtWhere, "M_InsideMaterial", "InsideMaterial", this.bteInsideMaterial.SelectProperties.GetSelectedDataTable(true));
            AddFilter(dtWhere, "M_FillMaterial", "FillMaterial", this.bteFillMaterial.SelectProperties.GetSelectedDataTable(true));
            AddFilter(dtWhere, "M_Material1", "Material1", this.bteMaterial1.SelectProperties.GetSelectedDataTable(true));
            AddFilter(dtWhere, "M_Material2", "Material2", this.bteMaterial2.SelectProperties.GetSelectedDataTable(true));
            AddFilter(dtWhere, "M_Material3", "Material3", this.bteMaterial3.SelectProperties.GetSelectedDataTable(true));
            // If the background NewOld load has not finished, this selector has no rows, so no
            // M_NewOld condition is added.
            AddFilter(dtWhere, "M_NewOld", "NewOld", this.bteNewOld.SelectProperties.GetSelectedDataTable(true));
            AddFilter(dtWhere, "M_ManuFacturer", "ManuFacturer", this.bteManuFacturer.SelectProperties.GetSelectedDataTable(true));
            AddFilter(dtWhere, "M_Supply_No", "Supply_No", this.bteSupply_No.SelectProperties.GetSelectedDataTable(true));

            // The date is added only when the editor's DateTime differs from DateTime.MinValue,
            // and its display text is passed.
            if (deEstimatedDeliveryDate.DateTime != DateTime.MinValue)
            {
                BusinessCommon.AddFilter("EstimatedDeliveryDate", this.deEstimatedDeliveryDate.Text, dtWhere);
            }

            if (DateEntry.DateTime != DateTime.MinValue)
            {
                BusinessCommon.AddFilter("Input_Date", this.DateEntry.Text, dtWhere);
            }

            if (_DsAppendFilter != null)
            {
                // DataSet.Merge combines tables with matching names, so the fixed conditions join
                // the user's conditions in the same filter.
                ds.Merge(_DsAppendFilter);
            }

            return ds;
        }

        /// <summary>
        /// Adds nothing when dtSelect is null. Otherwise each row yields one condition with id as
        /// key and the row's type column as value.
        /// </summary>
        private void AddFilter(DataTable dtFilter, string id, string type, DataTable dtSelect)
        {
            if (dtSelect != null)
            {
                foreach (DataRow drSelect in dtSelect.Rows)
                {
                    BusinessCommon.AddFilter(id, drSelect[type], dtFilter);
                }
            }
        }

        /// <summary>
        /// Static, so the caption config is read at most once per process and shared by all
        /// instances. If the file is missing, an empty DataSet is cached and never re-read.
        /// </summary>
        private static DataSet _DsSelectFilterSetting;

        /// <summary>
        /// 获取控件标题名称
        /// </summary>
        private static string GetItemCaption(string lblName, string defaultValue)
        {
            // The default is returned whenever the config has no tables or no row whose ID equals
            // the control name.
            string sCaption = defaultValue;
            if (_DsSelectFilterSetting == null)
            {
                _DsSelectFilterSetting = new DataSet();
                string reportSelectFilterGoodsConfigPath = Application.StartupPath + @"\ConfigFiles\ReportSelectFilterGoods.xml";
                if (File.Exists(reportSelectFilterGoodsConfigPath))
                {
                    _DsSelectFilterSetting.ReadXml(reportSelectFilterGoodsConfigPath);
                }
            }

            if (_DsSelectFilterSetting != null && _DsSelectFilterSetting.Tables.Count > 0)
            {
                // Only the first table is searched, with the name quoted inside the filter
                // expression; for example ID = 'lblXingZhi' returns that row's Caption.
                DataRow dr = GenericCommon.GetDataRowByDataTableSelect(_DsSelectFilterSetting.Tables[0], String.Format("ID = '{0}'", lblName));
                if (dr != null)
                {
                    sCaption = ConvertService.ConvertToString(dr["Caption"]);
                }
            }
            return sCaption;
        }

        //判断栏位是否显示，true为显示
        private bool isVisibility(string visiblelab)
        {
            // Defaults to visible: a missing file, no tables, or no matching row all return true.
            bool rtnValue = true;
            DataSet ds = new DataSet();
            System.Text.StringBuilder path = new System.Text.StringBuilder(Application.StartupPath + @"\ConfigFiles\ReportIsOutItem.xml");
            if (System.IO.File.Exists(path.ToString()))
            {
                ds.ReadXml(path.ToString());
            }
            if (ds != null && ds.Tables.Count > 0)
            {
                // Rows are matched on Module = this control's Name (GoodsSelectFilter unless the
                // host renames it) and ID = the label name; for example ID 'lblYear' with IsOutPut
                // false hides the year field.
                DataRow dr = GenericCommon.GetDataRowByDataTableSelect(ds.Tables[0], String.Format("Module = '{0}' AND ID = '{1}'", this.Name, visiblelab));
                if (dr != null)
                {
                    if (dr["IsOutPut"] != null) rtnValue = ConvertService.ConvertToBool(dr["IsOutPut"]);
                }
            }
            return rtnValue;
        }

        /// <summary>
        /// 获取网格标题显示
        /// </summary>
        /// <returns></returns>
        public Dictionary<string, string> GetGridCaption()
        {
            // Captions for the two columns a host grid shows for goods results; the keys match the
            // names the import path renames file columns to.
            Dictionary<string, string> dicGridCaption = new Dictionary<string, string>();
            dicGridCaption["Goods_No"] = LanguageManager.GetLanguage("", "", "货号");
            dicGridCaption["Goods_Name"] = LanguageManager.GetLanguage("", "", "货品名称");
            return dicGridCaption;
        }

        /// <summary>
        /// Passing null keeps the current DataSource, even a null one, and still raises the event
        /// and re-pushes it to both targets.
        /// </summary>
        public void CreateEmptyDataSource()
        {
            CreateEmptyDataSource(null);
        }


        public void CreateEmptyDataSource(DataTable dtGoods)
        {
            // A null argument leaves DataSource unchanged; a table replaces it before
            // notification.
            if (dtGoods != null)
            {
                this.DataSource = dtGoods;
            }

            OnDatsSourceChanged();

            if (_BaseSingleSelectProperties != null)
            {
                _BaseSingleSelectProperties.DataSource = this.DataSource;
            }

            if (_BaseMultiSelectProperties != null)
            {
                _BaseMultiSelectProperties.DataSource = this.DataSource;
            }
        }

        private void txtGoodsNo_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the goods-number box runs the same query as the query button; the handler
            // ignores its sender and args, so nulls are passed.
            if (e.KeyCode == Keys.Return)
                btnOK_Click(null, null);
        }

        /// <summary>
        /// Only definitions with a non-empty Caption are applied. Both captions are trimmed, then
        /// matched against label text across the whole tree starting from ctlControls.
        /// </summary>
        private static void ReplaceGoodsDefinitionByText(Control.ControlCollection ctlControls)
        {
            DataTable dt = DefinitionManager.GetGoodsDefinitionTable();
            DataRow[] dr = dt.Select("Caption <> ''");
            foreach (DataRow drDef in dr)
                TraverseControlByText(ctlControls, drDef["OldCaption"].ToString().Trim(), drDef["Caption"].ToString().Trim());

        }

        /// <summary>
        /// 遍历窗数体上的Label，找自定义，经过判断进行相应替换
        /// </summary>
        /// <param name="ctlControls"></param>
        /// <param name="sOldFieldName"></param>
        /// <param name="sNewFieldName"></param>
        private static void TraverseControlByText(Control.ControlCollection ctlControls, string sOldFieldName, string sNewFieldName)
        {
            // At each level the loop stops at the first Label whose Text equals sOldFieldName
            // exactly. Only when none matches does it recurse into every child's controls.
            bool isFind = false;
            foreach (Control ctlControl in ctlControls)
            {
                if (ctlControl is Label && ctlControl.Text == sOldFieldName)
                {
                    ctlControl.Text = sNewFieldName;
                    isFind = true;
                }
                if (isFind)
                {
                    break;
                }
            }

            // Each recursive call has its own isFind, so a match in one child does not stop the
            // search in its siblings; equal labels in different containers are all renamed.
            if (!isFind)
            {
                foreach (Control ctlControl in ctlControls)
                    TraverseControlByText(ctlControl.Controls, sOldFieldName, sNewFieldName);
            }
        }

        /// <summary>
        /// Disposes the designer container when present, then lets the base class dispose the child
        /// controls.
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
        /// Builds both tab pages: tableLayoutPanel1 has 20 rows (19 of 25px plus one of 20px) and
        /// tableLayoutPanel2 has 33 (32 of 25px plus one of 20px). Each editor's Y is row * 25 + 3;
        /// for example bteBrand in row 3 sits at y = 78. BeginInit/EndInit bracket the editor
        /// properties so they are applied together.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.txtGoodsNo = new DevExpress.XtraEditors.TextEdit();
            this.bteDesigner = new Torvoza.Controls.ButtonEditCheckedMultiSelect();
            this.bteCategory2 = new Torvoza.Controls.ButtonEditCheckedMultiSelect();
            this.bteGoodsDate = new Torvoza.Controls.ButtonEditCheckedMultiSelect();
            this.bteAuthorisation = new Torvoza.Controls.ButtonEditCheckedMultiSelect();
            this.bteProperty = new Torvoza.Controls.ButtonEditCheckedMultiSelect();
            this.txtHelpRemember = new DevExpress.XtraEditors.TextEdit();
            this.btePattern = new Torvoza.Controls.ButtonEditCheckedMultiSelect();
            this.bteSex = new Torvoza.Controls.ButtonEditCheckedMultiSelect();
            this.bteUnit = new Torvoza.Controls.ButtonEditCheckedMultiSelect();
            this.bteItem = new Torvoza.Controls.ButtonEditCheckedMultiSelect();
            this.bteRang = new Torvoza.Controls.ButtonEditCheckedMultiSelect();
            this.bteSeason = new Torvoza.Controls.ButtonEditCheckedMultiSelect();
            this.bteYear = new Torvoza.Controls.ButtonEditCheckedMultiSelect();
            this.bteXingZhi = new Torvoza.Controls.ButtonEditCheckedMultiSelect();
            this.bteBrand = new Torvoza.Controls.ButtonEditCheckedMultiSelect();
            this.bteCategory = new Torvoza.Controls.ButtonEditCheckedMultiSelect();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblCategory2 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lblAuthorisation = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.lblYear = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.lblXingZhi = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.lblDisabled = new System.Windows.Forms.Label();
            this.cboDisabled = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtGoodsName = new DevExpress.XtraEditors.TextEdit();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.txtDefinition20 = new DevExpress.XtraEditors.DateEdit();
            this.lblDefinition20 = new System.Windows.Forms.Label();
            this.txtDefinition19 = new DevExpress.XtraEditors.DateEdit();
            this.txtDefinition18 = new DevExpress.XtraEditors.DateEdit();
            this.txtDefinition17 = new DevExpress.XtraEditors.DateEdit();
            this.txtDefinition16 = new DevExpress.XtraEditors.DateEdit();
            this.txtDefinition15 = new DevExpress.XtraEditors.DateEdit();
            this.txtDefinition14 = new DevExpress.XtraEditors.DateEdit();
            this.txtDefinition13 = new DevExpress.XtraEditors.DateEdit();
            this.txtDefinition12 = new DevExpress.XtraEditors.DateEdit();
            this.txtDefinition11 = new DevExpress.XtraEditors.DateEdit();
            this.txtDefinition10 = new DevExpress.XtraEditors.DateEdit();
            this.lblDefinition19 = new System.Windows.Forms.Label();
            this.lblDefinition18 = new System.Windows.Forms.Label();
            this.lblDefinition17 = new System.Windows.Forms.Label();
            this.lblDefinition16 = new System.Windows.Forms.Label();
            this.lblDefinition15 = new System.Windows.Forms.Label();
            this.lblDefinition14 = new System.Windows.Forms.Label();
            this.lblDefinition13 = new System.Windows.Forms.Label();
            this.lblDefinition12 = new System.Windows.Forms.Label();
            this.lblDefinition11 = new System.Windows.Forms.Label();
            this.lblDefinition10 = new System.Windows.Forms.Label();
            this.lblDefinition9 = new System.Windows.Forms.Label();
            this.txtDefinition9 = new DevExpress.XtraEditors.DateEdit();
            this.txtSupply_Na = new DevExpress.XtraEditors.TextEdit();
            this.deEstimatedDeliveryDate = new DevExpress.XtraEditors.DateEdit();
            this.bteSupply_No = new Torvoza.Controls.ButtonEditCheckedMultiSelect();
            this.txtDefinition8 = new DevExpress.XtraEditors.TextEdit();
            this.bteNewOld = new Torvoza.Controls.ButtonEditCheckedMultiSelect();
            this.DateEntry = new DevExpress.XtraEditors.DateEdit();
            this.txtDefinition7 = new DevExpress.XtraEditors.TextEdit();
            this.txtDefinition6 = new DevExpress.XtraEditors.TextEdit();
            this.txtDefinition5 = new DevExpress.XtraEditors.TextEdit();
            this.txtDefinition4 = new DevExpress.XtraEditors.TextEdit();
            this.txtDefinition3 = new DevExpress.XtraEditors.TextEdit();
            this.txtDefinition2 = new DevExpress.XtraEditors.TextEdit();
            this.txtDefinition1 = new DevExpress.XtraEditors.TextEdit();
            this.bteMaterial = new Torvoza.Controls.ButtonEditCheckedMultiSelect();
            this.bteInsideMaterial = new Torvoza.Controls.ButtonEditCheckedMultiSelect();
            this.bteFillMaterial = new Torvoza.Controls.ButtonEditCheckedMultiSelect();
            this.bteMaterial2 = new Torvoza.Controls.ButtonEditCheckedMultiSelect();
            this.bteMaterial3 = new Torvoza.Controls.ButtonEditCheckedMultiSelect();
            this.bteManuFacturer = new Torvoza.Controls.ButtonEditCheckedMultiSelect();
            this.bteMaterial1 = new Torvoza.Controls.ButtonEditCheckedMultiSelect();
            this.label44 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.lblNewOld = new System.Windows.Forms.Label();
            this.lblEstimatedDeliveryDate = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.lblDefinition1 = new System.Windows.Forms.Label();
            this.lblDefinition2 = new System.Windows.Forms.Label();
            this.lblDefinition3 = new System.Windows.Forms.Label();
            this.lblDefinition4 = new System.Windows.Forms.Label();
            this.lblDefinition5 = new System.Windows.Forms.Label();
            this.lblDefinition6 = new System.Windows.Forms.Label();
            this.lblDefinition7 = new System.Windows.Forms.Label();
            this.lblDefinition8 = new System.Windows.Forms.Label();
            this.lblEntryDate = new System.Windows.Forms.Label();
            this.btnImportGoods = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteDesigner.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteCategory2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteGoodsDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteAuthorisation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteProperty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHelpRemember.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btePattern.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteSex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteRang.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteSeason.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteXingZhi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteBrand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDisabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefinition20.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefinition20.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefinition19.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefinition19.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefinition18.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefinition18.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefinition17.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefinition17.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefinition16.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefinition16.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefinition15.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefinition15.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefinition14.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefinition14.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefinition13.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefinition13.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefinition12.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefinition12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefinition11.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefinition11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefinition10.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefinition10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefinition9.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefinition9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupply_Na.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEstimatedDeliveryDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEstimatedDeliveryDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteSupply_No.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefinition8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteNewOld.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEntry.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEntry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefinition7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefinition6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefinition5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefinition4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefinition3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefinition2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefinition1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteMaterial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteInsideMaterial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteFillMaterial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteMaterial2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteMaterial3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteManuFacturer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteMaterial1.Properties)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.txtGoodsNo, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.bteDesigner, 1, 16);
            this.tableLayoutPanel1.Controls.Add(this.bteCategory2, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.bteGoodsDate, 1, 17);
            this.tableLayoutPanel1.Controls.Add(this.bteAuthorisation, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.bteProperty, 1, 13);
            this.tableLayoutPanel1.Controls.Add(this.txtHelpRemember, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.btePattern, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.bteSex, 1, 10);
            this.tableLayoutPanel1.Controls.Add(this.bteUnit, 1, 15);
            this.tableLayoutPanel1.Controls.Add(this.bteItem, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.bteRang, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.bteSeason, 1, 11);
            this.tableLayoutPanel1.Controls.Add(this.bteYear, 1, 12);
            this.tableLayoutPanel1.Controls.Add(this.bteXingZhi, 1, 14);
            this.tableLayoutPanel1.Controls.Add(this.bteBrand, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.bteCategory, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.label4, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.label5, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblCategory2, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.label7, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.label8, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.label9, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.lblAuthorisation, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.label11, 0, 10);
            this.tableLayoutPanel1.Controls.Add(this.label12, 0, 11);
            this.tableLayoutPanel1.Controls.Add(this.lblYear, 0, 12);
            this.tableLayoutPanel1.Controls.Add(this.label14, 0, 13);
            this.tableLayoutPanel1.Controls.Add(this.lblXingZhi, 0, 14);
            this.tableLayoutPanel1.Controls.Add(this.label16, 0, 15);
            this.tableLayoutPanel1.Controls.Add(this.label17, 0, 16);
            this.tableLayoutPanel1.Controls.Add(this.label18, 0, 17);
            this.tableLayoutPanel1.Controls.Add(this.lblDisabled, 0, 18);
            this.tableLayoutPanel1.Controls.Add(this.cboDisabled, 1, 18);
            this.tableLayoutPanel1.Controls.Add(this.txtGoodsName, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 20;
            for (int i = 0; i < 19; i++)
            {
                this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            }
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(241, 485);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // txtGoodsNo
            // 
            this.txtGoodsNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtGoodsNo.Location = new System.Drawing.Point(93, 3);
            this.txtGoodsNo.Name = "txtGoodsNo";
            this.txtGoodsNo.Size = new System.Drawing.Size(145, 20);
            this.txtGoodsNo.TabIndex = 1;
            this.txtGoodsNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtGoodsNo_KeyDown);
            // 
            // multi-select editors on the basic page
            // 
            SetupMultiSelect(this.bteDesigner, "bteDesigner", new System.Drawing.Point(93, 403), 33);
            SetupMultiSelect(this.bteCategory2, "bteCategory2", new System.Drawing.Point(93, 128), 11);
            SetupMultiSelect(this.bteGoodsDate, "bteGoodsDate", new System.Drawing.Point(93, 428), 35);
            SetupMultiSelect(this.bteAuthorisation, "bteAuthorisation", new System.Drawing.Point(93, 228), 19);
            SetupMultiSelect(this.bteProperty, "bteProperty", new System.Drawing.Point(93, 328), 27);
            // 
            // txtHelpRemember
            // 
            this.txtHelpRemember.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtHelpRemember.EnterMoveNextControl = true;
            this.txtHelpRemember.Location = new System.Drawing.Point(93, 53);
            this.txtHelpRemember.Name = "txtHelpRemember";
            this.txtHelpRemember.Size = new System.Drawing.Size(145, 20);
            this.txtHelpRemember.TabIndex = 5;
            SetupMultiSelect(this.btePattern, "btePattern", new System.Drawing.Point(93, 178), 15);
            SetupMultiSelect(this.bteSex, "bteSex", new System.Drawing.Point(93, 253), 21);
            SetupMultiSelect(this.bteUnit, "bteUnit", new System.Drawing.Point(93, 378), 31);
            SetupMultiSelect(this.bteItem, "bteItem", new System.Drawing.Point(93, 203), 17);
            SetupMultiSelect(this.bteRang, "bteRang", new System.Drawing.Point(93, 153), 13);
            SetupMultiSelect(this.bteSeason, "bteSeason", new System.Drawing.Point(93, 278), 23);
            SetupMultiSelect(this.bteYear, "bteYear", new System.Drawing.Point(93, 303), 25);
            SetupMultiSelect(this.bteXingZhi, "bteXingZhi", new System.Drawing.Point(93, 353), 29);
            SetupMultiSelect(this.bteBrand, "bteBrand", new System.Drawing.Point(93, 78), 7);
            SetupMultiSelect(this.bteCategory, "bteCategory", new System.Drawing.Point(93, 103), 9);
            // 
            // labels on the basic page
            // 
            SetupLabel(this.label1, "label1", new System.Drawing.Point(56, 0), new System.Drawing.Size(31, 25), 0, "货号");
            SetupLabel(this.label2, "label2", new System.Drawing.Point(32, 25), new System.Drawing.Size(55, 25), 2, "货品名称");
            SetupLabel(this.label3, "label3", new System.Drawing.Point(44, 50), new System.Drawing.Size(43, 25), 4, "助记码");
            SetupLabel(this.label4, "label4", new System.Drawing.Point(56, 75), new System.Drawing.Size(31, 25), 6, "品牌");
            SetupLabel(this.label5, "label5", new System.Drawing.Point(56, 100), new System.Drawing.Size(31, 25), 8, "类别");
            SetupLabel(this.lblCategory2, "lblCategory2", new System.Drawing.Point(32, 125), new System.Drawing.Size(55, 25), 10, "二级类别");
            SetupLabel(this.label7, "label7", new System.Drawing.Point(56, 150), new System.Drawing.Size(31, 25), 12, "系列");
            SetupLabel(this.label8, "label8", new System.Drawing.Point(56, 175), new System.Drawing.Size(31, 25), 14, "款型");
            SetupLabel(this.label9, "label9", new System.Drawing.Point(56, 200), new System.Drawing.Size(31, 25), 16, "项目");
            SetupLabel(this.lblAuthorisation, "lblAuthorisation", new System.Drawing.Point(56, 225), new System.Drawing.Size(31, 25), 18, "授权");
            SetupLabel(this.label11, "label11", new System.Drawing.Point(56, 250), new System.Drawing.Size(31, 25), 20, "性别");
            SetupLabel(this.label12, "label12", new System.Drawing.Point(56, 275), new System.Drawing.Size(31, 25), 22, "季节");
            SetupLabel(this.lblYear, "lblYear", new System.Drawing.Point(56, 300), new System.Drawing.Size(31, 25), 24, "年份");
            SetupLabel(this.label14, "label14", new System.Drawing.Point(56, 325), new System.Drawing.Size(31, 25), 26, "属性");
            SetupLabel(this.lblXingZhi, "lblXingZhi", new System.Drawing.Point(56, 350), new System.Drawing.Size(31, 25), 28, "性质");
            SetupLabel(this.label16, "label16", new System.Drawing.Point(56, 375), new System.Drawing.Size(31, 25), 30, "单位");
            SetupLabel(this.label17, "label17", new System.Drawing.Point(44, 400), new System.Drawing.Size(43, 25), 32, "设计师");
            SetupLabel(this.label18, "label18", new System.Drawing.Point(56, 425), new System.Drawing.Size(31, 25), 34, "货期");
            SetupLabel(this.lblDisabled, "lblDisabled", new System.Drawing.Point(32, 450), new System.Drawing.Size(55, 25), 36, "是否停用");
            // 
            // cboDisabled
            // 
            this.cboDisabled.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboDisabled.Location = new System.Drawing.Point(93, 453);
            this.cboDisabled.Name = "cboDisabled";
            this.cboDisabled.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDisabled.Properties.Items.AddRange(new object[] {
            "全部",
            "是",
            "否"});
            this.cboDisabled.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboDisabled.Size = new System.Drawing.Size(145, 20);
            this.cboDisabled.TabIndex = 37;
            // 
            // txtGoodsName
            // 
            this.txtGoodsName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtGoodsName.Location = new System.Drawing.Point(93, 28);
            this.txtGoodsName.Name = "txtGoodsName";
            this.txtGoodsName.Size = new System.Drawing.Size(145, 20);
            this.txtGoodsName.TabIndex = 38;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(247, 514);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.AutoScroll = true;
            this.xtraTabPage1.Controls.Add(this.tableLayoutPanel1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(241, 485);
            this.xtraTabPage1.Text = "基本";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.AutoScroll = true;
            this.xtraTabPage2.Controls.Add(this.tableLayoutPanel2);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(241, 485);
            this.xtraTabPage2.Text = "其它";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.txtDefinition20, 1, 31);
            this.tableLayoutPanel2.Controls.Add(this.lblDefinition20, 0, 31);
            this.tableLayoutPanel2.Controls.Add(this.txtDefinition19, 1, 30);
            this.tableLayoutPanel2.Controls.Add(this.txtDefinition18, 1, 29);
            this.tableLayoutPanel2.Controls.Add(this.txtDefinition17, 1, 28);
            this.tableLayoutPanel2.Controls.Add(this.txtDefinition16, 1, 27);
            this.tableLayoutPanel2.Controls.Add(this.txtDefinition15, 1, 26);
            this.tableLayoutPanel2.Controls.Add(this.txtDefinition14, 1, 25);
            this.tableLayoutPanel2.Controls.Add(this.txtDefinition13, 1, 24);
            this.tableLayoutPanel2.Controls.Add(this.txtDefinition12, 1, 23);
            this.tableLayoutPanel2.Controls.Add(this.txtDefinition11, 1, 22);
            this.tableLayoutPanel2.Controls.Add(this.txtDefinition10, 1, 21);
            this.tableLayoutPanel2.Controls.Add(this.lblDefinition19, 0, 30);
            this.tableLayoutPanel2.Controls.Add(this.lblDefinition18, 0, 29);
            this.tableLayoutPanel2.Controls.Add(this.lblDefinition17, 0, 28);
            this.tableLayoutPanel2.Controls.Add(this.lblDefinition16, 0, 27);
            this.tableLayoutPanel2.Controls.Add(this.lblDefinition15, 0, 26);
            this.tableLayoutPanel2.Controls.Add(this.lblDefinition14, 0, 25);
            this.tableLayoutPanel2.Controls.Add(this.lblDefinition13, 0, 24);
            this.tableLayoutPanel2.Controls.Add(this.lblDefinition12, 0, 23);
            this.tableLayoutPanel2.Controls.Add(this.lblDefinition11, 0, 22);
            this.tableLayoutPanel2.Controls.Add(this.lblDefinition10, 0, 21);
            this.tableLayoutPanel2.Controls.Add(this.lblDefinition9, 0, 20);
            this.tableLayoutPanel2.Controls.Add(this.txtDefinition9, 1, 20);
            this.tableLayoutPanel2.Controls.Add(this.txtSupply_Na, 1, 10);
            this.tableLayoutPanel2.Controls.Add(this.deEstimatedDeliveryDate, 1, 7);
            this.tableLayoutPanel2.Controls.Add(this.bteSupply_No, 1, 9);
            this.tableLayoutPanel2.Controls.Add(this.txtDefinition8, 1, 19);
            this.tableLayoutPanel2.Controls.Add(this.bteNewOld, 1, 6);
            this.tableLayoutPanel2.Controls.Add(this.DateEntry, 1, 11);
            this.tableLayoutPanel2.Controls.Add(this.txtDefinition7, 1, 18);
            this.tableLayoutPanel2.Controls.Add(this.txtDefinition6, 1, 17);
            this.tableLayoutPanel2.Controls.Add(this.txtDefinition5, 1, 16);
            this.tableLayoutPanel2.Controls.Add(this.txtDefinition4, 1, 15);
            this.tableLayoutPanel2.Controls.Add(this.txtDefinition3, 1, 14);
            this.tableLayoutPanel2.Controls.Add(this.txtDefinition2, 1, 13);
            this.tableLayoutPanel2.Controls.Add(this.txtDefinition1, 1, 12);
            this.tableLayoutPanel2.Controls.Add(this.bteMaterial, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.bteInsideMaterial, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.bteFillMaterial, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.bteMaterial2, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.bteMaterial3, 1, 5);
            this.tableLayoutPanel2.Controls.Add(this.bteManuFacturer, 1, 8);
            this.tableLayoutPanel2.Controls.Add(this.bteMaterial1, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.label44, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.label45, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.label46, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.label47, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.label48, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.label49, 0, 5);
            this.tableLayoutPanel2.Controls.Add(this.lblNewOld, 0, 6);
            this.tableLayoutPanel2.Controls.Add(this.lblEstimatedDeliveryDate, 0, 7);
            this.tableLayoutPanel2.Controls.Add(this.label52, 0, 8);
            this.tableLayoutPanel2.Controls.Add(this.label53, 0, 9);
            this.tableLayoutPanel2.Controls.Add(this.label54, 0, 10);
            this.tableLayoutPanel2.Controls.Add(this.lblDefinition1, 0, 12);
            this.tableLayoutPanel2.Controls.Add(this.lblDefinition2, 0, 13);
            this.tableLayoutPanel2.Controls.Add(this.lblDefinition3, 0, 14);
            this.tableLayoutPanel2.Controls.Add(this.lblDefinition4, 0, 15);
            this.tableLayoutPanel2.Controls.Add(this.lblDefinition5, 0, 16);
            this.tableLayoutPanel2.Controls.Add(this.lblDefinition6, 0, 17);
            this.tableLayoutPanel2.Controls.Add(this.lblDefinition7, 0, 18);
            this.tableLayoutPanel2.Controls.Add(this.lblDefinition8, 0, 19);
            this.tableLayoutPanel2.Controls.Add(this.lblEntryDate, 0, 11);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 33;
            for (int i = 0; i < 32; i++)
            {
                this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            }
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(241, 805);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // date editors for custom fields 10-20
            // 
            SetupDateEdit(this.txtDefinition20, "txtDefinition20", new System.Drawing.Point(93, 778), 32);
            SetupLabel(this.lblDefinition20, "lblDefinition20", new System.Drawing.Point(30, 775), new System.Drawing.Size(57, 25), 61, "自定义20");
            SetupDateEdit(this.txtDefinition19, "txtDefinition19", new System.Drawing.Point(93, 753), 31);
            SetupDateEdit(this.txtDefinition18, "txtDefinition18", new System.Drawing.Point(93, 728), 30);
            SetupDateEdit(this.txtDefinition17, "txtDefinition17", new System.Drawing.Point(93, 703), 29);
            SetupDateEdit(this.txtDefinition16, "txtDefinition16", new System.Drawing.Point(93, 678), 28);
            SetupDateEdit(this.txtDefinition15, "txtDefinition15", new System.Drawing.Point(93, 653), 27);
            SetupDateEdit(this.txtDefinition14, "txtDefinition14", new System.Drawing.Point(93, 628), 26);
            SetupDateEdit(this.txtDefinition13, "txtDefinition13", new System.Drawing.Point(93, 603), 25);
            SetupDateEdit(this.txtDefinition12, "txtDefinition12", new System.Drawing.Point(93, 578), 24);
            SetupDateEdit(this.txtDefinition11, "txtDefinition11", new System.Drawing.Point(93, 553), 23);
            SetupDateEdit(this.txtDefinition10, "txtDefinition10", new System.Drawing.Point(93, 528), 22);
            SetupLabel(this.lblDefinition19, "lblDefinition19", new System.Drawing.Point(30, 750), new System.Drawing.Size(57, 25), 49, "自定义19");
            SetupLabel(this.lblDefinition18, "lblDefinition18", new System.Drawing.Point(30, 725), new System.Drawing.Size(57, 25), 48, "自定义18");
            SetupLabel(this.lblDefinition17, "lblDefinition17", new System.Drawing.Point(30, 700), new System.Drawing.Size(57, 25), 47, "自定义17");
            SetupLabel(this.lblDefinition16, "lblDefinition16", new System.Drawing.Point(30, 675), new System.Drawing.Size(57, 25), 46, "自定义16");
            SetupLabel(this.lblDefinition15, "lblDefinition15", new System.Drawing.Point(30, 650), new System.Drawing.Size(57, 25), 45, "自定义15");
            SetupLabel(this.lblDefinition14, "lblDefinition14", new System.Drawing.Point(30, 625), new System.Drawing.Size(57, 25), 44, "自定义14");
            SetupLabel(this.lblDefinition13, "lblDefinition13", new System.Drawing.Point(30, 600), new System.Drawing.Size(57, 25), 43, "自定义13");
            SetupLabel(this.lblDefinition12, "lblDefinition12", new System.Drawing.Point(30, 575), new System.Drawing.Size(57, 25), 42, "自定义12");
            SetupLabel(this.lblDefinition11, "lblDefinition11", new System.Drawing.Point(30, 550), new System.Drawing.Size(57, 25), 41, "自定义11");
            SetupLabel(this.lblDefinition10, "lblDefinition10", new System.Drawing.Point(30, 525), new System.Drawing.Size(57, 25), 40, "自定义10");
            SetupLabel(this.lblDefinition9, "lblDefinition9", new System.Drawing.Point(37, 500), new System.Drawing.Size(50, 25), 39, "自定义9");
            SetupDateEdit(this.txtDefinition9, "txtDefinition9", new System.Drawing.Point(93, 503), 21);
            // 
            // txtSupply_Na
            // 
            this.txtSupply_Na.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSupply_Na.EnterMoveNextControl = true;
            this.txtSupply_Na.Location = new System.Drawing.Point(93, 253);
            this.txtSupply_Na.Name = "txtSupply_Na";
            this.txtSupply_Na.Size = new System.Drawing.Size(145, 20);
            this.txtSupply_Na.TabIndex = 11;
            SetupDateEdit(this.deEstimatedDeliveryDate, "deEstimatedDeliveryDate", new System.Drawing.Point(93, 178), 8);
            SetupMultiSelect(this.bteSupply_No, "bteSupply_No", new System.Drawing.Point(93, 228), 10);
            SetupTextEdit(this.txtDefinition8, "txtDefinition8", new System.Drawing.Point(93, 478), 20);
            SetupMultiSelect(this.bteNewOld, "bteNewOld", new System.Drawing.Point(93, 153), 7);
            SetupDateEdit(this.DateEntry, "DateEntry", new System.Drawing.Point(93, 278), 12);
            SetupTextEdit(this.txtDefinition7, "txtDefinition7", new System.Drawing.Point(93, 453), 19);
            SetupTextEdit(this.txtDefinition6, "txtDefinition6", new System.Drawing.Point(93, 428), 18);
            SetupTextEdit(this.txtDefinition5, "txtDefinition5", new System.Drawing.Point(93, 403), 17);
            SetupTextEdit(this.txtDefinition4, "txtDefinition4", new System.Drawing.Point(93, 378), 16);
            SetupTextEdit(this.txtDefinition3, "txtDefinition3", new System.Drawing.Point(93, 353), 15);
            SetupTextEdit(this.txtDefinition2, "txtDefinition2", new System.Drawing.Point(93, 328), 14);
            SetupTextEdit(this.txtDefinition1, "txtDefinition1", new System.Drawing.Point(93, 303), 13);
            SetupMultiSelect(this.bteMaterial, "bteMaterial", new System.Drawing.Point(93, 3), 1);
            SetupMultiSelect(this.bteInsideMaterial, "bteInsideMaterial", new System.Drawing.Point(93, 28), 2);
            SetupMultiSelect(this.bteFillMaterial, "bteFillMaterial", new System.Drawing.Point(93, 53), 3);
            SetupMultiSelect(this.bteMaterial2, "bteMaterial2", new System.Drawing.Point(93, 103), 5);
            SetupMultiSelect(this.bteMaterial3, "bteMaterial3", new System.Drawing.Point(93, 128), 6);
            SetupMultiSelect(this.bteManuFacturer, "bteManuFacturer", new System.Drawing.Point(93, 203), 9);
            SetupMultiSelect(this.bteMaterial1, "bteMaterial1", new System.Drawing.Point(93, 78), 4);
            // 
            // labels on the other page
            // 
            SetupLabel(this.label44, "label44", new System.Drawing.Point(56, 0), new System.Drawing.Size(31, 25), 0, "面料");
            SetupLabel(this.label45, "label45", new System.Drawing.Point(32, 25), new System.Drawing.Size(55, 25), 2, "里料成份");
            SetupLabel(this.label46, "label46", new System.Drawing.Point(32, 50), new System.Drawing.Size(55, 25), 4, "填充成份");
            SetupLabel(this.label47, "label47", new System.Drawing.Point(49, 75), new System.Drawing.Size(38, 25), 6, "面料1");
            SetupLabel(this.label48, "label48", new System.Drawing.Point(49, 100), new System.Drawing.Size(38, 25), 8, "面料2");
            SetupLabel(this.label49, "label49", new System.Drawing.Point(49, 125), new System.Drawing.Size(38, 25), 10, "面料3");
            SetupLabel(this.lblNewOld, "lblNewOld", new System.Drawing.Point(32, 150), new System.Drawing.Size(55, 25), 12, "上货日期");
            SetupLabel(this.lblEstimatedDeliveryDate, "lblEstimatedDeliveryDate", new System.Drawing.Point(8, 175), new System.Drawing.Size(79, 25), 14, "预计交货日期");
            SetupLabel(this.label52, "label52", new System.Drawing.Point(32, 200), new System.Drawing.Size(55, 25), 16, "厂家编号");
            SetupLabel(this.label53, "label53", new System.Drawing.Point(20, 225), new System.Drawing.Size(67, 25), 18, "供应商编号");
            SetupLabel(this.label54, "label54", new System.Drawing.Point(20, 250), new System.Drawing.Size(67, 25), 20, "供应商名称");
            SetupLabel(this.lblDefinition1, "lblDefinition1", new System.Drawing.Point(37, 300), new System.Drawing.Size(50, 25), 22, "自定义1");
            SetupLabel(this.lblDefinition2, "lblDefinition2", new System.Drawing.Point(37, 325), new System.Drawing.Size(50, 25), 24, "自定义2");
            SetupLabel(this.lblDefinition3, "lblDefinition3", new System.Drawing.Point(37, 350), new System.Drawing.Size(50, 25), 26, "自定义3");
            SetupLabel(this.lblDefinition4, "lblDefinition4", new System.Drawing.Point(37, 375), new System.Drawing.Size(50, 25), 28, "自定义4");
            SetupLabel(this.lblDefinition5, "lblDefinition5", new System.Drawing.Point(37, 400), new System.Drawing.Size(50, 25), 30, "自定义5");
            SetupLabel(this.lblDefinition6, "lblDefinition6", new System.Drawing.Point(37, 425), new System.Drawing.Size(50, 25), 32, "自定义6");
            SetupLabel(this.lblDefinition7, "lblDefinition7", new System.Drawing.Point(37, 450), new System.Drawing.Size(50, 25), 34, "自定义7");
            SetupLabel(this.lblDefinition8, "lblDefinition8", new System.Drawing.Point(37, 475), new System.Drawing.Size(50, 25), 36, "自定义8");
            SetupLabel(this.lblEntryDate, "lblEntryDate", new System.Drawing.Point(32, 275), new System.Drawing.Size(55, 25), 36, "录入时间");
            // 
            // btnImportGoods
            // 
            this.btnImportGoods.Location = new System.Drawing.Point(70, 3);
            this.btnImportGoods.Name = "btnImportGoods";
            this.btnImportGoods.Size = new System.Drawing.Size(84, 26);
            this.btnImportGoods.TabIndex = 0;
            this.btnImportGoods.Text = "导入(&I)";
            this.btnImportGoods.Click += new System.EventHandler(this.btnImportGoods_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(160, 3);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(84, 26);
            this.simpleButton2.TabIndex = 1;
            this.simpleButton2.Text = "查询(&Q)";
            this.simpleButton2.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.simpleButton2);
            this.flowLayoutPanel1.Controls.Add(this.btnImportGoods);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 514);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(247, 30);
            this.flowLayoutPanel1.TabIndex = 33;
            // 
            // GoodsSelectFilter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.flowLayoutPanel1);
            this.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "GoodsSelectFilter";
            this.Size = new System.Drawing.Size(247, 544);
            this.Load += new System.EventHandler(this.GoodsSelectFilter_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteDesigner.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteCategory2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteGoodsDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteAuthorisation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteProperty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHelpRemember.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btePattern.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteSex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteRang.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteSeason.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteXingZhi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteBrand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDisabled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefinition20.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefinition20.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefinition19.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefinition19.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefinition18.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefinition18.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefinition17.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefinition17.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefinition16.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefinition16.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefinition15.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefinition15.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefinition14.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefinition14.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefinition13.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefinition13.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefinition12.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefinition12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefinition11.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefinition11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefinition10.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefinition10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefinition9.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefinition9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupply_Na.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEstimatedDeliveryDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEstimatedDeliveryDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteSupply_No.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefinition8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteNewOld.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEntry.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEntry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefinition7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefinition6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefinition5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefinition4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefinition3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefinition2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefinition1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteMaterial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteInsideMaterial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteFillMaterial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteMaterial2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteMaterial3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteManuFacturer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteMaterial1.Properties)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 设置多选按钮控件布局
        /// </summary>
        private static void SetupMultiSelect(Torvoza.Controls.ButtonEditCheckedMultiSelect bte, string name, System.Drawing.Point location, int tabIndex)
        {
            // Shared setup for every multi-select: the text editor is hidden, so values come only
            // from the button popup rather than typing.
            bte.Caption = "";
            bte.Dock = System.Windows.Forms.DockStyle.Fill;
            bte.EnterMoveNextControl = true;
            bte.Location = location;
            bte.Name = name;
            bte.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            bte.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            bte.Size = new System.Drawing.Size(145, 20);
            bte.TabIndex = tabIndex;
        }

        /// <summary>
        /// 设置日期控件布局
        /// </summary>
        private static void SetupDateEdit(DevExpress.XtraEditors.DateEdit de, string name, System.Drawing.Point location, int tabIndex)
        {
            de.Dock = System.Windows.Forms.DockStyle.Fill;
            // Starts empty, so GetFilter's DateTime.MinValue check leaves the date out until the
            // user picks one.
            de.EditValue = null;
            de.EnterMoveNextControl = true;
            de.Location = location;
            de.Name = name;
            de.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            de.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            de.Size = new System.Drawing.Size(145, 20);
            de.TabIndex = tabIndex;
        }

        /// <summary>
        /// 设置文本控件布局
        /// </summary>
        private static void SetupTextEdit(DevExpress.XtraEditors.TextEdit txt, string name, System.Drawing.Point location, int tabIndex)
        {
            txt.Dock = System.Windows.Forms.DockStyle.Fill;
            // Enter moves focus to the next editor by tab index, as for the other editors;
            // txtGoodsNo instead handles Enter itself to run the query.
            txt.EnterMoveNextControl = true;
            txt.Location = location;
            txt.Name = name;
            txt.Size = new System.Drawing.Size(145, 20);
            txt.TabIndex = tabIndex;
        }

        /// <summary>
        /// 设置标签布局
        /// </summary>
        private static void SetupLabel(System.Windows.Forms.Label lbl, string name, System.Drawing.Point location, System.Drawing.Size size, int tabIndex, string text)
        {
            // AutoSize with right docking keeps each caption against its editor column, whatever
            // the caption's length after config or definition replacement.
            lbl.AutoSize = true;
            lbl.Dock = System.Windows.Forms.DockStyle.Right;
            lbl.Location = location;
            lbl.Name = name;
            lbl.Size = size;
            lbl.TabIndex = tabIndex;
            lbl.Text = text;
            lbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        }
    }
}
