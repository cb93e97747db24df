/*
 * Adapts the shop load-in form's checks to one static signature that takes ValidatorParameters.
 * Each method casts the parameters' Form to ShopLoadInForm and returns that form's own check
 * result, so the logic and any state stay on the form. The class holds no state, and its methods
 * need no particular call order.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Torvoza.Eip.Interfaces;

namespace Torvoza.Eip
{
    /// <summary>
    /// 進倉單 - 各式驗證定義檔
    /// </summary>
    public class ShopLoadInValidator
    {
          /// <summary>
        /// 檢查輸入的商店過帳人姓名是否存在於系統中
        /// </summary>
        public static bool IsSetBusinessMan(ValidatorParameters args)
        {
            // The direct cast throws InvalidCastException if Form is another type. A null Form
            // passes the cast but then fails on the call below.
            ShopLoadInForm form = (ShopLoadInForm)args.Form;
            return form.IsSetBusinessMan();
        }
        /// <summary>
        /// 檢查輸入進倉單編號是否存在於系統中
        /// </summary>
        public static bool CheckShopToutID(ValidatorParameters args)
        {
            ShopLoadInForm form = (ShopLoadInForm)args.Form;
            return form.CheckShopToutID();
        }
        /// <summary>
        /// 檢查進貨日期的合理性
        /// </summary>
        public static bool CheckLoadInDate(ValidatorParameters args)
        {
            ShopLoadInForm form = (ShopLoadInForm)args.Form;
            return form.CheckLoadInDate();
        }
        /// <summary>
        /// 是否可以存放負數
        /// </summary>
        public static bool IsAllowNegative(ValidatorParameters args)
        {
            ShopLoadInForm form = (ShopLoadInForm)args.Form;
            return form.IsAllowNegative();
        }
        /// <summary>
        /// 檢查輸入的進倉單編號是否已被引用
        /// </summary>
        public static bool ShopToutIDIsBeQuoted(ValidatorParameters args)
        {
            ShopLoadInForm form = (ShopLoadInForm)args.Form;
            return form.ShopToutIDIsBeQuoted();
        }
        /// <summary>
        /// 檢查輸入范圍是否正確
        /// </summary>
        public static bool CheckDifferent(ValidatorParameters args)
        {
            ShopLoadInForm form = (ShopLoadInForm)args.Form;
            // Only this check forwards ValidatorType, so the form's range check can vary with the
            // validator type passed in.
            return form.CheckDifferent(args.ValidatorType);
        }
    }
    }
