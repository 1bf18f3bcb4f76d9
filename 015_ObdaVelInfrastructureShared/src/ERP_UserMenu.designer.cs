#pragma warning disable 1591

namespace ObdaVel.Infrastructure.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ERP_UserMenu")]
	public partial class ERP_UserMenu : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private short _Id;
		
		private string _Name;
		
		private string _Text;
		
		private int _UserId;
		
		private System.Data.Linq.EntitySet<ERP_UserMenuItem> _ERP_UserMenuItems;

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

	#region Extensibility Method Definitions
	partial void OnCreated();
	partial void OnIdChanging(short value);
	partial void OnIdChanged();
	partial void OnNameChanging(string value);
	partial void OnNameChanged();
	partial void OnTextChanging(string value);
	partial void OnTextChanged();
	partial void OnUserIdChanging(int value);
	partial void OnUserIdChanged();
	#endregion

		public ERP_UserMenu()
		{
			this._ERP_UserMenuItems = new EntitySet<ERP_UserMenuItem>(new Action<ERP_UserMenuItem>(this.attach_ERP_UserMenuItems), new Action<ERP_UserMenuItem>(this.detach_ERP_UserMenuItems));
			OnCreated();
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
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(128)")]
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
					this.OnNameChanging(value);
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
					this.OnNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Text", DbType="NVarChar(128) NOT NULL", CanBeNull=false)]
		public string Text
		{
			get
			{
				return this._Text;
			}
			set
			{
				if ((this._Text != value))
				{
					this.OnTextChanging(value);
					this.SendPropertyChanging();
					this._Text = value;
					this.SendPropertyChanged("Text");
					this.OnTextChanged();
				}
			}
		}
		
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
					this.OnUserIdChanging(value);
					this.SendPropertyChanging();
					this._UserId = value;
					this.SendPropertyChanged("UserId");
					this.OnUserIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_UserMenu_ERP_UserMenuItem", Storage="_ERP_UserMenuItems", ThisKey="Id", OtherKey="UserMenuId")]
		public EntitySet<ERP_UserMenuItem> ERP_UserMenuItems
		{
			get
			{
				return this._ERP_UserMenuItems;
			}
			set
			{
				this._ERP_UserMenuItems.Assign(value);
			}
		}
		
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
		
		private void attach_ERP_UserMenuItems(ERP_UserMenuItem entity)
		{
			this.SendPropertyChanging();
			entity.ERP_UserMenu = this;
		}
		
		private void detach_ERP_UserMenuItems(ERP_UserMenuItem entity)
		{
			this.SendPropertyChanging();
			entity.ERP_UserMenu = null;
		}
	}
}
#pragma warning restore 1591
