/*
 * Gives typed access to the rpt_PhieuMuaDichVu report layout, which ReportClass loads from the
 * embedded resource named by FullResourceName. Section1 through Section5 map to
 * ReportDefinition.Sections indices 0 to 4 with no group sections. Twenty-two parameter properties
 * read DataDefinition.ParameterFields by fixed position from 0 to 21, so the parameter order in
 * the .rpt file and the indices here must stay in step. The name properties and NewGenerator are
 * constants whose setters discard values.
 */
namespace ObdaVel.Accounting.Client.ReportDocuments {
    #region Using directives
    using System.ComponentModel;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Windows.Forms;
    
    #endregion
    
    public class rpt_PhieuMuaDichVu : CrystalDecisions.CrystalReports.Engine.ReportClass {
        public rpt_PhieuMuaDichVu() {
        }
        public override string ResourceName {
            get {
                // Short form of the resource name; FullResourceName holds the qualified form.
                return "rpt_PhieuMuaDichVu.rpt";
            }
            set {
                // Do nothing
            }
        }
        public override bool NewGenerator {
            get {
                // Constant true; the setter ignores writes.
                return true;
            }
            set {
                // Do nothing
            }
        }
        public override string FullResourceName {
            get {
                // Must match the embedded resource's manifest name exactly, or the layout is not
                // found.
                return "ObdaVel.Accounting.Client.ReportDocuments.rpt_PhieuMuaDichVu.rpt";
            }
            set {
                // Do nothing
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1 {
            get {
                // Each SectionN is at index N − 1 because the layout has no group sections.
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
                // Index 4 is the last section; the layout must have at least five.
                return this.ReportDefinition.Sections[4];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_CenterName {
            get {
                // This report puts Parameter_CenterName first, at index 0, and keeps its center
                // tax code much later, at index 13.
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
        public CrystalDecisions.Shared.IParameterField Parameter_CreateDate {
            get {
                // Spelled CreateDate here, not CreatedDate as in the other reports, so code shared
                // across reports cannot rely on one property name.
                return this.DataDefinition.ParameterFields[2];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Debit {
            get {
                // Debit and Credit are at 3 and 4, one position earlier than in
                // DoanhSoTheoNhanVien, where they are at 4 and 5.
                return this.DataDefinition.ParameterFields[3];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Credit {
            get {
                return this.DataDefinition.ParameterFields[4];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Date {
            get {
                // Index 5; this report's Parameter_Date is not at the same index as in either of
                // the other layouts.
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
        public CrystalDecisions.Shared.IParameterField Parameter_TotalAmount {
            get {
                // Parameter_TotalAmount at 7 and Parameter_Amount at 18 are separate fields.
                return this.DataDefinition.ParameterFields[7];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_ContactName {
            get {
                // The contact fields are not next to each other: name at 8, address at 10 and tax
                // code at 12, with other fields between them.
                return this.DataDefinition.ParameterFields[8];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_InputStoreName {
            get {
                return this.DataDefinition.ParameterFields[9];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_ContactAddress {
            get {
                return this.DataDefinition.ParameterFields[10];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_AutoCode {
            get {
                // Index 11, between the contact address at 10 and the contact tax code at 12.
                return this.DataDefinition.ParameterFields[11];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_ContactTaxCode {
            get {
                return this.DataDefinition.ParameterFields[12];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_CenterTaxCode {
            get {
                // The center's tax code at 13 comes right after the contact's at 12; swapping
                // either index would put one party's code in the other's field.
                return this.DataDefinition.ParameterFields[13];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_ImportTaxRate {
            get {
                // The tax fields are interleaved rather than grouped: the import tax rate is at 14
                // and its amount at 17, and VAT is at 15 with its amount at 16.
                return this.DataDefinition.ParameterFields[14];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_VAT {
            get {
                return this.DataDefinition.ParameterFields[15];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_VATAmount {
            get {
                // Parameter_VATAmount is its own field at index 16; nothing in this class links it
                // to Parameter_VAT at 15.
                return this.DataDefinition.ParameterFields[16];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_ImportTaxAmount {
            get {
                return this.DataDefinition.ParameterFields[17];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Amount {
            get {
                // Index 18, after all the tax fields.
                return this.DataDefinition.ParameterFields[18];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_CreatedBy {
            get {
                return this.DataDefinition.ParameterFields[19];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Accounting {
            get {
                // Index 20, between Parameter_CreatedBy at 19 and Parameter_Description at 21.
                return this.DataDefinition.ParameterFields[20];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Description {
            get {
                // The last parameter, at index 21, so the report must define at least twenty-two
                // parameter fields.
                return this.DataDefinition.ParameterFields[21];
            }
        }
    }
}
