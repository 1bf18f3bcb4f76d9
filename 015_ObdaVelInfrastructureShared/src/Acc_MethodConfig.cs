/*
 * Maps a dbo.Acc_MethodConfig row for LINQ to SQL: a byte Id key, a CenterId that refers to
 * ERP_Center.Id and a MethodId that refers to Store_ImportExportMethod.Id. It also owns a
 * collection of Acc_MethodConfigDetail rows, linked by their MethodConfigId. Each foreign key can
 * be set either as a raw id or through its entity reference. The reference setters copy the
 * referenced Id into the key and keep the other side's collection in step. Once a reference has
 * been loaded or assigned, setting a different raw id throws.
 */
#pragma warning disable 1591

namespace ObdaVel.Infrastructure.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Acc_MethodConfig")]
	public partial class Acc_MethodConfig : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private byte _Id;
		
		private int _CenterId;
		
		private byte _MethodId;
		
		/// <summary>
		/// Built in the constructor with attach and detach callbacks, so adding or removing a
		/// detail also updates that detail's Acc_MethodConfig reference and its MethodConfigId.
		/// </summary>
		private EntitySet<Acc_MethodConfigDetail> _Acc_MethodConfigDetails;
		
		/// <summary>
		/// Both references start neither loaded nor assigned; while that holds, CenterId and
		/// MethodId can still be set directly.
		/// </summary>
		private EntityRef<ERP_Center> _ERP_Center;
		
		private EntityRef<Store_ImportExportMethod> _Store_ImportExportMethod;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnIdChanging(byte value);
		partial void OnIdChanged();
		partial void OnCenterIdChanging(int value);
		partial void OnCenterIdChanged();
		partial void OnMethodIdChanging(byte value);
		partial void OnMethodIdChanged();
		#endregion

		public Acc_MethodConfig()
		{
			this._Acc_MethodConfigDetails = new EntitySet<Acc_MethodConfigDetail>(new Action<Acc_MethodConfigDetail>(this.attach_Acc_MethodConfigDetails), new Action<Acc_MethodConfigDetail>(this.detach_Acc_MethodConfigDetails));
			this._ERP_Center = default(EntityRef<ERP_Center>);
			this._Store_ImportExportMethod = default(EntityRef<Store_ImportExportMethod>);
			OnCreated();
		}
		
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
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CenterId", DbType="Int NOT NULL")]
		public int CenterId
		{
			get
			{
				return this._CenterId;
			}
			set
			{
				if ((this._CenterId != value))
				{
					// For example, after ERP_Center has been assigned a center with Id 7, setting
					// CenterId to 8 throws ForeignKeyReferenceAlreadyHasValueException, while
					// setting it to 7 again does nothing; change the center through ERP_Center
					// instead.
					if (this._ERP_Center.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCenterIdChanging(value);
					this.SendPropertyChanging();
					this._CenterId = value;
					this.SendPropertyChanged("CenterId");
					this.OnCenterIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MethodId", DbType="TinyInt NOT NULL")]
		public byte MethodId
		{
			get
			{
				return this._MethodId;
			}
			set
			{
				if ((this._MethodId != value))
				{
					// Same rule as CenterId: once Store_ImportExportMethod is loaded or assigned,
					// change the method through that reference rather than through MethodId.
					if (this._Store_ImportExportMethod.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnMethodIdChanging(value);
					this.SendPropertyChanging();
					this._MethodId = value;
					this.SendPropertyChanged("MethodId");
					this.OnMethodIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_MethodConfig_Acc_MethodConfigDetail", Storage="_Acc_MethodConfigDetails", ThisKey="Id", OtherKey="MethodConfigId")]
		public EntitySet<Acc_MethodConfigDetail> Acc_MethodConfigDetails
		{
			get
			{
				return this._Acc_MethodConfigDetails;
			}
			set
			{
				// Assign replaces the contents of the existing set, not the set object, so the
				// attach and detach callbacks still run for the items it adds and removes.
				this._Acc_MethodConfigDetails.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Center_Acc_MethodConfig", Storage="_ERP_Center", ThisKey="CenterId", OtherKey="Id", IsForeignKey=true)]
		public ERP_Center ERP_Center
		{
			get
			{
				return this._ERP_Center.Entity;
			}
			set
			{
				ERP_Center previousValue = this._ERP_Center.Entity;
				// The update also runs when the reference was never loaded or assigned, so
				// assigning null at that point still marks it as assigned and resets CenterId.
				if (((previousValue != value) 
							|| (this._ERP_Center.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before this config leaves the old center's
						// collection, and set before it joins the new one, so a collection
						// callback that sets ERP_Center again finds nothing to change.
						this._ERP_Center.Entity = null;
						previousValue.Acc_MethodConfigs.Remove(this);
					}
					this._ERP_Center.Entity = value;
					if ((value != null))
					{
						value.Acc_MethodConfigs.Add(this);
						// The key is copied from the center, so a center with Id 7 gives CenterId
						// 7. The field is written directly, so OnCenterIdChanging and a CenterId
						// PropertyChanged event do not fire, only the ERP_Center one.
						this._CenterId = value.Id;
					}
					else
					{
						// Clearing the reference resets CenterId to 0 rather than keeping the old
						// key.
						this._CenterId = default(int);
					}
					this.SendPropertyChanged("ERP_Center");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Store_ImportExportMethod_Acc_MethodConfig", Storage="_Store_ImportExportMethod", ThisKey="MethodId", OtherKey="Id", IsForeignKey=true)]
		public Store_ImportExportMethod Store_ImportExportMethod
		{
			get
			{
				return this._Store_ImportExportMethod.Entity;
			}
			set
			{
				Store_ImportExportMethod previousValue = this._Store_ImportExportMethod.Entity;
				if (((previousValue != value) 
							|| (this._Store_ImportExportMethod.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Store_ImportExportMethod.Entity = null;
						previousValue.Acc_MethodConfigs.Remove(this);
					}
					this._Store_ImportExportMethod.Entity = value;
					if ((value != null))
					{
						value.Acc_MethodConfigs.Add(this);
						// Works like ERP_Center: MethodId takes the method's Id, or becomes 0 when
						// the reference is set to null, and no MethodId notifications are raised.
						this._MethodId = value.Id;
					}
					else
					{
						this._MethodId = default(byte);
					}
					this.SendPropertyChanged("Store_ImportExportMethod");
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
		
		/// <summary>
		/// Runs when a detail is added to Acc_MethodConfigDetails; setting the detail's reference
		/// to this config also copies this config's Id into the detail's MethodConfigId.
		/// </summary>
		private void attach_Acc_MethodConfigDetails(Acc_MethodConfigDetail entity)
		{
			this.SendPropertyChanging();
			entity.Acc_MethodConfig = this;
		}
		
		/// <summary>
		/// Runs when a detail is removed from the collection; clearing the detail's reference
		/// resets its MethodConfigId to 0.
		/// </summary>
		private void detach_Acc_MethodConfigDetails(Acc_MethodConfigDetail entity)
		{
			this.SendPropertyChanging();
			entity.Acc_MethodConfig = null;
		}
	}
}
#pragma warning restore 1591
