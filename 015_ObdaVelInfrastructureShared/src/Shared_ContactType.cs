/*
 * Maps a row of dbo.Shared_ContactType for LINQ to SQL: a database-generated SmallInt Id, a NOT
 * NULL bit IsDeafult and a nullable NVarChar(255) Name. No association is mapped. Each setter
 * raises PropertyChanging and PropertyChanged only when the value really differs.
 */
#pragma warning disable 1591

namespace ObdaVel.Accounting.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Shared_ContactType")]
	public partial class Shared_ContactType : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private short _Id;
		
		private bool _IsDeafult;
		
		private string _Name;
		
		public Shared_ContactType()
		{
		}
		
		/// <summary>
		/// After an insert, AutoSync.OnInsert copies the identity value the database assigned back
		/// into Id; until then a new object holds 0.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDeafult", DbType="Bit NOT NULL")]
		public bool IsDeafult
		{
			get
			{
				return this._IsDeafult;
			}
			set
			{
				// The change test stops repeated writes of the same flag from raising events, so
				// setting true twice in a row notifies only once.
				if ((this._IsDeafult != value))
				{
					this.SendPropertyChanging();
					this._IsDeafult = value;
					this.SendPropertyChanged("IsDeafult");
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
