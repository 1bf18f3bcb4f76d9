/*
 * Maps rows of dbo.ERP_ForeignCurrency, holding a money rate, a small-integer identity key and a
 * name, to objects that also expose the ledgers and price lists pointing at the currency through
 * their CurrencyId. The two child collections are built in the constructor with attach and detach
 * callbacks, so adding a child to a collection also sets that child's currency reference to this
 * object and removing it clears the reference. Every scalar setter and every callback raises the
 * changing event first, letting the data context record the state before the edit.
 */
#pragma warning disable 1591

namespace ObdaVel.Accounting.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ERP_ForeignCurrency")]
	public partial class ERP_ForeignCurrency : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Stored as SQL money and declared NOT NULL, so it always holds a value and starts at 0 on
		/// a new object.
		/// </summary>
		private decimal _DefaultRate;
		
		private short _Id;
		
		private string _Name;
		
		private EntitySet<Acc_Ledger> _Acc_Ledgers;
		
		private EntitySet<Acc_PriceList> _Acc_PriceLists;
		
		public ERP_ForeignCurrency()
		{
			// Both collections must exist before any row is loaded or child is added, because the
			// association properties only read or Assign into these fields and never create them.
			this._Acc_Ledgers = new EntitySet<Acc_Ledger>(new Action<Acc_Ledger>(this.attach_Acc_Ledgers), new Action<Acc_Ledger>(this.detach_Acc_Ledgers));
			this._Acc_PriceLists = new EntitySet<Acc_PriceList>(new Action<Acc_PriceList>(this.attach_Acc_PriceLists), new Action<Acc_PriceList>(this.detach_Acc_PriceLists));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultRate", DbType="Money NOT NULL")]
		public decimal DefaultRate
		{
			get
			{
				return this._DefaultRate;
			}
			set
			{
				if ((this._DefaultRate != value))
				{
					this.SendPropertyChanging();
					this._DefaultRate = value;
					this.SendPropertyChanged("DefaultRate");
				}
			}
		}
		
		/// <summary>
		/// SmallInt identity maps to short, so generated keys are limited to 32767 and every
		/// CurrencyId that points here must fit that range.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(255)")]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				if ((this._Name != value))
				{
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
				}
			}
		}
		
		/// <summary>
		/// One-to-many link: every Acc_Ledger whose CurrencyId equals this Id belongs in this set.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_ForeignCurrency_Acc_Ledger", Storage="_Acc_Ledgers", ThisKey="Id", OtherKey="CurrencyId")]
		public EntitySet<Acc_Ledger> Acc_Ledgers
		{
			get
			{
				return this._Acc_Ledgers;
			}
			set
			{
				// Assign replaces the contents of the existing set instead of swapping the field,
				// so the attach and detach callbacks stay wired to the collection.
				this._Acc_Ledgers.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_ForeignCurrency_Acc_PriceList", Storage="_Acc_PriceLists", ThisKey="Id", OtherKey="CurrencyId")]
		public EntitySet<Acc_PriceList> Acc_PriceLists
		{
			get
			{
				return this._Acc_PriceLists;
			}
			set
			{
				this._Acc_PriceLists.Assign(value);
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
		/// Runs when a ledger enters the collection; the changing event fires on this currency,
		/// then the ledger's back reference is pointed here so both sides agree.
		/// </summary>
		private void attach_Acc_Ledgers(Acc_Ledger entity)
		{
			this.SendPropertyChanging();
			entity.ERP_ForeignCurrency = this;
		}
		
		/// <summary>
		/// Runs when a ledger leaves the collection and sets its currency reference to null, so the
		/// ledger no longer names this currency.
		/// </summary>
		private void detach_Acc_Ledgers(Acc_Ledger entity)
		{
			this.SendPropertyChanging();
			entity.ERP_ForeignCurrency = null;
		}
		
		/// <summary>
		/// Same pairing as for ledgers: a price list added to the collection gets this currency as
		/// its reference.
		/// </summary>
		private void attach_Acc_PriceLists(Acc_PriceList entity)
		{
			this.SendPropertyChanging();
			entity.ERP_ForeignCurrency = this;
		}
		
		/// <summary>
		/// A price list removed from the collection has its currency reference cleared after this
		/// currency signals a change.
		/// </summary>
		private void detach_Acc_PriceLists(Acc_PriceList entity)
		{
			this.SendPropertyChanging();
			entity.ERP_ForeignCurrency = null;
		}
	}
}
