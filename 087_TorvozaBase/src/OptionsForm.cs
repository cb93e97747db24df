/*
 * Edits system options in a two-pane window: a left tree lists the top-level option groups and a
 * right tree shows the chosen group's options with an editable value column. Option definitions
 * come from the OptionsSetNet table plus options supplied by plugins. Stored values come from the
 * Options table and combo choices from OptionsComboList. MakeTreeData copies stored values into
 * the right tree for display, ConvertData copies edits back into the stored table in stored form,
 * and Save validates, writes the changes and logs old and new values. Filtering by name reloads
 * everything, carries unsaved edits across through ConvertData(false), and rebuilds both trees.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using Torvoza.Core;
using Torvoza.Eip;
using Torvoza.Fgs.Agent;
using Torvoza.Controls;
using PluginManager;
using System.Text.RegularExpressions;
using System.Xml.Xsl;
using DevExpress.XtraEditors;
using System.Reflection;
using RegentCommon;
using System.IO;
using Torvoza.Common;

namespace Torvoza.Base
{
    public class OptionsForm : FormBill
    {
        /// <summary>
        /// Because it is static, one tooltip is shared by every instance of the form; MouseMove
        /// shows option descriptions through it.
        /// </summary>
        private static ToolTip _toolTip = new ToolTip();
        #region 变量
        /// <summary>
        /// Stored option values, one row per option Name with its value in Data; it holds pending
        /// edits until Save writes them.
        /// </summary>
        private DataTable _options = null;

        /// <summary>
        /// 保存最初始的数据，用于判断系统选项是否修改
        /// </summary>
        private DataTable _originalOptions = null;
        /// <summary>
        /// Visible option definitions (ID, ParentID, Depth, Name, Caption, ControlType and so on),
        /// sorted by DisplayIndex with ID as the fallback; the filter methods may narrow it to a
        /// subset.
        /// </summary>
        private DataTable _setOptions = null;
        /// <summary>
        /// Copy of _setOptions with an extra Data column; it backs the right tree, so user edits
        /// land here as row changes.
        /// </summary>
        private DataTable _dtRightTree = null;
        /// <summary>
        /// Combo choices as rows of Name, ListIndex and ListCaption, extended at load with plugin
        /// choices.
        /// </summary>
        private DataTable _comboxList = null;
        private ToolbarManager _BarManager = null;
        /// <summary>
        /// Tooltip anchor: the mouse position where the pointer first entered currNode, reset to
        /// empty when the node changes.
        /// </summary>
        private Point currPoint = Point.Empty;
        private DevExpress.XtraTreeList.Nodes.TreeListNode currNode = null;
        #endregion

        #region 构造函数
        public OptionsForm()
        {
            InitializeComponent();
        }
        #endregion

        #region 成员方法
        /// <summary>
        /// Reloads all three tables from the data layer, merges plugin options, and then trims
        /// _setOptions to the columns in params_table. Trimming comes last because InitPluginNode
        /// still writes DisplayIndex and sorts on SortColumn, and the trim removes both.
        /// </summary>
        private void InitData()
        {
            string[] params_table = { "ID", "ParentID", "Depth", "Name", "Caption", "Description", "ControlType", "IsVisible", "Tag", "ConditionExpression", "ConditionMessage" };
            _options = Generic.GetSingleTableData("Options");
            if (_options != null)
            {
                // Snapshot of the values as loaded; Save reads old values from it when logging.
                _originalOptions = _options.Copy();
            }
            _options.TableName = "Options";
            // Accepting here makes GetChanges report only values changed afterwards by
            // ConvertData.
            _options.AcceptChanges();
            _setOptions = Generic.GetTableData("OptionsSetNet");

            // Rows with no DisplayIndex sort by their ID, so a row with a null DisplayIndex and ID
            // 40 sorts between DisplayIndex 30 and DisplayIndex 50.
            _setOptions.Columns.Add("SortColumn", typeof(decimal), "IsNull(DisplayIndex,ID)");
            var dv = new DataView(_setOptions);
            dv.RowFilter = "IsVisible=1";
            dv.Sort = "SortColumn ASC";

            // ToTable materialises the filtered, sorted view, so rows whose IsVisible is not 1 are
            // gone from _setOptions from here on.
            _setOptions = dv.ToTable();
            _comboxList = Generic.GetSingleTableData("OptionsComboList");

            InitPluginNode();

            // Walks backwards so RemoveAt does not shift the indices still to be visited.
            for (int i = _setOptions.Columns.Count - 1; i >= 0; i--)
            {
                if (Array.IndexOf(params_table, _setOptions.Columns[i].ColumnName) == -1)
                    _setOptions.Columns.RemoveAt(i);
            }
        }

        private void InitTree()
        {
            // The left tree lists only the top-level groups (Depth 1), so focusing one of them
            // chooses which subtree the right tree shows.
            var dvLeft = new DataView(_setOptions);
            dvLeft.RowFilter = "Depth=1";
            var dtLeft = dvLeft.ToTable();
            treeListOptions.DataSource = dtLeft;
            BusinessControlComm.SetOptionTreeColumns(treeListOptions);
            treeListOptions.OptionsBehavior.Editable = false;

            // The right tree gets its own copy so the Data column and its row states stay apart
            // from _setOptions.
            _dtRightTree = _setOptions.Copy();
            _dtRightTree.Columns.Add("Data", typeof(object));
            // Runs before binding so the values are already accepted and only later user edits
            // show up as changes.
            MakeTreeData();
            treelistSetoptions.DataSource = _dtRightTree.DefaultView;
            BusinessControlComm.SetOptionTreeColumns(treelistSetoptions);
            treelistSetoptions.Columns["Caption"].Caption = "选项";
            treelistSetoptions.Columns["Data"].Caption = "值";
            // Every column is locked except Data.
            foreach (DevExpress.XtraTreeList.Columns.TreeListColumn c in treelistSetoptions.Columns) c.OptionsColumn.AllowEdit = false;
            treelistSetoptions.Columns["Data"].OptionsColumn.AllowEdit = true;


        }

        #region 初始化插件选项树
        /// <summary>
        /// Adds the options that plugins publish as child rows of an existing option, together with
        /// their combo choices. It runs before InitData trims the columns.
        /// </summary>
        private void InitPluginNode()
        {
            PluginManager.PluginManager pm = new PluginManager.PluginManager();

            var options = pm.GetPluginOptionList();
            if (options == null || options.Length == 0) return;

            int i = 1;
            DataRow newRow, parent, newCombo;
            int maxOptionsID = ConvertService.ConvertToInt(_setOptions.Compute("MAX(ID)", ""));
            foreach (PluginOptionInfo pluginInfo in options)
            {
                // Options missing a name, text or parent, or having any OptionType at all, are
                // skipped and do not use up an ID.
                if (pluginInfo == null) continue;
                if (string.IsNullOrWhiteSpace(pluginInfo.OptionName)) continue;
                if (string.IsNullOrWhiteSpace(pluginInfo.OptionText)) continue;
                if (string.IsNullOrWhiteSpace(pluginInfo.OptionParent)) continue;
                if (!string.IsNullOrWhiteSpace(pluginInfo.OptionType)) continue;

                // OptionParent may give either the parent's Name or its ID as text; the first
                // matching row wins.
                parent = (from x in _setOptions.AsEnumerable()
                          where ConvertService.ConvertToString(x["Name"]) == pluginInfo.OptionParent ||
                          ConvertService.ConvertToString(x["ID"]) == pluginInfo.OptionParent
                          select x).FirstOrDefault();

                if (parent == null) continue;

                newRow = _setOptions.NewRow();
                // IDs follow on from the largest existing ID and count only accepted options. With
                // MAX(ID) 500 and three accepted options, the new IDs are 501, 502 and 503, even
                // when options were skipped between them.
                newRow["ID"] = maxOptionsID+i;
                newRow["Name"] = pluginInfo.OptionName;
                newRow["Caption"] = pluginInfo.OptionText;
                newRow["Description"] = pluginInfo.OptionDescription;
                newRow["ControlType"] = pluginInfo.OptionControlType;
                // A DisplayIndex of zero or less falls back to the new ID, which is the same value
                // the IsNull(DisplayIndex,ID) sort key would give.
                newRow["DisplayIndex"] = 
                    pluginInfo.OptionDisplayIndex <=0 ? maxOptionsID + i : pluginInfo.OptionDisplayIndex;
                newRow["IsVisible"] = 1;
                newRow["ParentID"] = parent["ID"];
                // Depth is one more than the parent's, so a plugin option under a depth-1 group
                // gets Depth 2.
                newRow["Depth"] = ConvertService.ConvertToInt(parent["Depth"]) + 1;
                
                _setOptions.Rows.Add(newRow);
                if (pluginInfo.OptionComboList != null && pluginInfo.OptionComboList.Count > 0)
                {
                    // Each key of OptionComboList becomes a ListIndex and its value becomes the
                    // ListCaption. Each entry is filed under the option's Name, which is how
                    // MakeTreeData and the combo editor look them up.
                    foreach (int listIndex in pluginInfo.OptionComboList.Keys)
                    {
                        newCombo = _comboxList.NewRow();
                        newCombo["Name"] = pluginInfo.OptionName;
                        newCombo["ListIndex"] = listIndex;
                        newCombo["ListCaption"] = pluginInfo.OptionComboList[listIndex];
                        _comboxList.Rows.Add(newCombo);
                    }
                }
                i++;
            }

            // The sort key is set again and the table re-sorted, so the new plugin rows take their
            // place among the others.
            _setOptions.Columns["SortColumn"].Expression = "IsNull(DisplayIndex,ID)";
            var dv = new DataView(_setOptions);
            dv.Sort = "SortColumn";
            _setOptions = dv.ToTable();
        }

        #endregion

        /// <summary>
        /// Runs after Load has built the trees. It needs the left tree to have a focused node and
        /// limits the right tree to that group.
        /// </summary>
        private void OptionsForm_Shown(object sender, EventArgs e)
        {
            SelectItem(ConvertService.ConvertToString(this.treeListOptions.FocusedNode.GetValue("ID")));
            this.treelistSetoptions.ExpandAll();
        }

        /// <summary>
        /// Fills the Data column of each right-tree row from the stored value of the same Name,
        /// shaped to suit that row's editor.
        /// </summary>
        private void MakeTreeData()
        {
            for (int i = _dtRightTree.Rows.Count - 1; i >= 0; i--)
            {
                var dr = _dtRightTree.Rows[i];
                var name = ConvertService.ConvertToString(dr["Name"]);
                // Rows whose Name begins with an underscore are headers and get no value.
                if (name.Substring(0, 1) == "_") continue;
                // Options with no stored row keep a null Data.
                var drs = _options.Select("Name='" + ConvertService.ConvertToString(dr["Name"]) + "'");
                if (drs.Length == 0) continue;

                if (ConvertService.ConvertToString(dr["ControlType"]) == "CheckBox")
                {
                    // CheckBox values become booleans so the check editor can show them.
                    dr["Data"] = ConvertService.ConvertToBool(drs[0]["Data"]);
                }
                else if (ConvertService.ConvertToString(dr["ControlType"]) == "ComboBox")
                {
                    var value = ConvertService.ConvertToString(drs[0]["Data"]);
                    if (value != "")
                    {
                        // A stored value of 2 with a list entry whose ListIndex is 2 and caption
                        // is Red is shown as "2 - Red", the same format the combo editor lists.
                        // Without a matching entry the raw value is shown, and an empty stored
                        // value leaves Data null.
                        var filter = string.Format("Name='{0}' and ListIndex={1}",
                                                    ConvertService.ConvertToString(dr["Name"]), value);
                        var combs = this._comboxList.Select(filter);
                        if (combs.Length != 0)
                        {
                            dr["Data"] = value + " - " + combs[0]["ListCaption"];
                        }
                        else
                        {
                            dr["Data"] = drs[0]["Data"];
                        }
                    }
                }
                else
                {
                    dr["Data"] = drs[0]["Data"];
                }
            }
            // Accepting here makes every value just filled in look unchanged, so GetChanges later
            // returns only what the user edits.
            _dtRightTree.AcceptChanges();
        }

        /// <summary>
        /// Commits the active editor, moves right-tree edits into _options, checks rules that span
        /// several options, writes the changes and logs each changed value. Both tables are checked
        /// because FilterNode moves unsaved edits into _options and then rebuilds a right tree with
        /// no pending changes.
        /// </summary>
        private void Save()
        {
            // PostEditor pushes the open editor's value, which runs ValidatingEditor; a column
            // error set there stops the save.
            treelistSetoptions.PostEditor();
            if (treelistSetoptions.HasColumnErrors) return;

            // Moving focus down and back up ends the edit of the current node, so its value
            // reaches _dtRightTree before GetChanges is read.
            treelistSetoptions.MoveNextVisible();
            treelistSetoptions.MovePrevVisible();
            if (_dtRightTree.GetChanges() != null || _options.GetChanges() != null)
            {
                // Only changed right-tree rows are converted, and ConvertData touches an _options
                // row only when its stored text differs.
                if (_dtRightTree.GetChanges() != null)
                {  ConvertData();}

                #region 保存前验证

                // On any early return below, the edits stay pending in both tables, so the next
                // Save converts and checks them again.
                DataTable changesData = null;

                // A checked IsBuildSupplyNo needs a nonzero SupplyBitNumber; if there is no
                // SupplyBitNumber row, the check passes.
                var drsBuildSupplyNo = _options.Select("Name='IsBuildSupplyNo'");
                if (drsBuildSupplyNo.Length > 0 && ConvertService.ConvertToBool(drsBuildSupplyNo[0]["Data"]))
                {
                    var drsSupplyBitNumber = _options.Select("Name='SupplyBitNumber'");
                    if (drsSupplyBitNumber.Length>0)
                    {
                        if (ConvertService.ConvertToInt(drsSupplyBitNumber[0]["Data"]) == 0)
                        {
                            BusinessCommon.ShowMessage("系统选项【供应商编号流水号位数】未设置，请检查！", "警告", MessageBoxIcon.Warning);
                            return;
                        }
                    }
                }

                // Edits whose converted text equals the stored text leave _options unchanged, so
                // this block can be skipped even after the user has edited values.
                if(_options.GetChanges()!=null)
                {
                    DataRow[] drss = _options.Select("Name='Zone'");
                    foreach (DataRow dr in drss)
                    {
                        
                        // Every Zone row is checked, and a value of four or more characters blocks
                        // the save.
                        if (dr["Data"].ToString().Length>3)
                        {
                            BusinessCommon.ShowMessage("保存失败，区域码长度不能大于3！", "警告", MessageBoxIcon.Warning);
                            return;
                        }
                    }


                    DataRow[] drsKS_RestoreRetailOrderCallApi = _options.Select("Name='KS_RestoreRetailOrderCallApi'");
                    DataRow[] drsKS_RestoreRetailOrderCallExchangeApi = _options.Select("Name='KS_RestoreRetailOrderCallExchangeApi'");
                    // The two restore options may not both be true; if either row is missing, the
                    // save goes through.
                    if (drsKS_RestoreRetailOrderCallApi.Length>0&&drsKS_RestoreRetailOrderCallExchangeApi.Length>0&&
                        ConvertService.ConvertToBool(drsKS_RestoreRetailOrderCallApi[0]["Data"])&&
                        ConvertService.ConvertToBool(drsKS_RestoreRetailOrderCallExchangeApi[0]["Data"]))
                    {
                        BusinessCommon.ShowMessage("保存失败，选项【还原订单触发取消接口】和【还原订单触发Exchange取消接口】不能同时勾选！", "警告", MessageBoxIcon.Warning);
                        return;
                    }



                    //记录系统控制台日志
                    changesData = _options.GetChanges();

                    // The changes are captured before AcceptChanges, which clears the row states
                    // the log relies on.
                    Generic.SaveDataTable(_options.GetChanges());
                    _options.AcceptChanges();
                    
                }
                // Per-value logging runs only when something was written and IsVersion30 is false;
                // otherwise a plain save entry is recorded.
                if (changesData != null && !Generic.IsVersion30())
                {
                    // The always-false condition AND 1<>1 returns an empty table that carries only
                    // the LogDataDetail columns.
                    DataTable dtTmp = Generic.GetTableData("LogDataDetail",
                            "TableName,BillNo,ItemName,OldValue,NewValue", " AND 1<>1").Tables[0];
                    foreach (DataRow dr in changesData.Rows)
                    {
                        // Old values come from _originalOptions, the snapshot taken by the latest
                        // InitData or Save.
                        DataRow[] oldDr = _originalOptions.Select("Name='" + ConvertService.ConvertToString(dr["Name"]) + "'");
                        var newDr = dtTmp.NewRow();
                        newDr["TableName"] = "Options";
                        newDr["BillNo"] = dr["Name"];
                        newDr["ItemName"] = "Data";
                        if (oldDr != null && oldDr.Length > 0)
                        {
                            newDr["OldValue"] = oldDr[0]["Data"];
                        }
                        else
                        {
                            //新增记录时oldValue为空
                            newDr["OldValue"] = "";
                        }
                        // A row is logged only when old and new text differ; a newly added stored
                        // row is compared against an empty old value.
                        newDr["NewValue"] = dr["Data"];
                        //只有修改时才记录日志
                        if (ConvertService.ConvertToString(newDr["OldValue"]) !=ConvertService.ConvertToString(newDr["NewValue"]))
                        {
                            dtTmp.Rows.Add(newDr);
                        }
                    }
                    //做了明细追踪，只传DataTable
                    BusinessCommon.RecordOperateLogData(0, "",
                        "系统选项", "保存", "", "", dtTmp);//系统控制台
                }
                else
                {
                    BusinessCommon.RecordOperateLogData(0, "",
                        "系统选项", "保存", "", "");//系统控制台
                }
                #endregion
            }
            // The snapshot is refreshed so the next save logs against what was just written; the
            // success message shows even when nothing had changed.
            if (_options != null)
            {
                _originalOptions = _options.Copy();
            }
            BusinessCommon.ShowMessage("保存成功！", "提示");
            
        }

        /// <summary>
        /// 转换Options数据
        /// </summary>
        /// <param name="isConvertChangedData">是否转换_dtRightTree中修改过的数据(true:转换修改过的数据,false:转换全部数据)</param>
        private void ConvertData(bool isConvertChangedData = true)
        {
            // Rows come either from GetChanges, a separate table of the changed right-tree rows,
            // or from every right-tree row. Each one is written into the _options row with the
            // same Name.
            DataRowCollection rows;
            if (isConvertChangedData)
            {
                rows = _dtRightTree.GetChanges().Rows;
            }
            else
            {
                rows= _dtRightTree.Rows;
            }
            foreach (DataRow dr in rows)
            {
                var strName = ConvertService.ConvertToString(dr["Name"]);
                var drs = _options.Select("Name='" + strName + "'");
                DataRow opdr=null;
                if (drs.Length > 0)
                {
                    opdr = drs[0];
                }
                else
                {
                    if (!isConvertChangedData && dr["Data"] == DBNull.Value) continue;
                    // Options with no stored row get a new row holding only Name and Data; when
                    // converting all rows, only those that hold a value do.
                    opdr = _options.NewRow();
                    opdr["Name"] = dr["Name"];
                    _options.Rows.Add(opdr);
                }
                var str = ConvertService.ConvertToString(dr["Data"]);
                // CheckBox values, held as booleans, are stored as "1" or "0".
                if (str == "True") str = "1";
                else if (str == "False") str = "0";

                if (ConvertService.ConvertToString(dr["ControlType"]) == "ComboBox")
                {
                    // Combo text is cut at the first " - ", so "2 - Red" is stored as "2"; text
                    // without the separator is stored unchanged.
                    str = ConvertService.ConvertToString(dr["Data"]);
                    if (!string.IsNullOrEmpty(str))
                        if (str.IndexOf(" - ") >= 0)
                            str = str.Substring(0, str.IndexOf(" - "));
                }
                else if (ConvertService.ConvertToString(dr["ControlType"]) == "ColorEdit")
                {
                    // A picked Color is stored as its ARGB integer, so Color.Red becomes "-65536";
                    // any other value keeps its plain text.
                    if (typeof(Color).IsInstanceOfType(dr["Data"]))
                    {
                        str = ((Color)dr["Data"]).ToArgb().ToString();
                    }
                }
                // Assigning only when the text differs keeps unchanged options out of
                // _options.GetChanges, and so out of the save and the log.
                if (ConvertService.ConvertToString(opdr["Data"]) != str)
                    opdr["Data"] = str;
                
            }
        }

        /// <summary>
        /// Builds a toolbar with Save and Cancel and sends Save clicks to Save; the status bar is
        /// hidden.
        /// </summary>
        private void ToolbarSetting()
        {
            this._BarManager = new ToolbarManager(this.barNavigation, this.imageList1, this.barStatus);
            this._BarManager.InitToolbar(new ToolbarItems[] { ToolbarItems.Save, ToolbarItems.Cancel }, 
                new ToolbarItems[] { ToolbarItems.Cancel });

            this._BarManager.GetBarItem(ToolbarItems.Save).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ToolbarSave_Click);
            base.StatusBarVisible = false;
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolbarOther1_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Asks for a caption filter in a dialog. On OK it reloads the data and rebuilds the
            // trees with the matching options and their ancestors, or with all options when the
            // filter is empty. The dialog is closed on every path.
            OptionsFilter filterOptions = new OptionsFilter();
            try
            {
                if (filterOptions.ShowDialog() == DialogResult.OK)
                {
                    InitData();
                    if (string.IsNullOrEmpty(filterOptions.Filter))
                    {
                        InitTree();
                        SelectItem(ConvertService.ConvertToString(this.treeListOptions.FocusedNode.GetValue("ID")));
                        this.treelistSetoptions.ExpandAll();
                        return;
                    }

                    DataView dv = new DataView(_setOptions);
                    // Keeps options whose Caption contains the filter text anywhere.
                    dv.RowFilter = string.Format("Caption like '%{0}%'", filterOptions.Filter);

                    DataTable dtFilterOptions = dv.ToTable();

                    // Ancestors of the matches are added so that each match still hangs under its
                    // group in the right tree and the group still appears in the left tree.
                    recursiveParentIDImportRow(dv.ToTable(true, "ParentID").Rows, dtFilterOptions, dv);


                    _setOptions = dtFilterOptions;
                    InitTree();
                    if (this.treeListOptions.FocusedNode != null)
                    {

                        SelectItem(ConvertService.ConvertToString(this.treeListOptions.FocusedNode.GetValue("ID")));
                        this.treelistSetoptions.ExpandAll();
                    }
                }
            }
            finally
            {
                filterOptions.Close();
            }
        }
        /// <summary>
        /// Performs the same rebuild as ToolbarOther1_Click, driven by the caption carried in the
        /// event arguments.
        /// </summary>
        void form_OkClenk(object sender, OptionsFind.OkClickEventArgs e)
        {
            InitData();

            if (string.IsNullOrEmpty(e.Caption))
            {
                InitTree();
                SelectItem(ConvertService.ConvertToString(this.treeListOptions.FocusedNode.GetValue("ID")));
                this.treelistSetoptions.ExpandAll();
                return;
            }

            DataView dv = new DataView(_setOptions);
            dv.RowFilter = string.Format("Caption like '%{0}%'", e.Caption);

            DataTable dtFilterOptions = dv.ToTable();

            recursiveParentIDImportRow(dv.ToTable(true, "ParentID").Rows, dtFilterOptions, dv);


            _setOptions = dtFilterOptions;
            InitTree();
            if (this.treeListOptions.FocusedNode != null)
            {

                SelectItem(ConvertService.ConvertToString(this.treeListOptions.FocusedNode.GetValue("ID")));
                this.treelistSetoptions.ExpandAll();
            }
        }

        /// <summary>
        /// Adds each missing ancestor of the rows in dataRowCollection to dtFilterOptions, climbing
        /// one ParentID at a time. It reuses dv by replacing its RowFilter, so dv no longer shows
        /// the caption matches afterwards. For example, take a match with ParentID 30 whose row has
        /// ParentID 3: rows 30 and 3 are imported, and the climb stops at an ID that no row has or
        /// at a row already present.
        /// </summary>
        private void recursiveParentIDImportRow(DataRowCollection dataRowCollection, DataTable dtFilterOptions, DataView dv)
        {
            foreach (DataRow item in dataRowCollection)
            {
                dv.RowFilter = string.Format("ID = '{0}'", item["ParentID"]);
                // The Select check stops the climb at an ancestor that has already been imported,
                // so shared parents are added once.
                if (dv.ToTable().Rows.Count > 0 && dtFilterOptions.Select("ID = '" + dv.ToTable().Rows[0]["ID"] + "'").Length == 0)
                {
                    dtFilterOptions.ImportRow(dv.ToTable().Rows[0]);
                    recursiveParentIDImportRow(dv.ToTable(true, "ParentID").Rows, dtFilterOptions, dv);
                }
            }
        }
        private void ToolbarSave_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Save();
        }
        #endregion

        #region 事件
        /// <summary>
        /// Data and trees are built before the focus handler is attached and before Shown selects a
        /// group.
        /// </summary>
        private void OptionsForm_Load(object sender, EventArgs e)
        {
            this.ToolbarSetting();


            InitData();
            InitTree();
            this.treeListOptions.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeListOptions_FocusedNodeChanged);

            // The search box shows a prompt while it is empty.
            btnEditModuleName.Properties.NullValuePromptShowForEmptyValue = true;
            btnEditModuleName.Properties.NullValuePrompt = "请输入选项名称";
            // Focusing the one-pixel txtFocus and then hiding it moves the initial focus away from
            // the search box.
            txtFocus.Focus();
            txtFocus.Visible = false;
            
        }

        /// <summary>
        /// Clears any filter on the right tree's view before showing the newly focused group; a
        /// null node only clears the filter.
        /// </summary>
        private void treeListOptions_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            if (_dtRightTree != null && _dtRightTree.DefaultView.RowFilter != null)
            {
                this._dtRightTree.DefaultView.RowFilter = null;
                this.treelistSetoptions.ExpandAll();
            }
            if (e.Node == null) return;
            SelectItem(ConvertService.ConvertToString(e.Node.GetValue("ID")));
        }

        /// <summary>
        /// Shows only the right tree's top-level node whose ID matches and hides every other root,
        /// so the right pane shows just that group's subtree; an ID that matches no root hides them
        /// all. The header labels are then filled from the left tree's focused node.
        /// </summary>
        private void SelectItem(string id)
        {
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode node in treelistSetoptions.Nodes)
            {
                if (ConvertService.ConvertToString(node.GetValue("ID")) == id)
                    node.Visible = true;
                else node.Visible = false;
            }
            // Moves focus to the first visible node.
            treelistSetoptions.MoveFirst();

            lblType.Text = "◆ " + ConvertService.ConvertToString(treeListOptions.FocusedNode.GetValue("Caption"));
            lblDecription.Text = "    " + ConvertService.ConvertToString(treeListOptions.FocusedNode.GetValue("Description"));

        }

        /// <summary>
        /// Picks the editor for the Data cell by ControlType; unlisted types and rows whose name
        /// starts with an underscore keep the default editor.
        /// </summary>
        private void treelistSetoptions_CustomNodeCellEdit(object sender, DevExpress.XtraTreeList.GetCustomNodeCellEditEventArgs e)
        {
            if (e.Column.FieldName == "Data")
            {
                if (ConvertService.ConvertToString(e.Node.GetValue("Name")).Substring(0, 1) != "_")
                {
                    var strType = ConvertService.ConvertToString(e.Node.GetValue("ControlType")).Trim();
                    switch (strType)
                    {
                        case "ComboBox":
                            e.RepositoryItem = repositoryItemComboBox1;

                            break;
                        case "CheckBox": e.RepositoryItem = repositoryItemCheckEdit1; break;
                        case "File": e.RepositoryItem = rItemButtonEditFile; break;
                        case "Path": e.RepositoryItem = rItemButtonEditPath; break;
                        case "ColorEdit": e.RepositoryItem = repositoryItemColorEdit1; break;
                        case "FontEdit": e.RepositoryItem = repositoryItemFontEdit1; break;
                    }
                }
            }
        }

        private void rItemButtonEditFile_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            // Tag is used as the file dialog filter, for example "Excel|*.xls"; a malformed filter
            // makes the Filter setter throw ArgumentException.
            var tag = ConvertService.ConvertToString(treelistSetoptions.FocusedNode.GetValue("Tag"));
            ofd.Filter = tag;
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                // The chosen path is written straight into the node's Data, which marks the
                // right-tree row as changed.
                treelistSetoptions.FocusedNode.SetValue("Data", ofd.FileName);
            }
        }

        private void rItemButtonEditPath_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            // Tag becomes the folder dialog's description text, and the dialog cannot create new
            // folders.
            fbd.Description = ConvertService.ConvertToString(treelistSetoptions.FocusedNode.GetValue("Tag"));
            fbd.ShowNewFolderButton = false;
            if (fbd.ShowDialog() == DialogResult.OK)
            {
                treelistSetoptions.FocusedNode.SetValue("Data", fbd.SelectedPath);
            }
        }

        private void treelistSetoptions_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            if (e.Node != null)
            {
                // The combo editor is shared by every ComboBox row, so its items are rebuilt for
                // each newly focused combo option, in the "index - caption" format that
                // ConvertData splits.
                if (ConvertService.ConvertToString(e.Node.GetValue("ControlType")) == "ComboBox")
                {
                    this.repositoryItemComboBox1.Items.Clear();
                    var drs = _comboxList.Select("Name='" + ConvertService.ConvertToString(e.Node.GetValue("Name")) + "'");

                    foreach (var dr in drs)
                    {
                        repositoryItemComboBox1.Items.Add(string.Format("{0} - {1}", dr["ListIndex"], dr["ListCaption"]));
                    }
                }

                this.lblOptionsDes.Text = "    " + ConvertService.ConvertToString(e.Node.GetValue("Description"));
                // Group rows (those with children) and rows whose name starts with an underscore
                // are read-only; every other row can be edited.
                if (e.Node.HasChildren || ConvertService.ConvertToString(e.Node.GetValue("Name")).Substring(0, 1) == "_")
                {
                    treelistSetoptions.OptionsBehavior.Editable = false;
                }
                else
                {
                    treelistSetoptions.OptionsBehavior.Editable = true;
                }
            }

        }

        /// <summary>
        /// Styles the same group and underscore rows that are read-only, so headers stand out in
        /// bold on a light background.
        /// </summary>
        private void treelistSetoptions_NodeCellStyle(object sender, DevExpress.XtraTreeList.GetCustomNodeCellStyleEventArgs e)
        {
            if (e.Node.HasChildren || ConvertService.ConvertToString(e.Node.GetValue("Name")).Substring(0, 1) == "_")
            {
                e.Appearance.BackColor = System.Drawing.Color.Moccasin;
                e.Appearance.ForeColor = System.Drawing.Color.Black;
                e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Bold);
            }
        }

        /// <summary>
        /// Runs as an edit is posted; the column error it sets or clears is what Save checks
        /// through HasColumnErrors.
        /// </summary>
        private void treelistSetoptions_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            //存在正则表达式时进行验证
            String conditionExpression = ConvertService.ConvertToString(treelistSetoptions.FocusedNode.GetValue("ConditionExpression")).Trim();
            // The error is cleared first so that a corrected value no longer blocks Save.
            treelistSetoptions.SetColumnError(treelistSetoptions.Columns["Data"], "");
            // Only a pattern anchored with ^ and $ is applied, so it must match the whole value;
            // for example, ^\d{1,3}$ accepts "12" but not "1234".
            if (!string.IsNullOrEmpty(conditionExpression) && conditionExpression.StartsWith("^") && conditionExpression.EndsWith("$"))
            {
                e.Valid = Regex.IsMatch(ConvertService.ConvertToString(e.Value), conditionExpression);
                e.ErrorText = ConvertService.ConvertToString(treelistSetoptions.FocusedNode.GetValue("ConditionMessage")).Trim();
                if (!e.Valid)
                    treelistSetoptions.SetColumnError(treelistSetoptions.Columns["Data"], e.ErrorText);//报错
            }
            else if (ConvertService.ConvertToString(treelistSetoptions.FocusedNode.GetValue("Name")).Equals("GoodsLabelNumberLength", StringComparison.OrdinalIgnoreCase))//单独处理条码长度
            {
                // The length option is locked while GoodsLabel holds any row.
                int count = Generic.GetRowCount("GoodsLabel", "");
                if (count > 0)
                {
                    e.Valid = false;
                    e.ErrorText = "标签表存在记录，不允许修改";
                    treelistSetoptions.SetColumnError(treelistSetoptions.Columns["Data"], e.ErrorText);//报错
                }
                
            }
        }

        private void btnEditModuleName_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter filters at once and clears IsModified, so the Validating handler does not
            // filter a second time when focus leaves.
            if (e.KeyCode == Keys.Enter)
            {
                FilterNode(btnEditModuleName.Text);
                btnEditModuleName.IsModified = false;
            }
        }

        private void btnEditModuleName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (btnEditModuleName.IsModified)
                FilterNode(btnEditModuleName.Text);
        }

        private void btnEditModuleName_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The clear button empties the box and restores the full tree.
            btnEditModuleName.Text = "";
            FilterNode(btnEditModuleName.Text);
        }

        /// <summary>
        /// Reloads definitions and stored values, then calls ConvertData(false) to copy every value
        /// still in the old right tree into the freshly loaded _options, so unsaved edits survive
        /// the rebuild. InitTree then rebuilds _dtRightTree from _options and accepts its rows,
        /// which is why Save also checks _options for changes.
        /// </summary>
        private void FilterNode(string filter)
        {
            InitData();

            ConvertData(false);

            if (string.IsNullOrEmpty(filter))
            {
                InitTree();
                SelectItem(ConvertService.ConvertToString(this.treeListOptions.FocusedNode.GetValue("ID")));
                this.treelistSetoptions.ExpandAll();
                return;
            }
            DataView dv = new DataView(_setOptions);
            // GenericCommon.ReplaceSpecialString processes the filter text before it goes into the
            // LIKE pattern.
            dv.RowFilter = string.Format("Caption like '%{0}%'", GenericCommon.ReplaceSpecialString(filter));

            DataTable dtFilterOptions = dv.ToTable();

            recursiveParentIDImportRow(dv.ToTable(true, "ParentID").Rows, dtFilterOptions, dv);


            _setOptions = dtFilterOptions;
            InitTree();
            // When nothing matches, the left tree has no focused node, so selection is skipped.
            if (this.treeListOptions.FocusedNode != null)
            {

                SelectItem(ConvertService.ConvertToString(this.treeListOptions.FocusedNode.GetValue("ID")));
                this.treelistSetoptions.ExpandAll();
            }
        }

        /// <summary>
        /// Shows the hovered node's Description as a tooltip anchored where the pointer entered the
        /// node, so the tooltip stays in place while the mouse moves within one node.
        /// </summary>
        private void treelistSetoptions_MouseMove(object sender, MouseEventArgs e)
        {
            var hit = treelistSetoptions.CalcHitInfo(e.Location);
            var node = hit.Node;
            if (currNode == null || currNode != node)
            {
                currPoint = Point.Empty;
            }
            currNode = node;

            if (currPoint.IsEmpty)
            {
                currPoint = e.Location;
            }

            if (node != null)
            {
                var text = node.GetDisplayText("Description");
                if (!string.IsNullOrWhiteSpace(text))
                {
                    // Literal backslash-r-backslash-n sequences in the text are turned into real
                    // line breaks.
                    _toolTip.Show(text.Replace("\\r\\n", "\r\n"), treelistSetoptions, currPoint);
                }
                else
                {
                    // Hovering a node without a description, or empty space, removes the tooltip
                    // and resets the anchor.
                    currPoint = Point.Empty;
                    _toolTip.RemoveAll();
                }
            }
            else
            {
                currPoint = Point.Empty;
                _toolTip.RemoveAll();
            }

        }

        private void treelistSetoptions_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+C copies through GenericCommon.CopyToClipboard and is marked handled so the key
            // goes no further.
            if (e.Control && e.KeyCode == Keys.C)
            {
                GenericCommon.CopyToClipboard(this.treelistSetoptions);
                e.Handled = true;
            }
        }
        #endregion

        #region 窗体设计器生成的代码
        /// <summary>
        /// Left tree of top-level option groups.
        /// </summary>
        private DevExpress.XtraTreeList.TreeList treeListOptions;
        /// <summary>
        /// Right tree of the options and their values for the focused group.
        /// </summary>
        private DevExpress.XtraTreeList.TreeList treelistSetoptions;
        /// <summary>
        /// A single combo editor shared by all combo rows, with its items refilled for each focused
        /// option.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rItemButtonEditFile;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rItemButtonEditPath;
        private DevExpress.XtraEditors.LabelControl lblType;
        private DevExpress.XtraEditors.LabelControl lblDecription;
        private DevExpress.XtraEditors.LabelControl lblOptionsDes;
        private DevExpress.XtraEditors.LabelControl lblOptions;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit repositoryItemColorEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemFontEdit repositoryItemFontEdit1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.ButtonEdit btnEditModuleName;
        private DevExpress.XtraEditors.TextEdit txtFocus;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer components before the base form.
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
        /// Creates the controls, lays out the split panes and wires the tree, editor and form
        /// events; the labels start hidden and the combo editor accepts no typed text.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionsForm));
            this.lblOptionsDes = new DevExpress.XtraEditors.LabelControl();
            this.lblOptions = new DevExpress.XtraEditors.LabelControl();
            this.lblDecription = new DevExpress.XtraEditors.LabelControl();
            this.lblType = new DevExpress.XtraEditors.LabelControl();
            this.treelistSetoptions = new DevExpress.XtraTreeList.TreeList();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.rItemButtonEditFile = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.rItemButtonEditPath = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemColorEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            this.repositoryItemFontEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemFontEdit();
            this.treeListOptions = new DevExpress.XtraTreeList.TreeList();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnEditModuleName = new DevExpress.XtraEditors.ButtonEdit();
            this.txtFocus = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuContext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treelistSetoptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rItemButtonEditFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rItemButtonEditPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemFontEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditModuleName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFocus.Properties)).BeginInit();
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
            this.imageList1.Images.SetKeyName(14, "Info");
            this.imageList1.Images.SetKeyName(15, "Barcode");
            this.imageList1.Images.SetKeyName(16, "Copy");
            this.imageList1.Images.SetKeyName(17, "Export");
            this.imageList1.Images.SetKeyName(18, "Import");
            this.imageList1.Images.SetKeyName(19, "AssignSize");
            this.imageList1.Images.SetKeyName(20, "Disabled");
            this.imageList1.Images.SetKeyName(21, "Charge");
            // 
            // lblOptionsDes
            // 
            this.lblOptionsDes.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblOptionsDes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblOptionsDes.Location = new System.Drawing.Point(0, 500);
            this.lblOptionsDes.Name = "lblOptionsDes";
            this.lblOptionsDes.Size = new System.Drawing.Size(580, 25);
            this.lblOptionsDes.TabIndex = 9;
            this.lblOptionsDes.Text = "labelControl1";
            this.lblOptionsDes.Visible = false;
            // 
            // lblOptions
            // 
            this.lblOptions.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOptions.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblOptions.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblOptions.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblOptions.Location = new System.Drawing.Point(0, 475);
            this.lblOptions.Name = "lblOptions";
            this.lblOptions.Size = new System.Drawing.Size(580, 25);
            this.lblOptions.TabIndex = 8;
            this.lblOptions.Text = "◆ 选项说明";
            this.lblOptions.Visible = false;
            // 
            // lblDecription
            // 
            this.lblDecription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDecription.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblDecription.Location = new System.Drawing.Point(0, 25);
            this.lblDecription.Name = "lblDecription";
            this.lblDecription.Size = new System.Drawing.Size(580, 25);
            this.lblDecription.TabIndex = 7;
            this.lblDecription.Text = "labelControl1";
            this.lblDecription.Visible = false;
            // 
            // lblType
            // 
            this.lblType.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblType.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblType.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblType.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblType.Location = new System.Drawing.Point(0, 0);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(580, 25);
            this.lblType.TabIndex = 6;
            this.lblType.Text = "labelControl1";
            this.lblType.Visible = false;
            // 
            // treelistSetoptions
            // 
            this.treelistSetoptions.Appearance.Row.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.treelistSetoptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treelistSetoptions.Location = new System.Drawing.Point(0, 50);
            this.treelistSetoptions.Name = "treelistSetoptions";
            this.treelistSetoptions.OptionsBehavior.EnableFiltering = true;
            this.treelistSetoptions.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1,
            this.repositoryItemCheckEdit1,
            this.rItemButtonEditFile,
            this.rItemButtonEditPath,
            this.repositoryItemColorEdit1,
            this.repositoryItemFontEdit1});
            this.treelistSetoptions.RootValue = "\"0\"";
            this.treelistSetoptions.Size = new System.Drawing.Size(580, 425);
            this.treelistSetoptions.TabIndex = 5;
            this.treelistSetoptions.CustomNodeCellEdit += new DevExpress.XtraTreeList.GetCustomNodeCellEditEventHandler(this.treelistSetoptions_CustomNodeCellEdit);
            this.treelistSetoptions.NodeCellStyle += new DevExpress.XtraTreeList.GetCustomNodeCellStyleEventHandler(this.treelistSetoptions_NodeCellStyle);
            this.treelistSetoptions.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treelistSetoptions_FocusedNodeChanged);
            this.treelistSetoptions.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.treelistSetoptions_ValidatingEditor);
            this.treelistSetoptions.KeyDown += new System.Windows.Forms.KeyEventHandler(this.treelistSetoptions_KeyDown);
            this.treelistSetoptions.MouseMove += new System.Windows.Forms.MouseEventHandler(this.treelistSetoptions_MouseMove);
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            this.repositoryItemComboBox1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // rItemButtonEditFile
            // 
            this.rItemButtonEditFile.AutoHeight = false;
            this.rItemButtonEditFile.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rItemButtonEditFile.Name = "rItemButtonEditFile";
            this.rItemButtonEditFile.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rItemButtonEditFile_ButtonClick);
            // 
            // rItemButtonEditPath
            // 
            this.rItemButtonEditPath.AutoHeight = false;
            this.rItemButtonEditPath.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rItemButtonEditPath.Name = "rItemButtonEditPath";
            this.rItemButtonEditPath.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rItemButtonEditPath_ButtonClick);
            // 
            // repositoryItemColorEdit1
            // 
            this.repositoryItemColorEdit1.AutoHeight = false;
            this.repositoryItemColorEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemColorEdit1.Name = "repositoryItemColorEdit1";
            this.repositoryItemColorEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // repositoryItemFontEdit1
            // 
            this.repositoryItemFontEdit1.AutoHeight = false;
            this.repositoryItemFontEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemFontEdit1.Name = "repositoryItemFontEdit1";
            // 
            // treeListOptions
            // 
            this.treeListOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeListOptions.Location = new System.Drawing.Point(3, 28);
            this.treeListOptions.Name = "treeListOptions";
            this.treeListOptions.OptionsSelection.InvertSelection = true;
            this.treeListOptions.OptionsView.ShowColumns = false;
            this.treeListOptions.OptionsView.ShowIndicator = false;
            this.treeListOptions.Size = new System.Drawing.Size(233, 494);
            this.treeListOptions.TabIndex = 4;
            this.treeListOptions.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeListOptions_FocusedNodeChanged);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.None;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 31);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.tableLayoutPanel1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.treelistSetoptions);
            this.splitContainerControl1.Panel2.Controls.Add(this.lblOptions);
            this.splitContainerControl1.Panel2.Controls.Add(this.lblDecription);
            this.splitContainerControl1.Panel2.Controls.Add(this.lblType);
            this.splitContainerControl1.Panel2.Controls.Add(this.lblOptionsDes);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(824, 525);
            this.splitContainerControl1.SplitterPosition = 239;
            this.splitContainerControl1.TabIndex = 4;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.tableLayoutPanel1.Controls.Add(this.treeListOptions, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnEditModuleName, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtFocus, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(239, 525);
            this.tableLayoutPanel1.TabIndex = 5;
            // 
            // btnEditModuleName
            // 
            this.btnEditModuleName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnEditModuleName.Location = new System.Drawing.Point(3, 3);
            this.btnEditModuleName.Name = "btnEditModuleName";
            this.btnEditModuleName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
            this.btnEditModuleName.Size = new System.Drawing.Size(233, 20);
            this.btnEditModuleName.TabIndex = 5;
            this.btnEditModuleName.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEditModuleName_ButtonClick);
            this.btnEditModuleName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnEditModuleName_KeyDown);
            this.btnEditModuleName.Validating += new System.ComponentModel.CancelEventHandler(this.btnEditModuleName_Validating);
            // 
            // txtFocus
            // 
            this.txtFocus.Location = new System.Drawing.Point(242, 3);
            this.txtFocus.Name = "txtFocus";
            this.txtFocus.Size = new System.Drawing.Size(1, 20);
            this.txtFocus.TabIndex = 6;
            // 
            // OptionsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(824, 583);
            this.Controls.Add(this.splitContainerControl1);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "OptionsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "系统选项";
            this.Load += new System.EventHandler(this.OptionsForm_Load);
            this.Shown += new System.EventHandler(this.OptionsForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuContext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treelistSetoptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rItemButtonEditFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rItemButtonEditPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemFontEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnEditModuleName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFocus.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
