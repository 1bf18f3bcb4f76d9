/*
 * Maps one row of dbo.Acc_AssetBillDetail, a line that references one Acc_Asset and one
 * Acc_AssetBill, with the same notify-before-and-after setters that let LINQ to SQL track changes.
 * The asset reference only copies the asset's Id into AssetId. The bill reference is two-way: its
 * setter removes the line from the previous bill's Acc_AssetBillDetails and adds it to the new
 * bill's. The bill's collection callbacks call back into this setter, and the order of steps in
 * that setter stops the two sides from calling each other endlessly.
 */
#pragma warning disable 1591

namespace ObdaVel.Accounting.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Acc_AssetBillDetail")]
	public partial class Acc_AssetBillDetail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared, empty-named args reused for every PropertyChanging event from this class.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Money columns that allow null map to decimal?, so Amount, ProductAmount and VATAmount
		/// can be null while Price and ForeignPrice cannot. This class computes none of them; they
		/// hold whatever the caller stores.
		/// </summary>
		private System.Nullable<decimal> _Amount;
		
		private int _AssetId;
		
		/// <summary>
		/// No association in this class reads or writes BillId; it changes only through its own
		/// property.
		/// </summary>
		private int _BillId;
		
		private decimal _ForeignPrice;
		
		private int _Id;
		
		private decimal _Price;
		
		private System.Nullable<decimal> _ProductAmount;
		
		private int _Quantity;
		
		private System.Nullable<decimal> _VATAmount;
		
		private EntityRef<Acc_Asset> _Acc_Asset;
		
		private EntityRef<Acc_AssetBill> _Acc_AssetBill;
		
		public Acc_AssetBillDetail()
		{
			this._Acc_Asset = default(EntityRef<Acc_Asset>);
			this._Acc_AssetBill = default(EntityRef<Acc_AssetBill>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount", DbType="Money")]
		public System.Nullable<decimal> Amount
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AssetId", DbType="Int NOT NULL")]
		public int AssetId
		{
			get
			{
				return this._AssetId;
			}
			set
			{
				if ((this._AssetId != value))
				{
					this.SendPropertyChanging();
					this._AssetId = value;
					this.SendPropertyChanged("AssetId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillId", DbType="Int NOT NULL")]
		public int BillId
		{
			get
			{
				return this._BillId;
			}
			set
			{
				if ((this._BillId != value))
				{
					this.SendPropertyChanging();
					this._BillId = value;
					this.SendPropertyChanged("BillId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ForeignPrice", DbType="Money NOT NULL")]
		public decimal ForeignPrice
		{
			get
			{
				return this._ForeignPrice;
			}
			set
			{
				if ((this._ForeignPrice != value))
				{
					this.SendPropertyChanging();
					this._ForeignPrice = value;
					this.SendPropertyChanged("ForeignPrice");
				}
			}
		}
		
		/// <summary>
		/// Identity column: the database assigns the value on insert, and AutoSync.OnInsert copies
		/// it back into this object after the insert. A new line reads 0 until then.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Price", DbType="Money NOT NULL")]
		public decimal Price
		{
			get
			{
				return this._Price;
			}
			set
			{
				if ((this._Price != value))
				{
					this.SendPropertyChanging();
					this._Price = value;
					this.SendPropertyChanged("Price");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductAmount", DbType="Money")]
		public System.Nullable<decimal> ProductAmount
		{
			get
			{
				return this._ProductAmount;
			}
			set
			{
				if ((this._ProductAmount != value))
				{
					this.SendPropertyChanging();
					this._ProductAmount = value;
					this.SendPropertyChanged("ProductAmount");
				}
			}
		}
		
		/// <summary>
		/// No range check is made here, so zero or negative quantities are stored as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Quantity", DbType="Int NOT NULL")]
		public int Quantity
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VATAmount", DbType="Money")]
		public System.Nullable<decimal> VATAmount
		{
			get
			{
				return this._VATAmount;
			}
			set
			{
				if ((this._VATAmount != value))
				{
					this.SendPropertyChanging();
					this._VATAmount = value;
					this.SendPropertyChanged("VATAmount");
				}
			}
		}
		
		/// <summary>
		/// Assigning an asset copies its Id into AssetId without firing AssetId events, and
		/// assigning null resets AssetId to 0. The asset object itself is not modified.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_Asset_Acc_AssetBillDetail", Storage="_Acc_Asset", ThisKey="AssetId", OtherKey="Id", IsForeignKey=true)]
		public Acc_Asset Acc_Asset
		{
			get
			{
				return this._Acc_Asset.Entity;
			}
			set
			{
				Acc_Asset previousValue = this._Acc_Asset.Entity;
				if (((previousValue != value) || (this._Acc_Asset.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Acc_Asset.Entity = null;
					}
					this._Acc_Asset.Entity = value;
					if ((value != null))
					{
						this._AssetId = value.Id;
					}
					else
					{
						this._AssetId = default(int);
					}
					this.SendPropertyChanged("Acc_Asset");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_AssetBill_Acc_AssetBillDetail", Storage="_Acc_AssetBill", ThisKey="Id", OtherKey="Id", IsForeignKey=true)]
		public Acc_AssetBill Acc_AssetBill
		{
			get
			{
				return this._Acc_AssetBill.Entity;
			}
			set
			{
				// Trace of moving a line from bill A to bill B. The reference is cleared first, so
				// when A's detach callback sets this property to null, the inner call sees null
				// equal to null with a value already assigned and returns at once. The reference
				// is then set to B before B's set is added to, so B's attach callback finds B
				// already stored and also returns.
				Acc_AssetBill previousValue = this._Acc_AssetBill.Entity;
				if (((previousValue != value) || (this._Acc_AssetBill.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Acc_AssetBill.Entity = null;
						// Removing from the previous bill's collection triggers that bill's detach
						// callback, which re-enters this setter with null.
						previousValue.Acc_AssetBillDetails.Remove(this);
					}
					this._Acc_AssetBill.Entity = value;
					if ((value != null))
					{
						// Adding triggers the new bill's attach callback, which re-enters this
						// setter with the same bill and stops at the equality test.
						value.Acc_AssetBillDetails.Add(this);
						this._Id = value.Id;
					}
					else
					{
						this._Id = default(int);
					}
					this.SendPropertyChanged("Acc_AssetBill");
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
	}
}
