/*
 * Lets a user attach IMEI numbers to the lines of a stock bill, typed one at a time, edited in
 * place or imported from a text file, and then save them through the presenter. OnLoad asks the
 * presenter for the bill, and the public Show_ methods fill the shared state: generalOld,
 * storeBillDetailsOld, bdlStoreDetailInfo (the product grid) and bdlImei (the IMEI grid). Every
 * add, update, import or delete keeps each line's FiredImei counter in step with the IMEI rows.
 * Deleted saved rows are queued in imeisDelete until btnSave hands everything to the presenter.
 * The presenter then reports back through Show_Insert or the Show_Insert_Imei methods, so the data
 * must be loaded before any editing, import or export runs.
 */
#region using

using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils.Drawing;
using System.IO;
using System.Text;
using System.ComponentModel;
using ObdaVel.Accounting.Client.Entities;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;

#endregion

namespace ObdaVel.Accounting.Client
{
    [SmartPart]
    public partial class View_WH10_BanIMEIPhieu : IXSATORUserControl, IView_WH10_BanIMEIPhieu
    {
        #region Khai báo

        /// <summary>
        /// Native Beep from kernel32, taking a frequency and a duration; each rejected entry calls
        /// it, and so does every tenth accepted one.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("kernel32.dll")]
        private static extern bool Beep(int freq, int dur);

        #endregion

        #region Declaration
        /// <summary>
        /// Set through the Presenter property; it serves all data access, validation lookups
        /// (CheckImei) and saves.
        /// </summary>
        private View_WH10_BanIMEIPhieuPresenter _presenter = null;
        /// <summary>
        /// GeneralId picks the bill that OnLoad loads, BillType picks the save call in
        /// btnSave_Click, IsView hides the button bar, and Show_Insert sets IsSaved to true after a
        /// successful save.
        /// </summary>
        public int GeneralId; public byte BillType; public bool IsSaved, IsView;
        /// <summary>
        /// Product lines bound to the product grid; their FiredImei values are incremented and
        /// decremented in place as IMEIs are added, moved or removed.
        /// </summary>
        private BindingList<StoreBillDetailInfo> bdlStoreDetailInfo = new BindingList<StoreBillDetailInfo>();
        /// <summary>
        /// Next Index handed to a new IMEI row; it is seeded with the largest loaded Index and
        /// advanced by the post-increment on each add.
        /// </summary>
        private int Index;
        /// <summary>
        /// Position within the current search matches; btnSearchImei_Click advances it and
        /// txtImei_TextChanged resets it to 0.
        /// </summary>
        private int indexSearch;
        /// <summary>
        /// True until the first jump of a new search, so the match count message appears once per
        /// search text.
        /// </summary>
        private bool messagerSearch;
        /// <summary>
        /// Supplies MinLengthID and MaxLengthID for the length check; only Show_StoreBillDetailById
        /// replaces it, and a null bound falls back to 15.
        /// </summary>
        private Shared_ProductType localProductType = new Shared_ProductType();
        /// <summary>
        /// Rows of the IMEI grid. DeleteImei and the Show_ methods replace this list with a new
        /// instance, so the grid's DataSource must be set again each time.
        /// </summary>
        private BindingList<ImeiInfo> bdlImei = new BindingList<ImeiInfo>();
        /// <summary>
        /// Saved IMEI rows (Id != 0) removed by the user, sent with the save so they can be
        /// deleted; Show_Insert clears it on success.
        /// </summary>
        private List<ImeiInfo> imeisDelete = new List<ImeiInfo>();
        /// <summary>
        /// Snapshot of the loaded bill: header, bill, and only the detail lines whose product type
        /// fires IMEIs. Save, export file names and quantity limits all read these.
        /// </summary>
        private Acc_General generalOld; private Acc_StoreBill storeBillOld; private List<Acc_StoreBillDetail> storeBillDetailsOld;
        #endregion

        #region Web Form Designer generated code
        /// <summary>
        /// Disposes the presenter before the designer components, then lets the base class finish.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_presenter != null)
                    _presenter.Dispose();

                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The ObjectBuilder [CreateNew] attribute has the container build a presenter and inject
        /// it here; the setter links the presenter back to this view.
        /// </summary>
        [CreateNew]
        public View_WH10_BanIMEIPhieuPresenter Presenter
        {
            set
            {
                _presenter = (View_WH10_BanIMEIPhieuPresenter)value;
                _presenter.View = (IView_WH10_BanIMEIPhieu)this;
            }
        }
        #endregion

