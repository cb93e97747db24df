/*
 * Holds process-wide decimal-place counts for discounts and percentages as static read/write
 * properties. Both start at 0 and accept any int without checks.
 */
namespace Torvoza.Kingshop.Report
{
    public class DecimalPalces
    {
        private static int _Discount_DecimalPlaces = 0;
        private static int _Percentage_DecimalPlaces = 0;
        public static int Discount_DecimalPlaces
        {
            get { return _Discount_DecimalPlaces; }
            set { _Discount_DecimalPlaces = value;}
        }

        public static int Percentage_DecimalPlaces
        {
            get { return _Percentage_DecimalPlaces; }
            set { _Percentage_DecimalPlaces = value; }
        }
    }
}
