/*
 * Maps dbo.ERP_Shift rows: a shift with a name, an inactive flag and its position within the day,
 * plus the SO_ShiftDefine rows that refer to it through ShiftId. Setters raise the changing and
 * changed events only on a real change. The SO_ShiftDefines set calls back here whenever an item
 * joins or leaves, giving that item its ERP_Shift link or taking it away.
 */
#pragma warning disable 1591

namespace ObdaVel.Accounting.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ERP_Shift")]
	public partial class ERP_Shift : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// The key is a short to match the SmallInt column; the database fills it in after insert.
		/// </summary>
		private short _Id;
		
		private bool _Inactive;
		
		private string _Name;
		
		/// <summary>
		/// OrderInDay is a plain number; nothing here checks that it is unique or in sequence among
		/// shifts.
		/// </summary>
		private short _OrderInDay;
		
		private EntitySet<SO_ShiftDefine> _SO_ShiftDefines;
		
		public ERP_Shift()
		{
			// The callbacks tie membership in this set to each item's ERP_Shift property.
			this._SO_ShiftDefines = new EntitySet<SO_ShiftDefine>(new Action<SO_ShiftDefine>(this.attach_SO_ShiftDefines), new Action<SO_ShiftDefine>(this.detach_SO_ShiftDefines));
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderInDay", DbType="SmallInt NOT NULL")]
		public short OrderInDay
		{
			get
			{
				return this._OrderInDay;
			}
			set
			{
				if ((this._OrderInDay != value))
				{
					this.SendPropertyChanging();
					this._OrderInDay = value;
					this.SendPropertyChanged("OrderInDay");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Shift_SO_ShiftDefine", Storage="_SO_ShiftDefines", ThisKey="Id", OtherKey="ShiftId")]
		public EntitySet<SO_ShiftDefine> SO_ShiftDefines
		{
			get
			{
				return this._SO_ShiftDefines;
			}
			set
			{
				// Assign fills the existing set rather than replacing it, so the attach and detach
				// callbacks stay in force.
				this._SO_ShiftDefines.Assign(value);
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
		/// Reports this shift as changing before pointing the added item at it, so a listener sees
		/// the parent modified too.
		/// </summary>
		private void attach_SO_ShiftDefines(SO_ShiftDefine entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Shift = this;
		}
		
		/// <summary>
		/// Removing an item from the set clears its ERP_Shift link, after this shift is reported as
		/// changing.
		/// </summary>
		private void detach_SO_ShiftDefines(SO_ShiftDefine entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Shift = null;
		}
	}
}
