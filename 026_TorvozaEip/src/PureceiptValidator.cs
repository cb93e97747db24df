/*
 * Static purchase receipt checks that cast ValidatorParameters.Form to PureceiptForm and return
 * whether it passes. CheckDifference reads three ButtonEdit fields by name and asks the form to
 * compare differences only when any of them has non-blank text; CheckFlow leaves the decision
 * entirely to the form.
 */
using System;

namespace Torvoza.Eip {
    /// <summary>
    /// 进货管理类校验
    /// </summary>
    public class PureceiptValidator {
        /// <summary>
        /// 进货单差异比较
        /// </summary>
        public static bool CheckDifference(ValidatorParameters args) {
            PureceiptForm form = (PureceiptForm)args.Form;

            // Find searches nested child controls, and taking [0] throws if no control of that
            // name exists.
            DevExpress.XtraEditors.ButtonEdit btnArrivalID =
                (DevExpress.XtraEditors.ButtonEdit)form.Controls.Find("btnArrivalID", true)[0];
            DevExpress.XtraEditors.ButtonEdit btnPurchaseID =
                (DevExpress.XtraEditors.ButtonEdit)form.Controls.Find("btnPurchase_ID", true)[0];
            DevExpress.XtraEditors.ButtonEdit bteDeliveryID =
                (DevExpress.XtraEditors.ButtonEdit)form.Controls.Find("bteDeliveryID", true)[0];

            // True only when all three trimmed texts are empty, which skips the comparison and
            // returns true; purchase text "P1" with the other two blank gives false and so calls
            // form.CheckDifference.
            bool checkFlag = string.IsNullOrEmpty(btnArrivalID.Text.Trim())
                                && string.IsNullOrEmpty(btnPurchaseID.Text.Trim())
                                && string.IsNullOrEmpty(bteDeliveryID.Text.Trim());
            
            // 是否收货
            if (!checkFlag) {
                // 是否有差异
                checkFlag = form.CheckDifference();
                if (!checkFlag) {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 进货流程校验
        /// </summary>
        public static bool CheckFlow(ValidatorParameters args) {
            PureceiptForm form = (PureceiptForm)args.Form;
            return form.CheckFlow();
        }
    }
}
