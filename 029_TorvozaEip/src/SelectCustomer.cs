/*
 * Implements a modal dialog where the user builds customer filter conditions (region, group,
 * business mode, city, legal person, category, company, office, member usage group and a store
 * picker). Each ellipsis button opens a multi-select picker for its editor. On OK, GetData treats
 * any editor with non-blank text as a chosen condition and copies the DataTable in its Tag into
 * ReturnValue under a fixed table name. On Load, SetData reverses this from a ReturnValue the
 * caller assigned beforehand, so earlier choices reappear. In agent mode only the store picker is
 * shown and it must be filled.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Regent.Windows;
using DevExpress.XtraEditors.Controls;
using Torvoza.Fgs.Agent;


using Regent.Common;
using Regent.Generic;
using Regent.Report.Component;

namespace Torvoza.Eip
{
    public partial class SelectCustomer : FormDialogRegent
    {
        /// <summary>
        /// Service client used by GetCompany; the outcome of its last call is read afterwards from
        /// ReturnID and ReturnMessage on the same instance.
        /// </summary>
        WebServiceRegentModule wsRegentModule = new WebServiceRegentModule();
        #region 公共属性
        /// <summary>
        /// Serves as both input and output: a caller may set it before showing the dialog to
        /// prefill the editors, and GetData replaces it with a new DataSet when OK is pressed. Null
        /// means there is nothing to prefill.
        /// </summary>
        private DataSet _ReturnValue = null;
        public DataSet ReturnValue
        {
            get { return _ReturnValue; }
            set { _ReturnValue = value; }
        }
        #endregion
        #region 构造函数
        public SelectCustomer()
        {
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// Dictionary-backed picker; the column name "Region" passed here is the same one SetData
        /// uses to rebuild the editor text.
        /// </summary>
        private void bteRegion_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            Utility.ButtonEditShowMultiSelectDict(WsRegentGeneric.DictType.Region, bteRegion, "Region", "区域");
        }

        private void bteMathod_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Business modes come from a fixed in-memory table of five rows instead of a
            // dictionary, so the selected strings are exactly these literals. Each row is added
            // before its value is set; the DataRow reference stays valid, so the order does not
            // matter.
            DataTable tbl = new DataTable();
            tbl.Columns.Add("Mathod", typeof(string));
            DataRow dr = tbl.NewRow();
            tbl.Rows.Add(dr);
            dr["Mathod"] = "自营";
            dr = tbl.NewRow();
            tbl.Rows.Add(dr);
            dr["Mathod"] = "专柜";
            dr = tbl.NewRow();
            tbl.Rows.Add(dr);
            dr["Mathod"] = "加盟";
            dr = tbl.NewRow();
            tbl.Rows.Add(dr);
            dr["Mathod"] = "代理";
            dr = tbl.NewRow();
            tbl.Rows.Add(dr);
            dr["Mathod"] = "批发";
            // The single column "Mathod" is both what is shown and the key column.
            Utility.ButtonEditShowMultiSelect(bteMathod, tbl, "Mathod", "经营方式", "Mathod");
        }

        private void bteGroup_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            Utility.ButtonEditShowMultiSelectDict(WsRegentGeneric.DictType.Group, bteGroup, "Group", "组");
        }

        private void bteCity_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            Utility.ButtonEditShowMultiSelectDict(WsRegentGeneric.DictType.City, bteCity, "City", "城市");
        }

        private void bteFictitiousPerson_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            Utility.ButtonEditShowMultiSelectDict(WsRegentGeneric.DictType.FictitiousPerson, bteFictitiousPerson, "FictitiousPerson", "法人");
        }

        private void bteSort_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            Utility.ButtonEditShowMultiSelectDict(WsRegentGeneric.DictType.Sort, bteSort, "Sort", "类别");
        }

        private void bteCompany_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // GetCompany shows a warning and returns null when the service reports failure; that
            // null is passed to the picker unchanged.
            DataTable tbl = GetCompany();
            // Column list and caption list are comma-separated and paired by position; Company_id
            // is the key column.
            Utility.ButtonEditShowMultiSelect(bteCompany, tbl, "Company_id,Company_abv,Company_Na", "公司编号,公司简称,公司名称", "Company_id");
        }

        private void bteRepOffice_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            DataTable tbl = GetRepOffice();
            Utility.ButtonEditShowMultiSelect(bteRepOffice, tbl, "RepOffice_ID,RepOffice_Abv", "办事处编号,办事处简称", "RepOffice_ID");
        }

        private DataTable GetCompany()
        {
            DataSet ds = wsRegentModule.GetCompanyListByUser(GlobalRegent.StaticUserID);
            // A negative ReturnID signals failure, and ds is not read in that case.
            if (wsRegentModule.ReturnID < 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(wsRegentModule.ReturnMessage, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }
            //将不需要显示的列删除
            for (int pos = ds.Tables[0].Columns.Count - 1; pos >= 0; pos--)
            {
                // The loop runs from the last column down, so removing the current column never
                // shifts a column that has not been visited yet. Names are trimmed and compared
                // case-insensitively; for example, with Company_ID, Company_Abv, Company_Na and
                // Address, only Address is removed.
                DataColumn dc = ds.Tables[0].Columns[pos];
                if (!dc.ColumnName.Trim().Equals("Company_ID", StringComparison.OrdinalIgnoreCase)
                    && !dc.ColumnName.Trim().Equals("Company_Abv", StringComparison.OrdinalIgnoreCase)
                    && (!dc.ColumnName.Trim().Equals("Company_Na", StringComparison.OrdinalIgnoreCase)))
                {
                    ds.Tables[0].Columns.Remove(dc);
                }
            }

            return ds.Tables[0];
        }

        private DataTable GetRepOffice()
        {
            // The office list is filtered by the current user's rights; the result is not checked
            // before its columns are pruned.
            DataTable dt = RepOffice.SelectAllByRight(GlobalRegent.StaticUserID);
            //将不需要显示的列删除
            for (int pos = dt.Columns.Count - 1; pos >= 0; pos--)
            {
                DataColumn dc = dt.Columns[pos];
                if (!dc.ColumnName.Trim().Equals("RepOffice_ID", StringComparison.OrdinalIgnoreCase)
                    && !dc.ColumnName.Trim().Equals("RepOffice_Abv", StringComparison.OrdinalIgnoreCase))
                {
                    // Everything except RepOffice_ID and RepOffice_Abv is dropped, which matches
                    // the two columns and captions given to the picker.
                    dt.Columns.Remove(dc);
                }
            }
            //重新命名列名称
            dt.Columns["RepOffice_ID"].ColumnName = "RepOffice_ID";
            dt.Columns["RepOffice_Abv"].ColumnName = "RepOffice_Abv";

            return dt;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            //在代理商下，渠道ID为必需选择的
            if (GlobalRegent.IsAgentMode && !GenericObject.IsHasRow(pemCustomer.ResultValue))
            {
                Regent.Common.Utility.ShowMessage("店铺必须选择");
                return;
            }
            // GetData must run before the next check, because that check counts the tables in the
            // freshly built set. The store table counts as one, so two or more means a store plus
            // some other condition; for example, Region plus Customer gives 2 and is rejected.
            GetData();
            if (GenericObject.IsHasRow(pemCustomer.ResultValue) && _ReturnValue.Tables.Count >= 2)
            {
                Regent.Common.Utility.ShowMessage("店铺不能和其他条件同时存在");
                // Returning here leaves the rebuilt _ReturnValue in place even though the dialog
                // stays open.
                return;
            }
            // Assigning DialogResult to a modal form closes it; the caller then reads ReturnValue.
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The button is also the form's CancelButton and carries DialogResult.Cancel, so Esc
            // and the click end the same way; _ReturnValue is not reset here.
            this.Close();
        }
        #region 私有方法
        /// <summary>
        /// 获取数据
        /// </summary>
        private void GetData()
        {
            // A new set is built on every call, so conditions cleared since the last OK do not
            // carry over.
            _ReturnValue = new DataSet();
            if (IsHaveData(bteRegion))
            {
                // The Tag table is renamed in place, and a copy is added because a DataTable can
                // belong to only one DataSet. After SetData, the Tag holds the very table that
                // sits inside the previous _ReturnValue, so adding it directly would throw.
                DataTable tblSource = (DataTable)bteRegion.Tag;
                tblSource.TableName = "Region";
                this._ReturnValue.Tables.Add(tblSource.Copy());
            }
            if (IsHaveData(bteGroup))
            {
                DataTable tblSource = (DataTable)bteGroup.Tag;
                tblSource.TableName = "Group";
                this._ReturnValue.Tables.Add(tblSource.Copy());
            }
            if (IsHaveData(bteMathod))
            {
                DataTable tblSource = (DataTable)bteMathod.Tag;
                tblSource.TableName = "Mathod";
                this._ReturnValue.Tables.Add(tblSource.Copy());
            }
            if (IsHaveData(bteCity))
            {
                DataTable tblSource = (DataTable)bteCity.Tag;
                tblSource.TableName = "City";
                this._ReturnValue.Tables.Add(tblSource.Copy());
            }
            if (IsHaveData(bteFictitiousPerson))
            {
                DataTable tblSource = (DataTable)bteFictitiousPerson.Tag;
                tblSource.TableName = "FictitiousPerson";
                this._ReturnValue.Tables.Add(tblSource.Copy());
            }
            if (IsHaveData(bteSort))
            {
                DataTable tblSource = (DataTable)bteSort.Tag;
                tblSource.TableName = "Sort";
                this._ReturnValue.Tables.Add(tblSource.Copy());
            }
            if (IsHaveData(bteCompany))
            {
                DataTable tblSource = (DataTable)bteCompany.Tag;
                tblSource.TableName = "Company";
                this._ReturnValue.Tables.Add(tblSource.Copy());
            }
            if (IsHaveData(bteRepOffice))
            {
                DataTable tblSource = (DataTable)bteRepOffice.Tag;
                tblSource.TableName = "RepOffice";
                this._ReturnValue.Tables.Add(tblSource.Copy());
            }

            if (IsHaveData(bteVipGroup))
            {
                DataTable tblSource = (DataTable)bteVipGroup.Tag;
                // Stored as VipUseGroup rather than the editor's name; SetData looks for the same
                // key.
                tblSource.TableName = "VipUseGroup";
                this._ReturnValue.Tables.Add(tblSource.Copy());
            }
            // Unlike the other editors this tests for null rather than text, so a non-null result
            // with no rows still adds an empty Customer table.
            if (pemCustomer.ResultValue != null)
            {
                // The picker's table is copied before its 店铺编号 column is renamed to Customer_ID,
                // so the picker's own data keeps its caption.
                DataTable tblSource = ((DataTable)pemCustomer.ResultValue).Copy();
                tblSource.TableName = "Customer";
                tblSource.Columns["店铺编号"].ColumnName = "Customer_ID";
                this._ReturnValue.Tables.Add(tblSource);
            }
        }
        /// <summary>
        /// 通过结果设置显示
        /// </summary>
        private void SetData()
        {
            // Nothing was prefilled by the caller, so the editors are left as the designer set
            // them.
            if (this._ReturnValue == null)
            {
                return;
            }
            if (this._ReturnValue.Tables.Contains("Region"))
            {
                // Tag receives the table held by _ReturnValue itself, not a copy, which is why
                // GetData copies before adding.
                bteRegion.Tag = this._ReturnValue.Tables["Region"];
                bteRegion.Text = Utility.StringConnecter(this._ReturnValue.Tables["Region"], "Region");
            }
            if (this._ReturnValue.Tables.Contains("Group"))
            {
                bteGroup.Tag = this._ReturnValue.Tables["Group"];
                bteGroup.Text = Utility.StringConnecter(this._ReturnValue.Tables["Group"], "Group");
            }
            if (this._ReturnValue.Tables.Contains("Mathod"))
            {
                bteMathod.Tag = this._ReturnValue.Tables["Mathod"];
                bteMathod.Text = Utility.StringConnecter(this._ReturnValue.Tables["Mathod"], "Mathod");
            }
            if (this._ReturnValue.Tables.Contains("City"))
            {
                bteCity.Tag = this._ReturnValue.Tables["City"];
                bteCity.Text = Utility.StringConnecter(this._ReturnValue.Tables["City"], "City");
            }
            if (this._ReturnValue.Tables.Contains("FictitiousPerson"))
            {
                bteFictitiousPerson.Tag = this._ReturnValue.Tables["FictitiousPerson"];
                bteFictitiousPerson.Text = Utility.StringConnecter(this._ReturnValue.Tables["FictitiousPerson"], "FictitiousPerson");
            }
            if (this._ReturnValue.Tables.Contains("Sort"))
            {
                bteSort.Tag = this._ReturnValue.Tables["Sort"];
                bteSort.Text = Utility.StringConnecter(this._ReturnValue.Tables["Sort"], "Sort");
            }
            if (this._ReturnValue.Tables.Contains("Company"))
            {
                bteCompany.Tag = this._ReturnValue.Tables["Company"];
                // Company and office text is built from their ID columns, not from the names shown
                // in the picker.
                bteCompany.Text = Utility.StringConnecter(this._ReturnValue.Tables["Company"], "Company_ID");
            }
            if (this._ReturnValue.Tables.Contains("RepOffice"))
            {
                bteRepOffice.Tag = this._ReturnValue.Tables["RepOffice"];
                bteRepOffice.Text = Utility.StringConnecter(this._ReturnValue.Tables["RepOffice"], "RepOffice_ID");
            }
            if (this._ReturnValue.Tables.Contains("VipUseGroup"))
            {
                bteVipGroup.Tag = this._ReturnValue.Tables["VipUseGroup"];
                bteVipGroup.Text = Utility.StringConnecter(this._ReturnValue.Tables["VipUseGroup"], "VipUseGroup");
            }

            if (this._ReturnValue.Tables.Contains("Customer"))
            {
                DataTable dt = this._ReturnValue.Tables["Customer"];
                // With stored IDs A01 and B02 joined as A01,B02, Replace gives A01','B02 and the
                // row filter becomes Customer_ID IN('A01','B02').
                string IDs = Utility.StringConnecter(dt, "Customer_ID");
                IDs = IDs.Replace(",", "','");
                // An empty ID string stays empty after Replace, so no lookup is made and the store
                // picker stays unfilled.
                if(!string.IsNullOrEmpty(IDs))
                {
                    DataSet dsfilter = Regent.Common.Utility.GetFilterDataSet();
                    // The full store list is loaded and then narrowed by the row filter to the
                    // saved IDs, so it picks up each store's current abbreviation.
                    DataView dv = Torvoza.Fgs.Agent.Customer.Find(dsfilter).DefaultView;
                    dv.RowFilter = "Customer_ID IN('"+IDs+"')";
                    // The distinct flag is false, so duplicate rows are kept; only the ID and
                    // abbreviation columns are projected.
                    DataTable dtcus = dv.ToTable(false, new string[] { "Customer_Id", "Abbrev" });
                    dtcus.TableName = "Customer";
                    // These captions are the column names GetData expects on the picker result, so
                    // the two renames must stay in step with it.
                    dtcus.Columns["Customer_Id"].ColumnName = "店铺编号";
                    dtcus.Columns["Abbrev"].ColumnName = "店铺简称";
                     dtcus.AcceptChanges();
                    this.pemCustomer.PopupForm.MultiSelect2.RetainData2 = true;
                    // The primary key is on the first column, the renamed store ID.
                    dtcus.PrimaryKey = new DataColumn[] { dtcus.Columns[0] };
                    this.pemCustomer.DataTable2 = dtcus;
                     this.pemCustomer.Module = "Customer";
               }
            }
        }
        /// <summary>
        /// 判断是否有数据
        /// </summary>
        /// <param name="bte"></param>
        /// <returns></returns>
        private bool IsHaveData(ButtonEditRegent bte)
        {
            // Whitespace-only text counts as empty, so such an editor adds no table even if its
            // Tag holds one.
            return !string.IsNullOrEmpty(bte.Text.Trim()) ;
        }
        #endregion

        private void SelectCustomer_Load(object sender, EventArgs e)
        {
            //设置显示
            SetData();
            //在代理商模试下，只显示渠道选框，其他隐藏
            if (GlobalRegent.IsAgentMode)
            {
                // SetData has already run, so hidden editors keep any prefilled text and still add
                // their tables in GetData. The store row is moved to the top and the form is
                // shortened to fit.
                lblCustomer.Top = pemCustomer.Top = 20;
                this.Height = 150;
                bteCompany.Visible = bteRepOffice.Visible = false;
                labelRegent1.Visible = labelRegent2.Visible = labelRegent3.Visible = labelRegent4.Visible = labelRegent5.Visible =
                    labelRegent6.Visible = labelRegent7.Visible = labelRegent8.Visible = bteRegion.Visible = bteGroup.Visible = bteMathod.Visible =
                    bteCity.Visible = bteFictitiousPerson.Visible = bteSort.Visible = false;
            }
        }

        private void bteVipGroup_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            DataTable dt = Torvoza.Fgs.Agent.Generic.GetTableData("DictVipUseGroup");
            // Opens the dictionary picker for member usage groups under the key VipUseGroup, which
            // is the same key GetData and SetData use.
            Utility.ButtonEditShowMultiSelectDict(WsRegentGeneric.DictType.VipUseGroup, bteVipGroup, "VipUseGroup", "会员使用组");
        }
    }
}
