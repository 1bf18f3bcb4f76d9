/*
 * Maps one row of dbo.Shared_Product to an object that LINQ to SQL can load, track and save. Each
 * scalar setter that sees a new value raises PropertyChanging, writes its private field, then
 * raises PropertyChanged, and a change tracker uses this to learn that the row is dirty. The unit,
 * group and type references keep their key fields equal to the referenced entity's Id. The
 * ERP_Product reference is one-to-one on the shared Id, so instead of writing a key it sets the
 * partner's back-reference. The database fills in Id and Timestamp.
 */
#pragma warning disable 1591

namespace ObdaVel.Accounting.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Shared_Product")]
	public partial class Shared_Product : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One instance serves every change-raising call in this class. Its empty property name
		/// tells listeners only that something on the entity is about to change, not which member,
		/// so they must treat the whole entity as changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Nullable<bool> _AllowChangeRetailPrice;
		
		private string _Code;
		
		private string _CrtBy;
		
		private System.DateTime _CrtDate;
		
		private int _Id;
		
		private bool _Inactive;
		
		private string _Name;
		
		private int _ProductGroupId;
		
		private short _ProductTypeId;
		
		private string _UdtBy;
		
		private System.DateTime _UdtDate;
		
		private short _UnitId;
		
		private System.Nullable<byte> _VAT;
		
		private System.Data.Linq.Binary _Timestamp;
		
		/// <summary>
		/// Each EntityRef holds one related entity. HasLoadedOrAssignedValue stays false until the
		/// reference is loaded or assigned, and the association setters below check it.
		/// </summary>
		private EntityRef<ERP_Product> _ERP_Product;
		
		private EntityRef<ERP_Unit> _ERP_Unit;
		
		private EntityRef<Shared_ProductGroup> _Shared_ProductGroup;
		
		private EntityRef<Shared_ProductType> _Shared_ProductType;
		
		public Shared_Product()
		{
			// Every reference starts as an empty EntityRef with nothing loaded or assigned, so a
			// new object reads null from each association until one is set.
			this._ERP_Product = default(EntityRef<ERP_Product>);
			this._ERP_Unit = default(EntityRef<ERP_Unit>);
			this._Shared_ProductGroup = default(EntityRef<Shared_ProductGroup>);
			this._Shared_ProductType = default(EntityRef<Shared_ProductType>);
		}
		
		/// <summary>
		/// Nullable, so it has three states: true, false and null for an empty Bit column. The
		/// lifted != below treats null and false as different, so switching between them still
		/// raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowChangeRetailPrice", DbType="Bit")]
		public System.Nullable<bool> AllowChangeRetailPrice
		{
			get
			{
				return this._AllowChangeRetailPrice;
			}
			set
			{
				if ((this._AllowChangeRetailPrice != value))
				{
					// Raised before the field changes so that a listener can still see the old
					// value. Because of the guard above, assigning an equal value raises nothing
					// at all.
					this.SendPropertyChanging();
					this._AllowChangeRetailPrice = value;
					this.SendPropertyChanged("AllowChangeRetailPrice");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code", DbType="NVarChar(255)")]
		public string Code
		{
			get
			{
				return this._Code;
			}
			set
			{
				if ((this._Code != value))
				{
					this.SendPropertyChanging();
					this._Code = value;
					this.SendPropertyChanged("Code");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CrtBy", DbType="NVarChar(255)")]
		public string CrtBy
		{
			get
			{
				return this._CrtBy;
			}
			set
			{
				if ((this._CrtBy != value))
				{
					this.SendPropertyChanging();
					this._CrtBy = value;
					this.SendPropertyChanged("CrtBy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CrtDate", DbType="DateTime NOT NULL")]
		public System.DateTime CrtDate
		{
			get
			{
				return this._CrtDate;
			}
			set
			{
				if ((this._CrtDate != value))
				{
					this.SendPropertyChanging();
					this._CrtDate = value;
					this.SendPropertyChanged("CrtDate");
				}
			}
		}
		
		/// <summary>
		/// The database identity fills this on insert and it is read back then (AutoSync.OnInsert).
		/// Setting it on a new object does not choose the key the database will use.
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
		/// The Shared_ProductGroup setter also writes this field directly, bypassing this property.
		/// In that case only the Shared_ProductGroup events fire, not ProductGroupId ones.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductGroupId", DbType="Int NOT NULL")]
		public int ProductGroupId
		{
			get
			{
				return this._ProductGroupId;
			}
			set
			{
				if ((this._ProductGroupId != value))
				{
					this.SendPropertyChanging();
					this._ProductGroupId = value;
					this.SendPropertyChanged("ProductGroupId");
				}
			}
		}
		
		/// <summary>
		/// Foreign key to Shared_ProductType.Id. The Shared_ProductType setter copies the type's Id
		/// here without going through this property.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductTypeId", DbType="SmallInt NOT NULL")]
		public short ProductTypeId
		{
			get
			{
				return this._ProductTypeId;
			}
			set
			{
				if ((this._ProductTypeId != value))
				{
					this.SendPropertyChanging();
					this._ProductTypeId = value;
					this.SendPropertyChanged("ProductTypeId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UdtBy", DbType="NVarChar(255)")]
		public string UdtBy
		{
			get
			{
				return this._UdtBy;
			}
			set
			{
				if ((this._UdtBy != value))
				{
					this.SendPropertyChanging();
					this._UdtBy = value;
					this.SendPropertyChanged("UdtBy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UdtDate", DbType="DateTime NOT NULL")]
		public System.DateTime UdtDate
		{
			get
			{
				return this._UdtDate;
			}
			set
			{
				if ((this._UdtDate != value))
				{
					this.SendPropertyChanging();
					this._UdtDate = value;
					this.SendPropertyChanged("UdtDate");
				}
			}
		}
		
		/// <summary>
		/// Foreign key to ERP_Unit.Id. The ERP_Unit setter rewrites the field directly, so this
		/// setter's events do not fire then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitId", DbType="SmallInt NOT NULL")]
		public short UnitId
		{
			get
			{
				return this._UnitId;
			}
			set
			{
				if ((this._UnitId != value))
				{
					this.SendPropertyChanging();
					this._UnitId = value;
					this.SendPropertyChanged("UnitId");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt, so a stored value lies in 0 to 255 and null means no value is stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VAT", DbType="TinyInt")]
		public System.Nullable<byte> VAT
		{
			get
			{
				return this._VAT;
			}
			set
			{
				if ((this._VAT != value))
				{
					this.SendPropertyChanging();
					this._VAT = value;
					this.SendPropertyChanged("VAT");
				}
			}
		}
		
		/// <summary>
		/// Row version produced by the database and re-read after every insert and update
		/// (AutoSync.Always). As the version column, it is what the update's concurrency check
		/// compares, so a stale value makes the update fail instead of overwriting another writer's
		/// change.
		/// </summary>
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
		
		/// <summary>
		/// One-to-one link on the shared Id with IsForeignKey=false, so this side never writes a
		/// key field. Instead it maintains the partner's back-reference.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Shared_Product_ERP_Product", Storage="_ERP_Product", ThisKey="Id", OtherKey="Id", IsUnique=true, IsForeignKey=false)]
		public ERP_Product ERP_Product
		{
			get
			{
				return this._ERP_Product.Entity;
			}
			set
			{
				ERP_Product previousValue = this._ERP_Product.Entity;
				// Runs when the value differs, or when nothing has been loaded or assigned yet.
				// The second case means even a first assignment of null marks the reference as
				// assigned.
				if (((previousValue != value) || (this._ERP_Product.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// This side is cleared before the old partner is detached. That way, when
						// the partner's Shared_Product is set to null, this object no longer
						// refers to it.
						this._ERP_Product.Entity = null;
						previousValue.Shared_Product = null;
					}
					this._ERP_Product.Entity = value;
					if ((value != null))
					{
						// Points the new partner back at this object, so both ends of the
						// one-to-one link agree.
						value.Shared_Product = this;
					}
					this.SendPropertyChanged("ERP_Product");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Unit_Shared_Product", Storage="_ERP_Unit", ThisKey="UnitId", OtherKey="Id", IsForeignKey=true)]
		public ERP_Unit ERP_Unit
		{
			get
			{
				return this._ERP_Unit.Entity;
			}
			set
			{
				ERP_Unit previousValue = this._ERP_Unit.Entity;
				if (((previousValue != value) || (this._ERP_Unit.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ERP_Unit.Entity = null;
					}
					this._ERP_Unit.Entity = value;
					if ((value != null))
					{
						// The key is written directly, not through UnitId, so only ERP_Unit events
						// fire. For example, assigning a unit whose Id is 7 sets UnitId to 7 with
						// no UnitId notification.
						this._UnitId = value.Id;
					}
					else
					{
						// Clearing the reference sets UnitId to 0 rather than null, since the
						// field is a plain short for a NOT NULL column.
						this._UnitId = default(short);
					}
					this.SendPropertyChanged("ERP_Unit");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Shared_ProductGroup_Shared_Product", Storage="_Shared_ProductGroup", ThisKey="ProductGroupId", OtherKey="Id", IsForeignKey=true)]
		public Shared_ProductGroup Shared_ProductGroup
		{
			get
			{
				return this._Shared_ProductGroup.Entity;
			}
			set
			{
				Shared_ProductGroup previousValue = this._Shared_ProductGroup.Entity;
				if (((previousValue != value) || (this._Shared_ProductGroup.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Shared_ProductGroup.Entity = null;
					}
					this._Shared_ProductGroup.Entity = value;
					if ((value != null))
					{
						// Same key copy as for the unit: a group with Id 12 sets ProductGroupId to
						// 12, and null sets it to 0.
						this._ProductGroupId = value.Id;
					}
					else
					{
						this._ProductGroupId = default(int);
					}
					this.SendPropertyChanged("Shared_ProductGroup");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Shared_ProductType_Shared_Product", Storage="_Shared_ProductType", ThisKey="ProductTypeId", OtherKey="Id", IsForeignKey=true)]
		public Shared_ProductType Shared_ProductType
		{
			get
			{
				return this._Shared_ProductType.Entity;
			}
			set
			{
				Shared_ProductType previousValue = this._Shared_ProductType.Entity;
				if (((previousValue != value) || (this._Shared_ProductType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Shared_ProductType.Entity = null;
					}
					this._Shared_ProductType.Entity = value;
					if ((value != null))
					{
						// ProductTypeId follows the assigned type's Id, or becomes 0 when cleared,
						// without a ProductTypeId notification.
						this._ProductTypeId = value.Id;
					}
					else
					{
						this._ProductTypeId = default(short);
					}
					this.SendPropertyChanged("Shared_ProductType");
				}
			}
		}
		
		/// <summary>
		/// PropertyChanging carries no property name (see the shared args above), while
		/// PropertyChanged names the member that changed.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Does nothing when no handler is subscribed; otherwise it sends the shared empty-name
		/// args.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds new args on each call, carrying the name the setter passes, such as "Code" or
		/// "ERP_Unit".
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
