/*
 * Maps one row of the dbo.Acc_GeneralDetail table for LINQ to SQL. Each row is a detail line that
 * carries an account, debit and credit amounts in two sets of Money columns, bill data, and links
 * to a parent general entry, a contact and a department. Every scalar setter raises
 * PropertyChanging before and PropertyChanged after a real change, so a DataContext can follow
 * edits through these events. Foreign key ids and their entity references are kept in step:
 * assigning a parent entity copies its Id into the key field and moves this row between the
 * parents' Acc_GeneralDetails collections. Setting a key id directly throws once the matching
 * reference is loaded or assigned.
 */
namespace ObdaVel.Accounting.Shared
{
	using System;
	using System.ComponentModel;
	using System.Data;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	
	
	/// <summary>
	/// Implementing both notification interfaces lets LINQ to SQL learn of each edit from the
	/// events raised by the setters below.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Acc_GeneralDetail")]
	public class Acc_GeneralDetail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		#region Private Fields
		
		/// <summary>
		/// One shared instance with an empty property name is passed for every PropertyChanging
		/// event, so a listener cannot tell from it which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing field for the identity primary key, which the database fills on insert.
		/// </summary>
		private int _Id;
		
		private int _GeneralId;
		
		/// <summary>
		/// Nullable because the ContactId column allows NULL; null means no contact is linked.
		/// </summary>
		private System.Nullable<int> _ContactId;
		
		/// <summary>
		/// short matches the SmallInt column and the Id type that Acc_Account supplies through the
		/// association setter.
		/// </summary>
		private short _AccountId;
		
		private System.Nullable<decimal> _Debit;
		
		private System.Nullable<decimal> _Credit;
		
		private System.Nullable<decimal> _ForeignDebit;
		
		private System.Nullable<decimal> _ForeignCredit;
		
		private System.Nullable<int> _DepartmentId;
		
		private string _BillNo;
		
		private System.Nullable<System.DateTime> _BillDate;
		
		private string _ReportTaxCode;
		
		/// <summary>
		/// Each EntityRef holds a related entity that may be loaded later or assigned in code. Its
		/// HasLoadedOrAssignedValue flag tells "never touched" apart from "set to null", and the
		/// key setters and association setters both rely on that flag.
		/// </summary>
		private EntityRef<Acc_AccountBillDetail> _Acc_AccountBillDetail;
		
		private EntityRef<Acc_DebtDetail> _Acc_DebtDetail;
		
		private EntityRef<Acc_Account> _Acc_Account;
		
		private EntityRef<Acc_General> _Acc_General;

        private EntityRef<Shared_Contact> _Shared_Contact;

        private EntityRef<Shared_Department> _Shared_Department;

		#endregion
		
		/// <summary>
		/// Starts every reference as default, meaning nothing is loaded or assigned yet, so the key
		/// id setters can still be changed freely on a new object.
		/// </summary>
		public Acc_GeneralDetail()
		{
			this._Acc_AccountBillDetail = default(EntityRef<Acc_AccountBillDetail>);
			this._Acc_DebtDetail = default(EntityRef<Acc_DebtDetail>);
			this._Acc_Account = default(EntityRef<Acc_Account>);
			this._Acc_General = default(EntityRef<Acc_General>);
			this._Shared_Contact = default(EntityRef<Shared_Contact>);
			this._Shared_Department = default(EntityRef<Shared_Department>);
		}
		
