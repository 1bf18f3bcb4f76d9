/*
 * Maps one row of dbo.Acc_GeneralLog for LINQ to SQL, recording who replaced an Acc_General entry,
 * when, and for what reason. The row's primary key Id is also its link to Acc_General, so each log
 * row pairs one-to-one with a general entry and takes that entry's Id. Scalar setters follow the
 * same guarded order of hook, changing event, store, changed event and hook, and act only on a
 * real change.
 */
namespace ObdaVel.Infrastructure.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Acc_GeneralLog")]
	public partial class Acc_GeneralLog : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		/// <summary>
		/// A plain int column; no association is declared over it.
		/// </summary>
		private int _ReplaceBy;
		
		private System.DateTime _ReplaceDate;
		
		private string _Reasion;
		
		private EntityRef<Acc_General> _Acc_General;
		
		#region Extensibility Method Definitions
		partial void OnLoaded();
		partial void OnValidate(ChangeAction action);
		partial void OnCreated();
		partial void OnIdChanging(int value);
		partial void OnIdChanged();
		partial void OnReplaceByChanging(int value);
		partial void OnReplaceByChanged();
		partial void OnReplaceDateChanging(System.DateTime value);
		partial void OnReplaceDateChanged();
		partial void OnReasionChanging(string value);
		partial void OnReasionChanged();
		#endregion
		
		public Acc_GeneralLog()
		{
			this._Acc_General = default(EntityRef<Acc_General>);
			OnCreated();
		}
		
		/// <summary>
		/// The key is not generated by the database. It comes from the linked Acc_General, either
		/// through the Acc_General setter or set directly before that link is loaded.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
					// Because Id is also the foreign key, it cannot change once Acc_General is
					// loaded or assigned; the exception keeps key and entity in step.
					if (this._Acc_General.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReplaceBy", DbType="Int NOT NULL")]
		public int ReplaceBy
		{
			get
			{
				return this._ReplaceBy;
			}
			set
			{
				if ((this._ReplaceBy != value))
				{
					this.OnReplaceByChanging(value);
					this.SendPropertyChanging();
					this._ReplaceBy = value;
					this.SendPropertyChanged("ReplaceBy");
					this.OnReplaceByChanged();
				}
			}
		}
		
		/// <summary>
		/// Must be set before submitting: the default DateTime.MinValue lies outside the range
		/// SmallDateTime can store.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReplaceDate", DbType="SmallDateTime NOT NULL")]
		public System.DateTime ReplaceDate
		{
			get
			{
				return this._ReplaceDate;
			}
			set
			{
				if ((this._ReplaceDate != value))
				{
					this.OnReplaceDateChanging(value);
					this.SendPropertyChanging();
					this._ReplaceDate = value;
					this.SendPropertyChanged("ReplaceDate");
					this.OnReplaceDateChanged();
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false marks the column as required, but the setter itself accepts null; a null
		/// value is rejected by the NOT NULL column when the row is saved.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Reasion", DbType="NVarChar(128) NOT NULL", CanBeNull=false)]
		public string Reasion
		{
			get
			{
				return this._Reasion;
			}
			set
			{
				if ((this._Reasion != value))
				{
					this.OnReasionChanging(value);
					this.SendPropertyChanging();
					this._Reasion = value;
					this.SendPropertyChanged("Reasion");
					this.OnReasionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_General_Acc_GeneralLog", Storage="_Acc_General", ThisKey="Id", OtherKey="Id", IsForeignKey=true)]
		public Acc_General Acc_General
		{
			get
			{
				return this._Acc_General.Entity;
			}
			set
			{
				Acc_General previousValue = this._Acc_General.Entity;
				// The body runs on a change of target, or when the reference was never loaded or
				// assigned.
				if (((previousValue != value) 
							|| (this._Acc_General.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Acc_General.Entity = null;
						// Clearing the old entry's back reference means that entry no longer
						// points at this log row.
						previousValue.Acc_GeneralLog = null;
					}
					this._Acc_General.Entity = value;
					if ((value != null))
					{
						value.Acc_GeneralLog = this;
						// Takes the entry's Id as this row's primary key, bypassing the Id
						// setter's check and events.
						this._Id = value.Id;
					}
					else
					{
						// Detaching resets the key to 0.
						this._Id = default(int);
					}
					this.SendPropertyChanged("Acc_General");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Uses the shared empty-name args, so listeners cannot tell which property
				// changes.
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
