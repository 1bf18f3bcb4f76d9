/*
 * Wraps one Crystal Reports layout, stored as an embedded .rpt resource, in a typed ReportClass
 * whose properties reach the layout's sections and parameter fields by fixed position. A companion
 * component implements ICachedReport so that a report cache can get fresh instances from
 * CreateReport. Every index here must follow the order in which the .rpt stores its sections and
 * parameters; if that order changes and these numbers don't, a property silently returns a
 * different field. The overridden setters throw away what they are given, so the resource names
 * and flags stay fixed.
 */
using ObdaVel.Accounting.Client.ReportDocuments;

namespace ObdaVel.Accounting.Client.ReportDocuments
{
	/// <summary>
	/// Report type that adds no fields of its own: the ReportClass base holds all state, and each
	/// property below reads live from ReportDefinition or DataDefinition each time it is called.
	/// </summary>
	public class RPT_PhieuBanDichVu : CrystalDecisions.CrystalReports.Engine.ReportClass
	{
		
		/// <summary>
		/// Does nothing itself; everything the typed properties need comes from the base class and
		/// the layout it works with.
		/// </summary>
		public RPT_PhieuBanDichVu()
		{
		}
		
		/// <summary>
		/// Short file name of the embedded layout; together with FullResourceName it tells the
		/// ReportClass base which resource holds this report.
		/// </summary>
		public override string ResourceName
		{
			get
			{
				return "RPT_PhieuBanDichVu.rpt";
			}
			// Ignores the assigned value, so the name stays the literal above whatever a caller or
			// designer sets.
			set
			{
				// do nothing;
			}
		}
		
		/// <summary>
		/// Always true, and the setter ignores assignment; this class never reads the flag, it is
		/// only exposed for the ReportClass base.
		/// </summary>
		public override bool NewGenerator
		{
			get
			{
				return true;
			}
			set
			{
				// do nothing;
			}
		}
		
		/// <summary>
		/// Namespace-qualified resource name, namespace plus .rpt file name, matching how embedded
		/// files are named in the assembly; renaming either the namespace or the file means this
		/// string must change with it.
		/// </summary>
		public override string FullResourceName
		{
			get
			{
				return "ObdaVel.Accounting.Client.ReportDocuments.RPT_PhieuBanDichVu.rpt";
			}
			set
			{
				// do nothing;
			}
		}
		
		/// <summary>
		/// Browsable(false) keeps the property out of the property grid and Hidden stops the
		/// designer from serializing it, so these accessors serve code only. Section1 is position
		/// 0, the first section the layout stores.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section1
		{
			get
			{
				return this.ReportDefinition.Sections[ 0 ];
			}
		}
		
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section2
		{
			get
			{
				return this.ReportDefinition.Sections[ 1 ];
			}
		}
		
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section3
		{
			get
			{
				return this.ReportDefinition.Sections[ 2 ];
			}
		}
		
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section4
		{
			get
			{
				return this.ReportDefinition.Sections[ 3 ];
			}
		}
		
		/// <summary>
		/// Section5 is position 4, the last of the five sections exposed here (indexes 0 to 4); a
		/// section added to the layout gets no property unless one is written.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section5
		{
			get
			{
				return this.ReportDefinition.Sections[ 4 ];
			}
		}
		
		/// <summary>
		/// Parameter accessors begin here, each returning DataDefinition.ParameterFields at a fixed
		/// index, so Parameter_CenterName is whatever parameter the layout lists first, whatever it
		/// is called there.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_CenterName
		{
			get
			{
				return this.DataDefinition.ParameterFields[ 0 ];
			}
		}
		
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_CenterAddress
		{
			get
			{
				return this.DataDefinition.ParameterFields[ 1 ];
			}
		}
		
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_Debit
		{
			get
			{
				return this.DataDefinition.ParameterFields[ 2 ];
			}
		}
		
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_Credit
		{
			get
			{
				return this.DataDefinition.ParameterFields[ 3 ];
			}
		}
		
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_ContactName
		{
			get
			{
				return this.DataDefinition.ParameterFields[ 4 ];
			}
		}
		
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_ContactAddress
		{
			get
			{
				return this.DataDefinition.ParameterFields[ 5 ];
			}
		}
		
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_CreateDate
		{
			get
			{
				return this.DataDefinition.ParameterFields[ 6 ];
			}
		}
		
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_BillNo
		{
			get
			{
				return this.DataDefinition.ParameterFields[ 7 ];
			}
		}
		
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_AutoCode
		{
			get
			{
				return this.DataDefinition.ParameterFields[ 8 ];
			}
		}
		
