/*
 * Wraps the embedded RPT_HoaDonBanLe_EpsonA5.rpt layout as a typed report, which
 * CachedRPT_HoaDonBanLe_EpsonA5.CreateReport creates for the cache. The two resource-name
 * properties let the base ReportClass locate and load the layout. Five section properties and ten
 * parameter properties then read the loaded definition by position. Nothing is stored in the
 * class, and every named property depends on the .rpt keeping its section and parameter order.
 */
namespace ObdaVel.Accounting.Client.ReportDocuments {
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    
    
    /// <summary>
    /// Its first ten parameter positions carry the same names, in the same order, as those of
    /// RPT_HoaDonBanLeIMEI_LanleRia. Code that fills parameters by property name can therefore
    /// treat both reports alike for those ten fields.
    /// </summary>
    public class RPT_HoaDonBanLe_EpsonA5 : ReportClass {
        
        public RPT_HoaDonBanLe_EpsonA5() {
        }
        
        /// <summary>
        /// Empty setter: the name cannot be changed at run time.
        /// </summary>
        public override string ResourceName {
            get {
                return "RPT_HoaDonBanLe_EpsonA5.rpt";
            }
            set {
            }
        }
        
        /// <summary>
        /// Constant true. Assignments are ignored.
        /// </summary>
        public override bool NewGenerator {
            get {
                return true;
            }
            set {
            }
        }
        
        /// <summary>
        /// Must equal the manifest name of the embedded .rpt, which is the namespace followed by
        /// the file name, for the layout to be found.
        /// </summary>
        public override string FullResourceName {
            get {
                return "ObdaVel.Accounting.Client.ReportDocuments.RPT_HoaDonBanLe_EpsonA5.rpt";
            }
            set {
            }
        }
        
        /// <summary>
        /// Hidden from the property grid and from designer serialization, as are all the
        /// index-based properties that follow.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1 {
            get {
                // Sections are counted from 0 in layout order, so Section1 is index 0.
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
                // Index 4 is the fifth and last section exposed. A sixth section in the layout
                // would have no property here.
                return this.ReportDefinition.Sections[4];
            }
        }
        
        /// <summary>
        /// Returns the live IParameterField at position 0, not its value.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_CenterName {
            get {
                // Position, not name, decides which field is returned. If CenterName and
                // CenterAddress swapped places in the .rpt, this property would hand back the
                // address field.
                return this.DataDefinition.ParameterFields[0];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_CenterAddress {
            get {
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
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_CreateDate {
            get {
                return this.DataDefinition.ParameterFields[4];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_AutoCode {
            get {
                return this.DataDefinition.ParameterFields[5];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_TotalAmount {
            get {
                // Worked case: moving ContactPhone, now at index 9, to the front of the .rpt would
                // shift indexes 0 to 8 up by one. Index 6 would then hold SaleEmployeeName, so
                // this property would return that field instead of TotalAmount.
                return this.DataDefinition.ParameterFields[6];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_SaleEmployeeName {
            get {
                return this.DataDefinition.ParameterFields[7];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_CenterPhone {
            get {
                return this.DataDefinition.ParameterFields[8];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_ContactPhone {
            // Index 9 is the last of ten parameter positions, numbered 0 to 9.
            get {
                return this.DataDefinition.ParameterFields[9];
            }
        }
    }
}
