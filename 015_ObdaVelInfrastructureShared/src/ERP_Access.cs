/*
 * Maps rows of the dbo.ERP_Access table to objects for LINQ to SQL, with one property per column
 * and a one-to-many link to the ERP_ALC rows whose AccessId equals this Id. Each column setter
 * compares the new value with the stored one. Only when they differ does it raise
 * PropertyChanging, store the value, then raise PropertyChanged with the property name, so a
 * DataContext and any bound UI see real edits only. The ERP_ALCs set calls back into this class
 * whenever a child is added or removed, and those callbacks set or clear the child's ERP_Access
 * reference.
 */
namespace ObdaVel.Infrastructure.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ERP_Access")]
	public class ERP_Access : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single shared args object with an empty property name is reused for every
		/// PropertyChanging event, so raising it allocates nothing, but listeners cannot tell from
		/// it which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private string _Name;
		
		private string _Text;
		
		private string _ParentName;
		
		private bool _NotPermission;
		
		private string _Path;
		
		private string _ParentText;
		
		private string _CHMFile;
		
		private string _HTMLPath;
		
		private string _Description;
		
		private EntitySet<ERP_ALC> _ERP_ALCs;

		public ERP_Access()
		{
			// The set is built once per instance and the two callbacks run on Add and Remove. The
			// ERP_ALCs setter reuses this same set through Assign instead of replacing it, so the
			// callbacks stay wired for the object's lifetime.
			this._ERP_ALCs = new EntitySet<ERP_ALC>(new Action<ERP_ALC>(this.attach_ERP_ALCs), new Action<ERP_ALC>(this.detach_ERP_ALCs));
		}
		
		/// <summary>
		/// The database generates Id as an identity. AutoSync.OnInsert copies the generated value
		/// back into this property after an insert is submitted, so a newly constructed object
		/// reads 0 until then.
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
		
		/// <summary>
		/// Name and Text are declared NOT NULL in both DbType and CanBeNull, unlike the other
		/// string columns, which accept null.
		/// </summary>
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
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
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
					this.SendPropertyChanging();
					this._Text = value;
					this.SendPropertyChanged("Text");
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
					this.SendPropertyChanging();
					this._ParentName = value;
					this.SendPropertyChanged("ParentName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NotPermission", DbType="Bit NOT NULL")]
		public bool NotPermission
		{
			get
			{
				return this._NotPermission;
			}
			set
			{
				if ((this._NotPermission != value))
				{
					this.SendPropertyChanging();
					this._NotPermission = value;
					this.SendPropertyChanged("NotPermission");
				}
			}
		}
		
		/// <summary>
		/// Path is the only string column declared NVarChar(MAX); the others are capped at 128 or
		/// 50 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Path", DbType="NVarChar(MAX)")]
		public string Path
		{
			get
			{
				return this._Path;
			}
			set
			{
				if ((this._Path != value))
				{
					this.SendPropertyChanging();
					this._Path = value;
					this.SendPropertyChanged("Path");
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
					this.SendPropertyChanging();
					this._ParentText = value;
					this.SendPropertyChanged("ParentText");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CHMFile", DbType="NVarChar(50)")]
		public string CHMFile
		{
			get
			{
				return this._CHMFile;
			}
			set
			{
				if ((this._CHMFile != value))
				{
					this.SendPropertyChanging();
					this._CHMFile = value;
					this.SendPropertyChanged("CHMFile");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HTMLPath", DbType="NVarChar(128)")]
		public string HTMLPath
		{
			get
			{
				return this._HTMLPath;
			}
			set
			{
				if ((this._HTMLPath != value))
				{
					this.SendPropertyChanging();
					this._HTMLPath = value;
					this.SendPropertyChanged("HTMLPath");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(128)")]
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
		/// ThisKey Id matched to OtherKey AccessId makes this a one-to-many link. Every ERP_ALC in
		/// the set carries this row's Id in its AccessId.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Access_ERP_ALC", Storage="_ERP_ALCs", ThisKey="Id", OtherKey="AccessId")]
		public EntitySet<ERP_ALC> ERP_ALCs
		{
			get
			{
				return this._ERP_ALCs;
			}
			set
			{
				// Assign replaces the contents of the existing set with the given items. The add
				// and remove callbacks therefore fire for the items that come and go.
				this._ERP_ALCs.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called before a field is overwritten. Raising the event only when there is a subscriber
		/// avoids a null delegate call.
		/// </summary>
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
		/// Run by the EntitySet when an ERP_ALC is added. PropertyChanging is raised first, so this
		/// entity is reported as changing before the child's ERP_Access is pointed at it.
		/// </summary>
		private void attach_ERP_ALCs(ERP_ALC entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Access = this;
		}
		
		/// <summary>
		/// Run by the EntitySet when an ERP_ALC is removed. It reports this entity as changing,
		/// then clears the child's ERP_Access reference to null.
		/// </summary>
		private void detach_ERP_ALCs(ERP_ALC entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Access = null;
		}
	}
}
