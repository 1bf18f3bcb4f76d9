/*
 * Contract for a screen that receives initial contact and employee lists.
 */
using System.Collections.Generic;
using ObdaVel.Accounting.Shared;

namespace ObdaVel.Accounting.Client
{
    public interface IView_TimKiem
    {
        void Show_InitialData(List<Shared_Contact> contact, List<Employee> employee);
    }
}
