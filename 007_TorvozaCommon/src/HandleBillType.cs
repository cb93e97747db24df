using Torvoza.Core;

namespace Torvoza.Common
{
	/// <summary>
	/// 步骤单据类型
	/// </summary>
	public enum HandleBillType
	{
		/// <summary>
		/// 新增
		/// </summary>
		New = 0,
		/// <summary>
		/// 过账
		/// </summary>
		Post = 1,

		/// <summary>
		/// 浏览
		/// </summary>
		Browse = 2,

		/// <summary>
		/// 直接编辑: 从关联链接打开时即可编辑
		/// </summary>
		DirectEdit = 3,

		/// <summary>
		/// 修改: 打开单据即转到明细
		/// </summary>
		Modify = 4,

		/// <summary>
		/// 由来源单据新增
		/// </summary>
		NewBillFrom = 5
	}

}
