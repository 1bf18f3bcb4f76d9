/*
 * Maps one row of dbo.Acc_AssetDepreciationDetail: an amount tied to one asset, one depreciation
 * entry and optionally one department. It uses the notify-before-and-after setters that LINQ to
 * SQL relies on for change tracking. Each of the three references is one-way: assigning it stores
 * the entity and copies its Id into the matching key column, touching nothing on the other object.
 * Adding a row to an Acc_AssetDepreciation's detail collection therefore does not set these
 * fields, and setting these fields does not add the row to that collection.
 */
#pragma warning disable 1591

namespace ObdaVel.Accounting.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Acc_AssetDepreciationDetail")]
	public partial class Acc_AssetDepreciationDetail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared args with an empty name, reused for all PropertyChanging events.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private decimal _Amount;
		
		private int _AssetId;
		
		private System.Nullable<int> _DepartmentId;
		
		private int _DepreciationId;
		
		private EntityRef<Acc_Asset> _Acc_Asset;
		
		private EntityRef<Acc_AssetDepreciation> _Acc_AssetDepreciation;
		
		private EntityRef<Shared_Department> _Shared_Department;
		
		public Acc_AssetDepreciationDetail()
		{
			this._Acc_Asset = default(EntityRef<Acc_Asset>);
			this._Acc_AssetDepreciation = default(EntityRef<Acc_AssetDepreciation>);
			this._Shared_Department = default(EntityRef<Shared_Department>);
		}
		
		/// <summary>
		/// Identity key: it is 0 on a new row until the insert, after which AutoSync.OnInsert
		/// copies the database-assigned value back.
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
		
		/// <summary>
		/// Money NOT NULL maps to a non-nullable decimal, so Amount starts at 0 on a new row.
		/// </summary>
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
		
		/// <summary>
		/// This is the only nullable key here; it stays null when no department is linked.
		/// </summary>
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
					this.SendPropertyChanging();
					this._DepartmentId = value;
					this.SendPropertyChanged("DepartmentId");
				}
			}
		}
		
		/// <summary>
		/// Links the row to Acc_AssetDepreciation.Id; the collection on that class selects rows by
		/// this value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DepreciationId", DbType="Int NOT NULL")]
		public int DepreciationId
		{
			get
			{
				return this._DepreciationId;
			}
			set
			{
				if ((this._DepreciationId != value))
				{
					this.SendPropertyChanging();
					this._DepreciationId = value;
					this.SendPropertyChanged("DepreciationId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_Asset_Acc_AssetDepreciationDetail", Storage="_Acc_Asset", ThisKey="AssetId", OtherKey="Id", IsForeignKey=true)]
		public Acc_Asset Acc_Asset
		{
			get
			{
				return this._Acc_Asset.Entity;
			}
			set
			{
				Acc_Asset previousValue = this._Acc_Asset.Entity;
				// The setter runs for a different entity or for a reference never yet assigned.
				// Reassigning the same loaded asset raises no events.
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
						// The key field is written directly, so no AssetId events fire; assigning
						// null resets it to 0.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_AssetDepreciation_Acc_AssetDepreciationDetail", Storage="_Acc_AssetDepreciation", ThisKey="DepreciationId", OtherKey="Id", IsForeignKey=true)]
		public Acc_AssetDepreciation Acc_AssetDepreciation
		{
			get
			{
				return this._Acc_AssetDepreciation.Entity;
			}
			set
			{
				Acc_AssetDepreciation previousValue = this._Acc_AssetDepreciation.Entity;
				if (((previousValue != value) || (this._Acc_AssetDepreciation.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Acc_AssetDepreciation.Entity = null;
					}
					this._Acc_AssetDepreciation.Entity = value;
					if ((value != null))
					{
						// The entry's Id is copied at the moment of assignment, and this setter
						// does not read it again.
						this._DepreciationId = value.Id;
					}
					else
					{
						this._DepreciationId = default(int);
					}
					this.SendPropertyChanged("Acc_AssetDepreciation");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Shared_Department_Acc_AssetDepreciationDetail", Storage="_Shared_Department", ThisKey="DepartmentId", OtherKey="Id", IsForeignKey=true)]
		public Shared_Department Shared_Department
		{
			get
			{
				return this._Shared_Department.Entity;
			}
			set
			{
				Shared_Department previousValue = this._Shared_Department.Entity;
				if (((previousValue != value) || (this._Shared_Department.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Shared_Department.Entity = null;
					}
					this._Shared_Department.Entity = value;
					if ((value != null))
					{
						this._DepartmentId = value.Id;
					}
					else
					{
						// Unlike the required keys, which fall back to 0, removing the department
						// sets DepartmentId back to null, matching the nullable column.
						this._DepartmentId = default(System.Nullable<int>);
					}
					this.SendPropertyChanged("Shared_Department");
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
