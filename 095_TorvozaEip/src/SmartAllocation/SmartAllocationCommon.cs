/*
 * Shared helpers and a default tab page for the smart allocation screens. The static constructor
 * finds every concrete ITagInfo type in the executing assembly and puts one instance of each into
 * FactoryList. SmartAllocationTypeSetting and SmartAllocationTagSettingExten are static tables
 * that must be assigned before InitTransFerType or BaseTapPage.Init can use them; while they are
 * null, those methods leave the combo empty or the page's properties unchanged. DataBinding keeps
 * one long-lived DataSet for binding and refreshes it in place from each newly loaded DataSet.
 * BaseTapPage gives ITagInfo implementations default behaviour: loading per-tag visibility
 * settings and enabling or disabling child controls by edit status.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using Torvoza.Com.Agent;
using Torvoza.Common;
using Torvoza.Controls;
using Torvoza.Core;
using Torvoza.Eip.BusinessControl;
using Torvoza.Fgs.Agent;
using Torvoza.Report.Agent;
using Torvoza.Report.Core;
using Torvoza.Sorting.Agent;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

namespace Torvoza.Eip.SmartAllocation
{
    class SmartAllocationCommon
    {
        #region 智能配货-参数配置

        //智能配货-数据存储
        public static List<ITagInfo> FactoryList = new List<ITagInfo>();

        //独立存储用来绑定combox值的datatable
        public static DataTable SmartAllocationTypeSetting { get; set; }
        //独立存储用来绑定tagsetting动态属性的datatable
        public static DataTable SmartAllocationTagSettingExten { get; set; }

        /// <summary>
        /// 智能配货-参数配置-构造函数
        /// </summary>
        static SmartAllocationCommon()
        {
            // Runs once, before the class is first used. BaseTapPage is itself concrete and
            // implements ITagInfo, so it is instantiated here too. Each matching type needs a
            // public parameterless constructor; otherwise Activator throws and the class fails to
            // initialise.
            var types = Assembly.GetExecutingAssembly().GetTypes()
                        .Where(t => typeof(ITagInfo).IsAssignableFrom(t) && !t.IsInterface && !t.IsAbstract);
            foreach (var type in types)
            {
                var almTag = (ITagInfo)Activator.CreateInstance(type);
                FactoryList.Add(almTag);
            }
        }

        /// <summary>
        /// Maps column field names to grid captions. For example, isNotData=true and
        /// isHideSelected=false give Selected, Caption and Description, with no Data entry.
        /// </summary>
        internal static Dictionary<string, string> GetStandardCaption(bool isNotData, bool isHideSelected)
        {
            var captions = new Dictionary<string, string>();
            if (!isHideSelected)
            {
                captions[FIELD_SELECT] = "选择";
            }
            captions["Caption"] = "条件";
            if (!isNotData)
            {
                captions["Data"] = "     " + "值" + "     ";
            }
            captions["Description"] = "说明";
            return captions;
        }

        /// <summary>
        /// An explicit id wins. Otherwise the bill id is read from the focused row, and the result
        /// is an empty string when the grid has no rows. The grid is only touched when id is null
        /// or empty.
        /// </summary>
        internal static string GetCurrentID(string id, GridView devGridView1, string billIdFieldName)
        {
            string selID = "";

            if (!string.IsNullOrEmpty(id))
            {
                selID = id;
            }
            else
            {
                if (devGridView1.RowCount > 0)
                {
                    selID = ConvertService.ConvertToString(devGridView1.GetFocusedRowCellValue(billIdFieldName));
                }
            }
            return selID;
        }
        
        /// <summary>
        /// On the first call, or when dsMain lacks the main table, dsMain becomes a copy of ds and
        /// setDataBinding runs so bindings attach to that copy. Later calls keep the same DataSet
        /// and table objects and refresh their contents, so existing bindings stay attached.
        /// </summary>
        internal static void DataBinding(DataSet ds, string mainTableName, Action setDataBinding, ref DataSet dsMain)
        {
            DataTable mainTable = null;
            if (dsMain == null || dsMain.Tables[mainTableName] == null)
            {
                dsMain = ds.Copy();
                if (setDataBinding != null) setDataBinding();
            }
            else
            {
                foreach (DataTable dt in ds.Tables)
                {
                    if (dt.TableName.Equals(mainTableName, StringComparison.OrdinalIgnoreCase)) continue;
                    // Assumes every table in ds already exists in dsMain under the same name;
                    // Tables[name] returns null for a missing one, and the Clear call would then
                    // throw.
                    dsMain.Tables[dt.TableName].Clear();
                    dsMain.Tables[dt.TableName].Merge(dt);
                }
                mainTable = dsMain.Tables[mainTableName];
                // Only the first row of the loaded main table is used. It is copied into row 0 of
                // the bound table, which is created if needed. An empty loaded main table clears
                // the bound rows.
                if (ds.Tables[mainTableName].Rows.Count > 0)
                {
                    if (mainTable.Rows.Count == 0)
                    {
                        var dr = mainTable.NewRow();
                        mainTable.Rows.Add(dr);
                    }
                    GenericCommon.CopyDataRow(mainTable.Rows[0], ds.Tables[mainTableName].Rows[0]);
                }
                else
                {
                    mainTable.Rows.Clear();
                }
            }
        }

        /// <summary>
        /// 字符串連接器
        /// </summary>
        /// <param name="dt" ></param>
        /// <param name="fieldName"></param>
        /// <param name="separator"></param>
        /// <returns></returns>
        public static string StringConnecter(DataTable dt, string fieldName, string separator)
        {
            if (dt == null)
            {
                return "";
            }
            // Rows with values "A" and "B" and separator "," give "A,B". An empty table gives "",
            // and DBNull cells become empty entries.
            return string.Join(separator, (from a in dt.AsEnumerable() select a[fieldName].ToString()));
        }
        
        /// <summary>
        /// bte.Tag must hold a DataTable that has a column named key. It serves both as the
        /// preselection shown in the dialog and as the target that receives the choice.
        /// </summary>
        public static void ButtonEditShowMultiSelect2(ButtonEdit bte, DataTable dataSource, string field, string fieldName, string key)
        {
            var result = new MultiSelectForm(dataSource);
            result.IsCheckSelectRecord = false;
            result.FieldListStrings = "Select," + field;
            result.FieldCaptionListStrings = "选择," + fieldName;
            result.Text = "选择" + fieldName;
            result.SelectedRecord = (DataTable)bte.Tag;
            result.Key = key;

            if (result.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                var dt = (DataTable)bte.Tag;
                // On OK, the tag table is emptied and refilled with one row per selected record.
                // Only the key column is filled; its other columns keep their defaults.
                dt.Rows.Clear();
                foreach (DataRow dr in result.ReturnValue.Rows)
                {
                    var newRow = dt.NewRow();
                    dt.Rows.Add(newRow);
                    newRow[key] = dr[key];

                }
                // The editor text becomes the selected keys joined by commas, for example "K1,K2".
                bte.Text = StringConnecter(dt, key, ",");
            }
            // Disposed whether the dialog was confirmed or cancelled.
            result.Dispose();
        }
        
        public static void InitTransFerType(ComboBoxEdit cboEdit, bool isAddEmpty)
        {
            // Items are cleared before the null check, so a missing setting table leaves the combo
            // empty rather than stale.
            cboEdit.Properties.Items.Clear();
            var setting = SmartAllocationTypeSetting;
            if (setting == null)
            {
                return;
            }
            // Keeps only rows whose IsShow is true, ordered by DisplayIndex. For example,
            // (B,2,shown), (A,1,shown) and (C,0,hidden) yield ["A","B"].
            var list = (from a in setting.AsEnumerable()
                let type = new
                {
                    SmartAllocationType = a["SmartAllocationType"].ToString(),
                    DisplayIndex = ConvertService.ConvertToInt(a["DisplayIndex"].ToString()),
                    Description = a["Description"].ToString(),
                    IsShow = ConvertService.ConvertToBool(a["IsShow"].ToString())
                }
                    where type.IsShow
                    orderby type.DisplayIndex
                    select type.SmartAllocationType).ToList();
            if (isAddEmpty)
            {
                // With the empty entry inserted at index 0, the following SelectedIndex = 0
                // selects the blank item rather than the first type.
                list.Insert(0, "");
            }
            {
                cboEdit.Properties.Items.AddRange(list);
                if (cboEdit.Properties.Items.Count > 0)
                {
                    cboEdit.SelectedIndex = 0;
                }
            }
        }

        #endregion

        /// <summary>
        /// Column name of the check column; GetStandardCaption omits it when the selection column
        /// is hidden.
        /// </summary>
        public const string FIELD_SELECT = "Selected";
        
        //智能配货-参数配置-相关表名
        public const string OPTIONS_TABLE_NAME = "SmartAllocationOptions";
        public const string OPTIONS_SETTING_TABLE_NAME = "SmartAllocationOptionsSetting";
        public const string TAG_SETTING_TABLE_NAME = "SmartAllocationTagSetting";
        public const string TAG_CONDITION_TABLE_NAME = "SmartAllocationTagCondition";

    }

    /// <summary>
    /// 智能配货-命令-基底Tab页
    /// </summary>
    public class BaseTapPage : XtraUserControl, ITagInfo
    {
        public BaseTapPage()
        {
            AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
        }

        public virtual string SmartAllocationType { get; set; }

        /// <summary>
        /// Tag的type
        /// </summary>
        public virtual string Type {get; }

        /// <summary>
        /// Tag的Name 相当于mshtml的id
        /// </summary>
        public virtual string TagName { get; set; }

        /// <summary>
        /// Tag的Title
        /// </summary>
        public virtual string TagTitle { get; set; }

        /// <summary>
        /// Tag的值获得对象
        /// </summary>
        public virtual DataSet DataSource { get; set; }

        /// <summary>
        /// 表示在navbar中展示的顺序
        /// </summary>
        public virtual int DisplayIndex { get; set; }

        /// <summary>
        /// タグ毎にデーターをクラアする。
        /// </summary>
        /// <returns></returns>
        public virtual bool ClearData()
        {
            // Default succeeds without clearing anything; pages that hold data override it.
            return true;
        }

        public virtual string Description { get; set; }

        public virtual bool IsShow { get; set; }

        public virtual bool IsVisibleWarehouse { get; set; }

        public virtual bool IsVisibleCustomer { get; set; }

        public virtual bool IsVisibleOptions { get; set; }

        public virtual bool IsVisibleData { get; set; }

        public virtual bool IsVisibleGoods { get; set; }

        public virtual bool IsVisibleSortButton { get; set; }

        public virtual string OptionsCaptionTital { get; set; }

        public virtual bool IsHideSelectedColumn { get; set; }


        /// <summary>
        /// 当前编辑状态
        /// </summary>
        public Torvoza.Controls.FormBill.EditStatus CurrentEditStatus { get; set; }

        /// <summary>
        /// Applies the settings rows whose SmartAllocationType, TagType and TagName match this
        /// page. Each row's Name picks the property and Data supplies the value. In the base class
        /// Type is never assigned and stays null, so a page must override Type for any row to
        /// match.
        /// </summary>
        public virtual void Init()
        {
            var settingDt = SmartAllocationCommon.SmartAllocationTagSettingExten;
            if (settingDt == null)
            {
                return;
            }

            //Tag属性绑定
            var settingList = (from a in settingDt.AsEnumerable()
                where a["SmartAllocationType"].ToString() == SmartAllocationType
                      && a["TagType"].ToString() == Type
                      && a["TagName"].ToString() == TagName
                let type = new
                {
                    OptionName = a["Name"].ToString(),
                    SettingValue = a["Data"].ToString()
                }
                select type).ToList();
            foreach (var item in settingList)
            {
                // Unknown option names are ignored. If several rows carry the same name, the last
                // one processed wins.
                switch (item.OptionName)
                {
                    case "IsVisibleWarehouse":
                        IsVisibleWarehouse = ConvertService.ConvertToBool(item.SettingValue);
                        break;
                    case "IsVisibleCustomer":
                        IsVisibleCustomer = ConvertService.ConvertToBool(item.SettingValue);
                        break;
                    case "IsVisibleOptions":
                        IsVisibleOptions = ConvertService.ConvertToBool(item.SettingValue);
                        break;
                    case "IsVisibleData":
                        IsVisibleData = ConvertService.ConvertToBool(item.SettingValue);
                        break;
                    case "IsVisibleGoods":
                        IsVisibleGoods = ConvertService.ConvertToBool(item.SettingValue);
                        break;
                    case "IsVisibleSortButton":
                        IsVisibleSortButton = ConvertService.ConvertToBool(item.SettingValue);
                        break;
                    case "OptionsCaptionTital":
                        OptionsCaptionTital = ConvertService.ConvertToString(item.SettingValue);
                        break;
                    case "IsHideSelectedColumn":
                        IsHideSelectedColumn = ConvertService.ConvertToBool(item.SettingValue);
                        break;

                }
            }
        }

        /// <summary>
        /// Browse disables the page's controls, while AddNew and Modify enable them. Any other
        /// status is only recorded, and the controls stay as they were. The method always returns
        /// true.
        /// </summary>
        public virtual bool SetControlStatus(Torvoza.Controls.FormBill.EditStatus currentEditStatus)
        {
            CurrentEditStatus = currentEditStatus;
            switch (currentEditStatus)
            {
                case Torvoza.Controls.FormBill.EditStatus.Browse:
                    SetControlStatus(false);
                    break;
                case Torvoza.Controls.FormBill.EditStatus.AddNew:
                    SetControlStatus(true);
                    break;
                case Torvoza.Controls.FormBill.EditStatus.Modify:
                    SetControlStatus(true);
                    break;
            }
            return true;
        }

        private void SetControlStatus(bool edit)
        {
            // Passes this page's own child control collection, so only controls placed on the page
            // are affected.
            GenericCommon.SetControlStatus(Controls, edit, null);
        }

        public virtual bool RefreshData()
        {
            // Default no-op that reports success; pages override it to reload their DataSource.
            return true;
        }

        public virtual bool CheckBeforeSave()
        {
            // Default validation passes; pages override it to block saving by returning false.
            return true;
        }
    }
}
