/*
 * Picks a FindNameCodeInfo by code or name from a list the caller sets in ListCustomer. LoadList
 * is not overridden, so with no list the grid stays empty.
 */
using System.ComponentModel;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Infrastructure.Interface;

namespace ObdaVel.Infrastructure.Module
{
    /// <summary>
    /// Tìm một mục theo mã/tên trong danh sách được giao (ListCustomer).
    /// </summary>
    [ToolboxItem(false)]
    [SmartPart]
    public class View_FindNameCode : View_FindBase<FindNameCodeInfo, IView_FindNameCode>, IView_FindNameCode
    {
        #region -- Field --

        private View_FindNameCodePresenter _presenter;

        #endregion

        [CreateNew]
        public View_FindNameCodePresenter Presenter
        {
            set
            {
                this._presenter = value;
                this._presenter.View = this;
            }
        }

        #region -- Constructor --

        public View_FindNameCode() : base(c => c.Code, c => c.Name)
        {
        }

        #endregion

        /// <summary>
        /// Gives the base the injected presenter, which it uses on load, when closing after a pick,
        /// and on dispose.
        /// </summary>
        protected override Presenter<IView_FindNameCode> BoundPresenter
        {
            get { return _presenter; }
        }
    }
}
