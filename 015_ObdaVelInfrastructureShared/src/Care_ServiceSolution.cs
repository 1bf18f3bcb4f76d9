/*
 * Maps a dbo.Care_ServiceSolution row for LINQ to SQL, linking a service id to a solution id. Only
 * ServiceId has an object reference behind it; SolutionId is a plain column. Setting Care_Service
 * rewrites ServiceId, but setting ServiceId leaves the reference alone. All setters raise
 * PropertyChanging and PropertyChanged only on a real change.
 */
#pragma warning disable 1591

namespace ObdaVel.Accounting.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Care_ServiceSolution")]
	public partial class Care_ServiceSolution : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private int _ServiceId;
		
		private int _SolutionId;
		
		private EntityRef<Care_Service> _Care_Service;
		
		public Care_ServiceSolution()
		{
			// Starting from the default EntityRef leaves HasLoadedOrAssignedValue false, which the
			// Care_Service setter tests.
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
		
		/// <summary>
		/// Nothing here ties SolutionId to an object, so whatever id is set is stored as it is.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SolutionId", DbType="Int NOT NULL")]
		public int SolutionId
		{
			get
			{
				return this._SolutionId;
			}
			set
			{
				if ((this._SolutionId != value))
				{
					this.SendPropertyChanging();
					this._SolutionId = value;
					this.SendPropertyChanged("SolutionId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Care_Service_Care_ServiceSolution", Storage="_Care_Service", ThisKey="ServiceId", OtherKey="Id", IsForeignKey=true)]
		public Care_Service Care_Service
		{
			get
			{
				return this._Care_Service.Entity;
			}
			set
			{
				Care_Service previousValue = this._Care_Service.Entity;
				// The branch runs when the service differs, or when the reference has never been
				// loaded or assigned, so a first null assignment still sets ServiceId to 0.
				if (((previousValue != value) || (this._Care_Service.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Only this entity's side changes here. Unlike the error link, no
						// collection on Care_Service is updated.
						this._Care_Service.Entity = null;
					}
					this._Care_Service.Entity = value;
					if ((value != null))
					{
						// A service with Id 4 gives ServiceId 4, and null gives 0. The field is
						// written directly, so no ServiceId event fires.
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
		/// Does nothing when there are no subscribers; otherwise it sends the shared empty-name
		/// args.
		/// </summary>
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
