/*
 * Contract for a screen that shows a store bill and one of its details, and reports integer
 * results, some with messages, for insert, log deletion and IMEI import, export and transfer.
 */
using ObdaVel.Accounting.Shared;

namespace ObdaVel.Accounting.Client
{
    public interface IView_WH10_BanIMEIPhieu
    {
        void Show_DataById(Acc_StoreBill storeBill);
        void Show_StoreBillDetailById(Acc_StoreBillDetail storeBillDetail);
        void Show_Insert(int result);
        void Show_Delete_LogImei(int result, string msg);
        void Show_Insert_ImeiImport(int result, string msg);
        void Show_Insert_ImeiExport(int result, string msg);
        void Show_Insert_ImeiTransfer(int result, string msg);
    }
}
