/*
 * Gives typed access to the rpt_CongNoKhachHang report layout, which ReportClass loads from the
 * embedded resource named by FullResourceName. The layout has one group, so its header and footer
 * sit among the numbered sections in ReportDefinition.Sections from 0 to 6. Three parameter
 * properties read DataDefinition.ParameterFields at indices 0 to 2, and every index depends on the
 * order of items in the .rpt file. The name properties and NewGenerator return constants and
 * ignore writes.
 */
namespace ObdaVel.Accounting.Client.ReportDocuments {
    #region Using directives
    using System.ComponentModel;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Windows.Forms;
    
    #endregion
    
    public class rpt_CongNoKhachHang : CrystalDecisions.CrystalReports.Engine.ReportClass {
        public rpt_CongNoKhachHang() {
        }
        public override string ResourceName {
            get {
                // Bare file name; FullResourceName adds the namespace.
                return "rpt_CongNoKhachHang.rpt";
            }
            set {
                // Do nothing
            }
        }
        public override bool NewGenerator {
            get {
                // Always true, whatever is assigned.
                return true;
            }
            set {
                // Do nothing
            }
        }
        public override string FullResourceName {
            get {
                // Must equal the manifest name of the embedded .rpt file for the layout to load.
                return "ObdaVel.Accounting.Client.ReportDocuments.rpt_CongNoKhachHang.rpt";
            }
            set {
                // Do nothing
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1 {
            get {
                return this.ReportDefinition.Sections[0];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2 {
            get {
                return this.ReportDefinition.Sections[1];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection1 {
            get {
                // The single group header is at index 2, right after Section2.
                return this.ReportDefinition.Sections[2];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3 {
            get {
                // Section3 is at index 3 because the group header takes index 2; the footer that
                // follows at 4 pushes Section4 to 5 and Section5 to 6.
                return this.ReportDefinition.Sections[3];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection1 {
            get {
                return this.ReportDefinition.Sections[4];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4 {
            get {
                return this.ReportDefinition.Sections[5];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5 {
            get {
                // The highest index used, so the layout must have at least seven sections.
                return this.ReportDefinition.Sections[6];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_CenterName {
            get {
                // Parameter_CenterName is at index 0 here but at 1 in the other reports, because
                // this report has no Parameter_TaxCodeCenter ahead of it.
                return this.DataDefinition.ParameterFields[0];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_CenterAddress {
            get {
                return this.DataDefinition.ParameterFields[1];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_MST {
            get {
                // The last parameter, at index 2; the report needs at least three parameter
                // fields.
                return this.DataDefinition.ParameterFields[2];
            }
        }
    }
}
