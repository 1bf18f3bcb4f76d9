/*
 * Maps rows of dbo.ERP_MacList, each with an identity key, a name, a description and a required
 * UserId pointing at one ERP_UserLogin row. The ERP_UserLogin setter keeps the many-to-one link
 * consistent on both sides: it moves this object out of the old login's ERP_MacLists and into the
 * new one's, and copies the login's Id into UserId.
 */
#pragma warning disable 1591

namespace ObdaVel.Accounting.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ERP_MacList")]
	public partial class ERP_MacList : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private string _Description;
		
		private string _Name;
		
		private int _UserId;
		
		private EntityRef<ERP_UserLogin> _ERP_UserLogin;
		
		public ERP_MacList()
		{
			// Starts with no loaded or assigned login, so the first assignment of the reference
			// always goes through the setter's update path.
			this._ERP_UserLogin = default(EntityRef<ERP_UserLogin>);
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
		/// Foreign key column, NOT NULL; the ERP_UserLogin setter writes the backing field
		/// directly, so that path raises no UserId event.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserId", DbType="Int NOT NULL")]
		public int UserId
		{
			get
			{
				return this._UserId;
			}
			set
			{
				if ((this._UserId != value))
				{
					this.SendPropertyChanging();
					this._UserId = value;
					this.SendPropertyChanged("UserId");
				}
			}
		}
		
		/// <summary>
		/// Many rows here can name one login: ThisKey UserId matches OtherKey Id on ERP_UserLogin.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_UserLogin_ERP_MacList", Storage="_ERP_UserLogin", ThisKey="UserId", OtherKey="Id", IsForeignKey=true)]
		public ERP_UserLogin ERP_UserLogin
		{
			get
			{
				return this._ERP_UserLogin.Entity;
			}
			set
			{
				ERP_UserLogin previousValue = this._ERP_UserLogin.Entity;
				// Proceeds when the login differs or when no login was ever loaded or assigned, so
				// setting null on a fresh object still runs once.
				if (((previousValue != value) || (this._ERP_UserLogin.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is emptied before removal from the old login's list, so
						// this row no longer points at that login while it is taken out of the
						// collection.
						this._ERP_UserLogin.Entity = null;
						previousValue.ERP_MacLists.Remove(this);
					}
					this._ERP_UserLogin.Entity = value;
					if ((value != null))
					{
						// Example: moving a row from a login with Id 3 to one with Id 7 removes it
						// from the first login's ERP_MacLists, adds it to the second login's, and
						// sets UserId to 7.
						value.ERP_MacLists.Add(this);
						this._UserId = value.Id;
					}
					else
					{
						// With no login, UserId falls back to 0.
						this._UserId = default(int);
					}
					this.SendPropertyChanged("ERP_UserLogin");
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
