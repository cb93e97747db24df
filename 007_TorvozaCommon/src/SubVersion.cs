namespace Torvoza.Common
{
	/// <summary>
	/// 子版本选项
	/// </summary>
	public enum SubVersion
	{
		/// <summary>
		/// 无标识
		/// </summary>
		None = 0,

		/// <summary>
		/// 银豹
		/// </summary>
		KingShop = 1,

		/// <summary>
		/// 仓库版
		/// </summary>
		WMS = 2,

		/// <summary>
		/// 富管家分销
		/// </summary>
		FgsAgent=3
	}
}
