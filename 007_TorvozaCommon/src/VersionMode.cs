namespace Torvoza.Common
{
	/// <summary>
	/// 版本模式
	/// </summary>
	public enum VersionMode
	{
		/// <summary>
		/// 零售MODE
		/// </summary>
		POS = 0,

		/// <summary>
		/// 富管家MODE
		/// </summary>
		FGS =1,

		/// <summary>
		/// 企業版
		/// </summary>
		Enterprise = 2,

		// The modes that BusinessCommon checks: Local, LocalSuper and Offline read the local
		// database (Regent.LocalBusiness), the others call the server.
		Standard = 3,
		Local = 4,
		Offline = 5,
		LocalSuper = 6,
		Professional = 7,

		// The modes that the bill programs start in (Program.Main of 009, 019, 026, 031, 032, 057, 058).
		Demo = 8,
		Production = 9,
		Multiple = 10,
		Base = 11,
		WMS_RFID = 12,
		ShoeB = 13,
		Retail = 14,
		Buildnew = 15,

		// Other names of FGS: 083's Program.Main starts in Fgs, 023 checks FgsVersion.
		Fgs = FGS,
		FgsVersion = FGS,
		// The head-office (center) mode, in which the report flag GlobalObject.IsRegentReport applies.
		Center = 16,
		// Report is Center (the promotion condition pages check it with IsRegentReport).
		Report = Center,
		// The mode that the online-order delivery program (004) starts in.
		Release = 17,
		// Shop-bound (channel attendant) installations: the batch review form (067) fixes the store to the own shop.
		SysChannelAttendant = 18,
		// The modes that 005 checks: its Main starts in Taobao; single-client installations keep
		// settings in the local database, customer (shop) installations read goods locally.
		Taobao = 19,
		SingleClient = 20,
		Customer = 21,
		// The small-shop edition, in which a POS return bill's channel is fixed (008).
		Small = 22,
		// The shop, head-office and mall-counter installations that the merged shop receipts (059, 060) and ShopMoveForm (056) tell apart.
		Shop = 23,
		HeadQuarter = 24,
		MallShopping = 25,
		// The mode that the retail-order back-goods program (018) starts in.
		Basic = 26,
		// The shop installation under the name that the order-processing form (105) gives it.
		ShopVersion = Shop,
		// The modes that the shop receipt form (011) tells apart: Multi is Multiple (several
		// shops), OnlyOneStore a single-shop installation, Franchise and Direct the franchised
		// and the company's own shops. Franchise is Standard: its receipt picks the receiving
		// shop from the customer list, as the merged shop receipt (060) does in Standard.
		Multi = Multiple,
		OnlyOneStore = 27,
		Franchise = Standard,
		Direct = 29
	}
}
