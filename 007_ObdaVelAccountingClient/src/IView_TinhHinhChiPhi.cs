/*
 * Contract for a screen that displays a list of cost plan results.
 */
using System.Collections.Generic;
using ObdaVel.Accounting.Shared;

namespace ObdaVel.Accounting.Client
{
    public interface IView_TinhHinhChiPhi
    {
        void Show_Result(List<CostPlanInfo> result);
    }
}
