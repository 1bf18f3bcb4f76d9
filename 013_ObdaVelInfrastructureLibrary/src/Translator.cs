/*
 * Translates user-interface text by looking each string up in the nested DataSource dictionary and
 * recording every string it cannot find. The entry points walk WinForms control trees, WPF element
 * trees, WPF context menus and Crystal Reports text objects, and each one ends in the string
 * overload, which strips marker characters and calls CheckAndSave. A hit returns the stored
 * translation. A miss returns the input unchanged, adds an ERPTranslateInfo to DetectList and sets
 * isWaitSave for other code to act on. Most convenience overloads translate from Vietnamese into
 * CurrentLanguage, so DataSource and CurrentLanguage must be set before a screen is translated for
 * its text to change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ObdaVel.Infrastructure.Library.Utilities;
using DevComponents.DotNetBar;
using WeifenLuo.WinFormsUI.Docking;
using System.Windows;
using C1.Win.C1FlexGrid;
using CrystalDecisions.CrystalReports.Engine;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.BandedGrid;

namespace ObdaVel.Infrastructure.Library
{
   /// <summary>
    /// Định nghĩa lớp translate
    /// </summary>
    public static class Translator
    {
        /// <summary>
        /// Các ngôn ngữ
        /// </summary>
       public static Language Vietnamese = new Language("vi", "Tiếng Việt");
        /// <summary>
        /// Each Language is built from a code and a display name; the code is the key used in
        /// DataSource and stored in ERPTranslateInfo.SourceCode and TagetCode.
        /// </summary>
        public static Language Chinese_Simplified = new Language("zh-CN","简体中文");
        public static Language Koera = new Language("ko", "Hàn Quốc");
        public static Language English = new Language("en", "English");
        public static Language Indonesian = new Language("id", "Indonesian");
        public static Language Japanese = new Language("ja", "Japanese");
        public static Language French = new Language("fr", "Française");
        public static Language Lao = new Language("la", "Lao");
        #region

        /// <summary>
        /// Stays null until AvailableLanguages is first read.
        /// </summary>
        static List<Language> _AvailableLanguages = null;
        /// <summary>
        /// Built once on first access and then returned as the same list, in the order Vietnamese,
        /// English, Chinese_Simplified, Koera, Indonesian, Lao, Japanese, French, which differs
        /// from the field declaration order.
        /// </summary>
        public static List<Language> AvailableLanguages
        {
            get
            {
                if (_AvailableLanguages == null)
                    _AvailableLanguages = new List<Language>()
            {
                Vietnamese,
                English,
                Chinese_Simplified,
                Koera,
                Indonesian,
                Lao,
                Japanese,
                French
            };
                return _AvailableLanguages;
            }
        }
        /// <summary>
        /// Translate list<Language, Languga, String>
        /// </summary>
        public static Dictionary<string, Dictionary<string, Dictionary<string, string>>> DataSource = null; // sourceCode, taggetCode, SourceValue, TagetValue
        /// <summary>
        /// Holds strings that had no translation, keyed by source code, target code and text; each
        /// entry starts with TagetValue equal to SourceValue.
        /// </summary>
        public static List<ERPTranslateInfo> DetectList = new List<ERPTranslateInfo>();
        /// <summary>
        /// Set to true by CheckAndSave whenever DetectList gains an entry; nothing in this class
        /// sets it back to false.
        /// </summary>
        public static bool isWaitSave = false;
        #endregion
        /// <summary>
        /// Target for every overload that takes no explicit languages, and checked by the WPF
        /// overload to skip work when it equals Vietnamese.
        /// </summary>
        public static Language CurrentLanguage = Translator.English;

        public static bool TranslateAllReport = false;

        /// <summary>
        /// Ngôn ngữ mặt định là Tiếng Việt
        /// </summary>
       public static Language DefaultLanguage = Vietnamese;
       /// <summary>
       /// Removed from the text before lookup, so stored keys must be written without these
       /// characters.
       /// </summary>
       static string[] removeChars = new string[]{"#","$","&","*"};
       /// <summary>
       /// Phương thức chuyển ngôn ngữ của đối tượng control
       /// </summary>
       /// <param name="parents">Là các control cần thay đổi ngôn ngữ</param>
       public static void Translate(params Control[] parents)
       {
           // The source is the Vietnamese field itself, not DefaultLanguage, so changing
           // DefaultLanguage does not affect this overload.
           Translate(Vietnamese, CurrentLanguage, parents);
       }
        /// <summary>
       /// Phương thức chuyển ngôn ngữ của chuỗi
        /// </summary>
        /// <param name="text">Là chuỗi cần thay đổi ngôn ngữ</param>
       public static string Translate(string text)
        {
            return Translate(Vietnamese, CurrentLanguage, text);
        }
       /// <summary>
       /// Returns the text untouched when it is null or empty or when source and taget are the
       /// same; otherwise the marker characters are stripped first. For example, "&amp;Lưu" from
       /// Vietnamese to English is looked up as "Lưu", and if no translation exists the caller gets
       /// "Lưu" back without the ampersand.
       /// </summary>
       public static string Translate(Language source, Language taget, string text)
       {
           if (!string.IsNullOrEmpty(text) && source != taget)
           {
               foreach (string item in removeChars)
                   text = text.Replace(item, "");
               return CheckAndSave(text, source, taget);
           }
           else
               return text;
       }
       /// <summary>
       /// A null or empty array does nothing. A null element goes to the single-control overload,
       /// which ignores it.
       /// </summary>
       public static void Translate(Language source, Language taget, params Control[] parents)
       {
           if (parents != null && parents.Length > 0)
           {
               foreach (Control item in parents)
               {
                    // A IXSATORUserControl goes through the same flattened walk as other
                    // controls, so the control itself and every nested child are visited.
                    if (item is IXSATORUserControl)
                    {
                        // GetControls includes the control itself, so the user control's own Text
                        // is visited as well as its children.
                        var controls = GetControls(item);
                        foreach (var itemControl in controls)
                        {
                            VisitControl(source, taget, itemControl);
                        }
                    }
                    else
                        Translate(source, taget, item);
               }
           }
       }
       /// <summary>
       /// Visits the parent and all its descendants once each, so each control is translated once
       /// per call.
       /// </summary>
       static void Translate(Language source, Language taget, Control parent)
        {
            if (parent == null) return;

            var controls = GetControls(parent);
            foreach (var item in controls)
            {
                VisitControl(source, taget, item);
            }
        }
       /// <summary>
       /// Recurses through ToolStripMenuItem drop-downs to any depth. Entries that are not
       /// ToolStripItem become null through the as cast and are skipped.
       /// </summary>
       static void VisitToolStripItem(Language source, Language taget, ToolStripItem parent)
       {
           if (parent != null)
           {
               parent.Text = Translate(source, taget, parent.Text);
               if (parent is ToolStripMenuItem)
               {
                   ToolStripMenuItem menu = (parent as ToolStripMenuItem);
                   foreach (var item in menu.DropDownItems)
                       VisitToolStripItem(source, taget, item as ToolStripItem);
               }
           }
       }
       /// <summary>
       /// Chooses exactly one branch per control by type, checked in the order written, so a
       /// control that matches an earlier branch never reaches a later one. Controls of types not
       /// listed here keep their text.
       /// </summary>
       static void VisitControl(Language source, Language taget, Control control)
       {
           // Plain-text controls have their Text replaced directly.
           if (control is Label || control is Button || control is System.Windows.Forms.GroupBox || control is CheckBox || control is LinkLabel || control is System.Windows.Forms.LinkLabel ||
               control is RadioButton)
               {
                   control.Text = Translate(source, taget, control.Text);
               }
               else if (control is DataGridView)
               {
                   // For DataGridView only the column header text is translated; cell values are
                   // not touched.
                   DataGridView gv = control as DataGridView;
                   foreach (DataGridViewColumn item in gv.Columns)
                       item.HeaderText = Translate(source, taget, item.HeaderText);
               }
               else if (control is C1.Win.C1FlexGrid.C1FlexGrid)
               {
                   // This branch always translates from Vietnamese to CurrentLanguage, regardless
                   // of the source and taget passed in.
                   C1.Win.C1FlexGrid.C1FlexGrid fpSpread = control as C1.Win.C1FlexGrid.C1FlexGrid;
                   // With two or more fixed rows, every fixed cell in every column is translated.
                   // For example, with Rows.Fixed = 2 and 5 columns, cells [0,0] through [1,4]
                   // give 10 lookups. A null cell is formatted as "" and written back as "".
                   if (fpSpread.Rows.Fixed >= 2)
                   {
                       for (int i = 0; i < fpSpread.Cols.Count; i++)
                       {
                           for (int j = 0; j < fpSpread.Rows.Fixed; j++)
                               fpSpread[j, i] = Translate(Vietnamese, CurrentLanguage, string.Format("{0}", fpSpread[j, i]));
                       }
                   }
                   else
                   {
                       // With fewer than two fixed rows, only each column's Caption is translated.
                       for (int i = 0; i < fpSpread.Cols.Count; i++)
                       {
                               fpSpread.Cols[i].Caption = Translate(Vietnamese, CurrentLanguage, fpSpread.Cols[i].Caption);
                       }
                   }
               }
               else if (control is ToolStrip)
               {
                   // Each top-level item is handed to VisitToolStripItem, which also covers their
                   // drop-down menus.
                   ToolStrip gv = control as ToolStrip;
                   foreach (var item in gv.Items)
                   {
                       VisitToolStripItem(source, taget, item as ToolStripItem);
                   }
               }
               else if (control is ExpandablePanel)
               {
                   // The panel body text, the title text and the expand button text are translated
                   // separately; the button is skipped when absent.
                   ExpandablePanel ep = control as ExpandablePanel;
                   ep.Text = Translate(source, taget, ep.Text);
                   ep.TitleText = Translate(source, taget, ep.TitleText);
                    if (ep.ExpandButton != null)
                        (ep.ExpandButton).Text = Translate(source, taget, (ep.ExpandButton).Text);
               }
               else if (control is ItemPanel)
               {
                   // Both the panel text and the Text of each item directly in Items are
                   // translated; nested sub-items are not visited here.
                   ItemPanel ip = control as ItemPanel;
                   ip.Text = Translate(source, taget, ip.Text);
                   foreach (BaseItem item in ip.Items)
                       item.Text = Translate(source, taget, item.Text);
               }
               else if (control is NavigationBar)
               {
                   NavigationBar ip = control as NavigationBar;
                   ip.Text = Translate(source, taget, ip.Text);
                   // The foreach casts every entry of Items to ButtonItem, so the bar is expected
                   // to hold only ButtonItem entries.
                   foreach (ButtonItem p in ip.Items)
                   {
                       if (p != null)
                           p.Text = Translate(source, taget, p.Text);
                   }
               }
              
               else if (control is IDockContent)
               {
                   // Only the dock tab caption is changed here; any child controls are reached by
                   // GetControls as separate entries.
                   IDockContent ip = control as IDockContent;
                   ip.DockHandler.TabText = Translate(source, taget, ip.DockHandler.TabText);
               }
               else if (control is DevExpress.XtraGrid.GridControl)
               {
                   // Uses the one-argument Translate, so it goes from Vietnamese to
                   // CurrentLanguage whatever source and taget are.
                   GridControl devGrid = control as GridControl;
                   if (devGrid != null && devGrid.MainView != null)
                   {
                       GridView gridView = devGrid.MainView as GridView;
                       if (gridView != null)
                       {
                           foreach (DevExpress.XtraGrid.Columns.GridColumn col in gridView.Columns)
                           {
                               col.Caption = Translate(col.Caption);
                           }
                       }

                       // A BandedGridView also passes the GridView cast above, so a banded view
                       // gets both its column captions and its band captions translated. Nested
                       // child bands are not walked.
                       BandedGridView gridViewBand = devGrid.MainView as BandedGridView;
                       if (gridViewBand != null)
                       {
                           foreach (GridBand band in gridViewBand.Bands)
                           {
                               band.Caption = Translate(band.Caption);
                           }
                       }
                   }
               }
       }
       /// <summary>
       /// Iterative depth-first walk. Each control is added before its children. Children are
       /// pushed in collection order and popped in reverse, so siblings appear last-to-first. A
       /// null root gives an empty list.
       /// </summary>
       public static List<Control> GetControls(Control form)
       {
           List<Control> lst = new List<Control>();
           Stack<Control> stack = new Stack<Control>();
           stack.Push(form);
           while (stack.Count > 0)
           {
               Control parent = stack.Pop();
               // Null entries are skipped rather than added to the result.
               if (parent != null)
               {
                   lst.Add(parent);
                   foreach (Control child in parent.Controls)
                   {
                       stack.Push(child);
                   }
               }
           }
           return lst;
       }

       /// <summary>
       /// Đa ngôn ngữ cho ContextMenu trong WPF
       /// </summary>
       /// <param name="contextMenu"></param>
       public static void Translate(System.Windows.Controls.ContextMenu contextMenu)
       {
           // Only direct MenuItem entries are passed on; the MenuItem overload recurses into their
           // submenus.
           if (contextMenu != null && contextMenu.Items.Count > 0)
           {
               foreach (var item in contextMenu.Items)
               {
                   if (item is System.Windows.Controls.MenuItem && item != null)
                       Translate((System.Windows.Controls.MenuItem)item);
               }
           }
       }
       /// <summary>
       /// Đa ngôn ngữ cho MenuItem
       /// </summary>
       /// <param name="item"></param>
       static void Translate(System.Windows.Controls.MenuItem item)
       {
           if (item != null)
           {
               // Only string headers are translated, so headers holding elements or other objects
               // stay as they are.
               if (item.Header != null && item.Header is string)
                   item.Header = Translate(item.Header.ToString());
               foreach (var i in item.Items)
                   if (i is System.Windows.Controls.MenuItem && i != null)
                       Translate((System.Windows.Controls.MenuItem)i);
           }
       }
       /// <summary>
        /// Phương thức chuyển ngôn ngữ của đối tương kiểu FrameworkElement
        /// </summary>
        /// <param name="parent">Là các control kiểu FrameworkElement</param>
        public static void Translate(System.Windows.FrameworkElement parent)
        {
            // Returns early when the target is Vietnamese, since the one-argument Translate uses
            // Vietnamese as its source and would change nothing.
            if (Vietnamese == CurrentLanguage || parent == null) return;
            // A parent that is Hidden or Collapsed is skipped entirely. Each child below is also
            // checked, and controls not Visible at call time keep their current text.
            if (parent.Visibility == Visibility.Visible)
            {
                var controls = DependencyObjectHelper.GetAllControls(parent);
                if (controls != null && controls.Count > 0)
                {
                    foreach (var control in controls)
                    {
                        if (control.Visibility == Visibility.Visible)
                        {
                            // Content and Header are translated only when they hold a string.
                            // Controls whose content is another element, such as a Button wrapping
                            // a TextBlock, are handled only if that inner element is itself in the
                            // list.
                            if (control is System.Windows.Controls.Button)
                            {
                                if (((System.Windows.Controls.Button)control).Content != null && ((System.Windows.Controls.Button)control).Content is string)
                                    ((System.Windows.Controls.Button)control).Content = Translate(((System.Windows.Controls.Button)control).Content.ToString());
                            }
                            else if (control is System.Windows.Controls.TextBlock)
                                ((System.Windows.Controls.TextBlock)control).Text = Translate(((System.Windows.Controls.TextBlock)control).Text);
                            else if (control is System.Windows.Controls.Label)
                            {
                                if (((System.Windows.Controls.Label)control).Content != null && ((System.Windows.Controls.Label)control).Content is string)
                                    ((System.Windows.Controls.Label)control).Content = Translate(((System.Windows.Controls.Label)control).Content.ToString());
                            }
                            else if (control is System.Windows.Controls.TabItem)
                            {
                                if (((System.Windows.Controls.TabItem)control).Header != null && ((System.Windows.Controls.TabItem)control).Header is string)
                                    ((System.Windows.Controls.TabItem)control).Header = Translate(((System.Windows.Controls.TabItem)control).Header.ToString());
                            }
                            else if (control is System.Windows.Controls.GroupBox)
                            {
                                if (((System.Windows.Controls.GroupBox)control).Header != null && ((System.Windows.Controls.GroupBox)control).Header is string)
                                    ((System.Windows.Controls.GroupBox)control).Header = Translate(((System.Windows.Controls.GroupBox)control).Header.ToString());
                            }
                            else if (control is System.Windows.Controls.CheckBox)
                            {
                                if (((System.Windows.Controls.CheckBox)control).Content != null && ((System.Windows.Controls.CheckBox)control).Content is string)
                                    ((System.Windows.Controls.CheckBox)control).Content = Translate(((System.Windows.Controls.CheckBox)control).Content.ToString());
                            }
                            else if (control is System.Windows.Controls.RadioButton)
                            {
                                if (((System.Windows.Controls.RadioButton)control).Content != null && ((System.Windows.Controls.RadioButton)control).Content is string)
                                    ((System.Windows.Controls.RadioButton)control).Content = Translate(((System.Windows.Controls.RadioButton)control).Content.ToString());
                            }
                            else if (control is System.Windows.Controls.Expander)
                            {
                                if (((System.Windows.Controls.Expander)control).Header != null && ((System.Windows.Controls.Expander)control).Header is string)
                                    ((System.Windows.Controls.Expander)control).Header = Translate(((System.Windows.Controls.Expander)control).Header.ToString());
                            }
                            else if (control is System.Windows.Controls.DataGrid)
                            {
                                System.Windows.Controls.DataGrid dtgvw = (System.Windows.Controls.DataGrid)control;
                                // Only column headers are translated; row data is left alone.
                                foreach (System.Windows.Controls.DataGridColumn col in dtgvw.Columns)
                                {
                                    if (col.Header != null && col.Header is string)
                                        col.Header = Translate(col.Header.ToString());
                                }
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Walks every section of the report and translates each text object in place from
        /// Vietnamese to CurrentLanguage.
        /// </summary>
        public static void Translate(ReportDocument crystalreport)
        {
            try
            {
                for (int i = 0; i < crystalreport.ReportDefinition.Sections.Count; i++)
                {
                    foreach (object reportObject in crystalreport.ReportDefinition.Sections[i].ReportObjects)
                    {
                        // The check compares the exact runtime type name, so only objects whose
                        // type is precisely TextObject are translated, not other report objects
                        // such as fields.
                        if (reportObject != null && reportObject.GetType().ToString().Equals("CrystalDecisions.CrystalReports.Engine.TextObject"))
                        {
                            TextObject info = (TextObject)reportObject;
                            info.Text = Translate(info.Text);
                        }
                    }
                }
            }
            catch(Exception ex) 
            {
                // Any exception, including one from a null report, is only logged through
                // ExceptionHelper.WriteMess. Objects translated before the failure keep their new
                // text.
                ExceptionHelper.WriteMess(ex.Message);
            }
        }
        /// <summary>
        /// Tra cứu bản dịch, ghi nhận chuỗi chưa có bản dịch
        /// </summary>
        /// <param name="text"></param>
        /// <param name="source"></param>
        /// <param name="taget"></param>
        /// <returns></returns>
        private static string CheckAndSave(string text, Language source, Language taget)
        {
            // Whitespace-only text is returned unchanged without being looked up or recorded.
            if (!string.IsNullOrWhiteSpace(text))
            {
                bool isFind = false;
                // A null DataSource, a missing source or target code, or a missing key all fall
                // through to recording the text.
                if (Translator.DataSource != null)
                {
                    if (Translator.DataSource.ContainsKey(source.Code))
                    {
                        Dictionary<string, Dictionary<string, string>> tagets = Translator.DataSource[source.Code];
                        if (tagets != null && tagets.ContainsKey(taget.Code))
                        {
                            Dictionary<string, string> dict = tagets[taget.Code];
                            if (dict != null && dict.ContainsKey(text))
                            {
                                isFind = true;
                                // The stored translation is returned as it is, even if it is
                                // empty.
                                return dict[text];
                            }
                        }
                    }
                }
                if (!isFind)
                {
                    if (Translator.DetectList == null)
                        Translator.DetectList = new List<ERPTranslateInfo>();
                    // The duplicate check trims and upper-cases both sides, so "Lưu " and "LƯU"
                    // count as one entry. Only the first spelling seen is stored.
                    if (!Translator.DetectList.Any(c => c.SourceCode == source.Code && c.TagetCode == taget.Code && c.SourceValue.Trim().ToUpper() == text.Trim().ToUpper()))
                    {
                        Translator.DetectList.Add(new ERPTranslateInfo() { SourceCode = source.Code, TagetCode = taget.Code, SourceValue = text, TagetValue = text });
                        Translator.isWaitSave = true;
                    }
                }
            }
            // Reached on a miss and for whitespace text, so untranslated strings come back exactly
            // as they were passed in, already stripped of marker characters.
            return text;
        }
    }
}
