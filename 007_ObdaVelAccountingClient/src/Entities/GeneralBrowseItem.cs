/*
 * Holds one record's center, general and creator ids, an auto code, a LINQ to SQL Binary timestamp
 * and a creation date, plus an IsPassCreatedBy flag. Both constructors clear that flag, and the
 * six-argument one then copies each argument into its property.
 */
#region Using Directives

using System.Data.Linq;
using System;

#endregion

namespace ObdaVel.Accounting.Client.Entities
{
    public class GeneralBrowseItem
    {
        #region Constructors

        /// <summary>
        /// Sets IsPassCreatedBy to false, so every instance starts with the flag cleared.
        /// </summary>
        public GeneralBrowseItem()
        {
            IsPassCreatedBy = false;
        }

        /// <summary>
        /// Chains to the parameterless constructor first so the flag is cleared. Parameters share
        /// the property names, so "this." is required to assign the properties instead of the
        /// parameters.
        /// </summary>
        public GeneralBrowseItem(int GeneralId, int CreatedBy, int CenterId, string AutoCode, Binary Timestamp, DateTime CreatedDate)
            : this()
        {
            this.CenterId = CenterId;
            this.GeneralId = GeneralId;
            this.CreatedBy = CreatedBy;
            this.AutoCode = AutoCode;
            this.Timestamp = Timestamp;
            this.CreatedDate = CreatedDate;
        }

        #endregion

        #region Properties

        private int _centerId;

        public int CenterId
        {
            get { return _centerId; }
            set { _centerId = value; }
        }

        private int _generalId;

        public int GeneralId
        {
            get { return _generalId; }
            set { _generalId = value; }
        }

        private string _autoCode;

        public string AutoCode
        {
            get { return _autoCode; }
            set { _autoCode = value; }
        }

        private Binary _timestamp;

        /// <summary>
        /// Stores the given Binary reference as is, with no null check.
        /// </summary>
        public Binary Timestamp
        {
            get { return _timestamp; }
            set { _timestamp = value; }
        }

        private int _createdBy;

        public int CreatedBy
        {
            get { return _createdBy; }
            set { _createdBy = value; }
        }

        private bool _isPassCreatedBy;

        /// <summary>
        /// The only property neither constructor takes as an argument, so it stays false until set
        /// directly.
        /// </summary>
        public bool IsPassCreatedBy
        {
            get { return _isPassCreatedBy; }
            set { _isPassCreatedBy = value; }
        }

        private DateTime _createdDate;

        public DateTime CreatedDate
        {
            get { return _createdDate; }
            set { _createdDate = value; }
        }
        

        #endregion
    }
}
