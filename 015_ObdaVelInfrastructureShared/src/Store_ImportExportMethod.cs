/*
 * Maps a dbo.Store_ImportExportMethod row: a TinyInt-keyed method with a name, a method type, an
 * Inactive flag and an optional CreateBatch flag. It owns two child collections, Acc_MethodConfigs
 * and Acc_StoreMethodMaps, each joined on the child's MethodId. The attach and detach callbacks
 * repoint each child's Store_ImportExportMethod reference as the child enters or leaves a
 * collection. Setters raise PropertyChanging before and PropertyChanged after any real change, so
 * a DataContext records edits to both columns and collections.
 */
#pragma warning disable 1591

namespace ObdaVel.Accounting.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Store_ImportExportMethod")]
	public partial class Store_ImportExportMethod : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Nullable, so a row can carry no CreateBatch setting at all, as distinct from true or
		/// false.
		/// </summary>
		private System.Nullable<bool> _CreateBatch;
		
		private byte _Id;
		
		private bool _Inactive;
		
		private byte _MethodType;
		
		private string _Name;
		
		private EntitySet<Acc_MethodConfig> _Acc_MethodConfigs;
		
		private EntitySet<Acc_StoreMethodMap> _Acc_StoreMethodMaps;
		
		public Store_ImportExportMethod()
		{
			// Both sets are created up front with this object's callbacks. Adding or removing a
			// child through either set repoints that child's back-reference in the same step.
			this._Acc_MethodConfigs = new EntitySet<Acc_MethodConfig>(new Action<Acc_MethodConfig>(this.attach_Acc_MethodConfigs), new Action<Acc_MethodConfig>(this.detach_Acc_MethodConfigs));
			this._Acc_StoreMethodMaps = new EntitySet<Acc_StoreMethodMap>(new Action<Acc_StoreMethodMap>(this.attach_Acc_StoreMethodMaps), new Action<Acc_StoreMethodMap>(this.detach_Acc_StoreMethodMaps));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateBatch", DbType="Bit")]
		public System.Nullable<bool> CreateBatch
		{
			get
			{
				return this._CreateBatch;
			}
			set
			{
				if ((this._CreateBatch != value))
				{
					this.SendPropertyChanging();
					this._CreateBatch = value;
					this.SendPropertyChanged("CreateBatch");
				}
			}
		}
		
		/// <summary>
		/// The key is not database-generated, so the caller must give each new row a distinct Id
		/// from 0 to 255 before it is inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="TinyInt NOT NULL", IsPrimaryKey=true)]
		public byte Id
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MethodType", DbType="TinyInt NOT NULL")]
		public byte MethodType
		{
			get
			{
				return this._MethodType;
			}
			set
			{
				if ((this._MethodType != value))
				{
					this.SendPropertyChanging();
					this._MethodType = value;
					this.SendPropertyChanged("MethodType");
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
				// String inequality compares text, so assigning equal text in a different string
				// instance raises no events.
				if ((this._Name != value))
				{
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
				}
			}
		}
		
		/// <summary>
		/// Children join on MethodId equal to this row's byte Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Store_ImportExportMethod_Acc_MethodConfig", Storage="_Acc_MethodConfigs", ThisKey="Id", OtherKey="MethodId")]
		public EntitySet<Acc_MethodConfig> Acc_MethodConfigs
		{
			get
			{
				return this._Acc_MethodConfigs;
			}
			set
			{
				// Assign swaps in the given items. The detach callback runs for items dropped from
				// the set and attach runs for items added.
				this._Acc_MethodConfigs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Store_ImportExportMethod_Acc_StoreMethodMap", Storage="_Acc_StoreMethodMaps", ThisKey="Id", OtherKey="MethodId")]
		public EntitySet<Acc_StoreMethodMap> Acc_StoreMethodMaps
		{
			get
			{
				return this._Acc_StoreMethodMaps;
			}
			set
			{
				this._Acc_StoreMethodMaps.Assign(value);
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
		/// PropertyChanging is raised on this method row before the child's reference is pointed at
		/// it, so the parent is marked as changed first.
		/// </summary>
		private void attach_Acc_MethodConfigs(Acc_MethodConfig entity)
		{
			this.SendPropertyChanging();
			entity.Store_ImportExportMethod = this;
		}
		
		/// <summary>
		/// Clearing the child's reference is how removal from the set reaches the child.
		/// </summary>
		private void detach_Acc_MethodConfigs(Acc_MethodConfig entity)
		{
			this.SendPropertyChanging();
			entity.Store_ImportExportMethod = null;
		}
		
		private void attach_Acc_StoreMethodMaps(Acc_StoreMethodMap entity)
		{
			this.SendPropertyChanging();
			entity.Store_ImportExportMethod = this;
		}
		
		/// <summary>
		/// Mirrors the Acc_MethodConfigs detach for the store-method map children.
		/// </summary>
		private void detach_Acc_StoreMethodMaps(Acc_StoreMethodMap entity)
		{
			this.SendPropertyChanging();
			entity.Store_ImportExportMethod = null;
		}
	}
}
