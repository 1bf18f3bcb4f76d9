/*
 * Maps the dbo.SO_Contract table as a LINQ to SQL entity holding a contract's number, date range,
 * amount, status flags and a snapshot of contact details. Three foreign keys, the branch, the
 * optional contact and the contract group, are each paired with an EntityRef association whose
 * setter copies the parent's Id into the key and updates the parent's SO_Contracts list. Raw key
 * setters throw once the matching association is loaded or assigned. Every column opts out of
 * per-column update checks, so the rowversion Timestamp alone carries concurrency. Each setter
 * raises PropertyChanging before and PropertyChanged after the write.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace ObdaVel.Accounting.Shared
{
    /// <summary>
    /// Entity for dbo.SO_Contract; Id is database-generated and Timestamp is the row version.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SO_Contract")]
    public class SO_Contract : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private int _Id;
        
        /// <summary>
        /// Key of the owning ERP_SubBranch, kept under this spelling because the mapping and
        /// association refer to it by this name.
        /// </summary>
        private short _BranhId;
        
        private short _ContractGroupId;
        
        private string _ContractNo;
        
        private System.DateTime _FromDate;
        
        private System.DateTime _ToDate;
        
        /// <summary>
        /// Nullable because a contract need not reference an Acc_Contact; null maps to a NULL Int
        /// column.
        /// </summary>
        private System.Nullable<int> _ContactId;
        
        /// <summary>
        /// The contact text fields are columns of this table, separate from Acc_Contact; assigning
        /// Acc_Contact here does not fill or change any of them.
        /// </summary>
        private string _ContactName;
        
        private string _ContactAddress;
        
        private string _DeliveryAddress;
        
        private string _ContactPhone;
        
        private string _ContactFax;
        
        private string _ContactTaxCode;
        
        private string _ContactRegisterNo;
        
        private string _ContactPersionName;
        
        private string _ContactPersionTitle;
        
        private int _Amount;
        
        private bool _IsStarted;
        
        private bool _IsClose;
        
        /// <summary>
        /// Row version written by SQL Server; compared on update and delete to detect concurrent
        /// edits.
        /// </summary>
        private System.Data.Linq.Binary _Timestamp;
        
        /// <summary>
        /// All three references start unloaded, so the id setters accept values until an
        /// association is read or written.
        /// </summary>
        private EntityRef<ERP_SubBranch> _ERP_SubBranch;
        
        private EntityRef<Acc_Contact> _Acc_Contact;
        
        private EntityRef<SO_ContractGroup> _SO_ContractGroup;

        public SO_Contract()
        {
            this._ERP_SubBranch = default(EntityRef<ERP_SubBranch>);
            this._Acc_Contact = default(EntityRef<Acc_Contact>);
            this._SO_ContractGroup = default(EntityRef<SO_ContractGroup>);
        }
        
        /// <summary>
        /// Identity column: a new contract holds 0 until insert, when AutoSync.OnInsert reads the
        /// generated value back into this field.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                // Writing Id on a new object is possible, but IsDbGenerated means the insert does
                // not send it; the database value replaces it after insert.
                if ((this._Id != value))
                {
                    this.SendPropertyChanging();
                    this._Id = value;
                    this.SendPropertyChanged("Id");
                }
            }
        }
        
        /// <summary>
        /// UpdateCheck.Never keeps this column out of the update's concurrency test; the row
        /// version handles conflict detection.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BranhId", DbType="SmallInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public short BranhId
        {
            get
            {
                return this._BranhId;
            }
            set
            {
                if ((this._BranhId != value))
                {
					// After ERP_SubBranch is set or loaded, changing the branch must go through
					// that association, otherwise this throws.
					if (this._ERP_SubBranch.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
                    this.SendPropertyChanging();
                    this._BranhId = value;
                    this.SendPropertyChanged("BranhId");
                }
            }
        }
        
        /// <summary>
        /// Key of the contract group; guarded against direct edits once SO_ContractGroup holds a
        /// value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContractGroupId", DbType="SmallInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public short ContractGroupId
        {
            get
            {
                return this._ContractGroupId;
            }
            set
            {
                if ((this._ContractGroupId != value))
                {
					// Throws rather than letting ContractGroupId and SO_ContractGroup.Id disagree.
					if (this._SO_ContractGroup.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
                    this.SendPropertyChanging();
                    this._ContractGroupId = value;
                    this.SendPropertyChanged("ContractGroupId");
                }
            }
        }
        
        /// <summary>
        /// CanBeNull false matches the NOT NULL NVarChar(128) column; the setter itself accepts
        /// null, and a longer value fails or truncates only at the database.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContractNo", DbType="NVarChar(128) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
        public string ContractNo
        {
            get
            {
                return this._ContractNo;
            }
            set
            {
                // String != compares contents, so assigning an equal string raises no events and
                // leaves the entity unchanged.
                if ((this._ContractNo != value))
                {
                    this.SendPropertyChanging();
                    this._ContractNo = value;
                    this.SendPropertyChanged("ContractNo");
                }
            }
        }
        
        /// <summary>
        /// SmallDateTime stores 1900 to 2079 at minute precision; an unset DateTime, year 1, is
        /// below that range and fails when saved.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FromDate", DbType="SmallDateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public System.DateTime FromDate
        {
            get
            {
                return this._FromDate;
            }
            set
            {
                if ((this._FromDate != value))
                {
                    this.SendPropertyChanging();
                    this._FromDate = value;
                    this.SendPropertyChanged("FromDate");
                }
            }
        }
        
        /// <summary>
        /// The setters do not compare ToDate with FromDate; an end before the start is accepted
        /// here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToDate", DbType="SmallDateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public System.DateTime ToDate
        {
            get
            {
                return this._ToDate;
            }
            set
            {
                if ((this._ToDate != value))
                {
                    this.SendPropertyChanging();
                    this._ToDate = value;
                    this.SendPropertyChanged("ToDate");
                }
            }
        }
        
        /// <summary>
        /// Nullable key for Acc_Contact; null means no linked contact.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<int> ContactId
        {
            get
            {
                return this._ContactId;
            }
            set
            {
                // Lifted != treats null and a value as different, so moving between null and 5
                // raises events, while null to null does not.
                if ((this._ContactId != value))
                {
					// Direct edits are refused once Acc_Contact is loaded or assigned, including
					// when it was explicitly set to null.
					if (this._Acc_Contact.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
                    this.SendPropertyChanging();
                    this._ContactId = value;
                    this.SendPropertyChanged("ContactId");
                }
            }
        }
        
        /// <summary>
        /// Required name column; CanBeNull false, like ContractNo.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactName", DbType="NVarChar(128) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
        public string ContactName
        {
            get
            {
                return this._ContactName;
            }
            set
            {
                if ((this._ContactName != value))
                {
                    this.SendPropertyChanging();
                    this._ContactName = value;
                    this.SendPropertyChanged("ContactName");
                }
            }
        }
        
        /// <summary>
        /// Optional columns: null is stored as NULL and the string lengths come from the DbType.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactAddress", DbType="NVarChar(128)", UpdateCheck=UpdateCheck.Never)]
        public string ContactAddress
        {
            get
            {
                return this._ContactAddress;
            }
            set
            {
                if ((this._ContactAddress != value))
                {
                    this.SendPropertyChanging();
                    this._ContactAddress = value;
                    this.SendPropertyChanged("ContactAddress");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeliveryAddress", DbType="NVarChar(128)", UpdateCheck=UpdateCheck.Never)]
        public string DeliveryAddress
        {
            get
            {
                return this._DeliveryAddress;
            }
            set
            {
                if ((this._DeliveryAddress != value))
                {
                    this.SendPropertyChanging();
                    this._DeliveryAddress = value;
                    this.SendPropertyChanged("DeliveryAddress");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactPhone", DbType="NVarChar(64)", UpdateCheck=UpdateCheck.Never)]
        public string ContactPhone
        {
            get
            {
                return this._ContactPhone;
            }
            set
            {
                if ((this._ContactPhone != value))
                {
                    this.SendPropertyChanging();
                    this._ContactPhone = value;
                    this.SendPropertyChanged("ContactPhone");
                }
            }
        }
        
        /// <summary>
        /// Fax allows only NVarChar(20), shorter than the phone's 64, so longer input is rejected
        /// by the database on save.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactFax", DbType="NVarChar(20)", UpdateCheck=UpdateCheck.Never)]
        public string ContactFax
        {
            get
            {
                return this._ContactFax;
            }
            set
            {
                if ((this._ContactFax != value))
                {
                    this.SendPropertyChanging();
                    this._ContactFax = value;
                    this.SendPropertyChanged("ContactFax");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactTaxCode", DbType="NVarChar(32)", UpdateCheck=UpdateCheck.Never)]
        public string ContactTaxCode
        {
            get
            {
                return this._ContactTaxCode;
            }
            set
            {
                if ((this._ContactTaxCode != value))
                {
                    this.SendPropertyChanging();
                    this._ContactTaxCode = value;
                    this.SendPropertyChanged("ContactTaxCode");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactRegisterNo", DbType="NVarChar(32)", UpdateCheck=UpdateCheck.Never)]
        public string ContactRegisterNo
        {
            get
            {
                return this._ContactRegisterNo;
            }
            set
            {
                if ((this._ContactRegisterNo != value))
                {
                    this.SendPropertyChanging();
                    this._ContactRegisterNo = value;
                    this.SendPropertyChanged("ContactRegisterNo");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactPersionName", DbType="NVarChar(64)", UpdateCheck=UpdateCheck.Never)]
        public string ContactPersionName
        {
            get
            {
                return this._ContactPersionName;
            }
            set
            {
                if ((this._ContactPersionName != value))
                {
                    this.SendPropertyChanging();
                    this._ContactPersionName = value;
                    this.SendPropertyChanged("ContactPersionName");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactPersionTitle", DbType="NVarChar(64)", UpdateCheck=UpdateCheck.Never)]
        public string ContactPersionTitle
        {
            get
            {
                return this._ContactPersionTitle;
            }
            set
            {
                if ((this._ContactPersionTitle != value))
                {
                    this.SendPropertyChanging();
                    this._ContactPersionTitle = value;
                    this.SendPropertyChanged("ContactPersionTitle");
                }
            }
        }
        
        /// <summary>
        /// Whole-number amount; there is no fractional part in either the column or this property.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public int Amount
        {
            get
            {
                return this._Amount;
            }
            set
            {
                if ((this._Amount != value))
                {
                    this.SendPropertyChanging();
                    this._Amount = value;
                    this.SendPropertyChanged("Amount");
                }
            }
        }
        
        /// <summary>
        /// IsStarted and IsClose are independent bits; no setter here stops both being true at
        /// once.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsStarted", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public bool IsStarted
        {
            get
            {
                return this._IsStarted;
            }
            set
            {
                if ((this._IsStarted != value))
                {
                    this.SendPropertyChanging();
                    this._IsStarted = value;
                    this.SendPropertyChanged("IsStarted");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsClose", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public bool IsClose
        {
            get
            {
                return this._IsClose;
            }
            set
            {
                if ((this._IsClose != value))
                {
                    this.SendPropertyChanging();
                    this._IsClose = value;
                    this.SendPropertyChanged("IsClose");
                }
            }
        }

        /// <summary>
        /// AutoSync.Always reloads the value after every insert and update, so after a save it
        /// reflects the new row version.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Timestamp", AutoSync=AutoSync.Always, DbType="rowversion", IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
        public System.Data.Linq.Binary Timestamp
        {
            get
            {
                return this._Timestamp;
            }
            set
            {
                // Reference comparison on Binary; application code rarely writes this since the
                // database generates it.
                if ((this._Timestamp != value))
                {
                    this.SendPropertyChanging();
                    this._Timestamp = value;
                    this.SendPropertyChanged("Timestamp");
                }
            }
        }

        /// <summary>
        /// Joins BranhId to ERP_SubBranch.Id and keeps the branch's SO_Contracts list in step.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_SubBranch_SO_Contract", Storage="_ERP_SubBranch", ThisKey="BranhId", OtherKey="Id", IsForeignKey=true)]
        public ERP_SubBranch ERP_SubBranch
        {
            get
            {
                return this._ERP_SubBranch.Entity;
            }
            set
            {
                ERP_SubBranch previousValue = this._ERP_SubBranch.Entity;
                // Runs for a different branch, or for the first write to an unloaded reference
                // even if it repeats the current value or null.
                if (((previousValue != value) 
                            || (this._ERP_SubBranch.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // Reference cleared before Remove, so a re-entrant call from the old
                        // branch's collection finds no previous value and does nothing.
                        this._ERP_SubBranch.Entity = null;
                        previousValue.SO_Contracts.Remove(this);
                    }
                    this._ERP_SubBranch.Entity = value;
                    if ((value != null))
                    {
                        value.SO_Contracts.Add(this);
                        // Copies the branch's Id as a short; a branch not yet saved supplies
                        // whatever Id it holds at that moment.
                        this._BranhId = value.Id;
                    }
                    else
                    {
                        // Removing the branch sets BranhId to 0; since the column is NOT NULL,
                        // saving in that state depends on a branch with Id 0 existing.
                        this._BranhId = default(short);
                    }
                    this.SendPropertyChanged("ERP_SubBranch");
                }
            }
        }
        
        /// <summary>
        /// Joins the nullable ContactId to Acc_Contact.Id; the contact's SO_Contracts list is
        /// updated here as well.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_Contact_SO_Contract", Storage="_Acc_Contact", ThisKey="ContactId", OtherKey="Id", IsForeignKey=true)]
        public Acc_Contact Acc_Contact
        {
            get
            {
                return this._Acc_Contact.Entity;
            }
            set
            {
                Acc_Contact previousValue = this._Acc_Contact.Entity;
                if (((previousValue != value) 
                            || (this._Acc_Contact.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._Acc_Contact.Entity = null;
                        previousValue.SO_Contracts.Remove(this);
                    }
                    this._Acc_Contact.Entity = value;
                    if ((value != null))
                    {
                        value.SO_Contracts.Add(this);
                        // The contact's int Id is widened to int? and stored without raising a
                        // ContactId notification.
                        this._ContactId = value.Id;
                    }
                    else
                    {
                        // default of Nullable int is null, so clearing the contact stores NULL
                        // instead of 0, unlike the other two associations.
                        this._ContactId = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("Acc_Contact");
                }
            }
        }
        
        /// <summary>
        /// Joins ContractGroupId to SO_ContractGroup.Id and keeps that group's SO_Contracts list in
        /// step.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="SO_ContractGroup_SO_Contract", Storage="_SO_ContractGroup", ThisKey="ContractGroupId", OtherKey="Id", IsForeignKey=true)]
        public SO_ContractGroup SO_ContractGroup
        {
            get
            {
                return this._SO_ContractGroup.Entity;
            }
            set
            {
                SO_ContractGroup previousValue = this._SO_ContractGroup.Entity;
                if (((previousValue != value) 
                            || (this._SO_ContractGroup.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._SO_ContractGroup.Entity = null;
                        previousValue.SO_Contracts.Remove(this);
                    }
                    this._SO_ContractGroup.Entity = value;
                    if ((value != null))
                    {
                        value.SO_Contracts.Add(this);
                        this._ContractGroupId = value.Id;
                    }
                    else
                    {
                        // Clearing the group sets ContractGroupId to 0, a value the NOT NULL
                        // column will still accept as a key.
                        this._ContractGroupId = default(short);
                    }
                    this.SendPropertyChanged("SO_ContractGroup");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Passes the shared unnamed args, so a listener cannot tell which column is about to
        /// change.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Called after each write with the property or association name, for example "Acc_Contact"
        /// instead of "ContactId".
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Shared static args, created once and reused by every SO_Contract instance.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    }
}
