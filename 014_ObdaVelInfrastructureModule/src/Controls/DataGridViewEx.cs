/*
 * Extends the DotNetBar grid with a right-click menu for toggling full screen and choosing
 * columns, zero-padded row numbers painted in the row header, and Enter-key navigation that can
 * walk across cells and append rows. SetDefault, run by both constructors, wires the mouse handler
 * and the menu and applies the fixed look, while OnPaint keeps the background tied to
 * SystemConfig.BackColor. Enter from ProcessDialogKey and from ProcessDataGridViewKey is funnelled
 * into ProcessRightKey, which uses EndColumnIndex to find the last visible column. GetAllCols and
 * ShowColumns form a round trip: the chooser receives the snapshot, and the edited array is
 * applied back by position and name.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using ObdaVel.Infrastructure.Module.Utilities;
using ObdaVel.Infrastructure.Library.Utilities;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Library.Controls;

namespace ObdaVel.Infrastructure.Module.Controls
{
    /// <summary>
    /// When stepping, the debugger steps over this class's members instead of into them.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    public class DataGridViewEx : DevComponents.DotNetBar.Controls.DataGridViewX, IVHHGrid
    {
        /// <summary>
        /// Read only in SetDefault during construction, where true applies the fixed layout and
        /// colour settings; changing it afterwards does not alter an existing grid.
        /// </summary>
        public bool IsERPTemplate = true;
        /// <summary>
        /// Khi bấm enter có đến cột tiếp theo không?
        /// </summary>
        public bool MoveNextColumnWhenEnter = false;
        /// <summary>
        /// Cho phép thêm dòng dữ liệu mới hay không
        /// </summary>
        public bool AllowAddNewRow = true;
        /// <summary>
        /// Cho phép lựa chon hiện thị cột dữ liệu hay không
        /// </summary>
        [System.ComponentModel.DefaultValue(true)]
        public bool AlowUserShowColumn = true;
        /// <summary>
        /// Thiết lập có cho phép toan màn hình không
        /// </summary>
        [System.ComponentModel.DefaultValue(true)]
        public bool AlowFullScreen = true;

        private System.ComponentModel.IContainer components = null;

        public DataGridViewEx()
        {
            SetDefault();
        }
        void SetDefault()
        {
          
            ///Bat su kien khi click
            this.MouseClick += new MouseEventHandler(DataGridViewEx_MouseClick);
       
            ///cai menu phai chuot
            ContextMenu menu = new ContextMenu();
            // This item's Text doubles as its state: item_Click branches on it and toggles it
            // between "Full Screen" and "Exit Full Screen".
            MenuItem itemTOanManHinh = new MenuItem();
            itemTOanManHinh.Click += item_Click;
            itemTOanManHinh.Text = "Full Screen";
           
            menu.MenuItems.Add(itemTOanManHinh);


            // Its text matches neither full-screen label, so item_Click sends it to the
            // column-chooser branch without a separate handler.
            MenuItem itemHienTHiCot = new MenuItem();
            itemHienTHiCot.Click +=item_Click;
            itemHienTHiCot.Text = "Show/Hide Column";
            menu.MenuItems.Add(itemHienTHiCot);
            this.ContextMenu = menu;


            if (IsERPTemplate)
            {
                this.AutoGenerateColumns = false;
                this.AllowUserToOrderColumns = true;
                this.AllowUserToResizeRows = false;

                this.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                this.MultiSelect = false;
                this.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

                this.HighlightSelectedColumnHeaders = true;
                this.SelectAllSignVisible = false;
                this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                SetStyle(ControlStyles.SupportsTransparentBackColor, true);

                this.BackgroundColor = SystemConfig.BackColor;
            }

        }

        private void DataGridViewEx_MouseClick(object sender, MouseEventArgs e)
        {
            // Opens the menu at the cursor position, in grid coordinates, on a right click.
            if ((e.Button == MouseButtons.Right) && (this.ContextMenu != null))
            {
                this.ContextMenu.Show(this, e.Location);
            }
        }
        private void item_Click(object sender, EventArgs e)
        {
            MenuItem item = sender as MenuItem;
            if (item != null)
            {
                // Nothing happens unless FullScreenControl.GetRoot finds a hosting
                // IXSATORUserControl; that root's type name also forms part of the chooser view id
                // below.
                IXSATORUserControl FormName = Infrastructure.Library.Utilities.FullScreenControl.GetRoot(this);
                if (FormName != null)
                {
                    // When AlowFullScreen is false, neither full-screen branch acts and the label
                    // stays as it is.
                    if (item.Text == "Exit Full Screen")
                    {
                        if (AlowFullScreen)
                        {
                            Infrastructure.Library.Utilities.FullScreenControl.ExitFullScreen(FormName, this);
                            item.Text = "Full Screen";
                        }
                    }
                    else if (item.Text == "Full Screen")
                    {
                        if (AlowFullScreen)
                        {
                            Infrastructure.Library.Utilities.FullScreenControl.FullScreen(FormName, this);
                            item.Text = "Exit Full Screen";
                        }
                    }
                    else if (AlowUserShowColumn)
                    {
                        // The id joins the root's type name with the chooser name, so each root
                        // type gets its own chooser id, opened in the "ModalWindows" workspace.
                        Infrastructure.Library.Viewer<View_ChoseColumnToShow> view = new Viewer<View_ChoseColumnToShow>(FormName.GetType().Name + "View_ChoseColumnToShow", "ModalWindows");
                        view.Instance.GridInfoItems = GetAllCols();

                        view.Show("Chọn thông tin hiển thị");
                        // Reads back whatever GridInfoItems the chooser holds once Show returns
                        // and applies them to the columns by position and name.
                        ShowColumns(view.Instance.GridInfoItems);
                    }

                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public DataGridViewEx(System.ComponentModel.IContainer container)
        {
            SetDefault();
        }

        /// <summary>
        /// Reapplies SystemConfig.BackColor on every paint, so a BackgroundColor set elsewhere is
        /// replaced at the next repaint.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pevent)
        {
            if (this.BackgroundColor != SystemConfig.BackColor)
            {
                this.BackgroundColor = SystemConfig.BackColor;
            }
            base.OnPaint(pevent);
           
        }

        /// <summary>
        /// Sự kiện vẽ số thứ tự dòng ở cột đầu tiên 
        /// </summary>
        /// <param name="e"></param>
        protected override void OnRowPostPaint(DataGridViewRowPostPaintEventArgs e)
        {
            //Lấy số thứ tự dòng hiện tại
            var stt = (e.RowIndex + 1).ToString();

            //Khởi tạo 0 tạo đằng trước.VD số thứ tự hiện tại là 3 và tổng số dòng là 120 thì 3 = 003 (dùng để dóng chuẩn chỉ cho dễ nhìn)
            while (stt.Length < RowCount.ToString().Length) stt = "0" + stt;
            //Thực hiện lưu trữ Header width
            var headerBounds = e.Graphics.MeasureString(stt, this.Font);
            // The header only ever widens: 20 pixels are added to the measured width of the padded
            // number, e.g. with 1500 rows, row index 8 is drawn as "0009". The 15-pixel text
            // offset below sits inside that margin.
            if (this.RowHeadersWidth < (int)(headerBounds.Width + 20))
            {
                //Tự điều chỉnh độ với phù hợp với số thứ tự dòng
                this.RowHeadersWidth = (int)(headerBounds.Width + 20);
            }
            //Cấu hình format màu chữ
            Brush b = SystemBrushes.ControlText;
            //Vẽ chuỗi số thự tự
            e.Graphics.DrawString(stt, this.Font, b, e.RowBounds.Location.X + 15, e.RowBounds.Location.Y + (e.RowBounds.Height - headerBounds.Height) / 2);
            // The number is drawn before the base call raises RowPostPaint, so handlers of that
            // event paint on top of it.
            base.OnRowPostPaint(e);

        }
        /// <summary>
        /// In hiết lập xử lý thủ tục phim trỏ
        /// </summary>
        /// <param name="keyData"></param>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            //Nếu không được phép enter di chuyển sang column tiếp theo
            //Thì xử lý mặc định
            var key = keyData & Keys.KeyCode;

            // Masking with Keys.KeyCode drops modifiers, so Shift+Enter or Ctrl+Enter also count
            // as Enter here.
            if (key == Keys.Return && MoveNextColumnWhenEnter)
            {
                return ProcessRightKey(keyData);
            }
            else
                return base.ProcessDialogKey(keyData);
        }
        /// <summary>
        /// Chỉ số cột hiển thị cuối cùng
        /// </summary>
        private int EndColumnIndex
        {
            get
            {
                // Scans from the rightmost column and returns the first visible index; e.g. with
                // five columns and index 4 hidden it yields 3. If no column is visible, or there
                // are none, it returns 0.
                for (int i = this.ColumnCount - 1; i >= 0; i--)
                {
                    if (this.Columns[i].Visible)
                        return i;
                }
                return 0;
            }
        }
        /// <summary>
        /// For Enter with MoveNextColumnWhenEnter, takes over movement at the last visible column:
        /// on the last row it commits the edit and may append through the BindingSource, and on
        /// earlier rows it wraps to column 0 of the next row. Any other key or position falls
        /// through to the base move-right behaviour.
        /// </summary>
        public bool ProcessRightKey(Keys keyData)
        {
            var key = keyData & Keys.KeyCode;

            if (key == Keys.Return && MoveNextColumnWhenEnter)
            {
                //Nếu cho phép thêm mới thì cho phép thêm
                if (AllowUserToAddRows == false)
                {
                    // Switches on the grid's new-row placeholder when AllowAddNewRow permits, so
                    // the Enter walk has a row to move into.
                    if (AllowAddNewRow)
                        AllowUserToAddRows = true;
                }

                // RowCount includes the placeholder row while AllowUserToAddRows is on, so the
                // last row tested here is then that placeholder.
                if (CurrentCell != null)
                    if (CurrentCell.ColumnIndex == EndColumnIndex && CurrentCell.RowIndex == this.RowCount - 1)
                    {
                        // With AllowAddNewRow false nothing is handled here, and the key falls
                        // through to base.ProcessRightKey.
                        if (AllowAddNewRow)
                        {
                            // Commits the cell first, so the Value check below sees the typed
                            // content.
                            EndEdit();
                            
                            // Appends only when the current row is a real row whose cell has a
                            // value; DataSource must be a BindingSource, or the cast throws
                            // InvalidCastException.
                            if ((!CurrentRow.IsNewRow) && CurrentCell.Value != null)
                            {
                                ((BindingSource)(DataSource)).AddNew();
                            }
                            // Moves to column 0 of the final row and returns true, so the base
                            // handler does not move the cell again.
                            CurrentCell = this.Rows[RowCount - 1].Cells[0];
                            return true;
                        }
                    }
                    else if (CurrentCell.ColumnIndex == EndColumnIndex)
                    {
                        if (CurrentCell.RowIndex < this.RowCount - 1)
                        {
                            // Wraps to column 0 of the next row, like a carriage return across the
                            // grid.
                            CurrentCell = this.Rows[CurrentCell.RowIndex + 1].Cells[0];
                            return true;
                        }
                        else if (CurrentCell.RowIndex + 1 == NewRowIndex)
                        {
                            CurrentCell =this.Rows[CurrentCell.RowIndex + 1].Cells[0];
                            return true;
                        }
                    }
            }
            return base.ProcessRightKey(keyData);


        }
        /// <summary>
        /// Xử lý phím trên lưới
        /// </summary>
        /// <param name="e"></param>
        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            // Routes Enter that reaches the grid's own key processing into the same
            // ProcessRightKey logic as ProcessDialogKey.
            if (e.KeyCode == Keys.Return && MoveNextColumnWhenEnter)
            {
                return ProcessRightKey(e.KeyData);
            }
            else
                return base.ProcessDataGridViewKey(e);
        }
        /// <summary>
        /// HIen thi cac cot
        /// </summary>
        public void ShowColumns(GridInfoItem[] showColums )
        {
            // Walks only the shorter of the two lists and updates a column only when the entry at
            // the same position has the same Name. Extra entries, or an array reordered relative
            // to GetAllCols, leave unmatched columns unchanged, and a null array throws at Length.
            int countCol = Math.Min(showColums.Length, this.Columns.Count);
            for (int i = 0; i < countCol; i++)
            {
                if (this.Columns[i].Name == showColums[i].Name)
                {
                    this.Columns[i].Visible = showColums[i].IsShow;
                }
            }

        }
        /// <summary>
        /// Lấy về toàn bộ các nhóm cột
        /// </summary>
        public GridInfoItem[] GetAllCols()
        {
            // Each entry copies header, name, bound property, format, visibility, width and index,
            // which the chooser edits and ShowColumns reads back.
            GridInfoItem[] res = new GridInfoItem[this.Columns.Count];
            for (int i = 0; i < this.Columns.Count; i++)
            {
                res[i] = new GridInfoItem()
                {
                    Header = this.Columns[i].HeaderText,
                    Name = this.Columns[i].Name,
                    DataPropertyName = this.Columns[i].DataPropertyName,
                    FormartSting = this.Columns[i].DefaultCellStyle.Format,
                    IsShow = this.Columns[i].Visible,
                    Width = this.Columns[i].Width,
                    Index = this.Columns[i].Index
                };
            }

            // Sorting by Index keeps entries in the same order as the Columns positions, which
            // ShowColumns relies on.
            return res.OrderBy(c => c.Index).ToArray();
        }

        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            this.BackgroundColor = System.Drawing.Color.FromArgb(194, 217, 247);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
