using System;
using System.Data;

namespace Torvoza.Authorization.Interface
{
    /// <summary>
    /// Apply status specifies the status of a client who applies permission to access a certain feature.
    /// </summary>
    public enum ApplyStatus
    {
        /// <summary>
        /// Not ask.
        /// </summary>
        None,
        /// <summary>
        /// First need to apply.
        /// </summary>
        FirstApply,
        /// <summary>
        /// Waitting for response.
        /// </summary>
        Waitting,
        /// <summary>
        /// Post the application message.
        /// </summary>
        Posted,
    }

    /// <summary>
    /// Authorize status.
    /// </summary>
    public enum AuthStatus
    {
        /// <summary>
        /// Success.
        /// </summary>
        Succeed,
        /// <summary>
        /// Failed.
        /// </summary>
        Failed,
        /// <summary>
        /// Dll not found.
        /// </summary>
        DllNotFound,
        /// <summary>
        /// Over step dog number.
        /// </summary>
        OverStepDogNumber,
        /// <summary>
        /// exception.
        /// </summary>
        Exception,
        /// <summary>
        /// Client service killed by the administrator.
        /// </summary>
        Killed,
        /// <summary>
        /// Show kick notice.
        /// </summary>
        KickNotice,
        /// <summary>
        /// Kicking.
        /// </summary>
        Kicking,
        /// <summary>
        /// Kicked.
        /// </summary>
        Kicked,
        /// <summary>
        /// Incorrect version, not allowed to access PMC+.
        /// </summary>
        IncorrectVersion,
        /// <summary>
        /// Incorrect extend version, not allowed to access PMC to HQ.
        /// </summary>
        IncorrectExtVersion,
        /// <summary>
        /// Not set dog number when dog is on.
        /// </summary>
        NotSetDogNumber,
        /// <summary>
        /// Incorrect version number, not allowed to access ANCHOR+.
        /// </summary>
        IncorrectVersionNumber,
    }

    /// <summary>
    /// Extend version.
    /// </summary>
    public enum ExtVersionEnum
    {
        /// <summary>
        /// None.
        /// </summary>
        None,
        /// <summary>
        /// SmartPOS.
        /// </summary>
        SmartPos,
        /// <summary>
        /// SuperPOS.
        /// </summary>
        SuperPos,
        /// <summary>
        /// VIP, has backup function.
        /// </summary>
        VIP,
        /// <summary>
        /// VIPNostore, not backup function.
        /// </summary>
        VIP_NoStore,
        /// <summary>
        /// BI.
        /// </summary>
        BI,
        /// <summary>
        /// EIP.
        /// </summary>
        EIP,
        /// <summary>
        /// RETAIL.
        /// </summary>
        RETAIL,
        /// <summary>
        /// WMS.
        /// </summary>
        WMS,
        /// <summary>
        /// A.S service.
        /// </summary>
        AS,
    }

    /// <summary>
    /// Feature option index.
    /// </summary>
    public enum FeatureEnum
    {
        /// <summary>
        /// None.
        /// </summary>
        None,
        /// <summary>
        /// Backgroud.
        /// </summary>
        Background,
        /// <summary>
        /// PMC+.
        /// </summary>
        Pos,
        /// <summary>
        /// Hq main.
        /// </summary>
        FgsAgent,
        /// <summary>
        /// Kingshop.
        /// </summary>
        Kingshop,
    }

    /// <summary>
    /// IService interface of authorization service.
    /// </summary>
    public interface IService
    {
        /// <summary>
        /// Post application message to the authorization service.
        /// </summary>
        /// <param name="clientInfo">Client information.</param>
        /// <returns>If success return ApplyStatus.Waitting, otherwise return ApplyStatus.FirstApply.</returns>
        ApplyStatus Apply(ClientInfo clientInfo);

