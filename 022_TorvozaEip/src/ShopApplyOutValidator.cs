/*
 * Static validation entry points that cast the parameters' form to ShopApplyOutForm and return
 * that form's own check result.
 */
namespace Torvoza.Eip
{
    using System.Runtime.CompilerServices;

    public class ShopApplyOutValidator
    {
        // Methods
        public static bool CheckData(ValidatorParameters args)
        {
            // The cast throws if the form is another type, and a null form fails on the next call.
            ShopApplyOutForm form = (ShopApplyOutForm) args.Form;
            return form.CheckData();
        }

        public static bool CheckStock(ValidatorParameters args)
        {
            ShopApplyOutForm form = (ShopApplyOutForm) args.Form;
            return form.CheckStock();
        }

        public static bool IsAllowNegative(ValidatorParameters args)
        {
            ShopApplyOutForm form = (ShopApplyOutForm) args.Form;
            return form.IsAllowNegative();
        }
    }
}