		/// <summary>
		/// AutoSync.OnInsert makes LINQ to SQL read the generated identity back into Id after the
		/// row is inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				// Events fire only on a real change. Assigning the current value raises nothing
				// and does not mark the row as modified.
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GeneralId", DbType="Int NOT NULL")]
		public int GeneralId
		{
			get
			{
				return this._GeneralId;
			}
			set
			{
				if ((this._GeneralId != value))
				{
					// Once Acc_General is loaded or assigned, the key must be changed through that
					// property. Otherwise GeneralId and the referenced object would disagree, so
					// this setter throws instead.
					if (this._Acc_General.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._GeneralId = value;
					this.SendPropertyChanged("GeneralId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactId", DbType="Int")]
		public System.Nullable<int> ContactId
		{
			get
			{
				return this._ContactId;
			}
			set
			{
                // A nullable value counts as changed when the underlying values differ or only one
                // side is null. Example: old null and new 0 both give 0 from GetValueOrDefault,
                // but HasValue differs, so the change is still raised.
                System.Nullable<int> obj = this._ContactId;
                System.Nullable<int> val = value;
                if (!(obj.GetValueOrDefault() == val.GetValueOrDefault())
                    || (obj.HasValue != val.HasValue))
                {
                    // Same guard as GeneralId: with Shared_Contact loaded or assigned, ContactId
                    // can only change through that association.
                    if (this._Shared_Contact.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._ContactId = value;
                    this.SendPropertyChanged("ContactId");
                }
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountId", DbType="SmallInt NOT NULL")]
		public short AccountId
		{
			get
			{
				return this._AccountId;
			}
			set
			{
				if ((this._AccountId != value))
				{
					// Guard against editing the key while Acc_Account is loaded or assigned.
					if (this._Acc_Account.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._AccountId = value;
					this.SendPropertyChanged("AccountId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Debit", DbType="Money")]
		public System.Nullable<decimal> Debit
		{
			get
			{
				return this._Debit;
			}
			set
			{
                // Decimal equality ignores scale. Example: assigning 5.00m over 5.0m compares
                // equal, so no event fires and the stored value keeps its old scale. The Credit,
                // ForeignDebit and ForeignCredit setters behave the same way.
                System.Nullable<decimal> obj = this._Debit;
                System.Nullable<decimal> val = value;
                if (!(obj.GetValueOrDefault() == val.GetValueOrDefault())
                    || (obj.HasValue != val.HasValue))
				{
					this.SendPropertyChanging();
					this._Debit = value;
					this.SendPropertyChanged("Debit");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Credit", DbType="Money")]
		public System.Nullable<decimal> Credit
		{
			get
			{
				return this._Credit;
			}
			set
			{
                System.Nullable<decimal> obj = this._Credit;
                System.Nullable<decimal> val = value;
                if (!(obj.GetValueOrDefault() == val.GetValueOrDefault())
                    || (obj.HasValue != val.HasValue))
				{
					this.SendPropertyChanging();
					this._Credit = value;
					this.SendPropertyChanged("Credit");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ForeignDebit", DbType="Money")]
		public System.Nullable<decimal> ForeignDebit
		{
			get
			{
				return this._ForeignDebit;
			}
			set
			{
                System.Nullable<decimal> obj = this._ForeignDebit;
                System.Nullable<decimal> val = value;
                if (!(obj.GetValueOrDefault() == val.GetValueOrDefault())
                    || (obj.HasValue != val.HasValue))
				{
					this.SendPropertyChanging();
					this._ForeignDebit = value;
					this.SendPropertyChanged("ForeignDebit");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ForeignCredit", DbType="Money")]
		public System.Nullable<decimal> ForeignCredit
		{
			get
			{
				return this._ForeignCredit;
			}
			set
			{
                System.Nullable<decimal> obj = this._ForeignCredit;
                System.Nullable<decimal> val = value;
                if (!(obj.GetValueOrDefault() == val.GetValueOrDefault())
                    || (obj.HasValue != val.HasValue))
				{
					this.SendPropertyChanging();
					this._ForeignCredit = value;
					this.SendPropertyChanged("ForeignCredit");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DepartmentId", DbType="Int")]
		public System.Nullable<int> DepartmentId
		{
			get
			{
				return this._DepartmentId;
			}
			set
			{
                System.Nullable<int> obj = this._DepartmentId;
                System.Nullable<int> val = value;
                if (!(obj.GetValueOrDefault() == val.GetValueOrDefault())
                    || (obj.HasValue != val.HasValue))
				{
                    // DepartmentId follows the same rule as the other keys: it is blocked while
                    // Shared_Department holds a loaded or assigned value.
                    if (this._Shared_Department.HasLoadedOrAssignedValue)
                    {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._DepartmentId = value;
					this.SendPropertyChanged("DepartmentId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillNo", DbType="NVarChar(40)")]
		public string BillNo
		{
			get
			{
				return this._BillNo;
			}
			set
			{
				// String != compares content, so assigning an equal string raises no events. A
				// change between null and any text does count.
				if ((this._BillNo != value))
				{
					this.SendPropertyChanging();
					this._BillNo = value;
					this.SendPropertyChanged("BillNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillDate", DbType="SmallDateTime")]
		public System.Nullable<System.DateTime> BillDate
		{
			get
			{
				return this._BillDate;
			}
			set
			{
                System.Nullable<System.DateTime> obj = this._BillDate;
                System.Nullable<System.DateTime> val = value;
                // The same change test in another form: nullness differs, or both have values and
                // they differ. Example: two nulls count as unchanged, and so do two equal dates.
                if (((obj.HasValue != val.HasValue)
                                || (obj.HasValue
                                    && (obj.GetValueOrDefault() != val.GetValueOrDefault()))))
				{
					this.SendPropertyChanging();
					this._BillDate = value;
					this.SendPropertyChanged("BillDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReportTaxCode", DbType="NVarChar(30)")]
		public string ReportTaxCode
		{
			get
			{
				return this._ReportTaxCode;
			}
			set
			{
				if ((this._ReportTaxCode != value))
				{
					this.SendPropertyChanging();
					this._ReportTaxCode = value;
					this.SendPropertyChanged("ReportTaxCode");
				}
			}
		}
		
		/// <summary>
		/// This is a one-to-one link that shares this row's Id. IsForeignKey=false means the key
		/// belongs to the Acc_AccountBillDetail row, so this setter only keeps both object sides
		/// linked and writes no key field here.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_GeneralDetail_Acc_AccountBillDetail", Storage="_Acc_AccountBillDetail", ThisKey="Id", OtherKey="Id", IsUnique=true, IsForeignKey=false)]
		public Acc_AccountBillDetail Acc_AccountBillDetail
		{
			get
			{
				return this._Acc_AccountBillDetail.Entity;
			}
			set
			{
				Acc_AccountBillDetail previousValue = this._Acc_AccountBillDetail.Entity;
				// The second test lets the first assignment run even when the value is null. That
				// marks the reference as assigned, so a later load will not replace it.
				if (((previousValue != value) 
							|| (this._Acc_AccountBillDetail.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// This side is cleared before the old partner's back reference is nulled,
						// so the link is already broken here when the partner's Acc_GeneralDetail
						// setter runs.
						this._Acc_AccountBillDetail.Entity = null;
						previousValue.Acc_GeneralDetail = null;
					}
					this._Acc_AccountBillDetail.Entity = value;
					if ((value != null))
					{
						// Points the new partner back at this row so both ends of the one-to-one
						// link agree.
						value.Acc_GeneralDetail = this;
					}
					this.SendPropertyChanged("Acc_AccountBillDetail");
				}
			}
		}
		
		/// <summary>
		/// This one-to-one link to Acc_DebtDetail, keyed on the shared Id, is handled exactly like
		/// Acc_AccountBillDetail.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_GeneralDetail_Acc_DebtDetail", Storage="_Acc_DebtDetail", ThisKey="Id", OtherKey="Id", IsUnique=true, IsForeignKey=false)]
		public Acc_DebtDetail Acc_DebtDetail
		{
			get
			{
				return this._Acc_DebtDetail.Entity;
			}
			set
			{
				Acc_DebtDetail previousValue = this._Acc_DebtDetail.Entity;
				if (((previousValue != value) 
							|| (this._Acc_DebtDetail.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Acc_DebtDetail.Entity = null;
						previousValue.Acc_GeneralDetail = null;
					}
					this._Acc_DebtDetail.Entity = value;
					if ((value != null))
					{
						value.Acc_GeneralDetail = this;
					}
					this.SendPropertyChanged("Acc_DebtDetail");
				}
			}
		}
		
		/// <summary>
		/// Many-to-one link to an account through AccountId. Assignments here update both the key
		/// and the account's Acc_GeneralDetails collection.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_Account_Acc_GeneralDetail", Storage="_Acc_Account", ThisKey="AccountId", OtherKey="Id", IsForeignKey=true)]
		public Acc_Account Acc_Account
		{
			get
			{
				return this._Acc_Account.Entity;
			}
			set
			{
				Acc_Account previousValue = this._Acc_Account.Entity;
				if (((previousValue != value) 
							|| (this._Acc_Account.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Acc_Account.Entity = null;
						// Removes this row from the old account's collection before it joins the
						// new one, so it is never listed under two accounts.
						previousValue.Acc_GeneralDetails.Remove(this);
					}
					this._Acc_Account.Entity = value;
					if ((value != null))
					{
						value.Acc_GeneralDetails.Add(this);
						// The key is written straight to the field because the AccountId setter
						// would throw now that the reference is assigned. Only the "Acc_Account"
						// change is reported, not a separate AccountId change.
						this._AccountId = value.Id;
					}
					else
					{
						// Clearing the account sets the non-nullable key to 0, since SmallInt NOT
						// NULL has no null to fall back to.
						this._AccountId = default(short);
					}
					this.SendPropertyChanged("Acc_Account");
				}
			}
		}
		
		/// <summary>
		/// The parent general entry is linked through GeneralId in the same way. Clearing it leaves
		/// GeneralId at 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_General_Acc_GeneralDetail", Storage="_Acc_General", ThisKey="GeneralId", OtherKey="Id", IsForeignKey=true)]
		public Acc_General Acc_General
		{
			get
			{
				return this._Acc_General.Entity;
			}
			set
			{
				Acc_General previousValue = this._Acc_General.Entity;
				if (((previousValue != value) 
							|| (this._Acc_General.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Acc_General.Entity = null;
						previousValue.Acc_GeneralDetails.Remove(this);
					}
					this._Acc_General.Entity = value;
					if ((value != null))
					{
						value.Acc_GeneralDetails.Add(this);
						this._GeneralId = value.Id;
					}
					else
					{
						this._GeneralId = default(int);
					}
					this.SendPropertyChanged("Acc_General");
				}
			}
		}

        /// <summary>
        /// Same pattern for the contact. Because ContactId is nullable, clearing Shared_Contact
        /// sets the key to null rather than to 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "Shared_Contact_Acc_GeneralDetail", Storage = "_Shared_Contact", ThisKey = "ContactId", OtherKey = "Id", IsForeignKey = true)]
        public Shared_Contact Shared_Contact
        {
            get
            {
                return this._Shared_Contact.Entity;
            }
            set
            {
                Shared_Contact previousValue = this._Shared_Contact.Entity;
                if (((previousValue != value) 
                            || (this._Shared_Contact.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._Shared_Contact.Entity = null;
                        previousValue.Acc_GeneralDetails.Remove(this);
                    }
                    this._Shared_Contact.Entity = value;
                    if ((value != null))
                    {
                        value.Acc_GeneralDetails.Add(this);
                        this._ContactId = value.Id;
                    }
                    else
                    {
                        this._ContactId = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("Shared_Contact");
                }
            }
        }

        /// <summary>
        /// Same pattern for the department. Clearing Shared_Department sets DepartmentId to null.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "Shared_Department_Acc_GeneralDetail", Storage = "_Shared_Department", ThisKey = "DepartmentId", OtherKey = "Id", IsForeignKey = true)]
        public Shared_Department Shared_Department
        {
            get
            {
                return this._Shared_Department.Entity;
            }
            set
            {
                Shared_Department previousValue = this._Shared_Department.Entity;
                if (((previousValue != value) 
                            || (this._Shared_Department.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._Shared_Department.Entity = null;
                        previousValue.Acc_GeneralDetails.Remove(this);
                    }
                    this._Shared_Department.Entity = value;
                    if ((value != null))
                    {
                        value.Acc_GeneralDetails.Add(this);
                        this._DepartmentId = value.Id;
                    }
                    else
                    {
                        this._DepartmentId = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("Shared_Department");
                }
            }
        }
        /// <summary>
        /// Raised before a field changes, always with the shared empty-name arguments.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Each setter calls this before writing its field, so a listener can still see the old
		/// state. It is virtual, so a subclass may change how notification happens.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Gets a fresh argument object on each call. Association setters pass the association's
		/// name, so a key that changes through an association is reported only under that name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
