/*
 * Contract for a screen that displays a list of debt age items.
 */
using System.Collections.Generic;

namespace ObdaVel.Accounting.Client {
    public interface IView_TuoiNo {
        void ShowData(List<DebtAgeItem> result);
    }
}
