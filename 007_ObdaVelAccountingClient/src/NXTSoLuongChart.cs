/*
 * Plain data holder for one chart entry: three integer quantities (Nhap, Xuat, Ton) and a
 * ProductGroupName string. Each is a read/write property over its own private field, with no
 * validation or derived values.
 */
using ObdaVel.Infrastructure.Interface;
using System.Data.Linq;
using ObdaVel.Infrastructure.Module;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Library;
using System.Windows.Controls;
using System.Windows;
using C1.Win.C1FlexGrid;
using DevExpress.XtraCharts;
using DevExpress.Xpf.Charts;


namespace ObdaVel.Accounting.Client
{
    public class NXTSoLuongChart
    {
        int _Nhap;

        public int Nhap
        {
            get { return _Nhap; }
            set { _Nhap = value; }
        }
        int _Xuat;

        public int Xuat
        {
            get { return _Xuat; }
            set { _Xuat = value; }
        }
        int _Ton;

        public int Ton
        {
            get { return _Ton; }
            set { _Ton = value; }
        }
        /// <summary>
        /// Until it is set, ProductGroupName is null, while the three integer quantities start at
        /// zero.
        /// </summary>
        string _ProductGroupName;

        public string ProductGroupName
        {
            get { return _ProductGroupName; }
            set { _ProductGroupName = value; }
        }
    }
}
