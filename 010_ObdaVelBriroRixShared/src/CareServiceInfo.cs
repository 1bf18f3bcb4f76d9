/*
 * Defines WCF data contracts that carry care-service records, report headers and lookup items
 * between service and client. Each class keeps private fields behind public properties with no
 * logic, and only members marked DataMember are serialized. Because no DataMember sets a Name, the
 * property name is the wire name, so renaming a property changes the contract.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObdaVel.BriroRix.Shared
{
    /// <summary>
    /// Each property passes its value straight to or from its field, with no validation or
    /// defaults. Value-type members such as Id, StateId and AmountWhenDone read as zero until set.
    /// </summary>
    [DataContract]
    public class CareServiceInfo
    {
        DateTime _createdDate;
        int _id;
        bool _isCare;
        bool _isFix;
        int _stateId;
        int? _returnById;
        int? _levelId;
        string _levelName;
        int _productId;
        int _factoryId;
        string _groupByName;
        decimal _amountWhenDone;
        long? _IMEI;
        int _receptionCount;

        [DataMember]
        public DateTime CreatedDate
        {
            get { return _createdDate; }
            set { _createdDate = value; }
        }
        [DataMember]
        public int Id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }
        [DataMember]
        public bool IsCare
        {
            get { return _isCare; }
            set { _isCare = value; }
        }
        [DataMember]
        public bool IsFix
        {
            get
            {
                return _isFix;
            }
            set
            {
                _isFix = value;
            }
        }
        [DataMember]
        public int StateId
        {
            get { return _stateId; }
            set { _stateId = value; }
        }
        /// <summary>
        /// A null value for ReturnById or LevelId is a real state and must be handled by readers,
        /// unlike the non-nullable ids ProductId and FactoryId.
        /// </summary>
        [DataMember]
        public int? ReturnById { get => _returnById; set => _returnById = value; }
        [DataMember]
        public int? LevelId { get => _levelId; set => _levelId = value; }
        [DataMember]
        public string LevelName { get => _levelName; set => _levelName = value; }
        [DataMember]
        public int ProductId { get => _productId; set => _productId = value; }
        [DataMember]
        public int FactoryId { get => _factoryId; set => _factoryId = value; }
        [DataMember]
        public string GroupByName { get => _groupByName; set => _groupByName = value; }
        [DataMember]
        public decimal AmountWhenDone { get => _amountWhenDone; set => _amountWhenDone = value; }
        /// <summary>
        /// This member serializes as "Imei" and is nullable. IMEICountInfo serializes "IMEI" as a
        /// non-nullable long, so copying from here to there needs a null check.
        /// </summary>
        [DataMember]
        public long? Imei { get => _IMEI; set => _IMEI = value; }
        [DataMember]
        public int ReceptionCount { get => _receptionCount; set => _receptionCount = value; }
    }
    /// <summary>
    /// list_level keeps its lowercase spelling as its wire name, and it is null unless assigned.
    /// </summary>
    [DataContract]
    public class BaoCaoThangInfo
    {
        string _code;
        string _headerText;
        List<LevelInfo> _list_level;
        [DataMember]
        public string Code { get => _code; set => _code = value; }
        [DataMember]
        public string HeaderText { get => _headerText; set => _headerText = value; }
        [DataMember]
        public List<LevelInfo> list_level { get => _list_level; set => _list_level = value; }
    }

    [DataContract]
    public class LevelInfo
    {
        int _id;
        string _name;
        [DataMember]
        public int Id { get => _id; set => _id = value; }
        [DataMember]
        public string Name { get => _name; set => _name = value; }
    }
    [DataContract]
    public class FactoryInfo
    {
        int _id;
        string _name;
        [DataMember]
        public int Id { get => _id; set => _id = value; }
        [DataMember]
        public string Name { get => _name; set => _name = value; }
    }


    /// <summary>
    /// FactoryId and GroupByName share their names with the matching members of CareServiceInfo,
    /// while IMEI differs in case and nullability.
    /// </summary>
    [DataContract]
    public class IMEICountInfo
    {
        long _IMEI;
        int _count;
        int _factoryId;
        string _groupByName;
        [DataMember]
        public long IMEI { get => _IMEI; set => _IMEI = value; }
        [DataMember]
        public int Count { get => _count; set => _count = value; }

        [DataMember]
        public int FactoryId { get => _factoryId; set => _factoryId = value; }

        [DataMember]
        public string GroupByName { get => _groupByName; set => _groupByName = value; }
    }
}