        #region Contructor
        /// <summary>
        /// Subscribes all handlers in code because the designer only lays out the controls.
        /// </summary>
        public View_WH10_BanIMEIPhieu()
        {
            InitializeComponent();
            btnSave.Click += new EventHandler(btnSave_Click);
            btnDelete.Click += new EventHandler(btnDelete_Click);
            btnExport.Click += new EventHandler(btnExport_Click);
            btnImport.Click += new EventHandler(btnImport_Click);
            btnImeiError.Click += new EventHandler(btnImeiError_Click);
            btnSearchImei.Click += new EventHandler(btnSearchImei_Click);

            this.KeyDown += new KeyEventHandler(View_WH10_BanIMEIPhieu_KeyDown);
            txtImei.KeyDown += new KeyEventHandler(txtImei_KeyDown);
            txtImei.TextChanged += new EventHandler(txtImei_TextChanged);
            dradelixGridViewImei.KeyDown += new KeyEventHandler(dradelixGridViewImei_KeyDown);
            dradelixGridViewImei.DoubleClick += new EventHandler(dradelixGridViewImei_DoubleClick);
            dradelixGridViewProduct.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(dradelixGridViewProduct_RowStyle);

            // Turns off the grid's built-in row deletion set in the designer, so the Delete key
            // only reaches dradelixGridViewImei_KeyDown with its confirm prompt and counter
            // updates.
            dradelixGridViewImei.OptionsSelection.InvertSelection = false;
            dradelixGridViewImei.OptionsSelection.MultiSelect = true;
            dradelixGridViewImei.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.RowSelect;
            dradelixGridViewImei.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            dradelixGridViewImei.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            btnExcel.Click += new EventHandler(btnExcel_Click);
            TextBoxHelper.SetNumber(new TextBox[] { txtImei });
        }

