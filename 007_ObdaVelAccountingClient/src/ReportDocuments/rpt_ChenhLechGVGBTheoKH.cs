/*
 * Binds a Crystal Reports ReportClass subclass to one embedded .rpt layout by returning fixed
 * resource names, so the engine can locate that layout in the assembly.
 */
namespace ObdaVel.Accounting.Client.ReportDocuments {
    #region Using directives
    using CrystalDecisions.CrystalReports.Engine;
    
    #endregion
    
    /// <summary>
    /// Typed wrapper over the embedded rpt_ChenhLechGVGBTheoKH.rpt layout (the one that
    /// Cachedrpt_ChenhLechGVGBTheoKH creates).
    /// </summary>
    public class rpt_ChenhLechGVGBTheoKH : CrystalDecisions.CrystalReports.Engine.ReportClass {
        public rpt_ChenhLechGVGBTheoKH() {
        }
        public override string ResourceName {
            get {
                return "rpt_ChenhLechGVGBTheoKH.rpt";
            }
            // Assignments are ignored, so the name always stays tied to this layout.
            set {
                // Do nothing
            }
        }
        public override bool NewGenerator {
            get {
                return true;
            }
            set {
                // Do nothing
            }
        }
        public override string FullResourceName {
            get {
                // This must match the manifest name of the embedded resource, or the layout cannot
                // be loaded.
                return "ObdaVel.Accounting.Client.ReportDocuments.rpt_ChenhLechGVGBTheoKH.rpt";
            }
            set {
                // Do nothing
            }
        }
    }
}
