/*
 * Exposes the LinkWeb database to LINQ to SQL as one DataContext. Each constructor hands a
 * connection and a mapping source to the base DataContext, which then reads entity mappings from
 * attributes on the row classes. Every table property returns a queryable Table<T>, so queries
 * built on it become SQL that runs only when the results are enumerated. Changes made through
 * these tables, such as InsertOnSubmit or DeleteOnSubmit calls, are staged in the context and
 * reach the database only when SubmitChanges is called.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;


namespace ObdaVel.Accounting.Shared
{
	/// <summary>
	/// The Name gives the database name that the attribute mapping reports for this context.
	/// </summary>
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="LinkWeb")]
	public class LinkWebDataContext : System.Data.Linq.DataContext
	{

		/// <summary>
		/// The first three constructors pass this one static AttributeMappingSource, so every
		/// context built through them shares a single source for its attribute-based mapping.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new System.Data.Linq.Mapping.AttributeMappingSource();

		/// <summary>
		/// Takes the connection string from the LinkWebConnectionString application setting, so
		/// changing that setting retargets every context created this way.
		/// </summary>
		public LinkWebDataContext() : 
				base(global::ObdaVel.Accounting.Shared.Properties.Settings.Default.LinkWebConnectionString, mappingSource)
		{
		
		}
		
		public LinkWebDataContext(string connection) : 
				base(connection, mappingSource)
		{
		
		}
		
		/// <summary>
		/// Runs over an IDbConnection the caller already holds, rather than one opened from a
		/// connection string.
		/// </summary>
		public LinkWebDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		
		}
		
		/// <summary>
		/// The mappingSource parameter hides the static field, so the caller's source is used, for
		/// example an XmlMappingSource in place of attributes.
		/// </summary>
		public LinkWebDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		
		}
		
		public LinkWebDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			
		}

		/// <summary>
		/// Each table property calls GetTable&lt;T&gt; on every access rather than storing the
		/// table in a field.
		/// </summary>
		public System.Data.Linq.Table<LnkCompany> LnkCompanies
		{
			get
			{
				return this.GetTable<LnkCompany>();
			}
		}

		public System.Data.Linq.Table<SysViewCount> SysViewCounts
		{
			get
			{
				return this.GetTable<SysViewCount>();
			}
		}

		public System.Data.Linq.Table<LnkConfig> LnkConfigs
		{
			get
			{
				return this.GetTable<LnkConfig>();
			}
		}

		public System.Data.Linq.Table<LnkDocument> LnkDocuments
		{
			get
			{
				return this.GetTable<LnkDocument>();
			}
		}

		public System.Data.Linq.Table<LnkDocumentGroup> LnkDocumentGroups
		{
			get
			{
				return this.GetTable<LnkDocumentGroup>();
			}
		}

		public System.Data.Linq.Table<LnkLetter> LnkLetters
		{
			get
			{
				return this.GetTable<LnkLetter>();
			}
		}

		public System.Data.Linq.Table<LnkLetterDetail> LnkLetterDetails
		{
			get
			{
				return this.GetTable<LnkLetterDetail>();
			}
		}
		
		public System.Data.Linq.Table<LnkNewLetter> LnkNewLetters
		{
			get
			{
				return this.GetTable<LnkNewLetter>();
			}
		}

		public System.Data.Linq.Table<LnkOrder> LnkOrders
		{
			get
			{
				return this.GetTable<LnkOrder>();
			}
		}

		public System.Data.Linq.Table<LnkOrderDetail> LnkOrderDetails
		{
			get
			{
				return this.GetTable<LnkOrderDetail>();
			}
		}

		public System.Data.Linq.Table<LnkProduct> LnkProducts
		{
			get
			{
				return this.GetTable<LnkProduct>();
			}
		}

		public System.Data.Linq.Table<LnkProductComment> LnkProductComments
		{
			get
			{
				return this.GetTable<LnkProductComment>();
			}
		}

		public System.Data.Linq.Table<LnkProductGroup> LnkProductGroups
		{
			get
			{
				return this.GetTable<LnkProductGroup>();
			}
		}

		public System.Data.Linq.Table<LnkProductImage> LnkProductImages
		{
			get
			{
				return this.GetTable<LnkProductImage>();
			}
		}

		public System.Data.Linq.Table<LnkProductSearchKey> LnkProductSearchKeys
		{
			get
			{
				return this.GetTable<LnkProductSearchKey>();
			}
		}

		public System.Data.Linq.Table<LnkReceiveMail> LnkReceiveMails
		{
			get
			{
				return this.GetTable<LnkReceiveMail>();
			}
		}

		public System.Data.Linq.Table<LnkSearchGroup> LnkSearchGroups
		{
			get
			{
				return this.GetTable<LnkSearchGroup>();
			}
		}

		public System.Data.Linq.Table<LnkSearchKey> LnkSearchKeys
		{
			get
			{
				return this.GetTable<LnkSearchKey>();
			}
		}
		
		public System.Data.Linq.Table<LnkSlideShow> LnkSlideShows
		{
			get
			{
				return this.GetTable<LnkSlideShow>();
			}
		}

		public System.Data.Linq.Table<LnkSupport> LnkSupports
		{
			get
			{
				return this.GetTable<LnkSupport>();
			}
		}

		public System.Data.Linq.Table<SysDocumentType> SysDocumentTypes
		{
			get
			{
				return this.GetTable<SysDocumentType>();
			}
		}

		public System.Data.Linq.Table<SysLayout> SysLayouts
		{
			get
			{
				return this.GetTable<SysLayout>();
			}
		}

		public System.Data.Linq.Table<SysProvince> SysProvinces
		{
			get
			{
				return this.GetTable<SysProvince>();
			}
		}

		public System.Data.Linq.Table<SysRegister> SysRegisters
		{
			get
			{
				return this.GetTable<SysRegister>();
			}
		}

		public System.Data.Linq.Table<SysUser> SysUsers
		{
			get
			{
				return this.GetTable<SysUser>();
			}
		}

		public System.Data.Linq.Table<SysUserLog> SysUserLogs
		{
			get
			{
				return this.GetTable<SysUserLog>();
			}
		}

		/// <summary>
		/// The last table accessor follows the same GetTable&lt;T&gt; pattern as the rest.
		/// </summary>
		public System.Data.Linq.Table<SysUserType> SysUserTypes
		{
			get
			{
				return this.GetTable<SysUserType>();
			}
		}
	}
}
