/*
 * Picks a Shared_Contact by code or name. It plugs Code and Name into the base filter and exposes
 * the injected presenter to the base. When opened without a list it starts the presenter's GetData
 * action, and ShowData stores a list and refreshes the grid.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Shared;

namespace ObdaVel.Infrastructure.Module
{
    /// <summary>
    /// Tìm đơn vị; không được giao danh sách thì nạp các đơn vị của chi nhánh.
    /// </summary>
    [ToolboxItem(false)]
    [SmartPart]
    public class View_FindCustomer : View_FindBase<Shared_Contact, IView_FindCustomer>, IView_FindCustomer
    {
        #region -- Field --

        private View_FindCustomerPresenter _presenter;

        #endregion

        [CreateNew]
        public View_FindCustomerPresenter Presenter
        {
            set
            {
                this._presenter = value;
                this._presenter.View = this;
            }
        }

        #region -- Constructor --

        public View_FindCustomer() : base(c => c.Code, c => c.Name)
        {
        }

        #endregion

        protected override Presenter<IView_FindCustomer> BoundPresenter
        {
            get { return _presenter; }
        }

        protected override void LoadList()
        {
            // Runs only from the base OnLoad, when ListCustomer is null.
            _presenter.GetData().Run();
        }

        #region -- IView_FindCustomer --

        public void ShowData(List<Shared_Contact> list)
        {
            // The list is stored first so that ShowList filters it with the current search text.
            ListCustomer = list;
            ShowList();
        }

        #endregion
    }
}
