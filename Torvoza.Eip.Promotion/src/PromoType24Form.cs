using static Torvoza.Controls.FormBill;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using Torvoza.Controls;
using Torvoza.Core;
using Torvoza.Common;
using Torvoza.Fgs.Agent;
using Torvoza.Vip.Agent;
using Torvoza.Eip.Controls;
using Torvoza.Eip.BusinessControl;
using Torvoza.Eip.Agent;
using Regent.Common;

namespace Torvoza.Eip
{
    /// <summary>
    /// PromoType24Form: PromoType24Form
    /// </summary>
	public partial class PromoType24Form : PromoMainForm, IPromoImplementor
	{
        #region Field Members
        /// <summary>
        /// Promotion id
        /// </summary>
        private int _SPromoTypeID = 24;//促销类型

        /// <summary>
        /// Current module id
        /// </summary>
        private string _ModuleID = "SpromoSaleToPackagePolicy";
        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
		public PromoType24Form()
		{
			InitializeComponent();
            _PromoAbstraction = new PromoRefinedAbstraction(this);
		}

        /// <summary>
        /// The form is Load
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">event argument</param>
        private void PromoType24Form_Load(object sender, EventArgs e)
        {
            this.Shown += new EventHandler(PromoType24Form_Shown);
            dgPromo.DataSourceChanged += new EventHandler(dgPromo_DataSourceChanged);
            gvPromo.InitNewRow += new InitNewRowEventHandler(gvPromo_InitNewRow);
            gvPromo.ValidatingEditor += new BaseContainerValidateEditorEventHandler(gvPromo_ValidatingEditor);
            gvPromo.FocusedRowChanged +=new FocusedRowChangedEventHandler(gvPromo_FocusedRowChanged);
            dgPromo.Height = tpDetail.Height;
        }

        /// <summary>
        /// This event occurs when form is Shown
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">event argument</param>
        private void PromoType24Form_Shown(object sender, EventArgs e)
        {
            //设定条件商品默认分组类型为"与自定义分组条件或"
            //设定组合条件显示
            promoGoodsCondition1.GroupType = 1;
            // The designer sets GroupVisible to true. This handler and Reset both set GroupType 1
            // and hide the grouping, so keep the two in step.
            promoGoodsCondition1.GroupVisible = false;
        }

        /// <summary>
        /// This event occurs when the control's DataSource has changed
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">event argument</param>
        private void dgPromo_DataSourceChanged(object sender, EventArgs e)
        {
            if (dgPromo.DataSource != null)
            {
                // These names must match columns of the bound table; a missing name makes the
                // indexer return null and this line throw.
                gvPromo.Columns["SPromoID"].Visible = false;
            
                gvPromo.Columns["ID"].Visible = false;
                gvPromo.Columns["Package"].Caption = "套装";
                gvPromo.Columns["Amount"].Caption = "金额";
              
                Torvoza.Common.GenericCommon.GridViewBestFitColumns(gvPromo);
            }
            //不允许排序
            gvPromo.OptionsCustomization.AllowSort = false;
        }

        /// <summary>
        /// This event occurs when view's focused row has changed.
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">event argument</param>
        private void gvPromo_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            //将当前选择行的ID传给g明细窗口以便条件数据绑定
            promoGoodsCondition1.ID = gvPromo.GetFocusedRowCellValue("ID");
        }

        /// <summary>
        /// Check is promotion matching price method
        /// </summary>
        /// <returns>bool</returns>
        private bool CheckPromoMathod()
        {
            // Commits the cell being edited to the data table, so a value still in the editor is
            // included in the checks below.
            gvPromo.PostEditor();
            //检查详细明细是是否为空
            DataTable dtPromo = (DataTable)dgPromo.DataSource;
           
            //不允许有空行
            if (!GenericCommon.IsHasRow(dtPromo) || dtPromo.Select().Length == 0)
                return false;

            //商品数据检测
            DataTable dtCondition = promoGoodsCondition1.DataSource;
            // With no goods-condition rows at all, the save is refused before any package is
            // looked at.
            if (!GenericCommon.IsHasRow(dtCondition))
                return false;
           
            foreach (DataRow dr in dtPromo.Rows)
            {
                // Deleted rows stay in Rows until changes are accepted, and reading their fields
                // throws, so they are skipped.
                if (dr.RowState == DataRowState.Deleted)
                    continue;
                
                // A DBNull package converts to an empty string through ToString(), so a null name
                // is refused as well as a blank one.
                if (string.IsNullOrEmpty(dr["Package"].ToString()))
                    return false;

                //限制条件
                if ((dtCondition.Select("ID = '" + dr["ID"].ToString() + "'").Length == 0))
                    return false;
            }


            //后台不需控数量必填,前台改数据要此控制
            decimal _QuantityValue;
            foreach (DataRow dr in dtCondition.Rows)
            {
                if (dr.RowState == DataRowState.Deleted)
                    continue;
               
                // Any condition row whose quantity converts to 0 refuses the whole save.
                _QuantityValue = Torvoza.Core.ConvertService.ConvertToDecimal(dr["Quantity"]);
                if (_QuantityValue == 0)
                    return false;
            }
            //促销方式检测
            //无
            return true;
        }
        
