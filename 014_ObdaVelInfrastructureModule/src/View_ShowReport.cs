using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using CrystalDecisions.CrystalReports.Engine;
using Microsoft.Practices.CompositeUI.SmartParts;
using ObdaVel.Infrastructure.Library;

namespace ObdaVel.Infrastructure.Module
{
    /// <summary>
    /// Xem và in báo cáo Crystal: nạp mẫu .rpt, gán dữ liệu và tham số rồi hiện trên CrystalReportViewer.
    /// </summary>
    [ToolboxItem(false)]
    [SmartPart]
    public partial class View_ShowReport : IXSATORUserControl
    {
        #region -- Constructor --

        public View_ShowReport()
        {
            InitializeComponent();
            CommandPrint.Click += (s, e) => Print(ReportSouce as ReportDocument);
        }

        #endregion

        #region -- Property --

        /// <summary>Báo cáo đang hiện.</summary>
        public object ReportSouce
        {
            get { return crystalReportViewer_Main.ReportSource; }
            set { crystalReportViewer_Main.ReportSource = value; }
        }

        #endregion

        #region -- Function --

        /// <summary>
        /// Nạp mẫu báo cáo (đường dẫn tính từ thư mục chương trình), gán dữ liệu, tham số theo từng cặp tên/giá trị
        /// và hiện báo cáo này.
        /// </summary>
        public ReportDocument SetupReport(string path, IEnumerable data, IList<string> names, IList<object> values, IEnumerable logo = null)
        {
            ReportDocument report = Setup(path, data, names, values, logo);
            ReportSouce = report;
            return report;
        }

        /// <summary>
        /// Nạp mẫu báo cáo, gán dữ liệu và tham số; tên và giá trị đi theo cùng vị trí.
        /// Trả null (đã báo lỗi) khi không nạp được mẫu.
        /// </summary>
        public static ReportDocument Setup(string path, IEnumerable data, IList<string> names, IList<object> values, IEnumerable logo)
        {
            var report = new ReportDocument();
            try
            {
                report.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, path.Replace('\\', Path.DirectorySeparatorChar)));
                if (data != null)
                    report.SetDataSource(data);
                if (logo != null)
                    foreach (ReportDocument subreport in report.Subreports)
                        subreport.SetDataSource(logo);
                if (names != null && values != null)
                    for (int i = 0; i < names.Count && i < values.Count; i++)
                        report.SetParameterValue(names[i], values[i]);
                return report;
            }
            catch (Exception ex)
            {
                report.Dispose();
                ex.WriteLog();
                return null;
            }
        }

        /// <summary>In thẳng ra máy in mặc định.</summary>
        public static void Print(ReportDocument report)
        {
            if (report != null)
                report.PrintToPrinter(1, false, 0, 0);
        }

        #endregion
    }
}