		/// <summary>
		/// Indexes follow the layout's parameter order, not meaning: Parameter_TotalAmount is 9,
		/// Parameter_VATAmount 10, but Parameter_VAT is 13 and Parameter_DiscountAmount 16.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_TotalAmount
		{
			get
			{
				return this.DataDefinition.ParameterFields[ 9 ];
			}
		}
		
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_VATAmount
		{
			get
			{
				return this.DataDefinition.ParameterFields[ 10 ];
			}
		}
		
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_CenterTaxCode
		{
			get
			{
				return this.DataDefinition.ParameterFields[ 11 ];
			}
		}
		
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_ContactTaxCode
		{
			get
			{
				return this.DataDefinition.ParameterFields[ 12 ];
			}
		}
		
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_VAT
		{
			get
			{
				return this.DataDefinition.ParameterFields[ 13 ];
			}
		}
		
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_SeriNo
		{
			get
			{
				return this.DataDefinition.ParameterFields[ 14 ];
			}
		}
		
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_Accounting
		{
			get
			{
				return this.DataDefinition.ParameterFields[ 15 ];
			}
		}
		
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_DiscountAmount
		{
			get
			{
				return this.DataDefinition.ParameterFields[ 16 ];
			}
		}
		
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_Description
		{
			get
			{
				return this.DataDefinition.ParameterFields[ 17 ];
			}
		}
		
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_OutputStoreName
		{
			get
			{
				return this.DataDefinition.ParameterFields[ 18 ];
			}
		}
		
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_Amount
		{
			get
			{
				return this.DataDefinition.ParameterFields[ 19 ];
			}
		}
		
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_CreatedBy
		{
			get
			{
				return this.DataDefinition.ParameterFields[ 20 ];
			}
		}
		
		/// <summary>
		/// Parameter_Date is index 21, the highest, so the layout is expected to declare 22
		/// parameters, positions 0 through 21, in exactly this order.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_Date
		{
			get
			{
				return this.DataDefinition.ParameterFields[ 21 ];
			}
		}
	}
	
	/// <summary>
	/// ToolboxBitmap takes the report.bmp resource from the assembly that defines ExportOptions as
	/// this component's toolbox icon. The class lets a cache create and reuse the report above.
	/// </summary>
	[System.Drawing.ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
	public class CachedRPT_PhieuBanDichVu : System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport
	{
		
		public CachedRPT_PhieuBanDichVu()
		{
		}
		
		/// <summary>
		/// Always true with the setter discarding input, so the cache is told it may keep and reuse
		/// instances of this report.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual bool IsCacheable
		{
			get
			{
				return true;
			}
			set
			{
				// do nothing;
			}
		}
		
		/// <summary>
		/// Always false and not changeable, so the cache is told not to share database logon
		/// details between cached instances.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual bool ShareDBLogonInfo
		{
			get
			{
				return false;
			}
			set
			{
				// do nothing;
			}
		}
		
		/// <summary>
		/// Returns the library's default cache lifetime; assigning another TimeSpan has no effect
		/// because the setter discards it.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual System.TimeSpan CacheTimeOut
		{
			get
			{
				return CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT;
			}
			set
			{
				// do nothing;
			}
		}
		
		/// <summary>
		/// Each call builds and returns a new, separate report instance; when to call it is left to
		/// the cache.
		/// </summary>
		public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
		{
			RPT_PhieuBanDichVu rpt = new RPT_PhieuBanDichVu();
			// Hands the report this component's Site so both see the same container and services;
			// when the component is not sited, Site is null and so is the report's.
			rpt.Site = this.Site;
			return rpt;
		}
		
		/// <summary>
		/// Returns null for every request and never reads the argument, so no request-specific key
		/// is supplied and any keying is left to the cache.
		/// </summary>
		public virtual string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request)
		{
			string key = null;
			return key;
		}
	}
}
