/*
 * Represents one row of dbo.ERP_EMailList: an identity key, a non-null center id, and three text
 * columns holding an address, a mail type id and a password. Each setter compares with the stored
 * field and, only on a difference, raises PropertyChanging, writes, and raises PropertyChanged
 * with the property name. There are no associations; related rows are linked only by the raw ids.
 */
#pragma warning disable 1591

namespace ObdaVel.Accounting.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ERP_EMailList")]
	public partial class ERP_EMailList : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared changing argument with an empty name, used by every setter.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		/// <summary>
		/// CenterId is Int NOT NULL, so it cannot be absent; a new instance holds 0.
		/// </summary>
		private int _CenterId;
		
		private string _Email;
		
		/// <summary>
		/// MailTypeId is stored as NVarChar(255) text, not as an integer key, so it is compared and
		/// saved as a string.
		/// </summary>
		private string _MailTypeId;
		
		private string _Password;
		
		public ERP_EMailList()
		{
		}
		
		/// <summary>
		/// Identity key, filled in by the database on insert and read back through
		/// AutoSync.OnInsert.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CenterId", DbType="Int NOT NULL")]
		public int CenterId
		{
			get
			{
				return this._CenterId;
			}
			set
			{
				// Equal values raise no events, so rewriting the same center id does not mark the
				// row as changed.
				if ((this._CenterId != value))
				{
					this.SendPropertyChanging();
					this._CenterId = value;
					this.SendPropertyChanged("CenterId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email", DbType="NVarChar(255)")]
		public string Email
		{
			get
			{
				return this._Email;
			}
			set
			{
				// String contents are compared, and null differs from an empty string, so changing
				// one to the other raises both events.
				if ((this._Email != value))
				{
					this.SendPropertyChanging();
					this._Email = value;
					this.SendPropertyChanged("Email");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MailTypeId", DbType="NVarChar(255)")]
		public string MailTypeId
		{
			get
			{
				return this._MailTypeId;
			}
			set
			{
				if ((this._MailTypeId != value))
				{
					this.SendPropertyChanging();
					this._MailTypeId = value;
					this.SendPropertyChanged("MailTypeId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Password", DbType="NVarChar(255)")]
		public string Password
		{
			get
			{
				return this._Password;
			}
			set
			{
				if ((this._Password != value))
				{
					this.SendPropertyChanging();
					this._Password = value;
					this.SendPropertyChanged("Password");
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
		
		/// <summary>
		/// Builds a fresh argument naming the property, after the field holds its new value.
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
