/*
 * Abstract contract for a promotion editing surface. It covers type and module identifiers plus
 * operations to load the form, show and reset detail data, post pending editor values, validate
 * before saving, fill bill data, set control state for an edit status, and choose grid cell
 * editors.
 */
using static Torvoza.Controls.FormBill;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Customization;
using DevExpress.XtraLayout.Utils;
using Torvoza.Controls;
using Torvoza.Core;
using Torvoza.Eip.BusinessControl;
using Torvoza.Eip.Controls;
using System.Data;

namespace Torvoza.Eip
{
    public abstract class PromoAbstraction
    {
        public abstract int SPromoTypeID {
            get;
            set;
        }

        public abstract string ModuleID {
            get;
            set;
        }
        
        public abstract void LoadForm();

        public abstract void ShowDetailData(DataSet ds);

        public abstract void Reset();

        public abstract void PostEditor();
        /// <summary>
        /// Returns whether saving may go ahead.
        /// </summary>
        public abstract bool CheckBeforeSave();
        
        public abstract void SetBillData(DataSet ds);

        public abstract void SetControlStatus(FormBill.EditStatus currentEditStatus);

        public abstract void SetCustomRowCellEditType(DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e, DevExpress.XtraGrid.Views.Grid.GridView gvOptions);

        public abstract void SetBillOptionData();

    }
}
