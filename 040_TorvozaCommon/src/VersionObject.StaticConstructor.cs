/*
 * Assigns the static Version string once, when VersionObject is first used.
 */
namespace Torvoza.Common
{
	public partial class VersionObject
	{
		static VersionObject()
		{
            Version = "7.9.0" ;
		}
	}
}
