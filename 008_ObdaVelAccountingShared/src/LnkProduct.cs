/*
 * Maps one row of the dbo.LnkProduct table to a LINQ to SQL entity with change notification. Each
 * column property's setter follows the same sequence: it skips equal values, calls the partial
 * Changing hook, raises PropertyChanging, stores the value, raises PropertyChanged with the
 * property name, and finally calls the partial Changed hook. Two parent links, LnkCompany and
 * LnkProductGroup, are kept in step with the scalar CompanyId and ProductGroupId fields. Once a
 * parent reference has been loaded or assigned, the scalar id can only be changed through the
 * reference. Five child collections are wired in the constructor to attach and detach callbacks
 * that set or clear each child's LnkProduct back-reference.
 */
#pragma warning disable 1591

namespace ObdaVel.Accounting.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LnkProduct")]
	public partial class LnkProduct : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is reused for every PropertyChanging
		/// event, so a listener cannot tell from these arguments which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing field for the identity primary key. The database fills it on insert, and the Id
		/// column's AutoSync setting copies the value back.
		/// </summary>
		private int _Id;
		
		/// <summary>
		/// Foreign key to the company. The LnkCompany setter writes this field directly, bypassing
		/// the CompanyId guard, so that it always matches the assigned reference.
		/// </summary>
		private int _CompanyId;
		
		/// <summary>
		/// Foreign key to the product group, kept in step with _LnkProductGroup by the
		/// LnkProductGroup setter in the same way as _CompanyId.
		/// </summary>
		private int _ProductGroupId;
		
		private string _Code;
		
		private string _Name;
		
		private string _Name_EN;
		
		private string _Keyword;
		
		/// <summary>
		/// Nullable because the TinyInt column allows NULL; any non-null value is limited to the
		/// byte range 0 to 255.
		/// </summary>
		private System.Nullable<byte> _Rate;
		
		private System.Nullable<decimal> _Price;
		
		private System.Nullable<decimal> _LastPrice;
		
		/// <summary>
		/// The lowercase name is repeated in the property, its hooks and the PropertyChanged
		/// string, so a rename must change all of them together.
		/// </summary>
		private System.Nullable<decimal> _wholesalePrice;
		
		private System.Nullable<bool> _IsVAT;
		
		private string _Warranty;
		
		private string _Warranty_EN;
		
		private string _Promotion;
		
		private string _Promotion_EN;
		
		private string _Image;
		
		private string _Summary;
		
		private string _Summary_EN;
		
		private string _Content;
		
		private string _Content_EN;
		
		private string _PRInformation;
		
		private string _PRInformation_EN;
		
		private System.Nullable<int> _OrderIndex;
		
		/// <summary>
		/// CountView and CountOrder are non-nullable ints and start at 0 on a newly constructed
		/// product.
		/// </summary>
		private int _CountView;
		
		private int _CountOrder;
		
		private bool _IsNew;
		
		private bool _IsPromotion;
		
		private bool _IsHot;
		
		private bool _IsShow;
		
		private bool _IsOutStock;
		
		private bool _IsAllowOrder;
		
		private string _LinkFaceBook;
		
		private string _LinkGoogle;
		
		private string _LinkFaceBook2;
		
		/// <summary>
		/// The child collections are created once in the constructor and never replaced; the
		/// property setters only change their contents.
		/// </summary>
		private EntitySet<LnkLetterDetail> _LnkLetterDetails;
		
		private EntitySet<LnkOrderDetail> _LnkOrderDetails;
		
		private EntitySet<LnkProductComment> _LnkProductComments;
		
		private EntitySet<LnkProductImage> _LnkProductImages;
		
		private EntitySet<LnkProductSearchKey> _LnkProductSearchKeys;
		
		/// <summary>
		/// Starts as a default EntityRef with nothing loaded or assigned. HasLoadedOrAssignedValue
		/// on it decides whether CompanyId may still be set directly.
		/// </summary>
		private EntityRef<LnkCompany> _LnkCompany;
		
		private EntityRef<LnkProductGroup> _LnkProductGroup;

		#region Extensibility Method Definitions
		/// <summary>
		/// When no other part of this partial class implements one of these hooks, its calls are
		/// dropped together with their argument evaluation, so a hook costs nothing unless defined.
		/// OnCreated runs at the end of the constructor.
		/// </summary>
		partial void OnCreated();
		/// <summary>
		/// Each Changing hook receives the incoming value while the field still holds the old one;
		/// each Changed hook runs after the field and PropertyChanged are updated.
		/// </summary>
		partial void OnIdChanging(int value);
		partial void OnIdChanged();
		partial void OnCompanyIdChanging(int value);
		partial void OnCompanyIdChanged();
		partial void OnProductGroupIdChanging(int value);
		partial void OnProductGroupIdChanged();
		partial void OnCodeChanging(string value);
		partial void OnCodeChanged();
		partial void OnNameChanging(string value);
		partial void OnNameChanged();
		partial void OnName_ENChanging(string value);
		partial void OnName_ENChanged();
		partial void OnKeywordChanging(string value);
		partial void OnKeywordChanged();
		partial void OnRateChanging(System.Nullable<byte> value);
		partial void OnRateChanged();
		partial void OnPriceChanging(System.Nullable<decimal> value);
		partial void OnPriceChanged();
		partial void OnLastPriceChanging(System.Nullable<decimal> value);
		partial void OnLastPriceChanged();
		partial void OnwholesalePriceChanging(System.Nullable<decimal> value);
		partial void OnwholesalePriceChanged();
		partial void OnIsVATChanging(System.Nullable<bool> value);
		partial void OnIsVATChanged();
		partial void OnWarrantyChanging(string value);
		partial void OnWarrantyChanged();
		partial void OnWarranty_ENChanging(string value);
		partial void OnWarranty_ENChanged();
		partial void OnPromotionChanging(string value);
		partial void OnPromotionChanged();
		partial void OnPromotion_ENChanging(string value);
		partial void OnPromotion_ENChanged();
		partial void OnImageChanging(string value);
		partial void OnImageChanged();
		partial void OnSummaryChanging(string value);
		partial void OnSummaryChanged();
		partial void OnSummary_ENChanging(string value);
		partial void OnSummary_ENChanged();
		partial void OnContentChanging(string value);
		partial void OnContentChanged();
		partial void OnContent_ENChanging(string value);
		partial void OnContent_ENChanged();
		partial void OnPRInformationChanging(string value);
		partial void OnPRInformationChanged();
		partial void OnPRInformation_ENChanging(string value);
		partial void OnPRInformation_ENChanged();
		partial void OnOrderIndexChanging(System.Nullable<int> value);
		partial void OnOrderIndexChanged();
		partial void OnCountViewChanging(int value);
		partial void OnCountViewChanged();
		partial void OnCountOrderChanging(int value);
		partial void OnCountOrderChanged();
		partial void OnIsNewChanging(bool value);
		partial void OnIsNewChanged();
		partial void OnIsPromotionChanging(bool value);
		partial void OnIsPromotionChanged();
		partial void OnIsHotChanging(bool value);
		partial void OnIsHotChanged();
		partial void OnIsShowChanging(bool value);
		partial void OnIsShowChanged();
		partial void OnIsOutStockChanging(bool value);
		partial void OnIsOutStockChanged();
		partial void OnIsAllowOrderChanging(bool value);
		partial void OnIsAllowOrderChanged();
		partial void OnLinkFaceBookChanging(string value);
		partial void OnLinkFaceBookChanged();
		partial void OnLinkGoogleChanging(string value);
		partial void OnLinkGoogleChanged();
		partial void OnLinkFaceBook2Changing(string value);
		partial void OnLinkFaceBook2Changed();
		#endregion
		
		/// <summary>
		/// Creates an empty product with all five child sets ready and both parent references
		/// unset.
		/// </summary>
		public LnkProduct()
		{
			// Each child set gets an attach and a detach callback. Adding an item runs attach,
			// which points the child back at this product; removing an item runs detach, which
			// clears that link.
			this._LnkLetterDetails = new EntitySet<LnkLetterDetail>(new Action<LnkLetterDetail>(this.attach_LnkLetterDetails), new Action<LnkLetterDetail>(this.detach_LnkLetterDetails));
			this._LnkOrderDetails = new EntitySet<LnkOrderDetail>(new Action<LnkOrderDetail>(this.attach_LnkOrderDetails), new Action<LnkOrderDetail>(this.detach_LnkOrderDetails));
			this._LnkProductComments = new EntitySet<LnkProductComment>(new Action<LnkProductComment>(this.attach_LnkProductComments), new Action<LnkProductComment>(this.detach_LnkProductComments));
			this._LnkProductImages = new EntitySet<LnkProductImage>(new Action<LnkProductImage>(this.attach_LnkProductImages), new Action<LnkProductImage>(this.detach_LnkProductImages));
			this._LnkProductSearchKeys = new EntitySet<LnkProductSearchKey>(new Action<LnkProductSearchKey>(this.attach_LnkProductSearchKeys), new Action<LnkProductSearchKey>(this.detach_LnkProductSearchKeys));
			// Leaving the references at their default keeps HasLoadedOrAssignedValue false, so
			// CompanyId and ProductGroupId can be set freely on a new product until a parent
			// entity is assigned.
			this._LnkCompany = default(EntityRef<LnkCompany>);
			this._LnkProductGroup = default(EntityRef<LnkProductGroup>);
			// Called last, so any implementation can rely on the collections already existing.
			OnCreated();
		}
		
		/// <summary>
		/// IsDbGenerated with AutoSync.OnInsert means the value is produced by the database and
		/// read back into _Id after an insert, so the Id of a new product is only meaningful after
		/// submitting.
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
				// The equality check means assigning the current value raises no events and calls
				// no hooks, so the entity is not reported as changed.
				if ((this._Id != value))
				{
					this.OnIdChanging(value);
					// PropertyChanging is raised before the write so a change tracker can still
					// observe the old value.
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompanyId", DbType="Int NOT NULL")]
		public int CompanyId
		{
			get
			{
				return this._CompanyId;
			}
			set
			{
				if ((this._CompanyId != value))
				{
					// Once the company reference has been loaded or assigned, changing the raw id
					// would leave it disagreeing with LnkCompany, so the setter throws
					// ForeignKeyReferenceAlreadyHasValueException. For example, after reading
					// LnkCompany for a product with CompanyId 5, setting CompanyId to 7 throws,
					// while assigning the company whose Id is 7 to LnkCompany sets _CompanyId to
					// 7.
					if (this._LnkCompany.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCompanyIdChanging(value);
					this.SendPropertyChanging();
					this._CompanyId = value;
					this.SendPropertyChanged("CompanyId");
					this.OnCompanyIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductGroupId", DbType="Int NOT NULL")]
		public int ProductGroupId
		{
			get
			{
				return this._ProductGroupId;
			}
			set
			{
				if ((this._ProductGroupId != value))
				{
					// Same rule as CompanyId: once LnkProductGroup has been loaded or assigned,
					// change the group through that property instead.
					if (this._LnkProductGroup.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnProductGroupIdChanging(value);
					this.SendPropertyChanging();
					this._ProductGroupId = value;
					this.SendPropertyChanged("ProductGroupId");
					this.OnProductGroupIdChanged();
				}
			}
		}
		
		/// <summary>
		/// The mapping declares the column NOT NULL with CanBeNull=false, but the setter itself
		/// does not reject null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code", DbType="NVarChar(256) NOT NULL", CanBeNull=false)]
		public string Code
		{
			get
			{
				return this._Code;
			}
			set
			{
				// String != compares contents, so assigning an equal string held in a different
				// instance is treated as no change.
				if ((this._Code != value))
				{
					this.OnCodeChanging(value);
					this.SendPropertyChanging();
					this._Code = value;
					this.SendPropertyChanged("Code");
					this.OnCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(256) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name_EN", DbType="NVarChar(256)")]
		public string Name_EN
		{
			get
			{
				return this._Name_EN;
			}
			set
			{
				if ((this._Name_EN != value))
				{
					this.OnName_ENChanging(value);
					this.SendPropertyChanging();
					this._Name_EN = value;
					this.SendPropertyChanged("Name_EN");
					this.OnName_ENChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Keyword", DbType="NVarChar(256)")]
		public string Keyword
		{
			get
			{
				return this._Keyword;
			}
			set
			{
				if ((this._Keyword != value))
				{
					this.OnKeywordChanging(value);
					this.SendPropertyChanging();
					this._Keyword = value;
					this.SendPropertyChanged("Keyword");
					this.OnKeywordChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rate", DbType="TinyInt")]
		public System.Nullable<byte> Rate
		{
			get
			{
				return this._Rate;
			}
			set
			{
				// Nullable comparison treats null as different from any value, so going from null
				// to 0 raises events, while null to null does not.
				if ((this._Rate != value))
				{
					this.OnRateChanging(value);
					this.SendPropertyChanging();
					this._Rate = value;
					this.SendPropertyChanged("Rate");
					this.OnRateChanged();
				}
			}
		}
		
		/// <summary>
		/// Money maps to a nullable decimal. Price, LastPrice and wholesalePrice share this type
		/// and each may be null independently.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Price", DbType="Money")]
		public System.Nullable<decimal> Price
		{
			get
			{
				return this._Price;
			}
			set
			{
				if ((this._Price != value))
				{
					this.OnPriceChanging(value);
					this.SendPropertyChanging();
					this._Price = value;
					this.SendPropertyChanged("Price");
					this.OnPriceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastPrice", DbType="Money")]
		public System.Nullable<decimal> LastPrice
		{
			get
			{
				return this._LastPrice;
			}
			set
			{
				if ((this._LastPrice != value))
				{
					this.OnLastPriceChanging(value);
					this.SendPropertyChanging();
					this._LastPrice = value;
					this.SendPropertyChanged("LastPrice");
					this.OnLastPriceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_wholesalePrice", DbType="Money")]
		public System.Nullable<decimal> wholesalePrice
		{
			get
			{
				return this._wholesalePrice;
			}
			set
			{
				if ((this._wholesalePrice != value))
				{
					this.OnwholesalePriceChanging(value);
					this.SendPropertyChanging();
					this._wholesalePrice = value;
					this.SendPropertyChanged("wholesalePrice");
					this.OnwholesalePriceChanged();
				}
			}
		}
		
		/// <summary>
		/// A nullable bool has three states; a null IsVAT is a distinct stored value, not the same
		/// as false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsVAT", DbType="Bit")]
		public System.Nullable<bool> IsVAT
		{
			get
			{
				return this._IsVAT;
			}
			set
			{
				if ((this._IsVAT != value))
				{
					this.OnIsVATChanging(value);
					this.SendPropertyChanging();
					this._IsVAT = value;
					this.SendPropertyChanged("IsVAT");
					this.OnIsVATChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Warranty", DbType="NVarChar(64)")]
		public string Warranty
		{
			get
			{
				return this._Warranty;
			}
			set
			{
				if ((this._Warranty != value))
				{
					this.OnWarrantyChanging(value);
					this.SendPropertyChanging();
					this._Warranty = value;
					this.SendPropertyChanged("Warranty");
					this.OnWarrantyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Warranty_EN", DbType="NVarChar(64)")]
		public string Warranty_EN
		{
			get
			{
				return this._Warranty_EN;
			}
			set
			{
				if ((this._Warranty_EN != value))
				{
					this.OnWarranty_ENChanging(value);
					this.SendPropertyChanging();
					this._Warranty_EN = value;
					this.SendPropertyChanged("Warranty_EN");
					this.OnWarranty_ENChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Promotion", DbType="NVarChar(256)")]
		public string Promotion
		{
			get
			{
				return this._Promotion;
			}
			set
			{
				if ((this._Promotion != value))
				{
					this.OnPromotionChanging(value);
					this.SendPropertyChanging();
					this._Promotion = value;
					this.SendPropertyChanged("Promotion");
					this.OnPromotionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Promotion_EN", DbType="NVarChar(256)")]
		public string Promotion_EN
		{
			get
			{
				return this._Promotion_EN;
			}
			set
			{
				if ((this._Promotion_EN != value))
				{
					this.OnPromotion_ENChanging(value);
					this.SendPropertyChanging();
					this._Promotion_EN = value;
					this.SendPropertyChanged("Promotion_EN");
					this.OnPromotion_ENChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Image", DbType="NVarChar(256)")]
		public string Image
		{
			get
			{
				return this._Image;
			}
			set
			{
				if ((this._Image != value))
				{
					this.OnImageChanging(value);
					this.SendPropertyChanging();
					this._Image = value;
					this.SendPropertyChanged("Image");
					this.OnImageChanged();
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this NText column out of the optimistic concurrency check on
		/// update. The same applies to the other NText columns below, so concurrent edits to them
		/// are not detected as conflicts.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Summary", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string Summary
		{
			get
			{
				return this._Summary;
			}
			set
			{
				if ((this._Summary != value))
				{
					this.OnSummaryChanging(value);
					this.SendPropertyChanging();
					this._Summary = value;
					this.SendPropertyChanged("Summary");
					this.OnSummaryChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Summary_EN", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string Summary_EN
		{
			get
			{
				return this._Summary_EN;
			}
			set
			{
				if ((this._Summary_EN != value))
				{
					this.OnSummary_ENChanging(value);
					this.SendPropertyChanging();
					this._Summary_EN = value;
					this.SendPropertyChanged("Summary_EN");
					this.OnSummary_ENChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Content", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string Content
		{
			get
			{
				return this._Content;
			}
			set
			{
				if ((this._Content != value))
				{
					this.OnContentChanging(value);
					this.SendPropertyChanging();
					this._Content = value;
					this.SendPropertyChanged("Content");
					this.OnContentChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Content_EN", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string Content_EN
		{
			get
			{
				return this._Content_EN;
			}
			set
			{
				if ((this._Content_EN != value))
				{
					this.OnContent_ENChanging(value);
					this.SendPropertyChanging();
					this._Content_EN = value;
					this.SendPropertyChanged("Content_EN");
					this.OnContent_ENChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PRInformation", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string PRInformation
		{
			get
			{
				return this._PRInformation;
			}
			set
			{
				if ((this._PRInformation != value))
				{
					this.OnPRInformationChanging(value);
					this.SendPropertyChanging();
					this._PRInformation = value;
					this.SendPropertyChanged("PRInformation");
					this.OnPRInformationChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PRInformation_EN", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string PRInformation_EN
		{
			get
			{
				return this._PRInformation_EN;
			}
			set
			{
				if ((this._PRInformation_EN != value))
				{
					this.OnPRInformation_ENChanging(value);
					this.SendPropertyChanging();
					this._PRInformation_EN = value;
					this.SendPropertyChanged("PRInformation_EN");
					this.OnPRInformation_ENChanged();
				}
			}
		}
		
		/// <summary>
		/// OrderIndex is nullable, unlike the NOT NULL count and flag columns that follow.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderIndex", DbType="Int")]
		public System.Nullable<int> OrderIndex
		{
			get
			{
				return this._OrderIndex;
			}
			set
			{
				if ((this._OrderIndex != value))
				{
					this.OnOrderIndexChanging(value);
					this.SendPropertyChanging();
					this._OrderIndex = value;
					this.SendPropertyChanged("OrderIndex");
					this.OnOrderIndexChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountView", DbType="Int NOT NULL")]
		public int CountView
		{
			get
			{
				return this._CountView;
			}
			set
			{
				if ((this._CountView != value))
				{
					this.OnCountViewChanging(value);
					this.SendPropertyChanging();
					this._CountView = value;
					this.SendPropertyChanged("CountView");
					this.OnCountViewChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountOrder", DbType="Int NOT NULL")]
		public int CountOrder
		{
			get
			{
				return this._CountOrder;
			}
			set
			{
				if ((this._CountOrder != value))
				{
					this.OnCountOrderChanging(value);
					this.SendPropertyChanging();
					this._CountOrder = value;
					this.SendPropertyChanged("CountOrder");
					this.OnCountOrderChanged();
				}
			}
		}
		
		/// <summary>
		/// The flag columns are Bit NOT NULL, so each is a plain bool that starts as false on a new
		/// product.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsNew", DbType="Bit NOT NULL")]
		public bool IsNew
		{
			get
			{
				return this._IsNew;
			}
			set
			{
				if ((this._IsNew != value))
				{
					this.OnIsNewChanging(value);
					this.SendPropertyChanging();
					this._IsNew = value;
					this.SendPropertyChanged("IsNew");
					this.OnIsNewChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsPromotion", DbType="Bit NOT NULL")]
		public bool IsPromotion
		{
			get
			{
				return this._IsPromotion;
			}
			set
			{
				if ((this._IsPromotion != value))
				{
					this.OnIsPromotionChanging(value);
					this.SendPropertyChanging();
					this._IsPromotion = value;
					this.SendPropertyChanged("IsPromotion");
					this.OnIsPromotionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsHot", DbType="Bit NOT NULL")]
		public bool IsHot
		{
			get
			{
				return this._IsHot;
			}
			set
			{
				if ((this._IsHot != value))
				{
					this.OnIsHotChanging(value);
					this.SendPropertyChanging();
					this._IsHot = value;
					this.SendPropertyChanged("IsHot");
					this.OnIsHotChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsShow", DbType="Bit NOT NULL")]
		public bool IsShow
		{
			get
			{
				return this._IsShow;
			}
			set
			{
				if ((this._IsShow != value))
				{
					this.OnIsShowChanging(value);
					this.SendPropertyChanging();
					this._IsShow = value;
					this.SendPropertyChanged("IsShow");
					this.OnIsShowChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsOutStock", DbType="Bit NOT NULL")]
		public bool IsOutStock
		{
			get
			{
				return this._IsOutStock;
			}
			set
			{
				if ((this._IsOutStock != value))
				{
					this.OnIsOutStockChanging(value);
					this.SendPropertyChanging();
					this._IsOutStock = value;
					this.SendPropertyChanged("IsOutStock");
					this.OnIsOutStockChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsAllowOrder", DbType="Bit NOT NULL")]
		public bool IsAllowOrder
		{
			get
			{
				return this._IsAllowOrder;
			}
			set
			{
				if ((this._IsAllowOrder != value))
				{
					this.OnIsAllowOrderChanging(value);
					this.SendPropertyChanging();
					this._IsAllowOrder = value;
					this.SendPropertyChanged("IsAllowOrder");
					this.OnIsAllowOrderChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LinkFaceBook", DbType="NVarChar(256)")]
		public string LinkFaceBook
		{
			get
			{
				return this._LinkFaceBook;
			}
			set
			{
				if ((this._LinkFaceBook != value))
				{
					this.OnLinkFaceBookChanging(value);
					this.SendPropertyChanging();
					this._LinkFaceBook = value;
					this.SendPropertyChanged("LinkFaceBook");
					this.OnLinkFaceBookChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LinkGoogle", DbType="NVarChar(256)")]
		public string LinkGoogle
		{
			get
			{
				return this._LinkGoogle;
			}
			set
			{
				if ((this._LinkGoogle != value))
				{
					this.OnLinkGoogleChanging(value);
					this.SendPropertyChanging();
					this._LinkGoogle = value;
					this.SendPropertyChanged("LinkGoogle");
					this.OnLinkGoogleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LinkFaceBook2", DbType="NVarChar(256)")]
		public string LinkFaceBook2
		{
			get
			{
				return this._LinkFaceBook2;
			}
			set
			{
				if ((this._LinkFaceBook2 != value))
				{
					this.OnLinkFaceBook2Changing(value);
					this.SendPropertyChanging();
					this._LinkFaceBook2 = value;
					this.SendPropertyChanged("LinkFaceBook2");
					this.OnLinkFaceBook2Changed();
				}
			}
		}
		
		/// <summary>
		/// Holds the LnkLetterDetail rows whose ProductId equals this product's Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LnkProduct_LnkLetterDetail", Storage="_LnkLetterDetails", ThisKey="Id", OtherKey="ProductId")]
		public EntitySet<LnkLetterDetail> LnkLetterDetails
		{
			get
			{
				return this._LnkLetterDetails;
			}
			set
			{
				// Assign replaces the contents rather than the set instance, so the attach and
				// detach callbacks wired in the constructor stay in effect.
				this._LnkLetterDetails.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LnkProduct_LnkOrderDetail", Storage="_LnkOrderDetails", ThisKey="Id", OtherKey="ProductId")]
		public EntitySet<LnkOrderDetail> LnkOrderDetails
		{
			get
			{
				return this._LnkOrderDetails;
			}
			set
			{
				this._LnkOrderDetails.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LnkProduct_LnkProductComment", Storage="_LnkProductComments", ThisKey="Id", OtherKey="ProductId")]
		public EntitySet<LnkProductComment> LnkProductComments
		{
			get
			{
				return this._LnkProductComments;
			}
			set
			{
				this._LnkProductComments.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LnkProduct_LnkProductImage", Storage="_LnkProductImages", ThisKey="Id", OtherKey="ProductId")]
		public EntitySet<LnkProductImage> LnkProductImages
		{
			get
			{
				return this._LnkProductImages;
			}
			set
			{
				this._LnkProductImages.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LnkProduct_LnkProductSearchKey", Storage="_LnkProductSearchKeys", ThisKey="Id", OtherKey="ProductId")]
		public EntitySet<LnkProductSearchKey> LnkProductSearchKeys
		{
			get
			{
				return this._LnkProductSearchKeys;
			}
			set
			{
				this._LnkProductSearchKeys.Assign(value);
			}
		}
		
		/// <summary>
		/// IsForeignKey marks this product as the child side: CompanyId here refers to the
		/// company's Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LnkCompany_LnkProduct", Storage="_LnkCompany", ThisKey="CompanyId", OtherKey="Id", IsForeignKey=true)]
		public LnkCompany LnkCompany
		{
			get
			{
				return this._LnkCompany.Entity;
			}
			set
			{
				// The old company is captured before any change so it can be unlinked after the
				// reference is cleared.
				LnkCompany previousValue = this._LnkCompany.Entity;
				// The second condition lets the assignment proceed even when the value is
				// unchanged but nothing has been assigned yet. For example, assigning null to an
				// untouched reference still marks it assigned and resets _CompanyId.
				if (((previousValue != value) 
							|| (this._LnkCompany.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before removing this product from the old
						// company's list. If that removal calls back into this setter with null,
						// the setter then sees no change and returns instead of recursing.
						this._LnkCompany.Entity = null;
						previousValue.LnkProducts.Remove(this);
					}
					this._LnkCompany.Entity = value;
					if ((value != null))
					{
						// The reference is set before adding to the new company's list, so a
						// callback from Add that assigns the same company finds previousValue
						// equal to value and does nothing.
						value.LnkProducts.Add(this);
						this._CompanyId = value.Id;
					}
					else
					{
						// With no company, the NOT NULL foreign key falls back to 0.
						this._CompanyId = default(int);
					}
					// Only "LnkCompany" is announced, even though _CompanyId has also changed;
					// listeners watching CompanyId get no PropertyChanged event from this path.
					this.SendPropertyChanged("LnkCompany");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LnkProductGroup_LnkProduct", Storage="_LnkProductGroup", ThisKey="ProductGroupId", OtherKey="Id", IsForeignKey=true)]
		public LnkProductGroup LnkProductGroup
		{
			get
			{
				return this._LnkProductGroup.Entity;
			}
			set
			{
				// Mirrors the LnkCompany setter: it unlinks from the old group, links to the new
				// one, and copies its Id into _ProductGroupId, or resets it to 0 when the group is
				// null.
				LnkProductGroup previousValue = this._LnkProductGroup.Entity;
				if (((previousValue != value) 
							|| (this._LnkProductGroup.HasLoadedOrAssignedValue == false)))
				{
					// PropertyChanging is raised once before either list is touched, so the old
					// group link can still be seen at that point.
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._LnkProductGroup.Entity = null;
						previousValue.LnkProducts.Remove(this);
					}
					this._LnkProductGroup.Entity = value;
					if ((value != null))
					{
						value.LnkProducts.Add(this);
						this._ProductGroupId = value.Id;
					}
					else
					{
						this._ProductGroupId = default(int);
					}
					this.SendPropertyChanged("LnkProductGroup");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Sends the shared empty-name arguments. It is virtual so a subclass can change how
		/// changes are reported; every setter and callback goes through it.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike SendPropertyChanging, this creates new arguments carrying the property name for
		/// each call.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Run by the LnkLetterDetails set when an item is added. It reports this product as
		/// changing, then sets the child's back-reference to this product.
		/// </summary>
		private void attach_LnkLetterDetails(LnkLetterDetail entity)
		{
			this.SendPropertyChanging();
			entity.LnkProduct = this;
		}
		
		/// <summary>
		/// Run when an item leaves the set; it clears the child's back-reference to this product.
		/// </summary>
		private void detach_LnkLetterDetails(LnkLetterDetail entity)
		{
			this.SendPropertyChanging();
			entity.LnkProduct = null;
		}
		
		/// <summary>
		/// Same attach pattern for order details: it reports the change, then points the child at
		/// this product.
		/// </summary>
		private void attach_LnkOrderDetails(LnkOrderDetail entity)
		{
			this.SendPropertyChanging();
			entity.LnkProduct = this;
		}
		
		/// <summary>
		/// Clears the order detail's link when it is removed from LnkOrderDetails.
		/// </summary>
		private void detach_LnkOrderDetails(LnkOrderDetail entity)
		{
			this.SendPropertyChanging();
			entity.LnkProduct = null;
		}
		
		/// <summary>
		/// Same attach pattern for comments added to LnkProductComments.
		/// </summary>
		private void attach_LnkProductComments(LnkProductComment entity)
		{
			this.SendPropertyChanging();
			entity.LnkProduct = this;
		}
		
		/// <summary>
		/// Clears the comment's link when it is removed from the set.
		/// </summary>
		private void detach_LnkProductComments(LnkProductComment entity)
		{
			this.SendPropertyChanging();
			entity.LnkProduct = null;
		}
		
		/// <summary>
		/// Same attach pattern for images added to LnkProductImages.
		/// </summary>
		private void attach_LnkProductImages(LnkProductImage entity)
		{
			this.SendPropertyChanging();
			entity.LnkProduct = this;
		}
		
		/// <summary>
		/// Clears the image's link when it is removed from the set.
		/// </summary>
		private void detach_LnkProductImages(LnkProductImage entity)
		{
			this.SendPropertyChanging();
			entity.LnkProduct = null;
		}
		
		/// <summary>
		/// Same attach pattern for search keys added to LnkProductSearchKeys.
		/// </summary>
		private void attach_LnkProductSearchKeys(LnkProductSearchKey entity)
		{
			this.SendPropertyChanging();
			entity.LnkProduct = this;
		}
		
		/// <summary>
		/// Clears the search key's link when it is removed from the set.
		/// </summary>
		private void detach_LnkProductSearchKeys(LnkProductSearchKey entity)
		{
			this.SendPropertyChanging();
			entity.LnkProduct = null;
		}
	}
}
#pragma warning restore 1591
