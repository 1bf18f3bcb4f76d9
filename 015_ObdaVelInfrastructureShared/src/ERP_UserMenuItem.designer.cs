using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;

namespace ObdaVel.Infrastructure.Shared
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ERP_UserMenuItem")]
	public partial class ERP_UserMenuItem : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private short _Id;
		
		private short _UserMenuId;
		
		private string _Name;
		
		private string _Text;
		
		private string _ParentName;
		
		private string _ParentText;
		
		private bool _IsHeader;
		
		private EntityRef<ERP_UserMenu> _ERP_UserMenu;
		
		#region Extensibility Method Definitions
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnIdChanging(short value);
		partial void OnIdChanged();
		partial void OnUserMenuIdChanging(short value);
		partial void OnUserMenuIdChanged();
		partial void OnNameChanging(string value);
		partial void OnNameChanged();
		partial void OnTextChanging(string value);
		partial void OnTextChanged();
		partial void OnParentNameChanging(string value);
		partial void OnParentNameChanged();
		partial void OnParentTextChanging(string value);
		partial void OnParentTextChanged();
		partial void OnIsHeaderChanging(bool value);
		partial void OnIsHeaderChanged();
		#endregion
		
		public ERP_UserMenuItem()
		{
			this._ERP_UserMenu = default(EntityRef<ERP_UserMenu>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserMenuId", DbType="SmallInt NOT NULL")]
		public short UserMenuId
		{
			get
			{
				return this._UserMenuId;
			}
			set
			{
				if ((this._UserMenuId != value))
				{
					if (this._ERP_UserMenu.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnUserMenuIdChanging(value);
					this.SendPropertyChanging();
					this._UserMenuId = value;
					this.SendPropertyChanged("UserMenuId");
					this.OnUserMenuIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(128) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParentName", DbType="NVarChar(128)")]
		public string ParentName
		{
			get
			{
				return this._ParentName;
			}
			set
			{
				if ((this._ParentName != value))
				{
					this.OnParentNameChanging(value);
					this.SendPropertyChanging();
					this._ParentName = value;
					this.SendPropertyChanged("ParentName");
					this.OnParentNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParentText", DbType="NVarChar(128)")]
		public string ParentText
		{
			get
			{
				return this._ParentText;
			}
			set
			{
				if ((this._ParentText != value))
				{
					this.OnParentTextChanging(value);
					this.SendPropertyChanging();
					this._ParentText = value;
					this.SendPropertyChanged("ParentText");
					this.OnParentTextChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsHeader", DbType="Bit NOT NULL")]
		public bool IsHeader
		{
			get
			{
				return this._IsHeader;
			}
			set
			{
				if ((this._IsHeader != value))
				{
					this.OnIsHeaderChanging(value);
					this.SendPropertyChanging();
					this._IsHeader = value;
					this.SendPropertyChanged("IsHeader");
					this.OnIsHeaderChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_UserMenu_ERP_UserMenuItem", Storage="_ERP_UserMenu", ThisKey="UserMenuId", OtherKey="Id", IsForeignKey=true)]
		public ERP_UserMenu ERP_UserMenu
		{
			get
			{
				return this._ERP_UserMenu.Entity;
			}
			set
			{
				ERP_UserMenu previousValue = this._ERP_UserMenu.Entity;
				if (((previousValue != value) 
							|| (this._ERP_UserMenu.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ERP_UserMenu.Entity = null;
						previousValue.ERP_UserMenuItems.Remove(this);
					}
					this._ERP_UserMenu.Entity = value;
					if ((value != null))
					{
						value.ERP_UserMenuItems.Add(this);
						this._UserMenuId = value.Id;
					}
					else
					{
						this._UserMenuId = default(short);
					}
					this.SendPropertyChanged("ERP_UserMenu");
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
#pragma warning restore 1591
