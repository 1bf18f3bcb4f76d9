/*
 * Contract for a screen that fills combos from product groups and persons, shows a
 * DanhSachImeiDacBietInfo list, and shows a message.
 */
using System.Collections.Generic;
using ObdaVel.Accounting.Shared;

namespace ObdaVel.Accounting.Client
{
    public interface IView_WH09_DSImeiDacBiet
    {
        void ShowCombo(List<Shared_ProductGroup> list_factory, List<Shared_Person> list_person);

        void ShowList(List<DanhSachImeiDacBietInfo> list);
        void Show_Message();
    }
}
