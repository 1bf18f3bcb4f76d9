/*
 * Maps a dbo.Acc_MethodConfigDetail row for LINQ to SQL: a byte Id key, a pair of short code
 * strings (RootCode and TagetCode) and a MethodConfigId that ties the row to its parent
 * Acc_MethodConfig. The parent can be set either by raw id or through the Acc_MethodConfig
 * reference. The reference setter and the parent's attach and detach callbacks call into each
 * other, and they keep the parent's Acc_MethodConfigDetails collection, the reference and
 * MethodConfigId in agreement. Scalar setters raise their hooks and change events only when the
 * value actually differs.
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Acc_MethodConfigDetail")]
	public partial class Acc_MethodConfigDetail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private byte _Id;
		
		private byte _MethodConfigId;
		
		private string _RootCode;
		
		private string _TagetCode;
		
		/// <summary>
		/// Starts neither loaded nor assigned, which is what lets MethodConfigId be set directly on
		/// a new detail.
		/// </summary>
		private EntityRef<Acc_MethodConfig> _Acc_MethodConfig;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnIdChanging(byte value);
		partial void OnIdChanged();
		partial void OnMethodConfigIdChanging(byte value);
		partial void OnMethodConfigIdChanged();
		partial void OnRootCodeChanging(string value);
		partial void OnRootCodeChanged();
		partial void OnTagetCodeChanging(string value);
		partial void OnTagetCodeChanged();
		#endregion

		public Acc_MethodConfigDetail()
		{
			this._Acc_MethodConfig = default(EntityRef<Acc_MethodConfig>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MethodConfigId", DbType="TinyInt NOT NULL")]
		public byte MethodConfigId
		{
			get
			{
				return this._MethodConfigId;
			}
			set
			{
				if ((this._MethodConfigId != value))
				{
					// Once the parent has been loaded or assigned, a different MethodConfigId
					// throws ForeignKeyReferenceAlreadyHasValueException; move the detail by
					// setting Acc_MethodConfig, which also updates both parents' collections.
					if (this._Acc_MethodConfig.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnMethodConfigIdChanging(value);
					this.SendPropertyChanging();
					this._MethodConfigId = value;
					this.SendPropertyChanged("MethodConfigId");
					this.OnMethodConfigIdChanged();
				}
			}
		}
		
		/// <summary>
		/// The column is VarChar(10) NOT NULL, but the setter checks neither length nor null; those
		/// limits apply only on the database side.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RootCode", DbType="VarChar(10) NOT NULL", CanBeNull=false)]
		public string RootCode
		{
			get
			{
				return this._RootCode;
			}
			set
			{
				// String != compares by value, so assigning an equal string raises no hooks or
				// events.
				if ((this._RootCode != value))
				{
					this.OnRootCodeChanging(value);
					this.SendPropertyChanging();
					this._RootCode = value;
					this.SendPropertyChanged("RootCode");
					this.OnRootCodeChanged();
				}
			}
		}
		
		/// <summary>
		/// Same rules as RootCode: up to 10 characters and non-null in the column, with no check in
		/// the setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TagetCode", DbType="VarChar(10) NOT NULL", CanBeNull=false)]
		public string TagetCode
		{
			get
			{
				return this._TagetCode;
			}
			set
			{
				if ((this._TagetCode != value))
				{
					this.OnTagetCodeChanging(value);
					this.SendPropertyChanging();
					this._TagetCode = value;
					this.SendPropertyChanged("TagetCode");
					this.OnTagetCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_MethodConfig_Acc_MethodConfigDetail", Storage="_Acc_MethodConfig", ThisKey="MethodConfigId", OtherKey="Id", IsForeignKey=true)]
		public Acc_MethodConfig Acc_MethodConfig
		{
			get
			{
				return this._Acc_MethodConfig.Entity;
			}
			set
			{
				Acc_MethodConfig previousValue = this._Acc_MethodConfig.Entity;
				// The update also runs when the reference was never loaded or assigned, so
				// assigning null then still marks it as assigned and sets MethodConfigId to 0.
				if (((previousValue != value) 
							|| (this._Acc_MethodConfig.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the reference first matters: Remove calls the old parent's
						// detach callback, which sets Acc_MethodConfig to null, and that nested
						// call sees null already stored and so does nothing.
						this._Acc_MethodConfig.Entity = null;
						previousValue.Acc_MethodConfigDetails.Remove(this);
					}
					// Storing the new parent before Add likewise makes the attach callback's
					// nested assignment find the same value and do nothing.
					this._Acc_MethodConfig.Entity = value;
					if ((value != null))
					{
						value.Acc_MethodConfigDetails.Add(this);
						// The key follows the parent, so a parent with Id 3 gives MethodConfigId
						// 3. The field is written directly, so no MethodConfigId hooks or events
						// fire.
						this._MethodConfigId = value.Id;
					}
					else
					{
						this._MethodConfigId = default(byte);
					}
					this.SendPropertyChanged("Acc_MethodConfig");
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
#pragma warning restore 1591
