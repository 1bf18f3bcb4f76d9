/*
 * Maps one row of dbo.ERP_UserGroup for LINQ to SQL: a short key the database assigns, a Name and
 * a Description, plus the set of ERP_UserInGroup rows whose GroupId equals this Id. Each column
 * setter does nothing when the value is unchanged. Otherwise it raises PropertyChanging before
 * storing and PropertyChanged after, so a change tracker hears of the change before it is made.
 */
#pragma warning disable 1591

namespace ObdaVel.Accounting.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ERP_UserGroup")]
	public partial class ERP_UserGroup : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty name serves every PropertyChanging event, so listeners
		/// learn only that the object is about to change, not which member.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _Description;
		
		private short _Id;
		
		private string _Name;
		
		private EntitySet<ERP_UserInGroup> _ERP_UserInGroups;
		
		public ERP_UserGroup()
		{
			// The set has no attach or detach callbacks, so adding or removing an ERP_UserInGroup
			// here runs no code of this class on that row and leaves its GroupId as it was.
			this._ERP_UserInGroups = new EntitySet<ERP_UserInGroup>();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(255)")]
		public string Description
		{
			get
			{
				return this._Description;
			}
			set
			{
				if ((this._Description != value))
				{
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
				}
			}
		}
		
		/// <summary>
		/// The database assigns the key and, through AutoSync.OnInsert, LINQ to SQL copies it back
		/// after the insert, so a new group reads 0 until SubmitChanges.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_UserGroup_ERP_UserInGroup", Storage="_ERP_UserInGroups", ThisKey="Id", OtherKey="GroupId")]
		public EntitySet<ERP_UserInGroup> ERP_UserInGroups
		{
			get
			{
				return this._ERP_UserInGroups;
			}
			set
			{
				this._ERP_UserInGroups.Assign(value);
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
