/*
 * Adapts validator callbacks to a delivery form: each static method casts the parameters' Form to
 * PresellDeliveryForm and returns that form's own check. Credit, stock and quantity-difference
 * checks choose a post or save variant by validator type, while the selection and flow checks
 * ignore it.
 */
namespace Torvoza.Eip
{
    public class WareDeliveryValidator
    {
        public static bool CheckIsSelectDocuments(ValidatorParameters args)
        {
            // The cast throws InvalidCastException when Form holds another type; a null Form gets
            // past the cast and fails on the call instead.
            PresellDeliveryForm form = (PresellDeliveryForm)args.Form;

            return form.CheckIsSelectDocuments();
        }
        public static bool CheckFlow(ValidatorParameters args)
        {
            PresellDeliveryForm form = (PresellDeliveryForm)args.Form;

            return form.CheckFlow();
        }

        public static bool CheckCredit(ValidatorParameters args)
        {
            PresellDeliveryForm form = (PresellDeliveryForm)args.Form;

            bool result = true;

            // Post passes true and save passes false; any other validator type skips the form and
            // passes with true.
            switch (args.ValidatorType)
            {
                case ValidatorType.PostValidator:
                    result = form.CheckCredit(true);
                    break;
                case ValidatorType.SaveValidator:
                    result = form.CheckCredit(false);
                    break;

            }
            return result;
        }

        public static bool CheckStock(ValidatorParameters args)
        {
            PresellDeliveryForm form = (PresellDeliveryForm)args.Form;

            bool result = true;

            // Same mapping as the credit check: true for post, false for save, otherwise true
            // unchecked.
            switch (args.ValidatorType)
            {
                case ValidatorType.PostValidator:
                    result = form.CheckStock(true);
                    break;
                case ValidatorType.SaveValidator:
                    result = form.CheckStock(false);
                    break;

            }
            return result;
        }
        public static bool CheckDiffqtyBySortingID(ValidatorParameters args)
        {
            PresellDeliveryForm form = (PresellDeliveryForm)args.Form;

            bool result = true;

            // Post and save call separate form methods; other types pass unchecked.
            switch (args.ValidatorType)
            {
                case ValidatorType.PostValidator:
                    result = form.CheckDiffqtyBySortingIDWhenPost();
                    break;
                case ValidatorType.SaveValidator:
                    result = form.CheckDiffqtyBySortingIDWhenSave();
                    break;

            }
            return result;
        }


    }
}
