/*
 * Stock-check validator: casts the parameters' form to Check2Form and returns its CheckStock
 * result.
 */
namespace Torvoza.Pos
{
    public class Check2Validator
    {
        public static bool CheckStock(Torvoza.Eip.ValidatorParameters args)
        {
            Check2Form form = (Check2Form)args.Form;
            return form.CheckStock();
        }
    }
}
