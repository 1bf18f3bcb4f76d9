/*
 * Hands the Crystal Reports caching layer new RPT_HoaDonBanLe_EpsonA5 reports through the
 * ICachedReport contract. The cache reads fixed policy values from three properties, calls
 * CreateReport to get a report that carries this component's Site, and asks GetCustomizedCacheKey
 * for a key, which is always null here.
 */
namespace ObdaVel.Accounting.Client.ReportDocuments {
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using System;
    using System.ComponentModel;
    
    
    [System.Drawing.ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedRPT_HoaDonBanLe_EpsonA5 : System.ComponentModel.Component, ICachedReport {
        
        public CachedRPT_HoaDonBanLe_EpsonA5() {
        }
        
        /// <summary>
        /// Always reports true, so this report is always offered to the cache. The empty setter
        /// discards assigned values, so the value cannot be changed.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable {
            get {
                return true;
            }
            set {
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo {
            get {
                return false;
            }
            set {
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual System.TimeSpan CacheTimeOut {
            get {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {
            }
        }
        
        /// <summary>
        /// Each call builds a separate report object. Copying Site lets the report reach the same
        /// container services as this component.
        /// </summary>
        public virtual ReportDocument CreateReport() {
            RPT_HoaDonBanLe_EpsonA5 rpt = new RPT_HoaDonBanLe_EpsonA5();
            rpt.Site = Site;
            return rpt;
        }
        
        /// <summary>
        /// Returns null, so no custom key is supplied.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request) {
            string key = null;
            return key;
        }
    }
}
