/*
 * Looks up localized message strings in the assembly's embedded resources, using keys built as an
 * optional dotted prefix, then "WS_", then an id. The overloads without a language use zh_CN, and
 * every call ends in the three-argument GetResourceString, which returns the id itself when the
 * lookup yields nothing.
 */
using System;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Reflection;
using System.Globalization;



namespace Torvoza.Authorization.Interface
{
	/// <summary>
	/// Provides acess to message resources for the application. Use this class to obtain a resource
	/// string.
	/// </summary>
	[Serializable()]
	public static class ResourceHelper
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetStatusDescription(Int32 status, Language language) {
			// Status 42 is padded to "00042", so it looks up the key "WS_00042".
			return GetResourceString("", status.ToString().PadLeft(5, '0'), language);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetStatusDescription(Int32 status) {
			return GetStatusDescription(status, Language.zh_CN);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetResourceString(String prefix, String id, Language language) {
			try {
				ResourceManager rm = new ResourceManager("Torvoza.Authorization.Interface.Properties.Resources", Assembly.GetExecutingAssembly());
				if (!prefix.Equals("")) {
					prefix = prefix + ".";
				}
				// The culture name comes from the enum name with underscores made hyphens, so
				// zh_CN becomes "zh-CN".
				string rs = rm.GetString(String.Format("{0}WS_{1}", prefix, id), CultureInfo.GetCultureInfo(language.ToString().Replace("_", "-")));
                // A missing key gives null, and reading its Length throws, so the catch returns
                // the id.
                return (rs.Length == 0 ? id : rs);
			} catch {
				return id;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetResourceString(String id, Language language)
		{
			return GetResourceString("", id, language);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetResourceString(String id)
		{
			return GetResourceString(id, Language.zh_CN);
		}
	}
}
