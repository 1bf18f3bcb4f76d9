/*
 * View contract for cost items: a CostItemInfo list, one Acc_CostItem by id, and argument-less
 * delete and save notices.
 */
using System.Collections.Generic;
using ObdaVel.Accounting.Shared;

namespace ObdaVel.IndexManager.Client
{
   public interface IView_IDX08_KhoanMuc
    {
           void ShowData(List<CostItemInfo> costItemList);
           void Show_DataById(Acc_CostItem costItem);
           void Show_Delete();
           void Show_SaveData();
    }
}
