/*
 * A pager with first, previous, next and last buttons and a "current/count" label over 1-based
 * pages. Each real page change raises PageChanged with the number of items to skip and the page
 * size. Setting CountPage only refreshes the buttons and label, so callers set the count before
 * moving the page, or call Reset.
 */
using System.Windows.Forms;
using System.ComponentModel;
using

ObdaVel.Infrastructure.Module.Utilities;
namespace ObdaVel.Infrastructure.Module.Controls
{
    public partial class PagingForm : UserControl
    {
        public PagingForm()
        {
            InitializeComponent();
            // All buttons go through CurrentPage, so moves past either end are ignored and
            // PageChanged fires only on a real change.
            this.button_back.Click += (sender, e) => { this.CurrentPage -= 1; };
            this.button_end.Click += (sender, e) => { this.CurrentPage = this.countPage; };
            this.button_next.Click += (sender, e) => { this.CurrentPage += 1; };
            this.button_home.Click += (sender, e) => { this.CurrentPage = 1; };
        }
        private int countPage = 1;
        /// <summary>
        /// Starting at 0 means the first assignment of page 1 counts as a change and raises
        /// PageChanged.
        /// </summary>
        private int currentPage = 0;

        /// <summary>
        /// Static, so one page size is shared by every pager.
        /// </summary>
        public static int MaxItemInPage = 30;

       

        private void UpdatePage()
        {
            this.UpdateUI();
            // Example: page 3 with 30 items per page gives skip 60, take 30.
            int skip = (this.CurrentPage - 1) * MaxItemInPage;

            if (this.PageChanged != null)
                this.PageChanged(this, new PagingEventArgs(skip, MaxItemInPage));
        }

        private void UpdateUI()
        {
            label1.Text = string.Format("{0}/{1}", currentPage, countPage);
            this.button_back.Enabled = this.button_home.Enabled = (CurrentPage > 1);
            this.button_next.Enabled = button_end.Enabled = (CurrentPage < CountPage);
        }

        [Browsable(false)]
        public int CountPage
        {
            get { return countPage; }
            set 
            {
                // Not clamped: the current page may end up above the new count; UpdateUI then
                // disables next and end.
                countPage = value;
                this.UpdateUI();
            }
        }

        [Browsable(false)]
        public int CurrentPage
        {
            get
            {
                return this.currentPage;
            }
            set
            {
                if (value < 1 || value > countPage || currentPage == value)
                    return;
                this.currentPage = value;
                this.UpdatePage();

            }
        }

        public void Reset()
        {
            // Writing the fields directly skips the equality check, so PageChanged fires with skip
            // 0 even when already on page 1.
            this.currentPage = 1;
            this.countPage = 1;
            this.UpdatePage();
        }

        
        public event ObdaVel.Infrastructure.Module.Utilities.PagingEventHandler PageChanged;
    }
}
