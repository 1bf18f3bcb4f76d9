/*
 * Strongly typed Crystal Reports class for the barcode report, whose layout is loaded from the
 * embedded resource named by FullResourceName. ResourceName, FullResourceName and NewGenerator
 * return fixed values and ignore assignments. Section1 to Section5 give typed access to the
 * report's sections by position.
 */
namespace ObdaVel.IndexManager.Client.ReportDocuments {
    
    
    /// <summary>
    /// Summary description for RPTBarCode.
    /// </summary>
    public class RPTBarCode : global::CrystalDecisions.CrystalReports.Engine.ReportClass {
        
        public RPTBarCode() {
        }
        
        public override string ResourceName {
            get {
                return "RPTBarCode.rpt";
            }
            set {
                // do nothing
            }
        }
        
        public override bool NewGenerator {
            get {
                return true;
            }
            set {
                // do nothing
            }
        }
        
        /// <summary>
        /// This must match the full name of the embedded .rpt resource, the namespace followed by
        /// the file name, for the report definition to be found.
        /// </summary>
        public override string FullResourceName {
            get {
                return "ObdaVel.IndexManager.Client.ReportDocuments.RPTBarCode.rpt";
            }
            set {
                // do nothing
            }
        }
        
        /// <summary>
        /// Hidden from the designer and the property grid, because these properties only read
        /// sections from ReportDefinition and hold no settings of their own.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section1 {
            get {
                // Section1 maps to index 0, and each later property maps to the next index, up to
                // Section5 at index 4. All five resolve only if the report defines at least five
                // sections.
                return this.ReportDefinition.Sections[0];
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section2 {
            get {
                return this.ReportDefinition.Sections[1];
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section3 {
            get {
                return this.ReportDefinition.Sections[2];
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section4 {
            get {
                return this.ReportDefinition.Sections[3];
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section5 {
            get {
                return this.ReportDefinition.Sections[4];
            }
        }
    }
}
