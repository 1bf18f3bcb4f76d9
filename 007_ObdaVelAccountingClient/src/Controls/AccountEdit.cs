/*
 * A DevExpress button editor for picking an account. Pressing its button or Enter opens a search
 * seeded with the typed text. A chosen account's code then goes into Text and its Id into
 * AccountId. SelectionChanged fires only when a result comes back, and an empty result clears
 * AccountId alone.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ObdaVel.Infrastructure.Library;
namespace ObdaVel.Accounting.Client.Controls
{
    public class AccountEdit : ButtonEdit
    {
        /// <summary>
        /// Backing delegate for SelectionChanged. The add and remove accessors swap it with
        /// compare-exchange and retry when another thread changed it in between, so concurrent
        /// subscriptions are not lost.
        /// </summary>
        private EventHandler selectionChanged;      
        private short? accountId;
        [Browsable(false)]
        public event EventHandler SelectionChanged
        {
            add
            {
                EventHandler eventHandler2 = selectionChanged;
                EventHandler eventHandler;
                do
                {
                    eventHandler = eventHandler2;
                    var value2 = (EventHandler)System.Delegate.Combine(eventHandler, value);
                    eventHandler2 = System.Threading.Interlocked.CompareExchange(ref selectionChanged, value2, eventHandler);
                }
                while (eventHandler2 != eventHandler);
            }
            remove
            {
                EventHandler eventHandler2 = selectionChanged;
                EventHandler eventHandler;
                do
                {
                    eventHandler = eventHandler2;
                    var value2 = (EventHandler)System.Delegate.Remove(eventHandler, value);
                    eventHandler2 = System.Threading.Interlocked.CompareExchange(ref selectionChanged, value2, eventHandler);
                }
                while (eventHandler2 != eventHandler);
            }
        }
        [Browsable(false)]
        public short? AccountId
        {
            get => accountId;
            set => accountId = value;
        }
        public AccountEdit()
        {
            ButtonClick += this.AccountEdit_ButtonClick;
            KeyDown += this.AccountEdit_KeyDown;
        }
        /// <summary>
        /// Enter does the same as the button click, so the search opens without the mouse.
        /// </summary>
        private void AccountEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                ShowView();
        }
                private void ShowView()
        {
            var viewer = new Viewer<View_HTTK>("View_HTTKSearch", "ModalWindows");
            viewer.Instance.AccCodeSearch = this.Text;
            viewer.Instance.CallAsIndex = true;
            viewer.Show("Chọn tài khoản");
            // SearchResult is read right after Show returns; a null result takes the else branch.
            var accountItem = viewer.Instance.SearchResult;
            if (accountItem != null)
            {
                this.Text = accountItem.Code;
                this.AccountId = accountItem.Id;
                // Raised with a null sender and null arguments, so handlers must read AccountId or
                // Text from the control itself.
                selectionChanged?.Invoke(null, null);
            }
            else
            {
                // Text keeps whatever was typed, so Text and AccountId can disagree until the next
                // pick.
                this.AccountId = null;
            }
            Focus();
        }
        private void AccountEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            this.ShowView();
        }
    }
}
