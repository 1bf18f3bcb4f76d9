/*
 * Declares the WCF service contract for login, session reporting, center and shift lookup,
 * customer registration and feedback. It also declares the states a login can end in. IERPService
 * inherits SayHello from IBaseService, so an implementation must provide that operation too. Most
 * operations take the customer code as their first argument.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace ObdaVel.Infrastructure.Shared;

/// <summary>
/// Each alias has the same value as the member it names, so Success, dnOK and Corrected compare
/// equal. Enum.ToString on a shared value may return any of its names.
/// </summary>
public enum LoginState
{
    /// <summary>
    /// DeadLine comes first, so it is 0, which is also the default LoginState value.
    /// </summary>
    DeadLine,
    Locked,
    Corrected,
    Incorrected,
    NotAllow,
    UserName_Incorrected,
    MACWrong,
    /// <summary>
    /// The distinct values run from DeadLine as 0 to MACWrong as 6, and the aliases reuse them.
    /// </summary>
    dnOK = Corrected,
    Success = Corrected,
    ExpiredTime = DeadLine,
    AccountIsLocker = Locked,
    AccessDenied = NotAllow
}

[ServiceContract]
public interface IERPService : IBaseService
{
    [OperationContract]
    string ReportSessionTime(string CusmerCode, long sessionId, int userId);

    [OperationContract]
    string ReportSession(string CusmerCode, long sessionId, int userId, string ViewText, string ViewKey, string ViewPath, string command);

    [OperationContract]
    WCFALCInfo Login(string CusmerCode, string username, string password, int centerId, short SubBranchId, string[] MACS, string ProductName, string ProductVersion, string Address, int Port, String Key, bool IsDemo);

    [OperationContract]
    List<CenterLoginInfo> GetCenterList(string CusmerCode, bool IsDemo);

    /// <summary>
    /// This lookup is keyed by an existing session id, unlike GetCenterList, which takes a demo
    /// flag.
    /// </summary>
    [OperationContract]
    List<CenterLoginInfo> GetForeignCenterList(string CusmerCode, long sessionId);

    [OperationContract]
    List<ShiftInfo> GetShifts(string CusmerCode);

    [OperationContract]
    string GetCustomerCode(string Email);

    [OperationContract]
    string CheckCustomer(string Email, string CustomerCode, string[] macs);

    [OperationContract]
    void SenFeedback(string CusmerCode, string Username, string title, string body, string logFile);

    /// <summary>
    /// BusinessId is nullable, so a registration can be sent without a business id.
    /// </summary>
    [OperationContract]
    string RegisteNew(string Email, string CompanyName, string CompanyAddress, string CompanyPhone, string TaxCode,
        string CompanyFax, string Website, short? BusinessId, string BusinessText, string ContactName, string Telephone,
        string ContactTilte, string Yahoo, string Skype, string[] MACs, int ProductId);

    [OperationContract]
    List<Services.BusinessInfo> GetBusinessList();

    [OperationContract]
    List<Services.TrialProductInfo> GetTrialProduct();
}
