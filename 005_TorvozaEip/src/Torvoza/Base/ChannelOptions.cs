/*
 * Loads channel option values and the option definitions, shows them in two trees and writes edits
 * back as changed rows to be saved. InitData fills three tables: stored values (_options), visible
 * definitions (_setOptions) and combo-box list entries (_comboxList). InitTree then builds
 * _dtRightTree from the definitions plus a Data column, and MakeTreeData puts the stored values
 * into it in display form. ConvertData does the reverse, turning display text into stored text
 * inside _options, which Save, CheckAllOptions and GetOptionsSet then use. The Load handler runs
 * InitData and then InitTree, and FilterNode runs them again for a caption search while keeping
 * values that have not been saved.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using PluginManager;
using Torvoza.Common;
using Torvoza.Core;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Torvoza.Base
{
    public partial class ChannelOptions : XtraUserControl
    {
        /// <summary>
        /// Static, so every instance of the control shares one tooltip; MouseMove sets and clears
        /// its text on the right-hand tree.
        /// </summary>
        private static ToolTip _toolTip = new ToolTip();

        public ChannelOptions()
        {
            InitializeComponent();
            // The bold font is created lazily by NodeCellStyle and cached, so it is released here
            // when the control is disposed.
            this.Disposed += (s, e) => { if (_boldFont != null) _boldFont.Dispose(); };
        }

        /// <summary>
        /// Shared by every highlighted cell in NodeCellStyle; it is created from the first such
        /// cell's font and then reused.
        /// </summary>
        private Font _boldFont = null;

        /// <summary>
        /// 选项类型
        /// </summary>
        public String OptionType
        {
            get
            {
                return _optionType;
            }
            set
            {
                _optionType = value;
            }
        }

        /// <summary>
        /// Reads and writes the same backing field as OptionType, so setting either property
        /// changes both.
        /// </summary>
        public String OptionsType
        {
            get
            {
                return _optionType;
            }
            set
            {
                _optionType = value;
            }
        }

        /// <summary>
        /// 渠道ID
        /// </summary>
        public String ChannelID { get; set; }

        /// <summary>
        /// 设置选项，是所有设置项
        /// </summary>
        public DataTable _SetOptions
        {
            // After a caption search in FilterNode, this holds only the matching definitions and
            // their ancestor rows, not the full set.
            get
            {
                return _setOptions;
            }
        }

        /// <summary>
        /// Stored option values keyed by the Name column. Its row states are what Save sends, so
        /// AcceptChanges is called wherever a change is only for display.
        /// </summary>
        DataTable _options = null;

        /// <summary>
        /// 设置选项，是所有设置项
        /// </summary>
        DataTable _setOptions = null;

        /// <summary>
        /// 右边显示用
        /// </summary>
        DataTable _dtRightTree = null;

        //ComBox下拉列表集合
        DataTable _comboxList = null;

        /// <summary>
        /// Chooses which option family is loaded, saved and deleted. It is also compared with
        /// "Customer" in InitData to add VIP grade groups.
        /// </summary>
        private String _optionType = String.Empty;

        Dictionary<string, Object> _ComboBoxCheckListDataSource = null;

        /// <summary>
        /// Keys are option Names; each value is a DataTable whose first column supplies the items
        /// for that ComboBoxCheckList row, overriding _comboxList.
        /// </summary>
        public Dictionary<string, Object> ComboBoxCheckListDataSource
        {
            get
            {
                return _ComboBoxCheckListDataSource;
            }
            set
            {
                _ComboBoxCheckListDataSource = value;
            }
        }

        DataTable _DtPayment;

        /// <summary>
        /// Must be set before InitData runs, that is before Load, or the retail payment IDs stay as
        /// bare numbers in the grid.
        /// </summary>
        public DataTable DtPayment
        {
            set
            {
                _DtPayment = value;
            }
        }

        /// <summary>
        /// Optional plugin found at Load; when present it gets a hook in InitData, ConvertData and
        /// the right tree's focus change.
        /// </summary>
        ChannelOptionsExtend _ChannelOptionsExtend = null;

        /// <summary>
        /// The pending editor value is posted first so the last typed cell is part of the
        /// conversion. _dtRightTree's changes are not accepted here, so a later Save converts the
        /// same rows again.
        /// </summary>
        public DataTable GetOptionsSet
        {
            get
            {
                treelistSetoptions.PostEditor();
                treelistSetoptions.EndCurrentEdit();

                if (_dtRightTree != null && _dtRightTree.GetChanges() != null)
                {
                    ConvertData();
                }
                return _options;
            }
        }

        #region 绑定公共数据

        public void InitData()
        {
            // Whitelist of definition columns; InitData removes every other column returned for
            // _setOptions.
            String[] _FilterString = { "ID", "ParentID", "Depth", "Name", "Caption", "Description", "ControlType", "IsVisible", "Tag", "ConditionExpression", "ConditionMessage" };

            // A host can supply SelectOptionsByID to take the place of the built-in agent query;
            // both must return the channel's stored rows for OptionType.
            if (SelectOptionsByID == null)
            {
                _options = Torvoza.Fgs.Agent.ChannelOptions.SelectOptionsByID(OptionType, ChannelID).Tables[0];//所有问题都以这个ID为基础进行匹配
            }
            else
            {
                _options = SelectOptionsByID(OptionType, ChannelID);
            }

            _options.TableName = "Options";//设置表名
            // Marks the freshly loaded rows as unchanged so that only later edits appear in
            // GetChanges.
            _options.AcceptChanges();

            IEnumerable<DataRow> _query = _options.AsEnumerable().Where(r => r["Name"].ConvertToString() == "Cust_CustomerRetailPayment");

            // The stored payment list is rewritten for display only when a payment table was
            // supplied and the value is still the bare ID form without "-".
            if (_query != null && _query.Count() > 0 && _DtPayment != null && _DtPayment.Rows.Count > 0)
            {
                String _rowPaymentID = _query.FirstOrDefault()["Data"].ConvertToString();//获得12,46
                // A value already containing "-" is taken to be in display form and is left alone.
                if (!String.IsNullOrWhiteSpace(_rowPaymentID) && !_rowPaymentID.Contains("-"))
                {
                    String _setPaymentID = "";
                    var _paymentID = _rowPaymentID.Split(',');
                    for (int i = 0; i < _paymentID.Length; i++)
                    {
                        var _str = _paymentID[i];
                        // IDs are matched against trimmed PaymentID text. An ID with no matching
                        // row is dropped from the display string.
                        var _ivp = _DtPayment.AsEnumerable().Where(dr => dr["PaymentID"].ConvertToString().Trim() == _str);
                        DataRow _row = _ivp.FirstOrDefault();
                        if (_row != null)
                        {
                            String _paymentName = _row["PaymentName"].ConvertToString();
                            // Each entry is built with a leading comma that is removed afterwards.
                            // For example "3,9", where only 3 is found with name Cash, gives ",3 -
                            // Cash" and then "3 - Cash".
                            _setPaymentID += "," + String.Format("{0} - {1}", _str, _paymentName);
                        }
                    }
                    // If no ID matched, the stored value is left unchanged rather than being
                    // cleared.
                    if (_setPaymentID.Length > 0)
                        _query.FirstOrDefault()["Data"] = _setPaymentID.Remove(0, 1);
                    // The rewrite is for display, so it is accepted at once; ConvertData turns it
                    // back into IDs before saving.
                    _options.AcceptChanges();
                }
            }

            _setOptions = Torvoza.Fgs.Agent.ChannelOptions.SelectOptionsSet(OptionType).Tables[0];//设置选项

            //清除多余列
            for (int i = _setOptions.Columns.Count - 1; i >= 0; i--)
            {
                // Columns are removed from the end so that removing one does not shift the indexes
                // still to be checked.
                if (Array.IndexOf(_FilterString, _setOptions.Columns[i].ColumnName) == -1)
                {
                    _setOptions.Columns.RemoveAt(i);
                }
            }

            DataView _dv = new DataView(_setOptions);
            // Only definitions with IsVisible=1 remain; ToTable then gives a separate table, so
            // later filters do not touch the loaded one.
            _dv.RowFilter = "IsVisible=1";

            _setOptions = _dv.ToTable();

            DataSet _dsComboList = null;

            _dsComboList = Torvoza.Fgs.Agent.ChannelOptions.SelectOptionsComboList(OptionType);

            if (OptionType == "Customer")
            {//客户类型 增加VIP分组
                DataSet _dsVipEntity = Torvoza.Fgs.Agent.VipGrade.SelectVipGradeGroup();
                foreach (DataRow _drVip in _dsVipEntity.Tables[0].Rows)
                {
                    // The row is added before its fields are set. ListIndex is left empty, so
                    // these entries only show up through caption-based editors.
                    DataRow _row = _dsComboList.Tables[0].NewRow();
                    _dsComboList.Tables[0].Rows.Add(_row);
                    _row["Name"] = "Cust_VIPGradeGroup";
                    _row["ListCaption"] = _drVip["VipGradeGroup"];
                }
            }
            // Every combo editor reads its list from this table, filtered by the option Name.
            _comboxList = _dsComboList.Tables[0];

            // Runs after all three tables are loaded, so the plugin sees the final _options
            // including the payment display text.
            if (_ChannelOptionsExtend != null)
                _ChannelOptionsExtend.InitDataExtend(_options, null);
        }

        /// <summary>
        /// 加载选项树
        /// </summary>
        public void InitTree()
        {
            // Depth=1 rows are the top-level groups shown in the left tree.
            DataView _dv = new DataView(_setOptions);

            _dv.RowFilter = "Depth=1";

            var _dt = _dv.ToTable();

            // The left tree gets a copy of the rows, so filtering _dtRightTree does not change it.
            treeListOptions.DataSource = _dt;

            Torvoza.Eip.BusinessControlComm.SetOptionTreeColumns(treeListOptions);

            treeListOptions.OptionsBehavior.Editable = false;

            //设置值的表
            _dtRightTree = _setOptions.Copy();

            // Data is typed as Object so that one column can hold bools for check boxes and text
            // or dates for other editors.
            _dtRightTree.Columns.Add("Data", typeof(Object));

            // MakeTreeData must run before binding, since it calls AcceptChanges and only later
            // user edits should count as changes.
            MakeTreeData();
            // Binding to DefaultView lets the RowFilter set below, and the one cleared on
            // left-tree focus, narrow the right tree without rebuilding it.
            treelistSetoptions.DataSource = _dtRightTree.DefaultView;

            Torvoza.Eip.BusinessControlComm.SetOptionTreeColumns(treelistSetoptions);

            treelistSetoptions.Columns["Caption"].Caption = "选项";
            treelistSetoptions.Columns["Data"].Caption = "值";

            treelistSetoptions.Columns["Caption"].OptionsColumn.AllowEdit = false;

            // The filter keeps the focused group row, its children and the children of every
            // descendant that has children of its own.
            if (treeListOptions.FocusedNode != null)
            {
                int _focusNodeID = treeListOptions.FocusedNode.GetValue("ID").ConvertToInt();

                // Example: focused group 5 with children 7 and 8, where 7 has child 9, gives the
                // filter "ID = 5 OR ParentID = 5 OR ParentID = 7", which shows rows 5, 7, 8 and 9.
                String strRowFilter = "ID  = " + _focusNodeID.ToString();

                // GetAllIDNote may return the same parent ID once per child, so Distinct keeps
                // each OR term only once.
                GetAllIDNote(_dtRightTree, _focusNodeID).Distinct().ToList().ForEach( x=>
                    {
                      strRowFilter += " OR ParentID = " + x.ToString();
                    }
                );
                _dtRightTree.DefaultView.RowFilter = strRowFilter;

                //-展开
                treelistSetoptions.ExpandAll();
            }
        }

        /// <summary>
        /// 通过设置选项和选项生成配置树
        /// </summary>
        public void MakeTreeData()
        {
            // Each definition row is read and none are removed. Rows whose Name begins with "_"
            // are group headings; they keep a null Data and get no editor.
            for (int i = _dtRightTree.Rows.Count - 1; i >= 0; i--)
            {
                DataRow _row = _dtRightTree.Rows[i];
                String _strName = _row["Name"].ConvertToString();
                // A Name must have at least one character, because Substring(0, 1) throws on an
                // empty string.
                if (_strName.Substring(0, 1) == "_")
                {
                }
                else
                {
                    // Looks up the stored value by option Name; the first match is used.
                    DataRow[] _rightRow = _options.Select("Name='" + _row["Name"].ConvertToString() + "'");
                    if (_rightRow.Length != 0)
                    {
                        if (_row["ControlType"].ConvertToString() == "CheckBox")
                        {
                            // Check-box values are turned into bools so that the check editor
                            // shows them as ticked or clear.
                            _row["Data"] = _rightRow[0]["Data"].ConvertToBool();
                        }
                        else if (_row["ControlType"].ConvertToString() == "ComboBox")
                        {
                            // An empty stored ComboBox value leaves Data null, so the cell shows
                            // blank.
                            String setData = _rightRow[0]["Data"].ConvertToString();
                            if (setData != "")
                            {
                                // ListIndex is put into the filter unquoted, so the stored value
                                // is treated as a number in the filter expression.
                                String filter = String.Format("Name='{0}' and ListIndex={1}", _row["Name"].ConvertToString(), setData);
                                DataRow[] rows = _comboxList.Select(filter);
                                if (rows.Length != 0)
                                {
                                    // Produces the "index - caption" form that the ComboBox editor
                                    // lists. For example, index 2 with caption Daily becomes "2 -
                                    // Daily".
                                    _row["Data"] = setData + " - " + rows[0]["ListCaption"]?.ToString();
                                }
                                else
                                {
                                    // If no list entry matches, the raw stored value is shown so
                                    // that it is not lost.
                                    _row["Data"] = _rightRow[0]["Data"];
                                }
                            }
                        }
                        else
                        {
                            _row["Data"] = _rightRow[0]["Data"];
                        }
                    }
                    else
                    {
                        // An option with no stored row starts unchecked if it is a check box;
                        // SetDefalutData then fills the known sound-file defaults.
                        if (_row["ControlType"].ConvertToString() == "CheckBox")
                        {
                            _row["Data"] = false;
                        }

                        SetDefalutData(_row);
                    }
                }
            }
            // Accepts the filled values so that GetChanges holds only edits made in the grid, not
            // the loading itself.
            _dtRightTree.AcceptChanges();
        }

        /// <summary>
        /// 设置默认值
        /// </summary>
        /// <param name="dr"></param>
        private void SetDefalutData(DataRow dr)
        {
            String _name = dr["Name"].ConvertToString();
            String _data = dr["Data"].ConvertToString();

            // Defaults are only applied when the current value is blank, and only the three
            // barcode sound options have one.
            if (String.IsNullOrEmpty(_data.Trim()))
            {
                if (_name == "Ware_BarcodeCurrentDifferenceFile")
                {
                    dr["Data"] = @"\Sound\Information.wav";
                }
                else if (_name == "Ware_BarcodeErrorFile")
                {
                    dr["Data"] = @"\Sound\Error.wav";
                }
                else if (_name == "Ware_BarcodeOKFile")
                {
                    dr["Data"] = @"\Sound\Ok.wav";
                }
            }
        }

        /// <summary>
        /// 将右边的数据转换到Options
        /// </summary>
        private void ConvertData(bool isConvertChangedsData = true)
        {
            // In the changes pass the rows come from GetChanges, which is a separate table, so
            // writing to _options does not change the set being read.
            DataRowCollection dtRows;

            if (isConvertChangedsData)
            {
                dtRows = _dtRightTree.GetChanges().Rows;
            }
            else
            {
                dtRows = _dtRightTree.Rows;
            }

            // The all-rows pass, used by FilterNode, copies every shown value into a freshly
            // reloaded _options.
            foreach (DataRow _row in dtRows)
            {
                String _strName = _row["Name"].ConvertToString();
                // In the all-rows pass, heading rows and rows without a value are not copied.
                if (!isConvertChangedsData && (_strName.StartsWith("_") || _row["Data"] == DBNull.Value))
                    continue;
                //将Options其换中的数据更新为修改
                DataRow[] rightRows = _options.Select("Name='" + _strName + "'");

                // An option that has no stored row yet gets a new row tagged with the current
                // OptionType, ChannelID and Name, so it is inserted when saved.
                DataRow rightRow = null;
                if (rightRows.Length != 0)
                {
                    rightRow = rightRows[0];
                }
                else
                {
                    rightRow = _options.NewRow();
                    _options.Rows.Add(rightRow);
                    rightRow["OptionType"] = OptionType;
                    rightRow["ChannelID"] = ChannelID;
                    rightRow["Name"] = _strName;
                }

                // Check-box bools are stored as "1" and "0", not as "True" and "False".
                String saveData = _row["Data"].ConvertToString();

                if (saveData == "True") saveData = "1";
                else if (saveData == "False") saveData = "0";

                // For ComboBox only the index is kept. For "2 - Daily" the separator is at
                // position 1, Substring(0, 2) gives "2 ", and the Trim below leaves "2".
                if (_row["ControlType"].ConvertToString() == "ComboBox")
                {
                    saveData = _row["Data"].ConvertToString();
                    int _separatorIndex = saveData.IndexOf(" - ");
                    // Text without the separator, such as a bare index, is stored as it is.
                    if (_separatorIndex >= 0)
                        saveData = saveData.Substring(0, _separatorIndex + 1);
                }
                else if (_row["ControlType"].ConvertToString() == "File")
                {//只能选取Sound目录下的文件      
                    // A full path picked from the file dialog is cut back to the part from \Sound\
                    // on. For example C:\App\Sound\Ok.wav becomes \Sound\Ok.wav; a path outside a
                    // Sound folder is kept whole.
                    if (saveData.ToLower().Contains("\\sound\\"))
                    {
                        int _IndexVal = saveData.IndexOf(@"\Sound\", StringComparison.OrdinalIgnoreCase);
                        saveData = saveData.Substring(_IndexVal);
                    }
                }
                else if (_row["ControlType"].ConvertToString() == "ComboBox3")
                {//自己输入的情况
                    // The ComboBox3 list shows bare file names, so a missing \Sound\ prefix is
                    // added. For example Ok.wav becomes \Sound\Ok.wav.
                    if (!saveData.ToLower().Contains("\\sound\\"))
                    {
                        saveData = @"\Sound\" + saveData;
                    }
                }

                //处理 收银支付方式 付款方式
                if (_strName == "Cust_CustomerRetailPayment" && saveData.Contains("-"))
                {
                    // Undoes the display form made in InitData. "3 - Cash,9 - Card" becomes "3,9"
                    // by keeping the text before "-" in each entry.
                    var _paymentIDArray = saveData.Split(',');
                    if (_paymentIDArray.Length != 0)
                    {
                        saveData = "";
                        foreach (var payment in _paymentIDArray)
                        {
                            saveData += "," + payment.Split('-')[0].Trim();
                        }
                        if (saveData.Length > 0)
                            saveData = saveData.Remove(0, 1);
                    }
                }

                // The plugin gets the final say on the stored text for each option.
                if (_ChannelOptionsExtend != null)
                    saveData = _ChannelOptionsExtend.ConvertDataExtend(_strName, saveData, null).ConvertToString();

                // The Trim also removes the space left over by the ComboBox cut above.
                rightRow["Data"] = saveData.Trim();

                // A stored row that has a blank ChannelID takes the control's current ChannelID.
                if (String.IsNullOrEmpty(rightRow["ChannelID"].ConvertToString()))
                {
                    rightRow["ChannelID"] = ChannelID;
                }
            }
        }

        /// <summary>
        /// 把右边的表更新到Options
        /// 把Option更新到Set
        /// </summary>
        public void Save()
        {
            // Posting the editor first makes sure the cell still being edited is converted and
            // saved.
            this.treelistSetoptions.PostEditor();
            this.treelistSetoptions.EndCurrentEdit();

            // Nothing is sent when neither the grid nor _options has pending changes.
            if (_dtRightTree.GetChanges() != null ||
                _options.GetChanges() != null)
            {

                if (_dtRightTree.GetChanges() != null)
                {
                    ConvertData();
                }

                if (_options.GetChanges() != null)
                {
                    // Only changed rows are sent, including rows added by ConvertData for options
                    // that had no stored value.
                    var _optionChanges = _options.GetChanges();

                    var _parameters = _optionChanges.GetDataTableDataSet();

                    // A host-supplied SaveOptions delegate takes the place of the built-in agent
                    // save.
                    if (SaveOptions == null)
                    {
                        Torvoza.Fgs.Agent.ChannelOptions.SaveOptions(OptionType, _parameters);
                    }
                    else
                    {
                        SaveOptions(OptionType, _parameters);
                    }
                    // Accepting afterwards keeps the same rows from being sent again on the next
                    // Save.
                    _options.AcceptChanges();
                }
            }
        }

        /// <summary>
        /// 检查全部选项，检查通过返回True
        /// </summary>
        public bool CheckAllOptions(Func<DataTable, bool> checkFunc)
        {
            // Pending edits are converted first, so checkFunc sees the stored form ("1"/"0",
            // indexes, payment IDs) and not the display text.
            this.treelistSetoptions.PostEditor();
            this.treelistSetoptions.EndCurrentEdit();

            if (_dtRightTree.GetChanges() != null)
            {
                ConvertData();
            }

            // checkFunc receives the whole _options table, not only the changed rows.
            bool _checkResult = checkFunc(_options);

            return _checkResult;
        }

        /// <summary>
        /// 删除全部选项
        /// </summary>
        public void DeleteAll(String channelID)
        {
            // Uses the channelID argument, not the ChannelID property, with the current
            // OptionType.
            Torvoza.Fgs.Agent.ChannelOptions.DeleteOptions(OptionType, channelID);
        }
        #endregion

        /// <summary>
        /// Called with no arguments after FilterNode rebuilds the trees, so a host can adjust the
        /// new tree.
        /// </summary>
        public System.Action Action;
        public System.Func<String, String, DataTable> SelectOptionsByID = null;
        public System.Action<String, DataSet> SaveOptions = null;

        private void OptionsForm_Load(object sender, EventArgs e)
        {
            // Loading is skipped at design time, where the agent and plugin calls are not made.
            if (!this.DesignMode)
            {
                // The extension is looked up by the type name; the back-reference is set before
                // InitData, which calls into the extension.
                _ChannelOptionsExtend = (ChannelOptionsExtend)new PluginManager.PluginManager().GetBaseType(typeof(ChannelOptionsExtend).Name);  //绑定扩展
                if (_ChannelOptionsExtend != null)
                    _ChannelOptionsExtend.ChannelOptionsObject = this;

                // InitData must run before InitTree, since InitTree reads all three tables that it
                // fills.
                InitData();

                InitTree();

                btnEditName.Properties.NullValuePromptShowForEmptyValue = true;
                btnEditName.Properties.NullValuePrompt = "请输入选项名称";
            }
        }

        private void treeListOptions_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            // Removes the filter set by InitTree so that SelectItem can choose among all top-level
            // nodes.
            if (_dtRightTree != null && _dtRightTree.DefaultView.RowFilter != null)
            {
                _dtRightTree.DefaultView.RowFilter = null;
                treelistSetoptions.ExpandAll();
            }
            SelectItem(e.Node.GetValue("ID").ConvertToString());
        }

        private void SelectItem(String id)
        {
            // Only the top-level nodes are visited; each is hidden unless its ID equals the chosen
            // group's ID, so one group stays visible.
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode item in treelistSetoptions.Nodes)
            {
                item.Visible = false;
                if (item.GetValue("ID").ConvertToString() == id)
                {
                    item.Visible = true;
                }
                else
                {
                    item.Visible = false;
                }
            }
            // Moves focus to the first visible node, which raises the right tree's focus handler
            // for that node.
            treelistSetoptions.MoveFirst();
        }


        private void treelistSetoptions_CustomNodeCellEdit(object sender, DevExpress.XtraTreeList.GetCustomNodeCellEditEventArgs e)
        {
            if (e.Column.FieldName == "Data")
            {
                // Heading rows (Name starting with "_") keep the default editor.
                if (e.Node.GetValue("Name").ConvertToString().Substring(0, 1) != "_")
                {
                    String _controlType = e.Node.GetValue("ControlType").ConvertToString().Trim();
                    // ComboBox, ComboBox2 and ComboBox3 share one combo editor; its items are
                    // refilled for each node as focus moves. Unknown types keep the default
                    // editor.
                    switch (_controlType)
                    {
                        case "ComboBox":
                            e.RepositoryItem = repositoryItemComboBox1;
                            break;
                        case "CheckBox":
                            e.RepositoryItem = repositoryItemCheckEdit1;
                            break;
                        case "File":
                            e.RepositoryItem = rItemButtonEditFile;
                            break;
                        case "Path":
                            e.RepositoryItem = rItemButtonEditPath;
                            break;
                        case "ComboBox2":
                            e.RepositoryItem = repositoryItemComboBox1;
                            break;
                        case "ComboBoxCheckList":
                            e.RepositoryItem = repositoryItemCheckedComboBoxEdit1;
                            break;
                        case "DateEdit":
                            e.RepositoryItem = repositoryItemDateEdit1;
                            break;
                        case "ComboBox3":
                            e.RepositoryItem = repositoryItemComboBox1;
                            break;
                    }
                }
            }
        }

        private void rItemButtonEditFile_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            using (OpenFileDialog _ofd = new OpenFileDialog())
            {
            // The option's Tag column supplies the dialog's file-type filter.
            String _filter = treelistSetoptions.FocusedNode.GetValue("Tag").ConvertToString();
            _ofd.Filter = _filter;
            if (_ofd.ShowDialog() == DialogResult.OK)
            {
                // The full path is stored; ConvertData shortens it when saving.
                treelistSetoptions.FocusedNode.SetValue("Data", _ofd.FileName);
            }
            }
        }

        private void rItemButtonEditPath_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            using (FolderBrowserDialog _fbd = new FolderBrowserDialog())
            {
            // For folder options the Tag column supplies the dialog's description text.
            _fbd.Description = treelistSetoptions.FocusedNode.GetValue("Tag").ConvertToString();
            _fbd.ShowNewFolderButton = false;
            if (_fbd.ShowDialog() == DialogResult.OK)
            {
                treelistSetoptions.FocusedNode.SetValue("Data", _fbd.SelectedPath);
            }
            }
        }

        private void treelistSetoptions_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            if (e.Node != null)
            {
                // Refills the shared editors for the newly focused option before it is edited,
                // because each list depends on the option Name.
                if (e.Node.GetValue("ControlType").ConvertToString() == "ComboBox")
                {
                    // Items use the same "index - caption" text that MakeTreeData shows and that
                    // ConvertData cuts back to the index.
                    repositoryItemComboBox1.Items.Clear();
                    DataRow[] rows = _comboxList.Select("Name='" + e.Node.GetValue("Name").ConvertToString() + "'");
                    foreach (DataRow drRows in rows)
                    {
                        repositoryItemComboBox1.Items.Add(
                            String.Format("{0} - {1}", drRows["ListIndex"], drRows["ListCaption"])
                            );
                    }
                }
                else if (e.Node.GetValue("ControlType").ConvertToString() == "ComboBox2")
                {
                    repositoryItemComboBox1.Items.Clear();
                    DataRow[] rows = _comboxList.Select("Name='" + e.Node.GetValue("Name").ConvertToString() + "'");
                    foreach (DataRow drRows in rows)
                    {
                        // ComboBox2 lists captions only, so the caption text itself is what gets
                        // stored.
                        repositoryItemComboBox1.Items.Add(drRows["ListCaption"]);
                    }
                }
                else if (e.Node.GetValue("ControlType").ConvertToString() == "ComboBox3")
                { //声音文件夹中的声音文件
                    repositoryItemComboBox1.Items.Clear();
                    // Lists the .wav names from the Sound folder; a missing folder gives null and
                    // a message instead of a list.
                    String[] _fileNames = ChannelOptionsGetFileName(true);
                    if (_fileNames != null)
                    {
                        foreach (String fn in _fileNames)
                        {
                            repositoryItemComboBox1.Items.Add(fn);
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("不存在声音文件夹（Sound）,请进行创建！");
                    }
                }
                else if (e.Node.GetValue("ControlType").ConvertToString() == "ComboBoxCheckList")
                {
                    repositoryItemCheckedComboBoxEdit1.Items.Clear();
                    String _nodeName = e.Node.GetValue("Name").ConvertToString();
                    // A host-supplied table for this Name takes the place of the list from
                    // _comboxList.
                    if (_ComboBoxCheckListDataSource != null &&
                        _ComboBoxCheckListDataSource.ContainsKey(_nodeName) && _ComboBoxCheckListDataSource[_nodeName] != null)
                    {
                        DataTable _dt = (DataTable)_ComboBoxCheckListDataSource[_nodeName];
                        foreach (DataRow dr in _dt.Rows)
                            repositoryItemCheckedComboBoxEdit1.Items.Add(dr[0]);
                    }
                    else
                    {
                        DataRow[] rows = _comboxList.Select("Name='" + _nodeName + "'");
                        foreach (DataRow drRows in rows)
                            repositoryItemCheckedComboBoxEdit1.Items.Add(drRows["ListCaption"]);
                    }
                }
                // The plugin is called for every non-null focused node, after the built-in lists
                // have been filled.
                if (_ChannelOptionsExtend != null)
                    _ChannelOptionsExtend.FocusedNodeChanged(e.Node, repositoryItemCheckedComboBoxEdit1, null);
            }
        }

        private void treelistSetoptions_NodeCellStyle(object sender, DevExpress.XtraTreeList.GetCustomNodeCellStyleEventArgs e)
        {
            // Group rows (those with children) and heading rows (Name starting with "_") get a
            // highlighted background and the shared bold font.
            if (e.Node.HasChildren || e.Node.GetValue("Name").ConvertToString().Substring(0, 1) == "_")
            {//_代表为触发项
                e.Appearance.BackColor = Color.Moccasin;
                e.Appearance.ForeColor = Color.Black;
                if (_boldFont == null)
                    _boldFont = new Font(e.Appearance.Font, FontStyle.Bold);
                e.Appearance.Font = _boldFont;
            }
        }

        /// <summary>
        /// Turns editing of the right-hand value tree on or off; the left tree is always read-only.
        /// </summary>
        public void Editable(bool sTrue)
        {
            if (sTrue)
            {
                treelistSetoptions.OptionsBehavior.Editable = true;
            }
            else
            {
                treelistSetoptions.OptionsBehavior.Editable = false;
            }
        }

        private void treelistSetoptions_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            // A non-empty ConditionExpression is used as a regular expression on the new value's
            // text; ConditionMessage becomes the error text shown when it does not match.
            String conditionExpression = treelistSetoptions.FocusedNode.GetValue("ConditionExpression").ConvertToString().Trim();
            if (!String.IsNullOrEmpty(conditionExpression))
            {
                e.Valid = Regex.IsMatch(e.Value.ConvertToString(), conditionExpression);
                e.ErrorText = treelistSetoptions.FocusedNode.GetValue("ConditionMessage").ConvertToString().Trim();
            }

            //选择【单据-基础设置】声明，当选择错单声音提示并修改选项值时，将自动选择错误声音文件。
            //选择【单据-基础设置】声明，当扫描条码为当前目标时，将自动选择目标声音文件。
            //选择【单据-基础设置】声明，当扫描条码为其他目标时，将自动选择出错声音文件。
            String _optionName = treelistSetoptions.FocusedNode.GetValue("Name").ConvertToString().Trim();
            // InitTree binds a DataView, so its Table is _dtRightTree.
            DataTable _dt = ((DataView)treelistSetoptions.DataSource).Table;
            if (_optionName.Equals("Ware_BarcodeCurrentDifference", StringComparison.OrdinalIgnoreCase))
            {
                DataRow _dr = _dt.GetDataRowByDataTableSelect(string.Format("Name = '{0}'", "Ware_BarcodeCurrentDifferenceFile"));
                // Editing a barcode sound option marks its paired file row as modified, so
                // GetChanges includes it and ConvertData stores its value, even a default that was
                // never saved. A row already marked modified is left as it is.
                if (_dr != null
                    && _dr.RowState.ToString() != "Modified")
                {
                    _dr.SetModified();
                }
            }
            else if (_optionName.Equals("Ware_BarcodeOK", StringComparison.OrdinalIgnoreCase))
            {
                DataRow _dr = _dt.GetDataRowByDataTableSelect(string.Format("Name = '{0}'", "Ware_BarcodeOKFile"));
                if (_dr != null
                    && _dr.RowState.ToString() != "Modified")
                {
                    _dr.SetModified();
                }
            }
            else if (_optionName.Equals("Ware_BarcodeError", StringComparison.OrdinalIgnoreCase))
            {
                DataRow _dr = _dt.GetDataRowByDataTableSelect(string.Format("Name = '{0}'", "Ware_BarcodeErrorFile"));
                if (_dr != null
                    && _dr.RowState.ToString() != "Modified")
                {
                    _dr.SetModified();
                }
            }

        }

        public String[] ChannelOptionsGetFileName(bool Iswav)
        {
            List<String> FileNameList = new List<string>();
            // The Sound folder is taken from the process's current working directory, not from the
            // program's own folder.
            string _path = Directory.GetCurrentDirectory() + @"\Sound";
            if (!Directory.Exists(_path))
                return null;
            DirectoryInfo _di = new DirectoryInfo(_path);  /*指定目录*/
            // Only bare file names are returned, without their folder; ConvertData adds \Sound\
            // when storing ComboBox3 values.
            foreach (FileInfo fi in Iswav == true ? _di.GetFiles("*.wav") : _di.GetFiles()) FileNameList.Add(fi.Name);
            return FileNameList.ToArray();
        }

        private void btnEditName_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The button clears the search, and FilterNode with an empty string brings back the
            // full tree.
            btnEditName.Text = "";
            FilterNode(btnEditName.Text);
        }

        private void btnEditName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                FilterNode(btnEditName.Text);
                // Clearing IsModified stops the Validating handler from running the same search
                // again when focus leaves the box.
                btnEditName.IsModified = false;
            }
        }
        private void btnEditName_Validating(object sender, CancelEventArgs e)
        {
            if (btnEditName.IsModified)
                FilterNode(btnEditName.Text);
        }

        private void FilterNode(string filter)
        {
            // Unsaved rows are kept aside before InitData reloads _options, and applied again
            // afterwards by Name.
            DataTable _pendingOptions = _options != null ? _options.GetChanges() : null;
            this.InitData();
            if (_pendingOptions != null)
            {
                foreach (DataRow _pending in _pendingOptions.Rows)
                {
                    // Deleted rows are skipped because their field values can no longer be read.
                    if (_pending.RowState == DataRowState.Deleted) continue;
                    DataRow[] _rows = _options.Select("Name='" + _pending["Name"].ConvertToString() + "'");
                    // Rows not found after the reload, such as options first set in this session,
                    // are imported with their state, so they stay pending.
                    if (_rows.Length != 0) _rows[0]["Data"] = _pending["Data"];
                    else _options.ImportRow(_pending);
                }
            }
            // Copies every value shown in the grid, including unsaved edits, into the reloaded
            // _options before InitTree rebuilds the grid from it.
            ConvertData(false);
            // InitData has already reloaded the full _setOptions, so every search starts from all
            // visible options rather than from the previous result.
            if (String.IsNullOrEmpty(filter))
            {
                this.InitTree();
                if (this.Action != null)
                {
                    this.Action();
                }
                // Assumes the left tree has a focused node after the rebuild; the search branch
                // checks for one before using it.
                SelectItem(treeListOptions.FocusedNode.GetValue("ID").ConvertToString());

                treelistSetoptions.ExpandAll();
            }
            else
            {
                var _dv = new DataView(_setOptions);
                // Caption matching is done with LIKE over the escaped text, so wildcard characters
                // and quotes in the search box are matched literally.
                _dv.RowFilter = string.Format("Caption like '%{0}%'", EscapeLikeValue(filter));
                var _dtFilterOptions = _dv.ToTable();
                // The distinct parent IDs of the matches are the starting points for pulling in
                // their ancestor rows.
                var _dtpid = _dv.ToTable(true, "ParentID");
                recursiveParentIDImportRow(_dtpid.Rows, _dtFilterOptions, _dv);
                // The matches, together with their ancestors, become _setOptions, so InitTree
                // shows only these rows and the groups that contain them.
                _setOptions = _dtFilterOptions;
                this.InitTree();
                if (this.Action != null)
                {
                    this.Action();
                }
                if (treeListOptions.FocusedNode != null)
                {
                    SelectItem(treeListOptions.FocusedNode.GetValue("ID").ConvertToString());

                    treelistSetoptions.ExpandAll();
                }
            }
        }

        /// <summary>
        /// 转义LIKE表达式中的特殊字符
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            // Wraps *, %, [ and ] in brackets and doubles single quotes. For example a%b' becomes
            // a[%]b''.
            StringBuilder _sb = new StringBuilder(value.Length);
            foreach (char ch in value)
            {
                if (ch == '*' || ch == '%' || ch == '[' || ch == ']')
                    _sb.Append('[').Append(ch).Append(']');
                else if (ch == '\'')
                    _sb.Append("''");
                else
                    _sb.Append(ch);
            }
            return _sb.ToString();
        }

        /// <summary>
        /// 递归父节点导入行
        /// </summary>
        /// <param name="dataRowCollection"></param>
        /// <param name="dtFilterOptions"></param>
        private void recursiveParentIDImportRow(DataRowCollection dataRowCollection, DataTable dtFilterOptions, DataView dv)
        {
            foreach (DataRow row in dataRowCollection)
            {
                // The filter on the shared view is changed on each step; the caller does not use
                // this view afterwards.
                dv.RowFilter = string.Format("ID = '{0}'", row["ParentID"]);
                // A parent is imported only if it exists and is not already in the result, which
                // also stops the recursion when two matches share ancestors.
                if (dv.ToTable().Rows.Count > 0
                    && dtFilterOptions.Select("ID = '" + dv.ToTable().Rows[0]["ID"]?.ToString() + "'").Length <= 0)
                {
                    dtFilterOptions.ImportRow(dv.ToTable().Rows[0]);
                    // Goes up one level using the imported row's own ParentID. For example a match
                    // under 7, with 7 under 5 and 5 under a parent that has no row, imports 7 and
                    // then 5 and stops.
                    recursiveParentIDImportRow(dv.ToTable(true, "ParentID").Rows, dtFilterOptions, dv);
                }
            }
        }

        //获取所有noteID
        public List<int> GetAllIDNote(DataTable dtNodes, int noteID)
        {
            // ID and ParentID must be non-null ints, because Field<int> is used on every row.
            List<int> result = new List<int>();

            dtNodes.AsEnumerable().Where(x => x.Field<int>("ParentID") == noteID).Select(x => x.Field<int>("ID")).ToList().ForEach(x =>
                {
                    // Adds the parent ID once per child, not the child's ID. InitTree turns each
                    // distinct entry into a "ParentID = " term, so the children show through that
                    // parent.
                    result.Add(noteID);

                    // Descends only into children that have children of their own, so leaf rows
                    // add nothing more to the result.
                    if (dtNodes.AsEnumerable().Where(s => s.Field<int>("ParentID") == x).Count() > 0)
                    {
                        result.AddRange(GetAllIDNote(dtNodes, x));
                    }
                }
            );

            return result;
        }

        private void treelistSetoptions_MouseMove(object sender, MouseEventArgs e)
        {
            // Finds the node under the pointer so that the tooltip follows the row being hovered.
            DevExpress.XtraTreeList.TreeListHitInfo _hitinfo = this.treelistSetoptions.CalcHitInfo(e.Location);
            DevExpress.XtraTreeList.Nodes.TreeListNode _treeListNode = _hitinfo.Node;
            if (_treeListNode != null)
            {
                String _displayText = _treeListNode.GetDisplayText("Caption");
                // The tooltip appears only over the left half of the tree and only for the two
                // return-price options; every other position clears it.
                if (e.Location.X < this.treelistSetoptions.Width / 2
                    && (_displayText == "退货取最后一次出货价(不判断价格类型)" || _displayText == "退货默认取最低出货价"))
                {
                    _toolTip.SetToolTip(treelistSetoptions, "控制渠道退货、退货通知、仓库收退货、唯品会批量收退货");
                }
                else
                {
                    _toolTip.RemoveAll();
                }
            }
            else
            {
                _toolTip.RemoveAll();
            }


        }
    }
}
