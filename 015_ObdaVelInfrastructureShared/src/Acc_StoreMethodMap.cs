/*
 * Maps rows of dbo.Acc_StoreMethodMap, identified by the composite key CenterId, MethodId and
 * RootCode, each holding a TagetCode. CenterId and MethodId are foreign keys backed by the
 * ERP_Center and Store_ImportExportMethod references. Setting a reference rewrites the key and
 * moves this row between the related Acc_StoreMethodMaps collections. Setting a key directly after
 * its reference is loaded or assigned throws. No column sets UpdateCheck and there is no version
 * column, so the default UpdateCheck.Always applies and every column's original value is compared
 * when updating.
 */
namespace ObdaVel.Infrastructure.Shared {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Acc_StoreMethodMap")]
	public class Acc_StoreMethodMap : INotifyPropertyChanging, INotifyPropertyChanged {
		
		/// <summary>
		/// Shared by every instance and reused by SendPropertyChanging for all properties.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CenterId;
		
		private byte _MethodId;
		
		private string _RootCode;
		
		private string _TagetCode;
		
		private EntityRef<ERP_Center> _ERP_Center;
		
		private EntityRef<Store_ImportExportMethod> _Store_ImportExportMethod;

		/// <summary>
		/// Both references start unloaded and unassigned, which leaves CenterId and MethodId free
		/// to be set directly.
		/// </summary>
		public Acc_StoreMethodMap() {
			this._ERP_Center = default(EntityRef<ERP_Center>);
			this._Store_ImportExportMethod = default(EntityRef<Store_ImportExportMethod>);
		}
		
		/// <summary>
		/// First part of the composite key, also the ThisKey of the ERP_Center association.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CenterId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int CenterId {
			get {
				return this._CenterId;
			}
			set {
				if ((this._CenterId != value)) {
					// After ERP_Center is loaded or assigned, change the center through that
					// property, which keeps this key in step.
					if (this._ERP_Center.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CenterId = value;
					this.SendPropertyChanged("CenterId");
				}
			}
		}
		
		/// <summary>
		/// TinyInt column, so method ids range from 0 to 255. Guarded against the
		/// Store_ImportExportMethod reference.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MethodId", DbType="TinyInt NOT NULL", IsPrimaryKey=true)]
		public byte MethodId {
			get {
				return this._MethodId;
			}
			set {
				if ((this._MethodId != value)) {
					if (this._Store_ImportExportMethod.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._MethodId = value;
					this.SendPropertyChanged("MethodId");
				}
			}
		}
		
		/// <summary>
		/// Third key part. CanBeNull=false marks it non-null, and it is limited to 50 characters by
		/// its NVarChar(50) type.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RootCode", DbType="NVarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string RootCode {
			get {
				return this._RootCode;
			}
			set {
				if ((this._RootCode != value)) {
					this.SendPropertyChanging();
					this._RootCode = value;
					this.SendPropertyChanged("RootCode");
				}
			}
		}
		
		/// <summary>
		/// Not part of the key, so it can be edited on a tracked row. Under the default update
		/// check, its original value is compared on update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TagetCode", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string TagetCode {
			get {
				return this._TagetCode;
			}
			set {
				if ((this._TagetCode != value)) {
					this.SendPropertyChanging();
					this._TagetCode = value;
					this.SendPropertyChanged("TagetCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Center_Acc_StoreMethodMap", Storage="_ERP_Center", ThisKey="CenterId", OtherKey="Id", IsForeignKey=true)]
		public ERP_Center ERP_Center {
			get {
				return this._ERP_Center.Entity;
			}
			set {
				ERP_Center previousValue = this._ERP_Center.Entity;
				// Also runs on a first assignment of an equal value, so assigning null to an
				// unloaded reference still marks it assigned and zeroes CenterId.
				if (((previousValue != value) 
							|| (this._ERP_Center.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._ERP_Center.Entity = null;
						previousValue.Acc_StoreMethodMaps.Remove(this);
					}
					this._ERP_Center.Entity = value;
					if ((value != null)) {
						value.Acc_StoreMethodMaps.Add(this);
						// Written to the field because the CenterId setter would throw now that
						// the reference is assigned.
						this._CenterId = value.Id;
					}
					else {
						// CenterId is non-null, so detaching leaves 0.
						this._CenterId = default(int);
					}
					this.SendPropertyChanged("ERP_Center");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Store_ImportExportMethod_Acc_StoreMethodMap", Storage="_Store_ImportExportMethod", ThisKey="MethodId", OtherKey="Id", IsForeignKey=true)]
		public Store_ImportExportMethod Store_ImportExportMethod {
			get {
				return this._Store_ImportExportMethod.Entity;
			}
			set {
				Store_ImportExportMethod previousValue = this._Store_ImportExportMethod.Entity;
				if (((previousValue != value) 
							|| (this._Store_ImportExportMethod.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._Store_ImportExportMethod.Entity = null;
						previousValue.Acc_StoreMethodMaps.Remove(this);
					}
					this._Store_ImportExportMethod.Entity = value;
					if ((value != null)) {
						value.Acc_StoreMethodMaps.Add(this);
						// If value.Id is 3, _MethodId becomes 3. The field is written directly for
						// the same reason as _CenterId.
						this._MethodId = value.Id;
					}
					else {
						// Detaching resets MethodId to 0.
						this._MethodId = default(byte);
					}
					this.SendPropertyChanged("Store_ImportExportMethod");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds a new args object per call, naming the changed property.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
