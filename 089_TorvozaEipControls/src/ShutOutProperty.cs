
/*
 * Pairs a NotAllowEdit flag with a ShutOut setting of type ShutOutEnum.
 */
namespace Torvoza.Eip.Controls
{
    public class ShutOutProperty
    {
        public bool NotAllowEdit { get; set; }
        public ShutOutEnum ShutOut { get; set; }
    }
}
