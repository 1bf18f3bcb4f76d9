/*
 * Applies translated captions to the controls under a root control, or collects their current
 * captions so they can be stored as translation entries. Translate and Regen both get the controls
 * from Translator.GetControls and pass each one to Visit, which picks a branch by control type.
 * Each caption is keyed by the root control's name, a control or column name, and a language code.
 * Translation reads the shared static LanguageList, and Regen gathers entries in the same key
 * format that lookups match against.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using DevComponents.DotNetBar;
using WeifenLuo.WinFormsUI.Docking;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using ObdaVel.Infrastructure.Library;
namespace ObdaVel.Infrastructure.Library
{
    public static class TranslatorCaption
    {
        /// <summary>
        /// Shared translation table for every call. Lookups scan it in order with FirstOrDefault,
        /// so when two entries have the same language, view and control name, the first one wins.
        /// Nothing in this class adds entries to it.
        /// </summary>
        public static List<ERP_LanguageInfo> LanguageList = new List<ERP_LanguageInfo>();
        /// <summary>
        /// Runs Visit with translation turned on for each control found under parent and throws
        /// away the entries it returns. A control whose entry is missing, or whose entry has an
        /// empty caption, keeps its current text.
        /// </summary>
        public static void Translate(Language taget, Control parent)
        {
           
            if (parent == null) return;
            List<Control> controls = Translator.GetControls(parent);
            foreach (var control in controls)
            {
                Visit(parent, control, true,taget.Code);
            }
        }

        /// <summary>
        /// Collects every caption under parent without changing anything, because translation is
        /// turned off and the code is empty. It returns an empty list when parent is null or when
        /// no control has a handled type.
        /// </summary>
        public static List<ERP_LanguageInfo> Regen(Control parent)
        {
            List<ERP_LanguageInfo> result = new List<ERP_LanguageInfo>();
            if (parent != null)
            {
                List<ERP_LanguageInfo> r;
                List<Control> controls = Translator.GetControls(parent);
                foreach (var control in controls)
                {
                    r = Visit(parent, control, false,"");
                    if (r != null && r.Count > 0) result.AddRange(r);
                }
            }
            return result;
        }

        /// <summary>
        /// Records a tool strip item and, for menu items, walks its drop-down items depth first.
        /// The result list is shared across the recursion, so a parent entry always comes before
        /// its children's entries. A drop-down entry that is not a ToolStripItem becomes null
        /// through the cast and is skipped by the null check.
        /// </summary>
        private static void VisitToolStripItem(string viewName, ToolStripItem parent, Control control, ref List<ERP_LanguageInfo> result)
        {
            if (parent != null)
            {
                result.Add(new ERP_LanguageInfo
                {
                    ViewName = viewName,
                    ControlName = parent.Name,
                    Caption = parent.Text
                });
                
                if (parent is ToolStripMenuItem)
                {
                    var visit = parent as ToolStripMenuItem;
                    foreach (var item in visit.DropDownItems)
                        VisitToolStripItem(viewName, item as ToolStripItem, control, ref result);
                }
            }
        }

        

        /// <summary>
        /// Handles one control according to the first type branch it matches, and returns an empty
        /// list for any other type. When IsTran is true, each caption is first replaced by a
        /// matching non-empty LanguageList entry. Every branch then records the caption as it
        /// stands afterwards, so Translate and Regen produce entries with the same keys.
        /// </summary>
        private static List<ERP_LanguageInfo> Visit(Control parent, Control control, bool IsTran,string tagetCode)
        {
            List<ERP_LanguageInfo> result = new List<ERP_LanguageInfo>();
            // The root control's name scopes every key. The same control placed on two different
            // roots therefore needs two separate entries.
            string viewName = parent.Name;
            if (control is Label || control is Button || control is GroupBox ||
                control is CheckBox || control is LinkLabel || control is LinkLabel || control is RadioButton)
            {
                if (IsTran)
                {
                    var r = LanguageList.FirstOrDefault(c => c.Language == tagetCode && c.ViewName == viewName && c.ControlName == control.Name);
                    if (r != null && !string.IsNullOrEmpty(r.Caption)) control.Text = r.Caption;
                }
                result.Add(new ERP_LanguageInfo { ViewName = viewName, ControlName = control.Name, Caption = control.Text });
            }
            else if (control is DataGridView)
            {
                var visit = control as DataGridView;
                
                foreach (DataGridViewColumn c in visit.Columns)
                {
                    if (IsTran)
                    {
                        var r = LanguageList.FirstOrDefault(s => s.Language == tagetCode && s.ViewName == viewName && s.ControlName == c.Name);
                        if (r != null && !string.IsNullOrEmpty(r.Caption)) c.HeaderText = r.Caption;
                    }
                    result.Add(new ERP_LanguageInfo { ViewName = viewName, ControlName = c.Name, Caption = c.HeaderText });
                }

            }
            else if (control is C1FlexGrid)
            {
                var realItem = control as C1FlexGrid;
                // When the grid has two or more fixed rows, each fixed cell of a column shares the
                // key column name plus "Fix". For example, with 2 fixed rows and 3 columns, 6
                // entries are recorded, two per key. One translation then fills every header cell
                // of that column.
                if (realItem.Rows.Fixed >= 2)
                {
                    for (int i = 0; i < realItem.Cols.Count; i++)
                    {
                        for (int j = 0; j < realItem.Rows.Fixed; j++)
                        {
                            if (IsTran)
                            {
                                var r = LanguageList.FirstOrDefault(s => s.Language == tagetCode && s.ViewName == viewName && s.ControlName == realItem.Cols[i].Name + "Fix");
                                // The indexer takes the row first and the column second, so j
                                // selects the fixed row and i selects the column.
                                if (r != null && !string.IsNullOrEmpty(r.Caption)) realItem[j, i] = r.Caption;
                            }
                            result.Add(new ERP_LanguageInfo
                            {
                                ViewName = viewName,
                                ControlName = realItem.Cols[i].Name + "Fix",
                                Caption = string.Format("{0}", realItem[j, i])
                            });

                        }

                    }
                }
                else
                {
                    // With fewer than two fixed rows, the column's Caption is used directly under
                    // the plain column name, with no "Fix" suffix.
                    for (int i = 0; i < realItem.Cols.Count; i++)
                    {
                        if (IsTran)
                        {
                            var r = LanguageList.FirstOrDefault(s => s.Language == tagetCode && s.ViewName == viewName && s.ControlName == realItem.Cols[i].Name);
                            if (r != null && !string.IsNullOrEmpty(r.Caption)) realItem.Cols[i].Caption = r.Caption;
                        }
                        result.Add(new ERP_LanguageInfo
                        {
                            ViewName = viewName,
                            ControlName = realItem.Cols[i].Name,
                            Caption = realItem.Cols[i].Caption
                        });
                    }
                }
            }
            else if (control is ToolStrip)
            {
                var visit = control as ToolStrip;
                // Every top-level item is passed on, and nested menu items are reached through
                // VisitToolStripItem.
                foreach (ToolStripItem item in visit.Items)
                {
                    VisitToolStripItem(viewName, item, control, ref result);
                }
            }           
            else if (control is ExpandablePanel)
            {
                var real = control as ExpandablePanel;
                if (IsTran)
                {
                    var r = LanguageList.FirstOrDefault(s => s.Language == tagetCode && s.ViewName == viewName && s.ControlName == real.Name);
                    if (r != null && !string.IsNullOrEmpty(r.Caption)) real.Text = r.Caption;
                    // An expandable panel uses up to three keys. For a panel named "pnlA" they are
                    // "pnlA", "pnlA_TitleText" and "pnlA_ExpandButton", covering its text, its
                    // title and its expand button.
                    var t = LanguageList.FirstOrDefault(s => s.Language == tagetCode && s.ViewName == viewName && s.ControlName == real.Name + "_TitleText");
                    if (t != null && !string.IsNullOrEmpty(t.Caption)) real.TitleText = t.Caption;
                    var e = LanguageList.FirstOrDefault(s => s.Language == tagetCode && s.ViewName == viewName && s.ControlName == real.Name + "_ExpandButton");
                    if (e != null && !string.IsNullOrEmpty(e.Caption)) real.ExpandButton.Text = e.Caption;
                }
                result.Add(new ERP_LanguageInfo { ViewName = viewName, ControlName = real.Name, Caption = real.Text });
                result.Add(new ERP_LanguageInfo { ViewName = viewName, ControlName = real.Name + "_TitleText", Caption = real.TitleText });
                // The expand button entry is recorded only when a button exists.
                if (real.ExpandButton != null)
                {
                    result.Add(new ERP_LanguageInfo { ViewName = viewName, ControlName = real.Name + "_ExpandButton", Caption = real.ExpandButton.Text });
                }
            }
            else if (control is ItemPanel)
            {
                var real = control as ItemPanel;
                if (IsTran)
                {
                    var r = LanguageList.FirstOrDefault(s => s.Language == tagetCode && s.ViewName == viewName && s.ControlName == real.Name);
                    if (r != null && !string.IsNullOrEmpty(r.Caption)) real.Text = r.Caption;
                }
                result.Add(new ERP_LanguageInfo { ViewName = viewName, ControlName = real.Name, Caption = real.Text });
                // Each item in the panel is keyed by its own name under the same view, so item
                // names need to be unique within the root control.
                foreach (BaseItem c in real.Items)
                {
                    if (IsTran)
                    {
                        var r = LanguageList.FirstOrDefault(s => s.Language == tagetCode && s.ViewName == viewName && s.ControlName == c.Name);
                        if (r != null && !string.IsNullOrEmpty(r.Caption)) c.Text = r.Caption;
                    }
                    result.Add(new ERP_LanguageInfo { ViewName = viewName, ControlName = c.Name, Caption = c.Text });
                }
            }
            else if (control is NavigationBar)
            {
                var real = control as NavigationBar;
                if (IsTran)
                {
                    var r = LanguageList.FirstOrDefault(s => s.Language == tagetCode && s.ViewName == viewName && s.ControlName == real.Name);
                    if (r != null && !string.IsNullOrEmpty(r.Caption)) real.Text = r.Caption;
                }
                result.Add(new ERP_LanguageInfo { ViewName = viewName, ControlName = real.Name, Caption = real.Text });
                // The loop casts each item to ButtonItem, and null items are skipped both for
                // translation and for recording.
                foreach (ButtonItem c in real.Items)
                {
                    if (c != null)
                    {
                        if (IsTran)
                        {
                            var r = LanguageList.FirstOrDefault(s => s.Language == tagetCode && s.ViewName == viewName && s.ControlName == c.Name);
                            if (r != null && !string.IsNullOrEmpty(r.Caption)) c.Text = r.Caption;
                        }
                        result.Add(new ERP_LanguageInfo { ViewName = viewName, ControlName = c.Name, Caption = c.Text });
                    }
                }
            }
            else if (control is IDockContent)
            {
                // Docked content is keyed by the control's name, but the caption read and written
                // is the dock tab text, not the control's Text.
                var real = control as IDockContent;
                if (IsTran)
                {
                    var r = LanguageList.FirstOrDefault(s => s.Language == tagetCode && s.ViewName == viewName && s.ControlName == control.Name);
                    if (r != null && !string.IsNullOrEmpty(r.Caption)) real.DockHandler.TabText = r.Caption;
                }
                result.Add(new ERP_LanguageInfo { ViewName = viewName, ControlName = control.Name, Caption = real.DockHandler.TabText });
            }
            else if (control is GridControl)
            {               
                var visit = control as GridControl;
                // Only a grid whose main view is a GridView is handled. Any other view type gives
                // no entries.
                var realItem = visit.MainView as GridView;
                if (realItem != null)
                {
                    foreach (GridColumn col in realItem.Columns)
                    {
                        // Hidden columns are neither translated nor recorded, so a column that
                        // becomes visible later needs another Regen before it gets an entry.
                        if (col != null && col.Visible)
                        {
                            if (IsTran)
                            {
                                var r = LanguageList.FirstOrDefault(s => s.Language == tagetCode && s.ViewName == viewName && s.ControlName == col.Name);
                                if (r != null && !string.IsNullOrEmpty(r.Caption)) col.Caption = r.Caption;
                            }
                            result.Add(new ERP_LanguageInfo { ViewName = viewName, ControlName = col.Name, Caption = col.Caption });
                        }
                    }
                }
            }
            return result;
        }
    }
}
