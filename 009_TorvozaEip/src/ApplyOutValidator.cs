/*
 * Static validator hooks that cast args.Form to ApplyOutForm and return that form's own check
 * result.
 */
namespace Torvoza.Eip
{
    public class ApplyOutValidator
    {
        public static bool CheckFlow(ValidatorParameters args)
        {
            ApplyOutForm form = (ApplyOutForm)args.Form;
            // The flow check always receives an empty string here.
            return form.CheckFlow("");
        }

        public static bool CheckStock(ValidatorParameters args)
        {
            ApplyOutForm form = (ApplyOutForm)args.Form;
            return form.CheckStock(args.ValidatorType);
        }
    }
}
