/*
 * Contract for a screen that shows cash-book rows and, separately, configuration lists of centers,
 * accounts and foreign currencies.
 */
using System.Collections.Generic;
using ObdaVel.Infrastructure.Shared;
using ObdaVel.Accounting.Shared;

namespace ObdaVel.Accounting.Client
{
    public interface IView_SoQuyTienMat
    {
        void ShowData(List<BookCashDetail> bookCash);
        void ShowDataConfig(List<ERP_Center> centerList, List<Acc_Account> accountList, List<ERP_ForeignCurrency> ForeignCurrencies);
    }
}
