/*
 * Declares what the presenter can read and set on the contact lookup view: a contact id and the
 * contact list.
 */
using System.Collections.Generic;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Module;

namespace ObdaVel.IndexManager.Client
{
    public interface IView_DanhSachDonVi
    {
        string ContactId { get; set; }
        List<Shared_Contact> Source { get; set; }
    }
}
