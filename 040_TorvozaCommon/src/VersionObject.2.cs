namespace Torvoza.Common
{
	public class VersionObject
	{
		static VersionObject()
		{
            // Set once before first use; readonly blocks later reassignment.
            Version = "7.9.0" ;
		}

		public static readonly string	Version;

		public static readonly bool		CloudServerMode = false ;
	}
}
