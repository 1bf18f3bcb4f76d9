/*
 * Presenter for the warranty-extension view that closes the view on request and exports an IMEI
 * list to a DBF file at a given path. The export is wrapped in an ActionItem bound to the view,
 * and its success flag is passed back through the UI-thread helper.
 */
using System;
using System.Collections.Generic;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Provides data access and business logic functionality for the View_WH07_GiaHanBaoHanh view.
    /// </summary>
    public class View_WH07_GiaHanBaoHanhPresenter : Presenter<IView_WH07_GiaHanBaoHanh>
    {
        #region Overrides of Presenter

        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        #endregion

        #region Implementation of ICloseView

        public override void OnCloseView()
        {
            CloseView();
        }

        #endregion

        internal void ExportToDBF(string Path, List<ImeiList> imeiList)
        {
            var actionItem = new ActionItem(this.View, new Action(
                () =>
                {
                    bool result = true;
                    result = DbFoxPro_InThe.InsertData(Path, imeiList);
                    // The view gets the boolean returned by InsertData, called through
                    // UIThreadCall rather than directly from the action.
                    ActionItem.UIThreadCall(() => View.ShowMessage(result));
                }));
                    
            // Constructing the ActionItem only captures the lambda; Run is what starts the insert.
            actionItem.Run();
        }
    }
}
