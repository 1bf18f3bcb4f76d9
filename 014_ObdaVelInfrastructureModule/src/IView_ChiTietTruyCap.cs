/*
 * View contract whose single callback receives a list of ERP_Session rows.
 */
using System.Collections.Generic;
using ObdaVel.Infrastructure.Shared;

namespace ObdaVel.Infrastructure.Module
{
    public interface IView_ChiTietTruyCap
    {
        void Show_Session(List<ERP_Session> result);
    }
}
