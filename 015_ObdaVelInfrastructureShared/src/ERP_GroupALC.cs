/*
 * Maps rows of dbo.ERP_GroupALC, whose primary key Id is also the key of a matching ERP_ALC row,
 * giving a one-to-one link. The ERP_ALC setter keeps both ends in step: it detaches the previous
 * partner, attaches the new one, sets the partner's back reference and copies the partner's Id
 * into this row's key.
 */
#pragma warning disable 1591

namespace ObdaVel.Accounting.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ERP_GroupALC")]
	public partial class ERP_GroupALC : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private short _GroupId;
		
		private int _Id;
		
		private EntityRef<ERP_ALC> _ERP_ALC;
		
		public ERP_GroupALC()
		{
			// The reference starts empty and unloaded, which the ERP_ALC setter checks through
			// HasLoadedOrAssignedValue.
			this._ERP_ALC = default(EntityRef<ERP_ALC>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GroupId", DbType="SmallInt NOT NULL")]
		public short GroupId
		{
			get
			{
				return this._GroupId;
			}
			set
			{
				if ((this._GroupId != value))
				{
					this.SendPropertyChanging();
					this._GroupId = value;
					this.SendPropertyChanged("GroupId");
				}
			}
		}
		
		/// <summary>
		/// Not database-generated; the value comes from a caller or from the ERP_ALC setter, which
		/// copies the linked row's Id into the field without raising an Id event.
		/// </summary>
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
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_ALC_ERP_GroupALC", Storage="_ERP_ALC", ThisKey="Id", OtherKey="Id", IsForeignKey=true)]
		public ERP_ALC ERP_ALC
		{
			get
			{
				return this._ERP_ALC.Entity;
			}
			set
			{
				ERP_ALC previousValue = this._ERP_ALC.Entity;
				// The second test lets the first assignment through even when the value equals the
				// current one, for example null on a fresh object whose reference was never
				// loaded.
				if (((previousValue != value) || (this._ERP_ALC.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old partner's back reference is set
						// to null, so this row no longer points at the previous ERP_ALC while that
						// link is undone.
						this._ERP_ALC.Entity = null;
						previousValue.ERP_GroupALC = null;
					}
					this._ERP_ALC.Entity = value;
					if ((value != null))
					{
						value.ERP_GroupALC = this;
						// The key follows the partner: linking an ERP_ALC whose Id is 12 sets this
						// row's Id to 12.
						this._Id = value.Id;
					}
					else
					{
						// Clearing the link resets the key to 0, the default for int.
						this._Id = default(int);
					}
					this.SendPropertyChanged("ERP_ALC");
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
