/*
 * Declares a service contract whose members mostly take a process ID string and return int codes
 * or an ApplyStatus value. Its login, client and option records come back as DataSet or DataTable
 * objects.
 */
using System.Data;
using Torvoza.Authorization.Interface;

namespace Torvoza.SuperDog.Interface{
	public interface IService
	{
		ApplyStatus Apply(string ProcessID);
		/// <summary>
		/// ProcessID is passed by ref, so an implementation can hand a new value back to the
		/// caller.
		/// </summary>
		int Login(ref string ProcessID);
		int Logout(string ProcessID);
		int Check(string ProcessID);
		/// <summary>
		/// Language and ResultData are both ref, so either may be replaced on return.
		/// </summary>
		int GetInfo(string ProcessID,ref string Language,ref DataSet ResultData);
		int SetInfo(string ProcessID,ref string Language,ref DataSet ResultData);
		int GetExtVersionString(ref string ResultData);
		string GetDogID();
		ApplyStatus GetApplyStatus(string ProcessID);
		void DeleteTimeoutData();
		DataSet LoginData_SelectAll();
		void LoginData_DeleteByProcessID(string ProcessID);
		void LoginData_DeleteAll();
		/// <summary>
		/// AppliedDogCount is written back through ref alongside the int result.
		/// </summary>
		int GetDogCount(int MaxDogCount,ref int AppliedDogCount);
		int GetCheckInterval();
		DataTable ClientInfo_SelectAll();
		DataTable ClientInfo_SelectByPost(bool isPosted);
		void ClientInfo_PostByClientID(string ClientID);
		void ClientInfo_DeleteByClientID(string ClientID);
		DataTable Option_SelectAll();
		string Option_GetDataByName(string OptionName);
		void Option_SetDataByName(string OptionName,string OptionData);
		void Option_Update(DataTable OptionTable);
		bool Test();

    }

}
