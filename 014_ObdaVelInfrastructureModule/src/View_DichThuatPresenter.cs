/*
 * Loads and saves translations that map each source text to its value in one target language.
 * Get_Load stores the source and target codes, queries the target rows for that pair, sorts them
 * by source text and hands them to the view through Show_Data. Get_Save reloads the rows for the
 * stored codes, copies edited values onto them and submits. Get_Save relies on a prior Get_Load
 * call for its codes.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Shared;
using ObdaVel.Infrastructure.Library;


namespace ObdaVel.Infrastructure.Module
{
    public class View_DichThuatPresenter : ObdaVel.Infrastructure.Interface.Presenter<IView_DichThuat>
    {
        #region << Init Method >>
        public override void OnViewReady()
        {
            base.OnViewReady();
        }
        #endregion

        #region << Close >>
        public override void OnCloseView()
        {
            base.CloseView();
        }
        internal void Get_Load()
        {
        }
        /// <summary>
        /// Set only by Get_Load; Get_Save filters with whatever codes the latest Get_Load stored.
        /// </summary>
        private string localTagetCode;
        private string localSourceCode;
        internal void Get_Load(string sourceCode, string tagetCode)
        {
            localTagetCode = tagetCode;
            localSourceCode = sourceCode;
            ActionItem item = new ActionItem(this.View, () =>
            {
                using (ERPSystemDataContext _ERPSystem = ERPSystem.CreateInstance())
                {
                    List<TranslationInfo> sources = _ERPSystem.ERP_TranslateTagets.Where
                        (c => c.ERP_TranslateSource.Source == sourceCode
                        && c.TagetCode == tagetCode
                        )
                        .Select(c => new TranslationInfo()
                        {
                            Source = c.ERP_TranslateSource.Value,
                            SourceId = c.SourceId,
                            Taget = c.Value
                        }
                        )
                        .ToList();

                    // The list is sorted in memory after the query, so the view receives rows
                    // ordered by the source text, not by the target value.
                    sources = sources.OrderBy(c => c.Source).ToList();
                    ActionItem.UIThreadCall(() => this.View.Show_Data(sources));
                }
            });
            item.Run();
        }
        internal void Get_Save(List<TranslationInfo> tagets)
        {
            ActionItem item = new ActionItem(this.View, () =>
            {
                using (ERPSystemDataContext _ERPSystem = ERPSystem.CreateInstance())
                {
                    List<ERP_TranslateTaget> targetItems = _ERPSystem.ERP_TranslateTagets.Where(c => c.ERP_TranslateSource.Source == localSourceCode && c.TagetCode == localTagetCode).ToList();
                    foreach (var tagetItem in tagets)
                    {
                        // Edited entries whose SourceId matches no loaded row are skipped, so no
                        // rows are inserted; if two entries share a SourceId, the later one's
                        // value is the one saved.
                        var taget = targetItems.FirstOrDefault(c => c.SourceId == tagetItem.SourceId);
                        if (taget != null)
                        {
                            taget.Value = tagetItem.Taget;
                        }
                    }
                    // All changed values are written in this one SubmitChanges call, and Show_Save
                    // runs only after it returns.
                    _ERPSystem.SubmitChanges();
                    ActionItem.UIThreadCall(() => this.View.Show_Save());
                }
            });
            item.Run();
        }
        #endregion
    }
}
