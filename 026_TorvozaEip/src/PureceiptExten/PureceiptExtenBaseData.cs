/*
 * Provides a base extension object, mapped to the ID "WReceipt", whose virtual hooks a subclass
 * can override to react when a lookup ButtonEdit returns OK for a row, or to extend a toolbar and
 * popup menu. The default hooks raise BteDeliveryIDContinue and return a result telling the caller
 * to continue. The edit status and Form are settable state for overrides to read.
 */
using DevExpress.Utils;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Torvoza.Eip.ExtendObjectManager;

namespace Torvoza.Eip.PureceiptExten {
    /// <summary>
    /// Tells the caller whether to go on after a hook; the parameterless constructor leaves
    /// IsContinue false.
    /// </summary>
    public class ExtenMethodResult
    {
        public ExtenMethodResult() { }
        public ExtenMethodResult(bool isContinue)
        {
            IsContinue = isContinue;
        }
        public bool IsContinue { get; set; }
    }
    public class PureceiptExtenBaseData : ExtendObject
    {
        public override string MappingID { get; set; } = "WReceipt";
        public Torvoza.Controls.FormBill.EditStatus currentEditStatus { get; set; }
        public virtual bool BteDeliveryIDContinue { get; set; }
        public virtual bool BtnArrivalIDContinue { get; set; }
        public virtual bool BtnPurchase_IDContinue { get; set; }
        public virtual ExtenMethodResult DoBteDeliveryIDButtonResultOk(DataRow dr, ButtonEdit bteDeliveryID, string FilterFieldID)
        {
            BteDeliveryIDContinue = true;
            return new ExtenMethodResult(true);
        }
        /// <summary>
        /// Uses the same default as the delivery hook.
        /// </summary>
        public virtual ExtenMethodResult DoBtnArrivalIDButtonResultOk(DataRow dr, ButtonEdit btnArrivalID, string FilterFieldID)
        {
            BteDeliveryIDContinue = true;
            return new ExtenMethodResult(true);
        }

        public virtual ExtenMethodResult DoBtnPurchase_IDButtonResultOk(DataRow dr, ButtonEdit btnPurchase_ID, string FilterFieldID)
        {
            BteDeliveryIDContinue = true;
            return new ExtenMethodResult(true);
        } 
        public virtual Form Form { get; set; }
         
        /// <summary>
        /// Makes no toolbar changes and returns null.
        /// </summary>
        public virtual object ToolbarSettingExtend(Torvoza.Controls.ToolbarManager _BarManager, DevExpress.XtraBars.PopupMenu popupMenu1, Dictionary<string, object> DictExpand)
        {
            return null;
        }

        
    }
}
