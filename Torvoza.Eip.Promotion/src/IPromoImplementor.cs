using System.Data;
using Torvoza.Controls;

namespace Torvoza.Eip
{
    /// <summary>
    /// 促销类别窗体所实现的部分：PromoMainForm 经 PromoAbstraction 调用它
    /// </summary>
    public interface IPromoImplementor
    {
        int SPromoTypeID { get; set; }

        string ModuleID { get; set; }

        void LoadForm();

        void ShowDetailData(DataSet ds);

        void Reset();

        void PostEditor();

        bool CheckBeforeSave();

        void SetBillData(DataSet ds);

        void SetControlStatus(FormBill.EditStatus currentEditStatus);

        void SetCustomRowCellEditType(DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e, DevExpress.XtraGrid.Views.Grid.GridView gvOptions);

        void SetBillOptionData();
    }
}
