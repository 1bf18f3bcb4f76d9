/*
 * Maps a dbo.Shared_Province row for LINQ to SQL and holds the set of Acc_Contact rows whose
 * ProvinceId equals its Id. Scalar setters raise PropertyChanging, write, then raise
 * PropertyChanged, and only when the value actually changes. Through the callbacks given to the
 * EntitySet, adding a contact to the set points the contact at this province, and removing one
 * clears that reference.
 */
#pragma warning disable 1591

namespace ObdaVel.Accounting.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Shared_Province")]
	public partial class Shared_Province : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _Code;
		
		/// <summary>
		/// SmallInt identity assigned by the database on insert and read back then.
		/// </summary>
		private short _Id;
		
		/// <summary>
		/// Nullable Bit here, so a province can be true, false or null. Code reading it must decide
		/// how to treat null.
		/// </summary>
		private System.Nullable<bool> _Inactive;
		
		private string _Name;
		
		private System.Data.Linq.Binary _Timestamp;
		
		private EntitySet<Acc_Contact> _Acc_Contacts;
		
		public Shared_Province()
		{
			// Created once with its callbacks. The Acc_Contacts setter keeps this instance and
			// only replaces its contents through Assign.
			this._Acc_Contacts = new EntitySet<Acc_Contact>(new Action<Acc_Contact>(this.attach_Acc_Contacts), new Action<Acc_Contact>(this.detach_Acc_Contacts));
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Inactive", DbType="Bit")]
		public System.Nullable<bool> Inactive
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Shared_Province_Acc_Contact", Storage="_Acc_Contacts", ThisKey="Id", OtherKey="ProvinceId")]
		public EntitySet<Acc_Contact> Acc_Contacts
		{
			get
			{
				return this._Acc_Contacts;
			}
			set
			{
				// Replaces the contents of the existing set, so each added or removed contact
				// passes through the attach or detach callback below.
				this._Acc_Contacts.Assign(value);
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
		/// Raises this province's PropertyChanging before pointing the contact at it, so listeners
		/// on both ends learn of the move.
		/// </summary>
		private void attach_Acc_Contacts(Acc_Contact entity)
		{
			this.SendPropertyChanging();
			entity.Shared_Province = this;
		}
		
		/// <summary>
		/// Clears the contact's province reference when it leaves the set, after first raising this
		/// province's PropertyChanging.
		/// </summary>
		private void detach_Acc_Contacts(Acc_Contact entity)
		{
			this.SendPropertyChanging();
			entity.Shared_Province = null;
		}
	}
}
