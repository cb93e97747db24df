using System;
using System.Data;

namespace Torvoza.Fgs.Agent {
	/// <summary>
	/// 整个系统相关操作
	/// </summary>
	public class SysManager {

		/// <summary>
		/// 登入系统
		/// </summary>
		/// <param name="dsLoginData">dataSet的"Data"表包含以下字段  
		/// UserNo,PassWord,MacAddress,DiskNo,ClientIP
		/// </param>
		/// <returns>登入系统的进程编号</returns>
		public static int LoginSys(DataSet dsLoginData) {
			// The login set is compressed only when present. Otherwise null is sent.
			byte[] compressDs = null;
			if(dsLoginData != null)
				compressDs = RegentZip.ZIP.CompressDS(dsLoginData);
			// Returns the service's int result unchanged.
			return Service.GetCommonService().SysManagerLoginSys(compressDs);
		}


		/// <summary>
		/// 手动退出系统
		/// </summary>
		/// <param name="processId">登入时返回的进程编号</param>
		/// <returns></returns>
		public static int LogOutSys(Guid processId) {
			// Logout, refresh and existence checks all take the Guid process id, and the service
			// returns their results unchanged.
			return Service.GetCommonService().SysManagerLogOutSys(processId);
		}

		/// <summary>
		/// 刷新登入信息
		/// </summary>
		/// <param name="processId"></param>
		public static int RefreashLoginInfo(Guid processId) {
			return Service.GetCommonService().SysManagerRefreashLoginInfo(processId);
		}

		public static bool CheckExistLoginInfo(Guid processId) {
			return Service.GetCommonService().SysManagerCheckExistLoginInfo(processId);
		}

	}
}
