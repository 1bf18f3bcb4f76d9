/*
 * View contract receiving a Shared_ContactGroup list to display, plus separate argument-less save
 * and error notifications.
 */
using System.Collections.Generic;
using ObdaVel.Accounting.Shared;

namespace ObdaVel.IndexManager.Client
{
    public interface IView_IDX03_NhomDonVi
    {
        void ShowData(List<Shared_ContactGroup> productGroupList);
        void ShowSave();
        void Show_Error();
    }
}
