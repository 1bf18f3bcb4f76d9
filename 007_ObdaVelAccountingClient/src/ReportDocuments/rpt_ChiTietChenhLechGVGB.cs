/*
 * Gives typed access to the rpt_ChiTietChenhLechGVGB report layout, which ReportClass loads from
 * the embedded resource named by FullResourceName. It has no group sections: Section1 through
 * Section5 map directly to Sections indices 0 to 4. Six parameter properties read
 * DataDefinition.ParameterFields at fixed indices 0 to 5, so any change to the order of sections
 * or parameters in the .rpt file must be matched here. The name properties and NewGenerator are
 * constants whose setters do nothing.
 */
namespace ObdaVel.Accounting.Client.ReportDocuments {
    #region Using directives
    using System.ComponentModel;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Windows.Forms;
    
    #endregion
    
    public class rpt_ChiTietChenhLechGVGB : CrystalDecisions.CrystalReports.Engine.ReportClass {
        public rpt_ChiTietChenhLechGVGB() {
        }
        public override string ResourceName {
            get {
                // The short resource name; the fully qualified form below is the one that must
                // match the assembly manifest.
                return "rpt_ChiTietChenhLechGVGB.rpt";
            }
            set {
                // Do nothing
            }
        }
        public override bool NewGenerator {
            get {
                // Fixed at true; assignments are discarded.
                return true;
            }
            set {
                // Do nothing
            }
        }
        public override string FullResourceName {
            get {
                // Must match the embedded resource's namespace-qualified name exactly, or the
                // layout cannot be found.
                return "ObdaVel.Accounting.Client.ReportDocuments.rpt_ChiTietChenhLechGVGB.rpt";
            }
            set {
                // Do nothing
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1 {
            get {
                // With no group sections, each SectionN name is at index N − 1, for example
                // Section4 at index 3.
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
        public CrystalDecisions.CrystalReports.Engine.Section Section3 {
            get {
                return this.ReportDefinition.Sections[2];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4 {
            get {
                return this.ReportDefinition.Sections[3];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5 {
            get {
                // Index 4 is the last section, so the layout needs at least five sections.
                return this.ReportDefinition.Sections[4];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_TaxCodeCenter {
            get {
                // The first four parameters (index 0 to 3) are in the same order as in
                // DoanhSoTheoNhanVien, but the indices belong to each report's own layout.
                return this.DataDefinition.ParameterFields[0];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_CenterName {
            get {
                return this.DataDefinition.ParameterFields[1];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_CenterAddress {
            get {
                return this.DataDefinition.ParameterFields[2];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_CreatedDate {
            get {
                return this.DataDefinition.ParameterFields[3];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Date {
            get {
                // Here Parameter_Date is at index 4, whereas DoanhSoTheoNhanVien keeps it at 12,
                // so code that fills both reports has to use each class's own property and not a
                // shared index.
                return this.DataDefinition.ParameterFields[4];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Title {
            get {
                // Last parameter at index 5; the report must define at least six parameter fields.
                return this.DataDefinition.ParameterFields[5];
            }
        }
    }
}
