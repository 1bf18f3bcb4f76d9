/*
 * Gives typed access to the DoanhSoTheoNhanVien report layout, which the ReportClass base loads
 * from the embedded resource named by FullResourceName. Every accessor reads the loaded definition
 * by position: section properties index ReportDefinition.Sections from 0 to 8, and parameter
 * properties index DataDefinition.ParameterFields from 0 to 13. Because these indices are fixed
 * numbers, adding, removing or reordering sections or parameters in the .rpt file shifts what each
 * property returns unless the indices here are changed to match. The name properties and
 * NewGenerator return constants and ignore writes.
 */
namespace ObdaVel.Accounting.Client.ReportDocuments {
    #region Using directives
    using System.ComponentModel;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Windows.Forms;
    
    #endregion
    
    public class DoanhSoTheoNhanVien : CrystalDecisions.CrystalReports.Engine.ReportClass {
        public DoanhSoTheoNhanVien() {
        }
        public override string ResourceName {
            get {
                // The bare file name of the layout; FullResourceName carries the
                // namespace-qualified form used for the embedded resource.
                return "DoanhSoTheoNhanVien.rpt";
            }
            set {
                // Do nothing
            }
        }
        public override bool NewGenerator {
            get {
                // Always true; the setter ignores assignments.
                return true;
            }
            set {
                // Do nothing
            }
        }
        public override string FullResourceName {
            get {
                // The layout is looked up by this exact string, which must equal the embedded
                // resource's manifest name (namespace plus file name); renaming the file or moving
                // it to another namespace without changing this string breaks loading.
                return "ObdaVel.Accounting.Client.ReportDocuments.DoanhSoTheoNhanVien.rpt";
            }
            set {
                // Do nothing
            }
        }
        /// <summary>
        /// Both attributes hide this property from the designer: Browsable(false) keeps it out of
        /// the property grid, and Hidden stops the designer from writing it into generated code.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1 {
            get {
                // Index 0 is the first section in layout order; the index must exist in the loaded
                // definition.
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
                // The two group headers sit at indices 2 and 3, with group 2 nested inside group
                // 1.
                return this.ReportDefinition.Sections[2];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection2 {
            get {
                return this.ReportDefinition.Sections[3];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3 {
            get {
                // Because the group headers take indices 2 and 3, Section3 is at index 4, so the
                // number in a section's name is not its index.
                return this.ReportDefinition.Sections[4];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection2 {
            get {
                // The footers come in reverse order of their headers: GroupFooterSection2 at 5
                // closes the inner group before GroupFooterSection1 at 6 closes the outer one.
                return this.ReportDefinition.Sections[5];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection1 {
            get {
                return this.ReportDefinition.Sections[6];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4 {
            get {
                return this.ReportDefinition.Sections[7];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5 {
            get {
                // The highest section index used, so the layout must have at least nine sections
                // for every accessor to work.
                return this.ReportDefinition.Sections[8];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_TaxCodeCenter {
            get {
                // Parameter fields are read by position, not by name, so this property returns
                // whichever field is first in the report's parameter list.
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
        public CrystalDecisions.Shared.IParameterField Parameter_Debit {
            get {
                // Debit and Credit sit next to each other at indices 4 and 5.
                return this.DataDefinition.ParameterFields[4];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Credit {
            get {
                return this.DataDefinition.ParameterFields[5];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_BillNo {
            get {
                return this.DataDefinition.ParameterFields[6];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_DonVi {
            get {
                // Index 7; Parameter_DonViAddress at 9 is a separate field, not part of this one.
                return this.DataDefinition.ParameterFields[7];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_StoreImportName {
            get {
                return this.DataDefinition.ParameterFields[8];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_DonViAddress {
            get {
                return this.DataDefinition.ParameterFields[9];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Code {
            get {
                return this.DataDefinition.ParameterFields[10];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_TaxCode {
            get {
                // Parameter_TaxCode at 11 is a different field from Parameter_TaxCodeCenter at 0.
                return this.DataDefinition.ParameterFields[11];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Date {
            get {
                // Parameter_Date at 12 and Parameter_CreatedDate at 3 are separate fields and must
                // be filled separately.
                return this.DataDefinition.ParameterFields[12];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Title {
            get {
                // The last parameter, at index 13, so the report must define at least fourteen
                // parameter fields.
                return this.DataDefinition.ParameterFields[13];
            }
        }
    }
}
