/*
 * Maps dbo.ERP_Startup rows, each pairing a user id and a command name with a visibility flag and
 * a small index. The class has no associations: UserId is a plain column with no object reference
 * or collection behind it. Each setter raises PropertyChanging, stores the value and raises
 * PropertyChanged only when the new value differs from the stored one.
 */
#pragma warning disable 1591

namespace ObdaVel.Accounting.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ERP_Startup")]
	public partial class ERP_Startup : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		/// <summary>
		/// The name ShowInStarup is used as spelled by the property, the column mapping and its
		/// change notification alike.
		/// </summary>
		private bool _ShowInStarup;
		
		private int _UserId;
		
		/// <summary>
		/// A byte backs the TinyInt NOT NULL column, so values run from 0 to 255.
		/// </summary>
		private byte _VIndex;
		
		private string _CommandName;
		
		public ERP_Startup()
		{
		}
		
		/// <summary>
		/// Database-generated key, read back after insert; until then a new row holds 0.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowInStarup", DbType="Bit NOT NULL")]
		public bool ShowInStarup
		{
			get
			{
				return this._ShowInStarup;
			}
			set
			{
				// Comparing before assigning means that writing the current value again raises
				// neither event.
				if ((this._ShowInStarup != value))
				{
					this.SendPropertyChanging();
					this._ShowInStarup = value;
					this.SendPropertyChanged("ShowInStarup");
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
					this.SendPropertyChanging();
					this._UserId = value;
					this.SendPropertyChanged("UserId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VIndex", DbType="TinyInt NOT NULL")]
		public byte VIndex
		{
			get
			{
				return this._VIndex;
			}
			set
			{
				if ((this._VIndex != value))
				{
					this.SendPropertyChanging();
					this._VIndex = value;
					this.SendPropertyChanged("VIndex");
				}
			}
		}
		
		/// <summary>
		/// CommandName maps to a nullable column, so null is a valid stored value; the setter does
		/// not check its length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CommandName", DbType="NVarChar(255)")]
		public string CommandName
		{
			get
			{
				return this._CommandName;
			}
			set
			{
				if ((this._CommandName != value))
				{
					this.SendPropertyChanging();
					this._CommandName = value;
					this.SendPropertyChanged("CommandName");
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
