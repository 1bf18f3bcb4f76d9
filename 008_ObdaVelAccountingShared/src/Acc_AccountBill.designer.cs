namespace ObdaVel.Accounting.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Acc_AccountBill")]
	public class Acc_AccountBill : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _Id;

		private EntitySet<Acc_AccountBillDetail> _Acc_AccountBillDetails;

		private EntityRef<Acc_AssetDepreciation> _Acc_AssetDepreciation;

		private EntityRef<Acc_AssetDepreciation> _Acc_AssetDepreciation1;

		private EntityRef<Acc_General> _Acc_General;

		public Acc_AccountBill()
		{
			this._Acc_AccountBillDetails = new EntitySet<Acc_AccountBillDetail>(new Action<Acc_AccountBillDetail>(this.attach_Acc_AccountBillDetails), new Action<Acc_AccountBillDetail>(this.detach_Acc_AccountBillDetails));
			this._Acc_AssetDepreciation = default(EntityRef<Acc_AssetDepreciation>);
			this._Acc_AssetDepreciation1 = default(EntityRef<Acc_AssetDepreciation>);
			this._Acc_General = default(EntityRef<Acc_General>);
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
					if (this._Acc_General.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_AccountBill_Acc_AccountBillDetail", Storage="_Acc_AccountBillDetails", ThisKey="Id", OtherKey="AccountBillId")]
		public EntitySet<Acc_AccountBillDetail> Acc_AccountBillDetails
		{
			get
			{
				return this._Acc_AccountBillDetails;
			}
			set
			{
				this._Acc_AccountBillDetails.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_AccountBill_Acc_AssetDepreciation", Storage="_Acc_AssetDepreciation", ThisKey="Id", OtherKey="Id", IsUnique=true, IsForeignKey=false)]
		public Acc_AssetDepreciation Acc_AssetDepreciation
		{
			get
			{
				return this._Acc_AssetDepreciation.Entity;
			}
			set
			{
				Acc_AssetDepreciation previousValue = this._Acc_AssetDepreciation.Entity;
				if (((previousValue != value) 
							|| (this._Acc_AssetDepreciation.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Acc_AssetDepreciation.Entity = null;
						previousValue.Acc_AccountBill = null;
					}
					this._Acc_AssetDepreciation.Entity = value;
					if ((value != null))
					{
						value.Acc_AccountBill = this;
					}
					this.SendPropertyChanged("Acc_AssetDepreciation");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_AccountBill_Acc_AssetDepreciation1", Storage="_Acc_AssetDepreciation1", ThisKey="Id", OtherKey="Id", IsUnique=true, IsForeignKey=false)]
		public Acc_AssetDepreciation Acc_AssetDepreciation1
		{
			get
			{
				return this._Acc_AssetDepreciation1.Entity;
			}
			set
			{
				Acc_AssetDepreciation previousValue = this._Acc_AssetDepreciation1.Entity;
				if (((previousValue != value) 
							|| (this._Acc_AssetDepreciation1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Acc_AssetDepreciation1.Entity = null;
						previousValue.Acc_AccountBill1 = null;
					}
					this._Acc_AssetDepreciation1.Entity = value;
					if ((value != null))
					{
						value.Acc_AccountBill1 = this;
					}
					this.SendPropertyChanged("Acc_AssetDepreciation1");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_General_Acc_AccountBill", Storage="_Acc_General", ThisKey="Id", OtherKey="Id", IsForeignKey=true)]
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
						previousValue.Acc_AccountBill = null;
					}
					this._Acc_General.Entity = value;
					if ((value != null))
					{
						value.Acc_AccountBill = this;
						this._Id = value.Id;
					}
					else
					{
						this._Id = default(int);
					}
					this.SendPropertyChanged("Acc_General");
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

		private void attach_Acc_AccountBillDetails(Acc_AccountBillDetail entity)
		{
			this.SendPropertyChanging();
			entity.Acc_AccountBill = this;
		}

		private void detach_Acc_AccountBillDetails(Acc_AccountBillDetail entity)
		{
			this.SendPropertyChanging();
			entity.Acc_AccountBill = null;
		}
	}
}
#pragma warning restore 1591
