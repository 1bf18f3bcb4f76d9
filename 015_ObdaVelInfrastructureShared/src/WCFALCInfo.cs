/*
 * Data contracts passed at login: shifts, centers with their branches, and WCFALCInfo. WCFALCInfo
 * carries the logged-in user's session, center details and the access lists ERPAccess,
 * CenterAccess and BranchAccess, each pairing a target with an integer Permission.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using ObdaVel.Infrastructure.Library;

namespace ObdaVel.Infrastructure.Shared
{
    [DataContract]
    public class ShiftInfo
    {
        [DataMember]
        public short Id { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public TimeSpan From { get; set; }
        [DataMember]
        public TimeSpan To { get; set; }
    }

    [DataContract]
    public class CenterLoginInfo
    {
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public bool UseShift { get; set; }
        /// <summary>
        /// A public field, not a property, yet still serialized; it has no initializer and stays
        /// null until filled.
        /// </summary>
        [DataMember]
        public List<BranchLoginInfo> Childs;
    }

    [DataContract]
    public class BranchLoginInfo
    {
        [DataMember]
        public short Id { get; set; }
        [DataMember]
        public string Name { get; set; }
    }

    [DataContract]
    public class WCFALCInfo
    {
        /// <summary>
        /// Starts as UserName_Incorrected, so an object that no one has filled reports a failed
        /// login rather than success.
        /// </summary>
        [DataMember]
        public LoginState LoginState = LoginState.UserName_Incorrected;
        [DataMember]
        public CommandMode CommandMode = CommandMode.Visible;
        [DataMember]
        public int CenterId = 0;
        [DataMember]
        public short SubBranchId = 0;
        /// <summary>
        /// Without DataMember this field is not serialized, so it arrives as 0 on the other side of
        /// the contract.
        /// </summary>
        public int CenterPermission;
        /// <summary>
        /// The empty-list initializers run only for objects built with new; DataContractSerializer
        /// skips constructors and initializers when it reads, so a list absent from the message
        /// comes back null rather than empty.
        /// </summary>
        [DataMember]
        public List<ERPAccess> ALCS = new List<ERPAccess>();
        [DataMember]
        public List<short> StoreList = new List<short>();
        [DataMember]
        public List<CenterAccess> CenterALCS = new List<CenterAccess>();
        [DataMember]
        public List<BranchAccess> BranchALCS = new List<BranchAccess>();
        [DataMember]
        public List<string> MostVisited = new List<string>();
        [DataMember]
        public List<string> LastVisited = new List<string>();
        [DataMember]
        public long SessionId;
        [DataMember]
        public int UserId;
        [DataMember]
        public string UserName;
        [DataMember]
        public string MacLogin;
        [DataMember]
        public bool IsAdmin;
        [DataMember]
        public bool ChangePass;
        [DataMember]
        public string CenterCode;
        [DataMember]
        public string SubBranchCode;
        /// <summary>
        /// Empty-string defaults keep these name and contact fields from being null on newly built
        /// objects; CenterAddress and the other strings without a default start null.
        /// </summary>
        [DataMember]
        public string CenterName = "";
        [DataMember]
        public string CenterAddress;
        [DataMember]
        public string CompanyName = "";
        [DataMember]
        public string TaxCode = "";
        [DataMember]
        public string CenterPhone = "";
        [DataMember]
        public string CenterFax = "";
        [DataMember]
        public string ConnectString;
        [DataMember]
        public string ForeignAdressSecond;
        [DataMember]
        public int TimeoutForEditBill; // thời gian được phép sửa đổi phiếu (phút). Vd: 20ph được phép sửa phiếu khi tạo < 20ph
        [DataMember]
        public string CustomerCode;
        [DataMember]
        public string ProductMenu;
        /// <summary>
        /// Backing field for LicenseMessage; only the property carries DataMember, so the value is
        /// serialized through it.
        /// </summary>
        string _LicenseMessage;
        /// <summary>
        /// Thong tin ban quyen
        /// </summary>
        [DataMember]
        public string LicenseMessage
        {
            get { return _LicenseMessage; }
            set { _LicenseMessage = value; }
        }        
    }

    [DataContract]
    public class ERPAccess
    {
        [DataMember]
        public string Name;
        [DataMember]
        public string ParentName;
        [DataMember]
        public int Permission;
        [DataMember]
        public string CHMFile;
        [DataMember]
        public string HTMLPath;
        [DataMember]
        public string Description;
    }

    [DataContract]
    public class CenterAccess
    {
        [DataMember]
        public int CenterId;
        [DataMember]
        public int Permission;
    }

    [DataContract]
    public class BranchAccess
    {
        [DataMember]
        public int BranchId;
        [DataMember]
        public int Permission;
    }
}
