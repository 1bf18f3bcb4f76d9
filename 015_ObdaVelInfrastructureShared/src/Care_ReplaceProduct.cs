/*
 * Maps rows of dbo.Care_ReplaceProduct, each linking two ERP_Product rows: ProductId and
 * CanReplaceById. Each key has its own reference property and its own collection on the product
 * side, Care_ReplaceProducts and Care_ReplaceProducts1, so one product can take part in both
 * roles. Assigning either reference updates its key field and moves this row between the matching
 * collections. Setters raise the changing and changed notifications only on a real change.
 */
#pragma warning disable 1591

namespace ObdaVel.Accounting.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Care_ReplaceProduct")]
	public partial class Care_ReplaceProduct : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Reused for every changing notification so none of them allocates.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Key behind ERP_Product1. Setting it directly does not update or reload that reference.
		/// </summary>
		private int _CanReplaceById;
		
		private int _Id;
		
		private int _ProductId;
		
		/// <summary>
		/// The two references share a type but not a key: _ERP_Product follows ProductId and
		/// _ERP_Product1 follows CanReplaceById.
		/// </summary>
		private EntityRef<ERP_Product> _ERP_Product;
		
		private EntityRef<ERP_Product> _ERP_Product1;
		
		public Care_ReplaceProduct()
		{
			// Default EntityRefs report no loaded or assigned value, so the first assignment to
			// either reference always runs, even when it assigns null.
			this._ERP_Product = default(EntityRef<ERP_Product>);
			this._ERP_Product1 = default(EntityRef<ERP_Product>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CanReplaceById", DbType="Int NOT NULL")]
		public int CanReplaceById
		{
			get
			{
				return this._CanReplaceById;
			}
			set
			{
				if ((this._CanReplaceById != value))
				{
					this.SendPropertyChanging();
					this._CanReplaceById = value;
					this.SendPropertyChanged("CanReplaceById");
				}
			}
		}
		
		/// <summary>
		/// Database-generated identity written back into _Id after insert.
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
		/// Runs when the product changes or nothing has been loaded yet. It removes this row from
		/// the old product's Care_ReplaceProducts, adds it to the new one's and copies the new
		/// product's Id into _ProductId; null sets ProductId to 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Product_Care_ReplaceProduct", Storage="_ERP_Product", ThisKey="ProductId", OtherKey="Id", IsForeignKey=true)]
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
						// Clearing the reference before the removal means this row no longer
						// points at the old product while it leaves that product's collection.
						this._ERP_Product.Entity = null;
						previousValue.Care_ReplaceProducts.Remove(this);
					}
					this._ERP_Product.Entity = value;
					if ((value != null))
					{
						value.Care_ReplaceProducts.Add(this);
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
		
		/// <summary>
		/// Mirrors ERP_Product but works on CanReplaceById and Care_ReplaceProducts1. For example,
		/// assigning product 7 puts this row in product 7's Care_ReplaceProducts1 and sets
		/// CanReplaceById to 7, while ProductId is untouched.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Product_Care_ReplaceProduct1", Storage="_ERP_Product1", ThisKey="CanReplaceById", OtherKey="Id", IsForeignKey=true)]
		public ERP_Product ERP_Product1
		{
			get
			{
				return this._ERP_Product1.Entity;
			}
			set
			{
				ERP_Product previousValue = this._ERP_Product1.Entity;
				if (((previousValue != value) || (this._ERP_Product1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ERP_Product1.Entity = null;
						previousValue.Care_ReplaceProducts1.Remove(this);
					}
					this._ERP_Product1.Entity = value;
					if ((value != null))
					{
						value.Care_ReplaceProducts1.Add(this);
						// The field is written directly, so only the ERP_Product1 notification
						// fires, not a CanReplaceById one.
						this._CanReplaceById = value.Id;
					}
					else
					{
						this._CanReplaceById = default(int);
					}
					this.SendPropertyChanged("ERP_Product1");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Lets a change tracker record this row before any property or reference changes.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Carries the name of the changed property, including the reference names.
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
