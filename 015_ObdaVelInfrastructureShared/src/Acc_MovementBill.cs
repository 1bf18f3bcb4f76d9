/*
 * Maps a dbo.Acc_MovementBill row for LINQ to SQL. Its Id is both its primary key and a foreign
 * key to Acc_General.Id, which ties each bill one-to-one to an Acc_General record. Setting the
 * Acc_General reference copies that record's Id into this bill and links the record back to the
 * bill. Once the reference is loaded or assigned, the Id can no longer be changed directly.
 */
#pragma warning disable 1591

namespace ObdaVel.Infrastructure.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Acc_MovementBill")]
	public partial class Acc_MovementBill : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		/// <summary>
		/// Starts neither loaded nor assigned; only while that holds can Id be set directly.
		/// </summary>
		private EntityRef<Acc_General> _Acc_General;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnIdChanging(int value);
		partial void OnIdChanged();
		#endregion

		public Acc_MovementBill()
		{
			this._Acc_General = default(EntityRef<Acc_General>);
			OnCreated();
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
					// Because Id is also the foreign key, a different Id throws
					// ForeignKeyReferenceAlreadyHasValueException once Acc_General is loaded or
					// assigned; repoint the bill through Acc_General instead.
					if (this._Acc_General.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_General_Acc_MovementBill", Storage="_Acc_General", ThisKey="Id", OtherKey="Id", IsForeignKey=true)]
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
						// The link is one-to-one, so the old record drops its bill reference; the
						// field is cleared first so that a setter calling back into this property
						// sees no change.
						previousValue.Acc_MovementBill = null;
					}
					this._Acc_General.Entity = value;
					if ((value != null))
					{
						// For example, assigning an Acc_General with Id 42 points it at this bill
						// and gives this bill Id 42. A null value sets Id to 0, and because the
						// field is written directly, no Id hooks or events fire.
						value.Acc_MovementBill = this;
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
	}
}
#pragma warning restore 1591
