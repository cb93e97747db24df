namespace Torvoza.Common
{
	/// <summary>
	/// Values start at 1, so a default DogTypeEnum of 0 names no protection key type.
	/// </summary>
	public enum DogTypeEnum
	{
		/// <summary>
		/// 云狗
		/// </summary>
		Cloud = 1,
		/// <summary>
		/// 软件加密
		/// </summary>
		SuperDog = 2,
		/// <summary>
		/// 晓蒿加密
		/// </summary>
		BitAnswer = 3
	}
}
