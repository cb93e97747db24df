/*
 * A concrete PromoAbstraction that holds one IPromoImplementor and forwards every property access
 * and method call to it unchanged, returning its results. It adds no logic of its own, so the
 * behaviour for a promotion type comes entirely from the implementor passed to the constructor.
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
    public class PromoRefinedAbstraction : PromoAbstraction
    {
        /// <summary>
        /// Both accessors go straight to the implementor, so no separate value is kept here and a
        /// value that is set is read back from the implementor.
        /// </summary>
        public override int SPromoTypeID
        {
            get
            {
                return _IPromoImplementor.SPromoTypeID;
            }
            set
            {
                _IPromoImplementor.SPromoTypeID = value;
            }
        }
        
        public override string ModuleID
        {
            get
            {
                return _IPromoImplementor.ModuleID;
            }
            set
            {
                _IPromoImplementor.ModuleID = value;
            }
        }

        /// <summary>
        /// Assigned only in the constructor; a null argument is stored as it is, and any later
        /// member call would then throw NullReferenceException.
        /// </summary>
        private IPromoImplementor _IPromoImplementor = null;

        public PromoRefinedAbstraction(IPromoImplementor iPromoImplementor)
        {
            _IPromoImplementor = iPromoImplementor;
        }

        public override void LoadForm()
        {
            _IPromoImplementor.LoadForm();
        }

        public override void ShowDetailData(DataSet ds)
        {
            _IPromoImplementor.ShowDetailData(ds);
        }

        public override void Reset()
        {
            _IPromoImplementor.Reset();
        }

        public override void PostEditor()
        {
            _IPromoImplementor.PostEditor();
        }
        /// <summary>
        /// The implementor's validation result is returned as it is.
        /// </summary>
        public override bool CheckBeforeSave()
        {
            return _IPromoImplementor.CheckBeforeSave();
        }
        public override void SetBillData(DataSet ds)
        {
            _IPromoImplementor.SetBillData(ds);
        }

        public override void SetControlStatus(FormBill.EditStatus currentEditStatus)
        {
            _IPromoImplementor.SetControlStatus(currentEditStatus);
        }

        /// <summary>
        /// The grid event arguments and the view are passed through untouched, so any editor the
        /// implementor assigns goes directly onto the same event arguments.
        /// </summary>
        public override void SetCustomRowCellEditType(DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e, DevExpress.XtraGrid.Views.Grid.GridView gvOptions)
        {
            _IPromoImplementor.SetCustomRowCellEditType(e, gvOptions);
        }

        public override void SetBillOptionData()
        {
            _IPromoImplementor.SetBillOptionData();
        }

    }
}
