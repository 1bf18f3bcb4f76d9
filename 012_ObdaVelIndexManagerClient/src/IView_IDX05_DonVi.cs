/*
 * List-view contract: InitData hands over Shared_Contact items, ShowData contact groups with
 * ContactInfo rows; ShowDelete and Show_UpdateData take no arguments.
 */
using System.Collections.Generic;
using ObdaVel.Accounting.Shared;

namespace ObdaVel.IndexManager.Client
{
    public interface IView_IDX05_DonVi
    {
        void ShowDelete();
        void InitData(List<Shared_Contact> contacts);
        void ShowData(List<Shared_ContactGroup> contactGroupList, List<ContactInfo> contactList);
        void Show_UpdateData();
    }
}
