/*
 * Contract a screen implements to show foreign-currency lists, ledger detail rows with two decimal
 * arrays, and a delete-success notice.
 */
using System.Collections.Generic;
using ObdaVel.Accounting.Shared;

namespace ObdaVel.Accounting.Client
{
    public interface IView_SoCai
    {
        void ShowData(List<ERP_ForeignCurrency> ForeignCurrencyList);
        void ShowLegerInfo(List<LegerInfoDetail> ledgerDetail, decimal[] DauKy, decimal[] LuyTien);
        void Show_DeleteIsSuccess();
    }
}
