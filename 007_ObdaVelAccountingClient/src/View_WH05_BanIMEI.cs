/*
 * Scans the serial numbers of one stock-bill line, checks each scan, and saves the list through
 * the presenter. On load the view asks the presenter for the line by StoreBillDetailId.
 * Show_StoreBillDetailById then fills the labels, picks the product type's length rules and binds
 * the grid to the stored serials in index order. Each Enter adds a checked scan with the next
 * index, and removing a stored row moves it into imeisDelete. Save hands the removed rows and the
 * current rows to the insert method that BillType picks, and Show_StoreBillDetailById must have
 * run first because scans read the loaded line.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Bắn IMEI: scans the serials of one bill line. BillType picks the save: 3 receipt, 2 issue,
    /// 1 transfer; IsView shows the serials without the scan bar.
    /// </summary>
    [SmartPart]
    public partial class View_WH05_BanIMEI : IXSATORUserControl, IView_WH05_BanIMEI
    {
        #region Declaration

        private View_WH05_BanIMEIPresenter _presenter = null;
        /// <summary>
        /// The caller sets StoreBillDetailId and IsView before load. IsSaved turns true only after
        /// a save that returns 1.
        /// </summary>
        public int StoreBillDetailId; public byte BillType; public bool IsSaved, IsView;
        /// <summary>
        /// Highest index handed out so far. Deleting a row never lowers it, so with stored indexes
        /// 1, 2 and 5 the next scan gets 6 even if row 5 is removed.
        /// </summary>
        private int Index;
        /// <summary>
        /// Stays as this default instance when the product's type is not in the shared list, so
        /// both length bounds fall back to 15.
        /// </summary>
        private Shared_ProductType localProductType = new Shared_ProductType();
        private BindingList<ImeiInfo> bdlImei = new BindingList<ImeiInfo>();
        /// <summary>
        /// Only stored rows (Id not 0) are kept here. The list is cleared after a successful save.
        /// </summary>
        private List<ImeiInfo> imeisDelete = new List<ImeiInfo>();
        private Acc_General generalOld; private Acc_StoreBillDetail storeBillDetailOld;

        #endregion

        #region Constructor

        public View_WH05_BanIMEI()
        {
            InitializeComponent();
            btnSave.Click += (s, e) => Save();
            btnDelete.Click += (s, e) => DeleteImei();
            txtImei.KeyDown += txtImei_KeyDown;
            TextBoxHelper.SetNumber(new TextBox[] { txtImei });
        }

        [CreateNew]
        public View_WH05_BanIMEIPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        #endregion

        #region Event

        private void txtImei_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter submits a scan; other keys just type into the box.
            if (e.KeyCode != Keys.Return)
                return;
            string error = CheckImei(txtImei.Text.Trim());
            if (error != null)
                MessageHelper.ShowMessage(error);
            else
            {
                // Parse cannot fail here because CheckImei already parsed the same trimmed text.
                // State 1 marks the row as new or changed, and Id stays at its default, so
                // DeleteImei later drops it without queuing a delete.
                bdlImei.Add(new ImeiInfo { Imei = long.Parse(txtImei.Text.Trim()), State = 1, Index = ++Index, ProductId = storeBillDetailOld.ProductId, StoreBillDetailId = storeBillDetailOld.Id });
                lblFiredImei.Text = bdlImei.Count.ToString();
                txtImei.Clear();
            }
            // Focus goes back to the box after both errors and successes, so the next scan lands
            // there.
            txtImei.Focus();
        }

        /// <summary>
        /// A scan must be a number of the product type's length (15 digits when the type sets none),
        /// not scanned yet, and within the line's quantity.
        /// </summary>
        private string CheckImei(string str)
        {
            long imei;
            // Zero is rejected along with text that is not a number.
            if (!long.TryParse(str, out imei) || imei == 0)
                return "IMEI phải là số.";
            // Length is counted on the trimmed text, so leading zeros count. With MinLengthID null
            // and MaxLengthID 16, both 15 and 16 digits pass.
            if (str.Length > (localProductType.MaxLengthID ?? 15) || str.Length < (localProductType.MinLengthID ?? 15))
                return "IMEI phải có đủ 15 số.";
            // The count includes stored rows. With quantity 10 and 10 rows present, every further
            // scan is refused here, before the duplicate check.
            if (bdlImei.Count >= storeBillDetailOld.Quantity)
                return "Imei đã bắn đủ số lượng.";
            if (bdlImei.Any(c => c.Imei == imei))
                return "Số Imei đã tồn tại.";
            return null;
        }

        /// <summary>
        /// A stored serial that is removed is kept (marked changed) so the save deletes it.
        /// </summary>
        private void DeleteImei()
        {
            var item = dradelixGridViewImei.GetRow(dradelixGridViewImei.FocusedRowHandle) as ImeiInfo;
            // Returns when no row is focused or the user declines the question.
            if (item == null || !MessageHelper.ShowQuestion("Bạn có muốn xóa dòng đang chọn không?"))
                return;
            // A non-zero Id means the row came from the database, so the save must delete it; new
            // rows are simply dropped.
            if (item.Id != 0)
            {
                item.State = 1;
                imeisDelete.Add(item);
            }
            bdlImei.Remove(item);
            lblFiredImei.Text = bdlImei.Count.ToString();
        }

        private void Save()
        {
            // A BillType other than 1, 2 or 3 saves nothing. ToList passes a snapshot, not the
            // bound list.
            if (BillType == 3)
                _presenter.Insert_Import(generalOld, storeBillDetailOld, imeisDelete, bdlImei.ToList());
            else if (BillType == 2)
                _presenter.Insert_Export(generalOld, storeBillDetailOld, imeisDelete, bdlImei.ToList());
            else if (BillType == 1)
                _presenter.Insert_Transfer(generalOld, storeBillDetailOld, imeisDelete, bdlImei.ToList());
        }

        protected override void OnLoad(EventArgs e)
        {
            // The presenter is made ready before the base load. The scan bar is hidden in view
            // mode before the line is requested.
            _presenter.OnViewReady();
            base.OnLoad(e);
            if (IsView) flowLayoutPanel1.Visible = false;
            _presenter.GetStoreBillDetailById(StoreBillDetailId).Run();
        }

        #endregion

        #region IView_WH05_BanIMEI Members

        public void Show_StoreBillDetailById(Acc_StoreBillDetail storeBillDetail)
        {
            // When the line is missing, only a message is shown and the stored line and serials
            // are left unset.
            if (storeBillDetail == null)
            {
                MessageHelper.ShowMessage("Phiếu này không tồn tại.");
                return;
            }
            storeBillDetailOld = storeBillDetail;
            generalOld = storeBillDetail.Acc_StoreBill.Acc_General;
            var product = storeBillDetail.ERP_Product.Shared_Product;
            lblProduct.Text = product.Code + " - " + product.Name;
            lblQuantity.Text = storeBillDetail.Quantity.ToString("N0");
            // Falls back to the current instance when no type matches, which keeps the 15-digit
            // default.
            localProductType = SharedData.ProductTypeList(null).FirstOrDefault(c => c.Id == product.ProductTypeId) ?? localProductType;
            // Loaded rows carry their database Id and leave State unset, unlike scanned rows.
            // Because bdlImei is replaced, the grid has to be rebound below.
            bdlImei = new BindingList<ImeiInfo>(storeBillDetail.Store_LogImeis.OrderBy(c => c.Acc_Index).Select(c => new ImeiInfo
            {
                Id = c.Id,
                Imei = c.ImeiId,
                Index = c.Acc_Index,
                ProductId = storeBillDetail.ProductId,
                StoreBillDetailId = storeBillDetail.Id,
                ProductCode = product.Code,
                ProductName = product.Name
            }).ToList());
            dradelixGridControlImei.DataSource = bdlImei;
            // Starts numbering after the highest stored index, or at 0 when there are no rows.
            Index = bdlImei.Count > 0 ? bdlImei.Max(c => c.Index) : 0;
            lblFiredImei.Text = bdlImei.Count.ToString();
        }

        public void Show_Insert(int result)
        {
            // On success, clearing the delete queue and setting every State to 0 marks all rows as
            // saved before the view closes.
            if (result == 1)
            {
                IsSaved = true;
                MessageHelper.ShowMessage(MessageHelper.GetMess("0001"));
                imeisDelete.Clear();
                foreach (var item in bdlImei) item.State = 0;
                _presenter.OnCloseView();
            }
            else
                MessageHelper.ShowMessage("Lưu thất bại.");
        }

        public void Show_Delete_LogImei(int result, string msg)
        {
            MessageHelper.ShowMessage(msg + "\n Không thể xóa IMEI này.");
        }

        /// <summary>
        /// The three insert-failure callbacks put the presenter's message after the same failure
        /// text.
        /// </summary>
        public void Show_Insert_ImeiImport(int result, string msg)
        {
            MessageHelper.ShowMessage("Lưu thất bại.\n" + msg);
        }

        public void Show_Insert_ImeiExport(int result, string msg)
        {
            MessageHelper.ShowMessage("Lưu thất bại.\n" + msg);
        }

        public void Show_Insert_ImeiTransfer(int result, string msg)
        {
            MessageHelper.ShowMessage("Lưu thất bại.\n" + msg);
        }

        #endregion
    }
}
