/*
 * Holds one row of dbo.ERP_Configuration: a named setting with its value, default value, type
 * text, description, module and scope, optional center and user ids, and a flag for user editing.
 * Every property setter follows the same sequence: compare with the stored field, raise
 * PropertyChanging, write, then raise PropertyChanged with the property name. This lets a
 * DataContext capture the entity before it changes. Values are kept as text, and the class
 * converts none of them.
 */
#pragma warning disable 1591

namespace ObdaVel.Accounting.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ERP_Configuration")]
	public partial class ERP_Configuration : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single static instance with an empty property name serves every changing event on
		/// every instance of this class.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private bool _AllowUserEdit;
		
		/// <summary>
		/// CenterId and UserId map to nullable Int columns. In the setters, null compared with a
		/// number counts as a change, and null compared with null does not.
		/// </summary>
		private System.Nullable<int> _CenterId;
		
		private string _DefaultValue;
		
		private string _Descripsion;
		
		private int _Id;
		
		private string _Module;
		
		private string _Name;
		
		/// <summary>
		/// Scope is a non-null Int column, so a new instance holds 0 until it is assigned.
		/// </summary>
		private int _Scope;
		
		private string _TypeValue;
		
		private System.Nullable<int> _UserId;
		
		/// <summary>
		/// Value, DefaultValue and TypeValue are all NVarChar(255) text. Any typed reading of a
		/// setting happens outside this class, and text longer than 255 characters does not fit the
		/// column.
		/// </summary>
		private string _Value;
		
		public ERP_Configuration()
		{
		}
		
		/// <summary>
		/// Bit NOT NULL maps to a plain bool, so a new instance starts as false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowUserEdit", DbType="Bit NOT NULL")]
		public bool AllowUserEdit
		{
			get
			{
				return this._AllowUserEdit;
			}
			set
			{
				if ((this._AllowUserEdit != value))
				{
					this.SendPropertyChanging();
					this._AllowUserEdit = value;
					this.SendPropertyChanged("AllowUserEdit");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CenterId", DbType="Int")]
		public System.Nullable<int> CenterId
		{
			get
			{
				return this._CenterId;
			}
			set
			{
				// Nullable comparison: changing CenterId from null to 4 raises both events, and
				// setting null again when it is already null raises none.
				if ((this._CenterId != value))
				{
					this.SendPropertyChanging();
					this._CenterId = value;
					this.SendPropertyChanged("CenterId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultValue", DbType="NVarChar(255)")]
		public string DefaultValue
		{
			get
			{
				return this._DefaultValue;
			}
			set
			{
				// String inequality compares contents, so assigning an equal but separate string
				// leaves the entity untouched.
				if ((this._DefaultValue != value))
				{
					this.SendPropertyChanging();
					this._DefaultValue = value;
					this.SendPropertyChanged("DefaultValue");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descripsion", DbType="NVarChar(255)")]
		public string Descripsion
		{
			get
			{
				return this._Descripsion;
			}
			set
			{
				if ((this._Descripsion != value))
				{
					this.SendPropertyChanging();
					this._Descripsion = value;
					this.SendPropertyChanged("Descripsion");
				}
			}
		}
		
		/// <summary>
		/// The primary key is an identity column that is filled in and read back on insert. Until
		/// then a new instance reports 0.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Module", DbType="NVarChar(255)")]
		public string Module
		{
			get
			{
				return this._Module;
			}
			set
			{
				if ((this._Module != value))
				{
					this.SendPropertyChanging();
					this._Module = value;
					this.SendPropertyChanged("Module");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Scope", DbType="Int NOT NULL")]
		public int Scope
		{
			get
			{
				return this._Scope;
			}
			set
			{
				if ((this._Scope != value))
				{
					this.SendPropertyChanging();
					this._Scope = value;
					this.SendPropertyChanged("Scope");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeValue", DbType="NVarChar(255)")]
		public string TypeValue
		{
			get
			{
				return this._TypeValue;
			}
			set
			{
				if ((this._TypeValue != value))
				{
					this.SendPropertyChanging();
					this._TypeValue = value;
					this.SendPropertyChanged("TypeValue");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserId", DbType="Int")]
		public System.Nullable<int> UserId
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Value", DbType="NVarChar(255)")]
		public string Value
		{
			get
			{
				return this._Value;
			}
			set
			{
				if ((this._Value != value))
				{
					this.SendPropertyChanging();
					this._Value = value;
					this.SendPropertyChanged("Value");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before the field is written, so a subscribed change tracker can record the
		/// original values. With no subscriber, the null check makes this a no-op.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, this builds a new argument carrying the property name that
		/// was just written.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
