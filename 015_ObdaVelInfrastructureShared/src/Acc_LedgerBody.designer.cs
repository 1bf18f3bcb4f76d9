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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Acc_LedgerBody")]
	public partial class Acc_LedgerBody : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private int _LedgerId;
		
		private int _GenaralId;
		
		private System.Nullable<bool> _IsCommit;
		
		private EntitySet<Acc_LedgerBodyDetail> _Acc_LedgerBodyDetails;
		
		private EntityRef<Acc_General> _Acc_General;
		
		private EntityRef<Acc_Ledger> _Acc_Ledger;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnIdChanging(int value);
    partial void OnIdChanged();
    partial void OnLedgerIdChanging(int value);
    partial void OnLedgerIdChanged();
    partial void OnGenaralIdChanging(int value);
    partial void OnGenaralIdChanged();
    partial void OnIsCommitChanging(System.Nullable<bool> value);
    partial void OnIsCommitChanged();
    #endregion
		
		public Acc_LedgerBody()
		{
			this._Acc_LedgerBodyDetails = new EntitySet<Acc_LedgerBodyDetail>(new Action<Acc_LedgerBodyDetail>(this.attach_Acc_LedgerBodyDetails), new Action<Acc_LedgerBodyDetail>(this.detach_Acc_LedgerBodyDetails));
			this._Acc_General = default(EntityRef<Acc_General>);
			this._Acc_Ledger = default(EntityRef<Acc_Ledger>);
			OnCreated();
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LedgerId", DbType="Int NOT NULL")]
		public int LedgerId
		{
			get
			{
				return this._LedgerId;
			}
			set
			{
				if ((this._LedgerId != value))
				{
					if (this._Acc_Ledger.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnLedgerIdChanging(value);
					this.SendPropertyChanging();
					this._LedgerId = value;
					this.SendPropertyChanged("LedgerId");
					this.OnLedgerIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GenaralId", DbType="Int NOT NULL")]
		public int GenaralId
		{
			get
			{
				return this._GenaralId;
			}
			set
			{
				if ((this._GenaralId != value))
				{
					if (this._Acc_General.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnGenaralIdChanging(value);
					this.SendPropertyChanging();
					this._GenaralId = value;
					this.SendPropertyChanged("GenaralId");
					this.OnGenaralIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsCommit", DbType="Bit")]
		public System.Nullable<bool> IsCommit
		{
			get
			{
				return this._IsCommit;
			}
			set
			{
				if ((this._IsCommit != value))
				{
					this.OnIsCommitChanging(value);
					this.SendPropertyChanging();
					this._IsCommit = value;
					this.SendPropertyChanged("IsCommit");
					this.OnIsCommitChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_LedgerBody_Acc_LedgerBodyDetail", Storage="_Acc_LedgerBodyDetails", ThisKey="Id", OtherKey="LedgerBodyId")]
		public EntitySet<Acc_LedgerBodyDetail> Acc_LedgerBodyDetails
		{
			get
			{
				return this._Acc_LedgerBodyDetails;
			}
			set
			{
				this._Acc_LedgerBodyDetails.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_General_Acc_LedgerBody", Storage="_Acc_General", ThisKey="GenaralId", OtherKey="Id", IsForeignKey=true)]
		public Acc_General Acc_General
		{
			get
			{
				return this._Acc_General.Entity;
			}
			set
			{
				Acc_General previousValue = this._Acc_General.Entity;
				if (((previousValue != value) 
							|| (this._Acc_General.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Acc_General.Entity = null;
						previousValue.Acc_LedgerBodies.Remove(this);
					}
					this._Acc_General.Entity = value;
					if ((value != null))
					{
						value.Acc_LedgerBodies.Add(this);
						this._GenaralId = value.Id;
					}
					else
					{
						this._GenaralId = default(int);
					}
					this.SendPropertyChanged("Acc_General");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_Ledger_Acc_LedgerBody", Storage="_Acc_Ledger", ThisKey="LedgerId", OtherKey="Id", IsForeignKey=true)]
		public Acc_Ledger Acc_Ledger
		{
			get
			{
				return this._Acc_Ledger.Entity;
			}
			set
			{
				Acc_Ledger previousValue = this._Acc_Ledger.Entity;
				if (((previousValue != value) 
							|| (this._Acc_Ledger.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Acc_Ledger.Entity = null;
						previousValue.Acc_LedgerBodies.Remove(this);
					}
					this._Acc_Ledger.Entity = value;
					if ((value != null))
					{
						value.Acc_LedgerBodies.Add(this);
						this._LedgerId = value.Id;
					}
					else
					{
						this._LedgerId = default(int);
					}
					this.SendPropertyChanged("Acc_Ledger");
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
		
		private void attach_Acc_LedgerBodyDetails(Acc_LedgerBodyDetail entity)
		{
			this.SendPropertyChanging();
			entity.Acc_LedgerBody = this;
		}
		
		private void detach_Acc_LedgerBodyDetails(Acc_LedgerBodyDetail entity)
		{
			this.SendPropertyChanging();
			entity.Acc_LedgerBody = null;
		}
	}
}
#pragma warning restore 1591
