/*
 * Exposes the embedded RPT_PhieuXuatTS_CC_GTGT.rpt layout as a typed report, which
 * CachedRPT_PhieuXuatTS_CC_GTGT builds for the report cache. The base ReportClass loads the layout
 * named by ResourceName and FullResourceName. Five section properties and seventeen parameter
 * properties then read the loaded definition by position. The class holds no state, so each
 * property reflects the layout's current order, and reordering parameters in the .rpt changes
 * which field each name returns.
 */
namespace ObdaVel.Accounting.Client.ReportDocuments {
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    
    
    /// <summary>
    /// Unlike the two sale report classes, this one has no CenterName or CenterAddress parameters.
    /// Its seventeen fields begin with Debt and Credit.
    /// </summary>
    public class RPT_PhieuXuatTS_CC_GTGT : ReportClass {
        
        public RPT_PhieuXuatTS_CC_GTGT() {
        }
        
        /// <summary>
        /// Fixed short name. The setter stores nothing.
        /// </summary>
        public override string ResourceName {
            get {
                return "RPT_PhieuXuatTS_CC_GTGT.rpt";
            }
            set {
            }
        }
        
        /// <summary>
        /// Always true. The empty setter ignores assignments.
        /// </summary>
        public override bool NewGenerator {
            get {
                return true;
            }
            set {
            }
        }
        
        /// <summary>
        /// Namespace plus file name. It has to match the embedded resource's manifest name for the
        /// layout to load.
        /// </summary>
        public override string FullResourceName {
            get {
                return "ObdaVel.Accounting.Client.ReportDocuments.RPT_PhieuXuatTS_CC_GTGT.rpt";
            }
            set {
            }
        }
        
        /// <summary>
        /// Excluded from the property grid and from designer-generated code, like every index-based
        /// property in this class.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1 {
            get {
                // Section1 maps to index 0, and so on up to Section5 at index 4.
                return this.ReportDefinition.Sections[0];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2 {
            get {
                return this.ReportDefinition.Sections[1];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3 {
            get {
                return this.ReportDefinition.Sections[2];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4 {
            get {
                return this.ReportDefinition.Sections[3];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5 {
            get {
                // Last exposed section, at index 4. Any later section in the layout is reachable
                // only through ReportDefinition.Sections.
                return this.ReportDefinition.Sections[4];
            }
        }
        
        /// <summary>
        /// Returns the field object at position 0, not a value.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Debt {
            get {
                return this.DataDefinition.ParameterFields[0];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Credit {
            get {
                // Credit sits at index 1, directly after Debt. Swapping the two in the .rpt would
                // swap what these two properties return without any change here.
                return this.DataDefinition.ParameterFields[1];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_ContactName {
            get {
                return this.DataDefinition.ParameterFields[2];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_ContactAddress {
            get {
                return this.DataDefinition.ParameterFields[3];
            }
        }
        
        /// <summary>
        /// Index 4 holds TotalAmountText, a separate field from Total at index 5. The two are not
        /// linked in this class, so any agreement between them is left to whoever fills them.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_TotalAmountText {
            get {
                return this.DataDefinition.ParameterFields[4];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Total {
            get {
                // Worked case: this reads ParameterFields[5]. Suppose TotalAmountText at index 4
                // were removed from the .rpt. Every later field would move down one place, so this
                // property would return TotalVAT, and Parameter_TienTe at index 16 would point
                // past the last field.
                return this.DataDefinition.ParameterFields[5];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_TotalVAT {
            get {
                // TotalVAT at index 6 is a different field from VAT at index 9.
                return this.DataDefinition.ParameterFields[6];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_TongTienThanhToan {
            get {
                // Index 7 carries the field named TongTienThanhToan. It sits next to the total
                // fields but is filled independently of them.
                return this.DataDefinition.ParameterFields[7];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_MSTContact {
            get {
                return this.DataDefinition.ParameterFields[8];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_VAT {
            get {
                return this.DataDefinition.ParameterFields[9];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_SoTaiKhoan {
            get {
                return this.DataDefinition.ParameterFields[10];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Ngay {
            get {
                // Ngay, Thang and Nam occupy consecutive indexes 11, 12 and 13 as three separate
                // fields. This class does not combine them into one date.
                return this.DataDefinition.ParameterFields[11];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Thang {
            get {
                return this.DataDefinition.ParameterFields[12];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Nam {
            get {
                return this.DataDefinition.ParameterFields[13];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_HinhThucThanhToan {
            get {
                return this.DataDefinition.ParameterFields[14];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_HanThanhToan {
            get {
                // Index 15 sits right after HinhThucThanhToan at 14.
                return this.DataDefinition.ParameterFields[15];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_TienTe {
            // Index 16 is the last position, so the layout is expected to define seventeen
            // parameter fields, numbered 0 through 16.
            get {
                return this.DataDefinition.ParameterFields[16];
            }
        }
    }
}
