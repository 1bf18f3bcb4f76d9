/*
 * Plain data holder pairing a text label with a decimal amount, with no checks or behaviour of its
 * own.
 */
using System.Windows.Forms;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.Win.UltraWinChart;
using System.Windows;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Core.Primitives;
namespace ObdaVel.Accounting.Client
{
    public class PieChartChiPhi
    {
        public string Name { get; set; }
        /// <summary>
        /// Any decimal is accepted, including zero or negative amounts.
        /// </summary>
        public decimal GiaTri { get; set; }
    }
}
