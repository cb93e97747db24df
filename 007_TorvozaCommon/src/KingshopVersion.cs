namespace Torvoza.Common
{
	/// <summary>
	/// 版本选项
	/// </summary>
	public enum KingshopVersion
	{
		/// <summary>
		/// 万界标准电脑
		/// </summary>
		Kingshop = 0,

		/// <summary>
		/// 万界标准手机
		/// </summary>
		Stand = 1,

		/// <summary>
		/// 微商城版
		/// </summary>
		MicroMall = 2
	}
}
