/*
 * Edit-view contract that loads an ERP_Product with its LnkProduct in one call; insert and update
 * outcomes arrive as a bool.
 */
using ObdaVel.Accounting.Shared;
namespace ObdaVel.IndexManager.Client
{
    public interface IView_VatuLinkWeb
    {
        void Show_Insert(bool isSaved);
        void Show_Update(bool isSaved);
        void Show_DataById(ERP_Product product, LnkProduct lnkProduct);
    }
}
