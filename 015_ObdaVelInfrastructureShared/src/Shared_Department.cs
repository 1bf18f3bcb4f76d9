/*
 * Maps a row of dbo.Shared_Department for LINQ to SQL. It carries three one-to-many sets:
 * Acc_GeneralDetail, Acc_LedgerBodyDetail and SO_Order rows, each matched on their DepartmentId.
 * It also holds a one-to-one ERP_Project reference matched on equal Id values. Column setters
 * raise PropertyChanging and PropertyChanged only when the value differs. The set callbacks and
 * the ERP_Project setter keep the reference on the other side pointing at this department, so both
 * ends of each link agree in memory.
 */
#pragma warning disable 1591

namespace ObdaVel.Accounting.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Shared_Department")]
	public partial class Shared_Department : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CenterId;
		
		private string _Code;
		
		private int _Id;
		
		private bool _Inactive;
		
		private bool _IsMain;
		
		private string _Name;
		
		private System.Data.Linq.Binary _Timestamp;
		
		private EntitySet<Acc_GeneralDetail> _Acc_GeneralDetails;
		
		private EntitySet<Acc_LedgerBodyDetail> _Acc_LedgerBodyDetails;
		
		private EntityRef<ERP_Project> _ERP_Project;
		
		private EntitySet<SO_Order> _SO_Orders;
		
		public Shared_Department()
		{
			// Each set is wired to its own attach and detach pair. Adding a detail or order to a
			// set points that item's Shared_Department here, and removing it clears that
			// reference.
			this._Acc_GeneralDetails = new EntitySet<Acc_GeneralDetail>(new Action<Acc_GeneralDetail>(this.attach_Acc_GeneralDetails), new Action<Acc_GeneralDetail>(this.detach_Acc_GeneralDetails));
			this._Acc_LedgerBodyDetails = new EntitySet<Acc_LedgerBodyDetail>(new Action<Acc_LedgerBodyDetail>(this.attach_Acc_LedgerBodyDetails), new Action<Acc_LedgerBodyDetail>(this.detach_Acc_LedgerBodyDetails));
			// The project reference starts as an empty EntityRef, which reports no loaded or
			// assigned value until a load or the setter fills it.
			this._ERP_Project = default(EntityRef<ERP_Project>);
			this._SO_Orders = new EntitySet<SO_Order>(new Action<SO_Order>(this.attach_SO_Orders), new Action<SO_Order>(this.detach_SO_Orders));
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
					this.SendPropertyChanging();
					this._CenterId = value;
					this.SendPropertyChanged("CenterId");
				}
			}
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
		
		/// <summary>
		/// Unlike several sibling tables, this identity Id is a full Int. AutoSync.OnInsert copies
		/// the generated value back after an insert.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsMain", DbType="Bit NOT NULL")]
		public bool IsMain
		{
			get
			{
				return this._IsMain;
			}
			set
			{
				if ((this._IsMain != value))
				{
					this.SendPropertyChanging();
					this._IsMain = value;
					this.SendPropertyChanged("IsMain");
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
		/// The rowversion is the version column and is refreshed after each insert and update;
		/// AutoSync.Always overwrites whatever this object held.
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
				if ((this._Timestamp != value))
				{
					this.SendPropertyChanging();
					this._Timestamp = value;
					this.SendPropertyChanged("Timestamp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Shared_Department_Acc_GeneralDetail", Storage="_Acc_GeneralDetails", ThisKey="Id", OtherKey="DepartmentId")]
		public EntitySet<Acc_GeneralDetail> Acc_GeneralDetails
		{
			get
			{
				return this._Acc_GeneralDetails;
			}
			set
			{
				this._Acc_GeneralDetails.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Shared_Department_Acc_LedgerBodyDetail", Storage="_Acc_LedgerBodyDetails", ThisKey="Id", OtherKey="DepartmentId")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Shared_Department_ERP_Project", Storage="_ERP_Project", ThisKey="Id", OtherKey="Id", IsUnique=true, IsForeignKey=false)]
		public ERP_Project ERP_Project
		{
			get
			{
				return this._ERP_Project.Entity;
			}
			set
			{
				ERP_Project previousValue = this._ERP_Project.Entity;
				// The setter runs when the project differs, or when the reference has never been
				// loaded or assigned. The second case lets an explicit null be recorded as a known
				// value even though old and new are both null.
				if (((previousValue != value) || (this._ERP_Project.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared on this side first, then on the old project.
						// With department A linked to project P, assigning Q leaves P without a
						// department and A pointing at Q.
						this._ERP_Project.Entity = null;
						previousValue.Shared_Department = null;
					}
					this._ERP_Project.Entity = value;
					if ((value != null))
					{
						// The new project is pointed back at this department, so both ends of the
						// one-to-one link agree.
						value.Shared_Department = this;
					}
					this.SendPropertyChanged("ERP_Project");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Shared_Department_SO_Order", Storage="_SO_Orders", ThisKey="Id", OtherKey="DepartmentId")]
		public EntitySet<SO_Order> SO_Orders
		{
			get
			{
				return this._SO_Orders;
			}
			set
			{
				// Assign refills the current set rather than replacing it, so the callbacks wired
				// in the constructor keep working.
				this._SO_Orders.Assign(value);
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
		
		private void attach_Acc_GeneralDetails(Acc_GeneralDetail entity)
		{
			// Each attach or detach pair raises PropertyChanging on the department, then sets or
			// clears the item's Shared_Department.
			this.SendPropertyChanging();
			entity.Shared_Department = this;
		}
		
		private void detach_Acc_GeneralDetails(Acc_GeneralDetail entity)
		{
			this.SendPropertyChanging();
			entity.Shared_Department = null;
		}
		
		private void attach_Acc_LedgerBodyDetails(Acc_LedgerBodyDetail entity)
		{
			this.SendPropertyChanging();
			entity.Shared_Department = this;
		}
		
		private void detach_Acc_LedgerBodyDetails(Acc_LedgerBodyDetail entity)
		{
			this.SendPropertyChanging();
			entity.Shared_Department = null;
		}
		
		private void attach_SO_Orders(SO_Order entity)
		{
			this.SendPropertyChanging();
			entity.Shared_Department = this;
		}
		
		private void detach_SO_Orders(SO_Order entity)
		{
			this.SendPropertyChanging();
			entity.Shared_Department = null;
		}
	}
}
