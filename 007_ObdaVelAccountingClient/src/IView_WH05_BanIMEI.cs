/*
 * Contract for a screen that shows one store bill detail and reports integer results, some with
 * messages, for insert, log deletion and IMEI import, export and transfer.
 */
using ObdaVel.Accounting.Shared;

namespace ObdaVel.Accounting.Client
{
    public interface IView_WH05_BanIMEI
    {
        void Show_StoreBillDetailById(Acc_StoreBillDetail storeBillDetail);
        void Show_Insert(int result);
        void Show_Delete_LogImei(int result, string msg);
        void Show_Insert_ImeiImport(int result, string msg);
        void Show_Insert_ImeiExport(int result, string msg);
        void Show_Insert_ImeiTransfer(int result, string msg);
    }
}
