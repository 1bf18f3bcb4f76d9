/*
 * Extends C1FlexGrid into a read-only grid with a two-item context menu: one item toggles
 * full-screen mode and the other opens a column chooser. The chooser round-trips GridInfoItem
 * arrays through GetAllCols and ShowColumns. Any key pressed in the grid copies the current
 * selection's text to the clipboard. Translate and the header logic treat a grid with two or more
 * fixed rows as having its header text in the fixed cells. Otherwise they use column captions.
 * Owner drawing puts 1-based row numbers in the last fixed column.
 */
using System;
using ObdaVel.Infrastructure.Library;
using System.ComponentModel;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using ObdaVel.Infrastructure.Library.Utilities;
using ObdaVel.Infrastructure.Module.Utilities;


namespace ObdaVel.Infrastructure.Module.Controls
{
    public class C1FlexGridEx : C1FlexGrid, IVHHGrid
    {
        /// <summary>
        /// When false, the Show/Hide Column menu item does nothing; AlowFullScreen below gates both
        /// full-screen actions the same way.
        /// </summary>
        [DefaultValue(true)]
        public bool AlowUserShowColumn;

        [DefaultValue(true)]
        public bool AlowFullScreen;

        private System.ComponentModel.IContainer components = null;

        public C1FlexGridEx()
        {
            AlowUserShowColumn = true;
            AlowFullScreen = true;

            InitializeComponent();
            if (Cols.Count > 0)
                Cols[0].Width = 50;

            // Runs after InitializeComponent, so a new grid starts with six rows and six columns
            // no matter what the designer code set.
            Rows.Count = 6;
            Cols.Count = 6;

            // Both items share item_Click, which tells them apart only by their Text, so renaming
            // a caption changes which branch runs.
            ContextMenu contextMenu = new ContextMenu();
            MenuItem menuItem = new MenuItem();
            menuItem.Click += new EventHandler(item_Click);
            menuItem.Text = "Full Screen";
            contextMenu.MenuItems.Add(menuItem);
            menuItem = new MenuItem();
            menuItem.Click += new EventHandler(item_Click);
            menuItem.Text = "Show/Hide Column";
            contextMenu.MenuItems.Add(menuItem);
            ContextMenu = contextMenu;

            PreviewKeyDown += new PreviewKeyDownEventHandler(C1FlexGridEx_PreviewKeyDown);
            // This overrides the Row selection mode set in InitializeComponent, so users select
            // cell ranges.
            SelectionMode = SelectionModeEnum.CellRange;
            SelChange += C1FlexGridEx_SelChange;
        }

        private void C1FlexGridEx_SelChange(object sender, EventArgs e)
        {
            CalculateSum(this);
        }

        private void CalculateSum(C1FlexGridEx view)
        {
            int count = 0;
            decimal sum = new decimal(0);
            decimal avg = new decimal(0);
        }

        /// <summary>
        /// Fires for every key, not only a copy shortcut, and replaces the clipboard whenever the
        /// selection's display text is not blank; any exception is swallowed.
        /// </summary>
        private void C1FlexGridEx_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            try
            {
                CellRange range = Selection;

                if (!string.IsNullOrWhiteSpace(range.DataDisplay))
                {
                    Clipboard.SetText(string.Format("{0}", range.DataDisplay));
                }
            }
            catch
            {

            }
        }

