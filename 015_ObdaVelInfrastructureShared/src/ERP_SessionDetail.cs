/*
 * Maps dbo.ERP_SessionDetail rows, each recording an access date, optional access text and a
 * command under one session. Scalar setters raise the changing and changed events only when the
 * value differs. The ERP_Session setter moves a detail between sessions: it removes the detail
 * from the old session's ERP_SessionDetails, adds it to the new one, and copies that session's Id
 * into SessionId.
 */
#pragma warning disable 1591

namespace ObdaVel.Accounting.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ERP_SessionDetail")]
	public partial class ERP_SessionDetail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.DateTime _AccessDate;
		
		private string _AccessText;
		
		private string _Command;
		
		private long _Id;
		
		private long _SessionId;
		
		/// <summary>
		/// Starts unassigned; HasLoadedOrAssignedValue stays false until a load happens or the
		/// setter stores a value, even null.
		/// </summary>
		private EntityRef<ERP_Session> _ERP_Session;
		
		public ERP_SessionDetail()
		{
			this._ERP_Session = default(EntityRef<ERP_Session>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccessDate", DbType="DateTime NOT NULL")]
		public System.DateTime AccessDate
		{
			get
			{
				return this._AccessDate;
			}
			set
			{
				if ((this._AccessDate != value))
				{
					this.SendPropertyChanging();
					this._AccessDate = value;
					this.SendPropertyChanged("AccessDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccessText", DbType="NVarChar(255)")]
		public string AccessText
		{
			get
			{
				return this._AccessText;
			}
			set
			{
				if ((this._AccessText != value))
				{
					this.SendPropertyChanging();
					this._AccessText = value;
					this.SendPropertyChanged("AccessText");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Command", DbType="NVarChar(255)")]
		public string Command
		{
			get
			{
				return this._Command;
			}
			set
			{
				if ((this._Command != value))
				{
					this.SendPropertyChanging();
					this._Command = value;
					this.SendPropertyChanged("Command");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long Id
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SessionId", DbType="BigInt NOT NULL")]
		public long SessionId
		{
			get
			{
				return this._SessionId;
			}
			set
			{
				if ((this._SessionId != value))
				{
					this.SendPropertyChanging();
					this._SessionId = value;
					this.SendPropertyChanged("SessionId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Session_ERP_SessionDetail", Storage="_ERP_Session", ThisKey="SessionId", OtherKey="Id", IsForeignKey=true)]
		public ERP_Session ERP_Session
		{
			get
			{
				return this._ERP_Session.Entity;
			}
			set
			{
				ERP_Session previousValue = this._ERP_Session.Entity;
				// Trace d.ERP_Session = s where s.Id is 42. The reference is set to s before
				// s.ERP_SessionDetails.Add(d). When Add runs the session's attach callback and
				// that assigns d.ERP_Session = s again, this test sees the same object already
				// assigned and does nothing. SessionId ends as 42.
				if (((previousValue != value) || (this._ERP_Session.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Nulling the reference before Remove means the detach callback's
						// d.ERP_Session = null finds null already assigned and skips the body.
						this._ERP_Session.Entity = null;
						previousValue.ERP_SessionDetails.Remove(this);
					}
					this._ERP_Session.Entity = value;
					if ((value != null))
					{
						value.ERP_SessionDetails.Add(this);
						// Copies whatever Id the session holds at that moment, so a session not
						// yet inserted gives 0 here.
						this._SessionId = value.Id;
					}
					else
					{
						// With no session the key falls back to 0 instead of keeping the old
						// session's Id.
						this._SessionId = default(long);
					}
					this.SendPropertyChanged("ERP_Session");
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
