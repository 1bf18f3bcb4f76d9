/*
 * Edit-view contract that loads one Shared_ProductType, with argument-less insert and update
 * notices.
 */
using ObdaVel.Accounting.Shared;
namespace ObdaVel.IndexManager.Client
{
    public interface IView_IDX11_LoaiVatTu_Update
    {
        void Show_DataById(Shared_ProductType productType);
        void Show_Insert();
        void Show_Update();
    }
}
