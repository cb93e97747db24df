/*
 * Forwards a validator's stock check to the shop balance form in its parameters.
 */
namespace Torvoza.Eip
{
    public class ShopBalanceValidator
    {
        public static bool CheckStock(ValidatorParameters args)
        {
            // Casting through object compiles whatever Form's declared type is, but fails at
            // runtime unless it holds a ShopBalanceForm.
            ShopBalanceForm form = (ShopBalanceForm)(object)args.Form;
            return form.CheckStock();
        }
    }
}
