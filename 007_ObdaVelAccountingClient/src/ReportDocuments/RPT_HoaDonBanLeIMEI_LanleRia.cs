/*
 * Maps the embedded RPT_HoaDonBanLeIMEI_LanleRia.rpt layout onto named properties for five
 * sections and twelve parameter fields. ResourceName and FullResourceName tell the base
 * ReportClass which embedded layout to load. Every section and parameter property is a read-only
 * pass-through to the ReportDefinition or DataDefinition collection of the loaded report. The
 * class keeps no state of its own: each read returns whatever the layout holds at that index at
 * that moment.
 */
namespace ObdaVel.Accounting.Client.ReportDocuments {
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    
    
    /// <summary>
    /// Typed wrapper over the embedded RPT_HoaDonBanLeIMEI_LanleRia.rpt layout. Sections and
    /// parameters are found by position, so the class matches the layout only while the .rpt keeps
    /// its order.
    /// </summary>
    public class RPT_HoaDonBanLeIMEI_LanleRia : ReportClass {
        
        public RPT_HoaDonBanLeIMEI_LanleRia() {
        }
        
        /// <summary>
        /// Short name of the embedded layout. The setter is empty, so assigning another name leaves
        /// the getter returning this one.
        /// </summary>
        public override string ResourceName {
            get {
                return "RPT_HoaDonBanLeIMEI_LanleRia.rpt";
            }
            set {
            }
        }
        
        /// <summary>
        /// Fixed at true. The empty setter discards assignments.
        /// </summary>
        public override bool NewGenerator {
            get {
                return true;
            }
            set {
            }
        }
        
        /// <summary>
        /// Namespace-qualified manifest name. It must match the name under which the .rpt is
        /// embedded in this assembly for the resource lookup to find it.
        /// </summary>
        public override string FullResourceName {
            get {
                return "ObdaVel.Accounting.Client.ReportDocuments.RPT_HoaDonBanLeIMEI_LanleRia.rpt";
            }
            set {
            }
        }
        
        /// <summary>
        /// Browsable(false) keeps the section out of property grids. The Hidden serialization
        /// setting stops the designer from writing it into generated code. Every section and
        /// parameter property below carries the same pair of attributes.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1 {
            // Index 0 is the first section in layout order. If the .rpt had fewer sections than a
            // property's index, that property's lookup would fail when read.
            get {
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
            // Section5 reads index 4, the last of the five positions exposed. A layout with more
            // sections would still load, but the extra sections would have no named property.
            get {
                return this.ReportDefinition.Sections[4];
            }
        }
        
        /// <summary>
        /// Returns the IParameterField object at position 0, not a value. Reading it through this
        /// property only looks the field up by index.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_CenterName {
            get {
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
        
        /// <summary>
        /// Worked case: Parameter_TotalAmount reads ParameterFields[6]. Suppose a new parameter
        /// were inserted at position 3 of the .rpt. Old positions 3, 4 and 5 would then move to 4,
        /// 5 and 6, so this property would return the AutoCode field while keeping its own name.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_TotalAmount {
            get {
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
            get {
                return this.DataDefinition.ParameterFields[9];
            }
        }
        
        /// <summary>
        /// Positions 10 and 11 hold the CasherName and StoreManName fields. RPT_HoaDonBanLe_EpsonA5
        /// stops at index 9 and exposes neither of them.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_CasherName {
            get {
                return this.DataDefinition.ParameterFields[10];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_StoreManName {
            // Index 11 is the last position, giving twelve parameter fields numbered 0 through 11.
            // Adding a parameter at the end of the layout leaves every existing mapping unchanged.
            get {
                return this.DataDefinition.ParameterFields[11];
            }
        }
    }
}
