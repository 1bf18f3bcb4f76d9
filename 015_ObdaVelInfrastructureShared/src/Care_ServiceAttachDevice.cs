/*
 * Maps one row of dbo.Care_ServiceAttachDevice for LINQ to SQL, pairing a service id with an
 * attach-device id. Every setter compares first. Only on a real change does it raise
 * PropertyChanging before the write and PropertyChanged after it, which lets a DataContext capture
 * original values before the first edit. The Care_AttachDevice reference and the AttachDeviceId
 * column share state: assigning the reference rewrites the id, but assigning the id leaves the
 * reference untouched.
 */
#pragma warning disable 1591

namespace ObdaVel.Accounting.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Care_ServiceAttachDevice")]
	public partial class Care_ServiceAttachDevice : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging call, so a
		/// change allocates no new args.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private int _AttachDeviceId;
		
		private int _ServiceId;
		
		private EntityRef<Care_AttachDevice> _Care_AttachDevice;
		
		public Care_ServiceAttachDevice()
		{
			this._Care_AttachDevice = default(EntityRef<Care_AttachDevice>);
		}
		
		/// <summary>
		/// IsDbGenerated keeps this column out of the insert, and AutoSync.OnInsert reads the new
		/// identity back into the entity afterwards.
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
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AttachDeviceId", DbType="Int NOT NULL")]
		public int AttachDeviceId
		{
			get
			{
				return this._AttachDeviceId;
			}
			set
			{
				if ((this._AttachDeviceId != value))
				{
					this.SendPropertyChanging();
					this._AttachDeviceId = value;
					this.SendPropertyChanged("AttachDeviceId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServiceId", DbType="Int NOT NULL")]
		public int ServiceId
		{
			get
			{
				return this._ServiceId;
			}
			set
			{
				if ((this._ServiceId != value))
				{
					this.SendPropertyChanging();
					this._ServiceId = value;
					this.SendPropertyChanged("ServiceId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Care_AttachDevice_Care_ServiceAttachDevice", Storage="_Care_AttachDevice", ThisKey="AttachDeviceId", OtherKey="Id", IsForeignKey=true)]
		public Care_AttachDevice Care_AttachDevice
		{
			get
			{
				return this._Care_AttachDevice.Entity;
			}
			set
			{
				Care_AttachDevice previousValue = this._Care_AttachDevice.Entity;
				// The second test makes the branch run even when the reference was never loaded or
				// assigned. Assigning null to a fresh entity therefore still marks the reference
				// as assigned and sets AttachDeviceId to 0.
				if (((previousValue != value) || (this._Care_AttachDevice.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Care_AttachDevice.Entity = null;
					}
					this._Care_AttachDevice.Entity = value;
					if ((value != null))
					{
						// Keeps the foreign key in step with the reference: a device whose Id is 7
						// gives AttachDeviceId 7, and null gives 0. The field is written directly,
						// so no separate AttachDeviceId change event is raised.
						this._AttachDeviceId = value.Id;
					}
					else
					{
						this._AttachDeviceId = default(int);
					}
					this.SendPropertyChanged("Care_AttachDevice");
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
