/*
 * Maps a dbo.Care_ServiceError row for LINQ to SQL, linking one error and one service by their
 * ids. Scalar setters raise PropertyChanging and PropertyChanged only when the new value differs.
 * Each reference owns one foreign-key column. Setting Care_Error rewrites ErrorId. Setting
 * Care_Service rewrites ServiceId and also moves this row from the old service's
 * Care_ServiceErrors collection to the new one's. Setting ErrorId or ServiceId directly changes
 * neither reference.
 */
#pragma warning disable 1591

namespace ObdaVel.Accounting.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Care_ServiceError")]
	public partial class Care_ServiceError : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private int _ErrorId;
		
		private int _ServiceId;
		
		private EntityRef<Care_Error> _Care_Error;
		
		private EntityRef<Care_Service> _Care_Service;
		
		/// <summary>
		/// Both references start as default EntityRef values, so HasLoadedOrAssignedValue stays
		/// false until one is loaded or assigned.
		/// </summary>
		public Care_ServiceError()
		{
			this._Care_Error = default(EntityRef<Care_Error>);
			this._Care_Service = default(EntityRef<Care_Service>);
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
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrorId", DbType="Int NOT NULL")]
		public int ErrorId
		{
			get
			{
				return this._ErrorId;
			}
			set
			{
				if ((this._ErrorId != value))
				{
					this.SendPropertyChanging();
					this._ErrorId = value;
					this.SendPropertyChanged("ErrorId");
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Care_Error_Care_ServiceError", Storage="_Care_Error", ThisKey="ErrorId", OtherKey="Id", IsForeignKey=true)]
		public Care_Error Care_Error
		{
			get
			{
				return this._Care_Error.Entity;
			}
			set
			{
				Care_Error previousValue = this._Care_Error.Entity;
				// Reassigning the same error is skipped, unless the reference has never been
				// loaded or assigned, in which case even a null assignment goes through.
				if (((previousValue != value) || (this._Care_Error.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Care_Error.Entity = null;
					}
					this._Care_Error.Entity = value;
					if ((value != null))
					{
						// An error with Id 12 gives ErrorId 12, and null gives 0. The backing
						// field is written directly, so no ErrorId event fires.
						this._ErrorId = value.Id;
					}
					else
					{
						this._ErrorId = default(int);
					}
					this.SendPropertyChanged("Care_Error");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Care_Service_Care_ServiceError", Storage="_Care_Service", ThisKey="ServiceId", OtherKey="Id", IsForeignKey=true)]
		public Care_Service Care_Service
		{
			get
			{
				return this._Care_Service.Entity;
			}
			set
			{
				Care_Service previousValue = this._Care_Service.Entity;
				// Skipping a same-service reassignment stops the Remove and Add below from running
				// again for a service that already holds this row.
				if (((previousValue != value) || (this._Care_Service.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// This side is cleared before the old service's collection drops the row,
						// and the new reference is set before the new service's collection
						// receives it. Moving from service 3 to service 5 removes the row from 3's
						// Care_ServiceErrors, adds it to 5's, and leaves ServiceId at 5.
						this._Care_Service.Entity = null;
						previousValue.Care_ServiceErrors.Remove(this);
					}
					this._Care_Service.Entity = value;
					if ((value != null))
					{
						value.Care_ServiceErrors.Add(this);
						this._ServiceId = value.Id;
					}
					else
					{
						this._ServiceId = default(int);
					}
					this.SendPropertyChanged("Care_Service");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Does nothing when there are no subscribers. It passes the shared empty-name args rather
		/// than the name of the property that is changing.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Allocates new args per call so that the actual property name reaches subscribers.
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
