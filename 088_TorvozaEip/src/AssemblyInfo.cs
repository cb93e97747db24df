// 113 reads Torvoza.Eip.CacheManager from Torvoza.Eip.BusinessCommon.dll by name; the class is in Torvoza.Eip.
[assembly: System.Runtime.CompilerServices.TypeForwardedTo(typeof(Torvoza.Eip.CacheManager))]