        /// <summary>
        /// Apply to login the authorization service.
        /// </summary>
        /// <param name="loginInfo">Login information.</param>
        /// <returns>If success return 0, otherwise return error code.</returns>
        int Login(ref LoginInfo loginInfo);

        /// <summary>
        /// Apply to logout the authorization service.
        /// </summary>
        /// <param name="loginInfo">Login information.</param>
        /// <returns>If success return 0, otherwise return error code.</returns>
        int Logout(LoginInfo loginInfo);

        /// <summary>
        /// Client check in.
        /// </summary>
        /// <param name="loginInfo">Login information.</param>
        /// <returns>If success return 0, otherwise return error code.</returns>
        int Check(LoginInfo loginInfo);

        /// <summary>
        /// Get extend version string.
        /// </summary>
        /// <param name="extVersionString">Out, extend version string.</param>
        /// <returns>If success return 0, otherwise return error code.</returns>
        int GetExtVersionString(out string extVersionString);

        /// <summary>
        /// Get apply status.
        /// </summary>
        /// <param name="clientInfo">Client information.</param>
        /// <returns>The application status.</returns>
        ApplyStatus GetApplyStatus(ClientInfo clientInfo);

        /// <summary>
        /// Delete timeout data.
        /// </summary>
        void DeleteTimeoutData();

        /// <summary>
        /// Get all data of loginTable.
        /// </summary>
        /// <returns>Login data.</returns>
        DataSet LoginData_SelectAll();

        /// <summary>
        /// Delete process id from database.
        /// </summary>
        /// <param name="processID">Process id.</param>
        void LoginData_DeleteByProcessID(string processID);

        /// <summary>
        /// Delete all data of login data table.
        /// </summary>
        void LoginData_DeleteAll();

        /// <summary>
        /// Get authorized dog count by specified feature.
        /// </summary>
        /// <param name="featureID">The FeatureEnum value.</param>
        /// <param name="dogCount">How many dogs would be authorized by the feature cuurently.</param>
        /// <returns>If success return 0.otherwise return the error code.</returns>
        int GetDogCount(FeatureEnum featureID, out int dogCount);

        /// <summary>
        /// Get check interval in milliseconds.
        /// </summary>
        /// <returns>A int value.</returns>
        int GetCheckInterval();

        /// <summary>
        /// Get all data of ClientInfo table.
        /// </summary>
        /// <returns>Data of ClientInfo table.</returns>
        DataTable ClientInfo_SelectAll();

        /// <summary>
        /// Get data of ClientInfo table by the check box status.
        /// </summary>
        /// <param name="posted">If true, then include the rows whose Posted field is true,
        /// otherwise false.</param>
        /// <returns>Data of ClientInfo table.</returns>
        DataTable ClientInfo_SelectByPost(bool posted);

        /// <summary>
        /// Set Posted field to true of the specified client info which is specified by ClientInfo.ClientID.
        /// </summary>
        /// <param name="clientID">Client ID.</param>
        void ClientInfo_PostByClientID(string clientID);

        /// <summary>
        /// Delete rows by specified client id.
        /// </summary>
        /// <param name="clientID">Client ID.</param>
        void ClientInfo_DeleteByClientID(string clientID);

        /// <summary>
        /// Get all data of Option table.
        /// </summary>
        /// <returns>Option data.</returns>
        DataTable Option_SelectAll();
        
        /// <summary>
        /// Get data of Option table by the name.
        /// </summary>
        /// <param name="name">Option name.</param>
        /// <returns>Option value.</returns>
        string Option_GetDataByName(string name);

        /// <summary>
        /// Set data of Option table by the name.
        /// </summary>
        /// <param name="name">Option name.</param>
        /// <param name="data">Option data.</param>
        void Option_SetDataByName(string name, string data);
        
        /// <summary>
        /// Update Option table by Option dataTable.
        /// </summary>
        /// <param name="table">Option datatable.</param>
        void Option_Update(DataTable table);

        /// <summary>
        /// For test.
        /// </summary>
        bool Test();
    }
}
