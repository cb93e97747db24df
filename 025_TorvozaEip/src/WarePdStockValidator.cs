/*
 * Routes a static validator call to the stock form's own check.
 */
namespace Torvoza.Eip
{
    public class WarePdStockValidator
    {
        public static bool HStockIsExists(ValidatorParameters args)
        {
            // Throws InvalidCastException if Form holds another type.
            WarePdStockForm wps = (WarePdStockForm)args.Form;
            return wps.HStockIsExists();
        }
    }
}