        /// <summary>
        /// Shortcuts fire only while the matching button is enabled and visible. When IsView hides
        /// flowLayoutPanel1 the buttons report Visible false, so F6, F11 and F12 do nothing in view
        /// mode.
        /// </summary>
        private void View_WH10_BanIMEIPhieu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F6 && btnSave.Enabled && btnSave.Visible)
                btnSave_Click(null, null);
            else if (e.KeyCode == Keys.F11 && btnExcel.Enabled && btnExcel.Visible)
                btnExcel_Click(null, null);
            else if (e.KeyCode == Keys.F12 && btnExport.Enabled && btnExport.Visible)
                btnExport_Click(null, null);
        }

        /// <summary>
        /// Writes the IMEI grid to a fixed file name with no path, so the file lands in the
        /// process's current directory.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            dradelixGridControlImei.ExportToExcel("danhsachIMEI.xls");
        }
        #endregion

        #region Event

        /// <summary>
        /// Paints a product line light blue once its fired count reaches its quantity, e.g.
        /// Quantity 5 and FiredImei 5. A null FiredImei makes the lifted comparison false, so that
        /// row keeps its normal colour.
        /// </summary>
        private void dradelixGridViewProduct_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            StoreBillDetailInfo storeBillDetailInfo = dradelixGridViewProduct.GetRow(e.RowHandle) as StoreBillDetailInfo;
            if (storeBillDetailInfo != null && storeBillDetailInfo.Quantity <= storeBillDetailInfo.FiredImei)
            {
                e.Appearance.BackColor = Color.LightSkyBlue;
            }
        }

        /// <summary>
        /// Paints only the header cell that has no column (e.Column is null) with a red-to-blue
        /// gradient inside a 3D border, then draws its caption and inner elements. Setting
        /// e.Handled stops the default painting.
        /// </summary>
        private void dradelixGridViewImei_CustomDrawColumnHeader(object sender, DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventArgs e)
        {
            if (e.Column == null)
            {
                Rectangle bounds = e.Bounds;
                ControlPaint.DrawBorder3D(e.Graphics, e.Bounds);
                Brush brush = e.Cache.GetGradientBrush(bounds, Color.Red, Color.Blue, System.Drawing.Drawing2D.LinearGradientMode.Horizontal);
                bounds.Inflate(-1, -1);
                e.Graphics.FillRectangle(brush, bounds);
                e.Appearance.DrawString(e.Cache, e.Info.Caption, e.Info.CaptionRect);
                foreach (DrawElementInfo info in e.Info.InnerElements)
                {
                    ObjectPainter.DrawObject(e.Cache, info.ElementPainter, info.ElementInfo);
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// Copies the focused row's IMEI into the text box and selects it, ready for an overwrite
        /// with chkOverride checked.
        /// </summary>
        private void dradelixGridViewImei_DoubleClick(object sender, EventArgs e)
        {
            ImeiInfo item = dradelixGridViewImei.GetRow(dradelixGridViewImei.FocusedRowHandle) as ImeiInfo;
            if (item != null)
            {
                txtImei.Text = item.Imei.ToString();
                txtImei.Focus();
                txtImei.SelectAll();
            }
        }
        #endregion

        #region Method
        /// <summary>
        /// Treats queued deletions or any row with State 1 (added or changed) as unsaved work and
        /// lets the user choose to stay. Show_Insert resets both after a save so no prompt appears.
        /// </summary>
        public override void OnClosing(WorkspaceCancelEventArgs e)
        {
            if (imeisDelete.Count > 0 || bdlImei.Count(c => c.State == 1) > 0)
            {
                if (MessageHelper.ShowQuestion("Đã có thao tác thay đổi dữ liệu nhưng chưa được lưu lại!\nBạn có muốn thoát không?"))
                {
                    e.Cancel = false;
                }
                else e.Cancel = true;
            }
            base.OnClosing(e);
        }
        /// <summary>
        /// BillType 2 goes to Insert_Export and BillType 1 to Insert_Transfer, each given the
        /// original header, detail lines, queued deletions and a copy of the current IMEI rows. The
        /// outcome comes back through Show_Insert or Show_Insert_ImeiExport/Transfer.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (BillType == 3)
            {

            }
            else if (BillType == 2)
            {
                _presenter.Insert_Export(generalOld, storeBillDetailsOld, imeisDelete, bdlImei.ToList());
            }
            else if (BillType == 1)
            {
                _presenter.Insert_Transfer(generalOld, storeBillDetailsOld, imeisDelete, bdlImei.ToList());
            }
        }
        /// <summary>
        /// Writes one "imei message" line for each row whose MsgError is set, into a text file
        /// named after the bill's AutoCode. The button is enabled only after a failed export or
        /// transfer save has marked the errors.
        /// </summary>
        private void btnImeiError_Click(object sender, EventArgs e)
        {
            if (bdlImei.Count() > 0)
            {
                saveFileDialog1.Filter = "Text Files (.txt)|*.txt";
                saveFileDialog1.FileName = generalOld.AutoCode;
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    StreamWriter sr = File.CreateText(saveFileDialog1.FileName);
                    foreach (ImeiInfo item in bdlImei)
                    {
                        if (item.MsgError != null) sr.WriteLine(item.Imei + " " + item.MsgError);
                    }
                    sr.Close();
                }
            }
        }

        /// <summary>
        /// Asks for confirmation, then removes every selected row through DeleteImei.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (!MessageHelper.ShowQuestion("Bạn có muốn xóa dòng đang chọn không?")) return;
            DeleteImei();
        }
        /// <summary>
        /// True when every character is a digit; an empty string also returns true, so callers
        /// check the length separately.
        /// </summary>
        private bool IsNumber(string st)
        {
            foreach (char c in st)
            {
                if (!Char.IsDigit(c)) return false;
            }
            return true;
        }
        /// <summary>
        /// Reads the whole text file and splits it on line breaks, tabs, semicolons and commas.
        /// Empty pieces are dropped, so "111,\r\n222" gives two entries.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            openFileDialog1.Filter = "Text Files (.txt)|*.txt";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                StreamReader sr = File.OpenText(openFileDialog1.FileName);
                string stream = sr.ReadToEnd();
                sr.Close(); sr.Dispose();
                string[] imeisFile = stream.Split(new[] { '\n', '\r', '\t', ';', ',' }, StringSplitOptions.RemoveEmptyEntries);
                // Rejects the whole file at the first entry that is shorter than 6 characters
                // after trimming or is not all digits; nothing is added.
                string imei = imeisFile.FirstOrDefault(c => c.Trim().Length < 6 || !IsNumber(c.Trim()));
                if (imei != null)
                {
                    MessageHelper.ShowMessage("Tồn tại IMEI không đúng định dạng: " + imei);
                }
                else
                {
                    // Parsing cannot fail here because every entry passed the digit check above;
                    // leading zeros are lost in the long value.
                    var imeis = imeisFile.Select(c => Int64.Parse(c.Trim())).ToList();
                    var imeiDistincts = imeis.Distinct().ToList();
                    // Duplicates inside the file are listed once each (GroupBy keys with more than
                    // one item) and the import stops.
                    if (imeiDistincts.Count() < imeis.Count())
                    {
                        var imeiDuplicates = imeis.GroupBy(c => c).Where(g => g.Count() > 1).Select(g => g.Key).ToList();
                        StringBuilder msg = new StringBuilder();
                        foreach (var item in imeiDuplicates)
                            msg.AppendLine(item.ToString());
                        MessageHelper.ShowMessage("Có các IMEI trùng nhau:\n" + msg.ToString());
                    }
                    else if (imeiDistincts.Count() + bdlImei.Count() > storeBillDetailsOld.Sum(c => c.Quantity))
                    {
                        MessageHelper.ShowMessage("Số lượng IMEI từ file vượt quá số lượng nhập.");
                    }
                    else
                    {
                        if (bdlImei.Count > 0)
                        {
                            // Drops file IMEIs already present so they are not added twice; only
                            // new ones go on to CheckImei.
                            var tam = bdlImei.Select(c => c.Imei).Distinct().ToList();
                            imeis.RemoveAll(c => tam.Contains(c));
                        }
                        foreach (var id in imeis)
                        {
                            // IMEIs unknown to the system, not matching any product line on the
                            // bill, or whose product is already full are skipped silently, unlike
                            // AddImei, which beeps and reports.
                            var itemStoreImei = _presenter.CheckImei(id);
                            if (itemStoreImei != null)
                            {
                                var storeBillDetailInfos = bdlStoreDetailInfo.Where(c => c.ProductId == itemStoreImei.LastProductId).ToList();
                                if (storeBillDetailInfos.Count <= 0) continue;
                                if (storeBillDetailInfos.Sum(c => c.Quantity) == storeBillDetailInfos.Sum(c => c.FiredImei ?? 0))
                                    continue;
                                // Spreads the count over lines of the same product in order,
                                // filling the first line that is not full. For lines with Quantity
                                // 2/FiredImei 2 and Quantity 3/FiredImei 1, the second becomes 2.
                                foreach (var item in storeBillDetailInfos)
                                {
                                    if (item.Quantity == (item.FiredImei ?? 0)) continue;
                                    item.FiredImei = (item.FiredImei ?? 0) + 1;
                                    break;
                                }
                                var itemls = new ImeiInfo
                                {
                                    Imei = id,
                                    State = 1,
                                    Index = Index++,
                                    ProductId = itemStoreImei.LastProductId,
                                    ProductCode = itemStoreImei.Shared_Product.Code,
                                    ProductName = itemStoreImei.Shared_Product.Name
                                };
                                bdlImei.Add(itemls);
                            }
                        }
                        // Repaints the product grid so the new FiredImei totals and row colours
                        // show, then updates the big counter and scrolls to the last row.
                        bdlStoreDetailInfo.ResetBindings();
                        lblFiredImei.Text = bdlImei.Count.ToString();
                        dradelixGridViewImei.MoveLast();
                    }
                }
            }
        }

        /// <summary>
        /// With zero or one selected row, every IMEI is exported left-padded with zeros to 15
        /// digits (12345 becomes 000000000012345). With several selected, only those rows are
        /// written, sorted by Index and without padding.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            if (bdlImei.Count() > 0)
            {
                saveFileDialog1.Filter = "Text Files (.txt)|*.txt";
                saveFileDialog1.FileName = generalOld.AutoCode;
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    StringBuilder stringBuilder = new StringBuilder();
                    var selected = dradelixGridViewImei.GetSelectedRows();
                    if (selected.Count() <= 1)
                    {
                        foreach (ImeiInfo item in bdlImei)
                            stringBuilder.AppendLine(item.Imei.ToString().PadLeft(15, '0'));
                    }
                    else
                    {
                        List<ImeiInfo> list = new List<ImeiInfo>();
                        foreach (var item in selected)
                        {
                            var row = dradelixGridViewImei.GetRow(item) as ImeiInfo;
                            if (row != null) list.Add(row);
                        }
                        list = list.OrderBy(c => c.Index).ToList();
                        foreach (var item in list)
                            stringBuilder.AppendLine(item.Imei.ToString());
                    }
                    StreamWriter writer = new StreamWriter(saveFileDialog1.FileName);
                    writer.Write(stringBuilder);
                    writer.Close(); writer.Dispose();
                    MessageHelper.ShowMessage("Xuất file thành công.");
                }
            }
        }
        /// <summary>
        /// Collects every IMEI whose digits contain the typed text. Each click then jumps to the
        /// next match, with indexSearch tracking progress. With 3 matches, the first click shows
        /// the count and focuses match 1, the third focuses match 3, resets to 0 and reports that
        /// all were visited.
        /// </summary>
        private void btnSearchImei_Click(object sender, EventArgs e)
        {
            ArrayList list = new ArrayList();
            if (bdlImei.Count > 0 && !txtImei.Text.Equals(""))
            {
                foreach (ImeiInfo str in bdlImei)
                {
                    if (str.Imei.ToString().Contains(txtImei.Text))
                    {
                        list.Add(str.Imei);
                    }
                }
                if (list.Count > 0)
                {
                    if (messagerSearch)
                        MessageHelper.ShowMessage("Có " + list.Count + " kết quả được tìm thấy.");
                    for (int i = indexSearch; i < list.Count; i++)
                    {
                        for (int j = 0; j < bdlImei.Count; j++)
                        {
                            var item = bdlImei[j];
                            // Finds the first row whose IMEI text contains match i and moves focus
                            // there by offsetting from the current focused row.
                            if (item.Imei.ToString().Contains(list[i].ToString()))
                            {
                                indexSearch++; messagerSearch = false;
                                dradelixGridViewImei.MoveBy(j - dradelixGridViewImei.FocusedRowHandle);
                                if (list.Count == indexSearch)
                                {
                                    indexSearch = 0;
                                    if (list.Count > 1)
                                        MessageHelper.ShowMessage("Đã duyệt hết.");
                                }
                                return;
                            }
                        }
                    }
                }
                else
                {
                    MessageHelper.ShowMessage("Không tìm thấy kết quả nào.");
                    txtImei.Focus();
                    txtImei.SelectAll();
                }
            }
        }
        /// <summary>
        /// Delete on the IMEI grid does nothing with an empty list and asks before deleting the
        /// selected rows; declining leaves e.Handled false.
        /// </summary>
        private void dradelixGridViewImei_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                if (bdlImei.Count <= 0)
                {
                    e.Handled = false; return;
                }
                if (!MessageHelper.ShowQuestion("Bạn có muốn xóa dòng đang chọn không?"))
                {
                    e.Handled = false; return;
                }
                DeleteImei();
            }
        }
        /// <summary>
        /// Any edit of the text starts a new search from the first match with the count message
        /// shown again.
        /// </summary>
        private void txtImei_TextChanged(object sender, EventArgs e)
        {
            indexSearch = 0;
            messagerSearch = true;
        }
        /// <summary>
        /// Enter adds the typed IMEI, or with chkOverride checked overwrites the focused row. An
        /// empty list forces add mode, so UpdateImei always has a row to work on.
        /// </summary>
        private void txtImei_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (bdlImei.Count == 0) chkOverride.Checked = false;
                if (!chkOverride.Checked) AddImei(txtImei.Text.Trim()); else UpdateImei(txtImei.Text.Trim());
            }
        }

        /// <summary>
        /// Replaces the focused row's IMEI after the same checks as AddImei except the total
        /// quantity check. Each rejection beeps, shows a message when chkIsMsg is checked, and
        /// selects the text for retyping.
        /// </summary>
        private void UpdateImei(string str)
        {
            long updateImei;
            // A failed parse leaves 0, so non-digits and an all-zero entry are both rejected as
            // not numeric.
            Int64.TryParse(str, out updateImei);
            if (updateImei == 0)
            {
                Beep(2024, 100);
                if (chkIsMsg.Checked)
                    MessageHelper.ShowMessage("IMEI phải là số.");
                txtImei.Focus();
                txtImei.SelectAll();
                return;
            }
            // Length must lie between the product type's MinLengthID and MaxLengthID, each 15 when
            // null; with both null only exactly 15 characters pass.
            if (str.Length > (localProductType.MaxLengthID ?? 15) || str.Length < (localProductType.MinLengthID ?? 15))
            {
                Beep(2024, 100);
                if (chkIsMsg.Checked)
                    MessageHelper.ShowMessage("IMEI phải có đủ 15 số.");
                txtImei.Focus();
                txtImei.SelectAll();
                return;
            }
            var itemls = bdlImei.FirstOrDefault(c => c.Imei == updateImei);
            if (itemls != null)
            {
                Beep(2024, 100);
                if (chkIsMsg.Checked)
                    MessageHelper.ShowMessage("Số Imei đã tồn tại");
                txtImei.Focus();
                txtImei.SelectAll();
                return;
            }

            var itemStoreImei = _presenter.CheckImei(updateImei);
            if (itemStoreImei == null)
            {
                Beep(2024, 100);
                if (chkIsMsg.Checked)
                    MessageHelper.ShowMessage("Số Imei chưa tồn tại trong hệ thống.");
                txtImei.Focus();
                txtImei.SelectAll();
                return;
            }
            var storeBillDetailinfo = bdlStoreDetailInfo.FirstOrDefault(c => c.ProductId == itemStoreImei.LastProductId);
            if (storeBillDetailinfo == null)
            {
                Beep(2024, 100);
                txtImei.Focus();
                txtImei.SelectAll();
                if (chkIsMsg.Checked)
                    MessageHelper.ShowMessage("Số Imei này không đúng mặt hàng.");
                return;
            }
            int currentIndex = dradelixGridViewImei.FocusedRowHandle;
            var item = dradelixGridViewImei.GetRow(currentIndex) as ImeiInfo;
            var newProductLines = bdlStoreDetailInfo.Where(c => c.ProductId == itemStoreImei.LastProductId).ToList();
            // Capacity is only checked when the IMEI moves to another product, because staying on
            // the same product moves no count.
            if (item.ProductId != itemStoreImei.LastProductId && newProductLines.Sum(c => c.Quantity) <= newProductLines.Sum(c => c.FiredImei ?? 0))
            {
                Beep(2024, 100);
                txtImei.Focus();
                txtImei.SelectAll();
                if (chkIsMsg.Checked)
                    MessageHelper.ShowMessage("Số lượng Imei của mặt hàng này vượt quá số lượng cho phép.");
                return;
            }
            // Moves one count from the old product's first line to the new product's first line.
            // When both are the same line it nets to zero.
            var storeBillDetailold = bdlStoreDetailInfo.FirstOrDefault(c => c.ProductId == item.ProductId);
            if (storeBillDetailold != null)
            {
                storeBillDetailold.FiredImei = (storeBillDetailold.FiredImei ?? 0) - 1;
                storeBillDetailinfo.FiredImei = (storeBillDetailinfo.FiredImei ?? 0) + 1;
                bdlStoreDetailInfo.ResetBindings();
            }
            // Overwriting the last row with a different value turns override off, so the next
            // Enter appends instead of editing.
            if (dradelixGridViewImei.IsLastRow)
            {
                if (item.Imei != updateImei) chkOverride.Checked = false;
            }
            item.Imei = updateImei;
            item.State = 1;
            item.ProductId = itemStoreImei.LastProductId;
            item.ProductCode = itemStoreImei.Shared_Product.Code;
            item.ProductName = itemStoreImei.Shared_Product.Name;
            // Writes the row back through the BindingList indexer so the grid refreshes, then
            // moves to the next row for a run of overwrites.
            bdlImei[currentIndex] = item;
            dradelixGridViewImei.MoveNext();
            txtImei.Clear();
            txtImei.Focus();
        }
        /// <summary>
        /// Appends one IMEI after the checks: numeric, length, bill not yet full, not already
        /// listed, known to the system, on a product of this bill, and that product not full.
        /// Exceptions are logged rather than shown.
        /// </summary>
        private void AddImei(string str)
        {
            try
            {
                long addImei;
                Int64.TryParse(str, out addImei);
                if (addImei == 0)
                {
                    Beep(2024, 100);
                    if (chkIsMsg.Checked)
                        MessageHelper.ShowMessage("IMEI phải là số.");
                    txtImei.Focus();
                    txtImei.SelectAll();
                    return;
                }
                if (str.Length > (localProductType.MaxLengthID ?? 15) || str.Length < (localProductType.MinLengthID ?? 15))
                {
                    Beep(2024, 100);
                    if (chkIsMsg.Checked)
                        MessageHelper.ShowMessage("Dữ liệu phải có đủ 15 số.");
                    txtImei.Focus();
                    txtImei.SelectAll();
                    return;
                }
                // Stops when the row count equals the summed quantity of the IMEI lines, e.g. 10
                // rows on a bill totalling 10.
                if (storeBillDetailsOld.Sum(c => c.Quantity) == bdlImei.Count)
                {
                    Beep(2024, 100);
                    if (chkIsMsg.Checked)
                        MessageHelper.ShowMessage("Imei đã bắn đủ số lượng.");
                    txtImei.Focus();
                    txtImei.SelectAll();
                    return;
                }
                var itemls = bdlImei.FirstOrDefault(c => c.Imei == addImei);
                if (itemls != null)
                {
                    // A duplicate also moves focus to the existing row so the user can see it.
                    int ss = bdlImei.IndexOf(itemls);
                    Beep(2024, 100);
                    if (chkIsMsg.Checked)
                        MessageHelper.ShowMessage("Số Imei đã tồn tại.");
                    dradelixGridViewImei.MoveBy(ss - dradelixGridViewImei.FocusedRowHandle);
                    txtImei.Focus();
                    txtImei.SelectAll();
                    return;
                }
                var itemStoreImei = _presenter.CheckImei(addImei);
                if (itemStoreImei == null)
                {
                    Beep(2024, 100);
                    txtImei.Focus();
                    txtImei.SelectAll();
                    if (chkIsMsg.Checked)
                        MessageHelper.ShowMessage("Số Imei chưa tồn tại trong hệ thống.");
                    return;
                }
                var storeBillDetailInfos = bdlStoreDetailInfo.Where(c => c.ProductId == itemStoreImei.LastProductId).ToList();
                if (storeBillDetailInfos.Count <= 0)
                {
                    Beep(2024, 100);
                    txtImei.Focus();
                    txtImei.SelectAll();
                    if (chkIsMsg.Checked)
                        MessageHelper.ShowMessage("Số Imei này không đúng mặt hàng.");
                    return;
                }
                // Full means the product's fired counts add up to its quantities over all its
                // lines. Lines with Quantity 3 and 2 and FiredImei 3 and 2 reject further IMEIs of
                // that product.
                if (storeBillDetailInfos.Sum(c => c.Quantity) == storeBillDetailInfos.Sum(c => c.FiredImei ?? 0))
                {
                    Beep(2024, 100);
                    txtImei.Focus();
                    txtImei.SelectAll();
                    if (chkIsMsg.Checked)
                        MessageHelper.ShowMessage("Số lượng Imei của mặt hàng này vượt quá số lượng cho phép.");
                    return;
                }
                // Gives the count to the first line of this product that still has room, the same
                // rule the import uses.
                foreach (var item in storeBillDetailInfos)
                {
                    if (item.Quantity == (item.FiredImei ?? 0)) continue;
                    item.FiredImei = (item.FiredImei ?? 0) + 1;
                    break;
                }
                bdlStoreDetailInfo.ResetBindings();
                var itemNew = new ImeiInfo
                {
                    Imei = addImei,
                    State = 1,
                    Index = Index++,
                    ProductId = itemStoreImei.LastProductId,
                    ProductCode = itemStoreImei.Shared_Product.Code,
                    ProductName = itemStoreImei.Shared_Product.Name
                };
                // State 1 marks the row as unsaved for OnClosing; the focus then moves to it and
                // the box is cleared for the next scan.
                bdlImei.Add(itemNew);
                dradelixGridViewImei.MoveLast();
                txtImei.Clear();
                txtImei.Focus();
                lblFiredImei.Text = bdlImei.Count.ToString();
                // An extra beep on every tenth row, e.g. at 10, 20 and 30, gives an audible
                // checkpoint while scanning.
                if (bdlImei.Count % 10 == 0) Beep(2024, 100);
            }
            catch (Exception e)
            {
                ExceptionHelper.WriteLog(e);
            }
        }
        /// <summary>
        /// Handles every selected row. Saved rows are queued for deletion and decrement the line
        /// they were stored under (StoreBillDetailId). Unsaved rows decrement the highest-Id line
        /// of their product that still has a positive count.
        /// </summary>
        private void DeleteImei()
        {
            var items = new List<ImeiInfo>();
            ImeiInfo item = new ImeiInfo();
            var selected = dradelixGridViewImei.GetSelectedRows();
            foreach (int row in selected)
            {
                item = dradelixGridViewImei.GetRow(row) as ImeiInfo;
                if (item != null)
                {
                    if (item.Id != 0)
                    {
                        imeisDelete.Add(item);
                        var storeBillDetailInfo1 = bdlStoreDetailInfo.FirstOrDefault(c => c.Id == item.StoreBillDetailId);
                        if (storeBillDetailInfo1 != null)
                            storeBillDetailInfo1.FiredImei = (storeBillDetailInfo1.FiredImei ?? 0) - 1;
                    }
                    else
                    {
                        var storeBillDetailInfo1 = bdlStoreDetailInfo.Where(c => c.ProductId == item.ProductId).OrderByDescending(c => c.Id).ToList();
                        foreach (var st in storeBillDetailInfo1)
                        {
                            if ((st.FiredImei ?? 0) <= 0) continue;
                            st.FiredImei = (st.FiredImei ?? 0) - 1;
                            break;
                        }
                    }
                }
                items.Add(item);
            }
            bdlStoreDetailInfo.ResetBindings();
            // Builds a new list without the removed rows and rebinds it, because bdlImei is
            // replaced and not edited in place.
            var list = bdlImei.Except(items).ToList();
            bdlImei = new BindingList<ImeiInfo>(list);
            dradelixGridControlImei.DataSource = bdlImei;
            lblFiredImei.Text = bdlImei.Count.ToString();
        }
        #endregion
        #region Interface

        /// <summary>
        /// Lets the presenter initialise before the base load, hides the buttons in view mode, and
        /// requests the bill. The action passed to RunWithFinaly puts focus on the IMEI box.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
            if (IsView) flowLayoutPanel1.Visible = false;
            _presenter.GetDataById(GeneralId).RunWithFinaly(new Action(() =>
            {
                txtImei.Focus();
            }));
        }

        /// <summary>
        /// Fills the view from a loaded bill. Only detail lines whose product type fires IMEIs are
        /// kept, and their logged IMEIs are gathered per line in Acc_Index order into one list tied
        /// back to each line by StoreBillDetailId.
        /// </summary>
        public void Show_DataById(Acc_StoreBill storeBill)
        {
            if (storeBill != null)
            {
                // A non-null ReplaceById shows an error and calls CloseView.
                if (storeBill.Acc_General.ReplaceById != null)
                {
                    MessageHelper.ShowError("Phiếu này đã bị xóa");
                    CloseView();
                }
                var general = storeBill.Acc_General;
                var stbdt = storeBill.Acc_StoreBillDetails.Where(c => c.ERP_Product.Shared_Product.Shared_ProductType.IsFireIMEI).ToList();
                generalOld = general; storeBillOld = storeBill; storeBillDetailsOld = stbdt;

                var storeBillDetailInfos = stbdt.Select(c => new StoreBillDetailInfo
                {
                    Id = c.Id,
                    GeneralId = c.Acc_StoreBill.Id,
                    ProductId = c.ProductId,
                    ProductCode = c.ERP_Product.Shared_Product.Code,
                    ProductName = c.ERP_Product.Shared_Product.Name,
                    UnitId = c.UnitId,
                    UnitName = c.ERP_Unit.Name,
                    ProductTypeId = c.ERP_Product.Shared_Product.ProductTypeId,
                    IsStock = c.ERP_Product.IsStock,
                    InputStoreId = c.InputStoreId,
                    OutputStoreId = c.OutputStoreId,
                    Quantity = c.Quantity,
                    Price = c.Price,
                    ForeignPrice = c.ForeignPrice,
                    ProductAmount = c.ProductAmount,
                    ForeignProductAmount = c.ForeignProductAmount,
                    DiscountAmount = c.DiscountAmount,
                    ForeignDiscountAmount = c.ForeignDiscountAmount,
                    UnpaidAmount = c.UnpaidAmount,
                    ForeignUnpaidAmount = c.ForeignUnpaidAmount,
                    ImportTaxRate = c.ImportTaxRate,
                    ImportTaxAmount = c.ImportTaxAmount,
                    ForeignImportTaxAmount = c.ForeignImportTaxAmount,
                    FeeAmount = c.FeeAmount,
                    ForeignFeeAmount = c.ForeignFeeAmount,
                    PaidAmount = c.PaidAmount,
                    ForeignPaidAmount = c.ForeignPaidAmount,
                    ImportCostPrice = c.ImportCostPrice,
                    Amount = c.Amount,
                    ForeignAmount = c.ForeignAmount,
                    VATAmount = c.VATAmount,
                    ForeignVATAmount = c.ForeignVATAmount,
                    FiredImei = c.FiredImei,
                }).ToList();
                bdlStoreDetailInfo = new BindingList<StoreBillDetailInfo>(storeBillDetailInfos);
                dradelixGridControlProduct.DataSource = bdlStoreDetailInfo;
                // The top label shows the total quantity with thousand separators and the large
                // label the number already fired.
                lblQuantity.Text = stbdt.Sum(c => c.Quantity).ToString("N0");
                lblFiredImei.Text = stbdt.Sum(c => c.FiredImei ?? 0).ToString();
                List<ImeiInfo> list = new List<ImeiInfo>();
                foreach (var it in stbdt)
                {
                    var imeiInfos = it.Store_LogImeis.OrderBy(c => c.Acc_Index).Select(
                        c => new ImeiInfo
                        {
                            Id = c.Id,
                            Imei = c.ImeiId,
                            Index = c.Acc_Index,
                            ProductId = it.ProductId,
                            StoreBillDetailId = it.Id,
                            ProductCode = it.ERP_Product.Shared_Product.Code,
                            ProductName = it.ERP_Product.Shared_Product.Name,
                        }).ToList();
                    list.AddRange(imeiInfos);
                }
                bdlImei = new BindingList<ImeiInfo>(list);
                dradelixGridControlImei.DataSource = bdlImei;
                // Seeds Index from the largest loaded Acc_Index, or 0 for an empty list.
                if (bdlImei.Count > 0)
                    Index = bdlImei.Max(c => c.Index);
                else Index = 0;
                btnImeiError.Enabled = false;
            }
            else
            {
                MessageHelper.ShowMessage("Phiếu này không tồn tại.");
            }
        }
        /// <summary>
        /// Loads a single detail line instead of a whole bill. It also sets localProductType from
        /// the shared product type list, where First throws if no type has that Id. The IMEI rows
        /// here carry only Id, Imei and Index.
        /// </summary>
        public void Show_StoreBillDetailById(Acc_StoreBillDetail storeBillDetail)
        {
            storeBillOld = storeBillDetail.Acc_StoreBill;
            generalOld = storeBillDetail.Acc_StoreBill.Acc_General;
            lblQuantity.Text = storeBillDetail.Quantity.ToString("N0");
            lblFiredImei.Text = (storeBillDetail.FiredImei ?? 0).ToString();
            var productTypes = SharedData.ProductTypeList(null);
            localProductType = productTypes.First(c => c.Id == storeBillDetail.ERP_Product.Shared_Product.ProductTypeId);
            var imeis = storeBillDetail.Store_LogImeis.OrderBy(c => c.Acc_Index).Select(c => new ImeiInfo { Id = c.Id, Imei = c.ImeiId, Index = c.Acc_Index }).ToList();
            bdlImei = new BindingList<ImeiInfo>(imeis);
            dradelixGridControlImei.DataSource = bdlImei;
            if (bdlImei.Count > 0)
                Index = bdlImei.Max(c => c.Index);
            else Index = 0;
            btnImeiError.Enabled = false;
        }

        /// <summary>
        /// 1 means saved: the deletion queue is cleared, rows are marked unchanged so closing does
        /// not prompt, and the view closes. -1 reports data changed by another user, -2 a conflict,
        /// and 0 a plain failure.
        /// </summary>
        public void Show_Insert(int result)
        {
            if (result == 1)
            {
                IsSaved = true;
                MessageHelper.ShowMessage(MessageHelper.GetMess("0001"));
                if (imeisDelete != null) imeisDelete.Clear();
                if (bdlImei.Count > 0)
                {
                    foreach (var item in bdlImei) item.State = 0;
                }
                _presenter.OnCloseView();
            }
            else if (result == -1)
            {
                MessageHelper.ShowStop("Dữ liệu này đã bị thay đổi bởi người khác.\nBạn nên xuất IMEI ra file sau đó nạp lại dữ liệu.");
            }
            else if (result == -2)
            {
                MessageHelper.ShowStop("Dữ liệu bị xung đột.");
            }
            else if (result == 0)
            {
                MessageHelper.ShowMessage("Lưu thất bại.");
            }
        }
        /// <summary>
        /// -1 appends a note that the IMEI cannot be deleted to the given message; 0 shows the
        /// message alone.
        /// </summary>
        public void Show_Delete_LogImei(int result, string msg)
        {
            if (result == -1) MessageHelper.ShowMessage(msg + "\n Không thể xóa IMEI này.");
            if (result == 0) MessageHelper.ShowMessage(msg);
        }

        /// <summary>
        /// Refreshes the IMEI grid so any MsgError values show, and enables the error export.
        /// </summary>
        public void Show_Insert_ImeiImport(int result, string msg)
        {
            MessageHelper.ShowMessage("Lưu thất bại.");
            bdlImei.ResetBindings(); btnImeiError.Enabled = true;
        }

        /// <summary>
        /// After a failed export save, asks the presenter to check the IMEIs against the bill
        /// lines, then refreshes the grid so the MsgError column shows the results and the error
        /// file can be written.
        /// </summary>
        public void Show_Insert_ImeiExport(int result, string msg)
        {
            MessageHelper.ShowMessage("Lưu thất bại.");
            _presenter.CheckImeiError_Export(storeBillDetailsOld, bdlImei.ToList());
            bdlImei.ResetBindings(); btnImeiError.Enabled = true;
        }
        /// <summary>
        /// Same handling as the export failure, with the transfer check.
        /// </summary>
        public void Show_Insert_ImeiTransfer(int result, string msg)
        {
            MessageHelper.ShowMessage("Lưu thất bại.");
            _presenter.CheckImeiError_Transfer(storeBillDetailsOld, bdlImei.ToList());
            bdlImei.ResetBindings(); btnImeiError.Enabled = true;
        }
        #endregion
    }
}
