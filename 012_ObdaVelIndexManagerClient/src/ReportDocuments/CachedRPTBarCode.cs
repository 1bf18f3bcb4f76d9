/*
 * Crystal Reports cache wrapper that lets a report source create and cache RPTBarCode documents.
 * Its properties are fixed: IsCacheable is true, ShareDBLogonInfo is false and CacheTimeOut is the
 * library's default timeout. Their setters discard any assigned value. CreateReport builds a new
 * RPTBarCode on each call.
 */
namespace ObdaVel.IndexManager.Client.ReportDocuments {
    
    
    /// <summary>
    /// Summary description for CachedRPTBarCode.
    /// </summary>
    [global::System.Drawing.ToolboxBitmap(typeof(global::CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedRPTBarCode : global::System.ComponentModel.Component, global::CrystalDecisions.ReportSource.ICachedReport {
        
        public CachedRPTBarCode() {
        }
        
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.ComponentModel.Browsable(false)]
        public virtual bool IsCacheable {
            get {
                return true;
            }
            set {
                // do nothing
            }
        }
        
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.ComponentModel.Browsable(false)]
        public virtual bool ShareDBLogonInfo {
            get {
                return false;
            }
            set {
                // do nothing
            }
        }
        
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.ComponentModel.Browsable(false)]
        public virtual global::System.TimeSpan CacheTimeOut {
            get {
                return global::CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {
                // do nothing
            }
        }
        
        /// <summary>
        /// Each call makes a new report object and gives it this component's Site, so the report
        /// sits in the same container context as the component.
        /// </summary>
        public virtual global::CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport() {
            global::ObdaVel.IndexManager.Client.ReportDocuments.RPTBarCode report = new global::ObdaVel.IndexManager.Client.ReportDocuments.RPTBarCode();
            report.Site = this.Site;
            return report;
        }
        
        /// <summary>
        /// Returns null for every request, so no custom cache key is supplied.
        /// </summary>
        public virtual string GetCustomizedCacheKey(global::CrystalDecisions.Shared.RequestContext request) {
            string key = null;
            return key;
        }
    }
}
