/*
 * View contract receiving a ContactInfo list for display, plus a delete notification.
 */
using System.Collections.Generic;
using ObdaVel.Accounting.Shared;

namespace ObdaVel.IndexManager.Client
{
    public interface IView_DoiTuongDS
    {
        void ShowData(List<ContactInfo> contactList);
        void ShowDelete();
    }
}
