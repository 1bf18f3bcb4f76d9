/*
 * Maps one row of the dbo.Acc_GeneralDetail table for LINQ to SQL: a ledger line with local and
 * foreign debit and credit amounts, bill data, and links to a parent Acc_General, an Acc_Account,
 * an optional contact and an optional department. It also holds one-to-one links to
 * Acc_AccountBillDetail and Acc_DebtDetail rows that share its Id. A scalar setter only acts when
 * the value differs, and then runs a hook, the changing event, the store, the changed event and a
 * second hook, in that order. Each foreign key column shares its field with an association
 * property: assigning the entity writes the key, and writing the key is refused once the entity
 * reference has been loaded or assigned.
 */
namespace ObdaVel.Accounting.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Acc_GeneralDetail")]
	public partial class Acc_GeneralDetail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Shared by every PropertyChanging raise, so the changing event never names the property;
		/// listeners learn only that this object is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private int _GeneralId;
		
		private System.Nullable<int> _ContactId;
		
		/// <summary>
		/// A short, to match the SmallInt column; the Acc_Account setter copies the account's Id
		/// straight into this field.
		/// </summary>
		private short _AccountId;
		
		/// <summary>
		/// Money columns map to nullable decimal; null means no amount is stored, and the setters
		/// treat null as different from 0.
		/// </summary>
		private System.Nullable<decimal> _Debit;
		
		private System.Nullable<decimal> _Credit;
		
		private System.Nullable<decimal> _ForeignDebit;
		
		private System.Nullable<decimal> _ForeignCredit;
		
		private System.Nullable<int> _DepartmentId;
		
		private string _BillNo;
		
		private System.Nullable<System.DateTime> _BillDate;
		
		private string _ReportTaxCode;
		
		/// <summary>
		/// One-to-one link whose key is held by the other table, which shares this row's Id. Like
		/// every EntityRef field here, it starts with nothing loaded or assigned.
		/// </summary>
		private EntityRef<Acc_AccountBillDetail> _Acc_AccountBillDetail;
		
		private EntityRef<Acc_DebtDetail> _Acc_DebtDetail;
		
		/// <summary>
		/// Once this reference reports HasLoadedOrAssignedValue, AccountId can no longer be written
		/// directly.
		/// </summary>
		private EntityRef<Acc_Account> _Acc_Account;
		
		private EntityRef<Acc_General> _Acc_General;
		
		private EntityRef<Shared_Contact> _Shared_Contact;
		
		private EntityRef<Shared_Department> _Shared_Department;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// A partial method that no part of the class implements is removed, together with every
		/// call to it. The setters pay nothing for these hooks unless a body is written.
		/// </summary>
		partial void OnLoaded();
		partial void OnValidate(ChangeAction action);
		partial void OnCreated();
		partial void OnIdChanging(int value);
		partial void OnIdChanged();
		partial void OnGeneralIdChanging(int value);
		partial void OnGeneralIdChanged();
		partial void OnContactIdChanging(System.Nullable<int> value);
		partial void OnContactIdChanged();
		partial void OnAccountIdChanging(short value);
		partial void OnAccountIdChanged();
		partial void OnDebitChanging(System.Nullable<decimal> value);
		partial void OnDebitChanged();
		partial void OnCreditChanging(System.Nullable<decimal> value);
		partial void OnCreditChanged();
		partial void OnForeignDebitChanging(System.Nullable<decimal> value);
		partial void OnForeignDebitChanged();
		partial void OnForeignCreditChanging(System.Nullable<decimal> value);
		partial void OnForeignCreditChanged();
		partial void OnDepartmentIdChanging(System.Nullable<int> value);
		partial void OnDepartmentIdChanged();
		partial void OnBillNoChanging(string value);
		partial void OnBillNoChanged();
		partial void OnBillDateChanging(System.Nullable<System.DateTime> value);
		partial void OnBillDateChanged();
		partial void OnReportTaxCodeChanging(string value);
		partial void OnReportTaxCodeChanged();
		#endregion
		
		/// <summary>
		/// Leaves every association neither loaded nor assigned before the OnCreated hook runs, so
		/// hook code sees that default state.
		/// </summary>
		public Acc_GeneralDetail()
		{
			this._Acc_AccountBillDetail = default(EntityRef<Acc_AccountBillDetail>);
			this._Acc_DebtDetail = default(EntityRef<Acc_DebtDetail>);
			this._Acc_Account = default(EntityRef<Acc_Account>);
			this._Acc_General = default(EntityRef<Acc_General>);
			this._Shared_Contact = default(EntityRef<Shared_Contact>);
			this._Shared_Department = default(EntityRef<Shared_Department>);
			OnCreated();
		}
		
		/// <summary>
		/// Identity key filled in by the database. AutoSync.OnInsert reads the new value back after
		/// an insert, so a new object keeps Id 0 until it is submitted.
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
				// An equal value returns early, so a no-op write raises no events and runs no
				// hooks.
				if ((this._Id != value))
				{
					// The hook runs before the event and the store, so it sees the old value in
					// _Id and the new one as its argument.
					this.OnIdChanging(value);
					// Raising PropertyChanging before the write lets a listening DataContext
					// record the original state before the value moves.
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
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
					// Changing the key while Acc_General is loaded or assigned would put the two
					// out of step, so the write throws; change the association instead.
					if (this._Acc_General.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnGeneralIdChanging(value);
					this.SendPropertyChanging();
					this._GeneralId = value;
					this.SendPropertyChanged("GeneralId");
					this.OnGeneralIdChanged();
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
				// Lifted comparison: null against null counts as equal, while null against 5
				// counts as a change.
				if ((this._ContactId != value))
				{
					if (this._Shared_Contact.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnContactIdChanging(value);
					this.SendPropertyChanging();
					this._ContactId = value;
					this.SendPropertyChanged("ContactId");
					this.OnContactIdChanged();
				}
			}
		}
		
		/// <summary>
		/// The column is SmallInt NOT NULL, so AccountId always carries a value; 0 is what remains
		/// after Acc_Account is set to null.
		/// </summary>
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
					if (this._Acc_Account.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnAccountIdChanging(value);
					this.SendPropertyChanging();
					this._AccountId = value;
					this.SendPropertyChanged("AccountId");
					this.OnAccountIdChanged();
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
				// The nullable comparison treats null and 0 as different, so changing Debit from
				// null to 0 raises both events and runs both hooks.
				if ((this._Debit != value))
				{
					this.OnDebitChanging(value);
					this.SendPropertyChanging();
					this._Debit = value;
					this.SendPropertyChanged("Debit");
					this.OnDebitChanged();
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
				if ((this._Credit != value))
				{
					this.OnCreditChanging(value);
					this.SendPropertyChanging();
					this._Credit = value;
					this.SendPropertyChanged("Credit");
					this.OnCreditChanged();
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
				if ((this._ForeignDebit != value))
				{
					this.OnForeignDebitChanging(value);
					this.SendPropertyChanging();
					this._ForeignDebit = value;
					this.SendPropertyChanged("ForeignDebit");
					this.OnForeignDebitChanged();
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
				if ((this._ForeignCredit != value))
				{
					this.OnForeignCreditChanging(value);
					this.SendPropertyChanging();
					this._ForeignCredit = value;
					this.SendPropertyChanged("ForeignCredit");
					this.OnForeignCreditChanged();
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
				if ((this._DepartmentId != value))
				{
					if (this._Shared_Department.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnDepartmentIdChanging(value);
					this.SendPropertyChanging();
					this._DepartmentId = value;
					this.SendPropertyChanged("DepartmentId");
					this.OnDepartmentIdChanged();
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
				// String != compares contents, so an equal string from another instance is not a
				// change. Null and the empty string count as different.
				if ((this._BillNo != value))
				{
					this.OnBillNoChanging(value);
					this.SendPropertyChanging();
					this._BillNo = value;
					this.SendPropertyChanged("BillNo");
					this.OnBillNoChanged();
				}
			}
		}
		
		/// <summary>
		/// SQL Server's SmallDateTime stores to the minute, so seconds held here are not kept once
		/// the row is saved and read back.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillDate", DbType="SmallDateTime")]
		public System.Nullable<System.DateTime> BillDate
		{
			get
			{
				return this._BillDate;
			}
			set
			{
				if ((this._BillDate != value))
				{
					this.OnBillDateChanging(value);
					this.SendPropertyChanging();
					this._BillDate = value;
					this.SendPropertyChanged("BillDate");
					this.OnBillDateChanged();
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
					this.OnReportTaxCodeChanging(value);
					this.SendPropertyChanging();
					this._ReportTaxCode = value;
					this.SendPropertyChanged("ReportTaxCode");
					this.OnReportTaxCodeChanged();
				}
			}
		}

		/// <summary>
		/// One-to-one association whose key lives in Acc_AccountBillDetail. Both sides join on Id,
		/// and setting it writes no column on this row.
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
				// The body runs when the target differs or the reference was never loaded or
				// assigned. Assigning null to an untouched reference therefore still runs and
				// marks it assigned.
				if (((previousValue != value) 
							|| (this._Acc_AccountBillDetail.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// This side is emptied before the old partner is updated, so if that
						// update comes back into this setter, it finds the reference already
						// cleared.
						this._Acc_AccountBillDetail.Entity = null;
						previousValue.Acc_GeneralDetail = null;
					}
					this._Acc_AccountBillDetail.Entity = value;
					if ((value != null))
					{
						// Points the new partner back at this row so both navigation properties
						// agree.
						value.Acc_GeneralDetail = this;
					}
					this.SendPropertyChanged("Acc_AccountBillDetail");
				}
			}
		}
		
		/// <summary>
		/// Follows the same one-to-one pattern as Acc_AccountBillDetail: it joins on Id, and
		/// Acc_DebtDetail holds the key.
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
		/// Foreign key association over AccountId; the key is held by this row.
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
						// Removes this row from the old account's Acc_GeneralDetails collection,
						// so it is listed under only one account.
						previousValue.Acc_GeneralDetails.Remove(this);
					}
					this._Acc_Account.Entity = value;
					if ((value != null))
					{
						value.Acc_GeneralDetails.Add(this);
						// Writes the field rather than the AccountId property, which skips that
						// property's foreign key check, hooks and own change event. For example,
						// assigning an account with Id 12 sets AccountId to 12.
						this._AccountId = value.Id;
					}
					else
					{
						// Detaching sets the key to 0, not null, because the column is a
						// non-nullable short.
						this._AccountId = default(short);
					}
					this.SendPropertyChanged("Acc_Account");
				}
			}
		}
		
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
						// Copies the parent's Id as it stands at this moment into the key field,
						// bypassing the GeneralId setter.
						this._GeneralId = value.Id;
					}
					else
					{
						// Detaching leaves GeneralId at 0, since it is a non-nullable int.
						this._GeneralId = default(int);
					}
					this.SendPropertyChanged("Acc_General");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Shared_Contact_Acc_GeneralDetail", Storage="_Shared_Contact", ThisKey="ContactId", OtherKey="Id", IsForeignKey=true)]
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
						// The link is optional, so detaching leaves ContactId null rather than 0.
						this._ContactId = default(Nullable<int>);
					}
					this.SendPropertyChanged("Shared_Contact");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Shared_Department_Acc_GeneralDetail", Storage="_Shared_Department", ThisKey="DepartmentId", OtherKey="Id", IsForeignKey=true)]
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
						// As with the contact, detaching returns DepartmentId to null.
						this._DepartmentId = default(Nullable<int>);
					}
					this.SendPropertyChanged("Shared_Department");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised with the shared empty-name args, so a listener cannot tell which property is
		/// about to change.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds new args with the given name on each call. Association setters pass the
		/// navigation property's name, not the key column's, even though they also change the key
		/// field.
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
