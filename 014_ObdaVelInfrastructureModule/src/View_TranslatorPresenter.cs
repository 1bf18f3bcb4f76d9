/*
 * Loads, edits and clears per-control caption translations for a WinForms user control in
 * Vietnamese, English and Simplified Chinese. GetData merges the captions read from the control
 * with the rows stored in ERP_Languages under the control's Name, then gives the merged list to
 * the view. SaveData replaces every stored row for that view with the non-empty captions of the
 * edited list, and GetDelete removes those rows. Each operation runs inside a delegate handed to
 * an ActionItem built on the view, and reaches the view again through ActionItem.UIThreadCall.
 * Save and delete also reload the shared TranslatorCaption.LanguageList from the whole table.
 */
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Shared;
using System.Data.Linq;

namespace ObdaVel.Infrastructure.Module
{
    public class View_TranslatorPresenter:Presenter<IView_Translator>
    {
        #region Override
        public override void OnViewReady()
        {
            base.OnViewReady();
        }
        public override void OnCloseView()
        {
            base.CloseView();
        }
        #endregion
        #region Method
        #region Method Asynchronous
        internal void GetData(IVHHUserControl ControlView)
        {
            new ActionItem(this.View, delegate
            {
                // A view that is not a UserControl ends here without calling ShowData. The casts
                // below rely on this check.
                if (!(ControlView is System.Windows.Forms.UserControl))
                    return;
                List<CaptionTranslatorInfo> result = new List<CaptionTranslatorInfo>();
                // Each entry from TranslatorCaption.Regen becomes one result row, and its caption
                // is the default Vietnamese text.
                List<ERP_LanguageInfo> ltCaption = TranslatorCaption.Regen((System.Windows.Forms.Control)(System.Windows.Forms.UserControl)ControlView);
                List<ERP_Language> ltSaveCaption;
                // The stored rows are materialised with ToList because the data context is
                // disposed before the merge loop reads them.
                using (ERPSystemDataContext db = ERPSystem.CreateInstance())
                {
                    ltSaveCaption = db.ERP_Languages.Where(c => c.ViewName == ((System.Windows.Forms.UserControl)ControlView).Name).ToList();
                }
                foreach (ERP_LanguageInfo item in ltCaption)
                {
                    CaptionTranslatorInfo r = new CaptionTranslatorInfo
                    {
                        ViewName = item.ViewName,
                        ControlName = item.ControlName,
                        CaptionVI = item.Caption,
                    };
                    ERP_Language saveTranslator;
                    // If a stored Vietnamese row for this control has a non-empty caption, it
                    // overrides the Regen caption. An empty or missing one keeps it. When rows are
                    // duplicated, FirstOrDefault takes the first match.
                    saveTranslator = ltSaveCaption.FirstOrDefault(c => c.ControlName == item.ControlName && c.Language == Translator.Vietnamese.Code);
                    if (saveTranslator != null)
                    {
                        if (!string.IsNullOrEmpty(saveTranslator.Caption))
                            r.CaptionVI = saveTranslator.Caption;
                    }
                    // English and Chinese have no fallback, so CaptionEN and CaptionCN stay unset
                    // unless a non-empty stored row exists.
                    saveTranslator = ltSaveCaption.FirstOrDefault(c => c.ControlName == item.ControlName && c.Language == Translator.English.Code);
                    if (saveTranslator != null)
                    {
                        if (!string.IsNullOrEmpty(saveTranslator.Caption))
                            r.CaptionEN = saveTranslator.Caption;
                    }
                    saveTranslator = ltSaveCaption.FirstOrDefault(c => c.ControlName == item.ControlName && c.Language == Translator.Chinese_Simplified.Code);
                    if (saveTranslator != null)
                    {
                        if (!string.IsNullOrEmpty(saveTranslator.Caption))
                            r.CaptionCN = saveTranslator.Caption;
                    }
                    result.Add(r);
                }
                // ShowData is marshalled through UIThreadCall because the view is a UI control.
                ActionItem.UIThreadCall(delegate
                {
                    this.View.ShowData(result);
                });
            }).Run();
        }
        /// <summary>
        /// Treats source as the complete set for the view. Stored rows for controls missing from
        /// source are lost, because everything under the view name is deleted first.
        /// </summary>
        internal void SaveData(IVHHUserControl ControlView, List<CaptionTranslatorInfo> source)
        {
            new ActionItem(this.View, delegate
            {
 
                using (TransactionScope scope = new TransactionScope())
                {
                    using (ERPSystemDataContext db = ERPSystem.CreateInstance())
                    {
                        // Deletion is keyed by the control's Name, while the inserted rows carry
                        // each item's own ViewName.
                        string viewname = ((System.Windows.Forms.UserControl)ControlView).Name;
                        List<ERP_Language> sendData = new List<ERP_Language>();
                        foreach (var item in source)
                        {
                            // Each item yields zero to three rows. For example, an item with VI
                            // and EN set but an empty CN adds two rows, and an item with all three
                            // empty adds none.
                            if (!string.IsNullOrEmpty(item.CaptionVI))
                            {
                                sendData.Add(new ERP_Language()
                                {
                                    ViewName = item.ViewName,
                                    ControlName = item.ControlName,
                                    Language = Translator.Vietnamese.Code,
                                    Caption = item.CaptionVI
                                });
                            }
                            if (!string.IsNullOrEmpty(item.CaptionEN))
                            {
                                sendData.Add(new ERP_Language()
                                {
                                    ViewName = item.ViewName,
                                    ControlName = item.ControlName,
                                    Language = Translator.English.Code,
                                    Caption = item.CaptionEN
                                });
                            }
                            if (!string.IsNullOrEmpty(item.CaptionCN))
                            {
                                sendData.Add(new ERP_Language()
                                {
                                    ViewName = item.ViewName,
                                    ControlName = item.ControlName,
                                    Language = Translator.Chinese_Simplified.Code,
                                    Caption = item.CaptionCN
                                });
                            }
                        }
                        // The delete is submitted before the insert, and both run inside the
                        // TransactionScope. An exception in either step skips scope.Complete, so
                        // the delete is rolled back.
                        db.ERP_Languages.DeleteAllOnSubmit(db.ERP_Languages.Where(c => c.ViewName == viewname));
                        db.SubmitChanges();
                        db.ERP_Languages.InsertAllOnSubmit(sendData);
                        db.SubmitChanges();
                        // Reloads the whole table, not just this view, into the shared cache while
                        // still inside the scope.
                        TranslatorCaption.LanguageList = db.ERP_Languages.Select(c => new ERP_LanguageInfo
                        {
                            Caption = c.Caption,
                            ControlName = c.ControlName,
                            Language = c.Language,
                            ViewName = c.ViewName
                        }).ToList();
                    }
                    scope.Complete();
                }
                // ShowSave is reached only after the scope has been completed and disposed without
                // an exception.
                ActionItem.UIThreadCall(delegate { this.View.ShowSave(); });
            }).Run();
        }
        /// <summary>
        /// Removes every stored translation for the control's Name inside a transaction, then
        /// refreshes the shared cache.
        /// </summary>
        internal void GetDelete(IVHHUserControl ControlView)
        {
            new ActionItem(this.View, delegate
            {
 
                using (TransactionScope scope = new TransactionScope())
                {
                    using (ERPSystemDataContext db = ERPSystem.CreateInstance())
                    {
                        string viewname = ((System.Windows.Forms.UserControl)ControlView).Name;
                        db.ERP_Languages.DeleteAllOnSubmit(db.ERP_Languages.Where(c => c.ViewName == viewname));
                        db.SubmitChanges();
                        // Rebuilds TranslatorCaption.LanguageList so that the cache no longer
                        // holds the deleted rows.
                        TranslatorCaption.LanguageList = db.ERP_Languages.Select(c => new ERP_LanguageInfo
                        {
                            Caption = c.Caption,
                            ControlName = c.ControlName,
                            Language = c.Language,
                            ViewName = c.ViewName
                        }).ToList();
                    }
                    scope.Complete();
                }
                // The view is told only after the transaction has been completed and disposed.
                ActionItem.UIThreadCall(delegate { this.View.ShowDelete(); });
            }).Run();
        }
        #endregion
        #endregion
    }

}
