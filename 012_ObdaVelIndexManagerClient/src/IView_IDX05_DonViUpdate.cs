/*
 * Edit-view contract that loads an Acc_Contact; insert and update outcomes arrive as a bool.
 */
using ObdaVel.Accounting.Shared;


namespace ObdaVel.IndexManager.Client
{
    public interface IView_IDX05_DonViUpdate
    {
        void Show_Insert(bool isSaved);
        void Show_Update(bool isSaved);
        void Show_DataById(Acc_Contact product);
    }
}
