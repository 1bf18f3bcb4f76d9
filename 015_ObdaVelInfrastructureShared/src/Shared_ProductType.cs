/*
 * Maps a dbo.Shared_ProductType row for LINQ to SQL and owns two child collections, each matched
 * to this row's Id through the child's ProductTypeId. Scalar setters raise PropertyChanging,
 * write, and raise PropertyChanged, but only on a real change. Each collection is an EntitySet
 * built with attach and detach callbacks. Adding a child sets the child's Shared_ProductType to
 * this object, and removing one sets it to null, so membership and the child's reference stay in
 * step.
 */
#pragma warning disable 1591

namespace ObdaVel.Accounting.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Shared_ProductType")]
	public partial class Shared_ProductType : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by every PropertyChanging call here, including those from the collection
		/// callbacks. Its empty name tells listeners that the entity as a whole is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Nullable<bool> _AutoIMEI;
		
		private string _Code;
		
		private short _Id;
		
		private bool _Inactive;
		
		private System.Nullable<bool> _IsAllowOrderOver;
		
		/// <summary>
		/// Bit NOT NULL, so unlike the nullable flags beside it this one is only ever true or
		/// false.
		/// </summary>
		private bool _IsFireIMEI;
		
		private System.Nullable<bool> _IsHasPriceIMEI;
		
		/// <summary>
		/// Nullable TinyInt, so when set it lies in 0 to 255; null means no value is stored.
		/// </summary>
		private System.Nullable<byte> _MaxLengthID;
		
		private System.Nullable<byte> _MinLengthID;
		
		private string _Name;
		
		private System.Data.Linq.Binary _Timestamp;
		
		/// <summary>
		/// Child rows whose ProductTypeId equals this Id. The set object is created once in the
		/// constructor and kept for the entity's lifetime.
		/// </summary>
		private EntitySet<SO_BusinessSpecialByType> _SO_BusinessSpecialByTypes;
		
		private EntitySet<ERP_ProductTypeALC> _ERP_ProductTypeALCs;
		
		public Shared_ProductType()
		{
			// The callbacks run when an entity is added to or removed from each set. This keeps
			// each child's reference to this type matching its membership.
			this._SO_BusinessSpecialByTypes = new EntitySet<SO_BusinessSpecialByType>(new Action<SO_BusinessSpecialByType>(this.attach_SO_BusinessSpecialByTypes), new Action<SO_BusinessSpecialByType>(this.detach_SO_BusinessSpecialByTypes));
			this._ERP_ProductTypeALCs = new EntitySet<ERP_ProductTypeALC>(new Action<ERP_ProductTypeALC>(this.attach_ERP_ProductTypeALCs), new Action<ERP_ProductTypeALC>(this.detach_ERP_ProductTypeALCs));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AutoIMEI", DbType="Bit")]
		public System.Nullable<bool> AutoIMEI
		{
			get
			{
				return this._AutoIMEI;
			}
			set
			{
				if ((this._AutoIMEI != value))
				{
					this.SendPropertyChanging();
					this._AutoIMEI = value;
					this.SendPropertyChanged("AutoIMEI");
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
		
		/// <summary>
		/// SmallInt identity filled by the database on insert, so Ids stay within a short's range.
		/// Shared_Product and Shared_ProductGroup hold it in short keys.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsAllowOrderOver", DbType="Bit")]
		public System.Nullable<bool> IsAllowOrderOver
		{
			get
			{
				return this._IsAllowOrderOver;
			}
			set
			{
				if ((this._IsAllowOrderOver != value))
				{
					this.SendPropertyChanging();
					this._IsAllowOrderOver = value;
					this.SendPropertyChanged("IsAllowOrderOver");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsFireIMEI", DbType="Bit NOT NULL")]
		public bool IsFireIMEI
		{
			get
			{
				return this._IsFireIMEI;
			}
			set
			{
				if ((this._IsFireIMEI != value))
				{
					this.SendPropertyChanging();
					this._IsFireIMEI = value;
					this.SendPropertyChanged("IsFireIMEI");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsHasPriceIMEI", DbType="Bit")]
		public System.Nullable<bool> IsHasPriceIMEI
		{
			get
			{
				return this._IsHasPriceIMEI;
			}
			set
			{
				if ((this._IsHasPriceIMEI != value))
				{
					this.SendPropertyChanging();
					this._IsHasPriceIMEI = value;
					this.SendPropertyChanged("IsHasPriceIMEI");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxLengthID", DbType="TinyInt")]
		public System.Nullable<byte> MaxLengthID
		{
			get
			{
				return this._MaxLengthID;
			}
			set
			{
				if ((this._MaxLengthID != value))
				{
					this.SendPropertyChanging();
					this._MaxLengthID = value;
					this.SendPropertyChanged("MaxLengthID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MinLengthID", DbType="TinyInt")]
		public System.Nullable<byte> MinLengthID
		{
			get
			{
				return this._MinLengthID;
			}
			set
			{
				if ((this._MinLengthID != value))
				{
					this.SendPropertyChanging();
					this._MinLengthID = value;
					this.SendPropertyChanged("MinLengthID");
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Shared_ProductType_SO_BusinessSpecialByType", Storage="_SO_BusinessSpecialByTypes", ThisKey="Id", OtherKey="ProductTypeId")]
		public EntitySet<SO_BusinessSpecialByType> SO_BusinessSpecialByTypes
		{
			get
			{
				return this._SO_BusinessSpecialByTypes;
			}
			set
			{
				// Assign replaces the set's contents with the given items instead of swapping the
				// collection object. The same set, with its callbacks, stays in place.
				this._SO_BusinessSpecialByTypes.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Shared_ProductType_ERP_ProductTypeALC", Storage="_ERP_ProductTypeALCs", ThisKey="Id", OtherKey="ProductTypeId")]
		public EntitySet<ERP_ProductTypeALC> ERP_ProductTypeALCs
		{
			get
			{
				return this._ERP_ProductTypeALCs;
			}
			set
			{
				this._ERP_ProductTypeALCs.Assign(value);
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
		/// Raises this type's PropertyChanging before setting the child's Shared_ProductType to
		/// this object, so listeners on both ends hear of the change.
		/// </summary>
		private void attach_SO_BusinessSpecialByTypes(SO_BusinessSpecialByType entity)
		{
			this.SendPropertyChanging();
			entity.Shared_ProductType = this;
		}
		
		/// <summary>
		/// Sets the child's reference to null when it leaves the set. This method does not remove
		/// the child object itself.
		/// </summary>
		private void detach_SO_BusinessSpecialByTypes(SO_BusinessSpecialByType entity)
		{
			this.SendPropertyChanging();
			entity.Shared_ProductType = null;
		}
		
		/// <summary>
		/// Same pattern as the SO_BusinessSpecialByType callbacks, applied to the
		/// ERP_ProductTypeALC set.
		/// </summary>
		private void attach_ERP_ProductTypeALCs(ERP_ProductTypeALC entity)
		{
			this.SendPropertyChanging();
			entity.Shared_ProductType = this;
		}
		
		private void detach_ERP_ProductTypeALCs(ERP_ProductTypeALC entity)
		{
			this.SendPropertyChanging();
			entity.Shared_ProductType = null;
		}
	}
}
