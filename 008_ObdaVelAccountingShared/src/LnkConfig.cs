/*
 * Maps one row of the dbo.LnkConfig table to a LINQ to SQL entity holding a company's settings:
 * boolean switches, product widths and page size, an over-stock text, order messages and two order
 * email strings. The row's key, CompanyId, is also a foreign key to LnkCompany.Id, and the
 * LnkCompany property keeps both ends of that one-to-one link in step. Each mapped property setter
 * follows the same sequence: skip if the value is unchanged, call the partial Changing hook, raise
 * PropertyChanging, write the field, raise PropertyChanged with the property name, then call the
 * partial Changed hook.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;

namespace ObdaVel.Accounting.Shared
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LnkConfig")]
	public partial class LnkConfig : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is reused for every PropertyChanging
		/// event, so listeners learn that the entity is about to change but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CompanyId;
		
		private bool _IsNewLetterProduct;
		
		private bool _IsNewLetterNews;
		
		private bool _IsSenmailWhenNewOrder;
		
		private bool _IsAllowComment;
		
		private bool _IsCheckComment;
		
		private bool _IsNewIcon;
		
		private bool _IsSaleOffIcon;
		
		private bool _IsDiscountIcon;
		
		private bool _IsShowProductSummary;
		
		private bool _IsShowWarranty;
		
		private string _TextOverStock;
		
		private int _ProductWidthInList;
		
		private int _ProductWidthOnProfile;
		
		private int _CountProductOnPage;
		
		private string _OrderMessageForCustomer;
		
		private string _OrderMessageForCustomer_EN;
		
		private string _OrderEmail1;
		
		private string _OrderEmail2;
		
		/// <summary>
		/// Holds the related LnkCompany; once it has a loaded or assigned value, CompanyId can no
		/// longer be set directly.
		/// </summary>
		private EntityRef<LnkCompany> _LnkCompany;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// Calls to these partial methods do nothing unless another part of this partial class
		/// implements them, which lets code hook into creation, loading, validation and each
		/// property change.
		/// </summary>
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnCompanyIdChanging(int value);
		partial void OnCompanyIdChanged();
		partial void OnIsNewLetterProductChanging(bool value);
		partial void OnIsNewLetterProductChanged();
		partial void OnIsNewLetterNewsChanging(bool value);
		partial void OnIsNewLetterNewsChanged();
		partial void OnIsSenmailWhenNewOrderChanging(bool value);
		partial void OnIsSenmailWhenNewOrderChanged();
		partial void OnIsAllowCommentChanging(bool value);
		partial void OnIsAllowCommentChanged();
		partial void OnIsCheckCommentChanging(bool value);
		partial void OnIsCheckCommentChanged();
		partial void OnIsNewIconChanging(bool value);
		partial void OnIsNewIconChanged();
		partial void OnIsSaleOffIconChanging(bool value);
		partial void OnIsSaleOffIconChanged();
		partial void OnIsDiscountIconChanging(bool value);
		partial void OnIsDiscountIconChanged();
		partial void OnIsShowProductSummaryChanging(bool value);
		partial void OnIsShowProductSummaryChanged();
		partial void OnIsShowWarrantyChanging(bool value);
		partial void OnIsShowWarrantyChanged();
		partial void OnTextOverStockChanging(string value);
		partial void OnTextOverStockChanged();
		partial void OnProductWidthInListChanging(int value);
		partial void OnProductWidthInListChanged();
		partial void OnProductWidthOnProfileChanging(int value);
		partial void OnProductWidthOnProfileChanged();
		partial void OnCountProductOnPageChanging(int value);
		partial void OnCountProductOnPageChanged();
		partial void OnOrderMessageForCustomerChanging(string value);
		partial void OnOrderMessageForCustomerChanged();
		partial void OnOrderMessageForCustomer_ENChanging(string value);
		partial void OnOrderMessageForCustomer_ENChanged();
		partial void OnOrderEmail1Changing(string value);
		partial void OnOrderEmail1Changed();
		partial void OnOrderEmail2Changing(string value);
		partial void OnOrderEmail2Changed();
		#endregion
		
		/// <summary>
		/// Only the association is initialised here; every scalar field keeps its type default
		/// (false, 0 or null) until set or loaded.
		/// </summary>
		public LnkConfig()
		{
			this._LnkCompany = default(EntityRef<LnkCompany>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompanyId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int CompanyId
		{
			get
			{
				return this._CompanyId;
			}
			set
			{
				// Setting the same value again raises no events and calls no hooks, so the entity
				// is not marked as changed.
				if ((this._CompanyId != value))
				{
					// The key may only change while no company object is attached; otherwise it
					// would disagree with LnkCompany.Id, so callers must change the company
					// through the LnkCompany property instead.
					if (this._LnkCompany.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCompanyIdChanging(value);
					// The changing notification must come before the field is written so a
					// listener can still read the old value.
					this.SendPropertyChanging();
					this._CompanyId = value;
					this.SendPropertyChanged("CompanyId");
					this.OnCompanyIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsNewLetterProduct", DbType="Bit NOT NULL")]
		public bool IsNewLetterProduct
		{
			get
			{
				return this._IsNewLetterProduct;
			}
			set
			{
				if ((this._IsNewLetterProduct != value))
				{
					this.OnIsNewLetterProductChanging(value);
					this.SendPropertyChanging();
					this._IsNewLetterProduct = value;
					this.SendPropertyChanged("IsNewLetterProduct");
					this.OnIsNewLetterProductChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsNewLetterNews", DbType="Bit NOT NULL")]
		public bool IsNewLetterNews
		{
			get
			{
				return this._IsNewLetterNews;
			}
			set
			{
				if ((this._IsNewLetterNews != value))
				{
					this.OnIsNewLetterNewsChanging(value);
					this.SendPropertyChanging();
					this._IsNewLetterNews = value;
					this.SendPropertyChanged("IsNewLetterNews");
					this.OnIsNewLetterNewsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsSenmailWhenNewOrder", DbType="Bit NOT NULL")]
		public bool IsSenmailWhenNewOrder
		{
			get
			{
				return this._IsSenmailWhenNewOrder;
			}
			set
			{
				if ((this._IsSenmailWhenNewOrder != value))
				{
					this.OnIsSenmailWhenNewOrderChanging(value);
					this.SendPropertyChanging();
					this._IsSenmailWhenNewOrder = value;
					this.SendPropertyChanged("IsSenmailWhenNewOrder");
					this.OnIsSenmailWhenNewOrderChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsAllowComment", DbType="Bit NOT NULL")]
		public bool IsAllowComment
		{
			get
			{
				return this._IsAllowComment;
			}
			set
			{
				if ((this._IsAllowComment != value))
				{
					this.OnIsAllowCommentChanging(value);
					this.SendPropertyChanging();
					this._IsAllowComment = value;
					this.SendPropertyChanged("IsAllowComment");
					this.OnIsAllowCommentChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsCheckComment", DbType="Bit NOT NULL")]
		public bool IsCheckComment
		{
			get
			{
				return this._IsCheckComment;
			}
			set
			{
				if ((this._IsCheckComment != value))
				{
					this.OnIsCheckCommentChanging(value);
					this.SendPropertyChanging();
					this._IsCheckComment = value;
					this.SendPropertyChanged("IsCheckComment");
					this.OnIsCheckCommentChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsNewIcon", DbType="Bit NOT NULL")]
		public bool IsNewIcon
		{
			get
			{
				return this._IsNewIcon;
			}
			set
			{
				if ((this._IsNewIcon != value))
				{
					this.OnIsNewIconChanging(value);
					this.SendPropertyChanging();
					this._IsNewIcon = value;
					this.SendPropertyChanged("IsNewIcon");
					this.OnIsNewIconChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsSaleOffIcon", DbType="Bit NOT NULL")]
		public bool IsSaleOffIcon
		{
			get
			{
				return this._IsSaleOffIcon;
			}
			set
			{
				if ((this._IsSaleOffIcon != value))
				{
					this.OnIsSaleOffIconChanging(value);
					this.SendPropertyChanging();
					this._IsSaleOffIcon = value;
					this.SendPropertyChanged("IsSaleOffIcon");
					this.OnIsSaleOffIconChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDiscountIcon", DbType="Bit NOT NULL")]
		public bool IsDiscountIcon
		{
			get
			{
				return this._IsDiscountIcon;
			}
			set
			{
				if ((this._IsDiscountIcon != value))
				{
					this.OnIsDiscountIconChanging(value);
					this.SendPropertyChanging();
					this._IsDiscountIcon = value;
					this.SendPropertyChanged("IsDiscountIcon");
					this.OnIsDiscountIconChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsShowProductSummary", DbType="Bit NOT NULL")]
		public bool IsShowProductSummary
		{
			get
			{
				return this._IsShowProductSummary;
			}
			set
			{
				if ((this._IsShowProductSummary != value))
				{
					this.OnIsShowProductSummaryChanging(value);
					this.SendPropertyChanging();
					this._IsShowProductSummary = value;
					this.SendPropertyChanged("IsShowProductSummary");
					this.OnIsShowProductSummaryChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsShowWarranty", DbType="Bit NOT NULL")]
		public bool IsShowWarranty
		{
			get
			{
				return this._IsShowWarranty;
			}
			set
			{
				if ((this._IsShowWarranty != value))
				{
					this.OnIsShowWarrantyChanging(value);
					this.SendPropertyChanging();
					this._IsShowWarranty = value;
					this.SendPropertyChanged("IsShowWarranty");
					this.OnIsShowWarrantyChanged();
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false matches the NOT NULL column, so a null here is expected to fail when the
		/// row is saved, not when the property is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TextOverStock", DbType="NVarChar(128) NOT NULL", CanBeNull=false)]
		public string TextOverStock
		{
			get
			{
				return this._TextOverStock;
			}
			set
			{
				// String inequality compares by value, so assigning an equal but distinct string
				// instance is treated as no change.
				if ((this._TextOverStock != value))
				{
					this.OnTextOverStockChanging(value);
					this.SendPropertyChanging();
					this._TextOverStock = value;
					this.SendPropertyChanged("TextOverStock");
					this.OnTextOverStockChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductWidthInList", DbType="Int NOT NULL")]
		public int ProductWidthInList
		{
			get
			{
				return this._ProductWidthInList;
			}
			set
			{
				if ((this._ProductWidthInList != value))
				{
					this.OnProductWidthInListChanging(value);
					this.SendPropertyChanging();
					this._ProductWidthInList = value;
					this.SendPropertyChanged("ProductWidthInList");
					this.OnProductWidthInListChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductWidthOnProfile", DbType="Int NOT NULL")]
		public int ProductWidthOnProfile
		{
			get
			{
				return this._ProductWidthOnProfile;
			}
			set
			{
				if ((this._ProductWidthOnProfile != value))
				{
					this.OnProductWidthOnProfileChanging(value);
					this.SendPropertyChanging();
					this._ProductWidthOnProfile = value;
					this.SendPropertyChanged("ProductWidthOnProfile");
					this.OnProductWidthOnProfileChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountProductOnPage", DbType="Int NOT NULL")]
		public int CountProductOnPage
		{
			get
			{
				return this._CountProductOnPage;
			}
			set
			{
				if ((this._CountProductOnPage != value))
				{
					this.OnCountProductOnPageChanging(value);
					this.SendPropertyChanging();
					this._CountProductOnPage = value;
					this.SendPropertyChanged("CountProductOnPage");
					this.OnCountProductOnPageChanged();
				}
			}
		}
		
		/// <summary>
		/// Unlike TextOverStock, this and the remaining text columns allow NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderMessageForCustomer", DbType="NVarChar(128)")]
		public string OrderMessageForCustomer
		{
			get
			{
				return this._OrderMessageForCustomer;
			}
			set
			{
				if ((this._OrderMessageForCustomer != value))
				{
					this.OnOrderMessageForCustomerChanging(value);
					this.SendPropertyChanging();
					this._OrderMessageForCustomer = value;
					this.SendPropertyChanged("OrderMessageForCustomer");
					this.OnOrderMessageForCustomerChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderMessageForCustomer_EN", DbType="NVarChar(128)")]
		public string OrderMessageForCustomer_EN
		{
			get
			{
				return this._OrderMessageForCustomer_EN;
			}
			set
			{
				if ((this._OrderMessageForCustomer_EN != value))
				{
					this.OnOrderMessageForCustomer_ENChanging(value);
					this.SendPropertyChanging();
					this._OrderMessageForCustomer_EN = value;
					this.SendPropertyChanged("OrderMessageForCustomer_EN");
					this.OnOrderMessageForCustomer_ENChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderEmail1", DbType="NVarChar(128)")]
		public string OrderEmail1
		{
			get
			{
				return this._OrderEmail1;
			}
			set
			{
				if ((this._OrderEmail1 != value))
				{
					this.OnOrderEmail1Changing(value);
					this.SendPropertyChanging();
					this._OrderEmail1 = value;
					this.SendPropertyChanged("OrderEmail1");
					this.OnOrderEmail1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderEmail2", DbType="NVarChar(128)")]
		public string OrderEmail2
		{
			get
			{
				return this._OrderEmail2;
			}
			set
			{
				if ((this._OrderEmail2 != value))
				{
					this.OnOrderEmail2Changing(value);
					this.SendPropertyChanging();
					this._OrderEmail2 = value;
					this.SendPropertyChanged("OrderEmail2");
					this.OnOrderEmail2Changed();
				}
			}
		}
		
		/// <summary>
		/// The association joins this row's CompanyId to LnkCompany.Id; this side holds the foreign
		/// key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LnkCompany_LnkConfig", Storage="_LnkCompany", ThisKey="CompanyId", OtherKey="Id", IsForeignKey=true)]
		public LnkCompany LnkCompany
		{
			get
			{
				return this._LnkCompany.Entity;
			}
			set
			{
				LnkCompany previousValue = this._LnkCompany.Entity;
				// The block also runs when the reference has never been loaded or assigned, even
				// if the value matches, so the first assignment (including null) always takes
				// effect.
				if (((previousValue != value) 
							|| (this._LnkCompany.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The old company is detached from this side first, then its back-reference to
					// this config is cleared.
					if ((previousValue != null))
					{
						this._LnkCompany.Entity = null;
						previousValue.LnkConfig = null;
					}
					this._LnkCompany.Entity = value;
					if ((value != null))
					{
						// Both ends are wired: the new company points back here, and the key is
						// copied into the field directly, skipping the CompanyId setter, which
						// would throw because the reference now has a value and would raise its
						// own events. Example: assigning a company whose Id is 7 leaves CompanyId
						// reading 7 and company.LnkConfig referring to this object.
						value.LnkConfig = this;
						this._CompanyId = value.Id;
					}
					else
					{
						// Detaching the company resets the key to 0 without raising a CompanyId
						// change notification.
						this._CompanyId = default(int);
					}
					// Only a LnkCompany change is announced here, even though CompanyId may also
					// have changed.
					this.SendPropertyChanged("LnkCompany");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised only when there are subscribers; it is virtual so a derived class can change how
		/// notification happens.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new event-args object carrying the property name is made on each call, unlike the
		/// shared instance used for the changing event.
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
