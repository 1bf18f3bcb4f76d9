/*
 * View contract receiving all ProductTypeInfo rows to display, plus an argument-less delete-result
 * notice.
 */
using System.Collections.Generic;
using ObdaVel.Accounting.Shared;

namespace ObdaVel.IndexManager.Client
{
    public interface IView_IDX10_LoaiVatTu
    {
        void Show_AllData(List<ProductTypeInfo> productType);
        void Show_DeleteResult();
    }
}
