/*
 * Maps dbo.ERP_Unit rows onto a LINQ to SQL entity with a code, a name, an inactive flag and a
 * rowversion. It also has two child collections, store bill detail lines and service bill detail
 * lines, that refer to it by UnitId. Setters notify listeners before and after a value actually
 * changes. The two EntitySets are built with attach and detach handlers that set each detail
 * line's ERP_Unit reference to this unit when it joins a collection, or to null when it leaves.
 */
#pragma warning disable 1591

namespace ObdaVel.Accounting.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ERP_Unit")]
	public partial class ERP_Unit : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// This single shared instance has an empty property name. Every PropertyChanging event on
		/// the unit sends it, so handlers are not told which property is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _Code;
		
		/// <summary>
		/// SmallInt key generated by the database and read back after insert. Detail lines join on
		/// it through UnitId, and its range stops at 32767.
		/// </summary>
		private short _Id;
		
		private bool _Inactive;
		
		private string _Name;
		
		/// <summary>
		/// Holds the rowversion that the database stamps on every write to the row.
		/// </summary>
		private System.Data.Linq.Binary _Timestamp;
		
		private EntitySet<Acc_StoreBillDetail> _Acc_StoreBillDetails;
		
		private EntitySet<Acc_ServiceBillDetail> _Acc_ServiceBillDetails;
		
		public ERP_Unit()
		{
			this._Acc_StoreBillDetails = new EntitySet<Acc_StoreBillDetail>(new Action<Acc_StoreBillDetail>(this.attach_Acc_StoreBillDetails), new Action<Acc_StoreBillDetail>(this.detach_Acc_StoreBillDetails));
			this._Acc_ServiceBillDetails = new EntitySet<Acc_ServiceBillDetail>(new Action<Acc_ServiceBillDetail>(this.attach_Acc_ServiceBillDetails), new Action<Acc_ServiceBillDetail>(this.detach_Acc_ServiceBillDetails));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code", DbType="NVarChar(255)")]
		public string Code
		{
			get
			{
				return this._Code;
			}
			set
			{
				if ((this._Code != value))
				{
					this.SendPropertyChanging();
					this._Code = value;
					this.SendPropertyChanged("Code");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="SmallInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public short Id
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
		
		/// <summary>
		/// NOT NULL bit, so a new unit starts with false until it is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Inactive", DbType="Bit NOT NULL")]
		public bool Inactive
		{
			get
			{
				return this._Inactive;
			}
			set
			{
				if ((this._Inactive != value))
				{
					this.SendPropertyChanging();
					this._Inactive = value;
					this.SendPropertyChanged("Inactive");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(255)")]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				if ((this._Name != value))
				{
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
				}
			}
		}
		
		/// <summary>
		/// As the version column, this is what LINQ to SQL compares when it updates or deletes the
		/// row. AutoSync.Always reloads it after each insert and update, and UpdateCheck.Never
		/// keeps it out of the per-column checks.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Timestamp", AutoSync=AutoSync.Always, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary Timestamp
		{
			get
			{
				return this._Timestamp;
			}
			set
			{
				// Binary equality compares contents, so a new instance holding the same bytes
				// counts as no change and raises no events.
				if ((this._Timestamp != value))
				{
					this.SendPropertyChanging();
					this._Timestamp = value;
					this.SendPropertyChanged("Timestamp");
				}
			}
		}
		
		/// <summary>
		/// Holds the lines whose UnitId equals this Id. Assign in the setter refills the set in
		/// place, so the handlers keep running for each added or removed line.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Unit_Acc_StoreBillDetail", Storage="_Acc_StoreBillDetails", ThisKey="Id", OtherKey="UnitId")]
		public EntitySet<Acc_StoreBillDetail> Acc_StoreBillDetails
		{
			get
			{
				return this._Acc_StoreBillDetails;
			}
			set
			{
				this._Acc_StoreBillDetails.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Unit_Acc_ServiceBillDetail", Storage="_Acc_ServiceBillDetails", ThisKey="Id", OtherKey="UnitId")]
		public EntitySet<Acc_ServiceBillDetail> Acc_ServiceBillDetails
		{
			get
			{
				return this._Acc_ServiceBillDetails;
			}
			set
			{
				this._Acc_ServiceBillDetails.Assign(value);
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
		
		/// <summary>
		/// Adding a store bill line points it at this unit. The unit raises its own changing event
		/// first, because its collection is changing.
		/// </summary>
		private void attach_Acc_StoreBillDetails(Acc_StoreBillDetail entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Unit = this;
		}
		
		/// <summary>
		/// Removing a line sets that line's ERP_Unit to null.
		/// </summary>
		private void detach_Acc_StoreBillDetails(Acc_StoreBillDetail entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Unit = null;
		}
		
		/// <summary>
		/// Service bill lines use the same pairing: attach points the line at this unit, and detach
		/// clears the reference.
		/// </summary>
		private void attach_Acc_ServiceBillDetails(Acc_ServiceBillDetail entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Unit = this;
		}
		
		private void detach_Acc_ServiceBillDetails(Acc_ServiceBillDetail entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Unit = null;
		}
	}
}
