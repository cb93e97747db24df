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
		/// 查看: another name of Browse (023)
		/// </summary>
		View = Browse,

		/// <summary>
		/// 浏览: another name of Browse (063)
		/// </summary>
		Browser = Browse,

		/// <summary>
		/// 直接编辑: 从关联链接打开时即可编辑
		/// </summary>
		DirectEdit = 3,

		/// <summary>
		/// 编辑: another name of DirectEdit (062)
		/// </summary>
		Edit = DirectEdit,

		/// <summary>
		/// 由申请单生成 (a new bill filled from the request whose ID is handed in)
		/// </summary>
		Order = 4,

		/// <summary>
		/// 修改: 打开单据即转到明细
		/// </summary>
		Modify = 5,

		/// <summary>
		/// 由来源单据新增
		/// </summary>
		NewBillFrom = 6,

		/// <summary>
		/// 办理: another name of NewBillFrom (027: a bill made from the alert's source bill)
		/// </summary>
		Add = NewBillFrom,

		/// <summary>
		/// 处理: another name of Modify (027: the alert's bill opened to act on it)
		/// </summary>
		Handle = Modify
	}

}
