/*
 * Maps one row of dbo.SO_ShiftDefine for LINQ to SQL. The row holds an identity key, creator and
 * creation date, and keys to an ERP_Center and an ERP_Shift. It also owns the set of
 * SO_ShiftDefineDetail rows whose ShiftDefineId points back at its Id. Scalar setters raise
 * PropertyChanging before a real change and PropertyChanged after it. The foreign keys can't be
 * set directly once their reference is loaded or assigned. The detail set is wired to attach and
 * detach callbacks that set or clear each child's SO_ShiftDefine, keeping both sides in step.
 */
#pragma warning disable 1591

namespace ObdaVel.Accounting.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SO_ShiftDefine")]
	public class SO_ShiftDefine : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private int _CenterId;
		
		private System.DateTime _CreatedDate;
		
		private short _ShiftId;
		
		private int _CreatedById;
		
		private EntitySet<SO_ShiftDefineDetail> _SO_ShiftDefineDetails;
		
		private EntityRef<ERP_Center> _ERP_Center;
		
		private EntityRef<ERP_Shift> _ERP_Shift;
		
		public SO_ShiftDefine()
		{
			// The two callbacks run when a detail is added to or removed from the set. Without
			// them, a child's SO_ShiftDefine and ShiftDefineId would not follow changes to the
			// collection.
			this._SO_ShiftDefineDetails = new EntitySet<SO_ShiftDefineDetail>(new Action<SO_ShiftDefineDetail>(this.attach_SO_ShiftDefineDetails), new Action<SO_ShiftDefineDetail>(this.detach_SO_ShiftDefineDetails));
			this._ERP_Center = default(EntityRef<ERP_Center>);
			this._ERP_Shift = default(EntityRef<ERP_Shift>);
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
					// Once ERP_Center is loaded or assigned, a raw key change would contradict it,
					// so this throws. Set ERP_Center instead, which copies the center's Id into
					// _CenterId.
					if (this._ERP_Center.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CenterId = value;
					this.SendPropertyChanged("CenterId");
				}
			}
		}
		
		/// <summary>
		/// SQL Server smalldatetime keeps whole minutes, so seconds on a value set here are lost
		/// after a round trip to the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedDate", DbType="SmallDateTime NOT NULL")]
		public System.DateTime CreatedDate
		{
			get
			{
				return this._CreatedDate;
			}
			set
			{
				if ((this._CreatedDate != value))
				{
					this.SendPropertyChanging();
					this._CreatedDate = value;
					this.SendPropertyChanged("CreatedDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShiftId", DbType="SmallInt NOT NULL")]
		public short ShiftId
		{
			get
			{
				return this._ShiftId;
			}
			set
			{
				if ((this._ShiftId != value))
				{
					// This follows the same rule as CenterId: once ERP_Shift is loaded or
					// assigned, the key changes only through that reference.
					if (this._ERP_Shift.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ShiftId = value;
					this.SendPropertyChanged("ShiftId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedById", DbType="Int NOT NULL")]
		public int CreatedById
		{
			get
			{
				return this._CreatedById;
			}
			set
			{
				if ((this._CreatedById != value))
				{
					this.SendPropertyChanging();
					this._CreatedById = value;
					this.SendPropertyChanged("CreatedById");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SO_ShiftDefine_SO_ShiftDefineDetail", Storage="_SO_ShiftDefineDetails", ThisKey="Id", OtherKey="ShiftDefineId")]
		public EntitySet<SO_ShiftDefineDetail> SO_ShiftDefineDetails
		{
			get
			{
				return this._SO_ShiftDefineDetails;
			}
			set
			{
				// Assign loads the given items into the existing EntitySet rather than replacing
				// the field, so the attach and detach callbacks wired in the constructor stay in
				// place.
				this._SO_ShiftDefineDetails.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Center_SO_ShiftDefine", Storage="_ERP_Center", ThisKey="CenterId", OtherKey="Id", IsForeignKey=true)]
		public ERP_Center ERP_Center
		{
			get
			{
				return this._ERP_Center.Entity;
			}
			set
			{
				ERP_Center previousValue = this._ERP_Center.Entity;
				// The guard also runs on a first assignment of the current value, so the reference
				// gets marked as assigned. Clearing it before Remove lets a call back into this
				// setter with null stop at the guard instead of recursing.
				if (((previousValue != value) 
							|| (this._ERP_Center.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ERP_Center.Entity = null;
						previousValue.SO_ShiftDefines.Remove(this);
					}
					this._ERP_Center.Entity = value;
					if ((value != null))
					{
						value.SO_ShiftDefines.Add(this);
						this._CenterId = value.Id;
					}
					else
					{
						// Clearing the center resets CenterId to 0; the ERP_Shift setter below
						// likewise resets ShiftId to a short 0.
						this._CenterId = default(int);
					}
					this.SendPropertyChanged("ERP_Center");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Shift_SO_ShiftDefine", Storage="_ERP_Shift", ThisKey="ShiftId", OtherKey="Id", IsForeignKey=true)]
		public ERP_Shift ERP_Shift
		{
			get
			{
				return this._ERP_Shift.Entity;
			}
			set
			{
				ERP_Shift previousValue = this._ERP_Shift.Entity;
				if (((previousValue != value) 
							|| (this._ERP_Shift.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ERP_Shift.Entity = null;
						previousValue.SO_ShiftDefines.Remove(this);
					}
					this._ERP_Shift.Entity = value;
					if ((value != null))
					{
						value.SO_ShiftDefines.Add(this);
						this._ShiftId = value.Id;
					}
					else
					{
						this._ShiftId = default(short);
					}
					this.SendPropertyChanged("ERP_Shift");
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

        /// <summary>
        /// Runs when a detail joins the set. It marks this parent as changing, then points the
        /// child back here; the child's SO_ShiftDefine setter copies this Id into its
        /// ShiftDefineId.
        /// </summary>
        private void attach_SO_ShiftDefineDetails(SO_ShiftDefineDetail entity)
        {
            this.SendPropertyChanging();
            entity.SO_ShiftDefine = this;
        }

        /// <summary>
        /// Runs when a detail leaves the set. Clearing the child's reference also resets its
        /// ShiftDefineId to 0 through the child's setter.
        /// </summary>
        private void detach_SO_ShiftDefineDetails(SO_ShiftDefineDetail entity)
        {
            this.SendPropertyChanging();
            entity.SO_ShiftDefine = null;
        }
    }
}
#pragma warning restore 1591
