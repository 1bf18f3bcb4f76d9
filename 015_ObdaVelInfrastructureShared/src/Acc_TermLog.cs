/*
 * Maps each row of dbo.Acc_TermLog to an object that LINQ to SQL can query, track and save. Scalar
 * properties keep their values in the private fields named by each Storage setting. Every setter
 * raises PropertyChanging before it writes and PropertyChanged after, and does neither when the
 * new value equals the stored one. Two foreign-key references keep their key field and the
 * parent's Acc_TermLogs collection in step whenever they are reassigned: ERP_AccountTerm through
 * TermId, and ERP_Product through ProductId.
 */
#pragma warning disable 1591

namespace ObdaVel.Accounting.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Acc_TermLog")]
	public partial class Acc_TermLog : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One cached args object is reused for every PropertyChanging notification, so raising
		/// that event allocates nothing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private decimal _Amount;
		
		private int _Month;
		
		private int _ProductId;
		
		private decimal _Quantity;
		
		private System.Nullable<short> _StoreId;
		
		private short _TermId;
		
		/// <summary>
		/// Holds the parent term; TermId is the key column behind it, and the data context can fill
		/// the reference when it is first read.
		/// </summary>
		private EntityRef<ERP_AccountTerm> _ERP_AccountTerm;
		
		private EntityRef<ERP_Product> _ERP_Product;
		
		public Acc_TermLog()
		{
			// A default EntityRef has neither loaded nor been assigned a value, which lets the
			// first assignment in the reference setters run even when the new value is null.
			this._ERP_AccountTerm = default(EntityRef<ERP_AccountTerm>);
			this._ERP_Product = default(EntityRef<ERP_Product>);
		}
		
		/// <summary>
		/// Identity primary key: the database assigns it, and AutoSync.OnInsert copies the
		/// generated number back into _Id after insert, so a new unsaved object reads 0.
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
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount", DbType="Money NOT NULL")]
		public decimal Amount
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Month", DbType="Int NOT NULL")]
		public int Month
		{
			get
			{
				return this._Month;
			}
			set
			{
				if ((this._Month != value))
				{
					this.SendPropertyChanging();
					this._Month = value;
					this.SendPropertyChanged("Month");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductId", DbType="Int NOT NULL")]
		public int ProductId
		{
			get
			{
				return this._ProductId;
			}
			set
			{
				if ((this._ProductId != value))
				{
					this.SendPropertyChanging();
					this._ProductId = value;
					this.SendPropertyChanged("ProductId");
				}
			}
		}
		
		/// <summary>
		/// Quantity sits in a money column, so it is saved with at most four decimal places rather
		/// than as a whole count.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Quantity", DbType="Money NOT NULL")]
		public decimal Quantity
		{
			get
			{
				return this._Quantity;
			}
			set
			{
				if ((this._Quantity != value))
				{
					this.SendPropertyChanging();
					this._Quantity = value;
					this.SendPropertyChanged("Quantity");
				}
			}
		}
		
		/// <summary>
		/// StoreId is nullable and no reference property in this class is kept in step with it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StoreId", DbType="SmallInt")]
		public System.Nullable<short> StoreId
		{
			get
			{
				return this._StoreId;
			}
			set
			{
				if ((this._StoreId != value))
				{
					this.SendPropertyChanging();
					this._StoreId = value;
					this.SendPropertyChanged("StoreId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TermId", DbType="SmallInt NOT NULL")]
		public short TermId
		{
			get
			{
				return this._TermId;
			}
			set
			{
				if ((this._TermId != value))
				{
					this.SendPropertyChanging();
					this._TermId = value;
					this.SendPropertyChanged("TermId");
				}
			}
		}
		
		/// <summary>
		/// The setter runs when the new term differs from the current one, or when nothing has been
		/// loaded or assigned yet. It moves this log out of the old term's Acc_TermLogs and into
		/// the new one's, then copies the term's Id into _TermId. Assigning null resets TermId to
		/// 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_AccountTerm_Acc_TermLog", Storage="_ERP_AccountTerm", ThisKey="TermId", OtherKey="Id", IsForeignKey=true)]
		public ERP_AccountTerm ERP_AccountTerm
		{
			get
			{
				return this._ERP_AccountTerm.Entity;
			}
			set
			{
				ERP_AccountTerm previousValue = this._ERP_AccountTerm.Entity;
				if (((previousValue != value) || (this._ERP_AccountTerm.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before this log leaves the old parent's
						// collection, so it no longer points at that parent during the removal.
						this._ERP_AccountTerm.Entity = null;
						previousValue.Acc_TermLogs.Remove(this);
					}
					this._ERP_AccountTerm.Entity = value;
					if ((value != null))
					{
						value.Acc_TermLogs.Add(this);
						// Writing the field directly bypasses the TermId setter, so the single
						// ERP_AccountTerm notification covers both changes.
						this._TermId = value.Id;
					}
					else
					{
						this._TermId = default(short);
					}
					this.SendPropertyChanged("ERP_AccountTerm");
				}
			}
		}
		
		/// <summary>
		/// Same pattern as the term reference. For example, assigning a product whose Id is 42 adds
		/// this log to that product's Acc_TermLogs and sets ProductId to 42; assigning null sets it
		/// to 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Product_Acc_TermLog", Storage="_ERP_Product", ThisKey="ProductId", OtherKey="Id", IsForeignKey=true)]
		public ERP_Product ERP_Product
		{
			get
			{
				return this._ERP_Product.Entity;
			}
			set
			{
				ERP_Product previousValue = this._ERP_Product.Entity;
				if (((previousValue != value) || (this._ERP_Product.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ERP_Product.Entity = null;
						previousValue.Acc_TermLogs.Remove(this);
					}
					this._ERP_Product.Entity = value;
					if ((value != null))
					{
						value.Acc_TermLogs.Add(this);
						this._ProductId = value.Id;
					}
					else
					{
						this._ProductId = default(int);
					}
					this.SendPropertyChanged("ERP_Product");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Lets a listener such as the data context's change tracker record this entity before a
		/// value changes. Nothing is raised when no handler is attached.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Allocates new args that carry the changed property's name on every call that has a
		/// handler.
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
