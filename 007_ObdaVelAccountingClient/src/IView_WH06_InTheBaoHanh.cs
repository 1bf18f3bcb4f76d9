/*
 * Contract for a screen that displays an IMEI list with an optional begin date and shows a boolean
 * message.
 */
using System;
using System.Collections.Generic;
using ObdaVel.Accounting.Shared;

namespace ObdaVel.Accounting.Client
{
    public interface IView_WH06_InTheBaoHanh
    {
        void DisplayImei(List<ImeiList> imeiList, DateTime? BeginDate);
        void ShowMessage(bool b);
    }
}
