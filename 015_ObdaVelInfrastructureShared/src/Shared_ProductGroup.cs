/*
 * Maps a dbo.Shared_ProductGroup row for LINQ to SQL using the same pattern: a setter raises
 * PropertyChanging, writes its field and raises PropertyChanged only when the value differs. Its
 * one association points to a Shared_ProductType through the nullable ProductTypeId, which the
 * association setter keeps equal to the type's Id. The database produces Id and Timestamp.
 */
#pragma warning disable 1591

namespace ObdaVel.Accounting.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Shared_ProductGroup")]
	public partial class Shared_ProductGroup : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _Code;
		
		private int _Id;
		
		private bool _Inactive;
		
		/// <summary>
		/// Stored as TinyInt NOT NULL, so it always has a value in 0 to 255.
		/// </summary>
		private byte _Level;
		
		private string _Name;
		
		/// <summary>
		/// Nullable Int with no association mapped in this class. Setting it changes only the
		/// stored number and loads no parent object.
		/// </summary>
		private System.Nullable<int> _ParentId;
		
		/// <summary>
		/// Nullable here, unlike on Shared_Product, so a group may have no product type. The
		/// association setter writes null when the type is cleared.
		/// </summary>
		private System.Nullable<short> _ProductTypeId;
		
		private System.Data.Linq.Binary _Timestamp;
		
		private EntityRef<Shared_ProductType> _Shared_ProductType;
		
		public Shared_ProductGroup()
		{
			this._Shared_ProductType = default(EntityRef<Shared_ProductType>);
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
		/// Identity value assigned by the database on insert and read back then. The AutoSync
		/// setting means there is no separate query for it.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Level", DbType="TinyInt NOT NULL")]
		public byte Level
		{
			get
			{
				return this._Level;
			}
			set
			{
				if ((this._Level != value))
				{
					this.SendPropertyChanging();
					this._Level = value;
					this.SendPropertyChanged("Level");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParentId", DbType="Int")]
		public System.Nullable<int> ParentId
		{
			get
			{
				return this._ParentId;
			}
			set
			{
				// Lifted comparison: null to 5 or 5 to null counts as a change and raises both
				// events, while null to null raises none.
				if ((this._ParentId != value))
				{
					this.SendPropertyChanging();
					this._ParentId = value;
					this.SendPropertyChanged("ParentId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductTypeId", DbType="SmallInt")]
		public System.Nullable<short> ProductTypeId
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
		
		/// <summary>
		/// Database row version, refreshed after each insert and update. It serves as the
		/// concurrency token when this row is updated.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Shared_ProductType_Shared_ProductGroup", Storage="_Shared_ProductType", ThisKey="ProductTypeId", OtherKey="Id", IsForeignKey=true)]
		public Shared_ProductType Shared_ProductType
		{
			get
			{
				return this._Shared_ProductType.Entity;
			}
			set
			{
				Shared_ProductType previousValue = this._Shared_ProductType.Entity;
				// The second test lets the first assignment through even when it equals the
				// current null, so the reference is then marked as assigned.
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
						// Copies the type's short Id into the nullable key without raising
						// ProductTypeId events. For example, a type with Id 3 gives ProductTypeId
						// 3.
						this._ProductTypeId = value.Id;
					}
					else
					{
						// Clearing the reference sets ProductTypeId to null rather than 0, because
						// the key here is nullable.
						this._ProductTypeId = default(System.Nullable<short>);
					}
					this.SendPropertyChanged("Shared_ProductType");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Sends the shared empty-name args, and only when a handler is subscribed.
		/// </summary>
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
