/*
 * Edit-view contract: insert and update outcomes arrive as a bool, and Show_DataById loads one
 * ERP_Product.
 */
using ObdaVel.Accounting.Shared;
namespace ObdaVel.IndexManager.Client
{
    public interface IView_IDX04_VatTuUpadate
    {
        void Show_Insert(bool isSaved);
        void Show_Update(bool isSaved);
        void Show_DataById(ERP_Product product);
    }
}
