/*
 * Wraps a report layout stored as an embedded .rpt resource in a strongly typed Crystal Reports
 * class, plus a companion component that lets a Crystal report cache build instances of it.
 * RPT_SoKTChiTietQuyTienMat names its resource and exposes five report sections and fourteen
 * parameter fields by fixed position. Callers use these to set values such as Parameter_CenterName
 * or Parameter_DauKy before showing or exporting the report. CachedRPT_SoKTChiTietQuyTienMat
 * reports fixed cache settings and creates a fresh report object on demand. Every settable
 * property here ignores assigned values, so its getter is the only source of truth.
 */
namespace ObdaVel.Accounting.Client.ReportDocuments
{
    using System;
    using System.Drawing;
    using System.ComponentModel;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;

    /// <summary>
    /// Report class whose sections and parameter fields come from the resource named below; the
    /// accessors in this class only index into what the engine has loaded.
    /// </summary>
    public class RPT_SoKTChiTietQuyTienMat : ReportClass
    {
        /// <summary>
        /// Adds no setup of its own beyond the ReportClass constructor; everything report-specific
        /// is read from the resource-name properties below.
        /// </summary>
        public RPT_SoKTChiTietQuyTienMat() : base()
        {
        }

        /// <summary>
        /// Short resource file name; the setter discards any value, so the name cannot be changed
        /// at run time.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "RPT_SoKTChiTietQuyTienMat.rpt";
            }
            set
            {
                // Do nothing
            }
        }

        /// <summary>
        /// Always returns true, and assignments are discarded like the other settable properties
        /// here.
        /// </summary>
        public override Boolean NewGenerator
        {
            get
            {
                return true;
            }
            set
            {
                // Do nothing
            }
        }

        /// <summary>
        /// Namespace-qualified manifest resource name; it must match the embedded .rpt's full name
        /// in the assembly exactly, so moving the file to another folder or namespace also requires
        /// changing this string.
        /// </summary>
        public override String FullResourceName
        {
            get
            {
                return "ObdaVel.Accounting.Client.ReportDocuments.RPT_SoKTChiTietQuyTienMat.rpt";
            }
            set
            {
                // Do nothing
            }
        }

        /// <summary>
        /// Section1 to Section5 return ReportDefinition.Sections at zero-based positions 0 to 4, so
        /// they follow the section order saved in the .rpt; adding, removing or reordering sections
        /// in the layout shifts what each property returns. The two attributes hide these accessors
        /// from the property grid and from designer serialization.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            get
            {
                return this.ReportDefinition.Sections[0];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2
        {
            get
            {
                return this.ReportDefinition.Sections[1];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get
            {
                return this.ReportDefinition.Sections[2];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get
            {
                return this.ReportDefinition.Sections[3];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get
            {
                return this.ReportDefinition.Sections[4];
            }
        }

        /// <summary>
        /// The parameter properties map to ParameterFields by position, 0 for Parameter_CenterName
        /// through 13 for Parameter_CreatedBy, not by name; renaming a property here does not
        /// change which field it returns, and reordering parameters in the .rpt silently changes
        /// it.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_CenterName
        {
            get
            {
                return this.DataDefinition.ParameterFields[0];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_CenterAddress
        {
            get
            {
                return this.DataDefinition.ParameterFields[1];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_CenterTaxCode
        {
            get
            {
                return this.DataDefinition.ParameterFields[2];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_AccountCode
        {
            get
            {
                return this.DataDefinition.ParameterFields[3];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_FromToDate
        {
            get
            {
                return this.DataDefinition.ParameterFields[4];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_AccountName
        {
            get
            {
                return this.DataDefinition.ParameterFields[5];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PrintDate
        {
            get
            {
                return this.DataDefinition.ParameterFields[6];
            }
        }

        /// <summary>
        /// Indexes 7 through 10 hold Parameter_DauKy, Parameter_TongNo, Parameter_TongCo and
        /// Parameter_NoCuoiKy in that order; code setting them depends on this sequence matching
        /// the .rpt.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_DauKy
        {
            get
            {
                return this.DataDefinition.ParameterFields[7];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_TongNo
        {
            get
            {
                return this.DataDefinition.ParameterFields[8];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_TongCo
        {
            get
            {
                return this.DataDefinition.ParameterFields[9];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_NoCuoiKy
        {
            get
            {
                return this.DataDefinition.ParameterFields[10];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Accounting
        {
            get
            {
                return this.DataDefinition.ParameterFields[11];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Director
        {
            get
            {
                return this.DataDefinition.ParameterFields[12];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_CreatedBy
        {
            get
            {
                return this.DataDefinition.ParameterFields[13];
            }
        }
    }

    /// <summary>
    /// Component implementing ICachedReport so a report cache can create RPT_SoKTChiTietQuyTienMat
    /// instances through it; the ToolboxBitmap attribute takes the report icon from the assembly of
    /// ExportOptions for the designer toolbox.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedRPT_SoKTChiTietQuyTienMat : Component, ICachedReport
    {
        public CachedRPT_SoKTChiTietQuyTienMat() : base()
        {
        }

        /// <summary>
        /// Always reports the report as cacheable; assignments are ignored.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Boolean IsCacheable
        {
            get
            {
                return true;
            }
            set
            {
                // Do nothing
            }
        }

        /// <summary>
        /// Always false, so database logon info is not shared; assignments are ignored.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Boolean ShareDBLogonInfo
        {
            get
            {
                return false;
            }
            set
            {
                // Do nothing
            }
        }

        /// <summary>
        /// Returns the shared CachedReportConstants.DEFAULT_TIMEOUT rather than a report-specific
        /// value; setting it has no effect.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.TimeSpan CacheTimeOut
        {
            get
            {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
                // Do nothing
            }
        }

        /// <summary>
        /// Builds a new report object on each call and copies this component's Site to it, so a
        /// report created while the component sits in a designer container shares that site; an
        /// unsited component passes null.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            RPT_SoKTChiTietQuyTienMat rptH = new RPT_SoKTChiTietQuyTienMat();
            rptH.Site = Site;
            return rptH;
        }

        /// <summary>
        /// Builds no key from the request and returns null, so no request-specific cache key is
        /// supplied.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            String key = null;

            return key;
        }
    }
}
