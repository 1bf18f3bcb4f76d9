/*
 * Maps one row of dbo.Acc_ScrappBillDetail, holding an amount, percent, price and quantity for one
 * product on one scrap bill. Each column property raises PropertyChanging before and
 * PropertyChanged after a real change, so a LINQ to SQL DataContext or a bound UI can follow
 * edits. The two association properties keep the product and bill references in step with the
 * ProductId and ScrappBillId keys. They also add or remove this detail in the parent's
 * Acc_ScrappBillDetails collection.
 */
#pragma warning disable 1591

namespace ObdaVel.Accounting.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Acc_ScrappBillDetail")]
	public partial class Acc_ScrappBillDetail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is reused for every PropertyChanging
		/// raise, so no allocation happens per set; listeners cannot tell from it which property is
		/// about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private decimal _Amount;
		
		private decimal _Percent;
		
		private decimal _Price;
		
		private int _ProductId;
		
		private int _Quantity;
		
		private int _ScrappBillId;
		
		private EntityRef<Acc_ScrappBill> _Acc_ScrappBill;
		
		private EntityRef<ERP_Product> _ERP_Product;
		
		/// <summary>
		/// default(EntityRef&lt;T&gt;) leaves both references unassigned (HasLoadedOrAssignedValue
		/// is false), which the association setters rely on to run their first assignment even when
		/// the value is null.
		/// </summary>
		public Acc_ScrappBillDetail()
		{
			this._Acc_ScrappBill = default(EntityRef<Acc_ScrappBill>);
			this._ERP_Product = default(EntityRef<ERP_Product>);
		}
		
		/// <summary>
		/// The database fills this identity column; AutoSync.OnInsert copies the generated value
		/// back into _Id once an insert is submitted, so a new detail reads 0 until then.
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
				// Events fire only on an actual change; writing the same value again raises
				// nothing and leaves the entity unmarked.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Percent", DbType="Money NOT NULL")]
		public decimal Percent
		{
			get
			{
				return this._Percent;
			}
			set
			{
				if ((this._Percent != value))
				{
					this.SendPropertyChanging();
					this._Percent = value;
					this.SendPropertyChanged("Percent");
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
		
		/// <summary>
		/// Writing this key directly does not touch the loaded ERP_Product reference; assigning
		/// ERP_Product instead keeps both the key and the reference in step.
		/// </summary>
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
		
		/// <summary>
		/// Like ProductId, setting this key alone leaves the Acc_ScrappBill reference and the
		/// bill's detail collection untouched.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ScrappBillId", DbType="Int NOT NULL")]
		public int ScrappBillId
		{
			get
			{
				return this._ScrappBillId;
			}
			set
			{
				if ((this._ScrappBillId != value))
				{
					this.SendPropertyChanging();
					this._ScrappBillId = value;
					this.SendPropertyChanged("ScrappBillId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_ScrappBill_Acc_ScrappBillDetail", Storage="_Acc_ScrappBill", ThisKey="ScrappBillId", OtherKey="Id", IsForeignKey=true)]
		public Acc_ScrappBill Acc_ScrappBill
		{
			get
			{
				return this._Acc_ScrappBill.Entity;
			}
			set
			{
				Acc_ScrappBill previousValue = this._Acc_ScrappBill.Entity;
				// The second test lets a first assignment run on a never-loaded reference even
				// when previous and new are both null, so the reference becomes marked as assigned
				// and the key is reset.
				if (((previousValue != value) || (this._Acc_ScrappBill.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove so that, if the old bill's
						// collection calls back into this setter, that call sees null on both
						// sides with a loaded reference and returns without repeating the work.
						this._Acc_ScrappBill.Entity = null;
						previousValue.Acc_ScrappBillDetails.Remove(this);
					}
					this._Acc_ScrappBill.Entity = value;
					if ((value != null))
					{
						value.Acc_ScrappBillDetails.Add(this);
						// The key follows the new bill: a bill whose Id is 42 makes ScrappBillId
						// 42.
						this._ScrappBillId = value.Id;
					}
					else
					{
						// Clearing the bill puts 0 into the key column, since it is a non-nullable
						// int.
						this._ScrappBillId = default(int);
					}
					this.SendPropertyChanged("Acc_ScrappBill");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Product_Acc_ScrappBillDetail", Storage="_ERP_Product", ThisKey="ProductId", OtherKey="Id", IsForeignKey=true)]
		public ERP_Product ERP_Product
		{
			get
			{
				return this._ERP_Product.Entity;
			}
			set
			{
				ERP_Product previousValue = this._ERP_Product.Entity;
				// Same steps as Acc_ScrappBill: leave the old product's Acc_ScrappBillDetails,
				// join the new one's, then copy its Id into ProductId (0 when null).
				if (((previousValue != value) || (this._ERP_Product.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ERP_Product.Entity = null;
						previousValue.Acc_ScrappBillDetails.Remove(this);
					}
					this._ERP_Product.Entity = value;
					if ((value != null))
					{
						value.Acc_ScrappBillDetails.Add(this);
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
		/// Raised before every change with the shared empty-named args; the null check skips the
		/// call when nobody has subscribed.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, a new args object carrying the exact property name is built
		/// for each raise.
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