        private void item_Click(object sender, EventArgs e)
        {
            MenuItem item = sender as MenuItem;
            if (item != null)
            {
                IXSATORUserControl root = Library.Utilities.FullScreenControl.GetRoot(this);
                if (root != null)
                {
                    // The full-screen item's caption is its state, switching between "Full Screen"
                    // and "Exit Full Screen" after each successful toggle; any other caption falls
                    // through to the column chooser.
                    if (item.Text == "Exit Full Screen")
                    {
                        if (AlowFullScreen)
                        {
                            Library.Utilities.FullScreenControl.ExitFullScreen(root, this);
                            item.Text = "Full Screen";
                        }
                    }
                    else if (item.Text == "Full Screen")
                    {
                        if (AlowFullScreen)
                        {
                            Library.Utilities.FullScreenControl.FullScreen(root, this);
                            item.Text = "Exit Full Screen";
                        }
                    }
                    else
                    {
                        if (AlowUserShowColumn)
                        {
                            // The chooser's view name is prefixed with the root control's type
                            // name, so each root type gets its own chooser name.
                            Viewer<View_ChoseColumnToShow> chose_colums = new Viewer<View_ChoseColumnToShow>(root.GetType().Name + "View_ChoseColumnToShow", "ModalWindows");
                            chose_colums.Instance.GridInfoItems = GetAllCols();
                            chose_colums.Show("Chọn thông tin hiển thị");
                            // Reads GridInfoItems back from the same chooser instance right after
                            // Show returns and applies its IsShow flags.
                            ShowColumns(chose_colums.Instance.GridInfoItems);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Matches by position, not by name lookup: only the first min(array length, column count)
        /// columns are checked. A column changes visibility only if its name equals the item at the
        /// same index. For example, 4 items against 6 columns leave columns 4 and 5 untouched.
        /// </summary>
        public void ShowColumns(GridInfoItem[] showColums)
        {
            int length = Math.Min(showColums.Length, Cols.Count);
            for (int i = 0; i < length; i++)
            {
                if (Cols[i].Name == showColums[i].Name)
                    Cols[i].Visible = showColums[i].IsShow;
            }
        }

        /// <summary>
        /// Returns one item per column, including fixed columns, in column order, which is the
        /// order ShowColumns expects.
        /// </summary>
        public GridInfoItem[] GetAllCols()
        {
            GridInfoItem[] kq = new GridInfoItem[Cols.Count];
            if (Rows.Fixed >= 2)
            {
                for (int i = 0; i < Cols.Count; i++)
                {
                    kq[i] = new GridInfoItem() { Name = Cols[i].Name, IsShow = Cols[i].Visible };

                    var text = Cols[i].Caption;
                    var value = string.Format("{0}", this[Rows.Fixed - 1, i]);
                    if (text != value)
                    {

                        // With two or more fixed rows, the header joins the caption and the last
                        // fixed row's text when they differ; caption "Qty" over cell "Box" gives
                        // "Qty Box", and equal text is not repeated.
                        kq[i].Header = string.Format("{0} {1}", text, value);
                    }
                    else
                    {
                        kq[i].Header = text;
                    }
                }
            }
            else
            {
                for (int i = 0; i < Cols.Count; i++)
                {
                    kq[i] = new GridInfoItem() { Header = Cols[i].Caption, Name = Cols[i].Name, IsShow = Cols[i].Visible };
                }
            }
            return kq;
        }

        /// <summary>
        /// Translates from Vietnamese into Translator.CurrentLanguage; with two or more fixed rows
        /// it rewrites every fixed cell's text in place, otherwise only the column captions.
        /// </summary>
        public void Translate()
        {
            if (Rows.Fixed >= 2)
            {
                for (int j = 0; j < Cols.Count; j++)
                    for (int i = 0; i < Rows.Fixed; i++)
                    {
                        this[i, j] = Library.Translator.Translate(Translator.Vietnamese, Translator.CurrentLanguage, string.Format("{0}", this[i, j]));
                    }
            }
            else
            {
                for (int i = 0; i < Cols.Count; i++)
                {
                    Cols[i].Caption = Library.Translator.Translate(Translator.Vietnamese, Translator.CurrentLanguage, Cols[i].Caption);
                }
            }
        }

        public void ExportToExcel(string fileName)
        {
            ExportExcel.Export(this, fileName);
        }
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
        }



        /// <summary>
        /// This override runs only because InitializeComponent sets DrawMode to OwnerDraw.
        /// </summary>
        protected override void OnOwnerDrawCell(OwnerDrawCellEventArgs e)
        {
            if (e.Row >= Rows.Fixed && e.Col == Cols.Fixed - 1)
            {
                // Numbers data rows from 1; with one fixed row, grid row 1 shows "1" and row 5
                // shows "5". If Cols.Fixed is 0 the column test is -1, so no cell is numbered.
                e.Text = ( e.Row - Rows.Fixed +1).ToString();
            }
            base.OnOwnerDrawCell(e);
        }


        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // C1FlexGridEx
            // 
            this.AllowEditing = false;
            this.AutoGenerateColumns = false;
            this.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Solid;
            this.Rows.DefaultSize = 17;
            this.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.ShowCursor = true;
            this.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.System;
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
