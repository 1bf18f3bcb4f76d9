/*
 * View contract receiving a ProductElelement list to display, plus a save notice.
 */
using System.Collections.Generic;

namespace ObdaVel.IndexManager.Client
{
    public interface IView_ThanhPhanSanPham
    {
        void ShowData(List<ProductElelement> source);
        void ShowSave();
    }
}
