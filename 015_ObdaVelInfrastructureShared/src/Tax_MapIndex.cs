/*
 * Maps rows of dbo.Tax_MapIndex, each tying a center, through CenterId and the ERP_Center
 * reference, to a MapType with a TaxKey and an AccKey. Properties follow the same change check and
 * notification order as Store_LogImei. The ERP_Center setter keeps CenterId and the center's
 * Tax_MapIndexes collection in step with the reference.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;

namespace ObdaVel.Infrastructure.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Tax_MapIndex")]
	public partial class Tax_MapIndex : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A shared argument with an empty name, used for every PropertyChanging event of this
		/// class.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private int _CenterId;
		
		private byte _MapType;
		
		private int _TaxKey;
		
		private int _AccKey;
		
		/// <summary>
		/// Starts with no loaded or assigned center, so CenterId can be set directly until a center
		/// is loaded or assigned.
		/// </summary>
		private EntityRef<ERP_Center> _ERP_Center;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnIdChanging(int value);
    partial void OnIdChanged();
    partial void OnCenterIdChanging(int value);
    partial void OnCenterIdChanged();
    partial void OnMapTypeChanging(byte value);
    partial void OnMapTypeChanged();
    partial void OnTaxKeyChanging(int value);
    partial void OnTaxKeyChanged();
    partial void OnAccKeyChanging(int value);
    partial void OnAccKeyChanged();
    #endregion
		
		public Tax_MapIndex()
		{
			this._ERP_Center = default(EntityRef<ERP_Center>);
			OnCreated();
		}
		
		/// <summary>
		/// An int identity produced by the database and read back on insert; a new object keeps 0
		/// until it is submitted.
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
					// After the center is loaded or assigned, CenterId changes only by assigning
					// ERP_Center; a direct write then throws
					// ForeignKeyReferenceAlreadyHasValueException, though the check is reached
					// only when the value really differs.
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
		
		/// <summary>
		/// TinyInt maps to byte, so MapType ranges from 0 to 255.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MapType", DbType="TinyInt NOT NULL")]
		public byte MapType
		{
			get
			{
				return this._MapType;
			}
			set
			{
				if ((this._MapType != value))
				{
					this.OnMapTypeChanging(value);
					this.SendPropertyChanging();
					this._MapType = value;
					this.SendPropertyChanged("MapType");
					this.OnMapTypeChanged();
				}
			}
		}
		
		/// <summary>
		/// TaxKey and AccKey are plain columns with no association, so no reference guard applies
		/// to them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxKey", DbType="Int NOT NULL")]
		public int TaxKey
		{
			get
			{
				return this._TaxKey;
			}
			set
			{
				if ((this._TaxKey != value))
				{
					this.OnTaxKeyChanging(value);
					this.SendPropertyChanging();
					this._TaxKey = value;
					this.SendPropertyChanged("TaxKey");
					this.OnTaxKeyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccKey", DbType="Int NOT NULL")]
		public int AccKey
		{
			get
			{
				return this._AccKey;
			}
			set
			{
				if ((this._AccKey != value))
				{
					this.OnAccKeyChanging(value);
					this.SendPropertyChanging();
					this._AccKey = value;
					this.SendPropertyChanged("AccKey");
					this.OnAccKeyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Center_Tax_MapIndex", Storage="_ERP_Center", ThisKey="CenterId", OtherKey="Id", IsForeignKey=true)]
		public ERP_Center ERP_Center
		{
			get
			{
				return this._ERP_Center.Entity;
			}
			set
			{
				ERP_Center previousValue = this._ERP_Center.Entity;
				// Runs for a different center or for any first assignment, including null, which
				// marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._ERP_Center.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before this row is removed from the old
						// center's collection, so a nested null assignment back into this setter
						// finds nothing to change.
						this._ERP_Center.Entity = null;
						previousValue.Tax_MapIndexes.Remove(this);
					}
					this._ERP_Center.Entity = value;
					if ((value != null))
					{
						value.Tax_MapIndexes.Add(this);
						// Copies the center's key straight into the field to get past the guard in
						// CenterId; assigning a center with Id 3 leaves CenterId at 3.
						this._CenterId = value.Id;
					}
					else
					{
						// With no center, CenterId is 0.
						this._CenterId = default(int);
					}
					this.SendPropertyChanged("ERP_Center");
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
