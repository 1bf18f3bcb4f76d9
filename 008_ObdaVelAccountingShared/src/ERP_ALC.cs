/*
 * Maps one row of the dbo.ERP_ALC table for LINQ to SQL: an integer key, an access id, a
 * permission value and an optional admin flag. Each scalar setter acts only when the value really
 * changes. It then runs a partial hook and raises PropertyChanging so a tracking DataContext can
 * record the old state, and finally stores the value and raises PropertyChanged. Three references
 * tie the row to others: one-to-one links to ERP_GroupALC and ERP_UserALC that share its Id, and a
 * foreign key AccessId to ERP_Access, whose setter keeps both ends and the key column in step.
 */
namespace ObdaVel.Accounting.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ERP_ALC")]
	public partial class ERP_ALC : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared argument object is reused for every PropertyChanging raise, so listeners
		/// learn that something is changing but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private int _AccessId;
		
		private int _Permission;
		
		private System.Nullable<bool> _IsAdmin;
		
		/// <summary>
		/// These references start empty and are filled either by loading through a DataContext or
		/// by assigning through the matching property.
		/// </summary>
		private EntityRef<ERP_GroupALC> _ERP_GroupALC;
		
		private EntityRef<ERP_UserALC> _ERP_UserALC;
		
		private EntityRef<ERP_Access> _ERP_Access;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// Optional partial hooks; with no implementing part the calls are dropped. Each Changing
		/// hook runs before the field is written, so a hook that throws stops the change.
		/// </summary>
		partial void OnCreated();
		partial void OnIdChanging(int value);
		partial void OnIdChanged();
		partial void OnAccessIdChanging(int value);
		partial void OnAccessIdChanged();
		partial void OnPermissionChanging(int value);
		partial void OnPermissionChanged();
		partial void OnIsAdminChanging(System.Nullable<bool> value);
		partial void OnIsAdminChanged();
		#endregion
		
		public ERP_ALC()
		{
			this._ERP_GroupALC = default(EntityRef<ERP_GroupALC>);
			this._ERP_UserALC = default(EntityRef<ERP_UserALC>);
			this._ERP_Access = default(EntityRef<ERP_Access>);
			OnCreated();
		}
		
		/// <summary>
		/// Identity key set by the database on insert and copied back to this object then; the
		/// group and user one-to-one links also join on it.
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
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccessId", DbType="Int NOT NULL")]
		public int AccessId
		{
			get
			{
				return this._AccessId;
			}
			set
			{
				if ((this._AccessId != value))
				{
					// Once the ERP_Access reference is loaded or assigned, the key may only change
					// through that reference; writing a different AccessId here throws instead, so
					// key and reference cannot disagree.
					if (this._ERP_Access.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnAccessIdChanging(value);
					this.SendPropertyChanging();
					this._AccessId = value;
					this.SendPropertyChanged("AccessId");
					this.OnAccessIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Permission", DbType="Int NOT NULL")]
		public int Permission
		{
			get
			{
				return this._Permission;
			}
			set
			{
				if ((this._Permission != value))
				{
					this.OnPermissionChanging(value);
					this.SendPropertyChanging();
					this._Permission = value;
					this.SendPropertyChanged("Permission");
					this.OnPermissionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsAdmin", DbType="Bit")]
		public System.Nullable<bool> IsAdmin
		{
			get
			{
				return this._IsAdmin;
			}
			set
			{
				if ((this._IsAdmin != value))
				{
					this.OnIsAdminChanging(value);
					this.SendPropertyChanging();
					this._IsAdmin = value;
					this.SendPropertyChanged("IsAdmin");
					this.OnIsAdminChanged();
				}
			}
		}
		
		/// <summary>
		/// The other side holds the foreign key here (IsForeignKey is false), so this setter only
		/// moves the back-reference: the old partner's ERP_ALC is cleared and the new one's is
		/// pointed at this row.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_ALC_ERP_GroupALC", Storage="_ERP_GroupALC", ThisKey="Id", OtherKey="Id", IsUnique=true, IsForeignKey=false)]
		public ERP_GroupALC ERP_GroupALC
		{
			get
			{
				return this._ERP_GroupALC.Entity;
			}
			set
			{
				ERP_GroupALC previousValue = this._ERP_GroupALC.Entity;
				// The second test means the first set of a reference that is neither loaded nor
				// assigned always goes through and marks it assigned, even when the value matches
				// what is held.
				if (((previousValue != value) 
							|| (this._ERP_GroupALC.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The field is cleared before the old partner is told, so if that
						// partner's setter calls back into this one it finds nothing left to undo.
						this._ERP_GroupALC.Entity = null;
						previousValue.ERP_ALC = null;
					}
					this._ERP_GroupALC.Entity = value;
					if ((value != null))
					{
						value.ERP_ALC = this;
					}
					this.SendPropertyChanged("ERP_GroupALC");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_ALC_ERP_UserALC", Storage="_ERP_UserALC", ThisKey="Id", OtherKey="Id", IsUnique=true, IsForeignKey=false)]
		public ERP_UserALC ERP_UserALC
		{
			get
			{
				return this._ERP_UserALC.Entity;
			}
			set
			{
				ERP_UserALC previousValue = this._ERP_UserALC.Entity;
				if (((previousValue != value) 
							|| (this._ERP_UserALC.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ERP_UserALC.Entity = null;
						previousValue.ERP_ALC = null;
					}
					this._ERP_UserALC.Entity = value;
					if ((value != null))
					{
						value.ERP_ALC = this;
					}
					this.SendPropertyChanged("ERP_UserALC");
				}
			}
		}
		
		/// <summary>
		/// This side owns the foreign key AccessId; the setter updates the parent's ERP_ALCs
		/// collection as well as the key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Access_ERP_ALC", Storage="_ERP_Access", ThisKey="AccessId", OtherKey="Id", IsForeignKey=true)]
		public ERP_Access ERP_Access
		{
			get
			{
				return this._ERP_Access.Entity;
			}
			set
			{
				ERP_Access previousValue = this._ERP_Access.Entity;
				if (((previousValue != value) 
							|| (this._ERP_Access.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ERP_Access.Entity = null;
						previousValue.ERP_ALCs.Remove(this);
					}
					// The entity is stored before Add, so if the collection side sets this same
					// value again, the guard fails and nothing repeats.
					this._ERP_Access.Entity = value;
					if ((value != null))
					{
						value.ERP_ALCs.Add(this);
						// Writes the field directly because the AccessId setter would now throw,
						// and raises no AccessId event. Example: assigning an access with Id 7
						// leaves AccessId at 7; assigning null resets it to 0.
						this._AccessId = value.Id;
					}
					else
					{
						this._AccessId = default(int);
					}
					this.SendPropertyChanged("ERP_Access");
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
		
		/// <summary>
		/// Unlike SendPropertyChanging, this builds a fresh argument that names the property.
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
#pragma warning restore 1591
