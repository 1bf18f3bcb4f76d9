/*
 * Maps dbo.Acc_BankAccount rows: a bank account with its code, registered bank name and address,
 * keys to a bank, a center and a ledger account, and an Inactive flag. It links to one Acc_Account
 * through AccountId and to many Acc_CashBill rows whose BankAccountId equals its Id. Scalar
 * setters follow the usual order of equal-check, PropertyChanging, write, PropertyChanged. The
 * Acc_Account setter also rewrites AccountId. The cash-bill set calls back into this class
 * whenever a bill is added or removed, so that each bill's own reference points here.
 */
#pragma warning disable 1591

namespace ObdaVel.Accounting.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Acc_BankAccount")]
	public partial class Acc_BankAccount : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private short _AccountId;
		
		private string _BankAccountCode;
		
		private short _BankId;
		
		private int _CenterId;
		
		private short _Id;
		
		private bool _Inactive;
		
		private string _RegisteredAddress;
		
		private string _RegisteredBankName;
		
		private System.Data.Linq.Binary _Timestamp;
		
		/// <summary>
		/// Created once in the constructor with attach and detach callbacks; the property setter
		/// only replaces its contents, never the instance.
		/// </summary>
		private EntitySet<Acc_CashBill> _Acc_CashBills;
		
		private EntityRef<Acc_Account> _Acc_Account;
		
		public Acc_BankAccount()
		{
			this._Acc_CashBills = new EntitySet<Acc_CashBill>(new Action<Acc_CashBill>(this.attach_Acc_CashBills), new Action<Acc_CashBill>(this.detach_Acc_CashBills));
			// Starts with no value assigned or loaded, which the Acc_Account setter checks through
			// HasLoadedOrAssignedValue.
			this._Acc_Account = default(EntityRef<Acc_Account>);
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
					this.SendPropertyChanging();
					this._AccountId = value;
					this.SendPropertyChanged("AccountId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BankAccountCode", DbType="NVarChar(255)")]
		public string BankAccountCode
		{
			get
			{
				return this._BankAccountCode;
			}
			set
			{
				if ((this._BankAccountCode != value))
				{
					this.SendPropertyChanging();
					this._BankAccountCode = value;
					this.SendPropertyChanged("BankAccountCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BankId", DbType="SmallInt NOT NULL")]
		public short BankId
		{
			get
			{
				return this._BankId;
			}
			set
			{
				if ((this._BankId != value))
				{
					this.SendPropertyChanging();
					this._BankId = value;
					this.SendPropertyChanged("BankId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CenterId", DbType="Int NOT NULL")]
		public int CenterId
		{
			get
			{
				return this._CenterId;
			}
			set
			{
				if ((this._CenterId != value))
				{
					this.SendPropertyChanging();
					this._CenterId = value;
					this.SendPropertyChanged("CenterId");
				}
			}
		}
		
		/// <summary>
		/// SmallInt identity, so values stop at 32767; AccountId and BankId are SmallInt as well.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="SmallInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public short Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Inactive", DbType="Bit NOT NULL")]
		public bool Inactive
		{
			get
			{
				return this._Inactive;
			}
			set
			{
				if ((this._Inactive != value))
				{
					this.SendPropertyChanging();
					this._Inactive = value;
					this.SendPropertyChanged("Inactive");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegisteredAddress", DbType="NVarChar(255)")]
		public string RegisteredAddress
		{
			get
			{
				return this._RegisteredAddress;
			}
			set
			{
				if ((this._RegisteredAddress != value))
				{
					this.SendPropertyChanging();
					this._RegisteredAddress = value;
					this.SendPropertyChanged("RegisteredAddress");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegisteredBankName", DbType="NVarChar(255)")]
		public string RegisteredBankName
		{
			get
			{
				return this._RegisteredBankName;
			}
			set
			{
				if ((this._RegisteredBankName != value))
				{
					this.SendPropertyChanging();
					this._RegisteredBankName = value;
					this.SendPropertyChanged("RegisteredBankName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Timestamp", AutoSync=AutoSync.Always, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary Timestamp
		{
			get
			{
				return this._Timestamp;
			}
			set
			{
				if ((this._Timestamp != value))
				{
					this.SendPropertyChanging();
					this._Timestamp = value;
					this.SendPropertyChanged("Timestamp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_BankAccount_Acc_CashBill", Storage="_Acc_CashBills", ThisKey="Id", OtherKey="BankAccountId")]
		public EntitySet<Acc_CashBill> Acc_CashBills
		{
			get
			{
				return this._Acc_CashBills;
			}
			set
			{
				// Assign replaces the set's contents with the given bills: each removed bill goes
				// through detach_Acc_CashBills and each added one through attach_Acc_CashBills.
				this._Acc_CashBills.Assign(value);
			}
		}
		
		/// <summary>
		/// Many bank accounts can point at one account; IsForeignKey marks AccountId on this side
		/// as the key that holds the link.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_Account_Acc_BankAccount", Storage="_Acc_Account", ThisKey="AccountId", OtherKey="Id", IsForeignKey=true)]
		public Acc_Account Acc_Account
		{
			get
			{
				return this._Acc_Account.Entity;
			}
			set
			{
				Acc_Account previousValue = this._Acc_Account.Entity;
				// Runs on a real change, or when nothing was ever assigned or loaded, so even a
				// first assignment of null is recorded and AccountId is set to 0.
				if (((previousValue != value) || (this._Acc_Account.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Acc_Account.Entity = null;
					}
					this._Acc_Account.Entity = value;
					if ((value != null))
					{
						// Writes the field directly rather than through AccountId, so listeners
						// get one notification for Acc_Account and none for AccountId. For
						// example, assigning an account with Id 12 sets AccountId to 12. Nothing
						// on the account object itself is updated, unlike the cash-bill link.
						this._AccountId = value.Id;
					}
					else
					{
						// Clearing the account resets the key to 0, the short default.
						this._AccountId = default(short);
					}
					this.SendPropertyChanged("Acc_Account");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Called by the set when a bill is added: it signals the pending change, then hands the
		/// link to the bill's own Acc_BankAccount setter.
		/// </summary>
		private void attach_Acc_CashBills(Acc_CashBill entity)
		{
			this.SendPropertyChanging();
			entity.Acc_BankAccount = this;
		}
		
		/// <summary>
		/// Called when a bill leaves the set; setting the bill's reference to null detaches it from
		/// this account.
		/// </summary>
		private void detach_Acc_CashBills(Acc_CashBill entity)
		{
			this.SendPropertyChanging();
			entity.Acc_BankAccount = null;
		}
	}
}