        /// <summary>
        /// Set form control status
        /// </summary>
        /// <param name="edit">bool, enable the control or not</param>
        private void SetControlStatus(bool edit)
        {
            // dgPromo is passed to GenericCommon.SetControlStatus in cs; its editing is set
            // through gvPromo on the next line.
            Control[] cs = { dgPromo };
            GenericCommon.SetControlStatus(tpDetail.Controls, edit, cs);
            gvPromo.OptionsBehavior.Editable = edit;
            promoGoodsCondition1.SetControlStatus(edit);
            _PromoCustomerCondition.SetControlStatus(edit);
            _PromoVIPCondition.SetControlStatus(edit);
        }

        /// <summary>
        /// This event occurs when a new row has been inserted to the view.
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">event argument</param>
        private void gvPromo_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            // A new Guid gives the row a key for its goods conditions straight away. The blank
            // Package keeps the row failing CheckPromoMathod until a name is typed.
            gvPromo.SetRowCellValue(e.RowHandle, "ID", Guid.NewGuid());
            gvPromo.SetRowCellValue(e.RowHandle, "Package", "");
            gvPromo.SetRowCellValue(e.RowHandle, "Amount", 0);
        }

        private void gvPromo_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            if (!e.Valid)
            {
                return;
            }
        }

		public int SPromoTypeID
		{
			get
			{
				return _SPromoTypeID;
			}
			set
			{
				_SPromoTypeID = value;
			}
		}

        public string ModuleID
        {
            get
            {
                return _ModuleID;
            }
            set
            {
                _ModuleID = value;
            }
        }

        #region IPromoImplementor members

        public void SetBillData(DataSet ds)
		{
		}
       
        /// <summary>
        /// Set form control status
        /// </summary>
        /// <param name="currentEditStatus">UtilFormBill.EditStatus</param>
        public void SetControlStatus(EditStatus currentEditStatus)
        {
            //浏览
            switch (currentEditStatus)
            {
                case EditStatus.Browse:
                    SetControlStatus(false);
                    break;
                // Add and Modify both enable editing. Any other status leaves the controls as they
                // were.
                case EditStatus.Add:
                    SetControlStatus(true);
                    break;
                case EditStatus.Modify:
                    SetControlStatus(true);
                    break;                
            }
		}

        /// <summary>
        /// Load form
        /// </summary>
        public void LoadForm()
        {
            _PromoCustomerCondition = Eip.Promotion.Utility.LoadCustomerPage(this, 0);//00:会员条件
            _PromoVIPCondition = Eip.Promotion.Utility.LoadVipPage(this, 2);//2: VIP条件
            // The lookup uses SPromoTypeID in string form, 24 by default.
            SpromoType = Regent.Common.Utility.GetSPromoExTypeByID(SPromoTypeID.ToString());
		}

        /// <summary>
        /// Reset all controls
        /// </summary>
        public void Reset()
        {
            //设定条件商品默认分组类型为"与自定义分组条件或"
            //设定组合条件显示
            promoGoodsCondition1.GroupType = 1;
            promoGoodsCondition1.GroupVisible = false;
            promoGoodsCondition1.Reset();
        }

        /// <summary>
        /// Change data editor status
        /// </summary>
        public void PostEditor()
        {
            gvPromo.PostEditor();
        }
        /// <summary>
        /// invoked before save
        /// </summary>
        public bool CheckBeforeSave()
        {
            // Check Match Method
            if (!CheckPromoMathod())
            {
                // Returning false blocks the save. The detail tab is brought forward so the user
                // can correct the rows.
                Regent.Common.Utility.ShowMessage("存在空数据行或未设置数量条件价格", "数据检查");
                //显示detail tab, 便于修改
                tcDetail.SelectedTabPage = tpDetail;
                return false;
            }

            return true;
        }

        public void ShowDetailData(DataSet ds)
        {
            dgPromo.DataSource = _DsMain.Tables["SPromoExSpType24"];
            promoGoodsCondition1.DataSource = _DsMain.Tables["SPromoEx24GoodsCondition"];
            // The stored GoodsConditionGroupType option replaces the default of 1 set in Shown and
            // Reset.
            promoGoodsCondition1.GroupType =
                Torvoza.Core.ConvertService.ConvertToInt(
                    Eip.Promotion.Utility.GetPromoOption(_DsMain.Tables["SPromoExProp"], "GoodsConditionGroupType"));
            // Pushes the focused row's ID to the condition control after rebinding. The handler
            // does not read sender or e, so passing nulls is fine.
            gvPromo_FocusedRowChanged(null, null);
        }

        /// <summary>
        /// Read data from Promotion Option and then do according method
        /// </summary>
        /// <param name="e">EventArg</param>
        /// <param name="gvOptions">GridView</param>
        public void SetCustomRowCellEditType(CustomRowCellEditEventArgs e, GridView gvOptions)
        {
           
        }

        public void SetBillOptionData()
        {
            
        }

        #endregion

	}
}
