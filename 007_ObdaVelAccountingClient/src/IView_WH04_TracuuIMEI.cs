/*
 * Contract for a screen that shows IMEI search results together with center and product names and
 * a flag.
 */
using System.Collections.Generic;
using ObdaVel.Accounting.Shared;

namespace ObdaVel.Accounting.Client
{
    public interface IView_WH04_TracuuIMEI
    {
        void ShowSearchImei(List<TraCuuImei> lstResult, string centerName, string productName, bool rac);
    }
}
